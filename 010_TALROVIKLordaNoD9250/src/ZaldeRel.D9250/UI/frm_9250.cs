/*
 * Hosts an editor control for a 9250 parameter set in a dialog, with send, save, print, help and
 * cancel buttons. The public constructor stores the parameter. Load labels the buttons from
 * resources, works out the online state and hands the parameter and online flag to the control.
 * Status texts refresh when the dialog is shown and after each value change in the control. Send,
 * save and print each validate through the control and copy its values into the parameter before
 * calling the shared device functions.
 */
using System;
using System.Windows.Forms;
using static ZaldeRel.Bases.AppGlobal;
using ZaldeRel.Bases;
using ZaldeRel.D9250.Communication;
using ZaldeRel.D9250.Params;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;

namespace ZaldeRel.D9250.UI
{
   public partial class frm_9250 : TemplateParameterEditForm
   {
       #region Konstruktoren

      /// <summary>
      /// Parameterloser Konstruktor (für den Designer)
      /// </summary>
      private frm_9250()
      {
					InitializeComponent();
			}

      public frm_9250(QUAREBEXPara9250 p9250)
         : this()
      {
          // Must be set before Load, which reads Parameter.Device and passes Parameter to the
          // control.
          Parameter = p9250;
      }

      #endregion

      #region Load - Events

      private void frm_9250_Load(object sender, EventArgs e)
      {
          Text = String.Format(Resources.Properties.Resources.ParameterDialog_Text, 9250);

          btn_send.Text = Resources.Properties.Resources.PARACMD_Senden;
          btn_cancel.Text = Resources.Properties.Resources.PARACMD_Abbrechen;
          btn_save.Text = Resources.Properties.Resources.PARACMD_Speichern;
          cmdPrint.Text = Resources.Properties.Resources.PrintParameter;

          // A null device counts as offline, and IsOnline() is called only when a device exists.
          IsOnline = Parameter.Device != null && Parameter.Device.IsOnline();

          uctrl_Para_9250.Online = IsOnline;
          uctrl_Para_9250.Parameter = Parameter;
          // Cleared after the control receives the parameter, so the dialog starts in the
          // unchanged state.
          uctrl_Para_9250.IsDataChanged = false;
          uctrl_Para_9250.OnValueChanged += uctrl_Para_9250_OnValueChanged;
      }

      private void Frm_9250_Shown(object sender, EventArgs e)
      {
          // Anzeige der Statustexte
         UpdateStatusTexte();

         // The warning appears only when online and the hardware error code is nonzero; offline,
         // the code is ignored.
         if (IsOnline && ((QUAREBEXPara9250)Parameter).HwError != 0)
         {
             API9250 Api = new API9250();
             string hwMessage = Api.GetHardwareErrorDescription(((QUAREBEXPara9250)Parameter).HwError);

             MessageBox.Show(String.Format("{0}: \n\n{1}", Resources.Properties.Resources.DeviceErrorMessage,hwMessage),
                 Resources.Properties.Resources.DeviceErrorTitle,
                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }

       #endregion
      
      #region Form-Events

      private void frm_9250_FormClosing(object sender, FormClosingEventArgs e)
      {
         // Beim Beenden prüfen, ob geänderte Parameter verworfen werden sollen
         if (AppGlobal.AppUserSettings.MessageSettingsChangedP)
         {
            // Closing is cancelled only when the setting is on, data has changed and the prompt
            // returns No; any other answer closes the form and drops the edits.
            if (uctrl_Para_9250.IsDataChanged && AppGlobal.DeviceFunctions.ShowMessageBoxParameterChanged(this) == DialogResult.No) 
            {
               e.Cancel = true;
            }
         }
      }

      private void uctrl_Para_9250_OnValueChanged(object sender, EventArgs e)
      {
         UpdateStatusTexte();
      }

      #endregion
      
      #region Button-Events
      
      private void btn_send_Click(object sender, EventArgs e)
      {
         // Validation must pass before anything is copied or sent; on failure the click does
         // nothing more.
         if (!uctrl_Para_9250.CheckParameter(true))
             return;

         if (AppGlobal.DeviceFunctions.ShowMessageboxParameterUebertrageFrage(this) == DialogResult.Yes)
         {
            // Values are copied into the parameter only after the user confirms, so declining
            // leaves the parameter untouched.
            uctrl_Para_9250.ValuesSetToParameter();
            AppGlobal.DeviceFunctions.ParameterSendToDevice(uctrl_Para_9250._Parameter);
            uctrl_Para_9250.IsDataChanged = false;
         }
      }

      private void btn_save_Click(object sender, EventArgs e)
      {
        if (!uctrl_Para_9250.CheckParameter(true))
            return;

        uctrl_Para_9250.ValuesSetToParameter();
        // The changed flag is cleared only when saving reports success, so a failed or cancelled
        // save keeps it set.
        if (AppGlobal.DeviceFunctions.ParameterSaveToFile(uctrl_Para_9250._Parameter, this))
            uctrl_Para_9250.IsDataChanged = false;
      }

      private void btn_cancel_Click(object sender, EventArgs e)
      {
         Close();
      }

      private void but_Help_Click(object sender, EventArgs e)
      {
          uctrl_Para_9250.CallHelp(this);
      }
     
      #endregion
      
      #region Methoden

      private void UpdateStatusTexte()
      {
          // Status des Senden-Buttons
          btn_send.Enabled = AppGlobal.AppProgSettings.UserCurrent.RightSend; 
 
          // Online/Offline
          if (IsOnline)
              FAStatus_Online = Resources.Properties.Resources.PARA_DEVICE_Online;
          else
              FAStatus_Online = Resources.Properties.Resources.PARA_DEVICE_Offline;
          // Quelle
          FAStatus_ParameterSource = CFACRCTool.GetParameterDeviceSourceString(Parameter.Info_Source_Current);
          // Geändert
          if (uctrl_Para_9250.IsDataChanged)
              FAStatus_Status_Text = Resources.Properties.Resources.PARA_DATA_CHANGE;
          else
              FAStatus_Status_Text = Resources.Properties.Resources.PARA_DATA_NOCHANGE;
      }

     #endregion

      private void cmdPrint_Click(object sender, EventArgs e)
      {
          if (!uctrl_Para_9250.CheckParameter(true))
              return;

          // Printing validates and copies like saving but leaves the changed flag as it is.
          uctrl_Para_9250.ValuesSetToParameter();

          AppGlobal.DeviceFunctions.PrintDeviceParameter(this, uctrl_Para_9250._Parameter );

      }
   }
}
