using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CollapsableContainterSample.Tests
{
	/// <summary>
	/// Runs the program as a user starts it and drives its main window.
	/// </summary>
	internal static class ProgramRunner
	{
		/// <summary>
		/// Runs the program's entry point on a UI thread, calls the action with the main window once it shows, closes it and waits for the program to end.
		/// </summary>
		internal static Form Run(Action<Form> whileShown)
		{
			Form mainForm = null;
			Exception failure = null;
			// Windows Forms needs a single-threaded apartment, and the apartment can only be set
			// before the thread starts.
			Thread ui = new Thread(() =>
			{
				//Use the main window once it shows, then close it
				OnIdle(() => Application.OpenForms.Count > 0 && Application.OpenForms[0].Visible, () =>
				{
					mainForm = Application.OpenForms[0];
					// The failure is kept so that the window still closes and the program can end;
					// it is thrown again on the test thread.
					try { whileShown(mainForm); }
					catch (Exception e) { failure = e; }
					mainForm.Close();
				});
				// Reflection wraps whatever the entry point throws, so the inner exception is kept
				// instead.
				try { typeof(Form1).Assembly.EntryPoint.Invoke(null, null); }
				catch (TargetInvocationException e) { failure = e.InnerException; }
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			// The time limit makes a program that never ends fail this test instead of blocking
			// the whole run.
			Assert.True(ui.Join(TimeSpan.FromMinutes(1)), "the program did not end after its main window closed");
			// Rethrowing through ExceptionDispatchInfo keeps the stack trace from the UI thread.
			if (failure != null) { ExceptionDispatchInfo.Capture(failure).Throw(); }
			return mainForm;
		}

		/// <summary>
		/// Runs the action once, when the UI thread is first idle with the condition met.
		/// </summary>
		internal static void OnIdle(Func<bool> condition, Action action)
		{
			EventHandler handler = null;
			handler = (sender, e) =>
			{
				if (!condition()) { return; }
				// Removed before the action runs, so a nested message loop started by the action
				// cannot run the action a second time.
				Application.Idle -= handler;
				action();
			};
			Application.Idle += handler;
		}

		/// <summary>
		/// Clicks the control at the point through its own handling of the left mouse button.
		/// </summary>
		internal static void Click(Control control, Point at)
		{
			// WndProc is protected, and calling it directly handles the click at once instead of
			// waiting in the message queue.
			MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
			// The y coordinate goes in the high 16 bits and x in the low 16 bits: (10, 5) gives
			// 0x0005000A.
			IntPtr position = (IntPtr)((at.Y << 16) | at.X);
			//WM_LBUTTONDOWN, then WM_LBUTTONUP
			wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x201, (IntPtr)1, position) });
			wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x202, IntPtr.Zero, position) });
		}
	}
}
