/*
 * Lets the user choose one device from a list the caller passes in. The list objects are added
 * directly as combo box items. The first device's icon is shown next to the list. The designer
 * disables OK, and the selection-change handler enables it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.UI;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Dialoge
{
    public partial class frmSelectDeviceForDownload : TemplateDialogForm
    {
        private readonly List<QUAREBEXDeviceBase> _deviceList;

        public frmSelectDeviceForDownload(List<QUAREBEXDeviceBase> deviceList)
        {
            InitializeComponent();

            UpdateLanguageUI();

            _deviceList = deviceList;
            ShowDevicese();
        }

        protected override bool UpdateLanguageUI()
        {
            Text = Resources.SELECT_DEVICE_Titel;

            gb_DeviceList.Text = Resources.SELECT_DEVICE_GroupeBox;
            cmdCancel.Text = Resources.Cancel;
            cmdOk.Text = Resources.OK;
            return true;
        }

        private void ShowDevicese()
        {
            cbo_List.Items.Clear();
            cbo_List.Items.AddRange(_deviceList.ToArray());
            // Selecting index 0 gives a default choice. With an empty list, nothing is selected,
            // no icon is set and OK stays disabled.
            if (cbo_List.Items.Count > 0) cbo_List.SelectedIndex = 0;

            // The icon always comes from the first device and is not updated when the user picks
            // another entry.
            if (_deviceList.Count > 0) pic_DeviceIcon.Image = _deviceList[0].GetIcon();
        }

        #region private

        private void cbo_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmdOk.Enabled = true;
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            AppSettings.ShowHelpRes(this, "HELP_Dialog_SelectDeviceForDownload");
        }

        #endregion
    }
}
