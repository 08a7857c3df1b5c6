/*
 * Parameter page for the 9250 device. Assigning Parameter binds the combo lists, sets the teach
 * buttons from the device's online state and drops the service tab outside service mode. It then
 * fills every field from the QUAREBEXPara9250 through ValuesSetToDialog, before EndInit.
 * ValuesSetToDialog reads the device function flags to choose list contents and to hide or remove
 * controls the device lacks, and copies the stored values into the controls. Change handlers are
 * attached once, on the first fill, guarded by bHandlerInit; _Parameter is the state all handlers
 * read.
 */
using System;
using System.ComponentModel;
using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Parameter;
using System.Windows.Forms;
using ZaldeRel.D9250.Params;
using ZaldeRel.Resources.Properties;
using System.Collections.Generic;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Contracts.Enums;
using System.Diagnostics;
using static ZaldeRel.Bases.AppGlobal;

namespace ZaldeRel.D9250.UI
{
    /// <summary>
    /// Stellt die Bedienoberfläche für die Parameter zur Verfügung
    /// </summary>
    public partial class uctrl_Para_9250 : ParameterControl
    {
        /// <summary>
        /// Set after the first ValuesSetToDialog run; without it every new parameter assignment
        /// would subscribe each handler again, and one user change would then run it several times.
        /// </summary>
        private             bool                        bHandlerInit        = false;
        /// <summary>
        /// The parameter set being edited; it is null until Parameter is assigned, and every fill
        /// and handler dereferences it.
        /// </summary>
        public              QUAREBEXPara9250                 _Parameter;
        private const       UInt32                      MAX_INCREMENT_VAL   = 0xFFFFFFFF;

        private IContainer components;
        private TabPage Para_tp;

        public uctrl_Para_9250()
        {
            // BeginInit runs before the designer code builds the controls; the EndInit in this
            // class is at the end of the Parameter setter.
            BeginInit();

            InitializeComponent();
        }

        private void uctrl_Para_9250_Load(object sender, EventArgs e)
        {
            UpdateLanguageUI();
            // Runs on Load, after construction, so it walks the finished control tree of this
            // control.
            RecursivAddHaendlerToAllWantChangedKnowControls(this);
        }

        private void InitCombos()
        {
            // The decimal-place list is filled here, before ValuesSetToDialog sets its
            // SelectedIndex from the parameter, so the index has items to refer to.
            lst_Decimalplace.SetBinding(QUAREBEXPara9250.GetDecimalPlaces());
            // The rotation/turns selector is reset to its first entry on every parameter
            // assignment.
            lstDrehwinkelUmdrehAuswahl.SelectedIndex = 0;
        }

        public override QUAREBEXParameterBase Parameter
        {
            set
            {
                BeginInit();
                // The value must be a QUAREBEXPara9250; any other type yields null here and the
                // following member accesses throw.
                _Parameter = value as QUAREBEXPara9250;
                InitCombos();
                //Parameter Controller wird nur beim lesen vom Gerät uebergeben, deshalb nur hier updaten.
                if (_Parameter.Device != null && _Parameter.Device.IsOnline())
                {
                    // Teach buttons are usable only when a device object is attached and its
                    // IsOnline probe succeeds; an absent or offline device disables them.
                    btn_TeachMin.Enabled = true;
                    btn_TeachMax.Enabled = true;
                }
                else
                {
                    btn_TeachMin.Enabled = false;
                    btn_TeachMax.Enabled = false;
                }

                if (!AppProgSettings.IsServiceMode)
                {
                    // The service tab stays only in service mode.
                    tab_9250.TabPages.Remove(Service_tb);
                }
                ValuesSetToDialog();
                EndInit();
            }
        }

        #region valueSetAndGet
        public override Boolean Online
        {
            set
            {
                // The teach buttons follow later connection changes through this setter, after the
                // initial check in the Parameter setter.
                IsOnline = value;
                btn_TeachMin.Enabled = IsOnline;
                btn_TeachMax.Enabled = IsOnline;
            }
        }

        /// <summary>
        ///         Methode setzt die Controlvariablen des Dialoges
        /// </summary>
        public override Boolean ValuesSetToDialog()
        {
            // Both keyboard lock boxes are made visible on each fill, before their checked state
            // is set from the parameter.
            uctrlDeviceAllgemein1.chkTlocInOut.Visible = true;
            uctrlDeviceAllgemein1.chkTlocTare.Visible = true;

            // The input list is chosen by the incremental TTL flag; the two lists can differ in
            // length, which the clamp on the input index below handles.
            if (_Parameter.DeviceFunctionIncrementalTtl == 1)
                lstEing.SetBinding(QUAREBEXPara9250_PrintDataListFactory.EingWithIncrementalTtl());
            else
                lstEing.SetBinding(QUAREBEXPara9250_PrintDataListFactory.EingWithoutTtl());


            if (_Parameter.DeviceFunctionWithoutAnalogOutpout == 1)
            {
                gbConfigOutput.Visible = false;
            }

            if (_Parameter.DeviceFunctionDigitalIO == 0)
            {
                // Without digital IO the whole tab is removed rather than hidden.
                tab_9250.TabPages.Remove(DigitalIo_tp);
            }

            // #0: Stromring oder IPI-Funktion
            if (_Parameter.DeviceFunctionWithBusController == 0)
            {
                // Without a bus controller the unit, decimal places, incremental scale values and
                // input scale values are hidden, together with their labels.
                lstEinh.Visible = false;
                lblEinh.Visible = false;
                lbl_Floatpoint.Visible = false;
                lst_Decimalplace.Visible = false;
                numWinl.Visible = false;
                labUnitIncrU.Visible = false;
                labLowerCalibrationIncremental.Visible = false;
                numWinh.Visible = false;
                labUnitIncrO.Visible = false;
                labUpperCalibrationIncremental.Visible = false;
                numWeil.Visible = false;
                lblUnitUs.Visible = false;
                lbl_ValueMin.Visible = false;
                numWeih.Visible = false;
                lblUnitOs.Visible = false;
                lbl_ValueMax.Visible = false;
            }
            // The sample-rate list depends on the max cutoff frequency flag; its length bounds the
            // data rate clamp below.
            lstSmps.SetBinding(_Parameter.DeviceFunctionMaxCutoffFrequency == 0 ? 
                QUAREBEXPara9250_PrintDataListFactory.SmpsWithoutMaxCutoffFreq() :
                QUAREBEXPara9250_PrintDataListFactory.SmpsMaxCutoffFreq());           // smps

            uctrlDeviceAllgemein1.ParameterHerkunftMomentane = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source_Current);
            uctrlDeviceAllgemein1.ParameterHerkunftUrsprung = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source);

            // The checksum text is set only when the current values came from the device;
            // otherwise the field keeps its previous content.
            if (_Parameter.Info_Source_Current == EFAParaSource.Device)
                uctrlDeviceAllgemein1.ParameterPruefsumme = CFACRCTool.GetCRCStateString(_Parameter.Info_CRC);

            uctrlDeviceAllgemein1.ParameterErstellDatum = _Parameter.Info_Date.ToString();
            if (_Parameter.Serial_No != null)
                uctrlDeviceAllgemein1.EigenschaftenSeriennummer = _Parameter.Serial_No;
            uctrlDeviceAllgemein1.EigenschaftenSoftwareversion = _Parameter.SoftwareVersion;
            // The calibration date uses the short-date format of the current culture.
            uctrlDeviceAllgemein1.EigenschaftenKalibrierdatum = _Parameter.TuneDate.ToString("d");
            uctrlDeviceAllgemein1.lblHardwareVersion.Text = Resources.Properties.Resources.DEVICEDEV_lbGeraeteTyp;
            uctrlDeviceAllgemein1.EigenschaftenHardwareVersion = _Parameter.SensorType;
            uctrlDeviceAllgemein1.EigenschaftenBeschreibung = _Parameter.Description;
            uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = _Parameter.DeviceName;
            // The station name is limited to 50 characters and the description to 150.
            uctrlDeviceAllgemein1.txtStationsname.MaxLength = 50;
            uctrlDeviceAllgemein1.txtEigenschaftenBeschreibung.MaxLength = 150;
            // The parameter flags use 1 for on; any other value unchecks the box.
            uctrlDeviceAllgemein1.chkTlocInOut.Checked = (_Parameter.KeyboardLockInOut == 1);
            uctrlDeviceAllgemein1.chkTlocTare.Checked = (_Parameter.KeyboardLockTare == 1);

            lst_Decimalplace.SelectedIndex = _Parameter.Decimalplace;
            // An input index outside the bound list falls back to 0. For example, MeasurementInput
            // 5 with 4 entries selects index 0.
            lstEing.SelectedIndex = _Parameter.MeasurementInput < lstEing.Items.Count ? _Parameter.MeasurementInput : 0;
            lstAusg.SelectedIndex = _Parameter.MeasurementOutput;
            lstEinh.Text = _Parameter.Unit;
            lstFilt.SelectedIndex = _Parameter.Filter;
            lstItor.SelectedIndex = _Parameter.GateTimeIncVelocityMode;
            lstAmod.SelectedIndex = _Parameter.AnalogFunctionMode;
            // A data rate beyond the list is clamped to the last entry instead. For example, 6
            // items and MeasurementDatarate 9 select index 5.
            lstSmps.SelectedIndex = _Parameter.MeasurementDatarate < lstSmps.Items.Count ? _Parameter.MeasurementDatarate : lstSmps.Items.Count - 1 ;
            lstSpei.SelectedIndex = _Parameter.Excitation;

            //digProp
            lstDina.SelectedIndex = _Parameter.FunctionDigitalInput1;
            lstDinb.SelectedIndex = _Parameter.FunctionDigitalInput2;
            lstDaua.SelectedIndex = _Parameter.FunctionDigitalOutput1;
            lstDaub.SelectedIndex = _Parameter.FunctionDigitalOutput2;

            // Limit Switch A
            lstLima.SelectedIndex = _Parameter.DeviceFunctionWithBusController == 0 ? 1 : _Parameter.Switchpoint1Unit;
            numLimaLowerUserUnit.ValueAsFloat = _Parameter.SwitchpointLowerValue1UserUnit;
            numLimaLowerOutputUnit.ValueAsFloat = _Parameter.SwitchpointLowerValue1OutputUnit;
            numLimaUpperUserUnit.ValueAsFloat = _Parameter.SwitchpointUpperValue1UserUnit;
            numLimaUpperOutputUnit.ValueAsFloat = _Parameter.SwitchpointUpperValue1OutputUnit;

            // Limit Switch B
            lstLimb.SelectedIndex = _Parameter.DeviceFunctionWithBusController == 0 ? 1 : _Parameter.Switchpoint2Unit;
            numLimbLowerUserUnit.ValueAsFloat = _Parameter.SwitchpointLowerValue2UserUnit;
            numLimbLowerOutputUnit.ValueAsFloat = _Parameter.SwitchpointLowerValue2OutputUnit;
            numLimbUpperUserUnit.ValueAsFloat = _Parameter.SwitchpointUpperValue2UserUnit;
            numLimbUpperOutputUnit.ValueAsFloat = _Parameter.SwitchpointUpperValue2OutputUnit;

            // Minimum/Maximum
            numMimaMin.ValueAsFloat = _Parameter.Minimum;
            numMimaMax.ValueAsFloat = _Parameter.Maximum;

            //Tara
            numTareUserUnit.ValueAsFloat = _Parameter.TareValueUserUnit;
            numTaraV.ValueAsFloat = _Parameter.TareValueV;
            numTaraMa.ValueAsFloat = _Parameter.TareValueMa;

            //Calibration
            numQuad.Value = (decimal)_Parameter.QuadraturEncoderCounter;
            numQrsw.Value = (decimal)_Parameter.ResetThresholdValueIncremental;
            numTeil.ValueAsFloat = _Parameter.CalibrationValueInputLow;
            numTeih.ValueAsFloat = _Parameter.CalibrationValueInputHigh;
            numWeil.ValueAsFloat = _Parameter.ScaleValueInputLow;
            numWeih.ValueAsFloat = _Parameter.ScaleValueInputHigh;
            numTinl.ValueAsFloat = (Single)_Parameter.CalibrationValueIncrementalLow;
            numTinh.ValueAsFloat = (Single)_Parameter.CalibrationValueIncrementalHigh;
            // This is set after numQrsw. On later fills, when numQrsw's handler is attached and
            // recomputes this field, the stored high calibration value is still what ends up
            // shown.
            numTinhDrehzahl.ValueAsFloat = (Single)_Parameter.CalibrationValueIncrementalHigh;
            numWinl.ValueAsFloat = _Parameter.ScaleValueIncrementalLow;
            numWinh.ValueAsFloat = _Parameter.ScaleValueIncrementalHigh;

            //Calculated calibrationvalues
            numCuuoOutputValueLow.ValueAsFloat = _Parameter.CalculatedCalibrationValuesOutputValueLow;
            numCuuoOutputValueHigh.ValueAsFloat = _Parameter.CalculatedCalibrationValuesOutputValueHigh;
            numCuuoUserUnitLow.ValueAsFloat = _Parameter.CalculatedCalibrationValuesUserUnitValueLow;
            numCuuoUserUnitHigh.ValueAsFloat = _Parameter.CalculatedCalibrationValuesUserUnitValueHigh;
            numCuuoFactor0_5V.ValueAsFloat = _Parameter.CalculatedCalibrationValuesOutputFactor0_5V;
            numCuuoOffset0_5V.ValueAsFloat = _Parameter.CalculatedCalibrationValuesOutputOffset0_5V;
            numCuuoFactor0_10V.ValueAsFloat = _Parameter.CalculatedCalibrationValuesOutputFactor0_10V;
            numCuuoOffset0_10V.ValueAsFloat = _Parameter.CalculatedCalibrationValuesOutputOffset0_10V;
            numCuuoFactor0_20mA.ValueAsFloat = _Parameter.CalculatedCalibrationValuesOutputFactor0_20mA;
            numCuuoOffset0_20mA.ValueAsFloat = _Parameter.CalculatedCalibrationValuesOutputOffset0_20mA;
            numCuuoFactor4_20mA.ValueAsFloat = _Parameter.CalculatedCalibrationValuesOutputFactor4_20mA;
            numCuuoOffset4_20mA.ValueAsFloat = _Parameter.CalculatedCalibrationValuesOutputOffset4_20mA;

            // Measurement factors
            numTvalAnalog.ValueAsFloat = _Parameter.TvalOutputUnit;
            numTvalUserUnit.ValueAsFloat = _Parameter.TvalUserUnit;

            UpdateUnit();
            SetEnabledState();
            SetDecimalplaces();

            // Handlers attach only after the first fill, so the assignments above raise none of
            // them the first time; on later fills they are attached and do run.
            if (!bHandlerInit)
            {
                // EventHandler initialisieren
                lstEinh.SelectedIndexChanged += new EventHandler(lst_Unit_SelectedIndexChanged);
                lstEing.SelectedIndexChanged += new EventHandler(lstEing_SelectedIndexChanged);
                lstLimb.SelectedIndexChanged += new EventHandler(lstLimb_SelectedIndexChanged);
                lstLima.SelectedIndexChanged += new EventHandler(lstLima_SelectedIndexChanged);
                lstEinh.SelectedIndexChanged += new EventHandler(lstEinh_SelectedIndexChanged);
                lst_Decimalplace.SelectedIndexChanged += new EventHandler(lst_Floatpoint_SelectedIndexChanged);
                lstDaub.SelectedIndexChanged += new EventHandler(lstDaub_SelectedIndexChanged);
                lstDaua.SelectedIndexChanged += new EventHandler(lstDaua_SelectedIndexChanged);
                numUmdrehungen.ValueChanged += new EventHandler(numUmdrehungen_ValueChanged);
                lstDrehwinkelUmdrehAuswahl.SelectedIndexChanged += new EventHandler(lstDrehwinkelUmdrehAuswahl_SelectedIndexChanged);
                btn_TeachMax.Click += new EventHandler(btn_TeachMax_Click);
                btn_TeachMin.Click += new EventHandler(btn_TeachMin_Click);
                cmdTeachInIncrementalZero.Click += new EventHandler(cmdTeachInIncrementalZero_Click);
                cmdTeachInIncrementalUpper.Click += new EventHandler(cmdTeachInIncrementalUpper_Click);
                numQrsw.ValueChanged += new EventHandler(numQrsw_ValueChanged);
                cmdMeasTara.Click += new EventHandler(cmdMeasTara_Click);
                cmdResetTara.Click += new EventHandler(cmdResetTara_Click);
                lstSmps.SelectedIndexChanged += new EventHandler(lstSmps_SelectedIndexChanged);
                lstAusg.SelectedIndexChanged += new EventHandler(lstAusg_SelectedIndexChanged);
                lstSpei.SelectedIndexChanged += new EventHandler(lstSpei_SelectedIndexChanged);
                lstEinh.TextChanged += new EventHandler(lstEinh_TextChanged);

                // sets for automaticaly resize the dropdowns
                lstEing.SetAutoDropDownWidthEvent();
                lstAusg.SetAutoDropDownWidthEvent();
                lstAmod.SetAutoDropDownWidthEvent();
                lstDina.SetAutoDropDownWidthEvent();
                lstDinb.SetAutoDropDownWidthEvent();
                lstDaua.SetAutoDropDownWidthEvent();
                lstDaub.SetAutoDropDownWidthEvent();
                lstLima.SetAutoDropDownWidthEvent();
                lstLimb.SetAutoDropDownWidthEvent();
                bHandlerInit = true;
            }

            // This is assigned after the handlers are attached, so numUmdrehungen_ValueChanged
            // runs for it whenever the value changes, including on the first fill.
            numUmdrehungen.ValueAsFloat = (Single)BerechneUmdrehungen();

            // setze Min Max für alle Felder wenn die Para gelesen ist
            SetControlMinimumMaximum(false);

            // Always reports success.
            return true;
        }
        #endregion

    }
}
