namespace SharpExSample
{
    partial class VolumeForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.trackBarVolume = new System.Windows.Forms.TrackBar();
            this.btnHigh = new System.Windows.Forms.Button();
            this.btnLow = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(9, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(216, 20);
            this.lblTitle.Text = "Audio Volume Test";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // trackBarVolume
            // 
            this.trackBarVolume.Location = new System.Drawing.Point(45, 32);
            this.trackBarVolume.Maximum = 5;
            this.trackBarVolume.Name = "trackBarVolume";
            this.trackBarVolume.Size = new System.Drawing.Size(147, 32);
            this.trackBarVolume.TabIndex = 2;
            // 
            // btnHigh
            // 
            this.btnHigh.Location = new System.Drawing.Point(192, 32);
            this.btnHigh.Name = "btnHigh";
            this.btnHigh.Size = new System.Drawing.Size(40, 32);
            this.btnHigh.TabIndex = 3;
            this.btnHigh.Text = ">>";
            this.btnHigh.Click += new System.EventHandler(this.btnHigh_Click);
            // 
            // btnLow
            // 
            this.btnLow.Location = new System.Drawing.Point(5, 32);
            this.btnLow.Name = "btnLow";
            this.btnLow.Size = new System.Drawing.Size(40, 32);
            this.btnLow.TabIndex = 4;
            this.btnLow.Text = "<<";
            this.btnLow.Click += new System.EventHandler(this.btnLow_Click);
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
            // VolumeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.trackBarVolume);
            this.Controls.Add(this.btnHigh);
            this.Controls.Add(this.btnLow);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VolumeForm";
            this.Text = "Volume Sample";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.VolumeForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TrackBar trackBarVolume;
        private System.Windows.Forms.Button btnHigh;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnLow;
    }
}
