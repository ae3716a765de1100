/*
 * Checks that the main screen shows the library version, that its nine buttons each open a
 * different screen, and that btnClose disposes it.
 */
using System.Linq;
using System.Windows.Forms;
using SharpExSample;
using Xunit;

public class MainFormTests
{
	[Fact]
	public void ShowsTheVersionOpensEveryScreenAndCloses()
	{
		MainForm form = Screen.Show(new MainForm());
		Assert.Equal("SharpEx Version : 1.0.0", Screen.Text(form, "lblSharpExVersion"));

		foreach (string button in new[] { "btnScanner", "btnUsb", "btnBacklight", "btnVolume", "btnDevice", "btnVibrator", "btnInfo", "btnMotion", "btnPreview" })
		{
			Screen.Press(form, button);
		}
		Form[] screens = Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray();
		// Names are sorted so the order in which screens open does not matter; closing them keeps
		// them out of later tests' Application.OpenForms.
		Assert.Equal(new[] { "BacklightForm", "DeviceForm", "InformationForm", "MotionSensorForm", "PreviewForm", "ScannerForm", "USBForm", "VibratorForm", "VolumeForm" },
			screens.Select(f => f.GetType().Name).OrderBy(n => n));
		foreach (Form screen in screens)
		{
			screen.Close();
		}

		Screen.Press(form, "btnClose");
		Assert.True(form.IsDisposed);
	}
}
