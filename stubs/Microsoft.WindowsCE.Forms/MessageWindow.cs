// Stand-in for the Compact Framework's Microsoft.WindowsCE.Forms (MessageWindow and Message),
// which exists only on Windows CE. It holds just the members the program and the device
// stand-in call: a window with a handle whose WndProc receives the messages posted to it.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
	/// <summary>
	/// A window message: target handle, message number and its two parameters.
	/// </summary>
	public struct Message
	{
		public IntPtr HWnd { get; set; }
		public int Msg { get; set; }
		public IntPtr WParam { get; set; }
		public IntPtr LParam { get; set; }

		public static Message Create(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
		{
			Message m = new Message();
			m.HWnd = hWnd;
			m.Msg = msg;
			m.WParam = wParam;
			m.LParam = lParam;
			return m;
		}
	}

	/// <summary>
	/// An invisible window. Messages posted to its Hwnd are queued on the thread that created it
	/// and reach WndProc from that thread's message loop.
	/// </summary>
	public class MessageWindow : IDisposable
	{
		private static readonly Dictionary<IntPtr, MessageWindow> windows = new Dictionary<IntPtr, MessageWindow>();
		private readonly Control window = new Control();

		public MessageWindow()
		{
			lock (windows)
			{
				windows[window.Handle] = this;
			}
		}

		public IntPtr Hwnd
		{
			get { return window.Handle; }
		}

		/// <summary>
		/// Destroys the window; messages posted to its handle from then on are dropped.
		/// </summary>
		public void Dispose()
		{
			lock (windows)
			{
				windows.Remove(window.Handle);
			}
			window.Dispose();
		}

		protected virtual void WndProc(ref Message m)
		{
		}

		/// <summary>
		/// Queues the message for the window its HWnd names; a handle of no MessageWindow is
		/// dropped.
		/// </summary>
		public static void PostMessage(ref Message m)
		{
			MessageWindow target;
			lock (windows)
			{
				if (!windows.TryGetValue(m.HWnd, out target))
				{
					return;
				}
			}
			Message posted = m;
			target.window.BeginInvoke((MethodInvoker)delegate { target.WndProc(ref posted); });
		}
	}
}
