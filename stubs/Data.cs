// Stand-in for StrataFrame's connection management, written from this sample's calls; it keeps the definitions and needs no database server.
using System;
using System.Collections.Generic;

namespace MicroFour.StrataFrame.Data
{
	/// <summary>
	/// The kinds of data source a required connection may use.
	/// </summary>
	public enum DataSourceTypeOptions
	{
		SQLOnly
	}

	/// <summary>
	/// Keeps the application's connection key, texts and required data sources.
	/// </summary>
	public static class ConnectionManager
	{
		#region Fields

		/// <summary>
		/// The required data sources: key, connection name, type, default database and description.
		/// </summary>
		internal static readonly List<Tuple<string, string, DataSourceTypeOptions, string, string>> RequiredDataSourceItems = new List<Tuple<string, string, DataSourceTypeOptions, string, string>>();

		#endregion

		#region Properties

		/// <summary>
		/// The key that identifies the application in connection management.
		/// </summary>
		public static string ApplicationKey { get; set; }

		/// <summary>
		/// The title shown when the required connections have to be set up.
		/// </summary>
		public static string ApplicationDefaultTitle { get; set; }

		/// <summary>
		/// The description shown when the required connections have to be set up.
		/// </summary>
		public static string ApplicationDefaultDescription { get; set; }

		#endregion

		#region Public Methods

		/// <summary>
		/// Adds a data source that the application requires.
		/// </summary>
		public static void AddRequiredDataSourceItem(string dataSourceKey, string connectionName, DataSourceTypeOptions dataSourceType, string defaultDatabase, string description)
		{
			//Keep the definition
			RequiredDataSourceItems.Add(Tuple.Create(dataSourceKey, connectionName, dataSourceType, defaultDatabase, description));
		}

		#endregion
	}
}
