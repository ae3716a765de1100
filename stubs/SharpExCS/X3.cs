// Stand-in for the device library SharpExCS (static class X3), which exists only on the
// handheld. It keeps the device's state in memory for the run and writes one line to standard
// output for every change it makes ("X3: ..."). Its inputs are read from the environment when
// used: X3_BARCODE, the code under the scanner (unset or empty: nothing to decode); X3_RADIOS,
// the installed radios among WLAN, WWAN and BT, comma separated (unset: all three); X3_MOTION,
// seven integers: azimuth, acc x, y, z, mag x, y, z.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace SharpExCS
{
	public static class X3
	{
		private const string Version = "1.0.0";
		private const string Serial = "X3-STANDIN-0001";
		private const int WM_BAR_DECODED_DATA = 0x400 + 1000;

		private static int brightness = 5;
		private static int backLightOffTime;
		private static int volume = 32767;
		private static int usbMode;
		private static bool wwanPower;
		private static System.Threading.Timer vibratorTimer;
		private static bool motionPower;
		private static int[] motion = new int[7];
		private static IntPtr pictureBoxWnd;
		private static Control preview;
		private static int opMode;
		private static IntPtr messageWindow;
		private static bool beamHold;
		private static string lastBarcode = "";

		private static void Report(string what)
		{
			Console.WriteLine("X3: " + what);
		}

		private static void Copy(string text, char[] buffer)
		{
			text.CopyTo(0, buffer, 0, Math.Min(text.Length, buffer.Length));
		}

		#region Information
		public static void GetSharpExVersion(char[] version)
		{
			Copy(Version, version);
		}

		public static void GetDeviceSerial(char[] serial)
		{
			Copy(Serial, serial);
		}

		/// <summary>
		/// The modem answers only while it is installed and powered on; otherwise the buffers
		/// stay empty.
		/// </summary>
		public static bool GetModemInfo(char[] manufacturer, char[] model, char[] revision, char[] imei, char[] imsi)
		{
			if (!WWANIsAdapted() || !wwanPower)
			{
				return false;
			}
			Copy("Stand-in Co.", manufacturer);
			Copy("SM-100", model);
			Copy("1.0.0", revision);
			Copy("350000000000001", imei);
			Copy("001010000000001", imsi);
			return true;
		}
		#endregion

		#region Radios
		private static bool Installed(string radio)
		{
			string radios = Environment.GetEnvironmentVariable("X3_RADIOS");
			if (radios == null)
			{
				return true;
			}
			foreach (string name in radios.Split(','))
			{
				if (string.Equals(name.Trim(), radio, StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
			}
			return false;
		}

		public static bool WLANIsAdapted() { return Installed("WLAN"); }
		public static bool WWANIsAdapted() { return Installed("WWAN"); }
		public static bool BluetoothIsAdapted() { return Installed("BT"); }

		public static void WLANPowerOn() { Report("WLAN power on"); }
		public static void WLANPowerOff() { Report("WLAN power off"); }
		public static void WWANPowerOn() { wwanPower = true; Report("WWAN power on"); }
		public static void WWANPowerOff() { wwanPower = false; Report("WWAN power off"); }
		public static void BluetoothPowerOn() { Report("Bluetooth power on"); }
		public static void BluetoothPowerOff() { Report("Bluetooth power off"); }
		public static void GpsPowerOn() { Report("GPS power on"); }
		public static void GpsPowerOff() { Report("GPS power off"); }
		#endregion

		#region Backlight
		public static int GetBackLightBrightness()
		{
			return brightness;
		}

		public static bool SetBackLightBrightness(int level)
		{
			if (level < 0 || level > 9)
			{
				return false;
			}
			brightness = level;
			Report("backlight brightness " + level);
			return true;
		}

		public static int GetBackLightOffTime()
		{
			return backLightOffTime;
		}

		public static void SetBackLightOffTime(int seconds)
		{
			backLightOffTime = seconds;
			Report("backlight off time " + backLightOffTime + " s");
		}

		public static void KeypadBacklightOn() { Report("keypad backlight on"); }
		public static void KeypadBacklightOff() { Report("keypad backlight off"); }
		#endregion

		#region Volume
		public static int GetVolumeSize()
		{
			return volume;
		}

		public static bool SetVolumeSize(int raw)
		{
			volume = raw;
			Report("volume " + raw);
			return true;
		}
		#endregion

		#region USB
		public static void SetUsbConnection(int mode)
		{
			usbMode = mode;
			Report("USB connection mode " + mode);
		}

		public static int GetUsbConnection()
		{
			return usbMode;
		}
		#endregion

		#region Vibrator
		public static void VibratorPowerOn() { Report("vibrator on"); }
		public static void VibratorPowerOff() { Report("vibrator off"); }

		public static void VibratorPowerOnTimer(int milliseconds)
		{
			Report("vibrator on for " + milliseconds + " ms");
			vibratorTimer = new System.Threading.Timer(delegate { VibratorPowerOff(); }, null, milliseconds, Timeout.Infinite);
		}
		#endregion

		#region Motion sensor
		public static void MotionSensorPowerOn() { motionPower = true; Report("motion sensor power on"); }
		public static void MotionSensorPowerOff() { motionPower = false; Report("motion sensor power off"); }

		public static void GetMotionSensorValue()
		{
			if (!motionPower)
			{
				return;
			}
			string[] values = (Environment.GetEnvironmentVariable("X3_MOTION") ?? "").Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < motion.Length; i++)
			{
				motion[i] = i < values.Length ? int.Parse(values[i]) : 0;
			}
		}

		public static int ReadMotionSensorValueAzimuth() { return motion[0]; }
		public static int ReadMotionSensorValueAccX() { return motion[1]; }
		public static int ReadMotionSensorValueAccY() { return motion[2]; }
		public static int ReadMotionSensorValueAccZ() { return motion[3]; }
		public static int ReadMotionSensorValueMagX() { return motion[4]; }
		public static int ReadMotionSensorValueMagY() { return motion[5]; }
		public static int ReadMotionSensorValueMagZ() { return motion[6]; }
		#endregion

		#region Camera preview
		public static void SetPictureBoxWnd(IntPtr hwnd)
		{
			pictureBoxWnd = hwnd;
		}

		/// <summary>
		/// There is no camera, so the preview is a blank frame of the given size and place in the
		/// window set by SetPictureBoxWnd, behind that window's own controls.
		/// </summary>
		public static bool PreviewStart(int width, int height, int x, int y)
		{
			Control window = Control.FromHandle(pictureBoxWnd);
			if (window == null)
			{
				return false;
			}
			PreviewStop();
			preview = new Panel();
			preview.BackColor = Color.Black;
			preview.Bounds = new Rectangle(x, y, width, height);
			window.Controls.Add(preview);
			preview.SendToBack();
			Report("preview started " + width + "x" + height + " at " + x + "," + y);
			return true;
		}

		public static void PreviewStop()
		{
			if (preview == null)
			{
				return;
			}
			preview.Dispose();
			preview = null;
			Report("preview stopped");
		}
		#endregion

		#region Scanner
		public static void SetOpMode(int mode)
		{
			opMode = mode;
			Report("scanner mode " + (mode == 0 ? "keystroke" : "message"));
		}

		public static void SetMessageWindow(IntPtr hwnd)
		{
			messageWindow = hwnd;
			Report(hwnd == IntPtr.Zero ? "message target released" : "message target set");
		}

		/// <summary>
		/// The trigger. The code under the scanner, if any, becomes the last barcode and is typed
		/// into the focused text box (keystroke mode) or posted to the message target (message
		/// mode).
		/// </summary>
		public static void TrigKeyDownEmu()
		{
			Report("trigger down");
			string code = Environment.GetEnvironmentVariable("X3_BARCODE");
			if (beamHold || string.IsNullOrEmpty(code))
			{
				return;
			}
			lastBarcode = code;
			Report("decoded " + code);
			if (opMode == 0)
			{
				foreach (Form form in Application.OpenForms)
				{
					TextBoxBase box = form.ActiveControl as TextBoxBase;
					if (box != null && box.Focused)
					{
						box.SelectedText = code;
					}
				}
			}
			else if (messageWindow != IntPtr.Zero)
			{
				Microsoft.WindowsCE.Forms.Message msg = Microsoft.WindowsCE.Forms.Message.Create(messageWindow, WM_BAR_DECODED_DATA, IntPtr.Zero, IntPtr.Zero);
				MessageWindow.PostMessage(ref msg);
			}
		}

		public static void TrigKeyUpEmu()
		{
			Report("trigger up");
		}

		public static void SetBeamHold(bool hold)
		{
			beamHold = hold;
			Report(hold ? "beam held" : "beam free");
		}

		public static void GetLastBarcode(char[] barcode)
		{
			Copy(lastBarcode, barcode);
		}

		public static void ClearLastResult()
		{
			lastBarcode = "";
			Report("last result cleared");
		}

		public static void SetScanningLightMode(bool on)
		{
			Report("scanning light " + (on ? "on" : "off"));
		}

		public static void SetBarcode(int type, bool enable)
		{
			Report("barcode type " + type + (enable ? " enabled" : " disabled"));
		}
		#endregion
	}
}
