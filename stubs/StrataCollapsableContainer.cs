// Stand-in for StrataFrame's collapsable containers, written from this sample's calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MicroFour.StrataFrame.UI.Collections;
using MicroFour.StrataFrame.UI.Rendering.Enums;
using MicroFour.StrataFrame.UI.Windows.Forms.EventArgs;

namespace MicroFour.StrataFrame.UI.Rendering.Enums
{
	/// <summary>
	/// Where an image stands within its band.
	/// </summary>
	public enum StrataVerticalAlignment
	{
		Top,
		Middle,
		Bottom
	}
}

namespace MicroFour.StrataFrame.UI.Collections
{
	/// <summary>
	/// The kinds of action item.
	/// </summary>
	public enum CollapsableActionType
	{
		Link,
		Separator,
		CheckBox
	}

	/// <summary>
	/// An item in the action area of a collapsable container.
	/// </summary>
	public class CollapsableActionItem
	{
		#region Fields

		/// <summary>
		/// Whether a check-box item is checked.
		/// </summary>
		internal bool Checked;

		#endregion

		#region Properties

		public string Key { get; set; }
		public string Text { get; set; }
		public CollapsableActionType ItemType { get; set; }

		#endregion
	}
}

namespace MicroFour.StrataFrame.UI.Windows.Forms.EventArgs
{
	/// <summary>
	/// Arguments of StrataCollapsableContainer.ActionItemClicked.
	/// </summary>
	public class CollapsableActionItemClickedEventArgs : System.EventArgs
	{
		/// <summary>
		/// The item that was clicked.
		/// </summary>
		public CollapsableActionItem Item { get; private set; }

		internal CollapsableActionItemClickedEventArgs(CollapsableActionItem item)
		{
			Item = item;
		}
	}
}

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
	/// <summary>
	/// A container with a header that shows or hides its body, an action area and a notification bar.
	/// </summary>
	public class StrataCollapsableContainer : Panel
	{
		#region Delegates

		public delegate void ActionItemClickedHandler(object sender, CollapsableActionItemClickedEventArgs e);

		#endregion

		#region Fields

		private const int CheckBoxSize = 13;
		private bool _IsBodyShown = true;
		private int _ExpandedHeight;

		/// <summary>
		/// The containers linked with this one, itself included.
		/// </summary>
		internal List<StrataCollapsableContainer> LinkedContainers = new List<StrataCollapsableContainer>();

		#endregion

		#region Constructor

		/// <summary>
		/// Paints the whole container itself, without flicker.
		/// </summary>
		public StrataCollapsableContainer()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
		}

		#endregion

		#region Events

		/// <summary>
		/// Raised when an item of the action area is clicked.
		/// </summary>
		public event ActionItemClickedHandler ActionItemClicked;

		#endregion

		#region Properties

		public List<CollapsableActionItem> Actions { get; } = new List<CollapsableActionItem>();
		public Image HeaderImage { get; set; }
		public string HeaderText { get; set; }
		public string HeaderDetailText { get; set; }

		/// <summary>
		/// The height of the header band; 36 unless set.
		/// </summary>
		public int HeaderHeight { get; set; } = 36;

		public bool ShowActionArea { get; set; }
		public bool ShowNotificationArea { get; set; }
		public Image NotificationImage { get; set; }
		public StrataVerticalAlignment NotificationImageAlignment { get; set; }
		public string NotificationText { get; set; }

		/// <summary>
		/// True when a click anywhere on the header shows or hides the body; false when only its glyph does.
		/// </summary>
		public bool UseEntireHeaderAsButton { get; set; }

		/// <summary>
		/// Whether the body shows. Showing it hides the bodies of the linked containers; hiding it shrinks the container to its header.
		/// </summary>
		public bool IsBodyShown
		{
			get { return _IsBodyShown; }
			set
			{
				//Nothing changes when the body already is so
				if (value == _IsBodyShown) { return; }
				_IsBodyShown = value;
				if (value)
				{
					//Give back the designed height and hide the linked bodies
					Height = _ExpandedHeight;
					foreach (StrataCollapsableContainer container in LinkedContainers)
					{
						if (container != this) { container.IsBodyShown = false; }
					}
				}
				else
				{
					//Keep the designed height and shrink to the header
					_ExpandedHeight = Height;
					Height = HeaderHeight + 2;
				}
				Invalidate();
			}
		}

		private Rectangle HeaderBounds { get { return new Rectangle(1, 1, Width - 2, HeaderHeight); } }
		private Rectangle GlyphBounds { get { return new Rectangle(Width - 21, 1 + (HeaderHeight - 16) / 2, 16, 16); } }
		private Rectangle ActionBounds { get { return Rectangle.FromLTRB(1, 1 + HeaderHeight, Width - 1, Padding.Top); } }

		#endregion

		#region Internal Methods

		/// <summary>
		/// Lays out the action items left to right in the action area and returns the bounds of each.
		/// </summary>
		internal Rectangle[] GetActionItemBounds()
		{
			Rectangle area = ActionBounds;
			Rectangle[] bounds = new Rectangle[Actions.Count];
			int x = area.Left + 6;
			for (int i = 0; i < Actions.Count; i++)
			{
				//A separator is a thin line, a check box its box and text, a link its text
				CollapsableActionItem item = Actions[i];
				int width = item.ItemType == CollapsableActionType.Separator ? 1 : TextRenderer.MeasureText(item.Text, Font).Width;
				if (item.ItemType == CollapsableActionType.CheckBox) { width += CheckBoxSize + 3; }
				bounds[i] = new Rectangle(x, area.Top + 3, width, area.Height - 6);
				x += width + 8;
			}
			return bounds;
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Shows or hides the body on a click of the header, or raises ActionItemClicked on a click of an action item.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);

			//The header, or its glyph alone, is the button that shows or hides the body
			if (UseEntireHeaderAsButton ? HeaderBounds.Contains(e.Location) : GlyphBounds.Contains(e.Location))
			{
				IsBodyShown = !IsBodyShown;
				return;
			}

			//Only the items of a shown action area can be clicked
			if (!ShowActionArea || !IsBodyShown) { return; }
			Rectangle[] bounds = GetActionItemBounds();
			for (int i = 0; i < bounds.Length; i++)
			{
				CollapsableActionItem item = Actions[i];
				if (!bounds[i].Contains(e.Location) || item.ItemType == CollapsableActionType.Separator) { continue; }

				//A check box toggles its check
				if (item.ItemType == CollapsableActionType.CheckBox)
				{
					item.Checked = !item.Checked;
					Invalidate(bounds[i]);
				}

				//Tell which item was clicked
				if (ActionItemClicked != null) { ActionItemClicked(this, new CollapsableActionItemClickedEventArgs(item)); }
				return;
			}
		}

		/// <summary>
		/// Paints the body, the header, the action area and the notification bar from the theme.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			ThemePalette palette = ThemePalette.Current;
			Graphics g = e.Graphics;
			using (Pen border = new Pen(palette.Border))
			using (Font bold = new Font(Font, FontStyle.Bold))
			{
				//Body and border
				g.Clear(palette.Body);
				g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);

				//Header: image, text, detail text, and the glyph pointing up when open and down when closed
				int x = DrawBand(g, HeaderBounds, HeaderImage, StrataVerticalAlignment.Middle, HeaderText, bold);
				TextRenderer.DrawText(g, HeaderDetailText, Font, Rectangle.FromLTRB(x, 1, Width - 24, 1 + HeaderHeight), palette.Text, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				Rectangle glyph = GlyphBounds;
				int tip = IsBodyShown ? -3 : 3;
				using (SolidBrush arrow = new SolidBrush(palette.Text))
				{
					g.FillPolygon(arrow, new[] { new Point(glyph.Left + 4, glyph.Top + 8 - tip), new Point(glyph.Left + 12, glyph.Top + 8 - tip), new Point(glyph.Left + 8, glyph.Top + 8 + tip) });
				}
				if (!IsBodyShown) { return; }

				//Action area: links, separators and check boxes
				if (ShowActionArea)
				{
					using (SolidBrush back = new SolidBrush(palette.Back)) { g.FillRectangle(back, ActionBounds); }
					using (Font link = new Font(Font, FontStyle.Underline))
					{
						Rectangle[] bounds = GetActionItemBounds();
						for (int i = 0; i < bounds.Length; i++)
						{
							Rectangle r = bounds[i];
							switch (Actions[i].ItemType)
							{
								case CollapsableActionType.Separator:
									g.DrawLine(border, r.Left, r.Top, r.Left, r.Bottom);
									break;
								case CollapsableActionType.CheckBox:
									ControlPaint.DrawCheckBox(g, r.Left, r.Top + (r.Height - CheckBoxSize) / 2, CheckBoxSize, CheckBoxSize, Actions[i].Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
									TextRenderer.DrawText(g, Actions[i].Text, Font, Rectangle.FromLTRB(r.Left + CheckBoxSize + 3, r.Top, r.Right, r.Bottom), palette.Text, TextFormatFlags.VerticalCenter);
									break;
								default:
									TextRenderer.DrawText(g, Actions[i].Text, link, r, palette.Link, TextFormatFlags.VerticalCenter);
									break;
							}
						}
					}
				}

				//Notification bar in the bottom padding
				if (ShowNotificationArea)
				{
					DrawBand(g, Rectangle.FromLTRB(1, Height - Padding.Bottom, Width - 1, Height - 1), NotificationImage, NotificationImageAlignment, NotificationText, Font);
				}
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Paints a gradient band with an image, placed by the alignment, and a text; returns where the text ends.
		/// </summary>
		private static int DrawBand(Graphics g, Rectangle band, Image image, StrataVerticalAlignment alignment, string text, Font font)
		{
			ThemePalette palette = ThemePalette.Current;
			using (LinearGradientBrush brush = new LinearGradientBrush(band, palette.HeaderTop, palette.HeaderBottom, LinearGradientMode.Vertical))
			{
				g.FillRectangle(brush, band);
			}
			int x = band.Left + 4;
			if (image != null)
			{
				//Place the image at the top, middle or bottom of the band
				int y = alignment == StrataVerticalAlignment.Top ? band.Top + 2 : alignment == StrataVerticalAlignment.Bottom ? band.Bottom - 2 - image.Height : band.Top + (band.Height - image.Height) / 2;
				g.DrawImage(image, x, y, image.Width, image.Height);
				x += image.Width + 4;
			}
			TextRenderer.DrawText(g, text, font, Rectangle.FromLTRB(x, band.Top, band.Right - 24, band.Bottom), palette.Text, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			return x + TextRenderer.MeasureText(text, font).Width;
		}

		#endregion
	}

	/// <summary>
	/// Links collapsable containers so that showing the body of one hides the bodies of the others.
	/// </summary>
	public class StrataCollapsableContainerLinkManager : Component
	{
		#region Fields

		private readonly List<StrataCollapsableContainer> _Containers = new List<StrataCollapsableContainer>();

		#endregion

		#region Constructor

		/// <summary>
		/// Creates the manager inside the given container.
		/// </summary>
		public StrataCollapsableContainerLinkManager(IContainer container)
		{
			container.Add(this);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Links a container with those added before it.
		/// </summary>
		public void AddContainer(StrataCollapsableContainer container)
		{
			//Share this manager's list with the container
			_Containers.Add(container);
			container.LinkedContainers = _Containers;
		}

		#endregion
	}
}
