namespace SharpExSample
{
    partial class InformationForm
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
            this.lblSharpExVersion = new System.Windows.Forms.Label();
            this.lblProgramVersion = new System.Windows.Forms.Label();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.lblModel = new System.Windows.Forms.Label();
            this.lblRevision = new System.Windows.Forms.Label();
            this.lblIMEI = new System.Windows.Forms.Label();
            this.lblIMSI = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnTest = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSharpExVersion
            // 
            this.lblSharpExVersion.Location = new System.Drawing.Point(13, 10);
            this.lblSharpExVersion.Name = "lblSharpExVersion";
            this.lblSharpExVersion.Size = new System.Drawing.Size(184, 16);
            this.lblSharpExVersion.Text = "SharpEx Version :";
            // 
            // lblProgramVersion
            // 
            this.lblProgramVersion.Location = new System.Drawing.Point(13, 40);
            this.lblProgramVersion.Name = "lblProgramVersion";
            this.lblProgramVersion.Size = new System.Drawing.Size(184, 16);
            this.lblProgramVersion.Text = "Program Version :";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Location = new System.Drawing.Point(13, 103);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(184, 16);
            this.lblManufacturer.Text = "Manufacturer :";
            // 
            // lblModel
            // 
            this.lblModel.Location = new System.Drawing.Point(13, 132);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(184, 16);
            this.lblModel.Text = "Model :";
            // 
            // lblRevision
            // 
            this.lblRevision.Location = new System.Drawing.Point(13, 161);
            this.lblRevision.Name = "lblRevision";
            this.lblRevision.Size = new System.Drawing.Size(184, 16);
            this.lblRevision.Text = "Revision :";
            // 
            // lblIMEI
            // 
            this.lblIMEI.Location = new System.Drawing.Point(13, 190);
            this.lblIMEI.Name = "lblIMEI";
            this.lblIMEI.Size = new System.Drawing.Size(184, 16);
            this.lblIMEI.Text = "IMEI :";
            // 
            // lblIMSI
            // 
            this.lblIMSI.Location = new System.Drawing.Point(13, 219);
            this.lblIMSI.Name = "lblIMSI";
            this.lblIMSI.Size = new System.Drawing.Size(184, 16);
            this.lblIMSI.Text = "IMSI :";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(125, 250);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 22);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(13, 250);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(72, 22);
            this.btnTest.TabIndex = 21;
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // InformationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblIMSI);
            this.Controls.Add(this.lblIMEI);
            this.Controls.Add(this.lblRevision);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblManufacturer);
            this.Controls.Add(this.lblProgramVersion);
            this.Controls.Add(this.lblSharpExVersion);
            this.Menu = this.mainMenu1;
            this.Name = "InformationForm";
            this.Text = "InformationForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label lblSharpExVersion;
        private System.Windows.Forms.Label lblProgramVersion;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Label lblRevision;
        private System.Windows.Forms.Label lblIMEI;
        private System.Windows.Forms.Label lblIMSI;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnTest;
    }
}
