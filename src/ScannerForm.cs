/*
 * Drives a barcode scanner through SharpExCS.X3 from a form of buttons, a text box and a label
 * naming the current control mode. Keystroke mode disables the SetTarget and Release buttons and
 * focuses the text box. Message mode clears the text box, calls eventWnd.SetWindowHwnd and
 * re-enables those buttons. eventWnd is created on Load, and its MsgProcessedEvent feeds
 * eventWnd_MsgProcessed, which reads the last barcode into a 128-char buffer and shows it in a
 * message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace SharpExSample {
	public class ScannerForm : System.Windows.Forms.Form {
		//FirstScanningMode		
		const int RET_KEYSTROKE = 0;
		/// <summary>
		/// These are the values passed to SetOpMode, and they are the only two modes this form
		/// selects.
		/// </summary>
		const int RET_MESSAGE = 1;

		//Barcode Type		
		const int BAR_PDF417 = 0;          
		const int BAR_CODE39 = 1;          
		const int BAR_CODABAR = 2;         
		const int BAR_CODE128 = 3;         
		const int BAR_DISCRETE2OF5 = 4;    
		const int BAR_INTERLEAVED2OF5 = 5; 
		const int BAR_CODE93 = 6;          
		const int BAR_UPC_A = 7;           
		const int BAR_UPC_E0 = 8;          
		const int BAR_EAN8 = 9;            
		const int BAR_EAN13 = 10;           
		const int BAR_MSIPLESSY = 11;      
		const int BAR_EAN128 = 12;          
		const int BAR_UPC_E1 = 13;
		const int BARCODE_NUMBER = 16;//MAX Barcode NUMBER

		const int BAR_NONE = 98;
		const int BAR_REGONLY = 99;

		//message		
		const int WM_USER = 0x400;		               
		/// <summary>
		/// 0x400 is 1024, so the decoded-data message number is 1024 + 1000 = 2024 (0x7E8).
		/// eventWnd_MsgProcessed compares msg.Msg with this value.
		/// </summary>
		const int WM_BAR_DECODED_DATA = WM_USER + 1000;

		private System.Windows.Forms.Label lblControlMode;
		private System.Windows.Forms.Button btnSetKeyStrokeMode;
		private System.Windows.Forms.Button btnSetMessageMode;
		private System.Windows.Forms.Button BeamOn;
		private System.Windows.Forms.Button BeamOff;
		private System.Windows.Forms.Button btnRelease;
		private System.Windows.Forms.Button btnSetTarget;
		private System.Windows.Forms.Button btnClearLastResult;
		private System.Windows.Forms.Button btnGetLastBarcode;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnStartScan;
		private System.Windows.Forms.Button btnStopScan;
		private System.Windows.Forms.Button btnLightOff;
		private System.Windows.Forms.Button btnLightOn;
		private System.Windows.Forms.Button btnPDF417Disable;
		private System.Windows.Forms.Button btnPDF417Enable;
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// This is created in ScannerForm_Load, so it stays null until the form loads.
		/// </summary>
		private EventWindow eventWnd;

		[DllImport("coredll", EntryPoint = "GetCapture")]
		public static extern IntPtr GetCapture();

		[DllImport("coredll.dll", EntryPoint = "FindWindow")]
		public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

		public ScannerForm() {
			InitializeComponent();
		}
		

		protected override void Dispose( bool disposing ) {
			// eventWnd is disposed only on the managed path, and only if Load created it.
			if( disposing && eventWnd != null ) {
				eventWnd.Dispose();
			}
			base.Dispose( disposing );
		}

		

		private void InitializeComponent() {
			this.lblControlMode = new System.Windows.Forms.Label();
			this.btnGetLastBarcode = new System.Windows.Forms.Button();
			this.btnSetKeyStrokeMode = new System.Windows.Forms.Button();
			this.btnSetMessageMode = new System.Windows.Forms.Button();
			this.BeamOn = new System.Windows.Forms.Button();
			this.BeamOff = new System.Windows.Forms.Button();
			this.btnRelease = new System.Windows.Forms.Button();
			this.btnSetTarget = new System.Windows.Forms.Button();
			this.btnClearLastResult = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnStartScan = new System.Windows.Forms.Button();
			this.btnStopScan = new System.Windows.Forms.Button();
			this.btnLightOff = new System.Windows.Forms.Button();
			this.btnLightOn = new System.Windows.Forms.Button();
			this.btnPDF417Disable = new System.Windows.Forms.Button();
			this.btnPDF417Enable = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblControlMode
			// 
			this.lblControlMode.Location = new System.Drawing.Point(8, 8);
			this.lblControlMode.Name = "lblControlMode";
			this.lblControlMode.Size = new System.Drawing.Size(219, 16);
			this.lblControlMode.Text = "Control Mode :";
			// 
			// btnGetLastBarcode
			// 
			this.btnGetLastBarcode.Location = new System.Drawing.Point(8, 137);
			this.btnGetLastBarcode.Name = "btnGetLastBarcode";
			this.btnGetLastBarcode.Size = new System.Drawing.Size(107, 22);
			this.btnGetLastBarcode.TabIndex = 6;
			this.btnGetLastBarcode.Text = "GetLastBarcode";
			this.btnGetLastBarcode.Click += new System.EventHandler(this.btnGetLastBarcode_Click);
			// 
			// btnSetKeyStrokeMode
			// 
			this.btnSetKeyStrokeMode.Location = new System.Drawing.Point(8, 56);
			this.btnSetKeyStrokeMode.Name = "btnSetKeyStrokeMode";
			this.btnSetKeyStrokeMode.Size = new System.Drawing.Size(107, 22);
			this.btnSetKeyStrokeMode.TabIndex = 7;
			this.btnSetKeyStrokeMode.Text = "KeyStroke";
			this.btnSetKeyStrokeMode.Click += new System.EventHandler(this.btnSetKeyStrokeMode_Click);
			// 
			// btnSetMessageMode
			// 
			this.btnSetMessageMode.Location = new System.Drawing.Point(120, 56);
			this.btnSetMessageMode.Name = "btnSetMessageMode";
			this.btnSetMessageMode.Size = new System.Drawing.Size(107, 22);
			this.btnSetMessageMode.TabIndex = 8;
			this.btnSetMessageMode.Text = "Message";
			this.btnSetMessageMode.Click += new System.EventHandler(this.btnSetMessageMode_Click);
			// 
			// BeamOn
			// 
			this.BeamOn.Location = new System.Drawing.Point(120, 110);
			this.BeamOn.Name = "BeamOn";
			this.BeamOn.Size = new System.Drawing.Size(107, 22);
			this.BeamOn.TabIndex = 9;
			this.BeamOn.Text = "BeamOn";
			this.BeamOn.Click += new System.EventHandler(this.BeamOn_Click);
			// 
			// BeamOff
			// 
			this.BeamOff.Location = new System.Drawing.Point(8, 110);
			this.BeamOff.Name = "BeamOff";
			this.BeamOff.Size = new System.Drawing.Size(107, 22);
			this.BeamOff.TabIndex = 10;
			this.BeamOff.Text = "BeamOff";
			this.BeamOff.Click += new System.EventHandler(this.BeamOff_Click);
			// 
			// btnRelease
			// 
			this.btnRelease.Location = new System.Drawing.Point(120, 83);
			this.btnRelease.Name = "btnRelease";
			this.btnRelease.Size = new System.Drawing.Size(107, 22);
			this.btnRelease.TabIndex = 11;
			this.btnRelease.Text = "Release";
			this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
			// 
			// btnSetTarget
			// 
			this.btnSetTarget.Location = new System.Drawing.Point(8, 83);
			this.btnSetTarget.Name = "btnSetTarget";
			this.btnSetTarget.Size = new System.Drawing.Size(107, 22);
			this.btnSetTarget.TabIndex = 12;
			this.btnSetTarget.Text = "SetTarget";
			this.btnSetTarget.Click += new System.EventHandler(this.btnSetTarget_Click);
			// 
			// btnClearLastResult
			// 
			this.btnClearLastResult.Location = new System.Drawing.Point(120, 137);
			this.btnClearLastResult.Name = "btnClearLastResult";
			this.btnClearLastResult.Size = new System.Drawing.Size(107, 22);
			this.btnClearLastResult.TabIndex = 13;
			this.btnClearLastResult.Text = "ClearLastResult";
			this.btnClearLastResult.Click += new System.EventHandler(this.btnClearLastResult_Click);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(8, 24);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(219, 23);
			this.textBox1.TabIndex = 14;
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(120, 244);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(107, 22);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnStartScan
			// 
			this.btnStartScan.Location = new System.Drawing.Point(8, 164);
			this.btnStartScan.Name = "btnStartScan";
			this.btnStartScan.Size = new System.Drawing.Size(107, 22);
			this.btnStartScan.TabIndex = 15;
			this.btnStartScan.Text = "Start Scan";
			this.btnStartScan.Click += new System.EventHandler(this.btnStartScan_Click);
			// 
			// btnStopScan
			// 
			this.btnStopScan.Location = new System.Drawing.Point(120, 164);
			this.btnStopScan.Name = "btnStopScan";
			this.btnStopScan.Size = new System.Drawing.Size(107, 22);
			this.btnStopScan.TabIndex = 16;
			this.btnStopScan.Text = "Stop Scan";
			this.btnStopScan.Click += new System.EventHandler(this.btnStopScan_Click);
			// 
			// btnLightOff
			// 
			this.btnLightOff.Location = new System.Drawing.Point(120, 191);
			this.btnLightOff.Name = "btnLightOff";
			this.btnLightOff.Size = new System.Drawing.Size(107, 22);
			this.btnLightOff.TabIndex = 19;
			this.btnLightOff.Text = "Light Off";
			this.btnLightOff.Click += new System.EventHandler(this.btnLightOff_Click);
			// 
			// btnLightOn
			// 
			this.btnLightOn.Location = new System.Drawing.Point(8, 191);
			this.btnLightOn.Name = "btnLightOn";
			this.btnLightOn.Size = new System.Drawing.Size(107, 22);
			this.btnLightOn.TabIndex = 18;
			this.btnLightOn.Text = "Light On";
			this.btnLightOn.Click += new System.EventHandler(this.btnLightOn_Click);
			// 
			// btnPDF417Disable
			// 
			this.btnPDF417Disable.Location = new System.Drawing.Point(120, 218);
			this.btnPDF417Disable.Name = "btnPDF417Disable";
			this.btnPDF417Disable.Size = new System.Drawing.Size(107, 22);
			this.btnPDF417Disable.TabIndex = 22;
			this.btnPDF417Disable.Text = "PDF417 Disable";
			this.btnPDF417Disable.Click += new System.EventHandler(this.btnPDF417Disable_Click);
			// 
			// btnPDF417Enable
			// 
			this.btnPDF417Enable.Location = new System.Drawing.Point(8, 218);
			this.btnPDF417Enable.Name = "btnPDF417Enable";
			this.btnPDF417Enable.Size = new System.Drawing.Size(107, 22);
			this.btnPDF417Enable.TabIndex = 21;
			this.btnPDF417Enable.Text = "PDF417 Enable";
			this.btnPDF417Enable.Click += new System.EventHandler(this.btnPDF417Enable_Click);
			// 
			// ScannerForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.btnPDF417Disable);
			this.Controls.Add(this.btnPDF417Enable);
			this.Controls.Add(this.btnLightOff);
			this.Controls.Add(this.btnLightOn);
			this.Controls.Add(this.btnStopScan);
			this.Controls.Add(this.btnStartScan);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblControlMode);
			this.Controls.Add(this.btnGetLastBarcode);
			this.Controls.Add(this.btnSetKeyStrokeMode);
			this.Controls.Add(this.btnSetMessageMode);
			this.Controls.Add(this.BeamOn);
			this.Controls.Add(this.BeamOff);
			this.Controls.Add(this.btnRelease);
			this.Controls.Add(this.btnSetTarget);
			this.Controls.Add(this.btnClearLastResult);
			this.Controls.Add(this.textBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ScannerForm";
			this.Text = "Scanner Sample";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.ScannerForm_Load);
			this.ResumeLayout(false);
		}	

		private void ScannerForm_Load(object sender, System.EventArgs e) {
			eventWnd = new EventWindow();
			eventWnd.MsgProcessedEvent += new MsgProcessedEventHandler(eventWnd_MsgProcessed);
		}

		private void btnSetKeyStrokeMode_Click(object sender, System.EventArgs e) {
			//Keystroke Mode
			lblControlMode.Text = "Control Mode : Keystroke Mode";
			SharpExCS.X3.SetOpMode(RET_KEYSTROKE);

			// Until a mode button is pressed, both buttons stay enabled as InitializeComponent
			// left them. Keystroke mode turns them off, and only message mode turns them back on.
			btnSetTarget.Enabled = false;
			btnRelease.Enabled = false;

			textBox1.Focus();
			textBox1.SelectAll();
		}

		private void btnSetMessageMode_Click(object sender, System.EventArgs e) {
			//MessageMode
			lblControlMode.Text = "Control Mode : Message Mode";
			SharpExCS.X3.SetOpMode(RET_MESSAGE);
			
			textBox1.Text = "";
			// This is the same call btnSetTarget_Click makes, issued here so choosing message mode
			// needs no separate SetTarget press.
			eventWnd.SetWindowHwnd();

			btnSetTarget.Enabled = true;
			btnRelease.Enabled = true;
		}

		private void eventWnd_MsgProcessed(ref Microsoft.WindowsCE.Forms.Message msg) {
			switch (msg.Msg) {
				case WM_BAR_DECODED_DATA:
				{
					char[] barcodeData = new char[128];
					SharpExCS.X3.GetLastBarcode(barcodeData);
					string strData = new string(barcodeData);
					MessageBox.Show(strData);					
					break;
				}
				// A message numbered 13 only moves focus to the text box and selects its contents.
				// This switch ignores any other message number.
				case 13 :
				{
					textBox1.Focus();
					textBox1.SelectAll();					
					break;
				}
			}
		}
		private void btnSetTarget_Click(object sender, System.EventArgs e) {
			eventWnd.SetWindowHwnd();
		}

		private void btnRelease_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.SetMessageWindow(System.IntPtr.Zero);
			textBox1.Focus();
		}

		private void BeamOff_Click(object sender, System.EventArgs e) {
			// BeamOff passes true to SetBeamHold and BeamOn passes false; keep this pairing if
			// either handler changes.
			SharpExCS.X3.SetBeamHold(true);
		}

		private void BeamOn_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.SetBeamHold(false);
			textBox1.Focus();
		}

		/// <summary>
		/// This runs the same read-and-show sequence as the WM_BAR_DECODED_DATA case, but it is
		/// triggered by hand instead of by a message.
		/// </summary>
		private void btnGetLastBarcode_Click(object sender, System.EventArgs e) {
			char[] barcodeData = new char[128];
			SharpExCS.X3.GetLastBarcode(barcodeData);
			string strData = new string(barcodeData);
			MessageBox.Show(strData);	
		}

		private void btnClearLastResult_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.ClearLastResult();
		}

		private void btnClose_Click(object sender, System.EventArgs e) {
			Close();
		}

		private void btnStartScan_Click(object sender, System.EventArgs e) {
			// Key-down and key-up emulation sit on two separate buttons, and this form pairs them
			// only when the user presses Stop Scan.
			SharpExCS.X3.TrigKeyDownEmu();			
		}

		private void btnStopScan_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.TrigKeyUpEmu();		
		}

		private void btnLightOn_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.SetScanningLightMode(true);
		}

		private void btnLightOff_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.SetScanningLightMode(false);
		}

		private void btnPDF417Enable_Click(object sender, System.EventArgs e) {
			// BAR_PDF417 is 0. It is the only symbology this form toggles, with true to enable and
			// false to disable.
			SharpExCS.X3.SetBarcode(BAR_PDF417, true);
		}

		private void btnPDF417Disable_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.SetBarcode(BAR_PDF417, false);
		}
	}
}
