/*
 * Manages a list of users. A list box shows the names, and the selected user is passed to an
 * embedded uctrlUserRights panel, which edits its rights in place. New users are added through
 * ChangePasswordDialogForm in new-user mode, with a name check that ignores case. Delete and
 * change password act on the selection, and all changes go straight into the list held in
 * UserList. After each add or delete, FillList rebuilds the list box so that its indexes match the
 * list positions, which SelectedUser relies on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Dialoge
{
    /// <summary>
    /// Benutzerverwaltung (erweiterte Benutzersicherheit): Benutzer anlegen, löschen, Passwort ändern und Rechte setzen
    /// </summary>
    public class uctrlUserVerwaltung : BaseControl, ISupportInitialize
    {
        #region Felder

        /// <summary>
        /// List-box index i always shows this list's entry i; FillList restores that match after
        /// every add or delete.
        /// </summary>
        private List<QUAREBEXUser> _userList = new List<QUAREBEXUser>();

        private ListBox lstUser;
        private GroupBox gbRights;
        private uctrlUserRights uctrlRights;
        private Button cmdUserAdd;
        private Button cmdUserDelete;
        private Button cmdUserPwd;

        #endregion

        #region Konstruktor

        public uctrlUserVerwaltung()
        {
            InitializeComponent();
            UpdateLanguageUI();
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Die verwalteten Benutzer
        /// </summary>
        public List<QUAREBEXUser> UserList
        {
            get { return this._userList; }
            set
            {
                // A null value becomes an empty list. The list passed in is stored as is, so the
                // add, delete and rights edits below change the caller's list.
                this._userList = (value ?? new List<QUAREBEXUser>());
                this.FillList(null);
            }
        }

        #endregion

        #region ISupportInitialize

        public void BeginInit()
        {
            this.BeginUpdate();
        }

        public void EndInit()
        {
            this.EndUpdate();
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Rebuilds the names in list order, then selects the given user, or the first user when
        /// none is given, or nothing (-1) when the list is empty.
        /// </summary>
        private void FillList(QUAREBEXUser select)
        {
            this.lstUser.BeginUpdate();
            this.lstUser.Items.Clear();
            foreach (QUAREBEXUser user in this._userList)
                this.lstUser.Items.Add(user.Username);
            this.lstUser.EndUpdate();

            // A user not found by IndexOf gives -1, which leaves nothing selected.
            int index = (select != null) ? this._userList.IndexOf(select) : (this._userList.Count > 0 ? 0 : -1);
            this.lstUser.SelectedIndex = index;
            // Called explicitly so the rights panel and buttons still update when setting
            // SelectedIndex raises no change event, for example when an empty list stays at -1.
            this.SelectionChanged();
        }

        private QUAREBEXUser SelectedUser
        {
            get
            {
                int index = this.lstUser.SelectedIndex;
                // The range check returns null for -1 and for any index beyond the list.
                return (index >= 0 && index < this._userList.Count) ? this._userList[index] : null;
            }
        }

        private void SelectionChanged()
        {
            // The panel gets the same object that is in _userList, so checkbox changes land
            // directly in the managed list.
            this.uctrlRights.User = this.SelectedUser;
            this.cmdUserDelete.Enabled = (this.SelectedUser != null);
            this.cmdUserPwd.Enabled = (this.SelectedUser != null);
        }

        #endregion

        #region Events

        private void lstUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SelectionChanged();
        }

        private void cmdUserAdd_Click(object sender, EventArgs e)
        {
            // New-user mode: the dialog also asks for a name and checks the password rules before
            // returning OK.
            ChangePasswordDialogForm dlg = new ChangePasswordDialogForm(true);
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            foreach (QUAREBEXUser user in this._userList)
            {
                // The names are compared after ToUpper, so "Admin" is rejected when "ADMIN"
                // exists; the message uses the dialog's title as its caption.
                if (user.Username.ToUpper() == dlg.NewUsername.ToUpper())
                {
                    MessageBox.Show(this, Resources.SETUP_SecExtAddUserExist, dlg.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // A new user starts with Userrights.NoRights. FillList then selects the new user, so
            // its rights can be set right away in the panel.
            QUAREBEXUser newUser = new QUAREBEXUser(dlg.NewUsername, dlg.NewPassword, Userrights.NoRights);
            this._userList.Add(newUser);
            this.FillList(newUser);
        }

        private void cmdUserDelete_Click(object sender, EventArgs e)
        {
            if (this.SelectedUser == null)
                return;
            // After the removal, FillList(null) moves the selection to the first remaining user,
            // or to none.
            this._userList.Remove(this.SelectedUser);
            this.FillList(null);
        }

        private void cmdUserPwd_Click(object sender, EventArgs e)
        {
            if (this.SelectedUser == null)
                return;
            ChangePasswordDialogForm dlg = new ChangePasswordDialogForm(false);
            // Only the password changes, and only on OK; the user name stays the same.
            if (dlg.ShowDialog(this) == DialogResult.OK)
                this.SelectedUser.Pwd = dlg.NewPassword;
        }

        #endregion

        #region Sprache

        private void UpdateLanguageUI()
        {
            this.gbRights.Text = Resources.SETUP_Sec_gb_NormUserRights;
            this.cmdUserAdd.Text = Resources.DLG_PWD_ADDUSER;
            this.cmdUserDelete.Text = Resources.CHECK_DLG_Delete;
            this.cmdUserPwd.Text = Resources.SETUP_cmdMasterPwdChange;
        }

        #endregion

        #region Designer

        private void InitializeComponent()
        {
            this.lstUser = new ListBox();
            this.gbRights = new GroupBox();
            this.uctrlRights = new uctrlUserRights();
            this.cmdUserAdd = new Button();
            this.cmdUserDelete = new Button();
            this.cmdUserPwd = new Button();
            this.gbRights.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstUser
            // 
            this.lstUser.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.lstUser.IntegralHeight = false;
            this.lstUser.Location = new System.Drawing.Point(6, 6);
            this.lstUser.Name = "lstUser";
            this.lstUser.Size = new System.Drawing.Size(180, 270);
            this.lstUser.TabIndex = 0;
            this.lstUser.SelectedIndexChanged += new EventHandler(this.lstUser_SelectedIndexChanged);
            // 
            // gbRights
            // 
            this.gbRights.Controls.Add(this.uctrlRights);
            this.gbRights.Location = new System.Drawing.Point(196, 6);
            this.gbRights.Name = "gbRights";
            this.gbRights.Size = new System.Drawing.Size(190, 228);
            this.gbRights.TabIndex = 1;
            this.gbRights.TabStop = false;
            // 
            // uctrlRights
            // 
            this.uctrlRights.Location = new System.Drawing.Point(6, 16);
            this.uctrlRights.Name = "uctrlRights";
            this.uctrlRights.Size = new System.Drawing.Size(177, 206);
            this.uctrlRights.TabIndex = 0;
            // 
            // cmdUserAdd, cmdUserDelete, cmdUserPwd
            // 
            this.cmdUserAdd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdUserAdd.Location = new System.Drawing.Point(6, 284);
            this.cmdUserAdd.Name = "cmdUserAdd";
            this.cmdUserAdd.Size = new System.Drawing.Size(120, 23);
            this.cmdUserAdd.TabIndex = 2;
            this.cmdUserAdd.UseVisualStyleBackColor = true;
            this.cmdUserAdd.Click += new EventHandler(this.cmdUserAdd_Click);
            this.cmdUserDelete.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdUserDelete.Location = new System.Drawing.Point(132, 284);
            this.cmdUserDelete.Name = "cmdUserDelete";
            this.cmdUserDelete.Size = new System.Drawing.Size(120, 23);
            this.cmdUserDelete.TabIndex = 3;
            this.cmdUserDelete.UseVisualStyleBackColor = true;
            this.cmdUserDelete.Click += new EventHandler(this.cmdUserDelete_Click);
            this.cmdUserPwd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmdUserPwd.Location = new System.Drawing.Point(258, 284);
            this.cmdUserPwd.Name = "cmdUserPwd";
            this.cmdUserPwd.Size = new System.Drawing.Size(128, 23);
            this.cmdUserPwd.TabIndex = 4;
            this.cmdUserPwd.UseVisualStyleBackColor = true;
            this.cmdUserPwd.Click += new EventHandler(this.cmdUserPwd_Click);
            // 
            // uctrlUserVerwaltung
            // 
            this.Controls.Add(this.lstUser);
            this.Controls.Add(this.gbRights);
            this.Controls.Add(this.cmdUserAdd);
            this.Controls.Add(this.cmdUserDelete);
            this.Controls.Add(this.cmdUserPwd);
            this.Name = "uctrlUserVerwaltung";
            this.Size = new System.Drawing.Size(516, 322);
            this.gbRights.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
