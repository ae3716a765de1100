/*
 * Shows the SharpEx library version, a fixed program version and five modem fields, all read
 * through X3. The constructor builds the layout, fills the version label from a 128-char buffer
 * and then calls GetModemInfo. The Test button calls GetModemInfo again to refresh the modem
 * labels.
 */
using System;
using System.Windows.Forms;

using SharpExCS;

namespace SharpExSample
{
	public partial class InformationForm : System.Windows.Forms.Form
	{


		#region Contructor

		public InformationForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// X3 writes the version into this caller-supplied buffer, and 128 chars is all the
			// room it is given.
			Char[] sharpVer = new Char[128];

			X3.GetSharpExVersion(sharpVer);
			// The whole array is turned into text, exactly as X3 left it.
			string strSharpEx = new string(sharpVer);

			this.lblSharpExVersion.Text = "SharpEx Version : " + strSharpEx;
			this.lblProgramVersion.Text = "Program Version : 1.0.0.1";

			GetModemInfo();

		}

        #endregion


        #region Eventhandler

        //--------------------------------------------------------------------------
        // Event Handler : btnClose_Click
        //--------------------------------------------------------------------------
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //--------------------------------------------------------------------------
        // Method Name : GetModemInfo
        //--------------------------------------------------------------------------
        private void GetModemInfo()
        {
            Char[] manufacturer = new Char[128];
            Char[] model = new Char[128];
            Char[] revision = new Char[128];
            Char[] imei = new Char[128];
            Char[] imsi = new Char[128];

            // X3 fills all five buffers in place. The labels below read them by position, so the
            // order of the arguments decides which label shows which value.
            X3.GetModemInfo(manufacturer, model, revision, imei, imsi);

            this.lblManufacturer.Text = "Manufacturer : " + new string(manufacturer);
            this.lblModel.Text = "Model : " + new string(model);
            this.lblRevision.Text = "Revision : " + new string(revision);
            this.lblIMEI.Text = "IMEI : " + new string(imei);
            this.lblIMSI.Text = "IMSI : " + new string(imsi);
        }

        private void btnTest_Click(object sender, System.EventArgs e)
        {
            // Fresh buffers are made on each call, so no value from an earlier read carries over
            // into the labels.
            GetModemInfo();
        }

        #endregion
    }
}
