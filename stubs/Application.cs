// Stand-in for StrataFrame's application start-up, written from this sample's calls.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace MicroFour.StrataFrame.Application
{
	/// <summary>
	/// Starts the application: raises the start-up events and runs the main form.
	/// </summary>
	public static class StrataFrameApplication
	{
		#region Delegates

		public delegate void ShowGatewayEventHandler(ShowGatewayEventArgs e);
		public delegate void InitializingApplicationEventHandler(InitializingApplicationEventArgs e);
		public delegate void SetDataSourcesEventHandler();
		public delegate void UnhandledExceptionFoundEventHandler(UnhandledExceptionFoundEventArgs e);
		public delegate void ShowLoginAndInitializeFormEventHandler(ShowLoginAndInitFormEventArgs e);

		#endregion

		#region Events

		/// <summary>
		/// Raised after the main form closes to ask whether it is shown again.
		/// </summary>
		public static event ShowGatewayEventHandler ShowGateway;

		/// <summary>
		/// Raised before the main form is shown to gather the forms to show.
		/// </summary>
		public static event InitializingApplicationEventHandler InitializingApplication;

		/// <summary>
		/// Raised first, to define the data sources the application requires.
		/// </summary>
		public static event SetDataSourcesEventHandler SetDataSources;

		/// <summary>
		/// Raised for an exception thrown on the UI thread and caught nowhere else.
		/// </summary>
		public static event UnhandledExceptionFoundEventHandler UnhandledExceptionFound;

		/// <summary>
		/// Raised before the main form is shown, for login code.
		/// </summary>
		public static event ShowLoginAndInitializeFormEventHandler ShowLoginAndInitializeForm;

		#endregion

		#region Public Methods

		/// <summary>
		/// Raises the start-up events, then runs the first form given by InitializingApplication as the main window.
		/// </summary>
		public static void RunApplication()
		{
			//Define the data sources
			if (SetDataSources != null) { SetDataSources(); }

			//Gather the forms to show
			InitializingApplicationEventArgs init = new InitializingApplicationEventArgs();
			if (InitializingApplication != null) { InitializingApplication(init); }

			//Let the login code run
			if (ShowLoginAndInitializeForm != null) { ShowLoginAndInitializeForm(new ShowLoginAndInitFormEventArgs()); }

			//Hand exceptions of the UI thread to UnhandledExceptionFound while the main form runs
			ThreadExceptionEventHandler onException = (sender, e) =>
			{
				if (UnhandledExceptionFound != null) { UnhandledExceptionFound(new UnhandledExceptionFoundEventArgs(e.Exception)); }
			};
			System.Windows.Forms.Application.ThreadException += onException;
			try
			{
				ShowGatewayEventArgs gateway;
				do
				{
					//Run the main form until it closes
					System.Windows.Forms.Application.Run((Form)Activator.CreateInstance(init.Forms[0]));

					//Ask whether the main form is shown again
					gateway = new ShowGatewayEventArgs();
					if (ShowGateway != null) { ShowGateway(gateway); }
				} while (gateway.ShowGatewayAfterMainFormClose);
			}
			finally
			{
				System.Windows.Forms.Application.ThreadException -= onException;
			}
		}

		#endregion
	}

	/// <summary>
	/// Arguments of StrataFrameApplication.ShowGateway.
	/// </summary>
	public class ShowGatewayEventArgs : EventArgs
	{
		/// <summary>
		/// True to show the main form again after it closes; false to end the application.
		/// </summary>
		public bool ShowGatewayAfterMainFormClose { get; set; }
	}

	/// <summary>
	/// Arguments of StrataFrameApplication.InitializingApplication.
	/// </summary>
	public class InitializingApplicationEventArgs : EventArgs
	{
		/// <summary>
		/// The types of the forms to show after initialization; the first is the main form.
		/// </summary>
		public List<Type> Forms { get; } = new List<Type>();
	}

	/// <summary>
	/// Arguments of StrataFrameApplication.ShowLoginAndInitializeForm.
	/// </summary>
	public class ShowLoginAndInitFormEventArgs : EventArgs
	{
	}

	/// <summary>
	/// Arguments of StrataFrameApplication.UnhandledExceptionFound.
	/// </summary>
	public class UnhandledExceptionFoundEventArgs : EventArgs
	{
		/// <summary>
		/// The exception that was caught nowhere else.
		/// </summary>
		internal readonly Exception Exception;

		internal UnhandledExceptionFoundEventArgs(Exception exception)
		{
			Exception = exception;
		}
	}
}
