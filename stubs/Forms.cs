// Stand-in for StrataFrame's forms, themes and themed controls, written from this sample's calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
	/// <summary>
	/// The names of the application themes.
	/// </summary>
	public enum ApplicationThemeName
	{
		Office2010Silver
	}

	/// <summary>
	/// The colours that themed controls paint with.
	/// </summary>
	internal sealed class ThemePalette
	{
		#region Fields

		internal Color Back, Body, Border, HeaderTop, HeaderBottom, Link, Text;

		/// <summary>
		/// The palette of each theme name.
		/// </summary>
		internal static readonly Dictionary<ApplicationThemeName, ThemePalette> Themes = new Dictionary<ApplicationThemeName, ThemePalette>
		{
			{ ApplicationThemeName.Office2010Silver, new ThemePalette { Back = Color.FromArgb(233, 237, 241), Body = Color.White, Border = Color.FromArgb(165, 172, 181), HeaderTop = Color.White, HeaderBottom = Color.FromArgb(220, 226, 234), Link = Color.FromArgb(21, 66, 139), Text = Color.FromArgb(59, 59, 59) } }
		};

		/// <summary>
		/// The palette in use: the system colours until an application theme is set.
		/// </summary>
		internal static ThemePalette Current = new ThemePalette { Back = SystemColors.Control, Body = SystemColors.Window, Border = SystemColors.ControlDark, HeaderTop = SystemColors.ControlLightLight, HeaderBottom = SystemColors.ControlLight, Link = SystemColors.HotTrack, Text = SystemColors.ControlText };

		#endregion
	}

	/// <summary>
	/// Sets the theme that the application's themed controls paint with.
	/// </summary>
	public class DefaultApplicationTheme : Component
	{
		#region Fields

		private ApplicationThemeName _Theme;

		#endregion

		#region Constructor

		/// <summary>
		/// Creates the component inside the given container.
		/// </summary>
		public DefaultApplicationTheme(IContainer container)
		{
			container.Add(this);
		}

		#endregion

		#region Properties

		/// <summary>
		/// The object on whose thread the themed controls run.
		/// </summary>
		public ISynchronizeInvoke SynchronizingObject { get; set; }

		/// <summary>
		/// The application theme; setting it makes its palette the one in use.
		/// </summary>
		public ApplicationThemeName Theme
		{
			get { return _Theme; }
			set
			{
				_Theme = value;
				ThemePalette.Current = ThemePalette.Themes[value];
			}
		}

		#endregion
	}

	/// <summary>
	/// The base form of StrataFrame applications.
	/// </summary>
	public class StandardForm : Form
	{
	}

	/// <summary>
	/// A panel painted with the theme's background.
	/// </summary>
	public class ThemedPanel : Panel
	{
		#region Constructor

		/// <summary>
		/// Repaints the whole panel when it is resized.
		/// </summary>
		public ThemedPanel()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		#endregion

		#region Properties

		/// <summary>
		/// True to paint a solid background; false to paint a gradient.
		/// </summary>
		public bool RenderAsSolidBackground { get; set; }

		#endregion

		#region Protected Methods

		/// <summary>
		/// Paints the theme's background, solid or as a gradient.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			ThemePalette palette = ThemePalette.Current;
			if (RenderAsSolidBackground || ClientRectangle.IsEmpty)
			{
				e.Graphics.Clear(palette.Back);
				return;
			}
			using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, palette.HeaderTop, palette.Back, LinearGradientMode.Vertical))
			{
				e.Graphics.FillRectangle(brush, ClientRectangle);
			}
		}

		#endregion
	}

	/// <summary>
	/// A Windows Forms label with StrataFrame's read-only management settings.
	/// </summary>
	public class Label : System.Windows.Forms.Label
	{
		#region Properties

		/// <summary>
		/// True when the form's read-only state is not applied to this label.
		/// </summary>
		public bool IgnoreManageReadOnlyState { get; set; }

		/// <summary>
		/// The form or container that manages this label.
		/// </summary>
		public ContainerControl ParentContainer { get; set; }

		#endregion
	}
}
