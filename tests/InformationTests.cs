/*
 * Checks the information screen's version labels, and that its modem details appear only while the
 * device screen has the modem powered on.
 */
using System;
using SharpExSample;
using Xunit;

public class InformationTests
{
	[Fact]
	public void ShowsTheVersions()
	{
		using (InformationForm form = Screen.Show(new InformationForm()))
		{
			Assert.Equal("SharpEx Version : 1.0.0", Screen.Text(form, "lblSharpExVersion"));
			Assert.Equal("Program Version : 1.0.0.1", Screen.Text(form, "lblProgramVersion"));
		}
	}

	[Fact]
	public void ShowsTheModemOnlyWhilePoweredOn()
	{
		using (DeviceForm device = Screen.Show(new DeviceForm()))
		using (InformationForm form = Screen.Show(new InformationForm()))
		{
			// GetModemInfo answers only when WWAN is installed and powered, so the device screen
			// turns it on first.
			Screen.Press(device, "btnSetWWANOn");
			Screen.Press(form, "btnTest");
			Assert.Equal("IMEI : 350000000000001", Screen.Text(form, "lblIMEI"));

			Screen.Press(device, "btnSetWWANOff");
			Screen.Press(form, "btnTest");
			// Once powered off, the buffers stay empty.
			Assert.Equal("IMEI : ", Screen.Text(form, "lblIMEI"));
			Assert.Equal("Manufacturer : ", Screen.Text(form, "lblManufacturer"));
		}
	}
}
