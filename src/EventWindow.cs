/*
 * Forwards every window message sent to this MessageWindow to the subscribers of MsgProcessedEvent
 * before default handling runs. SetWindowHwnd registers this window's handle with X3, so it has to
 * be called once the window exists for X3 to be given a target.
 */
using SharpExCS;
using Microsoft.WindowsCE.Forms;


namespace SharpExSample
{
	/// <summary>
	/// Summary description for EventWindow.
	/// </summary>
	public class EventWindow : MessageWindow
	{
        #region Contructor

		public EventWindow()
		{
		}

		#endregion

		#region Event Generation

		public event MsgProcessedEventHandler MsgProcessedEvent;
		#endregion


       #region Public Method

        //--------------------------------------------------------------------------
        // Method Name : SetWindowHwnd
        //--------------------------------------------------------------------------
        public void SetWindowHwnd()
        {
            X3.SetMessageWindow(Hwnd);            
        }
        #endregion  


		#region Override Method

        //--------------------------------------------------------------------------
        // Method Name : WndProc
        //--------------------------------------------------------------------------
        protected override void WndProc(ref Message msg)
        {
            // The null check skips raising the event when nothing is subscribed. Handlers get the
            // message by reference, so any change they make is what base.WndProc then receives.
            if (MsgProcessedEvent != null)
            {
                MsgProcessedEvent(ref msg);
            }
            // Default handling runs for every message, whether or not any handler was called.
            base.WndProc(ref msg);
        }
        #endregion

	}
}
