/*
 * Asks for a proxy user name and password and shows which proxy the login is for. The constructor
 * reads the process-wide default proxy and formats its host and port into the info label. The
 * entered values stay in the internal text boxes txtUsername and txtPwd for the caller to read.
 */
using System;
using System.Net;
using System.Windows.Forms;

using ZaldeRel.Bases.UI;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Dialoge
{
    public partial class frmProxyCredential : TemplateDialogForm
    {
        public frmProxyCredential()
        {
            InitializeComponent();
            UpdateLanguageUI();

            // If the default proxy is not a WebProxy, the cast gives null. The info text is then
            // formatted with two empty strings for host and port.
            WebProxy proxy = GlobalProxySelection.Select as WebProxy;
            string proxyAddress = string.Empty;
            string proxyPort = string.Empty;

            if (proxy != null)
            {
                proxyAddress = proxy.Address.Host;
                proxyPort = proxy.Address.Port.ToString();
            }

            lblInfo.Text = String.Format(Resources.PROXY_DLG_Info, proxyAddress, proxyPort);
        }

        protected override bool UpdateLanguageUI()
        {
            Text = Resources.PROXY_DLG_Titel;
            Text = Resources.PROXY_DLG_Titel;
            lblUserName.Text = Resources.PROXY_DLG_UserName;
            lblPwd.Text = Resources.PROXY_DLG_Passwort;
            cmdCancel.Text = Resources.Cancel;
            cmdOk.Text = Resources.OK;
            return true;
        }

        #region private

        // Text Boxen mit dem Fokus alles selectieren
        private void txtXxx_Enter(object sender, EventArgs e)
        {
            ((TextBox) sender).SelectAll();
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            AppSettings.ShowHelpRes(this, "HELP_Dialog_Proxy");
        }

        #endregion
    }
}
