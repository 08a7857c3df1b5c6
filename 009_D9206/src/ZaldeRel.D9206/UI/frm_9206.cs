/*
 * Edits one 9206 parameter set in a dialog. Load copies the set's values into the controls through
 * ValuesSetToDialog, and save, send and print copy them back through ValuesSetToParameter before
 * passing the set to AppGlobal.DeviceFunctions. While the dialog is being filled, _IsInitialized
 * is false, so the change events raised by that filling neither mark the data as changed nor
 * rebind lists. After that, any edit sets IsDataChanged, which refreshes the status texts and
 * decides whether closing asks for confirmation. The teach-in and calibration buttons each open
 * the set's port, run one device call, report any port error and close the port again.
 */
namespace ZaldeRel.D9206.UI
{
    using ZaldeRel.Bases;
    using ZaldeRel.Bases.Communication;
    using ZaldeRel.Bases.Ini;
    using ZaldeRel.Bases.UI;
    using ZaldeRel.D9206.Communication;
    using ZaldeRel.D9206.Params;
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Drawing;
    using System.Windows.Forms;
    using Resources = ZaldeRel.Resources.Properties.Resources;

    /// <summary>
    /// Parameterdialog des 9206: Basis (Messmodus, Mittelung, Nachkommastellen, Einheit, Speisung, Datenrate),
    /// PT100-Koeffizienten, Kalibrierung (Referenz- und Teach-In-Werte, Anwenderkalibrierung), Grenzwerte, Bezeichnung.
    /// </summary>
    public class frm_9206 : TemplateParameterEditForm
    {
        #region Felder
        private IContainer components;
        /// <summary>
        /// Marks unsaved edits, which the FormClosing prompt reads. It is cleared only after a
        /// successful save or after a send.
        /// </summary>
        private bool _IsDataChanged;
        /// <summary>
        /// Is false while ValuesSetToDialog fills the controls, so the change events from that
        /// filling are ignored. It becomes true at the end of the fill.
        /// </summary>
        private bool _IsInitialized;
        private GroupBox gbBasis;
        private Label lblMeasurementMode;
        private QUAREBEXCombobox cboMeasurementMode;
        private Label lblExcitation;
        private QUAREBEXCombobox cboExcitation;
        private Label lblMeanValue;
        private NumUpDownEx numMeanValue;
        private Label lblDecimals;
        private QUAREBEXCombobox cboDecimalplace;
        private Label lblUnit;
        private TextBox txtUnit;
        private Label lblMeasurementDatarate;
        private QUAREBEXCombobox cboMeasurementDatarate;
        private GroupBox gbPT100;
        private Label lblR0;
        private TextBox txtR0;
        private Label lblCoefficientA;
        private TextBox txtCoefficientA;
        private Label lblCoefficientB;
        private TextBox txtCoefficientB;
        private Label lblCoefficientC;
        private TextBox txtCoefficientC;
        private GroupBox gbKalibrieren;
        private Label lblReferenceValueForSmallLoad;
        private NumUpDownEx numReferenceValueForSmallLoad;
        private Label lblReferenceValueForBigLoad;
        private NumUpDownEx numReferenceValueForBigLoad;
        private Label lblTeachInValueForSmallLoad;
        private NumUpDownEx numTeachInValueForSmallLoad;
        private Button btnTeachMin;
        private Label lblTeachInValueForBigLoad;
        private NumUpDownEx numTeachInValueForBigLoad;
        private Button btnTeachMax;
        private Label lblCalculatedUserCalibration;
        private NumUpDownEx numCalculatedUserCalibration;
        private Button btnKalibrieren;
        private GroupBox gbLimits;
        /// <summary>
        /// Holds four limit inputs: index i belongs to Limit_(i+1), so index 0 is Limit_1.
        /// InitializeComponent creates them in a loop.
        /// </summary>
        private NumUpDownEx[] numLimit;
        /// <summary>
        /// Pairs index for index with numLimit: index i holds TypeLimit_(i+1).
        /// </summary>
        private QUAREBEXCombobox[] cboTypeLimit;
        private Label lblName;
        private TextBox txtName;
        private Label lblDescription;
        private TextBox txtDescription;
        private Button cmdPrint;
        #endregion

        #region Konstruktoren
        public frm_9206()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Para9206 casts base.Parameter, so the set assigned here must be in place before the form
        /// loads.
        /// </summary>
        public frm_9206(QUAREBEXPara9206 p9206) : this()
        {
            base.Parameter = p9206;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Daten im Dialog geändert, aber noch nicht gespeichert oder gesendet
        /// </summary>
        public bool IsDataChanged
        {
            get { return this._IsDataChanged; }
            set
            {
                this._IsDataChanged = value;
                // Status texts are not refreshed before the first fill. Load calls
                // UpdateStatusTexte itself once the controls hold the set's values.
                if (this._IsInitialized)
                    this.UpdateStatusTexte();
            }
        }

        private QUAREBEXPara9206 Para9206
        {
            // The cast requires the parameter set to be a QUAREBEXPara9206. If it is null, every
            // caller that reads through it will fail.
            get { return (QUAREBEXPara9206)base.Parameter; }
        }
        #endregion

        #region Werte
        /// <summary>
        /// Werte des Parametersatzes in den Dialog
        /// </summary>
        public bool ValuesSetToDialog()
        {
            QUAREBEXPara9206 para = this.Para9206;
            // Clearing the flag first keeps the assignments below from counting as user edits.
            this._IsInitialized = false;
            // The mode list depends on the hardware configuration. It is bound before the value is
            // selected so that SelectedValue can find a matching item.
            this.cboMeasurementMode.SetBinding(QUAREBEXPara9206.GetMeasuremenModes(para.HardwareConfiguration));
            this.cboMeasurementMode.SelectedValue = para.MeasurementMode;
            // Excitations are bound from the mode just selected, before para.Excitation is chosen.
            // Swapping these two steps would select from the previous list.
            this.SetExcitations();
            this.cboExcitation.SelectedValue = para.Excitation;
            // The set stores the averaging zero-based and the dialog shows it one-based. A stored
            // 0 shows as 1 and a stored 255 as 256, which matches the control's range of 1 to 256.
            this.numMeanValue.ValueAsFloat = para.MeanValue + 1;
            this.cboDecimalplace.SelectedValue = para.Decimalplace;
            this.txtUnit.Text = para.Unit;
            this.cboMeasurementDatarate.SelectedValue = para.MeasurementDatarate;
            // Values are formatted with the current culture, as Zahl parses them, so a round trip
            // keeps the decimal separator consistent.
            this.txtR0.Text = para.R0.ToString();
            this.txtCoefficientA.Text = para.CoefficientA.ToString();
            this.txtCoefficientB.Text = para.CoefficientB.ToString();
            this.txtCoefficientC.Text = para.CoefficientC.ToString();
            this.numReferenceValueForSmallLoad.ValueAsFloat = para.ReferenceValueForSmallLoad;
            this.numReferenceValueForBigLoad.ValueAsFloat = para.ReferenceValueForBigLoad;
            this.numTeachInValueForSmallLoad.ValueAsFloat = para.TeachInValueForSmallLoad;
            this.numTeachInValueForBigLoad.ValueAsFloat = para.TeachInValueForBigLoad;
            this.numCalculatedUserCalibration.ValueAsFloat = para.CalculatedUserCalibration;
            this.numLimit[0].ValueAsFloat = para.Limit_1;
            this.numLimit[1].ValueAsFloat = para.Limit_2;
            this.numLimit[2].ValueAsFloat = para.Limit_3;
            this.numLimit[3].ValueAsFloat = para.Limit_4;
            this.cboTypeLimit[0].SelectedValue = para.TypeLimit_1;
            this.cboTypeLimit[1].SelectedValue = para.TypeLimit_2;
            this.cboTypeLimit[2].SelectedValue = para.TypeLimit_3;
            this.cboTypeLimit[3].SelectedValue = para.TypeLimit_4;
            this.txtName.Text = para.Info_Name;
            this.txtDescription.Text = para.Info_Description;
            // From here on, every control change sets IsDataChanged.
            this._IsInitialized = true;
            return true;
        }

        /// <summary>
        /// Werte des Dialogs in den Parametersatz
        /// </summary>
        public bool ValuesSetToParameter()
        {
            QUAREBEXPara9206 para = this.Para9206;
            // Each combo box must hold a selected int value here, because the value is unboxed
            // directly.
            para.MeasurementMode = (int)this.cboMeasurementMode.SelectedValue;
            para.Excitation = (int)this.cboExcitation.SelectedValue;
            // Reverses the +1 applied when filling, so a displayed 1 is stored as 0.
            para.MeanValue = (int)this.numMeanValue.Value - 1;
            para.Decimalplace = (int)this.cboDecimalplace.SelectedValue;
            para.Unit = this.txtUnit.Text;
            para.MeasurementDatarate = (int)this.cboMeasurementDatarate.SelectedValue;
            // Text that cannot be parsed keeps the previous value, so entering "abc" for R0 leaves
            // R0 unchanged.
            para.R0 = Zahl(this.txtR0, para.R0);
            para.CoefficientA = Zahl(this.txtCoefficientA, para.CoefficientA);
            para.CoefficientB = Zahl(this.txtCoefficientB, para.CoefficientB);
            para.CoefficientC = Zahl(this.txtCoefficientC, para.CoefficientC);
            para.ReferenceValueForSmallLoad = this.numReferenceValueForSmallLoad.ValueAsFloat;
            para.ReferenceValueForBigLoad = this.numReferenceValueForBigLoad.ValueAsFloat;
            para.TeachInValueForSmallLoad = this.numTeachInValueForSmallLoad.ValueAsFloat;
            para.TeachInValueForBigLoad = this.numTeachInValueForBigLoad.ValueAsFloat;
            para.CalculatedUserCalibration = this.numCalculatedUserCalibration.ValueAsFloat;
            para.Limit_1 = this.numLimit[0].ValueAsFloat;
            para.Limit_2 = this.numLimit[1].ValueAsFloat;
            para.Limit_3 = this.numLimit[2].ValueAsFloat;
            para.Limit_4 = this.numLimit[3].ValueAsFloat;
            para.TypeLimit_1 = (int)this.cboTypeLimit[0].SelectedValue;
            para.TypeLimit_2 = (int)this.cboTypeLimit[1].SelectedValue;
            para.TypeLimit_3 = (int)this.cboTypeLimit[2].SelectedValue;
            para.TypeLimit_4 = (int)this.cboTypeLimit[3].SelectedValue;
            para.Info_Name = this.txtName.Text;
            para.Info_Description = this.txtDescription.Text;
            return true;
        }

        /// <summary>
        /// Gleitkommazahl aus dem Textfeld (auch mit Exponent, wie die PT100-Koeffizienten), sonst der bisherige Wert
        /// </summary>
        private static float Zahl(TextBox txt, float bisher)
        {
            float wert;
            // NumberStyles.Float accepts a sign, a decimal separator, an exponent and surrounding
            // whitespace, but not thousands separators. With a German culture, "3,9083E-03" parses
            // to 0.0039083.
            return float.TryParse(txt.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out wert) ? wert : bisher;
        }

        /// <summary>
        /// Die Speisungen, die der gewählte Messmodus kennt
        /// </summary>
        private void SetExcitations()
        {
            // Rebinds only when a mode is selected as a boxed int. Otherwise the excitation list
            // stays as it is.
            if (this.cboMeasurementMode.SelectedValue is int)
                this.cboExcitation.SetBinding(QUAREBEXPara9206.GetPossibleExcitations((API9206.ENMeasurementModes)this.cboMeasurementMode.SelectedValue));
        }
        #endregion

        #region Ereignisse
        private void frm_9206_Load(object sender, EventArgs e)
        {
            this.Text = string.Format(Resources.ParameterDialog_Text, this.Para9206.DEVICETYP);
            this.btn_send.Text = Resources.PARACMD_Senden;
            this.btn_cancel.Text = Resources.PARACMD_Abbrechen;
            this.btn_save.Text = Resources.PARACMD_Speichern;
            this.cmdPrint.Text = Resources.PrintParameter;
            // Counts as online only when a device is attached and reports online. Teach-in and
            // calibration need the device, so their buttons follow this value.
            this.IsOnline = (base.Parameter.Device != null) && base.Parameter.Device.IsOnline();
            this.btnTeachMin.Enabled = this.IsOnline;
            this.btnTeachMax.Enabled = this.IsOnline;
            this.btnKalibrieren.Enabled = this.IsOnline;
            // Fills the controls before the status texts, because the IsDataChanged setter has not
            // fired yet.
            this.ValuesSetToDialog();
            this.UpdateStatusTexte();
        }

        private void cboMeasurementMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes during the fill are ignored because ValuesSetToDialog calls SetExcitations
            // itself.
            if (!this._IsInitialized)
                return;
            this.SetExcitations();
            this.IsDataChanged = true;
        }

        private void Werte_ValueChanged(object sender, EventArgs e)
        {
            if (this._IsInitialized)
                this.IsDataChanged = true;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            this.ValuesSetToParameter();
            // The changed flag is reset only when saving to file reports success.
            if (AppGlobal.DeviceFunctions.ParameterSaveToFile(base.Parameter, this))
            {
                this.IsDataChanged = false;
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes aborts the send without changing anything.
            if (AppGlobal.DeviceFunctions.ShowMessageboxParameterUebertrageFrage(this) != DialogResult.Yes)
                return;

            // Without a port, the device is looked up from the list and its port from the port
            // list. If either is missing, the send ends silently, the dialog values are not copied
            // and IsDataChanged stays set.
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
            // Copies the dialog values into the set just before sending. IsDataChanged is then
            // cleared once the send call returns.
            this.ValuesSetToParameter();
            AppGlobal.DeviceFunctions.ParameterSendToDevice(base.Parameter);
            this.IsDataChanged = false;
        }

        private void frm_9206_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only when the user settings ask for the prompt, there are
            // unsaved edits and the user answers No.
            if (AppGlobal.AppUserSettings.MessageSettingsChangedP && this.IsDataChanged && (AppGlobal.DeviceFunctions.ShowMessageBoxParameterChanged(this) == DialogResult.No))
            {
                e.Cancel = true;
            }
        }

        private void btnTeachMin_Click(object sender, EventArgs e)
        {
            // Without a matching port, nothing happens and no message appears.
            QUAREBEXPort9206 port = this.PortOeffnen();
            if (port == null)
                return;
            // On success, the measured value goes into the field, whose ValueChanged event marks
            // the data as changed. On failure, the field keeps its value.
            if (port.CallTeachInValueForSmallLoad())
                this.numTeachInValueForSmallLoad.ValueAsFloat = port.TeachInValueForSmallLoad;
            // Runs whether the device call succeeded or not, so the opened port is closed and any
            // error is reported with the call's name.
            this.PortSchliessen(port, "CallTeachInValueForSmallLoad");
        }

        private void btnTeachMax_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9206 port = this.PortOeffnen();
            if (port == null)
                return;
            if (port.CallTeachInValueForBigLoad())
                this.numTeachInValueForBigLoad.ValueAsFloat = port.TeachInValueForBigLoad;
            this.PortSchliessen(port, "CallTeachInValueForBigLoad");
        }

        private void btnKalibrieren_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9206 port = this.PortOeffnen();
            if (port == null)
                return;
            // The result box only says whether calibration succeeded. A port error, if any, is
            // shown afterwards by PortSchliessen.
            if (port.CalculateUserCalibration())
                MessageBox.Show(Resources.PARA9206_UserCalibrationExecuted, Resources.PARA9206_UserCalibrationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(Resources.PARA9206_UserCalibrationError, Resources.PARA9206_UserCalibrationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.PortSchliessen(port, "CalculateUserCalibration");
        }

        /// <summary>
        /// Port des Parametersatzes für Teach-In und Kalibrierung öffnen
        /// </summary>
        private QUAREBEXPort9206 PortOeffnen()
        {
            // The as-cast yields null for a missing port or one of another type. The callers then
            // return without acting.
            QUAREBEXPort9206 port = base.Parameter.Port as QUAREBEXPort9206;
            if (port == null)
                return null;
            // Resets the status before opening, so the ErrorCode that PortSchliessen checks
            // reflects only the current operation.
            port.ResetStatus();
            port.Open();
            return port;
        }

        /// <summary>
        /// Kommunikationsfehler melden und den Port wieder schließen
        /// </summary>
        private void PortSchliessen(QUAREBEXPort9206 port, string funktion)
        {
            // noErr equals EFAComEnumsError.NONE. Any other code produces a warning whose text is
            // built from the port and the function name.
            if (port.ErrorCode != EFAComErrorCodes.noErr)
                MessageBox.Show(QUAREBEXComErrorStringProvider.GetErrorString(port, funktion), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            port.Close();
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Copies first, so the printout includes edits that have not been saved yet.
            this.ValuesSetToParameter();
            AppGlobal.DeviceFunctions.PrintDeviceParameter(this, base.Parameter);
        }

        private void UpdateStatusTexte()
        {
            // Send is enabled by the current user's right alone, whether the device is online or
            // not.
            this.btn_send.Enabled = AppGlobal.AppProgSettings.UserCurrent.RightSend;
            if (this.IsOnline)
            {
                base.FAStatus_Online = Resources.PARA_DEVICE_Online;
            }
            else
            {
                base.FAStatus_Online = Resources.PARA_DEVICE_Offline;
            }
            // The source text is derived from the set's Info_Source_Current.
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
        /// <summary>
        /// Frees the components container only on an explicit dispose, then lets the base class
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and binds the lists that do not depend on the parameter set: decimal
        /// places, data rates and limit types. Mode and excitation lists are bound later in
        /// ValuesSetToDialog. Every edit control is wired to Werte_ValueChanged except
        /// cboMeasurementMode, whose own handler also rebinds the excitations.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.gbBasis = new GroupBox { Name = "gbBasis", Text = "Basis", Location = new Point(12, 8), Size = new Size(496, 104) };
            this.lblMeasurementMode = new Label { Name = "lblMeasurementMode", Text = "Messmodus", Location = new Point(10, 22), AutoSize = true };
            this.cboMeasurementMode = new QUAREBEXCombobox { Name = "cboMeasurementMode", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 19), Size = new Size(110, 21) };
            this.lblExcitation = new Label { Name = "lblExcitation", Text = "Speisung", Location = new Point(250, 22), AutoSize = true };
            this.cboExcitation = new QUAREBEXCombobox { Name = "cboExcitation", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(390, 19), Size = new Size(90, 21) };
            this.lblMeanValue = new Label { Name = "lblMeanValue", Text = "Mittelung", Location = new Point(10, 49), AutoSize = true };
            this.numMeanValue = new NumUpDownEx { Name = "numMeanValue", Location = new Point(130, 47), Size = new Size(110, 20), Minimum = 1, Maximum = 256 };
            this.lblDecimals = new Label { Name = "lblDecimals", Text = "Nachkommastellen", Location = new Point(250, 49), AutoSize = true };
            this.cboDecimalplace = new QUAREBEXCombobox { Name = "cboDecimalplace", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(390, 46), Size = new Size(90, 21) };
            this.lblUnit = new Label { Name = "lblUnit", Text = "Einheit", Location = new Point(10, 76), AutoSize = true };
            this.txtUnit = new TextBox { Name = "txtUnit", Location = new Point(130, 74), Size = new Size(110, 20), MaxLength = 10 };
            this.lblMeasurementDatarate = new Label { Name = "lblMeasurementDatarate", Text = "Datenrate [Hz]", Location = new Point(250, 76), AutoSize = true };
            this.cboMeasurementDatarate = new QUAREBEXCombobox { Name = "cboMeasurementDatarate", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(390, 73), Size = new Size(90, 21) };
            this.gbPT100 = new GroupBox { Name = "gbPT100", Text = "PT100", Location = new Point(12, 116), Size = new Size(496, 76) };
            this.lblR0 = new Label { Name = "lblR0", Text = "R0", Location = new Point(10, 22), AutoSize = true };
            this.txtR0 = new TextBox { Name = "txtR0", Location = new Point(130, 20), Size = new Size(110, 20) };
            this.lblCoefficientA = new Label { Name = "lblCoefficientA", Text = "Koeffizient A", Location = new Point(250, 22), AutoSize = true };
            this.txtCoefficientA = new TextBox { Name = "txtCoefficientA", Location = new Point(390, 20), Size = new Size(90, 20) };
            this.lblCoefficientB = new Label { Name = "lblCoefficientB", Text = "Koeffizient B", Location = new Point(10, 50), AutoSize = true };
            this.txtCoefficientB = new TextBox { Name = "txtCoefficientB", Location = new Point(130, 48), Size = new Size(110, 20) };
            this.lblCoefficientC = new Label { Name = "lblCoefficientC", Text = "Koeffizient C", Location = new Point(250, 50), AutoSize = true };
            this.txtCoefficientC = new TextBox { Name = "txtCoefficientC", Location = new Point(390, 48), Size = new Size(90, 20) };
            this.gbKalibrieren = new GroupBox { Name = "gbKalibrieren", Text = "Kalibrieren", Location = new Point(12, 196), Size = new Size(496, 132) };
            this.lblReferenceValueForSmallLoad = new Label { Name = "lblReferenceValueForSmallLoad", Text = "Referenz kleine Last", Location = new Point(10, 22), AutoSize = true };
            this.numReferenceValueForSmallLoad = new NumUpDownEx { Name = "numReferenceValueForSmallLoad", Location = new Point(140, 20), Size = new Size(100, 20), DecimalPlaces = 4, Minimum = -99999, Maximum = 99999 };
            this.lblReferenceValueForBigLoad = new Label { Name = "lblReferenceValueForBigLoad", Text = "Referenz große Last", Location = new Point(250, 22), AutoSize = true };
            this.numReferenceValueForBigLoad = new NumUpDownEx { Name = "numReferenceValueForBigLoad", Location = new Point(390, 20), Size = new Size(90, 20), DecimalPlaces = 4, Minimum = -99999, Maximum = 99999 };
            this.lblTeachInValueForSmallLoad = new Label { Name = "lblTeachInValueForSmallLoad", Text = "Teach-In kleine Last", Location = new Point(10, 50), AutoSize = true };
            this.numTeachInValueForSmallLoad = new NumUpDownEx { Name = "numTeachInValueForSmallLoad", Location = new Point(140, 48), Size = new Size(100, 20), DecimalPlaces = 4, Minimum = -99999, Maximum = 99999 };
            this.btnTeachMin = new Button { Name = "btnTeachMin", Text = "Teach min", Location = new Point(140, 72), Size = new Size(100, 23), UseVisualStyleBackColor = true };
            this.lblTeachInValueForBigLoad = new Label { Name = "lblTeachInValueForBigLoad", Text = "Teach-In große Last", Location = new Point(250, 50), AutoSize = true };
            this.numTeachInValueForBigLoad = new NumUpDownEx { Name = "numTeachInValueForBigLoad", Location = new Point(390, 48), Size = new Size(90, 20), DecimalPlaces = 4, Minimum = -99999, Maximum = 99999 };
            this.btnTeachMax = new Button { Name = "btnTeachMax", Text = "Teach max", Location = new Point(390, 72), Size = new Size(90, 23), UseVisualStyleBackColor = true };
            this.lblCalculatedUserCalibration = new Label { Name = "lblCalculatedUserCalibration", Text = "Anwenderkalibrierung", Location = new Point(10, 104), AutoSize = true };
            this.numCalculatedUserCalibration = new NumUpDownEx { Name = "numCalculatedUserCalibration", Location = new Point(140, 102), Size = new Size(100, 20), DecimalPlaces = 4, Minimum = -99999, Maximum = 99999 };
            this.btnKalibrieren = new Button { Name = "btnKalibrieren", Text = "Kalibrieren", Location = new Point(390, 100), Size = new Size(90, 23), UseVisualStyleBackColor = true };
            this.gbLimits = new GroupBox { Name = "gbLimits", Text = "Grenzwerte", Location = new Point(12, 332), Size = new Size(496, 76) };
            this.numLimit = new NumUpDownEx[4];
            this.cboTypeLimit = new QUAREBEXCombobox[4];
            for (int i = 0; i < 4; i++)
            {
                this.numLimit[i] = new NumUpDownEx { Name = "numLimit_" + (i + 1), Location = new Point(10 + 120 * i, 20), Size = new Size(110, 20), DecimalPlaces = 4, Minimum = -99999, Maximum = 99999 };
                this.cboTypeLimit[i] = new QUAREBEXCombobox { Name = "cboTypeLimit_" + (i + 1), DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10 + 120 * i, 46), Size = new Size(110, 21) };
                this.gbLimits.Controls.Add(this.numLimit[i]);
                this.gbLimits.Controls.Add(this.cboTypeLimit[i]);
            }
            this.lblName = new Label { Name = "lblName", Text = "Gerätename", Location = new Point(22, 418), AutoSize = true };
            this.txtName = new TextBox { Name = "txtName", Location = new Point(142, 416), Size = new Size(366, 20), MaxLength = 220 };
            this.lblDescription = new Label { Name = "lblDescription", Text = "Beschreibung", Location = new Point(22, 444), AutoSize = true };
            this.txtDescription = new TextBox { Name = "txtDescription", Location = new Point(142, 442), Size = new Size(366, 20), MaxLength = 220 };
            this.cmdPrint = new Button { Name = "cmdPrint", Text = "Parameter Drucken", Location = new Point(12, 472), Size = new Size(121, 23), UseVisualStyleBackColor = true };
            this.gbBasis.SuspendLayout();
            this.gbPT100.SuspendLayout();
            this.gbKalibrieren.SuspendLayout();
            this.gbLimits.SuspendLayout();
            this.SuspendLayout();
            // 
            // Gruppen
            // 
            this.gbBasis.Controls.AddRange(new Control[] { this.lblMeasurementMode, this.cboMeasurementMode, this.lblExcitation, this.cboExcitation, this.lblMeanValue, this.numMeanValue, this.lblDecimals, this.cboDecimalplace, this.lblUnit, this.txtUnit, this.lblMeasurementDatarate, this.cboMeasurementDatarate });
            this.gbPT100.Controls.AddRange(new Control[] { this.lblR0, this.txtR0, this.lblCoefficientA, this.txtCoefficientA, this.lblCoefficientB, this.txtCoefficientB, this.lblCoefficientC, this.txtCoefficientC });
            this.gbKalibrieren.Controls.AddRange(new Control[] { this.lblReferenceValueForSmallLoad, this.numReferenceValueForSmallLoad, this.lblReferenceValueForBigLoad, this.numReferenceValueForBigLoad, this.lblTeachInValueForSmallLoad, this.numTeachInValueForSmallLoad, this.btnTeachMin, this.lblTeachInValueForBigLoad, this.numTeachInValueForBigLoad, this.btnTeachMax, this.lblCalculatedUserCalibration, this.numCalculatedUserCalibration, this.btnKalibrieren });
            // 
            // Auswahllisten
            // 
            this.cboDecimalplace.SetBinding(QUAREBEXPara9206.GetDecimalPlaces());
            this.cboMeasurementDatarate.SetBinding(QUAREBEXPara9206.GetMeasurementDatarates());
            foreach (QUAREBEXCombobox cbo in this.cboTypeLimit)
                cbo.SetBinding(QUAREBEXPara9206.GetTypesOfLimit());
            // 
            // Ereignisse
            // 
            this.cboMeasurementMode.SelectedIndexChanged += new EventHandler(this.cboMeasurementMode_SelectedIndexChanged);
            foreach (Control ctrl in new Control[] { this.txtUnit, this.txtR0, this.txtCoefficientA, this.txtCoefficientB, this.txtCoefficientC, this.txtName, this.txtDescription })
                ctrl.TextChanged += new EventHandler(this.Werte_ValueChanged);
            foreach (NumUpDownEx num in new NumUpDownEx[] { this.numMeanValue, this.numReferenceValueForSmallLoad, this.numReferenceValueForBigLoad, this.numTeachInValueForSmallLoad, this.numTeachInValueForBigLoad, this.numCalculatedUserCalibration })
                num.ValueChanged += new EventHandler(this.Werte_ValueChanged);
            foreach (NumUpDownEx num in this.numLimit)
                num.ValueChanged += new EventHandler(this.Werte_ValueChanged);
            foreach (QUAREBEXCombobox cbo in new QUAREBEXCombobox[] { this.cboExcitation, this.cboDecimalplace, this.cboMeasurementDatarate })
                cbo.SelectedIndexChanged += new EventHandler(this.Werte_ValueChanged);
            foreach (QUAREBEXCombobox cbo in this.cboTypeLimit)
                cbo.SelectedIndexChanged += new EventHandler(this.Werte_ValueChanged);
            this.btnTeachMin.Click += new EventHandler(this.btnTeachMin_Click);
            this.btnTeachMax.Click += new EventHandler(this.btnTeachMax_Click);
            this.btnKalibrieren.Click += new EventHandler(this.btnKalibrieren_Click);
            this.cmdPrint.Click += new EventHandler(this.cmdPrint_Click);
            this.btn_send.Click += new EventHandler(this.btn_send_Click);
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // btn_save, btn_send, btn_cancel, but_Help
            // 
            this.btn_save.Location = new Point(150, 472);
            this.btn_send.Location = new Point(241, 472);
            this.btn_cancel.Location = new Point(332, 472);
            this.but_Help.Location = new Point(423, 472);
            // 
            // frm_9206
            // 
            this.ClientSize = new Size(520, 526);
            this.Controls.Add(this.gbBasis);
            this.Controls.Add(this.gbPT100);
            this.Controls.Add(this.gbKalibrieren);
            this.Controls.Add(this.gbLimits);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.cmdPrint);
            this.Name = "frm_9206";
            this.Load += new EventHandler(this.frm_9206_Load);
            this.FormClosing += new FormClosingEventHandler(this.frm_9206_FormClosing);
            this.gbBasis.ResumeLayout(false);
            this.gbBasis.PerformLayout();
            this.gbPT100.ResumeLayout(false);
            this.gbPT100.PerformLayout();
            this.gbKalibrieren.ResumeLayout(false);
            this.gbKalibrieren.PerformLayout();
            this.gbLimits.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
