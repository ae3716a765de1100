/*
 * A settings screen for backlight brightness, backlight off time and keypad light, built on static
 * calls to X3. On load it sets the track bar from X3.GetBackLightBrightness and fills the off-time
 * combo box, preselecting the entry whose seconds equal X3.GetBackLightOffTime. The << and >>
 * buttons share UpdateBacklight, which steps the track bar by one inside 0 to 9, passes that value
 * to X3.SetBackLightBrightness and, on success, shows the value read back. Picking a combo entry
 * passes its seconds to X3.SetBackLightOffTime.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SharpExCS;

namespace SharpExSample
{
	/// <summary>
	/// Backlight and keypad light settings.
	/// </summary>
	public class BacklightForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox cboOffTime;
		private System.Windows.Forms.Label lblOffTime;
		private System.Windows.Forms.TrackBar trackBarBacklight;
		private System.Windows.Forms.Button btnHigh;
		private System.Windows.Forms.Button btnLow;

		private const int iSize = 8;
		/// <summary>
		/// Parallel to iOffTime: entry i is the label for iOffTime[i] seconds, and iSize must equal
		/// both lengths for the load loop to stay in bounds.
		/// </summary>
		private string[]	strOffTime	= new string[] {"15 Second", "30 Second", "1 Minutes", "2 Minutes", "5 Minutes", "10 Minutes",  "15 Minutes", "30 Minutes"};
		private int[]	iOffTime	= new int[] {15, 30, 60, 120, 300, 600, 900, 1800};
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label lblTitle;
		/// <summary>
		/// Last brightness value sent or read back; it is kept in the track bar's 0 to 9 range.
		/// </summary>
		private int m_iBrightness;
		private System.Windows.Forms.Button btnKeyOn;
		private System.Windows.Forms.Button btnKeyOff;

		public BacklightForm()
		{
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
			this.cboOffTime = new System.Windows.Forms.ComboBox();
			this.lblOffTime = new System.Windows.Forms.Label();
			this.trackBarBacklight = new System.Windows.Forms.TrackBar();
			this.btnHigh = new System.Windows.Forms.Button();
			this.btnLow = new System.Windows.Forms.Button();
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnKeyOn = new System.Windows.Forms.Button();
			this.btnKeyOff = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cboOffTime
			// 
			this.cboOffTime.Location = new System.Drawing.Point(120, 78);
			this.cboOffTime.Name = "cboOffTime";
			this.cboOffTime.Size = new System.Drawing.Size(112, 23);
			this.cboOffTime.TabIndex = 1;
			this.cboOffTime.SelectedIndexChanged += new System.EventHandler(this.cboOffTime_SelectedIndexChanged);
			// 
			// lblOffTime
			// 
			this.lblOffTime.Location = new System.Drawing.Point(5, 80);
			this.lblOffTime.Name = "lblOffTime";
			this.lblOffTime.Size = new System.Drawing.Size(115, 16);
			this.lblOffTime.Text = "Backlight Off Time";
			this.lblOffTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// trackBarBacklight
			// 
			this.trackBarBacklight.Location = new System.Drawing.Point(45, 32);
			this.trackBarBacklight.Maximum = 9;
			this.trackBarBacklight.Name = "trackBarBacklight";
			this.trackBarBacklight.Size = new System.Drawing.Size(147, 45);
			this.trackBarBacklight.TabIndex = 3;
			// 
			// btnHigh
			// 
			this.btnHigh.Location = new System.Drawing.Point(192, 32);
			this.btnHigh.Name = "btnHigh";
			this.btnHigh.Size = new System.Drawing.Size(40, 32);
			this.btnHigh.TabIndex = 4;
			this.btnHigh.Text = ">>";
			this.btnHigh.Click += new System.EventHandler(this.btnHigh_Click);
			// 
			// btnLow
			// 
			this.btnLow.Location = new System.Drawing.Point(5, 32);
			this.btnLow.Name = "btnLow";
			this.btnLow.Size = new System.Drawing.Size(40, 32);
			this.btnLow.TabIndex = 5;
			this.btnLow.Text = "<<";
			this.btnLow.Click += new System.EventHandler(this.btnLow_Click);
			// 
			// lblTitle
			// 
			this.lblTitle.Location = new System.Drawing.Point(5, 8);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(227, 20);
			this.lblTitle.Text = "Backlight Test";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
			// btnKeyOn
			// 
			this.btnKeyOn.Location = new System.Drawing.Point(5, 172);
			this.btnKeyOn.Name = "btnKeyOn";
			this.btnKeyOn.Size = new System.Drawing.Size(95, 22);
			this.btnKeyOn.TabIndex = 7;
			this.btnKeyOn.Text = "KeyLight On";
			this.btnKeyOn.Click += new System.EventHandler(this.btnKeyOn_Click);
			// 
			// btnKeyOff
			// 
			this.btnKeyOff.Location = new System.Drawing.Point(5, 199);
			this.btnKeyOff.Name = "btnKeyOff";
			this.btnKeyOff.Size = new System.Drawing.Size(95, 22);
			this.btnKeyOff.TabIndex = 8;
			this.btnKeyOff.Text = "KeyLight Off";
			this.btnKeyOff.Click += new System.EventHandler(this.btnKeyOff_Click);
			// 
			// BacklightForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.btnKeyOff);
			this.Controls.Add(this.btnKeyOn);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.cboOffTime);
			this.Controls.Add(this.lblOffTime);
			this.Controls.Add(this.trackBarBacklight);
			this.Controls.Add(this.btnHigh);
			this.Controls.Add(this.btnLow);
			this.Controls.Add(this.lblTitle);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BacklightForm";
			this.Text = "Backlight Sample";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.BacklightForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void BacklightForm_Load(object sender, System.EventArgs e)
		{
			// Get Brightness
			m_iBrightness = X3.GetBackLightBrightness();
			
			// Update the trackBar
			trackBarBacklight.Minimum = 0;
			trackBarBacklight.Maximum = 9;
			trackBarBacklight.TickFrequency = 1;
			// TrackBar.Value throws ArgumentOutOfRangeException if the read value lies outside
			// Minimum to Maximum, so the range is set first.
			trackBarBacklight.Value = m_iBrightness;

			// Initialize the timeout combobox
			int iSelectIndex = 2;
			// The device's current timeout; when no entry matches, index 2 (60 seconds) is preselected.
			int iCurTime = X3.GetBackLightOffTime();
			for (int i = 0;i < iSize; i++)
			{
				// Add item in timeout ComboBox
				cboOffTime.Items.Add(strOffTime[i]);
				if (iCurTime == iOffTime[i])
				{
					iSelectIndex = i;
				}
			}
			// Setting SelectedIndex raises SelectedIndexChanged, so load writes the chosen timeout
			// back; a current 300 seconds selects index 4 and writes 300 again.
			cboOffTime.SelectedIndex = iSelectIndex;
		}

		#region Button event handler
		private void btnLow_Click(object sender, System.EventArgs e)
		{
			UpdateBacklight(-1);
		}

		private void btnHigh_Click(object sender, System.EventArgs e)
		{
			UpdateBacklight(1);
		}
		#endregion

		#region Function Methods
		/// <summary>
		/// Update TrackBar and backlight brightness
		/// </summary>
		private void UpdateBacklight(int iIncrease)
		{
			// Get current trackBar value
			int iCurValue = trackBarBacklight.Value;
			int iNewValue = iCurValue + iIncrease;

			// Update TrackBar
			if (iNewValue >= 0 && iNewValue <= 9) // minimum & maximum value
			{
				iCurValue += iIncrease;
				trackBarBacklight.Value = iCurValue;
			}

			m_iBrightness = iCurValue;

			// Set backlight brightness and read it back
			if (X3.SetBackLightBrightness(m_iBrightness) == true)
			{
				m_iBrightness = 0;
				// Reading back makes the track bar show the device's value rather than the
				// requested one; if the set call returns false, the stepped value stays shown.
				m_iBrightness = X3.GetBackLightBrightness();

				// Update TrackBar
				trackBarBacklight.Value = m_iBrightness;
			}
		}
		#endregion

		#region Events
		private void cboOffTime_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Set Backlight timeout
			int index = cboOffTime.SelectedIndex;
			int iTime = iOffTime[index];
			X3.SetBackLightOffTime(iTime);
		}
		#endregion

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnKeyOn_Click(object sender, System.EventArgs e)
		{
			X3.KeypadBacklightOn();
		}

		private void btnKeyOff_Click(object sender, System.EventArgs e)
		{
			X3.KeypadBacklightOff();
		}
	}
}
