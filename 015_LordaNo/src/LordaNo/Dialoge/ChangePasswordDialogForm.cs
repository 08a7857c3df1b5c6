/*
 * Collects a new password entered twice and, in new-user mode, also a user name, then hands them
 * to the caller through the public fields NewPassword and NewUsername. The constructor stores the
 * mode before building the controls, because the designer code and the language texts both read
 * it. The OK button's own DialogResult is cleared, so the dialog closes only when cmdOk_Click has
 * passed every check and sets DialogResult itself.
 */
using System;
using System.Windows.Forms;

using ZaldeRel.Bases.UI;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Dialoge
{
    /// <summary>
    /// Neues Passwort zweimal eingeben; mit IsNewUser wird zusätzlich der Name eines neuen Benutzers abgefragt
    /// </summary>
    public class ChangePasswordDialogForm : TemplateDialogForm
    {
        #region Felder

        /// <summary>
        /// Mindestlänge eines Passwortes (wie CPasswort.CheckMasterPasswort)
        /// </summary>
        private const int PWD_MIN_LEN = 4;

        /// <summary>
        /// Chooses between the new-user and change-password modes; it is read by
        /// InitializeComponent for the name row's visibility and by UpdateLanguageUI for the title
        /// and button text.
        /// </summary>
        private readonly bool IsNewUser;

        private Label lblUsername;
        private TextBox txtUsername;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblPasswordRepeat;
        private TextBox txtPasswordRepeat;

        /// <summary>
        /// Das neue Passwort nach OK
        /// </summary>
        public string NewPassword;

        /// <summary>
        /// Der Name des neuen Benutzers nach OK (nur mit IsNewUser)
        /// </summary>
        public string NewUsername;

        #endregion

        #region Konstruktor

        public ChangePasswordDialogForm(bool IsNewUser)
        {
            // Must come before InitializeComponent, which sets the name row's Visible from this
            // flag; assigned later, the row would stay hidden in new-user mode.
            this.IsNewUser = IsNewUser;
            InitializeComponent();
            UpdateLanguageUI();
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs three checks in order: user name (new-user mode only), password length, then repeat
        /// match. The first failure shows a message and returns, so the dialog stays open; for
        /// example "abc" typed twice fails the length check.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (this.IsNewUser && this.txtUsername.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, Resources.DLG_PWD_MisUsername, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The length is counted on the untrimmed text, so four spaces are enough to pass.
            if (this.txtPassword.Text.Length < PWD_MIN_LEN)
            {
                MessageBox.Show(this, Resources.DLG_PWD_LenNewPasswordMiss, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.txtPassword.Text != this.txtPasswordRepeat.Text)
            {
                MessageBox.Show(this, Resources.DLG_PWD_Miss, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The name is trimmed here and in the check above. In change-password mode it is taken
            // from the hidden, empty box.
            this.NewUsername = this.txtUsername.Text.Trim();
            this.NewPassword = this.txtPassword.Text;
            // Needed because cmdOk has DialogResult.None; this assignment is what closes the modal
            // dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            AppSettings.ShowHelpRes(this, "HELP_Dialog_ChangePwd");
        }

        #endregion

        #region Sprache

        protected override bool UpdateLanguageUI()
        {
            this.Text = this.IsNewUser ? Resources.DLG_PWD_ADDUSER : Resources.DLG_PWD_Titel;
            this.lblUsername.Text = Resources.Logon_Username;
            this.lblPassword.Text = Resources.Logon_Password;
            this.lblPasswordRepeat.Text = Resources.Logon_Password;
            this.cmdOk.Text = this.IsNewUser ? Resources.DLG_PWD_Hinzufuegen : Resources.DLG_PWD_Aendern;
            this.cmdCancel.Text = Resources.DLG_PWD_Cancel;
            return true;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Besides building the name and password rows, this clears cmdOk's DialogResult so a
        /// failed check cannot close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUsername = new Label();
            this.txtUsername = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.lblPasswordRepeat = new Label();
            this.txtPasswordRepeat = new TextBox();
            this.SuspendLayout();
            // 
            // cmdOk / cmdHelp
            // 
            this.cmdOk.DialogResult = DialogResult.None;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            this.cmdHelp.Click += new EventHandler(this.cmdHelp_Click);
            // 
            // Benutzername (nur bei neuem Benutzer)
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(12, 15);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(150, 13);
            this.lblUsername.Visible = this.IsNewUser;
            this.txtUsername.Location = new System.Drawing.Point(170, 12);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(250, 20);
            this.txtUsername.TabIndex = 0;
            this.txtUsername.Visible = this.IsNewUser;
            // 
            // Passwort und Wiederholung
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 41);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(150, 13);
            this.txtPassword.Location = new System.Drawing.Point(170, 38);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(250, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.UseSystemPasswordChar = true;
            this.lblPasswordRepeat.AutoSize = true;
            this.lblPasswordRepeat.Location = new System.Drawing.Point(12, 67);
            this.lblPasswordRepeat.Name = "lblPasswordRepeat";
            this.lblPasswordRepeat.Size = new System.Drawing.Size(150, 13);
            this.txtPasswordRepeat.Location = new System.Drawing.Point(170, 64);
            this.txtPasswordRepeat.Name = "txtPasswordRepeat";
            this.txtPasswordRepeat.Size = new System.Drawing.Size(250, 20);
            this.txtPasswordRepeat.TabIndex = 2;
            this.txtPasswordRepeat.UseSystemPasswordChar = true;
            // 
            // ChangePasswordDialogForm
            // 
            this.ClientSize = new System.Drawing.Size(436, 130);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPasswordRepeat);
            this.Controls.Add(this.txtPasswordRepeat);
            this.Name = "ChangePasswordDialogForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
