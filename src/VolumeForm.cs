using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using SharpExCS;

namespace SharpExSample
{
	public partial class VolumeForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// With SND_ALIAS, the char array names a sound alias rather than a file.
        /// </summary>
        [DllImport("Coredll.dll", SetLastError = true)]
        extern static bool sndPlaySound(char[] cSoundName, int fuSound);
        #region Local Variable

        private const int MAX_VOLUME = 5;
        /// <summary>
        /// Full scale of the raw volume. GetSliderPos masks to the low 16 bits before scaling.
        /// </summary>
        private const int MAX_SPEAKER_VOLUME = 65535;
        private int m_iVolume;

        #region Audio control
        const int SND_SYNC = 0x0000;  /* play synchronously (default) */
        const int SND_ASYNC = 0x0001;  /* play asynchronously */
        const int SND_NODEFAULT = 0x0002;  /* silence (!default) if sound not found */
        const int SND_MEMORY = 0x0004;  /* pszSound points to a memory file */
        const int SND_LOOP = 0x0008;  /* loop the sound until next sndPlaySound */
        const int SND_NOSTOP = 0x0010;  /* don't stop any currently playing sound */

        const int SND_NOWAIT = 0x00002000; /* don't wait if the driver is busy */
        const int SND_ALIAS = 0x00010000; /* name is a registry alias */
        const int SND_ALIAS_ID = 0x00110000; /* alias is a predefined ID */
        const int SND_FILENAME = 0x00020000; /* name is file name */
        const int SND_RESOURCE = 0x00040004; /* name is resource name or atom */

        const int SND_PURGE = 0x00000040;  /* purge non-static events for task */
        const int SND_APPLICATION = 0x00000080;  /* look for application specific association */
        #endregion

        #endregion

		#region Contructor

		public VolumeForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

        #endregion

        #region Eventhandler

        //--------------------------------------------------------------------------
        // Event Handler : VolumeForm_Load
        //--------------------------------------------------------------------------
        private void VolumeForm_Load(object sender, System.EventArgs e)
        {
            // Raw library volume. GetSliderPos maps it onto the slider range 0..MAX_VOLUME.
            m_iVolume = X3.GetVolumeSize();

            // Minimum and Maximum must be set before Value below, or the assignment can fall
            // outside the range.
            trackBarVolume.Minimum = 0;
            trackBarVolume.Maximum = MAX_VOLUME;
            trackBarVolume.TickFrequency = 1;

            trackBarVolume.Value = GetSliderPos();
        }

        //--------------------------------------------------------------------------
        // Event Handler : btnClose_Click
        //--------------------------------------------------------------------------
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        //--------------------------------------------------------------------------
        // Event Handler : btnLow_Click
        //--------------------------------------------------------------------------
        private void btnLow_Click(object sender, System.EventArgs e)
        {
            UpdateVolume(-1);
        }

        //--------------------------------------------------------------------------
        // Event Handler : btnHigh_Click
        //--------------------------------------------------------------------------
        private void btnHigh_Click(object sender, System.EventArgs e)
        {
            UpdateVolume(1);
        }
        #endregion



        #region Private Method

        //--------------------------------------------------------------------------
        // Method Name : GetSliderPos
        //--------------------------------------------------------------------------
        private int GetSliderPos()
        {
            // Integer division truncates: 32767 * 5 / 65535 = 2, and 65535 gives 5. Masking first
            // keeps the product within int range.
            int iTemp = (m_iVolume & MAX_SPEAKER_VOLUME) * MAX_VOLUME / MAX_SPEAKER_VOLUME;
            // Clamps the result to 0..MAX_VOLUME, because TrackBar.Value throws when set outside
            // Minimum..Maximum.
            if (iTemp <= 0)
            {
                return (0);
            }
            else if (iTemp >= MAX_VOLUME)
            {
                return (MAX_VOLUME);
            }
            else
            {
                return (iTemp);
            }

        }

        //--------------------------------------------------------------------------
        // Method Name : UpdateVolume
        //--------------------------------------------------------------------------
        private void UpdateVolume(int iIncrease)
        {
            int iPosition = trackBarVolume.Value;
            int iTemp = iPosition + iIncrease;


            // At either end the step is dropped, but the unchanged volume is still sent and the
            // sound still plays.
            if (iTemp >= 0 && iTemp <= MAX_VOLUME)
            {
                iPosition += iIncrease;
                trackBarVolume.Value = iPosition;
            }
            // Maps the slider back to raw scale: position 3 gives 3 * 65535 / 5 = 39321, and 5
            // gives 65535.
            m_iVolume = (iPosition * MAX_SPEAKER_VOLUME / MAX_VOLUME);
            if (X3.SetVolumeSize(m_iVolume))
            {
                char[] str = "SystemDefault\0".ToCharArray();
                // SND_ASYNC returns at once, so the click handler does not wait for the
                // confirmation sound.
                if (!sndPlaySound(str, SND_ASYNC | SND_ALIAS))
                {
                    return;
                }
            }
            else
            {
                // The set failed, so the device volume is read back and the slider moved to match
                // it.
                m_iVolume = 0;
                m_iVolume = X3.GetVolumeSize();
                trackBarVolume.Value = GetSliderPos();
            }
        }
        #endregion

    }
}
