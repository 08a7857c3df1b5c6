/*
 * Dialog that edits one 8661 parameter set through an embedded parameter control and lets the user
 * save it to a file, send it to the device, or close. The constructor hands one parameter object
 * to both the form base and the control, so both edit the same instance. Save and send first copy
 * the control's values into that parameter, then clear the control's changed flag once the action
 * goes through. Closing checks that flag and may be cancelled.
 */
namespace ZaldeRel.D8661.UI
{
    using ZaldeRel.Bases;
    using ZaldeRel.Bases.Ini;
    using ZaldeRel.Bases.UI;
    using ZaldeRel.Contracts;
    using ZaldeRel.D8661.Params;
    using ZaldeRel.Resources.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class frm_8661 : TemplateParameterEditForm
    {
        private IContainer components;
        private uctrl_Para_8661 uctrl_Para_86611;

        public frm_8661()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The parameter is given to the base first, and then the base's reference is passed to the
        /// control, so both share the one object.
        /// </summary>
        public frm_8661(QUAREBEXPara8661 p8661) : this()
        {
            base.Parameter = p8661;
            this.uctrl_Para_86611.Parameter = base.Parameter;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void frm_8661_Load(object sender, EventArgs e)
        {
            // Without a parameter, the title falls back to the fixed type text "8661".
            string deviceTyp = (base.Parameter != null) ? ((QUAREBEXPara8661) base.Parameter).DEVICETYP : "8661";
            this.Text = string.Format(Resources.ParameterDialog_Text, deviceTyp);
            this.btn_send.Text = Resources.PARACMD_Senden;
            this.btn_cancel.Text = Resources.PARACMD_Abbrechen;
            this.btn_save.Text = Resources.PARACMD_Speichern;
            // The form counts as online only when a device is attached and reports itself online;
            // the control gets the same flag so it can adapt its inputs.
            this.IsOnline = (base.Parameter.Device != null) && base.Parameter.Device.IsOnline();
            this.uctrl_Para_86611.Online = this.IsOnline;
            this.UpdateStatusTexte();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            this.uctrl_Para_86611.ValuesSetToParameter();
            // The changed flag is cleared only when saving reports success, so a failed save still
            // triggers the unsaved-changes prompt on close.
            if (AppGlobal.DeviceFunctions.ParameterSaveToFile(base.Parameter, this))
            {
                this.uctrl_Para_86611.IsDataChanged = false;
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            if (AppGlobal.DeviceFunctions.ShowMessageboxParameterUebertrageFrage(this) == DialogResult.Yes)
            {
                StringBuilder errorBuilder = new StringBuilder();
                // With no port yet, the device is looked up from the list and then its port. The
                // send is dropped silently if either lookup yields nothing.
                if ((base.Parameter.Port == null) && (base.Parameter.Port == null))
                {
                    base.Parameter.Device = AppGlobal.DeviceFunctions.GetDeviceFromList(base.Parameter);
                    if (base.Parameter.Device != null)
                    {
                        base.Parameter.Port = AppGlobal.PortDeviceListe.GetPort(base.Parameter.Device);
                    }
                    if ((base.Parameter.Device == null) || (base.Parameter.Port == null))
                    {
                        return;
                    }
                }
                // Validation writes its messages into errorBuilder. On failure the user may still
                // force the send by answering Yes; No or Cancel abort it.
                if (!this.uctrl_Para_86611.ValidateParameter(base.Parameter.Device, errorBuilder))
                {
                    errorBuilder.AppendLine();
                    errorBuilder.AppendLine(Resources.PARA8661_ParameterNotValidErrorText);
                    if (MessageBox.Show(errorBuilder.ToString(), Resources.PARA8661_ParameterNotValidMessageBox, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // The edited values are copied into the parameter before sending, so the device
                // receives what the user currently sees.
                this.uctrl_Para_86611.ValuesSetToParameter();
                AppGlobal.DeviceFunctions.ParameterSendToDevice(base.Parameter);
                this.uctrl_Para_86611.IsDataChanged = false;
            }
        }

        private void frm_8661_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form stays open only when the changed-data prompt is enabled in the user
            // settings, there are unsaved edits, and the user answers No.
            if (AppGlobal.AppUserSettings.MessageSettingsChangedP && this.uctrl_Para_86611.IsDataChanged && (AppGlobal.DeviceFunctions.ShowMessageBoxParameterChanged(this) == DialogResult.No))
            {
                e.Cancel = true;
            }
        }

        private void UpdateStatusTexte()
        {
            // Sending is enabled by the current user's send right, whatever the online state.
            this.btn_send.Enabled = AppGlobal.AppProgSettings.UserCurrent.RightSend;
            if (this.IsOnline)
            {
                base.FAStatus_Online = Resources.PARA_DEVICE_Online;
            }
            else
            {
                base.FAStatus_Online = Resources.PARA_DEVICE_Offline;
            }
            base.FAStatus_ParameterSource = CFACRCTool.GetParameterDeviceSourceString(base.Parameter.Info_Source_Current);
            if (this.uctrl_Para_86611.IsDataChanged)
            {
                base.FAStatus_Status_Text = Resources.PARA_DATA_CHANGE;
            }
            else
            {
                base.FAStatus_Status_Text = Resources.PARA_DATA_NOCHANGE;
            }
        }

        private void but_Help_Click(object sender, EventArgs e)
        {
            this.uctrl_Para_86611.CallHelp(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the embedded control and buttons and hooks up their events. The fixed German
        /// button texts are replaced by resource texts in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.uctrl_Para_86611 = new uctrl_Para_8661();
            ((ISupportInitialize) this.uctrl_Para_86611).BeginInit();
            base.SuspendLayout();
            this.but_Help.Location = new Point(490, 0x1c8);
            this.but_Help.Click += new EventHandler(this.but_Help_Click);
            this.btn_cancel.Location = new Point(399, 0x1c8);
            this.btn_cancel.Text = "abbrechen";
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            this.btn_save.Location = new Point(0xd9, 0x1c9);
            this.btn_save.Text = "speichern";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_send.Location = new Point(0x134, 0x1c9);
            this.btn_send.Text = "übertragen";
            this.btn_send.Click += new EventHandler(this.btn_send_Click);
            this.uctrl_Para_86611.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.uctrl_Para_86611.IsDataChanged = false;
            this.uctrl_Para_86611.Location = new Point(12, 12);
            this.uctrl_Para_86611.Name = "uctrl_Para_86611";
            this.uctrl_Para_86611.Size = new Size(0x203, 0x19f);
            this.uctrl_Para_86611.TabIndex = 11;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x221, 0x201);
            base.Controls.Add(this.uctrl_Para_86611);
            base.Name = "frm_8661";
            this.Text = "Parametrierung 8661";
            this.FormClosing += new FormClosingEventHandler(this.frm_8661_FormClosing);
            this.Load += new EventHandler(this.frm_8661_Load);
            base.Controls.SetChildIndex(this.uctrl_Para_86611, 0);
            base.Controls.SetChildIndex(this.btn_cancel, 0);
            base.Controls.SetChildIndex(this.btn_save, 0);
            base.Controls.SetChildIndex(this.btn_send, 0);
            base.Controls.SetChildIndex(this.but_Help, 0);
            ((ISupportInitialize) this.uctrl_Para_86611).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
