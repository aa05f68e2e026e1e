// Stand-in for StrataFrame's localization and messaging, written from this sample's calls.
using System.Globalization;
using MicroFour.StrataFrame.Messaging;

namespace MicroFour.StrataFrame.Messaging
{
	/// <summary>
	/// How localized messages are looked up.
	/// </summary>
	public enum MessageKeyDataType
	{
		Keys
	}
}

namespace MicroFour.StrataFrame.UI
{
	/// <summary>
	/// Holds the locale and key type that localized messages use.
	/// </summary>
	public static class Localization
	{
		#region Properties

		/// <summary>
		/// How localized messages are looked up.
		/// </summary>
		public static MessageKeyDataType MessageKeyType { get; set; }

		/// <summary>
		/// The locale id of the localized messages.
		/// </summary>
		public static int MessageLocaleID { get; set; }

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns the locale id of the language the application runs in: that of the current UI culture.
		/// </summary>
		public static int GetActiveLanguage(string applicationKey, string userName, bool perUser)
		{
			return CultureInfo.CurrentUICulture.LCID;
		}

		#endregion
	}
}
