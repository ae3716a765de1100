namespace SharpExSample
{
    partial class VibratorForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.cboOffTime = new System.Windows.Forms.ComboBox();
            this.lblOffTime = new System.Windows.Forms.Label();
            this.btnVibratorOn = new System.Windows.Forms.Button();
            this.btnVibratorOff = new System.Windows.Forms.Button();
            this.btnVibratorOnTime = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cboOffTime
            // 
            this.cboOffTime.Location = new System.Drawing.Point(123, 25);
            this.cboOffTime.Name = "cboOffTime";
            this.cboOffTime.Size = new System.Drawing.Size(112, 23);
            this.cboOffTime.TabIndex = 1;
            this.cboOffTime.SelectedIndexChanged += new System.EventHandler(this.cboOffTime_SelectedIndexChanged);
            // 
            // lblOffTime
            // 
            this.lblOffTime.Location = new System.Drawing.Point(8, 27);
            this.lblOffTime.Name = "lblOffTime";
            this.lblOffTime.Size = new System.Drawing.Size(115, 16);
            this.lblOffTime.Text = "Set Vibrate Time";
            this.lblOffTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnVibratorOn
            // 
            this.btnVibratorOn.Location = new System.Drawing.Point(8, 204);
            this.btnVibratorOn.Name = "btnVibratorOn";
            this.btnVibratorOn.Size = new System.Drawing.Size(96, 32);
            this.btnVibratorOn.TabIndex = 5;
            this.btnVibratorOn.Text = "Vibrator On";
            this.btnVibratorOn.Click += new System.EventHandler(this.btnVibratorOn_Click);
            // 
            // btnVibratorOff
            // 
            this.btnVibratorOff.Location = new System.Drawing.Point(139, 204);
            this.btnVibratorOff.Name = "btnVibratorOff";
            this.btnVibratorOff.Size = new System.Drawing.Size(96, 32);
            this.btnVibratorOff.TabIndex = 6;
            this.btnVibratorOff.Text = "Vibrator Off";
            this.btnVibratorOff.Click += new System.EventHandler(this.btnVibratorOff_Click);
            // 
            // btnVibratorOnTime
            // 
            this.btnVibratorOnTime.Location = new System.Drawing.Point(8, 54);
            this.btnVibratorOnTime.Name = "btnVibratorOnTime";
            this.btnVibratorOnTime.Size = new System.Drawing.Size(227, 32);
            this.btnVibratorOnTime.TabIndex = 7;
            this.btnVibratorOnTime.Text = "Vibrator On Time";
            this.btnVibratorOnTime.Click += new System.EventHandler(this.btnVibratorOnTime_Click);
            // 
            // VibratorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnVibratorOnTime);
            this.Controls.Add(this.btnVibratorOff);
            this.Controls.Add(this.btnVibratorOn);
            this.Controls.Add(this.cboOffTime);
            this.Controls.Add(this.lblOffTime);
            this.Menu = this.mainMenu1;
            this.Name = "VibratorForm";
            this.Text = "VibratorForm";
            this.Load += new System.EventHandler(this.VibratorForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.ComboBox cboOffTime;
        private System.Windows.Forms.Label lblOffTime;
        private System.Windows.Forms.Button btnVibratorOn;
        private System.Windows.Forms.Button btnVibratorOff;
        private System.Windows.Forms.Button btnVibratorOnTime;
    }
}
