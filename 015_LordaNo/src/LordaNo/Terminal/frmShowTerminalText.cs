/*
 * Modal dialog that shows one text read-only in a resizable, scrollable multiline box, with only
 * the OK button of TemplateDialogForm visible.
 */
using System.Windows.Forms;

using ZaldeRel.Bases.UI;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Terminal
{
    /// <summary>
    /// Zeigt den vollständigen Text einer Terminalzeile (Doppelklick in der Terminal- oder Debugliste)
    /// </summary>
    public class frmShowTerminalText : TemplateDialogForm
    {
        private TextBox txtText;

        /// <summary>
        /// The parameter Text hides Form.Text in this constructor; the window title is set through
        /// base.Text in UpdateLanguageUI.
        /// </summary>
        public frmShowTerminalText(string Text)
        {
            InitializeComponent();
            this.txtText.Text = Text;
            UpdateLanguageUI();
        }

        protected override bool UpdateLanguageUI()
        {
            base.Text = Resources.TERM_clhTermData;
            this.cmdOk.Text = Resources.OK;
            return true;
        }

        #region Designer

        private void InitializeComponent()
        {
            this.txtText = new TextBox();
            this.SuspendLayout();
            // 
            // txtText
            // 
            this.txtText.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtText.Location = new System.Drawing.Point(12, 12);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.ReadOnly = true;
            this.txtText.ScrollBars = ScrollBars.Both;
            this.txtText.Size = new System.Drawing.Size(512, 150);
            this.txtText.TabIndex = 0;
            // 
            // Abbrechen und Hilfe werden nicht gebraucht
            // 
            this.cmdCancel.Visible = false;
            this.cmdHelp.Visible = false;
            // 
            // frmShowTerminalText
            // 
            this.ClientSize = new System.Drawing.Size(536, 207);
            this.Controls.Add(this.txtText);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "frmShowTerminalText";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
