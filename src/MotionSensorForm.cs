/*
 * Polls a motion sensor through X3 and shows an azimuth reading, three accelerometer readings and
 * three magnetometer readings. Start powers the sensor on and then enables the timer. Each tick
 * samples once and then reads the seven values. Stop disables the timer before powering off. The
 * designer Dispose calls Stop while the timer is running, so closing the form also powers the
 * sensor down.
 */
using System;
using System.Windows.Forms;

using SharpExCS;

namespace SharpExSample
{
	public partial class MotionSensorForm : System.Windows.Forms.Form
	{


		#region Contructor

		public MotionSensorForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        #endregion

        #region Eventhandler

        //--------------------------------------------------------------------------
        // Event Handler : timer1_Tick
        //--------------------------------------------------------------------------
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // This call runs before the seven Read calls on every tick. Each Read result is shown
            // as a plain integer.
            X3.GetMotionSensorValue();
            int iValue = X3.ReadMotionSensorValueAzimuth();
            lblAzimuth.Text = "Azimuth : " + iValue.ToString();
            iValue = X3.ReadMotionSensorValueAccX();
            lblAccX.Text = "Acc_X : " + iValue.ToString();
            iValue = X3.ReadMotionSensorValueAccY();
            lblAccY.Text = "Acc_Y : " + iValue.ToString();
            iValue = X3.ReadMotionSensorValueAccZ();
            lblAccZ.Text = "Acc_Z : " + iValue.ToString();
            iValue = X3.ReadMotionSensorValueMagX();
            lblMagX.Text = "Mag_X : " + iValue.ToString();
            iValue = X3.ReadMotionSensorValueMagY();
            lblMagY.Text = "Mag_Y : " + iValue.ToString();
            iValue = X3.ReadMotionSensorValueMagZ();
            lblMagZ.Text = "Mag_Z : " + iValue.ToString();
        }

        //--------------------------------------------------------------------------
        // Event Handler : btnStart_Click
        //--------------------------------------------------------------------------
        private void btnStart_Click(object sender, System.EventArgs e)
        {
            X3.MotionSensorPowerOn();
            // The designer sets the interval to 300 ms, so the labels refresh about three times a
            // second. Power-on comes first, so the first tick already finds the sensor on.
            this.timer1.Enabled = true;
        }

        //--------------------------------------------------------------------------
        // Event Handler : btnStop_Click
        //--------------------------------------------------------------------------
        private void btnStop_Click(object sender, System.EventArgs e)
        {
            // The timer is stopped first, so no tick can read the sensor after it has been powered
            // off.
            this.timer1.Enabled = false;
            X3.MotionSensorPowerOff();
        }
        #endregion
    }
}
