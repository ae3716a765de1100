/*
 * Builds a maximized form that shows the device serial and whether wireless LAN, modem and
 * Bluetooth hardware is present, plus on/off buttons for those three radios and GPS. On Load it
 * fills the serial label and then the status labels from SharpExCS.X3 queries. Each power button
 * forwards a single SharpExCS.X3 call and changes nothing on screen, and the form keeps no state
 * beyond its controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Runtime.CompilerServices;

namespace SharpExSample {
	public class DeviceForm : System.Windows.Forms.Form {
		private System.Windows.Forms.Label lblWLanIsAdapted;
		private System.Windows.Forms.Label lblWwanIsAdapted;
		private System.Windows.Forms.Label lblBTIsAdapted;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnSetWLanOn;
		private System.Windows.Forms.Button btnSetWLanOff;
		private System.Windows.Forms.Button btnSetWWANOn;
		private System.Windows.Forms.Button btnSetWWANOff;
		private System.Windows.Forms.Button btnSetBTOn;
		private System.Windows.Forms.Button btnSetBTOff;
		private System.Windows.Forms.Button btnGpsOn;
		private System.Windows.Forms.Button btnGpsOff;
		private System.Windows.Forms.Label lblSerial;

		public DeviceForm() {
			InitializeComponent();
		}
		

		protected override void Dispose( bool disposing ) {
			base.Dispose( disposing );
		}
		
		private void InitializeComponent() {
			this.lblSerial = new System.Windows.Forms.Label();
			this.lblWLanIsAdapted = new System.Windows.Forms.Label();
			this.btnSetWLanOn = new System.Windows.Forms.Button();
			this.lblWwanIsAdapted = new System.Windows.Forms.Label();
			this.lblBTIsAdapted = new System.Windows.Forms.Label();
			this.btnSetWWANOn = new System.Windows.Forms.Button();
			this.btnSetBTOn = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnSetWLanOff = new System.Windows.Forms.Button();
			this.btnSetWWANOff = new System.Windows.Forms.Button();
			this.btnSetBTOff = new System.Windows.Forms.Button();
			this.btnGpsOn = new System.Windows.Forms.Button();
			this.btnGpsOff = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblSerial
			// 
			this.lblSerial.Location = new System.Drawing.Point(8, 8);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(219, 16);
			this.lblSerial.Text = "Device Serial :";
			// 
			// lblWLanIsAdapted
			// 
			this.lblWLanIsAdapted.Location = new System.Drawing.Point(8, 40);
			this.lblWLanIsAdapted.Name = "lblWLanIsAdapted";
			this.lblWLanIsAdapted.Size = new System.Drawing.Size(219, 16);
			this.lblWLanIsAdapted.Text = "Wireless LAN :";
			// 
			// btnSetWLanOn
			// 
			this.btnSetWLanOn.Location = new System.Drawing.Point(4, 112);
			this.btnSetWLanOn.Name = "btnSetWLanOn";
			this.btnSetWLanOn.Size = new System.Drawing.Size(112, 32);
			this.btnSetWLanOn.TabIndex = 8;
			this.btnSetWLanOn.Text = "Wireless LAN On";
			this.btnSetWLanOn.Click += new System.EventHandler(this.btnSetWLanOn_Click);
			// 
			// lblWwanIsAdapted
			// 
			this.lblWwanIsAdapted.Location = new System.Drawing.Point(8, 64);
			this.lblWwanIsAdapted.Name = "lblWwanIsAdapted";
			this.lblWwanIsAdapted.Size = new System.Drawing.Size(219, 16);
			this.lblWwanIsAdapted.Text = "Modem :";
			// 
			// lblBTIsAdapted
			// 
			this.lblBTIsAdapted.Location = new System.Drawing.Point(8, 88);
			this.lblBTIsAdapted.Name = "lblBTIsAdapted";
			this.lblBTIsAdapted.Size = new System.Drawing.Size(219, 16);
			this.lblBTIsAdapted.Text = "Bluetooth :";
			// 
			// btnSetWWANOn
			// 
			this.btnSetWWANOn.Location = new System.Drawing.Point(4, 152);
			this.btnSetWWANOn.Name = "btnSetWWANOn";
			this.btnSetWWANOn.Size = new System.Drawing.Size(112, 32);
			this.btnSetWWANOn.TabIndex = 5;
			this.btnSetWWANOn.Text = "Modem On";
			this.btnSetWWANOn.Click += new System.EventHandler(this.btnSetWWANOn_Click);
			// 
			// btnSetBTOn
			// 
			this.btnSetBTOn.Location = new System.Drawing.Point(4, 192);
			this.btnSetBTOn.Name = "btnSetBTOn";
			this.btnSetBTOn.Size = new System.Drawing.Size(112, 32);
			this.btnSetBTOn.TabIndex = 4;
			this.btnSetBTOn.Text = "Bluetooth On";
			this.btnSetBTOn.Click += new System.EventHandler(this.btnSetBTOn_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(120, 269);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(112, 32);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnSetWLanOff
			// 
			this.btnSetWLanOff.Location = new System.Drawing.Point(120, 112);
			this.btnSetWLanOff.Name = "btnSetWLanOff";
			this.btnSetWLanOff.Size = new System.Drawing.Size(112, 32);
			this.btnSetWLanOff.TabIndex = 2;
			this.btnSetWLanOff.Text = "Wireless LAN Off";
			this.btnSetWLanOff.Click += new System.EventHandler(this.btnSetWLanOff_Click);
			// 
			// btnSetWWANOff
			// 
			this.btnSetWWANOff.Location = new System.Drawing.Point(120, 152);
			this.btnSetWWANOff.Name = "btnSetWWANOff";
			this.btnSetWWANOff.Size = new System.Drawing.Size(112, 32);
			this.btnSetWWANOff.TabIndex = 1;
			this.btnSetWWANOff.Text = "Modem Off";
			this.btnSetWWANOff.Click += new System.EventHandler(this.btnSetWWANOff_Click);
			// 
			// btnSetBTOff
			// 
			this.btnSetBTOff.Location = new System.Drawing.Point(120, 192);
			this.btnSetBTOff.Name = "btnSetBTOff";
			this.btnSetBTOff.Size = new System.Drawing.Size(112, 32);
			this.btnSetBTOff.TabIndex = 0;
			this.btnSetBTOff.Text = "Bluetooth Off";
			this.btnSetBTOff.Click += new System.EventHandler(this.btnSetBTOff_Click);
			// 
			// btnGpsOn
			// 
			this.btnGpsOn.Location = new System.Drawing.Point(3, 230);
			this.btnGpsOn.Name = "btnGpsOn";
			this.btnGpsOn.Size = new System.Drawing.Size(112, 32);
			this.btnGpsOn.TabIndex = 11;
			this.btnGpsOn.Text = "GPS On";
			this.btnGpsOn.Click += new System.EventHandler(this.btnGpsOn_Click);
			// 
			// btnGpsOff
			// 
			this.btnGpsOff.Location = new System.Drawing.Point(121, 230);
			this.btnGpsOff.Name = "btnGpsOff";
			this.btnGpsOff.Size = new System.Drawing.Size(112, 32);
			this.btnGpsOff.TabIndex = 12;
			this.btnGpsOff.Text = "GPS Off";
			this.btnGpsOff.Click += new System.EventHandler(this.btnGpsOff_Click);
			// 
			// DeviceForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.btnGpsOff);
			this.Controls.Add(this.btnGpsOn);
			this.Controls.Add(this.btnSetBTOff);
			this.Controls.Add(this.btnSetWWANOff);
			this.Controls.Add(this.btnSetWLanOff);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnSetBTOn);
			this.Controls.Add(this.btnSetWWANOn);
			this.Controls.Add(this.lblBTIsAdapted);
			this.Controls.Add(this.lblWwanIsAdapted);
			this.Controls.Add(this.btnSetWLanOn);
			this.Controls.Add(this.lblWLanIsAdapted);
			this.Controls.Add(this.lblSerial);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DeviceForm";
			this.Text = "Device Sample";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.DeviceForm_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Load runs after InitializeComponent has created the labels, so both helpers can write to
		/// them. The serial is filled before the radio status, though neither step depends on the
		/// other.
		/// </summary>
		private void DeviceForm_Load(object sender, System.EventArgs e) {
			SetDeviceSerial();
			GetWirelessDeviceStatus();
		}

		private void SetDeviceSerial() {
			// Same fixed 128-char buffer pattern. The unused tail is trimmed off the label text.
			char[] devserial = new char[128];
			SharpExCS.X3.GetDeviceSerial(devserial);			
			// TrimEnd removes only trailing '\0' chars, so a serial that fills all 128 chars is
			// kept whole.
			string strserial = new string(devserial).TrimEnd('\0');
			lblSerial.Text = "Device Serial\t" + strserial;
		}

		/// <summary>
		/// Each label is first reset to its bare prefix and then gets exactly one suffix, so
		/// calling this again rebuilds the text instead of appending twice. Absent hardware
		/// disables both of its buttons, and nothing in this form turns them back on. The GPS
		/// buttons are never checked or disabled here.
		/// </summary>
		private void GetWirelessDeviceStatus() {
			lblWLanIsAdapted.Text = "Wireless LAN\t";
			lblWwanIsAdapted.Text = "Modem\t\t";
			lblBTIsAdapted.Text = "Bluetooth\t\t";

			if( !SharpExCS.X3.WLANIsAdapted() ) {
				lblWLanIsAdapted.Text += "Not Installed";
				btnSetWLanOn.Enabled = false;
				btnSetWLanOff.Enabled = false;
			} else {
				lblWLanIsAdapted.Text += "Installed";
			}

			if( !SharpExCS.X3.WWANIsAdapted() ) {
				lblWwanIsAdapted.Text += "Not Installed";
				btnSetWWANOn.Enabled = false;
				btnSetWWANOff.Enabled = false;
			} else {
				lblWwanIsAdapted.Text += "Installed";
			}

			if( !SharpExCS.X3.BluetoothIsAdapted() ) {
				lblBTIsAdapted.Text += "Not Installed";
				btnSetBTOn.Enabled = false;
				btnSetBTOff.Enabled = false;
			} else {
				lblBTIsAdapted.Text += "Installed";
			}
		}
		
		private void btnSetWLanOn_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.WLANPowerOn();		
		}

		private void btnSetWLanOff_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.WLANPowerOff();		
		}

		private void btnSetWWANOn_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.WWANPowerOn();		
		}

		private void btnSetWWANOff_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.WWANPowerOff();		
		}

		private void btnSetBTOn_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.BluetoothPowerOn();		
		}

		private void btnSetBTOff_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.BluetoothPowerOff();		
		}

		private void btnGpsOn_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.GpsPowerOn();
		}

		private void btnGpsOff_Click(object sender, System.EventArgs e) {
			SharpExCS.X3.GpsPowerOff();
		}

		private void btnClose_Click(object sender, System.EventArgs e) {
			this.Close();
		}
	}

}
