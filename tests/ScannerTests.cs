/*
 * Checks the scanner screen against X3's trigger: in keystroke mode it types into the focused text
 * box, in message mode it shows a message box, and beam hold, release, the last-barcode buffer and
 * the settings buttons each change the trigger's result.
 */
using System;
using SharpExCS;
using SharpExSample;
using Xunit;

public class ScannerTests
{
	[Fact]
	public void KeyStrokeModeTypesTheCodeIntoTheTextBox()
	{
		Environment.SetEnvironmentVariable("X3_BARCODE", "4901234567894");
		using (ScannerForm form = Screen.Show(new ScannerForm()))
		{
			Screen.Press(form, "btnSetKeyStrokeMode");
			// The hardware trigger, which leaves the focus in the text box.
			X3.TrigKeyDownEmu();
			// TrigKeyDownEmu writes to SelectedText only on a focused text box, so the code lands
			// here only if textBox1 still has focus.
			Assert.Equal("4901234567894", form.Controls["textBox1"].Text);
			Assert.False(form.Controls["btnSetTarget"].Enabled);
		}
	}

	[Fact]
	public void MessageModeShowsTheCodeInAMessageBox()
	{
		Environment.SetEnvironmentVariable("X3_BARCODE", "CODE39-42");
		using (ScannerForm form = Screen.Show(new ScannerForm()))
		{
			Screen.Press(form, "btnSetMessageMode");
			// In message mode the decode is posted to a MessageWindow, and WndProc runs only from
			// the message loop, which MessageBoxText pumps for up to a second.
			Assert.Equal("CODE39-42", Screen.MessageBoxText(() => Screen.Press(form, "btnStartScan")));
		}
		// Once the screen is closed, a decode no longer reaches it.
		Assert.Null(Screen.MessageBoxText(() => X3.TrigKeyDownEmu()));
	}

	[Fact]
	public void TriggerDecodesNothingWhileTheBeamIsHeld()
	{
		Environment.SetEnvironmentVariable("X3_BARCODE", "HELD");
		using (ScannerForm form = Screen.Show(new ScannerForm()))
		{
			Screen.Press(form, "btnSetKeyStrokeMode");
			// While the beam is held, TrigKeyDownEmu returns before decoding, so nothing is typed.
			Screen.Press(form, "BeamOff");
			X3.TrigKeyDownEmu();
			Assert.Equal("", form.Controls["textBox1"].Text);

			Screen.Press(form, "BeamOn");
			X3.TrigKeyDownEmu();
			Assert.Equal("HELD", form.Controls["textBox1"].Text);
		}
	}

	[Fact]
	public void ReleaseStopsTheMessagesAndSetTargetBringsThemBack()
	{
		Environment.SetEnvironmentVariable("X3_BARCODE", "TARGET");
		using (ScannerForm form = Screen.Show(new ScannerForm()))
		{
			Screen.Press(form, "btnSetMessageMode");
			Screen.Press(form, "btnRelease");
			// After release the trigger posts nothing, so MessageBoxText gives up after a second
			// and returns null.
			Assert.Null(Screen.MessageBoxText(() => Screen.Press(form, "btnStartScan")));

			Screen.Press(form, "btnSetTarget");
			Assert.Equal("TARGET", Screen.MessageBoxText(() => Screen.Press(form, "btnStartScan")));
		}
	}

	[Fact]
	public void LastBarcodeIsShownUntilCleared()
	{
		Environment.SetEnvironmentVariable("X3_BARCODE", "LAST-1");
		using (ScannerForm form = Screen.Show(new ScannerForm()))
		{
			Screen.Press(form, "btnSetMessageMode");
			Screen.Press(form, "btnRelease");
			Screen.Press(form, "btnStartScan");
			// The scan with no target still stored lastBarcode, which GetLastBarcode copies back.
			Assert.Equal("LAST-1", Screen.MessageBoxText(() => Screen.Press(form, "btnGetLastBarcode")));

			Screen.Press(form, "btnClearLastResult");
			Assert.Equal("", Screen.MessageBoxText(() => Screen.Press(form, "btnGetLastBarcode")));
		}
	}

	[Fact]
	public void SettingsButtonsReachTheScanner()
	{
		using (ScannerForm form = Screen.Show(new ScannerForm()))
		{
			string[] device = Screen.Device(() =>
			{
				foreach (string button in new[] { "btnLightOn", "btnLightOff", "btnPDF417Enable", "btnPDF417Disable", "btnStopScan" })
				{
					Screen.Press(form, button);
				}
			});
			// btnStopScan writes only the trigger-up line, and both PDF417 buttons pass barcode
			// type 0.
			Assert.Equal(new[] { "X3: scanning light on", "X3: scanning light off", "X3: barcode type 0 enabled", "X3: barcode type 0 disabled", "X3: trigger up" },
				device);
		}
	}
}
