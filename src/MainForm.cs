/*
 * Entry point and main menu of the sample. Main runs MainForm as the application's message loop,
 * and on load the version label is filled from X3.GetSharpExVersion. Each button builds a new form
 * and shows it non-modally, so every click opens a further instance while the menu stays usable.
 * Closing the menu ends Application.Run and with it the program. The file also declares SBarTable,
 * a sequential-layout struct for interop, and the MsgProcessedEventHandler delegate, which
 * receives a Message by reference.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.WindowsCE.Forms;

using SharpExCS;

namespace SharpExSample
{
	/// <summary>
	/// Main menu of the sample.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnScanner;
		private System.Windows.Forms.Button btnBacklight;
		private System.Windows.Forms.Button btnVolume;
		private System.Windows.Forms.Button btnDevice;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnInfo;
		private System.Windows.Forms.Button btnPreview;
		private System.Windows.Forms.Label lblSharpExVersion;
		private System.Windows.Forms.Button btnVibrator;
		private System.Windows.Forms.Button btnMotion;
		private System.Windows.Forms.Button btnUsb;

		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblSharpExVersion = new System.Windows.Forms.Label();
			this.btnScanner = new System.Windows.Forms.Button();
			this.btnBacklight = new System.Windows.Forms.Button();
			this.btnVolume = new System.Windows.Forms.Button();
			this.btnDevice = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnInfo = new System.Windows.Forms.Button();
			this.btnPreview = new System.Windows.Forms.Button();
			this.btnVibrator = new System.Windows.Forms.Button();
			this.btnMotion = new System.Windows.Forms.Button();
			this.btnUsb = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblSharpExVersion
			// 
			this.lblSharpExVersion.Location = new System.Drawing.Point(48, 8);
			this.lblSharpExVersion.Name = "lblSharpExVersion";
			this.lblSharpExVersion.Size = new System.Drawing.Size(184, 16);
			this.lblSharpExVersion.Text = "SharpEx Version :";
			// 
			// btnScanner
			// 
			this.btnScanner.Location = new System.Drawing.Point(8, 48);
			this.btnScanner.Name = "btnScanner";
			this.btnScanner.Size = new System.Drawing.Size(96, 32);
			this.btnScanner.TabIndex = 5;
			this.btnScanner.Text = "Scanner";
			this.btnScanner.Click += new System.EventHandler(this.btnScanner_Click);
			// 
			// btnBacklight
			// 
			this.btnBacklight.Location = new System.Drawing.Point(8, 94);
			this.btnBacklight.Name = "btnBacklight";
			this.btnBacklight.Size = new System.Drawing.Size(96, 32);
			this.btnBacklight.TabIndex = 3;
			this.btnBacklight.Text = "Backlight";
			this.btnBacklight.Click += new System.EventHandler(this.btnBacklight_Click);
			// 
			// btnVolume
			// 
			this.btnVolume.Location = new System.Drawing.Point(128, 94);
			this.btnVolume.Name = "btnVolume";
			this.btnVolume.Size = new System.Drawing.Size(96, 32);
			this.btnVolume.TabIndex = 2;
			this.btnVolume.Text = "Volume";
			this.btnVolume.Click += new System.EventHandler(this.btnVolume_Click);
			// 
			// btnDevice
			// 
			this.btnDevice.Location = new System.Drawing.Point(8, 140);
			this.btnDevice.Name = "btnDevice";
			this.btnDevice.Size = new System.Drawing.Size(96, 32);
			this.btnDevice.TabIndex = 1;
			this.btnDevice.Text = "Device";
			this.btnDevice.Click += new System.EventHandler(this.btnDevice_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(128, 232);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(96, 32);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnInfo
			// 
			this.btnInfo.Location = new System.Drawing.Point(8, 186);
			this.btnInfo.Name = "btnInfo";
			this.btnInfo.Size = new System.Drawing.Size(96, 32);
			this.btnInfo.TabIndex = 7;
			this.btnInfo.Text = "Information";
			this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
			// 
			// btnPreview
			// 
			this.btnPreview.Location = new System.Drawing.Point(8, 232);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(96, 32);
			this.btnPreview.TabIndex = 8;
			this.btnPreview.Text = "Preview";
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// btnVibrator
			// 
			this.btnVibrator.Location = new System.Drawing.Point(128, 140);
			this.btnVibrator.Name = "btnVibrator";
			this.btnVibrator.Size = new System.Drawing.Size(96, 32);
			this.btnVibrator.TabIndex = 9;
			this.btnVibrator.Text = "Vibrator";
			this.btnVibrator.Click += new System.EventHandler(this.btnVibrator_Click);
			// 
			// btnMotion
			// 
			this.btnMotion.Location = new System.Drawing.Point(128, 186);
			this.btnMotion.Name = "btnMotion";
			this.btnMotion.Size = new System.Drawing.Size(96, 32);
			this.btnMotion.TabIndex = 10;
			this.btnMotion.Text = "MotionSensor";
			this.btnMotion.Click += new System.EventHandler(this.btnMotion_Click);
			// 
			// btnUsb
			// 
			this.btnUsb.Location = new System.Drawing.Point(128, 48);
			this.btnUsb.Name = "btnUsb";
			this.btnUsb.Size = new System.Drawing.Size(96, 32);
			this.btnUsb.TabIndex = 11;
			this.btnUsb.Text = "USB";
			this.btnUsb.Click += new System.EventHandler(this.btnUsb_Click);
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.btnUsb);
			this.Controls.Add(this.btnMotion);
			this.Controls.Add(this.btnVibrator);
			this.Controls.Add(this.btnPreview);
			this.Controls.Add(this.btnInfo);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnDevice);
			this.Controls.Add(this.btnVolume);
			this.Controls.Add(this.btnBacklight);
			this.Controls.Add(this.btnScanner);
			this.Controls.Add(this.lblSharpExVersion);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.Text = "SharpEx Sample";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.ResumeLayout(false);

        }


 		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[MTAThread]
		static void Main()
		{
			// Run returns only when this form closes, so closing the menu ends the program even if
			// other forms are open.
			Application.Run(new MainForm());
		}

		#region Button event handler
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// X3.GetSharpExVersion fills this 128-char buffer in place; the string built from it
			// always has all 128 chars.
			char[] szVersion = new char[128];

			// Get SharpEx version and shows.
			X3.GetSharpExVersion(szVersion);
			string szVersionString = new string(szVersion);
			lblSharpExVersion.Text = "SharpEx Version : " + szVersionString;
		}

		private void btnScanner_Click(object sender, System.EventArgs e)
		{
			ScannerForm scannerForm = new ScannerForm();
			// Show does not block and creates a fresh ScannerForm each time, so two clicks give
			// two independent windows; the other menu buttons follow the same pattern.
			scannerForm.Show();
		}

		private void btnBacklight_Click(object sender, System.EventArgs e)
		{
			BacklightForm backLightForm = new BacklightForm();
			backLightForm.Show();
		}

		private void btnVolume_Click(object sender, System.EventArgs e)
		{
			VolumeForm volumeForm = new VolumeForm();
			volumeForm.Show();
		}

		private void btnDevice_Click(object sender, System.EventArgs e)
		{
			DeviceForm deviceForm = new DeviceForm();
			deviceForm.Show();
		}

		private void btnInfo_Click(object sender, System.EventArgs e)
		{
			InformationForm infoForm = new InformationForm();
			infoForm.Show();
		}

		private void btnPreview_Click(object sender, System.EventArgs e)
		{
			PreviewForm previewForm = new PreviewForm();
			previewForm.Show();		
		}
		#endregion

		private void btnUsb_Click(object sender, System.EventArgs e)
		{
			USBForm usbForm = new USBForm();
			usbForm.Show();
		}

		private void btnVibrator_Click(object sender, System.EventArgs e)
		{
			VibratorForm vibratorForm = new VibratorForm();
			vibratorForm.Show();
		}

		private void btnMotion_Click(object sender, System.EventArgs e)
		{
			MotionSensorForm motionSensorForm = new MotionSensorForm();
			motionSensorForm.Show();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
    }

	#region Message Handler
	#region SIP
	/// <summary>
	/// Sequential layout keeps BarType before bEnable when marshalled, and bool marshals by default
	/// as a 4-byte Win32 BOOL.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SBarTable
	{
		public int     BarType;
		public bool    bEnable;
	};
	#endregion
	#region System Event
	/// <summary>
	/// The delegate is used to process message.
	/// </summary>
	public delegate void MsgProcessedEventHandler(ref Microsoft.WindowsCE.Forms.Message msg);
	#endregion
	#endregion
}
