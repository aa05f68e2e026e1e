using System;
using System.Windows.Forms;
using MicroFour.StrataFrame.Application;
using MicroFour.StrataFrame.UI;
using MicroFour.StrataFrame.Data;

namespace CollapsableContainterSample
{
    /// <summary>
    /// Main class responsible for starting the application.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Application entry point.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before the first window is created. Calling this after
            // any form exists leaves that form without them. All StrataFrame handlers below are
            // attached before RunApplication, which is the last call in Main, so each one is in
            // place when the application starts raising them.
            Application.EnableVisualStyles();

            //--> Add StrataFrame Event Handlers
            //Determines if the Gateway will be shown or shut down after the main form closes.
            StrataFrameApplication.ShowGateway += new StrataFrameApplication.ShowGatewayEventHandler(ShowGateway);
            //Runs initialization code before the application loads the default form.
            StrataFrameApplication.InitializingApplication += new StrataFrameApplication.InitializingApplicationEventHandler(InitApplication);
            //Defines the data sources and connections required by the application.
            StrataFrameApplication.SetDataSources += new StrataFrameApplication.SetDataSourcesEventHandler(SetDataSources);
            //Handles exceptions that were not caught elsewhere.
            StrataFrameApplication.UnhandledExceptionFound += new StrataFrameApplication.UnhandledExceptionFoundEventHandler(UnhandledExceptionFound);
            //Allows custom login code to run before the main form is shown.
            StrataFrameApplication.ShowLoginAndInitializeForm += new StrataFrameApplication.ShowLoginAndInitializeFormEventHandler(ShowLoginAndInitMainForm);
            //<-- End StrataFrame Event Handlers

            //This call is required to give StrataFrame an entry point into the application.
            StrataFrameApplication.RunApplication();
        }


        /// <summary>
        /// Event handler to allow us to set up our connection management.
        /// </summary>
        static void SetDataSources()
        {
            //This sets up the application connection key used to identify the application in connection management.
            ConnectionManager.ApplicationKey = "CollapsableContainterSample";

            //This sets up the title that will be displayed to the user if the required connection has to be set up.
            ConnectionManager.ApplicationDefaultTitle = "CollapsableContainterSample Connection";

            //This sets up the description that will be displayed to the user if the required connection has to be set up.
            ConnectionManager.ApplicationDefaultDescription = "This application connection is used by CollapsableContainterSample";

            //Set up the connection required by the application.
            ConnectionManager.AddRequiredDataSourceItem("", "SQL Connection", DataSourceTypeOptions.SQLOnly, "MyDatabase", "This connection is used by CollapsableContainterSample.");
        }


        /// <summary>
        /// Determines what should be done with the Gateway (main or portal) form) after the application main form is closed.
        /// </summary>
        static void ShowGateway(MicroFour.StrataFrame.Application.ShowGatewayEventArgs e)
        {
            // False means the gateway form is shut down instead of shown again once the main form
            // closes. Form1 is the only form added in InitApplication, so closing it ends the
            // application rather than returning to a portal form.
            e.ShowGatewayAfterMainFormClose = false;
        }

        /// <summary>
        /// Place for login code that runs before the main form is shown.
        /// </summary>
        static void ShowLoginAndInitMainForm(MicroFour.StrataFrame.Application.ShowLoginAndInitFormEventArgs e)
        {
        }

        /// <summary>
        /// Responsible for application initialization code. It is called just before your login and main form are shown.
        /// </summary>
        static void InitApplication(MicroFour.StrataFrame.Application.InitializingApplicationEventArgs e)
        {
            //Show the Form1 form after initialization has been accepted.
            e.Forms.Add(typeof(Form1));

            //Configure the message key type
            MicroFour.StrataFrame.UI.Localization.MessageKeyType = MicroFour.StrataFrame.Messaging.MessageKeyDataType.Keys;

            //Configure the localization service to use the correct locale for this Application
            MicroFour.StrataFrame.UI.Localization.MessageLocaleID = MicroFour.StrataFrame.UI.Localization.GetActiveLanguage("CollapsableContainterSample", "", false);
        }

        /// <summary>
        /// Responsible for application level exception handling.
        /// </summary>
        static void UnhandledExceptionFound(MicroFour.StrataFrame.Application.UnhandledExceptionFoundEventArgs e)
        {
        }
    }
}
