using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MicroFour.StrataFrame.UI.Windows.Forms;
using Xunit;

namespace CollapsableContainterSample.Tests
{
	/// <summary>
	/// Form1's collapsable containers, driven by clicks.
	/// </summary>
	public class CollapsableContainerTests
	{
		private static StrataCollapsableContainer Pane(Form form, string name)
		{
			// Searches child controls at every depth; an unknown name gives an empty array, and
			// [0] then throws.
			return (StrataCollapsableContainer)form.Controls.Find(name, true)[0];
		}

		private static void ClickHeader(StrataCollapsableContainer pane)
		{
			// The point is the middle of the header band: a pane 200 wide with a header 36 high is
			// clicked at (100, 18).
			ProgramRunner.Click(pane, new Point(pane.Width / 2, pane.HeaderHeight / 2));
		}

		private static void ClickItem(StrataCollapsableContainer pane, int index)
		{
			Rectangle item = pane.GetActionItemBounds()[index];
			ProgramRunner.Click(pane, new Point(item.Left + item.Width / 2, item.Top + item.Height / 2));
		}

		[Fact]
		public void OnStartOnlyContactsIsOpenWithItsTree()
		{
			ProgramRunner.Run(form =>
			{
				Assert.True(Pane(form, "sccContacts").IsBodyShown);
				Assert.False(Pane(form, "sccMail").IsBodyShown);
				Assert.False(Pane(form, "sccNoActions").IsBodyShown);
				TreeNode root = ((TreeView)form.Controls.Find("tvOne", true)[0]).Nodes[0];
				Assert.Equal(new[] { "StrataFrame Users", "Doe, Jane", "Roe, Richard" }, new[] { root.Text, root.Nodes[0].Text, root.Nodes[1].Text });
			});
		}

		[Fact]
		public void ClickingAHeaderOpensItsBodyAndClosesTheLinkedOnes()
		{
			ProgramRunner.Run(form =>
			{
				StrataCollapsableContainer contacts = Pane(form, "sccContacts"), mail = Pane(form, "sccMail");
				// Taken before any click, while Contacts is open, so the last assertion compares
				// with the height it had when open.
				int designedHeight = contacts.Height;

				//Opening Mail shrinks Contacts to its header, with Mail moved up under it
				ClickHeader(mail);
				Assert.True(mail.IsBodyShown);
				Assert.False(contacts.IsBodyShown);
				Assert.Equal(contacts.HeaderHeight + 2, contacts.Height);
				Assert.Equal(contacts.Bottom, mail.Top);

				//Clicking the open header closes it; Contacts opens again at its designed height
				ClickHeader(mail);
				Assert.False(mail.IsBodyShown);
				ClickHeader(contacts);
				Assert.Equal(designedHeight, contacts.Height);
			});
		}

		[Fact]
		public void AddContactShowsTheMessageBox()
		{
			Form messageBox = null;
			ProgramRunner.Run(form =>
			{
				//Close the message box once it shows
				ProgramRunner.OnIdle(() => Application.OpenForms.Count > 1, () =>
				{
					messageBox = Application.OpenForms[1];
					messageBox.Close();
				});
				ClickItem(Pane(form, "sccContacts"), 0);
			});
			Assert.NotNull(messageBox);
		}

		[Fact]
		public void OnlyLinksAndCheckBoxesAreClickedAndACheckBoxToggles()
		{
			ProgramRunner.Run(form =>
			{
				StrataCollapsableContainer mail = Pane(form, "sccMail");
				List<string> clicked = new List<string>();
				mail.ActionItemClicked += (sender, e) => clicked.Add(e.Item.Key);
				ClickHeader(mail);

				//The separator and the empty area right of the items raise nothing
				ClickItem(mail, 2);
				Rectangle last = mail.GetActionItemBounds()[3];
				// Four pixels past the last item is still in the action area but inside no item's
				// bounds.
				ProgramRunner.Click(mail, new Point(last.Right + 4, last.Top + 2));
				Assert.Empty(clicked);

				//"Unread Only" is clicked and checked, then unchecked
				ClickItem(mail, 3);
				Assert.True(mail.Actions[3].Checked);
				ClickItem(mail, 3);
				Assert.False(mail.Actions[3].Checked);
				// The item is reported on both clicks, the one that unchecks it as well as the one
				// that checks it.
				Assert.Equal(new[] { "UnreadOnly", "UnreadOnly" }, clicked);
			});
		}
	}
}
