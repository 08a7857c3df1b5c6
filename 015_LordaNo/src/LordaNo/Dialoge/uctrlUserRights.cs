/*
 * Shows ten rights of one user as checkboxes and writes the whole set back into that user object
 * whenever any box changes. The User setter loads the boxes between BeginInit and EndInit, so the
 * change events raised while loading do not write back. A null user disables the control and
 * clears every box. The user is edited in place, so each click is visible at once to whoever holds
 * the same object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Dialoge
{
    /// <summary>
    /// Zeigt die Rechte eines Benutzers als Checkboxen; jede Änderung wird sofort in den Benutzer geschrieben
    /// </summary>
    public class uctrlUserRights : BaseControl, ISupportInitialize
    {
        #region Felder

        /// <summary>
        /// The edited user object; changes are written into it directly, and nothing keeps an undo
        /// copy.
        /// </summary>
        private QUAREBEXUser _user;
        /// <summary>
        /// False only while User loads the boxes; it starts true so that clicks by the user are
        /// written through.
        /// </summary>
        private bool _IsInitialized = true;

        private CheckBox chkRightsSettings;
        private CheckBox chkRightsSend;
        private CheckBox chkRightsUpload;
        private CheckBox chkRightsDeviceList;
        private CheckBox chkRightsMeasDefault;
        private CheckBox chkRightsMeasChanel;
        private CheckBox chkRightsMeasTrigger;
        private CheckBox chkRightsMeasDoku;
        private CheckBox chkRightsMathLogic;
        private CheckBox chkRightsTerminal;

        #endregion

        #region Konstruktor

        public uctrlUserRights()
        {
            InitializeComponent();
            UpdateLanguageUI();
            // Starts the control disabled with all boxes cleared.
            this.User = null;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Der Benutzer, dessen Rechte angezeigt und geändert werden (null: alle Checkboxen gesperrt)
        /// </summary>
        public QUAREBEXUser User
        {
            get { return this._user; }
            set
            {
                this._user = value;
                // Each Checked assignment below raises chkRights_CheckedChanged, which copies all
                // ten boxes. Without this guard, a user with RightSend true would lose it: setting
                // the first box would copy the still-unchecked send box from the previous user
                // into RightSend before that box was loaded.
                this.BeginInit();
                // A disabled control blocks clicks while there is no user to write to.
                this.Enabled = (value != null);
                this.chkRightsSettings.Checked = value != null && value.RightAppSettings;
                this.chkRightsSend.Checked = value != null && value.RightSend;
                this.chkRightsUpload.Checked = value != null && value.RightUpload;
                this.chkRightsDeviceList.Checked = value != null && value.RightChangeDevicelist;
                this.chkRightsMeasDefault.Checked = value != null && value.RightMeasConfigDefault;
                this.chkRightsMeasChanel.Checked = value != null && value.RightMeasConfigChanel;
                this.chkRightsMeasTrigger.Checked = value != null && value.RightMeasConfigTrigger;
                this.chkRightsMeasDoku.Checked = value != null && value.RightMeasConfigDocu;
                this.chkRightsMathLogic.Checked = value != null && value.RightMeasConfigMathLogic;
                this.chkRightsTerminal.Checked = value != null && value.RightTestterminal;
                this.EndInit();
            }
        }

        #endregion

        #region ISupportInitialize

        public void BeginInit()
        {
            this._IsInitialized = false;
        }

        public void EndInit()
        {
            this._IsInitialized = true;
        }

        #endregion

        #region Events

        private void chkRights_CheckedChanged(object sender, EventArgs e)
        {
            // Skips the write while the setter is loading boxes and when no user is set.
            if (!this._IsInitialized || this._user == null)
                return;

            // All ten rights are copied rather than only the sender's, which lets one handler
            // serve every box.
            this._user.RightAppSettings = this.chkRightsSettings.Checked;
            this._user.RightSend = this.chkRightsSend.Checked;
            this._user.RightUpload = this.chkRightsUpload.Checked;
            this._user.RightChangeDevicelist = this.chkRightsDeviceList.Checked;
            this._user.RightMeasConfigDefault = this.chkRightsMeasDefault.Checked;
            this._user.RightMeasConfigChanel = this.chkRightsMeasChanel.Checked;
            this._user.RightMeasConfigTrigger = this.chkRightsMeasTrigger.Checked;
            this._user.RightMeasConfigDocu = this.chkRightsMeasDoku.Checked;
            this._user.RightMeasConfigMathLogic = this.chkRightsMathLogic.Checked;
            this._user.RightTestterminal = this.chkRightsTerminal.Checked;
        }

        #endregion

        #region Sprache

        /// <summary>
        /// Only the checkbox captions are set here; their order and positions come from
        /// InitializeComponent.
        /// </summary>
        private void UpdateLanguageUI()
        {
            this.chkRightsSettings.Text = Resources.RIGHTS_chkRightsSettings;
            this.chkRightsSend.Text = Resources.RIGHTS_chkRightsSend;
            this.chkRightsUpload.Text = Resources.RIGHTS_chkRightsUpload;
            this.chkRightsDeviceList.Text = Resources.RIGHTS_chkRightsDeviceList;
            this.chkRightsMeasDefault.Text = Resources.RIGHTS_chkRightsMeasDefault;
            this.chkRightsMeasChanel.Text = Resources.RIGHTS_chkRightsMeasChanel;
            this.chkRightsMeasTrigger.Text = Resources.RIGHTS_chkRightsMeasTrigger;
            this.chkRightsMeasDoku.Text = Resources.RIGHTS_chkRightsMeasDoku;
            this.chkRightsMathLogic.Text = Resources.RIGHTS_chkRightsMathLogic;
            this.chkRightsTerminal.Text = Resources.RIGHTS_chkRightsTerminal;
        }

        #endregion

        #region Designer

        /// <summary>
        /// The arrays alle and namen are paired by index. Box i is placed at y = 3 + i*20 (index 9
        /// at y 183) and gets tab index i. A new right needs an entry in both arrays at the same
        /// position, plus lines in the User setter, the handler and UpdateLanguageUI.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkRightsSettings = new CheckBox();
            this.chkRightsSend = new CheckBox();
            this.chkRightsUpload = new CheckBox();
            this.chkRightsDeviceList = new CheckBox();
            this.chkRightsMeasDefault = new CheckBox();
            this.chkRightsMeasChanel = new CheckBox();
            this.chkRightsMeasTrigger = new CheckBox();
            this.chkRightsMeasDoku = new CheckBox();
            this.chkRightsMathLogic = new CheckBox();
            this.chkRightsTerminal = new CheckBox();
            this.SuspendLayout();

            CheckBox[] alle = new CheckBox[] { this.chkRightsSettings, this.chkRightsSend, this.chkRightsUpload,
                this.chkRightsDeviceList, this.chkRightsMeasDefault, this.chkRightsMeasChanel, this.chkRightsMeasTrigger,
                this.chkRightsMeasDoku, this.chkRightsMathLogic, this.chkRightsTerminal };
            string[] namen = new string[] { "chkRightsSettings", "chkRightsSend", "chkRightsUpload", "chkRightsDeviceList",
                "chkRightsMeasDefault", "chkRightsMeasChanel", "chkRightsMeasTrigger", "chkRightsMeasDoku",
                "chkRightsMathLogic", "chkRightsTerminal" };
            for (int i = 0; i < alle.Length; i++)
            {
                alle[i].Location = new System.Drawing.Point(6, 3 + i * 20);
                alle[i].Name = namen[i];
                alle[i].Size = new System.Drawing.Size(165, 18);
                alle[i].TabIndex = i;
                alle[i].UseVisualStyleBackColor = true;
                alle[i].CheckedChanged += new EventHandler(this.chkRights_CheckedChanged);
                this.Controls.Add(alle[i]);
            }

            this.Name = "uctrlUserRights";
            this.Size = new System.Drawing.Size(177, 206);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
