/*
 * Notice dialog whose label shows the given message, then an empty line, then the device text. The
 * caption becomes the window title, and the OK button is also the Enter-key default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas
{
    /// <summary>
    /// Hinweis auf Geräte der Liste, die keinen Messbetrieb unterstützen
    /// </summary>
    public class frmInfoNotSupportedMeasDevices : Form
    {
        #region Felder

        private Label lblText;
        private Button cmdOk;

        #endregion

        #region Konstruktor

        public frmInfoNotSupportedMeasDevices(string text, string caption, string devices)
        {
            InitializeComponent();
            Text = caption;
            lblText.Text = string.Format("{0}{1}{1}{2}", text, Environment.NewLine, devices);
        }

        private void InitializeComponent()
        {
            this.lblText = new Label();
            this.cmdOk = new Button();
            this.SuspendLayout();
            this.lblText.Location = new Point(12, 12);
            this.lblText.Size = new Size(400, 90);
            this.cmdOk.Location = new Point(337, 108);
            this.cmdOk.Text = Resources.OK;
            this.cmdOk.DialogResult = DialogResult.OK;
            this.AcceptButton = this.cmdOk;
            this.ClientSize = new Size(424, 142);
            this.Controls.AddRange(new Control[] { this.lblText, this.cmdOk });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmInfoNotSupportedMeasDevices";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
