/*
 * Shows the device's current USB connection mode and lets the user switch it to serial, RNDIS or
 * mass storage. The mode buttons pass codes 1, 2 or 3 to SharpExCS.X3.SetUsbConnection. GetStatus
 * maps the same codes, read back from GetUsbConnection, to label text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Runtime.CompilerServices;

namespace SharpExSample
{
	public class USBForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Button btnMassStorage;
		private System.Windows.Forms.Button btnRndis;
		private System.Windows.Forms.Button btnSerial;
		private System.Windows.Forms.Button btnGetStatus;
		private System.Windows.Forms.Label lblStatus;

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.btnMassStorage = new System.Windows.Forms.Button();
			this.btnRndis = new System.Windows.Forms.Button();
			this.btnSerial = new System.Windows.Forms.Button();
			this.btnGetStatus = new System.Windows.Forms.Button();
			this.lblStatus = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnMassStorage
			//             
			this.btnMassStorage.Location = new System.Drawing.Point( 12, 12 );
			this.btnMassStorage.Name = "btnMassStorage";
			this.btnMassStorage.Size = new System.Drawing.Size( 96, 32 );
			this.btnMassStorage.TabIndex = 12;
			this.btnMassStorage.Text = "Mass Storage";
			this.btnMassStorage.Click += new System.EventHandler( this.btnMassStorage_Click );
			// 
			// btnRndis
			// 
			this.btnRndis.Location = new System.Drawing.Point( 12, 50 );
			this.btnRndis.Name = "btnRndis";
			this.btnRndis.Size = new System.Drawing.Size( 96, 32 );
			this.btnRndis.TabIndex = 13;
			this.btnRndis.Text = "RNDIS";
			this.btnRndis.Click += new System.EventHandler( this.btnRndis_Click );
			// 
			// btnSerial
			// 
			this.btnSerial.Location = new System.Drawing.Point( 12, 88 );
			this.btnSerial.Name = "btnSerial";
			this.btnSerial.Size = new System.Drawing.Size( 96, 32 );
			this.btnSerial.TabIndex = 14;
			this.btnSerial.Text = "Serial";
			this.btnSerial.Click += new System.EventHandler( this.btnSerial_Click );
			// 
			// btnGetStatus
			// 
			this.btnGetStatus.Location = new System.Drawing.Point( 12, 126 );
			this.btnGetStatus.Name = "btnGetStatus";
			this.btnGetStatus.Size = new System.Drawing.Size( 96, 32 );
			this.btnGetStatus.TabIndex = 15;
			this.btnGetStatus.Text = "GetStatus";
			this.btnGetStatus.Click += new System.EventHandler( this.btnGetStatus_Click );
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point( 12, 174 );
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size( 184, 16 );
			this.lblStatus.Text = "Status :";
			// 
			// USBForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size( 638, 455 );
			this.Controls.Add( lblStatus );
			this.Controls.Add( btnGetStatus );
			this.Controls.Add( btnSerial );
			this.Controls.Add( btnRndis );
			this.Controls.Add( btnMassStorage );
			this.Menu = this.mainMenu1;
			this.Name = "USBForm";
			this.Text = "USBForm";
			this.ResumeLayout( false );
		}

		#endregion

		public USBForm() {
			InitializeComponent();
													
			// This must follow InitializeComponent, which creates lblStatus. The label is filled
			// once here and afterwards only when GetStatus is pressed, not after a mode change.
			GetStatus();
		}

		private void btnUsb_Click( object sender, System.EventArgs e ) {
			
		}

		private void btnMassStorage_Click( object sender, System.EventArgs e ) {
			SharpExCS.X3.SetUsbConnection( 3 );
		}

		private void btnRndis_Click( object sender, System.EventArgs e ) {					
			SharpExCS.X3.SetUsbConnection( 2 );
		}

		private void btnSerial_Click( object sender, System.EventArgs e ) {		
			SharpExCS.X3.SetUsbConnection( 1 );
		}

		private void btnGetStatus_Click( object sender, System.EventArgs e ) {
			GetStatus();
		}

		private void GetStatus() {
			int ret = SharpExCS.X3.GetUsbConnection();

			if(ret==1) {
				lblStatus.Text = "Status : Serial";
			} else if(ret==2) {
				lblStatus.Text = "Status : RNDIS";
			} else if(ret==3) {
				lblStatus.Text = "Status : Mass Storage";
			} else {
				// Any code other than 1 to 3, such as 0 or -1, shows "None" without the "Status :"
				// prefix.
				lblStatus.Text = "None";
			}
		}
	}
}
