/*
 * Edits a 9163 parameter set in a dialog that hosts one uctrl_Para_9163 control and sends, saves
 * or discards its values. Load hands Parameter to the control, works out whether the device is
 * online and subscribes to value changes, and each change reruns UpdateStatusTexte. Send and save
 * first copy the control's values into Parameter and then clear the control's IsDataChanged flag,
 * which FormClosing reads to decide whether to ask before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9163.Params;
// ReSharper disable LocalizableElement


namespace ZaldeRel.D9163.UI
{
    public class frm_9163 : TemplateParameterEditForm
    {
        private IContainer components;
        private uctrl_Para_9163 uctrl_Para_91631;


        private frm_9163()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The chained private constructor builds the controls first; Parameter must be set before
        /// Load runs, because Load hands it to the control and reads its Device.
        /// </summary>
        public frm_9163(QUAREBEXPara9163 p9163)
            : this()
        {
            Parameter = p9163;
        }


        private void UpdateStatusTexte()
        {
            btn_send.Enabled = Bases.AppGlobal.AppProgSettings.UserCurrent.RightSend;

            FAStatus_Online = IsOnline
                                  ? Resources.Properties.Resources.PARA_DEVICE_Online
                                  : Resources.Properties.Resources.PARA_DEVICE_Offline;
            FAStatus_ParameterSource =
                CFACRCTool.GetParameterDeviceSourceString(Parameter.Info_Source_Current);
            FAStatus_Status_Text = uctrl_Para_91631.IsDataChanged
                                       ? Resources.Properties.Resources.PARA_DATA_CHANGE
                                       : Resources.Properties.Resources.PARA_DATA_NOCHANGE;
        }

        #region Eventhandler


        private void frm_9163_Load(object sender, EventArgs e)
        {
            Text = string.Format(Resources.Properties.Resources.ParameterDialog_Text, 9163);

            btn_send.Text = Resources.Properties.Resources.PARACMD_Senden;
            btn_cancel.Text = Resources.Properties.Resources.PARACMD_Abbrechen;
            btn_save.Text = Resources.Properties.Resources.PARACMD_Speichern;

            uctrl_Para_91631.Parameter = Parameter;
            ((QUAREBEXPara9163)Parameter).TestShowData(uctrl_Para_91631.TestListview);

            uctrl_Para_91631.OnValueChanged += uctrl_Para_91631_OnValueChanged;

            // A null Device counts as offline; IsOnline is set here, before UpdateStatusTexte
            // reads it for the online label.
            IsOnline = Parameter.Device != null && Parameter.Device.IsOnline();
            uctrl_Para_91631.Online = IsOnline;

            UpdateStatusTexte();
        }


        private void frm_9163_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when the user setting asks for it and the control reports
            // unsaved changes; answering No cancels closing.
            if ( Bases.AppGlobal.AppUserSettings.MessageSettingsChangedP && uctrl_Para_91631.IsDataChanged )
                if ( Bases.AppGlobal.DeviceFunctions.ShowMessageBoxParameterChanged(this) ==
                   DialogResult.No )
                    e.Cancel = true;
        }


        private void uctrl_Para_91631_OnValueChanged(object sender, EventArgs e)
        {
            UpdateStatusTexte();
        }


        private void btn_send_Click(object sender, EventArgs e)
        {
            if ( Bases.AppGlobal.DeviceFunctions.ShowMessageboxParameterUebertrageFrage(this) ==
               DialogResult.Yes )
            {
                // Values are copied into Parameter first so the device receives the edited values
                // rather than those loaded at Load.
                uctrl_Para_91631.ValuesSetToParameter();

                Bases.AppGlobal.DeviceFunctions.ParameterSendToDevice(Parameter);
                uctrl_Para_91631.IsDataChanged = false;

                if ( Bases.AppGlobal.AppProgSettings.IsEntwicklerVersion )
                    ((QUAREBEXPara9163)Parameter).TestShowData(uctrl_Para_91631.TestListview);
            }
        }


        private void btn_save_Click(object sender, EventArgs e)
        {
            uctrl_Para_91631.ValuesSetToParameter();
            // The changed flag is cleared only when ParameterSaveToFile returns true, so otherwise
            // the closing prompt still appears.
            if ( Bases.AppGlobal.DeviceFunctions.ParameterSaveToFile(Parameter, this) )
                uctrl_Para_91631.IsDataChanged = false;
        }


        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, so unsaved changes can still be kept by answering No
            // there.
            Close();
        }


        private void but_Help_Click(object sender, EventArgs e)
        {
            uctrl_Para_91631.CallHelp(this);
        }

        #endregion

        #region Designer


        protected override void Dispose(bool disposing)
        {
            if ( disposing && components != null )
                components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// The buttons are inherited and only positioned and wired here; each SetChildIndex(…, 0)
        /// moves a control to the front, so the parameter control ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            uctrl_Para_91631 = new uctrl_Para_9163();
            ((ISupportInitialize)uctrl_Para_91631).BeginInit();
            SuspendLayout();
            // but_Help
            but_Help.Location = new Point(515, 479);
            but_Help.Click += but_Help_Click;
            // btn_cancel
            btn_cancel.Location = new Point(421, 479);
            btn_cancel.Click += btn_cancel_Click;
            // btn_save
            btn_save.Location = new Point(340, 479);
            btn_save.Click += btn_save_Click;
            // btn_send
            btn_send.Location = new Point(259, 479);
            btn_send.Click += btn_send_Click;
            // uctrl_Para_91631
            uctrl_Para_91631.IsDataChanged = false;
            uctrl_Para_91631.Location = new Point(12, 12);
            uctrl_Para_91631.Name = "uctrl_Para_91631";
            uctrl_Para_91631.Size = new Size(546, 455);
            uctrl_Para_91631.TabIndex = 11;
            // frm_9163
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(573, 536);
            Controls.Add(uctrl_Para_91631);
            Name = "frm_9163";
            FormClosing += frm_9163_FormClosing;
            Load += frm_9163_Load;
            Controls.SetChildIndex(btn_cancel, 0);
            Controls.SetChildIndex(btn_save, 0);
            Controls.SetChildIndex(btn_send, 0);
            Controls.SetChildIndex(but_Help, 0);
            Controls.SetChildIndex(uctrl_Para_91631, 0);
            ((ISupportInitialize)uctrl_Para_91631).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    } // class

} // namespace
