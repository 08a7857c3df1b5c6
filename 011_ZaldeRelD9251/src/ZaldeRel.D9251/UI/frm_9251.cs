/*
 * Dialog for viewing and editing 9251 device parameters, which shows one of two parameter
 * controls, chosen by whether the device has a PotiDms. The public constructor picks that control
 * and stores it in ActiveUserControl. Every later handler works through ActiveUserControl, so it
 * must be set before the form loads. Load hands the parameter and online state to the control.
 * Send, save and print each validate the input, copy the control's values into the parameter and
 * then pass it to DeviceFunctions. Closing asks for confirmation while changes are unsaved.
 */
using System;
using System.Windows.Forms;
using static ZaldeRel.Bases.AppGlobal;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9251.Communication;
using ZaldeRel.D9251.Params;
using Resources = ZaldeRel.Resources.Properties.Resources;

namespace ZaldeRel.D9251.UI
{
    using Resources = ZaldeRel.Resources.Properties.Resources;
    /// <summary>
    /// Parameteranzeige für die 9251
    /// </summary>
    public partial class frm_9251 : TemplateParameterEditForm
    {
        /// <summary>
        /// Chains to the private constructor first, so the designer controls exist before one of
        /// them is hidden below.
        /// </summary>
        public frm_9251(QUAREBEXPara9251 p9251) : this()
        {
            Parameter = p9251;

            // With a PotiDms the second control is used, otherwise the first. Both controls sit at
            // the same location, so exactly one must stay visible.
            if (((QUAREBEXPara9251) Parameter).DeviceWithPotiDms)
            {
                uctrl_Para_9251.Visible = false;
                ActiveUserControl = uctrl_Para_9251_2_PotiDms1;
            }
            else
            {
                uctrl_Para_9251_2_PotiDms1.Visible = false;
                ActiveUserControl = uctrl_Para_9251;
            }
        }

        /// <summary>
        /// The control that holds the parameter for this dialog; it stays null when only the
        /// private constructor runs.
        /// </summary>
        private ParameterControl ActiveUserControl;

        //----------------------------------------------------------------------------------------
        /// <summary>
        /// Konstruktor
        /// </summary>
        private frm_9251()
        {
            // Creates the two parameter controls and the print button, and wires up the Load,
            // Shown and FormClosing events.
            InitializeComponent();
        }


        //----------------------------------------------------------------------------------------
        //
        //                                 E R E I G N I S S E
        //
        //----------------------------------------------------------------------------------------
        #region ERGEIGNISSE

        //----------------------------------------------------------------------------------------
        /// <summary>
        /// Ereignisbehandlung für das Laden des Formulars
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_9251_Load(object sender, EventArgs e)
        {
            // The device number 9251 is inserted into the localized title pattern.
            Text = string.Format(Resources.ParameterDialog_Text, 9251);

            // Caption Buttons
            btn_send.Text = Resources.PARACMD_Senden;
            btn_cancel.Text = Resources.PARACMD_Abbrechen;
            btn_save.Text = Resources.PARACMD_Speichern;
            cmdPrint.Text = Resources.PrintParameter;

            // DeviceParameter zuweisen
            IsOnline = Parameter.Device != null && Parameter.Device.IsOnline();

            // Online is derived just above: true only when the parameter has a device and that
            // device reports itself online.
            ActiveUserControl.Online = IsOnline;
            ActiveUserControl.Parameter = Parameter;
            // Clears the change flag after the parameter is assigned, so closing right away does
            // not trigger the unsaved-changes prompt.
            ActiveUserControl.IsDataChanged = false;
            ActiveUserControl.OnValueChanged += uctrl_Para_9251_OnValueChanged;
        }

        /// <summary>
        /// Ereignisbehandlung für das Form, wenn es das erste mal geladen wird
        /// hier keine Daten aus der Datei laden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_9251_Shown(object sender, EventArgs e)
        {
            // Fills the status texts once the dialog is visible; later they are refreshed on each
            // value change.
            UpdateStatusTexte();

            // Only when online with a nonzero hardware error code is the code translated to text
            // and shown as a warning.
            if (IsOnline && ((QUAREBEXPara9251) Parameter).HwError != 0)
            {
                var api = new API9251();
                string sError = api.GetHardwareErrorDescription(((QUAREBEXPara9251) Parameter).HwError);

                MessageBox.Show(
                    string.Format("{0}: \n\n{1}", Resources.DeviceErrorMessage, sError),
                    Resources.DeviceErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void frm_9251_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when the user setting asks for it and the active control has
            // unsaved changes; the cancel button's Close also passes through here.
            if (AppUserSettings.MessageSettingsChangedP && ActiveUserControl.IsDataChanged)
            {
                // Answering No cancels closing and keeps the dialog open.
                if (DeviceFunctions.ShowMessageBoxParameterChanged(this) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void uctrl_Para_9251_OnValueChanged(object sender, EventArgs e)
        {
            UpdateStatusTexte();
        }

        private void UpdateStatusTexte()
        {
            // The send button follows the current user's send right, not the online state.
            btn_send.Enabled = AppProgSettings.UserCurrent.RightSend;

            if (IsOnline)
                FAStatus_Online = Resources.PARA_DEVICE_Online;
            else
                FAStatus_Online = Resources.PARA_DEVICE_Offline;

            FAStatus_ParameterSource = CFACRCTool.GetParameterDeviceSourceString(Parameter.Info_Source_Current);

            // Status shows whether the active control holds values that were changed but not yet
            // sent or saved.
            if (ActiveUserControl.IsDataChanged)
                FAStatus_Status_Text = Resources.PARA_DATA_CHANGE;
            else
                FAStatus_Status_Text = Resources.PARA_DATA_NOCHANGE;
        }


        /// <summary>
        /// Anything other than the first control is treated as the PotiDms control; the two helpers
        /// below use the same choice.
        /// </summary>
        private QUAREBEXPara9251 GetActiveParameter()
        {
            if (ActiveUserControl.Equals(uctrl_Para_9251))
            {
                return ((uctrl_Para_9251_1)ActiveUserControl)._Parameter;
            }
            else
            {
                return ((uctrl_Para_9251_2_PotiDms)ActiveUserControl)._Parameter;
            }
        }

        private bool CheckParameter(bool showMessage)
        {
            if (ActiveUserControl.Equals(uctrl_Para_9251))
            {
                return ((uctrl_Para_9251_1)ActiveUserControl).CheckParameter(showMessage);
            }
            else
            {
                return ((uctrl_Para_9251_2_PotiDms)ActiveUserControl).CheckParameter(showMessage);
            }
        }
        
        private bool ValuesSetToParameter()
        {
            if (ActiveUserControl.Equals(uctrl_Para_9251))
            {
                return ((uctrl_Para_9251_1)ActiveUserControl).ValuesSetToParameter();
            }
            else
            {
                return ((uctrl_Para_9251_2_PotiDms)ActiveUserControl).ValuesSetToParameter();
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            if (!CheckParameter(true))
            {
                return;
            }
            
            if (DeviceFunctions.ShowMessageboxParameterUebertrageFrage(this) == DialogResult.Yes)
            {
                // Values are copied into the parameter before sending, so the device gets the
                // edited values.
                ActiveUserControl.ValuesSetToParameter();
                DeviceFunctions.ParameterSendToDevice(GetActiveParameter());
                // After a send the dialog counts as unchanged, so closing will not prompt.
                ActiveUserControl.IsDataChanged = false;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!CheckParameter(true))
            {
                return;
            }

            ValuesSetToParameter();
            
            // The change flag is cleared only if the file save reports success.
            if (DeviceFunctions.ParameterSaveToFile(GetActiveParameter(), this))
            {
                ActiveUserControl.IsDataChanged = false;
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void but_Help_Click(object sender, EventArgs e)
        {
            // Help is delegated to the active control.
            ActiveUserControl.CallHelp(this);
        }

        /// <summary>
        /// The print button is hidden by the designer, so this runs only if it is made visible
        /// elsewhere; it validates and copies values just like save.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            if (!CheckParameter(true))
            {
                return;
            }

            ValuesSetToParameter();

            DeviceFunctions.PrintDeviceParameter(this, GetActiveParameter());
        }
        #endregion
    }
}
