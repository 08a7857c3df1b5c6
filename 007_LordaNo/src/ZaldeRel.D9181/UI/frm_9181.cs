/*
 * Shows the uctrl_Para_91811 panel in a dialog for one QUAREBEXPara9181 parameter set. The
 * constructor stores the set, and Load hands it to the panel, subscribes to the panel's change
 * event and fixes the online state. The buttons first copy the panel values into the set and then
 * send it to the device or save it to a file. UpdateStatusTexte refreshes the status fields on
 * load and after each panel change. Closing asks for confirmation only while the panel reports
 * unsaved changes.
 */
using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Ini;
using System;
using System.Windows.Forms;
using ZaldeRel.D9181.Params;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Contracts;

namespace ZaldeRel.D9181.UI
{
    using Resources = ZaldeRel.Resources.Properties.Resources;
    public partial class frm_9181 : TemplateParameterEditForm
    {
        private frm_9181()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the set before Load runs; Load casts Parameter to QUAREBEXPara9181, so any other
        /// type throws there.
        /// </summary>
        public frm_9181(QUAREBEXPara9181 p9181)
        {
            InitializeComponent();

            this.Parameter = p9181;
        }

        private void frm_9181_Load(object sender, EventArgs e)
        {
            this.Text = string.Format(Resources.ParameterDialog_Text, 9181);
            this.btn_send.Text = Resources.PARACMD_Senden;
            this.btn_cancel.Text = Resources.PARACMD_Abbrechen;
            this.btn_save.Text = Resources.PARACMD_Speichern;

            this.uctrl_Para_91811.txt_Test_Empfang.Text = ((QUAREBEXPara9181)this.Parameter).TEST_Get_Read_Dev_Config;
            // Assigning Parameter makes the panel fill its inputs and reset its IsDataChanged
            // flag.
            this.uctrl_Para_91811.Parameter = this.Parameter;
            // The handler is subscribed after the panel has been filled, so the initial fill never
            // reaches UpdateStatusTexte.
            this.uctrl_Para_91811.OnValueChanged += new EventHandler<EventArgs>(uctrl_Para_91811_OnValueChanged);
            // Online state is decided once per load; a parameter without a Device counts as
            // offline.
            this.IsOnline = this.Parameter.Device != null && this.Parameter.Device.IsOnline();
            this.uctrl_Para_91811.Online = this.IsOnline;
            this.UpdateStatusTexte();
        }

        private void frm_9181_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt needs both the user setting and unsaved panel data; answering No sets
            // e.Cancel, so the dialog stays open.
            if (AppGlobal.AppUserSettings.MessageSettingsChangedP)
            {
                if(this.uctrl_Para_91811.IsDataChanged)
                {
                    if (AppGlobal.DeviceFunctions.ShowMessageBoxParameterChanged(this) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        //**********************************************************************
        void uctrl_Para_91811_OnValueChanged(object sender, EventArgs e)
        {
            this.UpdateStatusTexte();
        }
        //**********************************************************************
        private void UpdateStatusTexte()
        {
            // The send button follows only the current user's send right, not the online state.
            this.btn_send.Enabled = AppGlobal.AppProgSettings.UserCurrent.RightSend;

            if(this.IsOnline)
            {
                this.FAStatus_Online = Resources.PARA_DEVICE_Online;
            }
            else
            {
                this.FAStatus_Online = Resources.PARA_DEVICE_Offline;
            }
            // The source text comes from the parameter's current source value.
            this.FAStatus_ParameterSource = CFACRCTool.GetParameterDeviceSourceString(this.Parameter.Info_Source_Current);

            if(this.uctrl_Para_91811.IsDataChanged)
            {
                this.FAStatus_Status_Text = Resources.PARA_DATA_CHANGE;
            }
            else
            {
                this.FAStatus_Status_Text = Resources.PARA_DATA_NOCHANGE;
            }
        }
        //**********************************************************************
        private void btn_send_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the user answers Yes; the panel values are copied first, so
            // the sent set includes the edits.
            if (AppGlobal.DeviceFunctions.ShowMessageboxParameterUebertrageFrage(this) == DialogResult.Yes)
            {
                this.uctrl_Para_91811.ValuesSetToParameter();
                AppGlobal.DeviceFunctions.ParameterSendToDevice(this.Parameter);
                // Marks the panel as unchanged after the send call, so closing the dialog no
                // longer prompts.
                this.uctrl_Para_91811.IsDataChanged = false;

                // The panel removes its test page outside the Entwicklerversion, so the sent
                // configuration string is shown only there.
                if (AppGlobal.AppProgSettings.IsEntwicklerVersion)
                {
                    this.uctrl_Para_91811.txt_Test_Senden.Text = ((QUAREBEXPara9181)this.Parameter).TEST_Get_Send_Dev_Config;
                }
            }
        }
        //**********************************************************************

        private void btn_save_Click(object sender, EventArgs e)
        {
            this.uctrl_Para_91811.ValuesSetToParameter();

            // The unchanged flag is cleared only when saving returns true; a cancelled or failed
            // save keeps the closing prompt.
            if (AppGlobal.DeviceFunctions.ParameterSaveToFile(this.Parameter, this) == true)
            {
                this.uctrl_Para_91811.IsDataChanged = false;
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so Cancel also asks about unsaved changes.
            this.Close();
        }

        private void but_Help_Click(object sender, EventArgs e)
        {
            // The panel chooses the help topic from its currently selected tab.
            this.uctrl_Para_91811.CallHelp(this);
        }
    }
}
