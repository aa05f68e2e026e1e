using System;
using System.Windows.Forms;
using MicroFour.StrataFrame.UI.Windows.Forms;
using MicroFour.StrataFrame.UI.Rendering.Enums;
using MicroFour.StrataFrame.UI.Windows.Forms.EventArgs;

namespace CollapsableContainterSample
{
	public partial class Form1 : StandardForm
	{
		#region Constructor

		/// <summary>
		/// Form Constructor
		/// </summary>
		public Form1()
		{
			//Required designer call
			InitializeComponent();

			//Add containers to manager
			this.sccLink.AddContainer(this.sccMail);
			// All three containers are registered with the link manager before any IsBodyShown
			// value is set below.
			this.sccLink.AddContainer(this.sccContacts);
			this.sccLink.AddContainer(this.sccNoActions);

			//Body Shown on start
			sccContacts.IsBodyShown = true;
			// Only sccContacts starts expanded. The Mail and Appointments containers start with
			// their bodies hidden.
			sccMail.IsBodyShown = false;
			sccNoActions.IsBodyShown = false;
			//Load Tree
			LoadTree();
		}

		#endregion

		#region Events

		/// <summary>
		/// "Add" is the only action key on sccContacts. The comparison ignores case, so any other
		/// key falls through with no effect.
		/// </summary>
		private void sccContacts_ActionItemClicked(object sender, CollapsableActionItemClickedEventArgs e)
		{
			//Show message when clicking the add contact item
			if (e.Item.Key.Equals("Add", StringComparison.OrdinalIgnoreCase))
			{
				MessageBox.Show("Add contact was clicked");
			}
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Loads Tree with test data
		/// </summary>
		private void LoadTree()
		{
			// Children are attached to the root before the root goes into tvOne, so the tree
			// receives the whole branch in one Add.
			TreeNode root = new TreeNode("StrataFrame Users");
			root.Nodes.Add("Doe, Jane");
			root.Nodes.Add("Roe, Richard");
			tvOne.Nodes.Add(root);
		}

		#endregion
	}
}
