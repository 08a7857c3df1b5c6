/*
 * Edits a 9251 device parameter set in a tabbed user control. The Parameter setter stores a
 * QUAREBEXPara9251 in _Parameter, and ValuesSetToDialog then copies its fields into the controls.
 * ValuesSetToParameter copies the controls back into the same object. The constructor calls
 * BeginInit, and EndInit runs only once a parameter is assigned, so a parameter must be set before
 * the control leaves its init state. Each device button casts _Parameter.Port to QUAREBEXPort9251
 * and returns if that is null or fails to open. It then runs one or more device commands and
 * closes the port in a finally block. The unit, output and button handlers are attached once,
 * behind bHandlerInit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Validating;
using ZaldeRel.D9251.Communication;
using ZaldeRel.D9251.Params;

using ZaldeRel.Resources;


namespace ZaldeRel.D9251.UI
{
    public partial class uctrl_Para_9251_2_PotiDms : Bases.UI.ParameterControl
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Only BeginInit runs here. The matching EndInit is called by the Parameter setter, so the
        /// control stays initializing until a parameter is assigned.
        /// </summary>
        public uctrl_Para_9251_2_PotiDms()
        {
            base.BeginInit();
            InitializeComponent();
            // EndInit wird erst aufgerufen, wenn der Parameter gesetzt wird.

        }

        #endregion

        #region CONTROL EVENTS

        /// <summary>
        /// UpdateLanguageUI runs first. It clears and rebinds the four digital I/O combos and
        /// refills the unit list before the base class adds its change handlers. This means that
        /// filling those lists does not count as a user edit.
        /// </summary>
        private void uctrl_Para_9251_2_PotiDms_Load(object sender, EventArgs e)
        {
            // Hilfetext setzen.
            UpdateLanguageUI();

            // Soll-Änderungs-Handler für alle änderbaren, bekannten Controls installieren.
            RecursivAddHaendlerToAllWantChangedKnowControls((System.Windows.Forms.Control)this);
        }

        #endregion

        #region GENERAL OVERRIDE

        /// <summary>diverse Combos initialisiert ( nur zum suchen )</summary>
        private void InitCombos()
        {
 
        }

        /// <summary>
        /// Zu bearbeitendes Parameter; 
        /// wird so übergeben.
        /// </summary>
        public override Bases.Parameter.QUAREBEXParameterBase Parameter
        {
            // The whole update runs between BeginInit and EndInit so that setting control values
            // is treated as initialization, not as a change.
            set
            {
                this.BeginInit();
                // The `as` cast yields null for any other parameter type. The Device check below
                // dereferences _Parameter, so callers must pass a QUAREBEXPara9251.
                _Parameter = value as ZaldeRel.D9251.Params.QUAREBEXPara9251;

                // init Combos auf alle Fälle 
                InitCombos();  // nur um zu suchen

                // Teach-in buttons are enabled only when a device exists and reports online.
                // SetEnabledState, reached through ValuesSetToDialog below, sets them again from
                // IsOnline, so that value decides their final state.
                if (this._Parameter.Device != null && this._Parameter.Device.IsOnline())
                {
                    btn_TeachMin.Enabled = true;
                    btn_TeachMax.Enabled = true;
                }
                else
                {
                    btn_TeachMin.Enabled = false;
                    btn_TeachMax.Enabled = false;
                }

                // Values are written while still in the init state. EndInit on the next line
                // therefore ends a quiet bulk load.
                ValuesSetToDialog();
                this.EndInit();
            }
        }


        /// <summary>
        /// Boolscher Wert, ob das Parametriergerät mit dem Device verbunden ist oder nicht.
        /// True: Das Parametriergerät ist Online und antwortet auf Befehle.
        /// False: Das Parametriergerät ist offline und antwortet nicht auf Befehle.
        /// </summary>
        public override bool Online
        {
            // Sets the online flag and the buttons that depend on it. cmdReadTeds is not touched
            // by SetEnabledState, so this setter alone decides whether TEDS reading is enabled.
            set
            {
                IsOnline = value;
                // The teach buttons are disabled by SetEnabledState whenever IsOnline was false,
                // so they have to be set here again.
                this.btn_TeachMin.Enabled = IsOnline;   // Sind in lokal Disabled gesetzt...also extra setzen.
                this.btn_TeachMax.Enabled = IsOnline;

                this.cmdReadTeds.Enabled = IsOnline;
            }
        }

        /// <summary>
        /// alle Parameterdaten die da drin sind werden in dem Gui geschrieben
        /// </summary>
        /// <returns></returns>
        public override bool ValuesSetToDialog()
        {
            // The two keylock checkboxes of the shared device-info control are hidden for this
            // device. UpdateLanguageUI still sets their captions.
            this.uctrlDeviceAllgemein1.chkTlocInOut.Visible = false;
            this.uctrlDeviceAllgemein1.chkTlocTare.Visible = false;

            // Nothing in this code adds these pages back. Once removed, a page stays hidden for
            // later calls such as a refresh or a TEDS reload.
            if (this._Parameter.DeviceFunctionDigitalIO == 0)
                this.tab_9251.TabPages.Remove(this.DigitalIo_tp);

            // The Service tab is kept only in service mode. Its min/max, tare, measure and reload
            // buttons are otherwise unreachable.
            if (Bases.AppGlobal.AppProgSettings.IsServiceMode == false)
                this.tab_9251.TabPages.Remove(this.Service_tb);

            // Datenquelle für Messeingang setzen.
            this.lstEing.SetBinding<int>(Params.QUAREBEXPara9251_PrintDataListFactory.EingPotiDms());
            // Datenquelle für Sensorspeisung setzen.
            this.lstSpei.SetBinding<int>(Params.QUAREBEXPara9251_PrintDataListFactory.Spei());
            // Datenquelle für Messungen pro Sekunde setzen.
            this.lstSmps.SetBinding<int>(Params.QUAREBEXPara9251_PrintDataListFactory.Smps());

            // Gerätebeschreibung setzen.
            this.uctrlDeviceAllgemein1.ParameterHerkunftMomentane = Bases.Ini.CFACRCTool.GetParameterDeviceSourceString(this._Parameter.Info_Source_Current);
            this.uctrlDeviceAllgemein1.ParameterHerkunftUrsprung = Bases.Ini.CFACRCTool.GetParameterDeviceSourceString(this._Parameter.Info_Source);
            // The checksum text is updated only when the current source is DeviceUpToDate. In
            // every other case the info control keeps whatever checksum text it already showed.
            if (this._Parameter.Info_Source_Current == EFAParaSource.DeviceUpToDate)
                this.uctrlDeviceAllgemein1.ParameterPruefsumme = Bases.Ini.CFACRCTool.GetCRCStateString(this._Parameter.Info_CRC);
            this.uctrlDeviceAllgemein1.ParameterErstellDatum = this._Parameter.Info_Date.ToString();
            // A null serial number leaves the previously shown serial number unchanged instead of
            // clearing it.
            if (this._Parameter.Serial_No != null)
                this.uctrlDeviceAllgemein1.EigenschaftenSeriennummer = this._Parameter.Serial_No;
            this.uctrlDeviceAllgemein1.EigenschaftenSoftwareversion = _Parameter.SoftwareVersion;
            // "d" is the short date pattern of the current culture.
            this.uctrlDeviceAllgemein1.EigenschaftenKalibrierdatum = this._Parameter.TuneDate.ToString("d");

            // FieldbusType is used as an index into the fieldbus list, and a negative value means
            // no suffix. With SensorType "A" and a list entry "B", the text becomes "A [B]". With
            // a negative type it becomes "A " with a trailing space.
            string txtHw = "";
            if (this._Parameter.FieldbusType >= 0)
                txtHw = "[" + Params.QUAREBEXPara9251_PrintDataListFactory.FieldbusType()[this._Parameter.FieldbusType].Text + "]";
            this.uctrlDeviceAllgemein1.lblHardwareVersion.Text = Resources.Properties.Resources.DEVICEDEV_lbGeraeteTyp;
            this.uctrlDeviceAllgemein1.EigenschaftenHardwareVersion = String.Format("{0} {1}", this._Parameter.SensorType, txtHw);

            // Text für Description setzen.
            this.uctrlDeviceAllgemein1.EigenschaftenBeschreibung = this._Parameter.Description;

            // Name des Device auslesen und setzen.
            this.uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = this._Parameter.DeviceName;
            // These limits bound what the user can type for station name and description.
            // ValuesSetToParameter copies both texts back unchecked.
            this.uctrlDeviceAllgemein1.txtStationsname.MaxLength = 50;
            this.uctrlDeviceAllgemein1.txtEigenschaftenBeschreibung.MaxLength = 150;

            // The digital input group is shown only for devices without the Poti/DMS variant flag.
            this.grpInputs.Visible = !this._Parameter.DeviceWithPotiDms;
            // An index at or beyond the item count falls back to the first entry. For example, 7
            // with five entries selects 0. Negative values are not caught here.
            this.lstEing.SelectedIndex = this._Parameter.MeasurementInput < this.lstEing.Items.Count ? this._Parameter.MeasurementInput : 0;  // Werteanzeige Eingang

            // An index at or beyond the count falls back to the last entry. For example, 20 with
            // 17 entries selects 16, while 5 selects 5.
            this.lstSmps.SelectedIndex = this._Parameter.MeasurementDatarate < this.lstSmps.Items.Count ? this._Parameter.MeasurementDatarate : this.lstSmps.Items.Count - 1;  // Werteanzeige Eingang
            // Excitation is used as an index unchecked. SetEnabledState may later force it to
            // index 2.
            this.lstSpei.SelectedIndex = this._Parameter.Excitation;  // Werteanzeige Eingang

            this.lstEinh.Text = this._Parameter.Unit;

            // Combobox Digitale-Einänge 1 und 2 und Ausgänge 1 und 2 belegen
            this.lstDina.SelectedValue = this._Parameter.FunctionDigitalInput1;
            // The four function combos are set by SelectedValue, so they match the bound list's
            // values, not item positions. ValuesSetToParameter reads them back with an Int32 cast.
            this.lstDinb.SelectedValue = this._Parameter.FunctionDigitalInput2;
            this.lstDaua.SelectedValue = this._Parameter.FunctionDigitalOutput1;
            this.lstDaub.SelectedValue = this._Parameter.FunctionDigitalOutput2;

            // Grenzebereiche setzen.
            this.numLimaLowerUserUnit.ValueAsFloat = this._Parameter.SwitchpointLowerValue1UserUnit;
            // Both switch-point values of output 1 are loaded even if the chosen function uses
            // only one. SetEnabledState decides what is visible.
            this.numLimaUpperUserUnit.ValueAsFloat = this._Parameter.SwitchpointUpperValue1UserUnit;

            this.numLimbLowerUserUnit.ValueAsFloat = this._Parameter.SwitchpointLowerValue2UserUnit;
            this.numLimbUpperUserUnit.ValueAsFloat = this._Parameter.SwitchpointUpperValue2UserUnit;

            // Min Max
            this.numMimaMin.ValueAsFloat = this._Parameter.Minimum;
            this.numMimaMax.ValueAsFloat = this._Parameter.Maximum;

            // Kalibrierwerte
            this.numTeil.ValueAsFloat = this._Parameter.CalibrationValueInputLow;
            this.numTeih.ValueAsFloat = this._Parameter.CalibrationValueInputHigh;

            this.numWeil.ValueAsFloat = this._Parameter.ScaleValueInputLow;
            this.numWeih.ValueAsFloat = this._Parameter.ScaleValueInputHigh;

            // numTareUserUnit is disabled in the designer. The tare value changes only through the
            // measure and reset tare buttons.
            this.numTareUserUnit.ValueAsFloat = this._Parameter.TareValueUserUnit;

            // Order matters here. UpdateUnit reads lstEinh and lstEing just set above.
            // SetEnabledState reads the output selections and may override lstSpei.
            // SetDecimalplaces then replaces the designer's decimal places with fixed values.
            UpdateUnit();
            SetEnabledState();
            SetDecimalplaces();
            // Den ComboChang-Handler setzen, wenn noch nicht gesetzt.
            if (this.bHandlerInit == false)
            {
                // The guard attaches these handlers only on the first call. Later reloads
                // (refresh, defaults, TEDS) call this method again, and subscribing again would
                // run each handler several times. On the first call they are attached after the
                // values above are set, so they do not fire for that initial load.
                this.lstEinh.SelectedIndexChanged += new System.EventHandler(this.lst_Unit_SelectedIndexChanged);
                // Two handlers on the same event both end in UpdateUnit, so a selection change
                // refreshes the unit labels twice.
                this.lstEinh.SelectedIndexChanged += new System.EventHandler(this.lstEinh_SelectedIndexChanged);

                this.lstDaub.SelectedIndexChanged += new System.EventHandler(this.lstDaub_SelectedIndexChanged);
                this.lstDaua.SelectedIndexChanged += new System.EventHandler(this.lstDaua_SelectedIndexChanged);

                this.btn_TeachMax.Click += new EventHandler(btn_TeachMax_Click);
                this.btn_TeachMin.Click += new EventHandler(btn_TeachMin_Click);

                this.cmdMeasTara.Click += new EventHandler(cmdMeasTara_Click);
                this.cmdResetTara.Click += new EventHandler(cmdResetTara_Click);
                // lstEinh allows free text, so typing a unit without choosing a list entry also
                // updates every unit label.
                this.lstEinh.TextChanged += new System.EventHandler(lstEinh_TextChanged);

                // The function texts are long, so the dropdowns size themselves to their widest
                // entry.
                this.lstDina.SetAutoDropDownWidthEvent();
                this.lstDinb.SetAutoDropDownWidthEvent();
                this.lstDaua.SetAutoDropDownWidthEvent();
                this.lstDaub.SetAutoDropDownWidthEvent();

                this.bHandlerInit = true;
            }

            // Widens the min/max display ranges after loading.
            this.SetControlMinimumMaximum(false);
            // Always reports success. Errors such as an invalid parameter would surface as
            // exceptions instead.
            return true;
        }

        /// <summary>
        /// Alle Parameterdaten die im Gui ausgewählt wurden werden in den 
        /// Parameter geschrieben
        /// </summary>
        /// <returns></returns>
        public override bool ValuesSetToParameter()
        {
            // The device name is stored twice, as DeviceName and as Info_Name.
            this._Parameter.DeviceName = this.uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;
            this._Parameter.Description = this.uctrlDeviceAllgemein1.EigenschaftenBeschreibung;
            this._Parameter.Info_Name = this.uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;

            // Input, data rate and excitation are stored as list positions, the same way
            // ValuesSetToDialog reads them.
            this._Parameter.MeasurementInput = this.lstEing.SelectedIndex;
            this._Parameter.Unit = this.lstEinh.Text;
            this._Parameter.MeasurementDatarate = this.lstSmps.SelectedIndex;
            this._Parameter.Excitation = this.lstSpei.SelectedIndex;

            // Combobox Digitale-Einänge 1 und 2 und Ausgänge 1 und 2 auslesen
            this._Parameter.FunctionDigitalInput1 = (Int32)this.lstDina.SelectedValue;
            // Each function combo must have a selected bound value, because unboxing a null
            // SelectedValue into Int32 throws.
            this._Parameter.FunctionDigitalInput2 = (Int32)this.lstDinb.SelectedValue;
            this._Parameter.FunctionDigitalOutput1 = (Int32)this.lstDaua.SelectedValue;
            this._Parameter.FunctionDigitalOutput2 = (Int32)this.lstDaub.SelectedValue;

            // Grenzebereiche auslesen und speichern.
            this._Parameter.SwitchpointLowerValue1UserUnit = this.numLimaLowerUserUnit.ValueAsFloat;
            // Values are copied as entered. The check that upper ≥ lower happens only in
            // CheckParameter.
            this._Parameter.SwitchpointUpperValue1UserUnit = this.numLimaUpperUserUnit.ValueAsFloat;

            this._Parameter.SwitchpointLowerValue2UserUnit = this.numLimbLowerUserUnit.ValueAsFloat;
            this._Parameter.SwitchpointUpperValue2UserUnit = this.numLimbUpperUserUnit.ValueAsFloat;

            // Min Max
            this._Parameter.Minimum = this.numMimaMin.ValueAsFloat;
            this._Parameter.Maximum = this.numMimaMax.ValueAsFloat;

            // Kalibrierwerte
            this._Parameter.CalibrationValueInputLow = this.numTeil.ValueAsFloat;   // Wert für untere Kalibrierung
            // These are the values shown after a teach-in or loaded from the parameter.
            this._Parameter.CalibrationValueInputHigh = this.numTeih.ValueAsFloat;   // Wert für obere Kalibrierung

            this._Parameter.ScaleValueInputLow = this.numWeil.ValueAsFloat;
            this._Parameter.ScaleValueInputHigh = this.numWeih.ValueAsFloat;

            this._Parameter.TareValueUserUnit = this.numTareUserUnit.ValueAsFloat;

            // Every save adds the current unit text to the global unit list. UpdateLanguageUI
            // offers that list in lstEinh.
            Bases.AppGlobal.AppProgSettings.Einheiten.Add(lstEinh.Text);

            // Always returns true. CheckTransmitChanges also tests this result.
            return true;
        }

        /// <summary>
		/// Stellt die Sprache der in dieser Klasse verwendeten Controls ein
		/// und belegt die Auswahllisten neu.
		/// </summary>
		protected override bool UpdateLanguageUI()
		{
            // Layout is suspended for the bulk caption and list updates and resumed at the end of
            // the method.
            this.SuspendLayout();
            // Combobox Digitale-Einänge 1 und 2 und Ausgänge 1 und 2 belegen
            this.lstDaua.Items.Clear();
            // The designer's fixed items are cleared before SetBinding. The combos then hold only
            // the factory list, whose values SelectedValue maps to.
            this.lstDaua.SetBinding(Params.QUAREBEXPara9251_PrintDataListFactory.DauX());
            this.lstDaub.Items.Clear();
            this.lstDaub.SetBinding(Params.QUAREBEXPara9251_PrintDataListFactory.DauX());
            this.lstDina.Items.Clear();
            this.lstDina.SetBinding(Params.QUAREBEXPara9251_PrintDataListFactory.DinX());
            this.lstDinb.Items.Clear();
            this.lstDinb.SetBinding(Params.QUAREBEXPara9251_PrintDataListFactory.DinX());

            // Groupboxen
            this.gbConfigInput.Text = Resources.Properties.Resources.PARA9250_Input;
            this.lblEing.Text = Resources.Properties.Resources.PARA9250_MeasurementInput;
            this.labSpei.Text = Resources.Properties.Resources.PARA9250_SensorExcitation;
            this.labSmps.Text = Resources.Properties.Resources.PARA9250_SamplesPerSecond;
            this.lblEinh.Text = Resources.Properties.Resources.PARA9250_ScaleValueUnit;

            this.grpCalibration.Text = Resources.Properties.Resources.PARA9250_InputCalibration;
            this.lbl_ValueMin.Text = Resources.Properties.Resources.PARA9250_LowerScaleValue;
            this.lbl_ValueMax.Text = Resources.Properties.Resources.PARA9250_UpperScaleValue;
            this.lbl_CalibrateMin.Text = Resources.Properties.Resources.PARA9250_LowerCalibrationValue;
            this.lbl_CalibrateMax.Text = Resources.Properties.Resources.PARA9250_UpperCalibrationValue;
            btn_TeachMin.Text = Resources.Properties.Resources.PARA9250_TeachIn;
            this.btn_TeachMax.Text = Resources.Properties.Resources.PARA9250_TeachIn;
            cmdReadTeds.Text = Resources.Properties.Resources.PARA9251_TedsRead;

            // Group and label captions for outputs 1 and 2 reuse one resource text with " 1" or "
            // 2" appended.
            this.gbSetpoint1.Text = Resources.Properties.Resources.PARA9250_Limit + " 1";
            this.labLimaUpperValue.Text = Resources.Properties.Resources.PARA9250_UpperLimitValue;
            this.labLimaLowerValue.Text = Resources.Properties.Resources.PARA9250_LowerLimitValue;
            this.LabDaua.Text = Resources.Properties.Resources.PARA9250_DigitalFunctionOutput + " 1";

            this.gbSetpoint2.Text = Resources.Properties.Resources.PARA9250_Limit + " 2";
            this.labLimbUpperValue.Text = Resources.Properties.Resources.PARA9250_UpperLimitValue;
            this.labLimbLowerValue.Text = Resources.Properties.Resources.PARA9250_LowerLimitValue;
            this.labDaub.Text = Resources.Properties.Resources.PARA9250_DigitalFunctionOutput + " 2";

            this.grpInputs.Text = Resources.Properties.Resources.PARA9250_Inputs;
            this.labDina.Text = Resources.Properties.Resources.PARA9250_DigitalFunctionInput + " 1";
            this.labDinb.Text = Resources.Properties.Resources.PARA9250_DigitalFunctionInput  + " 2";

            // Tabpages
            this.Para_tp.Text = Resources.Properties.Resources.PARA9250_Settings;
            this.DigitalIo_tp.Text = Resources.Properties.Resources.PARA9251_LimitValues;
            this.Info_tp.Text = Resources.Properties.Resources.PARAXXXX_Info_tp;
            this.Service_tb.Text = Resources.Properties.Resources.PARA9250_Service;

            // Service
            this.grpMinMax.Text = Resources.Properties.Resources.PARA9250_MinimumMaximum;
            this.labMimaMin.Text = Resources.Properties.Resources.PARA9250_Minimum;
            this.labMimaMax.Text = Resources.Properties.Resources.PARA9250_Maximum;
            this.cmdResetMinMax.Text = Resources.Properties.Resources.PARA9250_ResetMinMax;
            
            this.grpTare.Text = Resources.Properties.Resources.PARA9250_Tare;
            this.labTareUserUnit.Text = Resources.Properties.Resources.PARA9250_TareUserUnit;
            this.cmdMeasTara.Text = Resources.Properties.Resources.PARA9250_SetTara;
            this.cmdResetTara.Text = Resources.Properties.Resources.PARA9250_DeleteTara;

            this.grpSonstiges.Text = Resources.Properties.Resources.PARA9250_Diverse;
            this.cmdMeasScaleValue.Text = Resources.Properties.Resources.PARA9251_MeasVoltage;
            this.cmdMessenAdc.Text = Resources.Properties.Resources.PARA9251_MeasAdcwValue;
            this.cmdMeasUout.Text = Resources.Properties.Resources.PARA9250_MeasUout;
            this.cmdResetDefaultSettings.Text = Resources.Properties.Resources.PARA9250_SetStandardParameterAndReload;
            this.cmdRefreshParameter.Text = Resources.Properties.Resources.PARA9250_ReloadDeviceSettings;

            // DeviceInfoControl - Texte überschreiben.
            this.uctrlDeviceAllgemein1.chkTlocInOut.Text =  Resources.Properties.Resources.PARA9250_KeylockInputOutputActive;
            this.uctrlDeviceAllgemein1.chkTlocTare.Text =  Resources.Properties.Resources.PARA9250_KeylockTareActive;
            
            // UnitListe
            this.lstEinh.Items.Clear();
            // Without global settings the unit list stays empty, but free text can still be typed.
            if (Bases.AppGlobal.AppProgSettings != null)
                this.lstEinh.Items.AddRange(Bases.AppGlobal.AppProgSettings.Einheiten.GetUnits());

            // Matches the SuspendLayout at the start. Always returns true.
            this.ResumeLayout();
			return true;
		}

        /// <summary>
        /// Opens the Info help chapter when the Info tab is selected, and the Para chapter for
        /// every other tab, including Digital I/O and Service.
        /// </summary>
        public override bool CallHelp(Form Caller)
        {
            // bei 9242 brauche ich ein unterscheidung 
            // Tab index und sonst

            string strChapter = "";
            if (this.tab_9251.SelectedTab.Equals(this.Info_tp))
                strChapter = "HELP_Parameter_9251_Info";
            else strChapter = "HELP_Parameter_9251_Para";

            Bases.AppGlobal.AppProgSettings.ShowHelpRes(Caller, strChapter);
            return true;
        }

        #endregion

        #region CONTROL EVENTS


		/// <summary>
		/// Decimal places are fixed in SetDecimalplaces, so this handler only re-applies them.
		/// </summary>
		private void lst_Floatpoint_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Findet eine Änderung der Flaotingpoints statt, sollen die NumericUpDowns 
			// entsprechend mit erweiterten Dezimalstellen Darstellungsfähig gemacht werden.
			this.SetDecimalplaces();
		}


        /// <summary>
        /// Always returns -1.
        /// </summary>
        public int GetPasswort()
        {
            return -1;        
        }

        #endregion

        #region Button / Combo / Numeric UPD 


        /// <summary>
        /// true selects the lower calibration point, numTeil.
        /// </summary>
        private void btn_TeachMin_Click(object sender, EventArgs e)
        {
            TeachIn(true);
        }

        /// <summary>
        /// false selects the upper calibration point, numTeih.
        /// </summary>
        private void btn_TeachMax_Click(object sender, EventArgs e)
        {
            TeachIn(false);
        }

        /// <summary>
        /// Keeps the lower scale value from exceeding the upper one. With numWeih at 100, numWeil
        /// cannot be set above 100.
        /// </summary>
        private void nud_ValueMax_ValueChanged(object sender, EventArgs e)
        {
            this.numWeil.Maximum = this.numWeih.Value;
        }

        /// <summary>
        /// The mirror rule: with numWeil at 10, numWeih cannot go below 10.
        /// </summary>
        private void nud_ValueMin_ValueChanged(object sender, EventArgs e)
        {
            this.numWeih.Minimum = this.numWeil.Value;

        }

        private void nud_SetpointMin_ValueChanged(object sender, EventArgs e)
        {

        }

        private void nud_SetpointMax_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the unit labels after a unit selection.
        /// </summary>
        private void lst_Unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUnit();
        }

        /// <summary>
        /// Resets the tare on the device and shows 0 locally without reading the device back. Any
        /// exception is caught, and the port is closed in finally.
        /// </summary>
        private void cmdResetTara_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 myPort = _Parameter.Port as QUAREBEXPort9251;
            try
            {
            if (myPort == null)
                return;

            myPort.Open();
            if (!myPort.IsOpen)
                return;

            myPort.ResetTare();
            // The field shows 0 at once instead of a value read from the device.
            this.numTareUserUnit.ValueAsFloat = 0;
            }
            catch (Exception exc)
            {
            }
            finally
            {
            if (myPort != null)
                myPort.Close();
            }
        }

        /// <summary>
        /// Resets the device's min/max memory and displays the fresh readings. The dirty flag is
        /// saved first and restored afterwards, so showing device readings does not mark the dialog
        /// as changed.
        /// </summary>
        private void cmdResetMinMax_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 myPort = _Parameter.Port as QUAREBEXPort9251;
            bool bDataChanged = this.IsDataChanged;
            try
            {
            if (myPort == null)
                return;

            myPort.Open();
            if (!myPort.IsOpen)
                return;

            myPort.ResetMinimumMaximum();

            // Waits 100 ms between the reset command and reading the values back.
            System.Threading.Thread.Sleep(100);

            Single[] MinMax = new Single[3];
            // Only the first two entries are used: index 0 is shown as minimum and index 1 as
            // maximum.
            MinMax = myPort.GetMinimumMaximum;
            this.numMimaMin.ValueAsFloat = MinMax[0];
            this.numMimaMax.ValueAsFloat = MinMax[1];

            this.IsDataChanged = bDataChanged;

            }
            catch (Exception exc)
            {
            }
            finally
            {
            if (myPort != null)
                myPort.Close();
            }
        }

        /// <summary>
        /// Unit labels are refreshed only when a list item is selected. A typed unit text leaves
        /// the labels as they are here.
        /// </summary>
        private void lstLima_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstEinh.SelectedItem != null)
                UpdateUnit();
            SetEnabledState();
        }

        private void lstLimb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstEinh.SelectedItem != null)
                UpdateUnit();
            this.SetEnabledState();
        }

        /// <summary>
        /// Returns false only on Cancel, on a failed CheckParameter or on a failed
        /// ValuesSetToParameter. With no pending changes, or on No, it returns true without sending
        /// anything. In service mode no prompt is shown, so the answer stays Yes and changes are
        /// sent. A failed send leaves IsDataChanged true but still returns true.
        /// </summary>
        private bool CheckTransmitChanges()
        {
            DialogResult bAnswer = System.Windows.Forms.DialogResult.Yes;
            if (this.IsDataChanged)
            {
                // This Message is not wanted in a Service-Application
                if (!Bases.AppGlobal.AppProgSettings.IsServiceMode)
                {
                    bAnswer = MessageBox.Show(Resources.Properties.Resources.MsgQuestionSettingsChangedTransmit, Resources.Properties.Resources.MsgTitleSettingsChangedTransmit, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                }
                if (bAnswer == System.Windows.Forms.DialogResult.Cancel)
                {
                    return false;
                }
                if (bAnswer == DialogResult.Yes)
                {
                    // CheckParameter(true) shows its own message. Validation runs before the
                    // dialog values are copied into the parameter, so invalid values are never
                    // sent.
                    if (!this.CheckParameter(true))
                        return false;
                    if (!ValuesSetToParameter())
                        return false;
                    if (true == Bases.AppGlobal.DeviceFunctions.ParameterSendToDevice(_Parameter))
                    {
                        this.IsDataChanged = false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sends pending changes first, then runs the device teach-in for one calibration point and
        /// shows the taught value in numTeil or numTeih. No catch block is present, so an exception
        /// from the port reaches the click handler's caller after the port is closed.
        /// </summary>
        private void TeachIn(bool IsLower)
        {
            // Teach-In benötigt aktuelle Werte im Device - daher
            // Fehlende Daten im Device müssen zuvor gesendet werden.
            if (!CheckTransmitChanges())
            {
                return;
            }

            string Value;

            // The chosen text is inserted into the result message for the lower or upper point.
            if (IsLower) Value = Resources.Properties.Resources.DLG_TeachIn_9206_Unter;
            else Value = Resources.Properties.Resources.DLG_TeachIn_9206_Oberen;

            // A missing port returns before the try block, so the finally below never sees a null
            // port.
            QUAREBEXPort9251 myPort = _Parameter.Port as QUAREBEXPort9251;
            if (myPort == null)
                return;

            try
            {
            myPort.Open();
            if (!myPort.IsOpen)
                return;

            // Lower-point sequence: reset the tare, remember the port's current low calibration
            // value, teach in, recalculate, then read the new value into numTeil. The remembered
            // value is then assigned back to the port property. The taught value reaches the
            // parameter only through the dialog and a later save.
            if (IsLower)
            {
                myPort.ResetTare();
                Single MeasScaleValue = myPort.CalibrationValueInputLow;
                myPort.TeachInCalibrationValueInputLow();
                myPort.CalculateCalibrationValuesInput();
                Single newValue = myPort.CalibrationValueInputLow;
                this.numTeil.ValueAsFloat = newValue;
                myPort.CalibrationValueInputLow = MeasScaleValue;

            }
            else
            {
                // The same sequence for the upper point, using numTeih and the high calibration
                // value.
                myPort.ResetTare();
                Single MeasScaleValue = myPort.CalibrationValueInputHigh;
                myPort.TeachInCalibrationValueInputHigh();
                myPort.CalculateCalibrationValuesInput();
                Single newValue = myPort.CalibrationValueInputHigh;
                this.numTeih.ValueAsFloat = newValue;
                myPort.CalibrationValueInputHigh = MeasScaleValue;
            }
            // The message depends on the port's ErrorCode after the whole sequence. Success shows
            // the end message and anything else shows the problem message, each naming the lower
            // or upper point.
            if (myPort.ErrorCode == EFAComEnumsError.None)
                MessageBox.Show(string.Format(Resources.Properties.Resources.DLG_TeachIn_9206_Ende, Value), Resources.Properties.Resources.DLG_TeachIn_9206_Titel, MessageBoxButtons.OK, MessageBoxIcon.Question);
            else MessageBox.Show(string.Format(Resources.Properties.Resources.DLG_TeachIn_9206_Problem, Value), Resources.Properties.Resources.DLG_TeachIn_9206_Titel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Always closes the port, including after the IsOpen early return.
                myPort.Close();
            }
        }

        #endregion

        /// <summary>
        /// Refreshes the unit labels.
        /// </summary>
        private void lstLiml_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            UpdateUnit();
        }

        /// <summary>
        /// Refreshes the unit labels.
        /// </summary>
        private void lstLimh_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            UpdateUnit();
        }
        /// <summary>
        /// Refreshes the units and re-applies the min/max display ranges.
        /// </summary>
        private void lstAusg_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUnit();

            this.SetControlMinimumMaximum(true);
        }
        /// <summary>
        /// Attached in ValuesSetToDialog next to lst_Unit_SelectedIndexChanged, so a selection runs
        /// UpdateUnit twice.
        /// </summary>
        private void lstEinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUnit();
        }

        /// <summary>
        /// Keeps the unit labels in step with each typed character.
        /// </summary>
        private void lstEinh_TextChanged(object sender, EventArgs e)
        {
            UpdateUnit();
        }

        /// <summary>
        /// Restores the device defaults and reloads. Any answer other than Yes, including No and
        /// Cancel, aborts before the port is touched.
        /// </summary>
        private void cmdResetDefaultSettings_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Möchten Sie wirklich die Defaulteinstellungen im Gerät wiederherstellen? \nDie jetzigen Einstellungen gehen somit verloren?", "Defaulteinstellungen wiederherstellen?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            QUAREBEXPort9251 myPort = this._Parameter.Port as QUAREBEXPort9251;

            try
            {
                if (myPort == null)
                    return;

                myPort.Open();
                if (!myPort.IsOpen)
                    return;

                // After the defaults are set, the parameter object is read again from the device
                // and replaces _Parameter. ValuesSetToDialog then shows it, and the dirty flag is
                // cleared because dialog and device now match.
                myPort.SetDefaultSettings();

                this._Parameter = (QUAREBEXPara9251)Bases.AppGlobal.DeviceFunctions.ParameterReadFromDevice(this._Parameter.Device, myPort);
                ValuesSetToDialog();
                this.IsDataChanged = false;
            }
            catch (Exception exc)
            {
            }
            finally
            {
                if (myPort != null)
                    myPort.Close();
            }
        }

        /// <summary>
        /// Replaces _Parameter with a fresh read from the device, shows it and clears the dirty
        /// flag. Any unsaved dialog edits are dropped without a prompt.
        /// </summary>
        private void cmdRefreshParameter_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 myPort = _Parameter.Port as QUAREBEXPort9251;
            try
            {
                if (myPort == null)
                    return;

                myPort.Open();
                if (!myPort.IsOpen)
                    return;

                this._Parameter = (QUAREBEXPara9251)Bases.AppGlobal.DeviceFunctions.ParameterReadFromDevice(this._Parameter.Device, myPort);
                ValuesSetToDialog();
                this.IsDataChanged = false;
            }
            catch (Exception exc)
            {
            }
            finally
            {
                if (myPort != null)
                    myPort.Close();
            }
        }

        /// <summary>
        /// Shows the device's current measurement in numMesswert. The dirty flag is restored
        /// afterwards, so a read-only display update does not count as an edit.
        /// </summary>
        private void cmdMessen_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 myPort = _Parameter.Port as QUAREBEXPort9251;
            bool bDataChanged = this.IsDataChanged;
            try
            {
                if (myPort == null)
                    return;
                myPort.Open();
                if (!myPort.IsOpen)
                    return;
                this.numMesswert.ValueAsFloat = myPort.GetValue9251;
                IsDataChanged = bDataChanged;
            }
            catch (Exception exc)
            {
            }
            finally
            {
                if (myPort != null)
                    myPort.Close();
            }
        }

        /// <summary>
        /// Sends the ADCW? query and writes the raw reply text into numMesswertAdc.Text. The reply
        /// is not parsed here, and the value is not stored in the parameter.
        /// </summary>
        private void cmdMessenAdc_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 myPort = _Parameter.Port as QUAREBEXPort9251;
            try
            {
                if (myPort == null)
                    return;
                myPort.Open();
                if (!myPort.IsOpen)
                    return;
                string strWert = "";
                myPort.WriteReadCommand("ADCW?", ref strWert);
                this.numMesswertAdc.Text = strWert;
            }
            catch (Exception exc)
            {
            }
            finally
            {
                if (myPort != null)
                    myPort.Close();
            }
        }

        /// <summary>
        /// Updates the units, enable state and decimals for a new input. The designer wires lstEing
        /// to lstEing_SelectedIndexChanged_1 instead, which skips SetDecimalplaces.
        /// </summary>
        private void lstEing_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUnit();
            SetEnabledState();
            SetDecimalplaces();
        }

        /// <summary>
        /// Starts a tare measurement on the device, then reads back the resulting tare value for
        /// display.
        /// </summary>
        private void cmdMeasTara_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 myPort = _Parameter.Port as QUAREBEXPort9251;
            try
            {
                if (myPort == null)
                    return;
                myPort.Open();
                if (!myPort.IsOpen)
                    return;
                myPort.MeasureTare();
                Single Wert = 0f;
                Wert = myPort.GetTare;
                this.numTareUserUnit.ValueAsFloat = Wert;
            }
            catch (Exception exc)
            {
            }
            finally
            {
                if (myPort != null)
                    myPort.Close();
            }
        }

        /// <summary>
        /// Ignored until the control is initialized, so loading values does not trigger these
        /// updates.
        /// </summary>
        private void lstDaua_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsInitialized)
                return;

            // Shows or hides the limit fields for the chosen output function, then refreshes their
            // unit labels.
            this.SetEnabledState();
            UpdateUnit();

        }

        /// <summary>
        /// Same as lstDaua_SelectedIndexChanged, for output 2.
        /// </summary>
        private void lstDaub_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsInitialized)
                return;

            this.SetEnabledState();
            UpdateUnit();
        }

        


        /// <summary>
        /// Überprüft, ob alle notwendigen Eingaben im Controlinput vergeben sind,
        /// Ist dies nicht der Fall, wird je nach dem Wert der Variablen showMessage die Messagebox mit den  
        /// entsprechenden fehlenden Informationen abgefangen und zuerst soll der Benutzer seine Einstellungen prüfen.
        /// Danach kann, falls öglich, auch sofort etwas vorgenommen werden.
        /// </summary>
        /// <param name="showMessage">Gibt an, ob die entsprechenden Warnungen ausgegeben werden sollen, wenn etwas falsch läuft.</param>
        /// <returns>True, wenn alles i.O. ist, false wenn Fehler beim Verletzen der Inputcontrollratio vorkommen.</returns>
        public bool CheckParameter(bool showMessage)
        {
            // Checks run in order, and the first failure returns false after revealing the control
            // and showing a warning. An empty unit text fails before any limit is checked.
            if (lstEinh.Text.Length == 0)
            {
                BCUShowFocusControlTool.MakeControlVisible(lstEinh,"Einheit");

                MessageBox.Show(Resources.Properties.Resources.PARA9250_ScaleValueUnitValueCheckMessage,
                                Resources.Properties.Resources.PARA9250_ScaleValueUnitCheckTitle, 
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                return false;
            }

            // Der obere Grenzwert muss immer größer oder gleich  dem  unterem Grenzwert sein.
            if (lstDaua.SelectedIndex >= 5 && numLimaUpperUserUnit.ValueAsFloat < numLimaLowerUserUnit.ValueAsFloat)
            {
                // Applies only to output functions at index 5 or higher, which use both limits.
                // Equal values pass. With index 6, upper 10 and lower 12 fail. With index 3 the
                // pair is not checked.
                BCUShowFocusControlTool.MakeControlVisible(numLimaUpperUserUnit,"Grenzwerte");
                MessageBox.Show(Resources.Properties.Resources.PARA9250_UpperLimitValueCheckMessage,
                                Resources.Properties.Resources.PARA9250_UpperLimitValueCheckTitle,
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Warning);
                return false;
            }

            if (lstDaub.SelectedIndex >= 5 && numLimbUpperUserUnit.ValueAsFloat < numLimbLowerUserUnit.ValueAsFloat)
            {
                // Same rule for output 2.
                BCUShowFocusControlTool.MakeControlVisible(numLimbUpperUserUnit,"Grenzwerte");
                MessageBox.Show(Resources.Properties.Resources.PARA9250_UpperLimitValueCheckMessage,
                                Resources.Properties.Resources.PARA9250_UpperLimitValueCheckTitle,
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Warning);
                return false;
            }
          
            // Reached only when the unit is set and both limit pairs are ordered.
            return true;
        }

        /// <summary>
        /// Copies the unit text onto every scale, limit and min/max label. The calibration labels
        /// instead follow the input type.
        /// </summary>
        private void UpdateUnit()
        {
            string Einh;

            Einh = lstEinh.Text;

            this.lblUnitUs.Text = Einh;
            this.lblUnitOs.Text = Einh;
            this.labMinMaxUnitMin.Text = Einh;
            this.labMinMaxUnitMax.Text = Einh;
            this.labLimaLowerUnitU.Text = Einh;
            this.labLimbLowerUnitU.Text = Einh;
            this.labLimaUpperUnitU.Text = Einh;
            this.labLimbUpperUnitU.Text = Einh;
            // Inputs 0–2 get the mV/V text and all others get V. The next two lines replace this
            // with V/V for input 3. For example, index 1 shows mV/V, 3 shows V/V and 4 shows V.
            this.lblUnitUk.Text = (lstEing.SelectedIndex < 3) ? Resources.Properties.Resources.PARA9250_Unit_mV_V : Resources.Properties.Resources.PARA9250_Unit_V;
            this.lblUnitOk.Text = (lstEing.SelectedIndex < 3) ? Resources.Properties.Resources.PARA9250_Unit_mV_V : Resources.Properties.Resources.PARA9250_Unit_V;
            this.lblUnitUk.Text = (lstEing.SelectedIndex == 3) ? Resources.Properties.Resources.PARA9250_Unit_V_V : this.lblUnitUk.Text;
            this.lblUnitOk.Text = (lstEing.SelectedIndex == 3) ? Resources.Properties.Resources.PARA9250_Unit_V_V : this.lblUnitOk.Text;
            this.labMeasScaleValueUnit.Text = Einh;
        }

        /// <summary>
        /// Fixed precision: 3 decimals for scale, limit and min/max values, and 5 for the
        /// calibration values. This replaces the designer's 6 on every load.
        /// </summary>
        private void SetDecimalplaces()
        {
            int iDecValue = 3;
            int iDecValueMinMax = 3;

            this.numWeil.DecimalPlaces = iDecValue;
            this.numWeih.DecimalPlaces = iDecValue;
            this.numTeil.DecimalPlaces = 5;
            this.numTeih.DecimalPlaces = 5;

            this.numLimaLowerUserUnit.DecimalPlaces = iDecValue;
            this.numLimbLowerUserUnit.DecimalPlaces = iDecValue;
            this.numLimaUpperUserUnit.DecimalPlaces = iDecValue;
            this.numLimbUpperUserUnit.DecimalPlaces = iDecValue;

            this.numMimaMin.DecimalPlaces = iDecValueMinMax;
            this.numMimaMax.DecimalPlaces = iDecValueMinMax;
            this.numMesswert.DecimalPlaces = iDecValueMinMax;
        }

        /// <summary>
        /// Device buttons follow IsOnline, and each output's limit fields follow its function
        /// index. For index 0 or 8 the lower value is disabled and the upper is hidden. For 1–4
        /// only one limit value is shown. For 5–7 both are shown, and the label reads "lower
        /// limit".
        /// </summary>
        private void SetEnabledState()
        {
            bool Enabled = this.IsOnline;
            this.cmdResetMinMax.Enabled = Enabled;
            this.cmdResetDefaultSettings.Enabled = Enabled;
            this.cmdRefreshParameter.Enabled = Enabled;
            this.cmdMeasTara.Enabled = Enabled;
            this.cmdResetTara.Enabled = Enabled;
            this.cmdMeasUout.Enabled = Enabled;
            this.btn_TeachMin.Enabled = Enabled;
            this.btn_TeachMax.Enabled = Enabled;

            // Example: index 3 enables the lower value with the plain limit caption, and index 8
            // disables it.
            this.numLimaLowerUserUnit.Enabled = ((this.lstDaua.SelectedIndex != 0) && !(this.lstDaua.SelectedIndex == 8));
            this.labLimaLowerUnitU.Enabled = ((this.lstDaua.SelectedIndex != 0) && !(this.lstDaua.SelectedIndex == 8));
            this.labLimaLowerValue.Enabled = ((this.lstDaua.SelectedIndex != 0) && !(this.lstDaua.SelectedIndex == 8));
            this.labLimaLowerValue.Text = ((this.lstDaua.SelectedIndex >= 5)) ? Resources.Properties.Resources.PARA9250_LowerLimitValue : Resources.Properties.Resources.PARA9250_Limitvalue;
            // The upper value is visible only for indices 5, 6 and 7.
            this.numLimaUpperUserUnit.Visible = (this.lstDaua.SelectedIndex > 4) && !(this.lstDaua.SelectedIndex == 8);
            this.labLimaUpperUnitU.Visible = (this.lstDaua.SelectedIndex > 4) && !(this.lstDaua.SelectedIndex == 8);
            this.labLimaUpperValue.Visible = (this.lstDaua.SelectedIndex > 4) && !(this.lstDaua.SelectedIndex == 8);

            this.numLimbLowerUserUnit.Enabled = ((this.lstDaub.SelectedIndex != 0) && !(this.lstDaub.SelectedIndex == 8));
            this.labLimbLowerUnitU.Enabled = ((this.lstDaub.SelectedIndex != 0) && !(this.lstDaub.SelectedIndex == 8));
            this.labLimbLowerValue.Enabled = ((this.lstDaub.SelectedIndex != 0) && !(this.lstDaub.SelectedIndex == 8));
            this.labLimbLowerValue.Text = ((this.lstDaub.SelectedIndex >= 5)) ? Resources.Properties.Resources.PARA9250_LowerLimitValue : Resources.Properties.Resources.PARA9250_Limitvalue;
            this.numLimbUpperUserUnit.Visible = (this.lstDaub.SelectedIndex > 4) && !(this.lstDaub.SelectedIndex == 8);
            this.labLimbUpperUnitU.Visible = (this.lstDaub.SelectedIndex > 4) && !(this.lstDaub.SelectedIndex == 8);
            this.labLimbUpperValue.Visible = (this.lstDaub.SelectedIndex > 4) && !(this.lstDaub.SelectedIndex == 8);

            this.cmdMeasScaleValue.Enabled = Enabled;
            this.cmdMessenAdc.Enabled = Enabled;
            // Input index 3 disables the excitation combo and forces it to index 2. This overrides
            // any excitation loaded from the parameter.
            bool isADC = (this.lstEing.SelectedIndex == 3);
            this.lstSpei.Enabled = !isADC;
            if (isADC == true)
            {
                this.lstSpei.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Widens both min/max fields to ±4294967295, beyond the designer's ±99999999.
        /// -UInt32.MaxValue is evaluated as a long before conversion to decimal.
        /// </summary>
        private void SetControlMinimumMaximum(bool setValue)
        {
            this.numMimaMin.Minimum = -UInt32.MaxValue;
            this.numMimaMin.Maximum = MAX_INCREMENT_VAL;
            this.numMimaMax.Minimum = -UInt32.MaxValue;
            this.numMimaMax.Maximum = MAX_INCREMENT_VAL;
        }

        /// <summary>
        /// Re-applies the min/max display ranges after the excitation changes.
        /// </summary>
        private void lstSpei_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControlMinimumMaximum(false);
        }

        /// <summary>
        /// Sends the VOLT? query and shows the raw reply text in txtVolt.
        /// </summary>
        private void cmdMeasUout_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 myPort = _Parameter.Port as QUAREBEXPort9251;
            try
            {
                if (myPort == null)
                    return;
                myPort.Open();
                if (!myPort.IsOpen)
                    return;
                string strWert = "";
                myPort.WriteReadCommand("VOLT?", ref strWert);
                this.txtVolt.Text = strWert;
            }
            catch (Exception exc)
            {
            }
            finally
            {
                if (myPort != null)
                    myPort.Close();
            }
        }

        private void lstSmps_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This is the handler the designer wires to lstEing. It refreshes units and enable state
        /// but not decimal places.
        /// </summary>
        private void lstEing_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            UpdateUnit();
            SetEnabledState();
        }

        /// <summary>
        /// Checks that the TEDS area accepts a write and read-back, then asks the device to load
        /// its TEDS parameters. On success it offers to reload the dialog from the device. A
        /// mismatch or error shows a warning and stops, and exceptions are caught while the port is
        /// closed in finally.
        /// </summary>
        private void cmdReadTeds_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 myPort = _Parameter.Port as QUAREBEXPort9251;
            try
            {
                string MyValue = "";
                if (myPort == null)
                    return;

                myPort.Open();
                if (!myPort.IsOpen)
                    return;

                // A fixed marker written to the TEDS area and read back. The only use is the
                // equality test below.
                const string TedsBenutzerMerkmal = "öâ÷å÷â÷ã÷äöå÷âðà";

                // An ABGL! command is sent before the TEDS write, and ABGL! 0 is sent after the
                // read-back, bracketing the TEDS access.
                myPort.WriteCommand("ABGL! CALIBRATION_PASSWORD_PLACEHOLDER");
                if (myPort.ErrorCode != EFAComEnumsError.None) {
                    QUAREBEXComErrorStringProvider.GetErrorString(myPort, "ABGL! xxx");                
                }

                // Writes the marker with the arguments 2400,8. The read-back query below uses the
                // same arguments.
                myPort.WriteCommand("TEDS! 2400,8," + TedsBenutzerMerkmal);
                if (myPort.ErrorCode != EFAComEnumsError.None) {
                    QUAREBEXComErrorStringProvider.GetErrorString(myPort, "TEDS! xxx");
                }

                myPort.WriteReadCommand("TEDS? 2400,8", ref MyValue);

                // ABGL! 0 is sent before the comparison, so it runs whether or not the read-back
                // matched.
                myPort.WriteCommand("ABGL! 0");
                // A read-back that differs from the marker ends the handler here with a warning.
                if (MyValue != TedsBenutzerMerkmal)
                {
                    MessageBox.Show(Resources.Properties.Resources.PARA9250_ErrorTedsParameterNotAvailableMessage, Resources.Properties.Resources.PARA9250_ErrorTedsParameterNotAvailableTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Asks the device to load its TEDS parameters, and stops with a warning if the
                // port reports an error.
                myPort.WriteCommand("TELE!");
                if (myPort.ErrorCode != EFAComEnumsError.None)
                {
                    MessageBox.Show(Resources.Properties.Resources.PARA9250_ErrorWhileTakingTedsParameterMessage, Resources.Properties.Resources.PARA9250_ErrorWhileLoadingTedsParameterTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // MyValue is reused for the load status. Only the exact reply "1" counts as
                // success.
                myPort.WriteReadCommand("TELE?", ref MyValue);

                if (MyValue == "1")
                {
                    if (MessageBox.Show(Resources.Properties.Resources.PARA9250_TedsParameterReloadMessage, Resources.Properties.Resources.PARA9250_TedsParameterReloadTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // On Yes, the parameter is read again from the device and shown, and the
                        // dirty flag is cleared. On No, the dialog keeps its old values.
                        this._Parameter = (QUAREBEXPara9251)Bases.AppGlobal.DeviceFunctions.ParameterReadFromDevice(this._Parameter.Device, myPort);
                        ValuesSetToDialog();
                        this.IsDataChanged = false;
                    }
                }
                else
                {
                    MessageBox.Show(Resources.Properties.Resources.PARA9250_ErrorWhileLoadingTedsParameterMessage, Resources.Properties.Resources.PARA9250_ErrorWhileLoadingTedsParameterTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exc)
            {
            }
            finally
            {
                if (myPort != null)
                    myPort.Close();
            }
        }
    }
}
