/*
 * Checks the device screen: its labels show X3's serial number and radio checks, its power buttons
 * produce X3 output lines, and X3_RADIOS decides which buttons are enabled.
 */
using System;
using SharpExSample;
using Xunit;

public class DeviceTests
{
	[Fact]
	public void ShowsSerialAndRadiosAndSwitchesThem()
	{
		// With X3_RADIOS unset, X3 reports every radio as installed, so all three labels read
		// Installed and every button can be pressed.
		Environment.SetEnvironmentVariable("X3_RADIOS", null);
		string[] device = Screen.Device(() =>
		{
			using (DeviceForm form = Screen.Show(new DeviceForm()))
			{
				Assert.Equal("Device Serial\tX3-STANDIN-0001", Screen.Text(form, "lblSerial"));
				Assert.Equal("Wireless LAN\tInstalled", Screen.Text(form, "lblWLanIsAdapted"));
				Assert.Equal("Modem\t\tInstalled", Screen.Text(form, "lblWwanIsAdapted"));
				Assert.Equal("Bluetooth\t\tInstalled", Screen.Text(form, "lblBTIsAdapted"));
				foreach (string button in new[] { "btnSetWLanOn", "btnSetWLanOff", "btnSetWWANOn", "btnSetWWANOff", "btnSetBTOn", "btnSetBTOff", "btnGpsOn", "btnGpsOff" })
				{
					Screen.Press(form, button);
				}
			}
		});
		// Screen.Device collects only the lines written while the lambda runs, in order, so each
		// pair of presses must add exactly one on line and one off line.
		Assert.Equal(new[] { "X3: WLAN power on", "X3: WLAN power off", "X3: WWAN power on", "X3: WWAN power off", "X3: Bluetooth power on", "X3: Bluetooth power off", "X3: GPS power on", "X3: GPS power off" },
			device);
	}

	[Fact]
	public void RadiosNotInstalledHaveTheirButtonsDisabled()
	{
		// Only WLAN matches a name in this list, so the modem and Bluetooth buttons should be
		// disabled; GPS has no installed check in X3 and stays enabled.
		Environment.SetEnvironmentVariable("X3_RADIOS", "WLAN");
		try
		{
			using (DeviceForm form = Screen.Show(new DeviceForm()))
			{
				Assert.Equal("Wireless LAN\tInstalled", Screen.Text(form, "lblWLanIsAdapted"));
				Assert.Equal("Modem\t\tNot Installed", Screen.Text(form, "lblWwanIsAdapted"));
				Assert.Equal("Bluetooth\t\tNot Installed", Screen.Text(form, "lblBTIsAdapted"));
				Assert.True(form.Controls["btnSetWLanOn"].Enabled);
				Assert.False(form.Controls["btnSetWWANOn"].Enabled);
				Assert.False(form.Controls["btnSetWWANOff"].Enabled);
				Assert.False(form.Controls["btnSetBTOn"].Enabled);
				Assert.False(form.Controls["btnSetBTOff"].Enabled);
				Assert.True(form.Controls["btnGpsOn"].Enabled);
			}
		}
		finally
		{
			// Reset here so that later tests see all radios as installed again.
			Environment.SetEnvironmentVariable("X3_RADIOS", null);
		}
	}
}
