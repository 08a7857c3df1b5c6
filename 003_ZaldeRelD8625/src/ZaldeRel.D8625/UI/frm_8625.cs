/*
 * Dialog that edits one device parameter object through the embedded parameter control and lets
 * the user save it to a file, send it to the device or print it. The constructor gives the control
 * the same object the form holds, and Load sets captions, online state and status texts. Save and
 * send first validate the control's inputs and then copy its values back into the parameter before
 * handing it to AppGlobal.DeviceFunctions. The control's IsDataChanged flag drives the status text
 * and the prompt shown on closing.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Resources.Properties;
using ZaldeRel.D8625.Params;

namespace ZaldeRel.D8625.UI;
using Resources = ZaldeRel.Resources.Properties.Resources;

public partial class frm_8625 : TemplateParameterEditForm
{
    public frm_8625()
    {
        InitializeComponent();
    }
    public frm_8625(QUAREBEXPara8625 p8625):this()
    {
        Parameter = p8625;
        // The control works on the same parameter object, so ValuesSetToParameter writes straight
        // into what save, send and print use.
        uctrl_Para_86251.Parameter = Parameter;
    }

    private void btn_cancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void frm_8625_Load(object sender, EventArgs e)
    {
        string devicetype;

        // Without a parameter the caption falls back to "8625" as the device type.
        devicetype = Parameter is not null ? ((QUAREBEXPara8625)Parameter).DEVICETYP : "8625";
        Text = string.Format(Resources.ParameterDialog_Text,devicetype);

        btn_send.Text = Resources.PARACMD_Senden;
        btn_cancel.Text = Resources.PARACMD_Abbrechen;
        btn_save.Text = Resources.PARACMD_Speichern;
        cmdPrint.Text = Resources.PrintParameter;

        // The online state is read once at load and passed on to the control, which receives it
        // through its Online property.
        IsOnline = Parameter.Device is not null && Parameter.Device.IsOnline();
        uctrl_Para_86251.Online = IsOnline;
        UpdateStatusTexte();
    }


    private void btn_save_Click(object sender, EventArgs e)
    {
        StringBuilder sbParValidate = new StringBuilder();

        if (!uctrl_Para_86251.ValidateParameter(sbParValidate))
        {
            //Sende Achtung nicht alle Eingaben sindo okay
            sbParValidate.AppendLine();
            sbParValidate.AppendLine(Resources.PARA8661_ParameterNotValidErrorText);
            // Invalid inputs do not block saving: only Yes continues, while No and Cancel both
            // return before anything is written.
            if (MessageBox.Show(sbParValidate.ToString(), Resources.PARA8661_ParameterNotValidMessageBox, MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning)
                != DialogResult.Yes)
                return;
        }
        // The control's values must be copied into the parameter before saving, or the file would
        // hold the old values.
        uctrl_Para_86251.ValuesSetToParameter();

        // The changed flag is reset only when the save reports success, so a failed save still
        // triggers the prompt on closing.
        if (AppGlobal.DeviceFunctions.ParameterSaveToFile((IFADeviceParameter)Parameter,this))
        {
            uctrl_Para_86251.IsDataChanged = false;
        }
    }

    private void btn_send_Click(object sender, EventArgs e)
    {
        // The transfer confirmation is asked before validation, so declining it skips the
        // validation dialog entirely.
        if (AppGlobal.DeviceFunctions.ShowMessageboxParameterUebertrageFrage(this) != System.Windows.Forms.DialogResult.Yes)
            return;

        StringBuilder sbParValidate = new StringBuilder();

        if (!uctrl_Para_86251.ValidateParameter(sbParValidate))
        {
            //Sende Achtung nicht alle Eingaben sindo okay
            sbParValidate.AppendLine();
            sbParValidate.AppendLine(Resources.PARA8661_ParameterNotValidErrorText);
            if (MessageBox.Show(sbParValidate.ToString(), Resources.PARA8661_ParameterNotValidMessageBox, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning)
                != DialogResult.Yes)
                return;
        }

        uctrl_Para_86251.ValuesSetToParameter();

        AppGlobal.DeviceFunctions.ParameterSendToDevice((IFADeviceParameter)Parameter);
        uctrl_Para_86251.IsDataChanged = false;
    }

    private void frm_8625_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The unsaved-changes prompt appears only when that user setting is on and the control
        // reports changes.
        if (!AppGlobal.AppUserSettings.MessageSettingsChangedP || !uctrl_Para_86251.IsDataChanged)
            return;

        if (AppGlobal.DeviceFunctions.ShowMessageBoxParameterChanged(this) == DialogResult.No)
        {
            // Only a No answer keeps the form open; any other result lets it close.
            e.Cancel = true;
        }
    }

    private void UpdateStatusTexte()
    {
        btn_send.Enabled = (AppGlobal.AppProgSettings.UserCurrent.RightSend);
        if (IsOnline)
        {
            FAStatus_Online = Resources.PARA_DEVICE_Online;
        }
        else
        {
            FAStatus_Online = Resources.PARA_DEVICE_Offline;
        }

        FAStatus_ParameterSource = ZaldeRel.Bases.Ini.CFACRCTool.GetParameterDeviceSourceString(Parameter.Info_Source_Current);


        if (uctrl_Para_86251.IsDataChanged)
        {
            FAStatus_Status_Text = Resources.PARA_DATA_CHANGE;
        }
        else
        {
            FAStatus_Status_Text = Resources.PARA_DATA_NOCHANGE;
        }
    }

    private void but_Help_Click(object sender, EventArgs e)
    {
        uctrl_Para_86251.CallHelp(this);
    }

    private void cmdPrint_Click(object sender, EventArgs e)
    {
        //Parameter auf Stand bringen
        uctrl_Para_86251.ValuesSetToParameter();
        // The values were copied into the parameter just before this call, so the printout shows
        // unsaved edits as well.
        AppGlobal.DeviceFunctions.PrintDeviceParameter(this, (IFADeviceParameter)Parameter);
    }
}
