namespace SharpExSample
{
    partial class MotionSensorForm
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
            if (disposing && timer1.Enabled)
            {
                btnStop_Click(this, System.EventArgs.Empty);
            }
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
            this.btnStart = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer();
            this.btnStop = new System.Windows.Forms.Button();
            this.lblAzimuth = new System.Windows.Forms.Label();
            this.lblAccX = new System.Windows.Forms.Label();
            this.lblAccY = new System.Windows.Forms.Label();
            this.lblAccZ = new System.Windows.Forms.Label();
            this.lblMagX = new System.Windows.Forms.Label();
            this.lblMagY = new System.Windows.Forms.Label();
            this.lblMagZ = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(14, 228);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(96, 32);
            this.btnStart.TabIndex = 5;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(133, 228);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(96, 32);
            this.btnStop.TabIndex = 6;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lblAzimuth
            // 
            this.lblAzimuth.Location = new System.Drawing.Point(14, 10);
            this.lblAzimuth.Name = "lblAzimuth";
            this.lblAzimuth.Size = new System.Drawing.Size(219, 16);
            this.lblAzimuth.Text = "Azimuth :";
            // 
            // lblAccX
            // 
            this.lblAccX.Location = new System.Drawing.Point(14, 26);
            this.lblAccX.Name = "lblAccX";
            this.lblAccX.Size = new System.Drawing.Size(219, 16);
            this.lblAccX.Text = "Acc_X :";
            // 
            // lblAccY
            // 
            this.lblAccY.Location = new System.Drawing.Point(14, 42);
            this.lblAccY.Name = "lblAccY";
            this.lblAccY.Size = new System.Drawing.Size(219, 16);
            this.lblAccY.Text = "Acc_Y :";
            // 
            // lblAccZ
            // 
            this.lblAccZ.Location = new System.Drawing.Point(14, 58);
            this.lblAccZ.Name = "lblAccZ";
            this.lblAccZ.Size = new System.Drawing.Size(219, 16);
            this.lblAccZ.Text = "Acc_Z :";
            // 
            // lblMagX
            // 
            this.lblMagX.Location = new System.Drawing.Point(14, 74);
            this.lblMagX.Name = "lblMagX";
            this.lblMagX.Size = new System.Drawing.Size(219, 16);
            this.lblMagX.Text = "Mag_X :";
            // 
            // lblMagY
            // 
            this.lblMagY.Location = new System.Drawing.Point(14, 90);
            this.lblMagY.Name = "lblMagY";
            this.lblMagY.Size = new System.Drawing.Size(219, 16);
            this.lblMagY.Text = "Mag_Y :";
            // 
            // lblMagZ
            // 
            this.lblMagZ.Location = new System.Drawing.Point(14, 106);
            this.lblMagZ.Name = "lblMagZ";
            this.lblMagZ.Size = new System.Drawing.Size(219, 16);
            this.lblMagZ.Text = "Mag_Z :";
            // 
            // MotionSensorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.lblMagZ);
            this.Controls.Add(this.lblMagY);
            this.Controls.Add(this.lblMagX);
            this.Controls.Add(this.lblAccZ);
            this.Controls.Add(this.lblAccY);
            this.Controls.Add(this.lblAccX);
            this.Controls.Add(this.lblAzimuth);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStart);
            this.Menu = this.mainMenu1;
            this.Name = "MotionSensorForm";
            this.Text = "MotionSensorForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label lblAzimuth;
        private System.Windows.Forms.Label lblAccX;
        private System.Windows.Forms.Label lblAccY;
        private System.Windows.Forms.Label lblAccZ;
        private System.Windows.Forms.Label lblMagX;
        private System.Windows.Forms.Label lblMagY;
        private System.Windows.Forms.Label lblMagZ;
    }
}
