/*
 * Edits a 9180 parameter set in a dialog. On load, the designer's placeholder control is swapped
 * for a parameter control picked by the parameter's terminal type, the control is bound to the
 * parameter, and the online state and change status are shown in the status texts. Each value
 * change in the control refreshes those texts. Send and save first copy the control's values into
 * the parameter and then clear the control's changed flag. Closing with unsaved changes asks the
 * user when the user settings request it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9180.Params;
using ZaldeRel.Contracts;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases;
using ZaldeRel.Resources.Properties;


namespace ZaldeRel.D9180.UI
{
    public partial class frm_9180 : TemplateParameterEditForm
    {


        #region Constructor

        /// <summary>
        /// Runs only the designer setup; the public constructor chains here so the controls exist
        /// before Parameter is assigned.
        /// </summary>
        private frm_9180()
        {
            InitializeComponent();
        }

        public frm_9180(QUAREBEXPara9180Base p9180)
            : this()
        {
            Parameter = p9180;
            // The MP variant gets a form 30 wider and 80 taller than the designer size.
            if (Parameter is QUAREBEXPara9180_MP)
            {
                Width += 30;
                Height += 80;
            }
        }

        #endregion

        #region Event Handlers


        private void frm_9180_Load(object sender, EventArgs e)
        {
            Text = string.Format(Resources.Properties.Resources.ParameterDialog_Text, "9180");

            btn_send.Text = Resources.Properties.Resources.PARACMD_Senden;
            btn_cancel.Text = Resources.Properties.Resources.PARACMD_Abbrechen;
            btn_save.Text = Resources.Properties.Resources.PARACMD_Speichern;
            // The designer instance is removed first; otherwise it would stay in the panel beside
            // the replacement.
            panGuiPlaceHolder.Controls.Remove(uctrl_Para_91801);
            // The cast requires Parameter to be a QUAREBEXPara9180Base, which the public
            // constructor guarantees.
            uctrl_Para_91801 = ParameterFactory9180.GetNewParameterGuiObject(((QUAREBEXPara9180Base)Parameter).BOX_Terminal_Typ);
            uctrl_Para_91801.Dock = DockStyle.Fill;
            panGuiPlaceHolder.Controls.Add(uctrl_Para_91801);
            uctrl_Para_91801.Parameter = Parameter;
            if (AppGlobal.AppProgSettings.IsEntwicklerVersion)
            {
                uctrl_Para_91801.SetTestEmpfang(((QUAREBEXPara9180Base)Parameter).TEST_Get_Read_Dev_Config);
            }
            // Hooked only after the control is built and bound, so the status texts follow each
            // later edit.
            uctrl_Para_91801.OnValueChanged += uctrl_Para_91801_OnValueChanged;
            // A parameter without a device counts as offline.
            IsOnline = Parameter.Device != null && Parameter.Device.IsOnline();
            uctrl_Para_91801.Online = IsOnline;
            UpdateStatusTexte();
        }

        void uctrl_Para_91801_OnValueChanged(object sender, EventArgs e)
        {
            UpdateStatusTexte();
        }

        private void frm_9180_FormClosing(object sender, FormClosingEventArgs e)
        {
            // wenn im Optionen-Dialog gewünscht 
            // Frage ob Änderungen gespeichert werden sollen
            if (AppGlobal.AppUserSettings.MessageSettingsChangedP && uctrl_Para_91801.IsDataChanged)
            {
                // Only a No answer keeps the form open; any other answer lets it close.
                if (AppGlobal.DeviceFunctions.ShowMessageBoxParameterChanged(this) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region Private Methoden




        /// <summary>
        /// The send button needs the user's send right and, if a device is attached, the device's
        /// send feasibility. With no device, the right alone decides.
        /// </summary>
        private void UpdateStatusTexte()
        {
            // Send Button Enabled
            btn_send.Enabled = AppGlobal.AppProgSettings.UserCurrent.RightSend;
            if (btn_send.Enabled && Parameter.Device != null)
            {
                btn_send.Enabled = Parameter.Device.IsSendFeasible;
            }
            // Online Statustext
            if (IsOnline)
            {
                FAStatus_Online = Resources.Properties.Resources.PARA_DEVICE_Online;
            }
            else
            {
                FAStatus_Online = Resources.Properties.Resources.PARA_DEVICE_Offline;
            }
            // Parameter Quelle 
            FAStatus_ParameterSource = CFACRCTool.GetParameterDeviceSourceString(Parameter.Info_Source_Current);

            // Parameter Gerätestatus
            if (uctrl_Para_91801.IsDataChanged)
            {
                FAStatus_Status_Text = Resources.Properties.Resources.PARA_DATA_CHANGE;
            }
            else
            {
                FAStatus_Status_Text = Resources.Properties.Resources.PARA_DATA_NOCHANGE;
            }


        }


        #endregion

        #region Schalter

        private void btn_send_Click(object sender, EventArgs e)
        {
            if (AppGlobal.DeviceFunctions.ShowMessageboxParameterUebertrageFrage(this) == DialogResult.Yes)
            {
                // The edits are copied into the parameter first, so the send uses the current
                // values.
                uctrl_Para_91801.ValuesSetToParameter();
                AppGlobal.DeviceFunctions.ParameterSendToDevice(Parameter);
                // Cleared once the user has confirmed and the send call has returned, so closing
                // no longer prompts.
                uctrl_Para_91801.IsDataChanged = false;
                if (AppGlobal.AppProgSettings.IsEntwicklerVersion)
                {
                    uctrl_Para_91801.SetTestSend(((QUAREBEXPara9180Base)Parameter).TEST_Get_Send_Dev_Config);
                }
            }
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            uctrl_Para_91801.ValuesSetToParameter();
            // If saving to file returns false, the flag stays set and the close prompt still
            // appears.
            if (AppGlobal.DeviceFunctions.ParameterSaveToFile(Parameter, this))
            {
                uctrl_Para_91801.IsDataChanged = false;
            }
        }



        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void but_Help_Click(object sender, EventArgs e)
        {
            // Help is handed to the type-specific control chosen at load.
            uctrl_Para_91801.CallHelp(this);
        }

        #endregion

    }
}
