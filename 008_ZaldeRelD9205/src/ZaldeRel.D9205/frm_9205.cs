/*
 * Edits one QUAREBEXPara9205 parameter set in a Windows Forms dialog. On Load, ValuesSetToDialog
 * copies the set into the controls, and each input control then reports edits to
 * Werte_ValueChanged. ValuesSetToParameter copies the controls back before every save, send or
 * print. While values are being loaded, _IsInitialized is false, so those programmatic changes do
 * not count as user edits; after that, IsDataChanged drives the status texts and the
 * unsaved-changes prompt on closing. The teach buttons read a value from the device port into the
 * two calibration fields, and they are enabled only if the device was online at Load.
 */
namespace ZaldeRel.D9205
{
    using ZaldeRel.Bases;
    using ZaldeRel.Bases.Communication;
    using ZaldeRel.Bases.Ini;
    using ZaldeRel.Bases.UI;
    using ZaldeRel.Contracts.Enums;
    using ZaldeRel.D9205.Communication;
    using ZaldeRel.D9205.Parameter;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Resources = ZaldeRel.Resources.Properties.Resources;

    /// <summary>
    /// Parameterdialog des 9205: Konfiguration (Mittelung, Nachkommastellen, Einheit, Passwort),
    /// Kalibrierung (Skalenwerte, Kalibrierwerte mit Teach-In, Kalibrierdatum) und Schwellwerte.
    /// </summary>
    public class frm_9205 : TemplateParameterEditForm
    {
        #region Felder
        private IContainer components;
        /// <summary>
        /// Set by any edit made after loading, and cleared after a successful save or after
        /// sending; the closing prompt and the status texts read it.
        /// </summary>
        private bool _IsDataChanged;
        /// <summary>
        /// False while ValuesSetToDialog writes the controls, so Werte_ValueChanged and the
        /// IsDataChanged setter do not react to those writes.
        /// </summary>
        private bool _IsInitialized;
        private GroupBox gbKonfiguration;
        private Label lblAverage;
        private NumUpDownEx numAverage;
        private Label lblDecimalplace;
        private NumUpDownEx numDecimalplace;
        private Label lblUnit;
        private TextBox txtUnit;
        private Label lblPasswort;
        private NumUpDownEx numPasswort;
        private GroupBox gbKalibrierung;
        private Label lblLowerScaleValue;
        private NumUpDownEx numLowerScaleValue;
        private Label lblUpperScaleValue;
        private NumUpDownEx numUpperScaleValue;
        private Label lblCalibrationValueLower;
        private NumUpDownEx numCalibrationValueLower;
        private Button btnTeachMin;
        private Label lblCalibrationValueUpper;
        private NumUpDownEx numCalibrationValueUpper;
        private Button btnTeachMax;
        private Label lblCalibrationDate;
        private DateTimePicker dtpCalibrationDate;
        private GroupBox gbSchwellwerte;
        private Label lblLowerSetpointValue;
        private NumUpDownEx numLowerSetpointValue;
        private Label lblUpperSetpointValue;
        private NumUpDownEx numUpperSetpointValue;
        private Button cmdPrint;
        #endregion

        #region Konstruktoren
        public frm_9205()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Para9205 casts base.Parameter back to QUAREBEXPara9205, so every handler works on the
        /// object passed here.
        /// </summary>
        public frm_9205(QUAREBEXPara9205 p9205) : this()
        {
            base.Parameter = p9205;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Daten im Dialog geändert, aber noch nicht gespeichert oder gesendet
        /// </summary>
        public bool IsDataChanged
        {
            get { return this._IsDataChanged; }
            // Before loading has finished the flag is only stored; status texts are refreshed only
            // once _IsInitialized is true.
            set
            {
                this._IsDataChanged = value;
                if (this._IsInitialized)
                    this.UpdateStatusTexte();
            }
        }

        /// <summary>
        /// This is an explicit cast, so a base.Parameter of another type throws
        /// InvalidCastException on first use.
        /// </summary>
        private QUAREBEXPara9205 Para9205
        {
            get { return (QUAREBEXPara9205)base.Parameter; }
        }
        #endregion

        #region Werte
        /// <summary>
        /// Werte des Parametersatzes in den Dialog
        /// </summary>
        public bool ValuesSetToDialog()
        {
            QUAREBEXPara9205 para = this.Para9205;
            // Cleared first because each assignment below raises ValueChanged or TextChanged, and
            // Werte_ValueChanged returns early while this is false.
            this._IsInitialized = false;
            // The set stores the averaging count one lower than the dialog shows: a stored 15
            // appears as 16, and numAverage's range 1..256 maps back to 0..255.
            this.numAverage.ValueAsFloat = para.Average + 1;
            this.numDecimalplace.ValueAsFloat = para.Decimalplace;
            this.txtUnit.Text = para.Unit;
            this.numPasswort.ValueAsFloat = para.Passwort;
            // Runs before the scale and setpoint values are written, so those four controls
            // already have the decimal places and the -99999..99999 bounds when their values
            // arrive.
            this.SetNachkommastellen(para.Decimalplace);
            this.numLowerScaleValue.ValueAsFloat = para.LowerScaleValue;
            this.numUpperScaleValue.ValueAsFloat = para.UpperScaleValue;
            this.numLowerSetpointValue.ValueAsFloat = para.LowerSetpointValue;
            this.numUpperSetpointValue.ValueAsFloat = para.UpperSetpointValue;
            this.numCalibrationValueLower.ValueAsFloat = para.CalibrationValueLower;
            this.numCalibrationValueUpper.ValueAsFloat = para.CalibrationValueUpper;
            this.lblCalibrationValueLower.Text = "Kalibrierwert min " + para.GetCalibrateUnitString();
            this.lblCalibrationValueUpper.Text = "Kalibrierwert max " + para.GetCalibrateUnitString();
            // Setting DateTimePicker.Value below MinDate throws ArgumentOutOfRangeException, so an
            // earlier stored date is skipped and the picker keeps its current date.
            if (para.CalibrationDate >= this.dtpCalibrationDate.MinDate)
                this.dtpCalibrationDate.Value = para.CalibrationDate;
            // Set to true only after every control holds its parameter value, so from here on each
            // change counts as an edit.
            this._IsInitialized = true;
            return true;
        }

        /// <summary>
        /// Werte des Dialogs in den Parametersatz
        /// </summary>
        public bool ValuesSetToParameter()
        {
            QUAREBEXPara9205 para = this.Para9205;
            // Reverses the +1 from ValuesSetToDialog, so a shown 16 is stored as 15; casting the
            // decimal Value to int drops any fraction.
            para.Average = (int)this.numAverage.Value - 1;
            para.Decimalplace = (int)this.numDecimalplace.Value;
            para.Unit = this.txtUnit.Text;
            para.Passwort = (int)this.numPasswort.Value;
            para.LowerScaleValue = this.numLowerScaleValue.ValueAsFloat;
            para.UpperScaleValue = this.numUpperScaleValue.ValueAsFloat;
            para.LowerSetpointValue = this.numLowerSetpointValue.ValueAsFloat;
            para.UpperSetpointValue = this.numUpperSetpointValue.ValueAsFloat;
            para.CalibrationValueLower = this.numCalibrationValueLower.ValueAsFloat;
            para.CalibrationValueUpper = this.numCalibrationValueUpper.ValueAsFloat;
            // .Date drops the time of day, so only the calendar day is stored.
            para.CalibrationDate = this.dtpCalibrationDate.Value.Date;
            return true;
        }

        /// <summary>
        /// Skalen- und Schwellwerte mit den Nachkommastellen des Geräts
        /// </summary>
        private void SetNachkommastellen(int decimalPlace)
        {
            // All four scale and setpoint controls get the same decimal places and bounds; the
            // calibration values keep their fixed 4 decimal places and -100..100 range from
            // InitializeComponent.
            this.numLowerScaleValue.NewDecimaPlace(decimalPlace, -99999, 99999);
            this.numUpperScaleValue.NewDecimaPlace(decimalPlace, -99999, 99999);
            this.numLowerSetpointValue.NewDecimaPlace(decimalPlace, -99999, 99999);
            this.numUpperSetpointValue.NewDecimaPlace(decimalPlace, -99999, 99999);
        }
        #endregion

        #region Ereignisse
        private void frm_9205_Load(object sender, EventArgs e)
        {
            this.Text = string.Format(Resources.ParameterDialog_Text, this.Para9205.DEVICETYP);
            this.btn_send.Text = Resources.PARACMD_Senden;
            this.btn_cancel.Text = Resources.PARACMD_Abbrechen;
            this.btn_save.Text = Resources.PARACMD_Speichern;
            this.cmdPrint.Text = Resources.PrintParameter;
            // The online state is read only once, here, and a null Device counts as offline; the
            // teach buttons follow this value and are not re-evaluated later.
            this.IsOnline = (base.Parameter.Device != null) && base.Parameter.Device.IsOnline();
            this.btnTeachMin.Enabled = this.IsOnline;
            this.btnTeachMax.Enabled = this.IsOnline;
            this.ValuesSetToDialog();
            // Called directly because the IsDataChanged setter has not run yet, so the status
            // texts would otherwise stay empty.
            this.UpdateStatusTexte();
        }

        private void Werte_ValueChanged(object sender, EventArgs e)
        {
            if (!this._IsInitialized)
                return;
            if (sender == this.numDecimalplace)
                this.SetNachkommastellen((int)this.numDecimalplace.Value);
            this.IsDataChanged = true;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            this.ValuesSetToParameter();
            // Values are copied into the parameter set first, so the file gets the current dialog
            // state; the changed flag is cleared only when saving reports success.
            if (AppGlobal.DeviceFunctions.ParameterSaveToFile(base.Parameter, this))
            {
                this.IsDataChanged = false;
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes aborts before anything is changed.
            if (AppGlobal.DeviceFunctions.ShowMessageboxParameterUebertrageFrage(this) != DialogResult.Yes)
                return;

            // Without a port, the device is looked up and its port resolved, and both are stored
            // on the parameter set so later sends skip this lookup. If either is missing, the send
            // is abandoned before any values are copied.
            if (base.Parameter.Port == null)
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
            // Controls are copied to the parameter set only once a target is known; the changed
            // flag is cleared as soon as ParameterSendToDevice returns.
            this.ValuesSetToParameter();
            AppGlobal.DeviceFunctions.ParameterSendToDevice(base.Parameter);
            this.IsDataChanged = false;
        }

        private void frm_9205_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when the user setting for this prompt is on and there are unsaved edits;
            // answering No cancels the close, and any other answer lets it go ahead.
            if (AppGlobal.AppUserSettings.MessageSettingsChangedP && this.IsDataChanged && (AppGlobal.DeviceFunctions.ShowMessageBoxParameterChanged(this) == DialogResult.No))
            {
                e.Cancel = true;
            }
        }

        private void btnTeachMin_Click(object sender, EventArgs e)
        {
            this.TeachIn(this.numCalibrationValueLower);
        }

        private void btnTeachMax_Click(object sender, EventArgs e)
        {
            this.TeachIn(this.numCalibrationValueUpper);
        }

        /// <summary>
        /// Teach-In: das anliegende Signal des Geräts wird der Kalibrierwert
        /// </summary>
        private void TeachIn(NumUpDownEx ziel)
        {
            // Teach-in needs the 9205-specific port, so with no port or another port type the
            // click does nothing.
            QUAREBEXPort9205 port = base.Parameter.Port as QUAREBEXPort9205;
            if (port == null)
                return;
            // Remembers whether the port was already open, so a port opened here is closed again
            // afterwards and an open one stays open.
            bool warOffen = port.IsOpen;
            if (!warOffen)
                port.Open();
            // The port's ErrorCode after this read decides the outcome. With EFAComEnumsError.None
            // the value goes into the target control, whose ValueChanged then marks the data as
            // changed. Otherwise a warning with the port's error text is shown and the field is
            // unchanged.
            float wert = port.TeachCalibrationValues;
            if (port.ErrorCode == EFAComEnumsError.None)
                ziel.ValueAsFloat = wert;
            else
                MessageBox.Show(QUAREBEXComErrorStringProvider.GetErrorString(port, "GetCalibrationTeachValue"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (!warOffen)
                port.Close();
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Printing copies the control values into the parameter set first, just as save and
            // send do, but leaves IsDataChanged unchanged.
            this.ValuesSetToParameter();
            AppGlobal.DeviceFunctions.PrintDeviceParameter(this, base.Parameter);
        }

        private void UpdateStatusTexte()
        {
            // Send availability follows the current user's send right and is re-checked on every
            // status update.
            this.btn_send.Enabled = AppGlobal.AppProgSettings.UserCurrent.RightSend;
            if (this.IsOnline)
            {
                base.FAStatus_Online = Resources.PARA_DEVICE_Online;
            }
            else
            {
                base.FAStatus_Online = Resources.PARA_DEVICE_Offline;
            }
            // Status text naming the current source of the parameter set, taken from CFACRCTool.
            base.FAStatus_ParameterSource = CFACRCTool.GetParameterDeviceSourceString(base.Parameter.Info_Source_Current);
            if (this.IsDataChanged)
            {
                base.FAStatus_Status_Text = Resources.PARA_DATA_CHANGE;
            }
            else
            {
                base.FAStatus_Status_Text = Resources.PARA_DATA_NOCHANGE;
            }
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three group boxes and the print button and wires every input control, the
        /// nine numeric ones, the unit box and the date picker, to Werte_ValueChanged. The save,
        /// send, cancel and help buttons belong to the base form and are only placed and wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.gbKonfiguration = new GroupBox { Name = "gbKonfiguration", Text = "Konfiguration", Location = new Point(12, 8), Size = new Size(496, 80) };
            this.lblAverage = new Label { Name = "lblAverage", Text = "Mittelung", Location = new Point(10, 22), AutoSize = true };
            this.numAverage = new NumUpDownEx { Name = "numAverage", Location = new Point(130, 20), Size = new Size(90, 20), Minimum = 1, Maximum = 256 };
            this.lblDecimalplace = new Label { Name = "lblDecimalplace", Text = "Nachkommastellen", Location = new Point(250, 22), AutoSize = true };
            this.numDecimalplace = new NumUpDownEx { Name = "numDecimalplace", Location = new Point(390, 20), Size = new Size(90, 20), Minimum = 0, Maximum = 4 };
            this.lblUnit = new Label { Name = "lblUnit", Text = "Einheit", Location = new Point(10, 50), AutoSize = true };
            this.txtUnit = new TextBox { Name = "txtUnit", Location = new Point(130, 48), Size = new Size(90, 20), MaxLength = 4 };
            this.lblPasswort = new Label { Name = "lblPasswort", Text = "Passwort", Location = new Point(250, 50), AutoSize = true };
            this.numPasswort = new NumUpDownEx { Name = "numPasswort", Location = new Point(390, 48), Size = new Size(90, 20), Minimum = 0, Maximum = 9999 };
            this.gbKalibrierung = new GroupBox { Name = "gbKalibrierung", Text = "Kalibrierung", Location = new Point(12, 92), Size = new Size(496, 136) };
            this.lblLowerScaleValue = new Label { Name = "lblLowerScaleValue", Text = "Skalenwert min", Location = new Point(10, 22), AutoSize = true };
            this.numLowerScaleValue = new NumUpDownEx { Name = "numLowerScaleValue", Location = new Point(130, 20), Size = new Size(90, 20) };
            this.lblUpperScaleValue = new Label { Name = "lblUpperScaleValue", Text = "Skalenwert max", Location = new Point(250, 22), AutoSize = true };
            this.numUpperScaleValue = new NumUpDownEx { Name = "numUpperScaleValue", Location = new Point(390, 20), Size = new Size(90, 20) };
            this.lblCalibrationValueLower = new Label { Name = "lblCalibrationValueLower", Text = "Kalibrierwert min", Location = new Point(10, 52), AutoSize = true };
            this.numCalibrationValueLower = new NumUpDownEx { Name = "numCalibrationValueLower", Location = new Point(130, 50), Size = new Size(90, 20), DecimalPlaces = 4, Minimum = -100, Maximum = 100 };
            this.btnTeachMin = new Button { Name = "btnTeachMin", Text = "Teach min", Location = new Point(130, 76), Size = new Size(90, 23), UseVisualStyleBackColor = true };
            this.lblCalibrationValueUpper = new Label { Name = "lblCalibrationValueUpper", Text = "Kalibrierwert max", Location = new Point(250, 52), AutoSize = true };
            this.numCalibrationValueUpper = new NumUpDownEx { Name = "numCalibrationValueUpper", Location = new Point(390, 50), Size = new Size(90, 20), DecimalPlaces = 4, Minimum = -100, Maximum = 100 };
            this.btnTeachMax = new Button { Name = "btnTeachMax", Text = "Teach max", Location = new Point(390, 76), Size = new Size(90, 23), UseVisualStyleBackColor = true };
            this.lblCalibrationDate = new Label { Name = "lblCalibrationDate", Text = "Kalibrierdatum", Location = new Point(10, 108), AutoSize = true };
            this.dtpCalibrationDate = new DateTimePicker { Name = "dtpCalibrationDate", Format = DateTimePickerFormat.Short, Location = new Point(130, 106), Size = new Size(110, 20) };
            this.gbSchwellwerte = new GroupBox { Name = "gbSchwellwerte", Text = "Schwellwerte", Location = new Point(12, 232), Size = new Size(496, 52) };
            this.lblLowerSetpointValue = new Label { Name = "lblLowerSetpointValue", Text = "Schwellwert min", Location = new Point(10, 22), AutoSize = true };
            this.numLowerSetpointValue = new NumUpDownEx { Name = "numLowerSetpointValue", Location = new Point(130, 20), Size = new Size(90, 20) };
            this.lblUpperSetpointValue = new Label { Name = "lblUpperSetpointValue", Text = "Schwellwert max", Location = new Point(250, 22), AutoSize = true };
            this.numUpperSetpointValue = new NumUpDownEx { Name = "numUpperSetpointValue", Location = new Point(390, 20), Size = new Size(90, 20) };
            this.cmdPrint = new Button { Name = "cmdPrint", Text = "Parameter Drucken", Location = new Point(12, 298), Size = new Size(121, 23), UseVisualStyleBackColor = true };
            this.gbKonfiguration.SuspendLayout();
            this.gbKalibrierung.SuspendLayout();
            this.gbSchwellwerte.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbKonfiguration
            // 
            this.gbKonfiguration.Controls.AddRange(new Control[] { this.lblAverage, this.numAverage, this.lblDecimalplace, this.numDecimalplace, this.lblUnit, this.txtUnit, this.lblPasswort, this.numPasswort });
            // 
            // gbKalibrierung
            // 
            this.gbKalibrierung.Controls.AddRange(new Control[] { this.lblLowerScaleValue, this.numLowerScaleValue, this.lblUpperScaleValue, this.numUpperScaleValue, this.lblCalibrationValueLower, this.numCalibrationValueLower, this.btnTeachMin, this.lblCalibrationValueUpper, this.numCalibrationValueUpper, this.btnTeachMax, this.lblCalibrationDate, this.dtpCalibrationDate });
            // 
            // gbSchwellwerte
            // 
            this.gbSchwellwerte.Controls.AddRange(new Control[] { this.lblLowerSetpointValue, this.numLowerSetpointValue, this.lblUpperSetpointValue, this.numUpperSetpointValue });
            // 
            // Ereignisse
            // 
            foreach (NumUpDownEx num in new NumUpDownEx[] { this.numAverage, this.numDecimalplace, this.numPasswort, this.numLowerScaleValue, this.numUpperScaleValue, this.numCalibrationValueLower, this.numCalibrationValueUpper, this.numLowerSetpointValue, this.numUpperSetpointValue })
                num.ValueChanged += new EventHandler(this.Werte_ValueChanged);
            this.txtUnit.TextChanged += new EventHandler(this.Werte_ValueChanged);
            this.dtpCalibrationDate.ValueChanged += new EventHandler(this.Werte_ValueChanged);
            this.btnTeachMin.Click += new EventHandler(this.btnTeachMin_Click);
            this.btnTeachMax.Click += new EventHandler(this.btnTeachMax_Click);
            this.cmdPrint.Click += new EventHandler(this.cmdPrint_Click);
            this.btn_send.Click += new EventHandler(this.btn_send_Click);
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // btn_save, btn_send, btn_cancel, but_Help
            // 
            this.btn_save.Location = new Point(150, 298);
            this.btn_send.Location = new Point(241, 298);
            this.btn_cancel.Location = new Point(332, 298);
            this.but_Help.Location = new Point(423, 298);
            // 
            // frm_9205
            // 
            this.ClientSize = new Size(520, 352);
            this.Controls.Add(this.gbKonfiguration);
            this.Controls.Add(this.gbKalibrierung);
            this.Controls.Add(this.gbSchwellwerte);
            this.Controls.Add(this.cmdPrint);
            this.Name = "frm_9205";
            this.Load += new EventHandler(this.frm_9205_Load);
            this.FormClosing += new FormClosingEventHandler(this.frm_9205_FormClosing);
            this.gbKonfiguration.ResumeLayout(false);
            this.gbKonfiguration.PerformLayout();
            this.gbKalibrierung.ResumeLayout(false);
            this.gbKalibrierung.PerformLayout();
            this.gbSchwellwerte.ResumeLayout(false);
            this.gbSchwellwerte.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
