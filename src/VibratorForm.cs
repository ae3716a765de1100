/*
 * Drives a vibrator through X3 with plain on and off buttons and a timed run whose length is
 * picked from a combo box. Two parallel arrays pair each display label with a millisecond value.
 * Load fills the combo and selects the entry that matches OffTime. Each selection change copies
 * the matching value back into OffTime, and the timed button passes that value to X3.
 */
using System;
using System.Windows.Forms;

using SharpExCS;

namespace SharpExSample
{
    public partial class VibratorForm : System.Windows.Forms.Form
    {
        #region Local Variable
        /// <summary>
        /// Labels and values are matched by index, so both arrays must keep the same order and the
        /// same length.
        /// </summary>
        private string[] strOffTime = { "1 Second", "2 Second", "5 Second", "10 Second" };
        private int[] iOffTime = {1000, 2000, 5000, 10000};
        /// <summary>
        /// This is the loop bound used with both arrays, so it must equal their length.
        /// </summary>
        private const int iSize = 4;
        /// <summary>
        /// The default is 1000 ms, which makes Load select index 0, "1 Second".
        /// </summary>
        private int OffTime = 1000;
        /// <summary>
        /// Stays 0 if OffTime matches no entry, so the first item is selected in that case.
        /// </summary>
        private int idx;

        #endregion


		#region Contructor

		public VibratorForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

        #region Eventhandler

        //--------------------------------------------------------------------------
        // Event Handler : VibratorForm_Load
        //--------------------------------------------------------------------------
        private void VibratorForm_Load(object sender, System.EventArgs e)
        {
            // Each label is added in array order, so a combo index equals the array index.
            for(int i=0;i<iSize;i++)
            {
                cboOffTime.Items.Add(strOffTime[i]);
                if(OffTime == iOffTime[i])
                {
                    idx = i;
                }
            }
            // The handler is already attached in InitializeComponent, so this assignment raises
            // SelectedIndexChanged, which writes iOffTime[idx] back into OffTime.
            cboOffTime.SelectedIndex = idx;
        }

        //--------------------------------------------------------------------------
        // Event Handler : cboOffTime_SelectedIndexChanged
        //--------------------------------------------------------------------------
        private void cboOffTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i = cboOffTime.SelectedIndex;
            // The index maps straight into the values array. For example, index 2 gives 5000 ms.
            OffTime = iOffTime[i];
        }

        //--------------------------------------------------------------------------
        // Event Handler : btnClose_Click
        //--------------------------------------------------------------------------
        private void btnClose_Click(Object sender, System.EventArgs e)
        {
        }

        //--------------------------------------------------------------------------
        // Event Handler : btnVibratorOn_Click
        //--------------------------------------------------------------------------
        private void btnVibratorOn_Click(object sender, System.EventArgs e)
        {
            X3.VibratorPowerOn();
        }

        //--------------------------------------------------------------------------
        // Event Handler : btnVibratorOff_Click
        //--------------------------------------------------------------------------
        private void btnVibratorOff_Click(object sender, System.EventArgs e)
        {
            X3.VibratorPowerOff();
        }

        //--------------------------------------------------------------------------
        // Event Handler : btnVibratorOnTime_Click
        //--------------------------------------------------------------------------
        private void btnVibratorOnTime_Click(object sender, System.EventArgs e)
        {
            // Passes the milliseconds chosen last. For example, after picking "10 Second" this
            // sends 10000.
            X3.VibratorPowerOnTimer(OffTime);
        }
        #endregion
    }
}
