/*
 * Starts the program through ProgramRunner and checks what start-up leaves behind: the main
 * window's type, the required data source kept in ConnectionManager and the message locale id. It
 * also checks that an exception thrown on the UI thread reaches UnhandledExceptionFound while the
 * main window stays visible.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using MicroFour.StrataFrame.Application;
using MicroFour.StrataFrame.Data;
using MicroFour.StrataFrame.UI;
using Xunit;

namespace CollapsableContainterSample.Tests
{
	/// <summary>
	/// The start-up through StrataFrameApplication.
	/// </summary>
	public class ProgramTests
	{
		[Fact]
		public void StartShowsForm1AfterDefiningConnectionAndLocale()
		{
			//Start the program and close its main window once it shows
			Form mainForm = ProgramRunner.Run(form => { });

			Assert.IsType<Form1>(mainForm);
			// RequiredDataSourceItems is static and never cleared, so each run of the entry point
			// adds another copy; Contains still passes when there are duplicates.
			Assert.Contains(Tuple.Create("", "SQL Connection", DataSourceTypeOptions.SQLOnly, "MyDatabase", "This connection is used by CollapsableContainterSample."), ConnectionManager.RequiredDataSourceItems);
			Assert.Equal(CultureInfo.CurrentUICulture.LCID, Localization.MessageLocaleID);
		}

		[Fact]
		public void UnhandledExceptionReachesItsHandlerAndTheWindowStaysUp()
		{
			Exception thrown = new InvalidOperationException("thrown on the UI thread");
			Exception reached = null;
			StrataFrameApplication.UnhandledExceptionFoundEventHandler handler = e => reached = e.Exception;
			StrataFrameApplication.UnhandledExceptionFound += handler;
			try
			{
				ProgramRunner.Run(form =>
				{
					//Throw once from the main window's handling of its resizing
					EventHandler resize = null;
					// The handler removes itself before throwing, so a later resize cannot throw
					// again.
					resize = (sender, e) => { form.Resize -= resize; throw thrown; };
					form.Resize += resize;
					form.Width += 10;
					// Pumps messages for at most 200 rounds of 10 ms, about two seconds, stopping
					// as soon as the handler has recorded the exception.
					for (int i = 0; i < 200 && reached == null; i++) { Application.DoEvents(); Thread.Sleep(10); }

					Assert.Same(thrown, reached);
					Assert.True(form.Visible);
				});
			}
			finally
			{
				// The event is static, so removing the handler keeps it from catching exceptions
				// in later tests.
				StrataFrameApplication.UnhandledExceptionFound -= handler;
			}
		}
	}
}
