/*
 * Checks the backlight, volume and USB screens: the arrows step the sliders and the values X3
 * keeps, the off-time list and keypad light write X3 lines, and each USB mode is read back as
 * status.
 */
using System;
using System.Windows.Forms;
using SharpExCS;
using SharpExSample;
using Xunit;

public class BacklightTests
{
	[Fact]
	public void ArrowsStepTheBrightnessAndStopAtTheEnd()
	{
		using (BacklightForm form = Screen.Show(new BacklightForm()))
		{
			TrackBar slider = (TrackBar)form.Controls["trackBarBacklight"];
			Assert.Equal(X3.GetBackLightBrightness(), slider.Value);
			// Ten presses reach the top from any start; SetBackLightBrightness accepts only 0 to
			// 9.
			for (int i = 0; i < 10; i++)
			{
				Screen.Press(form, "btnHigh");
			}
			Assert.Equal(9, slider.Value);
			Assert.Equal(9, X3.GetBackLightBrightness());

			Screen.Press(form, "btnLow");
			Assert.Equal(8, slider.Value);
			Assert.Equal(8, X3.GetBackLightBrightness());
		}
	}

	[Fact]
	public void OffTimeListAndKeyLightReachTheDevice()
	{
		// This line is written before capture begins, so the captured 300 s line is written again
		// by the screen as it opens.
		X3.SetBackLightOffTime(300);
		string[] device = Screen.Device(() =>
		{
			using (BacklightForm form = Screen.Show(new BacklightForm()))
			{
				ComboBox offTime = (ComboBox)form.Controls["cboOffTime"];
				Assert.Equal("5 Minutes", offTime.Text);
				offTime.SelectedIndex = 1;
				Screen.Press(form, "btnKeyOn");
				Screen.Press(form, "btnKeyOff");
			}
		});
		Assert.Equal(new[] { "X3: backlight off time 300 s", "X3: backlight off time 30 s", "X3: keypad backlight on", "X3: keypad backlight off" }, device);
	}
}

public class VolumeTests
{
	[Fact]
	public void ArrowsStepTheVolumeAndPlayTheSound()
	{
		using (VolumeForm form = Screen.Show(new VolumeForm()))
		{
			TrackBar slider = (TrackBar)form.Controls["trackBarVolume"];
			// Stepping down to 2 first means the next press up lands on 3, whatever the volume was
			// at the start.
			while (slider.Value > 2)
			{
				Screen.Press(form, "btnLow");
			}
			Screen.Press(form, "btnHigh");
			// Each step is 13107, since 65535 / 5 = 13107, so level 3 gives 3 × 13107 = 39321.
			Assert.Equal(3, slider.Value);
			Assert.Equal(39321, X3.GetVolumeSize());

			Screen.Press(form, "btnHigh");
			Screen.Press(form, "btnHigh");
			Screen.Press(form, "btnHigh");
			Assert.Equal(5, slider.Value);
			Assert.Equal(65535, X3.GetVolumeSize());
		}
	}
}

public class UsbTests
{
	[Fact]
	public void EachButtonSetsTheFunctionThatGetStatusShows()
	{
		using (USBForm form = Screen.Show(new USBForm()))
		{
			Screen.Press(form, "btnMassStorage");
			Screen.Press(form, "btnGetStatus");
			Assert.Equal("Status : Mass Storage", Screen.Text(form, "lblStatus"));
			Screen.Press(form, "btnRndis");
			Screen.Press(form, "btnGetStatus");
			Assert.Equal("Status : RNDIS", Screen.Text(form, "lblStatus"));
			Screen.Press(form, "btnSerial");
			Screen.Press(form, "btnGetStatus");
			Assert.Equal("Status : Serial", Screen.Text(form, "lblStatus"));
		}
	}
}
