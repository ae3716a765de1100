using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Drives the screens as a person would: buttons pressed, the message loop run, message boxes
/// read and closed, and the device stand-in's output lines collected.
/// </summary>
static class Screen
{
	public static T Show<T>(T form) where T : Form
	{
		form.Show();
		return form;
	}

	public static void Press(Form form, string button)
	{
		((Button)form.Controls[button]).PerformClick();
	}

	public static string Text(Form form, string control)
	{
		return form.Controls[control].Text.TrimEnd('\0');
	}

	/// <summary>Runs the message loop for the given time, or until done says so.</summary>
	public static void Pump(int milliseconds, Func<bool> done = null)
	{
		DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
		while (DateTime.Now < end && (done == null || !done()))
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
	}

	/// <summary>The device's output lines while the action runs.</summary>
	public static string[] Device(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
	}

	/// <summary>
	/// The text of the message box the action shows, closed again from a timer; null when none
	/// is shown within a second.
	/// </summary>
	public static string MessageBoxText(Action action)
	{
		string text = null;
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType().Name == "MessageBoxForm")
				{
					FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					text = ((string)message.GetValue(form)).TrimEnd('\0');
					timer.Stop();
					form.Close();
					return;
				}
			}
		};
		timer.Start();
		action();
		Pump(1000, () => text != null);
		timer.Dispose();
		return text;
	}
}
