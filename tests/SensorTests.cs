/*
 * Checks the vibrator, motion sensor and preview screens through the X3 output lines and the
 * controls they change.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SharpExSample;
using Xunit;

public class VibratorTests
{
	[Fact]
	public void OnOffAndOnTimeForTheChosenTime()
	{
		string[] device = Screen.Device(() =>
		{
			using (VibratorForm form = Screen.Show(new VibratorForm()))
			{
				Screen.Press(form, "btnVibratorOn");
				Screen.Press(form, "btnVibratorOff");
				((ComboBox)form.Controls["cboOffTime"]).SelectedIndex = 1;
				Screen.Press(form, "btnVibratorOnTime");
				// The timer calls VibratorPowerOff after the chosen time, 2000 ms for index 1, so
				// pumping for 2.5 s captures that last off line.
				Screen.Pump(2500);
			}
		});
		Assert.Equal(new[] { "X3: vibrator on", "X3: vibrator off", "X3: vibrator on for 2000 ms", "X3: vibrator off" }, device);
	}
}

public class MotionSensorTests
{
	[Fact]
	public void StartShowsTheReadingsUntilStop()
	{
		Environment.SetEnvironmentVariable("X3_MOTION", "270,1,-2,981,30,-40,50");
		using (MotionSensorForm form = Screen.Show(new MotionSensorForm()))
		{
			Screen.Press(form, "btnStart");
			// GetMotionSensorValue reads X3_MOTION only when called, so the labels fill in only
			// after the loop has run for a while.
			Screen.Pump(500);
			Assert.Equal(new[] { "Azimuth : 270", "Acc_X : 1", "Acc_Y : -2", "Acc_Z : 981", "Mag_X : 30", "Mag_Y : -40", "Mag_Z : 50" },
				new[] { "lblAzimuth", "lblAccX", "lblAccY", "lblAccZ", "lblMagX", "lblMagY", "lblMagZ" }.Select(l => Screen.Text(form, l)));

			Screen.Press(form, "btnStop");
			Environment.SetEnvironmentVariable("X3_MOTION", "90,0,0,0,0,0,0");
			Screen.Pump(500);
			// After Stop, the new X3_MOTION values must not appear; while the sensor is off,
			// GetMotionSensorValue returns without reading.
			Assert.Equal("Azimuth : 270", Screen.Text(form, "lblAzimuth"));
		}

		// Closed without Stop, the screen still powers the sensor off.
		string[] device = Screen.Device(() =>
		{
			MotionSensorForm closed = Screen.Show(new MotionSensorForm());
			Screen.Press(closed, "btnStart");
			closed.Close();
		});
		Assert.Equal(new[] { "X3: motion sensor power on", "X3: motion sensor power off" }, device);
	}
}

public class PreviewTests
{
	[Fact]
	public void StartShowsThePreviewAreaAndStopEndsIt()
	{
		using (PreviewForm form = Screen.Show(new PreviewForm()))
		{
			int controls = form.Controls.Count;
			Screen.Press(form, "btnStart");
			Assert.Equal(controls + 1, form.Controls.Count);
			// PreviewStart adds one black panel of the requested size behind the form's controls;
			// Start should request 320 by 240 at the origin.
			Assert.Contains(form.Controls.Cast<Control>(), c => c.Bounds == new Rectangle(0, 0, 320, 240));

			Screen.Press(form, "btnStop");
			// PreviewStop disposes the panel, which removes it from the form.
			Assert.Equal(controls, form.Controls.Count);
		}
	}
}
