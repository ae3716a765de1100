/*
 * Starts and stops a preview through X3 that is drawn into this form. Start registers the form's
 * window handle and then begins the preview. Stop ends it.
 */
using System;
using System.Windows.Forms;

using SharpExCS;

namespace SharpExSample
{
	public partial class PreviewForm : System.Windows.Forms.Form
	{


		#region Contructor

		public PreviewForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        #endregion

        #region Event Handler
        //--------------------------------------------------------------------------
        // Event Handler : btnStart_Click
        //--------------------------------------------------------------------------
        private void btnStart_Click(object sender, System.EventArgs e)
        {
            // The handle is set before PreviewStart, so the preview already has a window to use.
            // It is the form's own handle, not that of a child control.
            X3.SetPictureBoxWnd(this.Handle);
            // The four arguments are fixed values. The preview runs until PreviewStop is called.
            X3.PreviewStart(320, 240, 0, 0);
        }

        //--------------------------------------------------------------------------
        // Event Handler : btnStop_Click
        //--------------------------------------------------------------------------
        private void btnStop_Click(object sender, System.EventArgs e)
        {
            X3.PreviewStop();
        }
        #endregion

    }
}
