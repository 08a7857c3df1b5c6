/*
 * A modal dialog checks a typed password against one passed in by the caller. A match sets the
 * dialog result to OK. On a mismatch the user is asked whether to try again: Yes keeps the dialog
 * open with the entry selected, and No sets the result to Cancel. The OK button is enabled only
 * while the text box holds text, and captions come from resources.
 */
using System;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;

using ZaldeRel.Resources.Properties;


namespace LordaNo.Dialoge
{
    public partial class frmInputPassword : TemplateDialogForm
    {
        /// <summary>
        /// Compared by exact, case-sensitive string equality against the text box contents.
        /// </summary>
        private string _passwortToCheck;

        private frmInputPassword()
        {
            InitializeComponent();
            UpdateLanguageUI();
        }

        public frmInputPassword(string passwortToCheck):this()
        {
            _passwortToCheck = passwortToCheck;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            DialogResult retCheckPasswort = CheckPasswort();
            // Retry is filtered out here, so the form's result stays unset and the dialog remains
            // open for another attempt.
            if (retCheckPasswort == DialogResult.OK || retCheckPasswort == DialogResult.Cancel)
                this.DialogResult = retCheckPasswort;
        }

        private DialogResult CheckPasswort()
        {
            if (tbPasswort.Text == _passwortToCheck)
                return DialogResult.OK;
            else
            {
                DialogResult retShowMessage = MessageBox.Show(Resources.PWD_ServiceWrongPasswordText,
                    Resources.PWD_ServiceWrongPasswordCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (retShowMessage == DialogResult.Yes)
                {
                    // Focusing and selecting the wrong entry lets the next keystrokes replace it
                    // outright.
                    tbPasswort.Focus();
                    tbPasswort.SelectAll();
                    return DialogResult.Retry;
                }
                else
                {
                    return DialogResult.Cancel;
                }
            } 
        }

        protected override bool UpdateLanguageUI()
        {
            this.Text = Resources.PWD_lblPasswordServicecaption;
            cmdCancel.Text = Resources.PWD_cmdCancel;
            cmdOk.Text = Resources.PWD_cmdOk;
            lblPasswortHinweis.Text = Resources.PWD_lblPasswordServiceText;
            return true;
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            AppSettings.ShowHelpRes(this, "HELP_Dialog_ServicePassword");
        }

        private void tbPasswort_TextChanged(object sender, EventArgs e)
        {
            // Disabling OK on empty text keeps an empty entry from being checked.
            if (!string.IsNullOrEmpty(tbPasswort.Text))
                cmdOk.Enabled = true;
            else
                cmdOk.Enabled = false;
        }

        private void frmInputPassword_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();
        }
    }
}
