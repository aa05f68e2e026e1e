using System.Windows.Forms;

namespace CollapsableContainterSample
{
    public partial class Form1
    {
        #region Disposal

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            //Perform Disposal Actions
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            //Dispose of the base implementation
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			MicroFour.StrataFrame.UI.Collections.CollapsableActionItem contactAddAction = new MicroFour.StrataFrame.UI.Collections.CollapsableActionItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			MicroFour.StrataFrame.UI.Collections.CollapsableActionItem mailNewAction = new MicroFour.StrataFrame.UI.Collections.CollapsableActionItem();
			MicroFour.StrataFrame.UI.Collections.CollapsableActionItem mailReplyAction = new MicroFour.StrataFrame.UI.Collections.CollapsableActionItem();
			MicroFour.StrataFrame.UI.Collections.CollapsableActionItem mailActionSep1 = new MicroFour.StrataFrame.UI.Collections.CollapsableActionItem();
			MicroFour.StrataFrame.UI.Collections.CollapsableActionItem mailActionUnreadOnly = new MicroFour.StrataFrame.UI.Collections.CollapsableActionItem();
			MicroFour.StrataFrame.UI.Collections.CollapsableActionItem appointmentNewAction = new MicroFour.StrataFrame.UI.Collections.CollapsableActionItem();
			MicroFour.StrataFrame.UI.Collections.CollapsableActionItem appointmentReplyAction = new MicroFour.StrataFrame.UI.Collections.CollapsableActionItem();
			MicroFour.StrataFrame.UI.Collections.CollapsableActionItem appointmentActionSep1 = new MicroFour.StrataFrame.UI.Collections.CollapsableActionItem();
			MicroFour.StrataFrame.UI.Collections.CollapsableActionItem appointmentActionUnreadOnly = new MicroFour.StrataFrame.UI.Collections.CollapsableActionItem();
			this.sccContacts = new MicroFour.StrataFrame.UI.Windows.Forms.StrataCollapsableContainer();
			this.sccLink = new MicroFour.StrataFrame.UI.Windows.Forms.StrataCollapsableContainerLinkManager(this.components);
			this.tvOne = new System.Windows.Forms.TreeView();
			this.themedPanel1 = new MicroFour.StrataFrame.UI.Windows.Forms.ThemedPanel();
			this.sccMail = new MicroFour.StrataFrame.UI.Windows.Forms.StrataCollapsableContainer();
			this.label1 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
			this.sccNoActions = new MicroFour.StrataFrame.UI.Windows.Forms.StrataCollapsableContainer();
			this.label2 = new MicroFour.StrataFrame.UI.Windows.Forms.Label();
			this.defaultApplicationTheme1 = new MicroFour.StrataFrame.UI.Windows.Forms.DefaultApplicationTheme(this.components);
			this.themedPanel2 = new MicroFour.StrataFrame.UI.Windows.Forms.ThemedPanel();
			this.sccContacts.SuspendLayout();
			this.themedPanel1.SuspendLayout();
			this.sccMail.SuspendLayout();
			this.sccNoActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// sccContacts
			// 
			contactAddAction.Key = "Add";
			contactAddAction.Text = "Add Contact";
			this.sccContacts.Actions.Add(contactAddAction);
			this.sccContacts.Controls.Add(this.tvOne);
			this.sccContacts.Dock = System.Windows.Forms.DockStyle.Top;
			this.sccContacts.HeaderImage = ((System.Drawing.Image)(resources.GetObject("sccContacts.HeaderImage")));
			this.sccContacts.HeaderText = "Contacts";
			this.sccContacts.Location = new System.Drawing.Point(0, 0);
			this.sccContacts.Name = "sccContacts";
			this.sccContacts.Padding = new System.Windows.Forms.Padding(1, 60, 1, 1);
			this.sccContacts.ShowActionArea = true;
			this.sccContacts.Size = new System.Drawing.Size(243, 253);
			this.sccContacts.TabIndex = 0;
			this.sccContacts.UseEntireHeaderAsButton = true;
			this.sccContacts.ActionItemClicked += new MicroFour.StrataFrame.UI.Windows.Forms.StrataCollapsableContainer.ActionItemClickedHandler(this.sccContacts_ActionItemClicked);
			// 
			// tvOne
			// 
			this.tvOne.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvOne.Location = new System.Drawing.Point(1, 60);
			this.tvOne.Name = "tvOne";
			this.tvOne.Size = new System.Drawing.Size(241, 192);
			this.tvOne.TabIndex = 0;
			// 
			// themedPanel1
			// 
			this.themedPanel1.Controls.Add(this.sccNoActions);
			this.themedPanel1.Controls.Add(this.sccMail);
			this.themedPanel1.Controls.Add(this.sccContacts);
			this.themedPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.themedPanel1.Location = new System.Drawing.Point(0, 0);
			this.themedPanel1.Name = "themedPanel1";
			this.themedPanel1.RenderAsSolidBackground = true;
			this.themedPanel1.Size = new System.Drawing.Size(243, 548);
			this.themedPanel1.TabIndex = 1;
			// 
			// sccMail
			// 
			mailNewAction.Key = "New";
			mailNewAction.Text = "New";
			mailReplyAction.Key = "Reply";
			mailReplyAction.Text = "Reply";
			mailActionSep1.ItemType = MicroFour.StrataFrame.UI.Collections.CollapsableActionType.Separator;
			mailActionSep1.Key = "Sep1";
			mailActionSep1.Text = "";
			mailActionUnreadOnly.ItemType = MicroFour.StrataFrame.UI.Collections.CollapsableActionType.CheckBox;
			mailActionUnreadOnly.Key = "UnreadOnly";
			mailActionUnreadOnly.Text = "Unread Only";
			this.sccMail.Actions.Add(mailNewAction);
			this.sccMail.Actions.Add(mailReplyAction);
			this.sccMail.Actions.Add(mailActionSep1);
			this.sccMail.Actions.Add(mailActionUnreadOnly);
			this.sccMail.Controls.Add(this.label1);
			this.sccMail.Dock = System.Windows.Forms.DockStyle.Top;
			this.sccMail.HeaderDetailText = "(2 Unread)";
			this.sccMail.HeaderImage = ((System.Drawing.Image)(resources.GetObject("sccMail.HeaderImage")));
			this.sccMail.HeaderText = "Mail";
			this.sccMail.Location = new System.Drawing.Point(0, 253);
			this.sccMail.Name = "sccMail";
			this.sccMail.NotificationImage = ((System.Drawing.Image)(resources.GetObject("sccMail.NotificationImage")));
			this.sccMail.NotificationImageAlignment = MicroFour.StrataFrame.UI.Rendering.Enums.StrataVerticalAlignment.Middle;
			this.sccMail.NotificationText = "You can even show notifications!";
			this.sccMail.Padding = new System.Windows.Forms.Padding(1, 60, 1, 24);
			this.sccMail.ShowActionArea = true;
			this.sccMail.ShowNotificationArea = true;
			this.sccMail.Size = new System.Drawing.Size(243, 175);
			this.sccMail.TabIndex = 1;
			this.sccMail.UseEntireHeaderAsButton = true;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.IgnoreManageReadOnlyState = true;
			this.label1.Location = new System.Drawing.Point(4, 64);
			this.label1.Name = "label1";
			this.label1.ParentContainer = this;
			this.label1.Size = new System.Drawing.Size(232, 55);
			this.label1.TabIndex = 2;
			this.label1.Text = "You can embed any type of control here that you like.";
			// 
			// sccNoActions
			// 
			appointmentNewAction.Key = "New";
			appointmentNewAction.Text = "New";
			appointmentReplyAction.Key = "Reply";
			appointmentReplyAction.Text = "Reply";
			appointmentActionSep1.ItemType = MicroFour.StrataFrame.UI.Collections.CollapsableActionType.Separator;
			appointmentActionSep1.Key = "Sep1";
			appointmentActionSep1.Text = "";
			appointmentActionUnreadOnly.ItemType = MicroFour.StrataFrame.UI.Collections.CollapsableActionType.CheckBox;
			appointmentActionUnreadOnly.Key = "UnreadOnly";
			appointmentActionUnreadOnly.Text = "Unread Only";
			this.sccNoActions.Actions.Add(appointmentNewAction);
			this.sccNoActions.Actions.Add(appointmentReplyAction);
			this.sccNoActions.Actions.Add(appointmentActionSep1);
			this.sccNoActions.Actions.Add(appointmentActionUnreadOnly);
			this.sccNoActions.Controls.Add(this.label2);
			this.sccNoActions.Dock = System.Windows.Forms.DockStyle.Top;
			this.sccNoActions.HeaderHeight = 30;
			this.sccNoActions.HeaderImage = ((System.Drawing.Image)(resources.GetObject("sccNoActions.HeaderImage")));
			this.sccNoActions.HeaderText = "Appointments";
			this.sccNoActions.Location = new System.Drawing.Point(0, 428);
			this.sccNoActions.Name = "sccNoActions";
			this.sccNoActions.NotificationImageAlignment = MicroFour.StrataFrame.UI.Rendering.Enums.StrataVerticalAlignment.Middle;
			this.sccNoActions.Padding = new System.Windows.Forms.Padding(1, 31, 1, 1);
			this.sccNoActions.ShowActionArea = false;
			this.sccNoActions.Size = new System.Drawing.Size(243, 120);
			this.sccNoActions.TabIndex = 2;
			this.sccNoActions.UseEntireHeaderAsButton = true;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.IgnoreManageReadOnlyState = true;
			this.label2.Location = new System.Drawing.Point(4, 36);
			this.label2.Name = "label2";
			this.label2.ParentContainer = this;
			this.label2.Size = new System.Drawing.Size(232, 55);
			this.label2.TabIndex = 2;
			this.label2.Text = "Notice that you can hide the actions as well.";
			// 
			// defaultApplicationTheme1
			// 
			this.defaultApplicationTheme1.SynchronizingObject = this;
			this.defaultApplicationTheme1.Theme = MicroFour.StrataFrame.UI.Windows.Forms.ApplicationThemeName.Office2010Silver;
			// 
			// themedPanel2
			// 
			this.themedPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.themedPanel2.Location = new System.Drawing.Point(243, 0);
			this.themedPanel2.Name = "themedPanel2";
			this.themedPanel2.Size = new System.Drawing.Size(355, 548);
			this.themedPanel2.TabIndex = 2;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(598, 548);
			this.Controls.Add(this.themedPanel2);
			this.Controls.Add(this.themedPanel1);
			this.Name = "Form1";
			this.Text = "Form1";
			this.sccContacts.ResumeLayout(false);
			this.themedPanel1.ResumeLayout(false);
			this.sccMail.ResumeLayout(false);
			this.sccNoActions.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

		private System.ComponentModel.IContainer components = null;
		private MicroFour.StrataFrame.UI.Windows.Forms.StrataCollapsableContainer sccContacts;
		private System.Windows.Forms.TreeView tvOne;
		private MicroFour.StrataFrame.UI.Windows.Forms.StrataCollapsableContainerLinkManager sccLink;
		private MicroFour.StrataFrame.UI.Windows.Forms.ThemedPanel themedPanel1;
		private MicroFour.StrataFrame.UI.Windows.Forms.StrataCollapsableContainer sccMail;
		private MicroFour.StrataFrame.UI.Windows.Forms.Label label1;
		private MicroFour.StrataFrame.UI.Windows.Forms.StrataCollapsableContainer sccNoActions;
		private MicroFour.StrataFrame.UI.Windows.Forms.Label label2;
		private MicroFour.StrataFrame.UI.Windows.Forms.ThemedPanel themedPanel2;
		private MicroFour.StrataFrame.UI.Windows.Forms.DefaultApplicationTheme defaultApplicationTheme1;
	}
}
