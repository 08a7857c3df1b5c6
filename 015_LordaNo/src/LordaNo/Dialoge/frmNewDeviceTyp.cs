/*
 * Lets the user pick a device type from a sorted combo box and stores the chosen text in the user
 * settings when OK is clicked. Which device types appear depends on the licences. Both
 * constructors disable OK first. They then fill the list through ValuesSetToDialog and set the
 * captions through UpdateLanguageUI, all inside one BeginInit/EndInit pair. Only the constructor
 * that takes a port type marks the dialog as adding a new device. In that case ValuesSetToDialog
 * enables OK as soon as the list has entries. Otherwise OK stays off until the selection changes.
 */
using System;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.License;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Dialoge
{
    public partial class frmNewDeviceTyp : TemplateDialogForm
    {
        /// <summary>
        /// Set to true only by the port-type constructor. ValuesSetToDialog reads it to decide
        /// whether OK is enabled right after filling the list.
        /// </summary>
        private readonly bool IsAddNewDevice;
        private readonly EFAComEnumsTyp PortTyp;

        public frmNewDeviceTyp(EFAComEnumsTyp PortTyp)
        {
            this.PortTyp = PortTyp;
            // This must be assigned before ValuesSetToDialog runs, because that method reads the
            // flag to enable OK.
            IsAddNewDevice = true;
            InitializeComponent();

            BeginInit();
            // OK starts disabled. Later, either ValuesSetToDialog in the add-device case or
            // cbo_Typ_SelectedIndexChanged turns it on.
            cmdOk.Enabled = false;
            ValuesSetToDialog();
            UpdateLanguageUI();
            EndInit();
        }

        /// <summary>
        /// IsAddNewDevice stays false here, so OK remains disabled until a SelectedIndexChanged
        /// event reaches cbo_Typ_SelectedIndexChanged.
        /// </summary>
        public frmNewDeviceTyp()
        {
            InitializeComponent();

            BeginInit();
            cmdOk.Enabled = false;
            ValuesSetToDialog();
            UpdateLanguageUI();
            EndInit();
        }

        protected override bool ValuesSetToDialog()
        {
            // A device family counts as licensed for any licence state other than NoLicens. The
            // 9181 entry is added as a fixed string, while the other entries come from resources.
            if (AppSettings.App.Licens.GetLicens(EFASupportetDevice91xx.D9181).License !=
                EFALicensState.NoLicens)
                SelectedTypComboBox.Items.Add("9181");

            if (AppSettings.App.Licens.GetLicens(EFASupportetDevice91xx.D9180).License !=
                EFALicensState.NoLicens)
            {
                SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9180_B8);
                SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9180_B9);
                SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9180_BA);
                SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9180_BB);
                SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9180_BM);
                SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9180_MP);
            }

            if (AppSettings.App.Licens.GetLicens(EFASupportetDevice91xx.D9163).License !=
                EFALicensState.NoLicens)
            {
                SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9163K1);
                SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9163K2);
            }

            // allways possible devices
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9205_V001);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9205_V002);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp8661_Einkanal);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp8661_Mehrkanal);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp8661_Einkanal_Mehrbereich);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp8661_Mehrkanal_Mehrbereich);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9206);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9206PT100);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp8625);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp8630);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp8631);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp8655);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp8656);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9250);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9251);
            SelectedTypComboBox.Items.Add(Resources.DialogNewDeviceTyp9251PotiDms);


            // sort list
            SelectedTypComboBox.Sorted = true;

            // select last used device
            if (AppSettings.User.LastManDevice.Length > 0) SelectedTypComboBox.SetText = AppSettings.User.LastManDevice;

            // The unconditional entries above put sixteen items in the list whatever the licences
            // are, so in the add-device case OK ends up enabled here.
            if (IsAddNewDevice)
            {
                if (SelectedTypComboBox.Items.Count == 0) cmdOk.Enabled = false;
                else cmdOk.Enabled = true;
            }

            return true;
        }

        protected override bool ValuesSetToParameter()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override bool ValuesChanged()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override bool UpdateLanguageUI()
        {
            Text = Resources.DialogNewDeviceTitel;
            lblTyp.Text = Resources.DialogNewDeviceTyp;
            cmdCancel.Text = Resources.Cancel;
            cmdOk.Text = Resources.OK;
            return true;
        }

        #region private

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            AppSettings.ShowHelpRes(this, "HELP_Dialog_AddDevice");
        }

        private void cbo_Typ_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change enables OK, and nothing in this class disables it again
            // afterwards.
            cmdOk.Enabled = true;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // ValuesSetToDialog writes this saved text back into the combo box the next time the
            // dialog is built, but only if the text is not empty.
            AppSettings.User.LastManDevice = SelectedTypComboBox.Text;
        }

        private void frmNewDeviceTyp_Load(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
