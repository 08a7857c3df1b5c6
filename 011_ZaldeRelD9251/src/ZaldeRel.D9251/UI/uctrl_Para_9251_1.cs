/*
 * Shows one QUAREBEXPara9251 parameter set in a tabbed WinForms editor and runs direct commands on
 * the device behind it. The Parameter setter stores the object and calls ValuesSetToDialog, which
 * fills the controls, unit labels, enabled states and decimal places, and attaches the change
 * handlers once. ValuesSetToParameter copies the dialog back into the same object. Service and
 * teach-in buttons fetch the port from _Parameter, open it, run one command, write the reply into
 * a field and close the port in a finally block. Teach-in first calls CheckTransmitChanges so the
 * device holds the edited settings, and several handlers save and restore IsDataChanged around
 * purely displayed readings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Validating;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9251.Communication;
using ZaldeRel.D9251.Params;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.D9251.UI;
using ZaldeRel.Bases.UI;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D9251.UI
{
    public partial class uctrl_Para_9251_1 : ParameterControl
    {
        /// <summary>
        /// Set after the first ValuesSetToDialog has attached the event handlers. Refresh and
        /// reset-to-default call ValuesSetToDialog again, and without this flag each call would add
        /// another subscription, so every event would then run its handler several times.
        /// </summary>
        private bool bHandlerInit              = false;
        /// <summary>
        /// The parameter set being edited; replaced as a whole when settings are re-read from the
        /// device. Almost every method dereferences it without a null check, so Parameter must be
        /// set before any button or handler runs.
        /// </summary>
        public QUAREBEXPara9251 _Parameter;
        /// <summary>
        /// Equals uint.MaxValue (2^32 − 1). SetControlMinimumMaximum uses it as the upper bound of
        /// the min/max display fields and its negation as the lower bound.
        /// </summary>
        private const uint MAX_INCREMENT_VAL     = 4294967295;

        public uctrl_Para_9251_1()
        {
            // Called before InitializeComponent, so the designer's property assignments happen
            // while the base control is in its init phase. The Parameter setter uses the same
            // BeginInit/EndInit pair around its own loading.
            BeginInit();
            InitializeComponent();
        }

        private void uctrl_Para_9251_1_Load(object sender, EventArgs e)
        {
            // Refills the combo boxes and texts before the base class walks the control tree. The
            // combos therefore already hold their items when the change-tracking handlers are
            // attached.
            UpdateLanguageUI();
            RecursivAddHaendlerToAllWantChangedKnowControls(this);
        }

        private void InitCombos()
        {
            
        }

        #region ------------------ ParameterControlBase ------------------

        /// <summary>
        /// Liest den Inhalt vom Parameter in das dialog ein 
        /// </summary>
        override public QUAREBEXParameterBase Parameter
        {
            set
            {
                BeginInit();
                // A value of another type becomes null through the as-cast, and the Device check
                // on the next line then throws a NullReferenceException.
                _Parameter = value as QUAREBEXPara9251;
                InitCombos();

                // Teach-in needs a live connection, so both buttons follow the device's online
                // state. SetEnabledState, reached through ValuesSetToDialog, sets them once more
                // from IsOnline.
                if (_Parameter.Device != null && _Parameter.Device.IsOnline())
                {
                    btn_TeachMin.Enabled = true;
                    btn_TeachMax.Enabled = true;
                }
                else
                {
                    btn_TeachMin.Enabled = false;
                    btn_TeachMax.Enabled = false;
                }

                // EndInit only runs after all fields are written, so handlers that check
                // _IsInitialized, such as the output-function handlers, ignore the selection
                // changes caused by loading.
                ValuesSetToDialog();
                EndInit();
            }
        }

        override public bool Online
        {
            set
            {
                // Stores the state in the base class. SetEnabledState reads IsOnline when it
                // enables the service buttons, so it picks up the new state on its next run.
                IsOnline = value;
                btn_TeachMin.Enabled = IsOnline;
                btn_TeachMax.Enabled = IsOnline;
            }
        }

        /// <summary>
        /// Setzt die Werte vom Parameter in den Dialog
        /// </summary>
        /// <returns>true wenn die werte erfolgreich gesetzt werden konnt</returns>
        override public bool ValuesSetToDialog()
        {
            // The keylock checkboxes of the shared info control have no counterpart in this
            // parameter set, so they are hidden.
            uctrlDeviceAllgemein1.chkTlocInOut.Visible = false;
            uctrlDeviceAllgemein1.chkTlocTare.Visible = false;

            // Tab pages are removed from the TabControl and nothing here adds them back. Once
            // removed, a page stays gone for the life of this control, even if a later re-read
            // parameter would allow it.
            if (_Parameter.DeviceFunctionDigitalIO == 0)
            {
                tab_9251.TabPages.Remove(DigitalIo_tp);
            }

            if (!AppGlobal.AppProgSettings.IsServiceMode)
            {
                tab_9251.TabPages.Remove(Service_tb);
            }

            // Rebinds the averaging list before SelectedIndex is set below.
            // MovingAverageCalculation is used directly as an item index, so the bound list must
            // keep the device's order.
            lstGlmw.SetBinding(QUAREBEXPara9251_PrintDataListFactory.Glmw());
   
            // Info_10 Eigenschaften
            uctrlDeviceAllgemein1.ParameterHerkunftMomentane = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source_Current);
            uctrlDeviceAllgemein1.ParameterHerkunftUrsprung = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source);

            // The checksum text is written only when the current source is NVRAM. For any other
            // source the info control keeps whatever text it showed before.
            if (_Parameter.Info_Source_Current == EFAParaSource.NVRAM)
            {
                uctrlDeviceAllgemein1.ParameterPruefsumme = CFACRCTool.GetCRCStateString(_Parameter.Info_CRC);
            }

            uctrlDeviceAllgemein1.ParameterErstellDatum = _Parameter.Info_Date.ToString();

            if (_Parameter.Serial_No != null)
            {
                uctrlDeviceAllgemein1.EigenschaftenSeriennummer = _Parameter.Serial_No;
            }

            uctrlDeviceAllgemein1.EigenschaftenSoftwareversion = _Parameter.SoftwareVersion;
            // The "d" format gives the short date pattern of the current culture.
            uctrlDeviceAllgemein1.EigenschaftenKalibrierdatum = _Parameter.TuneDate.ToString("d");
            uctrlDeviceAllgemein1.lblHardwareVersion.Text = Resources.Properties.Resources.DEVICEDEV_lbGeraeteTyp;
            uctrlDeviceAllgemein1.EigenschaftenHardwareVersion = _Parameter.SensorType;
            uctrlDeviceAllgemein1.EigenschaftenBeschreibung = _Parameter.Description;
            uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = _Parameter.DeviceName;
            uctrlDeviceAllgemein1.txtStationsname.MaxLength = 50;
            uctrlDeviceAllgemein1.txtEigenschaftenBeschreibung.MaxLength = 150;
            // Eingab
            grpInputs.Visible = !_Parameter.DeviceWithPotiDms;
            lstGlmw.SelectedIndex = _Parameter.MovingAverageCalculation;
            lstEinh.Text = _Parameter.Unit;
            // Function values are applied through SelectedValue, which matches on the bound value
            // and not on the list position. The CheckParameter and SetEnabledState rules, however,
            // test SelectedIndex.
            lstDina.SelectedValue = _Parameter.FunctionDigitalInput1;
            lstDinb.SelectedValue = _Parameter.FunctionDigitalInput2;
            lstDaua.SelectedValue = _Parameter.FunctionDigitalOutput1;
            lstDaub.SelectedValue = _Parameter.FunctionDigitalOutput2;

            // .. eingeben des SGW
            numLimaLowerUserUnit.ValueAsFloat       = _Parameter.SwitchpointLowerValue1UserUnit;
            numLimaUpperUserUnit.ValueAsFloat       = _Parameter.SwitchpointUpperValue1UserUnit;
            numLimbLowerUserUnit.ValueAsFloat       = _Parameter.SwitchpointLowerValue2UserUnit;
            numLimbUpperUserUnit.ValueAsFloat       = _Parameter.SwitchpointUpperValue2UserUnit;
            numMimaMin.ValueAsFloat                 = _Parameter.Minimum;
            numMimaMax.ValueAsFloat                 = _Parameter.Maximum;
            numTeil.ValueAsFloat                    = _Parameter.CalibrationValueInputLow;
            numTeih.ValueAsFloat                    = _Parameter.CalibrationValueInputHigh;
            numWeil.ValueAsFloat                    = _Parameter.ScaleValueInputLow;
            numWeih.ValueAsFloat                    = _Parameter.ScaleValueInputHigh;
            numTareUserUnit.ValueAsFloat            = _Parameter.TareValueUserUnit;

            // Order matters here. Unit labels are filled first, then enabled states, which depend
            // on the output selections just set, then decimal places for the numeric fields.
            UpdateUnit();

            SetEnabledState();
            
            SetDecimalplaces();

            if (!bHandlerInit)
            {
                // Both SelectedIndexChanged handlers on lstEinh call UpdateUnit. TextChanged below
                // covers units typed by hand, which raise no index change.
                lstEinh.SelectedIndexChanged += lst_Unit_SelectedIndexChanged;
                lstEinh.SelectedIndexChanged               += lstEinh_SelectedIndexChanged;
                lstDaub.SelectedIndexChanged               += lstDaub_SelectedIndexChanged;
                lstDaua.SelectedIndexChanged               += lstDaua_SelectedIndexChanged;
                btn_TeachMax.Click                         += btn_TeachMax_Click;
                btn_TeachMin.Click                         += btn_TeachMin_Click;
                lstGlmw.SelectedIndexChanged               += lstSmps_SelectedIndexChanged;

                cmdMeasTara.Click                          += cmdMeasTara_Click;
                cmdResetTara.Click                         += cmdResetTara_Click;

                lstEinh.TextChanged                        += lstEinh_TextChanged;

                // Lets the function lists widen their drop-down for long entries while the box
                // itself keeps its designer width.
                lstDina.SetAutoDropDownWidthEvent();
                lstDinb.SetAutoDropDownWidthEvent();
                lstDaua.SetAutoDropDownWidthEvent();
                lstDaub.SetAutoDropDownWidthEvent();

                bHandlerInit = true;
            }
            // Widens the min/max display range to ±uint.MaxValue each time. The argument has no
            // effect in the shown method.
            SetControlMinimumMaximum(false);

            return true;
        }
 

        /// <summary>
        /// Prüft die inhalte vom Dialog und 
        /// Speichert alle Werte aus dem Übersichtsdialog in den Parameter
        /// </summary>
        /// <returns>true wenn die Werte erfolgreich gesetzt werden konnt</returns>
        override public bool ValuesSetToParameter()
        {   
            _Parameter.DeviceName                           = uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;
            _Parameter.Description                          = uctrlDeviceAllgemein1.EigenschaftenBeschreibung;
            // Info_Name receives the same text as DeviceName.
            _Parameter.Info_Name                            = uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;
            // The position in the averaging list is stored as the numeric setting, the mirror of
            // how ValuesSetToDialog loads it.
            _Parameter.MovingAverageCalculation             = lstGlmw.SelectedIndex;
            _Parameter.Unit                                 = lstEinh.Text;
            // Unboxes SelectedValue into int. If a combo has no selection, SelectedValue is null
            // and the unboxing throws, so callers expect every function list to hold a value.
            _Parameter.FunctionDigitalInput1                = (int)lstDina.SelectedValue;
            _Parameter.FunctionDigitalInput2                = (int)lstDinb.SelectedValue;
            _Parameter.FunctionDigitalOutput1               = (int)lstDaua.SelectedValue;
            _Parameter.FunctionDigitalOutput2               = (int)lstDaub.SelectedValue;

            // .. eingeben des SGW
            _Parameter.SwitchpointLowerValue1UserUnit       = numLimaLowerUserUnit.ValueAsFloat;
            _Parameter.SwitchpointUpperValue1UserUnit       = numLimaUpperUserUnit.ValueAsFloat;
            _Parameter.SwitchpointLowerValue2UserUnit       = numLimbLowerUserUnit.ValueAsFloat;
            _Parameter.SwitchpointUpperValue2UserUnit       = numLimbUpperUserUnit.ValueAsFloat;
            _Parameter.Minimum                              = numMimaMin.ValueAsFloat;
            _Parameter.Maximum                              = numMimaMax.ValueAsFloat;
            _Parameter.CalibrationValueInputLow             = numTeil.ValueAsFloat;
            _Parameter.CalibrationValueInputHigh            = numTeih.ValueAsFloat;
            _Parameter.ScaleValueInputLow                   = numWeil.ValueAsFloat;
            _Parameter.ScaleValueInputHigh                  = numWeih.ValueAsFloat;
            _Parameter.TareValueUserUnit                    = numTareUserUnit.ValueAsFloat;

            // Records the unit in the program's unit collection. UpdateLanguageUI fills lstEinh
            // from that collection's GetUnits the next time it runs.
            AppGlobal.AppProgSettings.Einheiten.Add(lstEinh.Text);
            
            return true;
        }

        /// <summary>
        /// Setzt alle UI Texte neu
        /// </summary>
        override protected bool UpdateLanguageUI()
        {
            // Layout is suspended while many texts change, so the control relayouts once at
            // ResumeLayout instead of after each assignment.
            SuspendLayout();

            #region Vector TabControl

            // Items are cleared before SetBinding so the designer's fixed German entries do not
            // stay alongside the localized bound list.
            lstGlmw.Items.Clear();
            lstGlmw.SetBinding(QUAREBEXPara9251_PrintDataListFactory.Glmw());

            // Digital Ausgang
            lstDaua.Items.Clear();
            // Both outputs bind to the same DauX factory list, and both inputs below to DinX, so
            // output 1 and output 2 always offer the same choices in the same order.
            lstDaua.SetBinding(QUAREBEXPara9251_PrintDataListFactory.DauX());

            // Digital Ausgang
            lstDaub.Items.Clear();
            lstDaub.SetBinding(QUAREBEXPara9251_PrintDataListFactory.DauX());

            lstDina.Items.Clear();
            lstDina.SetBinding(QUAREBEXPara9251_PrintDataListFactory.DinX());

            lstDinb.Items.Clear();
            lstDinb.SetBinding(QUAREBEXPara9251_PrintDataListFactory.DinX());

            // Eingang
            gbConfigInput.Text = Resources.Properties.Resources.PARA9250_Input;
            labGlmw.Text = Resources.Properties.Resources.PARA9251_MovingAverage;
            lblEinh.Text = Resources.Properties.Resources.PARA9250_ScaleValueUnit;

            // .. eingeben des SGW
            grpCalibration.Text = Resources.Properties.Resources.PARA9250_InputCalibration;
            lbl_ValueMin.Text = Resources.Properties.Resources.PARA9250_LowerScaleValue;
            lbl_ValueMax.Text = Resources.Properties.Resources.PARA9250_UpperScaleValue;
            lbl_CalibrateMin.Text = Resources.Properties.Resources.PARA9250_LowerCalibrationValue;
            lbl_CalibrateMax.Text = Resources.Properties.Resources.PARA9250_UpperCalibrationValue;
            btn_TeachMin.Text = Resources.Properties.Resources.PARA9250_TeachIn;
            btn_TeachMax.Text = Resources.Properties.Resources.PARA9250_TeachIn;

            // Group captions take a resource word plus a fixed " 1" or " 2", so only the word is
            // translated.
            gbSetpoint1.Text = Resources.Properties.Resources.PARA9250_Limit + " 1";
            labLimaUpperValue.Text = Resources.Properties.Resources.PARA9250_UpperLimitValue;
            labLimaLowerValue.Text = Resources.Properties.Resources.PARA9250_LowerLimitValue;
            LabDaua.Text = Resources.Properties.Resources.PARA9250_DigitalFunctionOutput + " 1";

            gbSetpoint2.Text = Resources.Properties.Resources.PARA9250_Limit + " 2";
            labLimbUpperValue.Text = Resources.Properties.Resources.PARA9250_UpperLimitValue;
            labLimbLowerValue.Text = Resources.Properties.Resources.PARA9250_LowerLimitValue;
            labDaub.Text = Resources.Properties.Resources.PARA9250_DigitalFunctionOutput + " 2";

            // Digitale Funktion
            grpInputs.Text = Resources.Properties.Resources.PARA9250_Inputs;
            labDina.Text = Resources.Properties.Resources.PARA9250_DigitalFunctionInput + " 1";
            labDinb.Text = Resources.Properties.Resources.PARA9250_DigitalFunctionInput + " 2";

            Para_tp.Text = Resources.Properties.Resources.PARA9250_Settings;
            DigitalIo_tp.Text = Resources.Properties.Resources.PARA9250_DigitalIo;
            Info_tp.Text = Resources.Properties.Resources.PARAXXXX_Info_tp;
            Service_tb.Text = Resources.Properties.Resources.PARA9250_Service;
            grpMinMax.Text = Resources.Properties.Resources.PARA9250_MinimumMaximum;
            labMimaMin.Text = Resources.Properties.Resources.PARA9250_Minimum;
            labMimaMax.Text = Resources.Properties.Resources.PARA9250_Maximum;
            cmdResetMinMax.Text = Resources.Properties.Resources.PARA9250_ResetMinMax;

            grpTare.Text = Resources.Properties.Resources.PARA9250_Tare;
            labTareUserUnit.Text = Resources.Properties.Resources.PARA9250_TareUserUnit;
            cmdMeasTara.Text = Resources.Properties.Resources.PARA9250_SetTara;
            cmdResetTara.Text = Resources.Properties.Resources.PARA9250_DeleteTara;

            grpSonstiges.Text = Resources.Properties.Resources.PARA9250_Diverse;
            cmdMeasScaleValue.Text = Resources.Properties.Resources.PARA9251_MeasVoltage;
            cmdMessenAdc.Text = Resources.Properties.Resources.PARA9251_MeasAdcwValue;
            cmdMeasUout.Text = Resources.Properties.Resources.PARA9250_MeasUout;

            cmdResetDefaultSettings.Text = Resources.Properties.Resources.PARA9250_SetStandardParameterAndReload;
            cmdRefreshParameter.Text = Resources.Properties.Resources.PARA9250_ReloadDeviceSettings;
            uctrlDeviceAllgemein1.chkTlocInOut.Text = Resources.Properties.Resources.PARA9250_KeylockInputOutputActive;
            uctrlDeviceAllgemein1.chkTlocTare.Text = Resources.Properties.Resources.PARA9250_KeylockTareActive;

            // The unit box is editable. ValuesSetToDialog later sets its Text directly, so a unit
            // that is not in this list still shows.
            lstEinh.Items.Clear();
            if (AppGlobal.AppProgSettings != null)
                lstEinh.Items.AddRange(AppGlobal.AppProgSettings.Einheiten.GetUnits());

            #endregion Vector TabControl
            ResumeLayout();

            return true;
        }

        /// <summary>
        /// Ruft den entsprechenden Dialog
        /// </summary>
        /// <returns>Setzt das ergebnis vom Dialog</returns>
        override public bool CallHelp(Form Caller)
        {
            // Registerkarte 1
            string Result = "";
            // Only the info tab has its own help topic. Every other tab, including Service, opens
            // the general parameter help.
            if (tab_9251.SelectedTab.Equals(Info_tp))
            {
                Result = "HELP_Parameter_9251_Info";
            }
            else
            {
                Result = "HELP_Parameter_9251_Para";
            }

            AppGlobal.AppProgSettings.ShowHelpRes(Caller, Result);
          
            return true;
        }

        #endregion ---------------- ParameterControlBase ------------------

        #region ------Eventhandler------

        private void lst_Floatpoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes decimal places; SetDecimalplaces uses fixed counts, so the sender's
            // selection does not change the result.
            SetDecimalplaces();
        }

        public int GetPasswort()
        {
            // Always returns -1.
            return -1;
        }

        #endregion ------Eventhandler------

        #region -------Eventhandlig----------

        private void btn_TeachMin_Click(object sender, EventArgs e)
        {
            TeachIn(true);
        }

        private void btn_TeachMax_Click(object sender, EventArgs e)
        {
            TeachIn(false);
        }

        private void nud_ValueMax_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the lower scale value from rising above the upper one. For example, when
            // numWeih is set to 10, numWeil can then be at most 10.
            numWeil.Maximum = numWeih.Value;
        }

        private void nud_ValueMin_ValueChanged(object sender, EventArgs e)
        {
            // The mirror rule: with numWeil at 2, numWeih cannot go below 2.
            numWeih.Minimum = numWeil.Value;
        }

        private void nud_SetpointMin_ValueChanged(object sender, EventArgs e)
        {

        }

        private void nud_SetpointMax_ValueChanged(object sender, EventArgs e)
        {

        }

        private void lst_Unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUnit();
        }

        private void cmdResetTara_Click(object sender, EventArgs e)
        {
            // Every device action here follows one pattern. A null port or a port that fails to
            // open ends the action early, any exception is swallowed without a message, and
            // finally closes the port whenever one was obtained, including after the early return.
            QUAREBEXPort9251 lPort = _Parameter.Port as QUAREBEXPort9251;

            try
            {
                #region UI
                if (lPort == null)
                    return;
                lPort.Open();

                if (!lPort.IsOpen)
                    return;
                #endregion UI



                lPort.ResetTare();
                // The tare field is set to 0 in the dialog only; it is not read back from the
                // device.
                numTareUserUnit.ValueAsFloat = 0;
                
            }
            catch(Exception)
            {

            }
            finally
            {
                #region UI
                if (lPort != null)
                    lPort.Close();
                #endregion UI
            }
        }

        private void cmdResetMinMax_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 lPort = _Parameter.Port as QUAREBEXPort9251;
            // Saved because writing the read-back values into the min/max fields counts as
            // editing. Restoring it afterwards keeps a pure device read from flagging the dialog
            // as changed.
            bool lIsDataChanged = IsDataChanged;

            try
            {
                #region UI
                if (lPort == null)
                    return;
                lPort.Open();

                if (!lPort.IsOpen)
                    return;
                #endregion UI

                lPort.ResetMinimumMaximum();

                // Pauses 100 ms between the reset command and reading the new values.
                System.Threading.Thread.Sleep(100);
                float[] lmMinMax = new float[3];

                // The freshly allocated array is replaced by the port's result. Only index 0
                // (minimum) and index 1 (maximum) are used.
                lmMinMax = lPort.GetMinimumMaximum;

                numMimaMin.ValueAsFloat = lmMinMax[0];
                numMimaMax.ValueAsFloat = lmMinMax[1];

                IsDataChanged = lIsDataChanged;
            }
            catch (Exception)
            {

            }
            finally
            {
                #region UI
                if (lPort != null)
                    lPort.Close();
                #endregion UI
            }
        }

        private void lstLima_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Refreshes the unit labels only when a unit is selected from the list, then reapplies
            // the enabled rules.
            if (lstEinh.SelectedItem != null)
                UpdateUnit();

            SetEnabledState();
        }

        private void lstLimb_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (lstEinh.SelectedItem != null)
                UpdateUnit();

            SetEnabledState();
        }

        private bool CheckTransmitChanges()
        {
            // Starts as Yes so that in service mode, where no question is asked, pending changes
            // are checked and sent without a prompt.
            DialogResult Result = DialogResult.Yes;

            if (IsDataChanged)
            {
                if (!AppGlobal.AppProgSettings.IsServiceMode)
                {
                    Result = MessageBox.Show(Resources.Properties.Resources.MsgQuestionSettingsChangedTransmit, Resources.Properties.Resources.MsgTitleSettingsChangedTransmit, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                }

                // Cancel stops the caller's action. No skips sending and still returns true, so
                // the action then runs against the settings already on the device.
                if (Result == DialogResult.Cancel)
                {
                    return false;
                }

                if (Result == DialogResult.Yes)
                {
                    if (!CheckParameter(true))
                        return false;

                    if (!ValuesSetToParameter())
                        return false;

                    // If sending fails, IsDataChanged stays true but the method still returns
                    // true.
                    if (AppGlobal.DeviceFunctions.ParameterSendToDevice(_Parameter))
                    {
                        IsDataChanged = false;
                    }
                }
            }
            return true;
        }

        private void TeachIn(bool IsLower)
        {
            // Sends pending edits first, so the teach-in uses the settings shown in the dialog.
            if (!CheckTransmitChanges())
                return;

            string Sel_TeachIn;

            if (IsLower)
            {
                Sel_TeachIn = Resources.Properties.Resources.DLG_TeachIn_9206_Unter;
            }
            else
            {
                Sel_TeachIn = Resources.Properties.Resources.DLG_TeachIn_9206_Oberen;
            }

            QUAREBEXPort9251 lPort = _Parameter.Port as QUAREBEXPort9251;

            try
            {
            #region UI
            if (lPort == null)
                return;
            lPort.Open();

            if (!lPort.IsOpen)
                return;
            #endregion UI

            if (IsLower)
            {
                // Tare is cleared on the device before teaching, so the taught point is measured
                // without a tare offset.
                lPort.ResetTare();

                // The old calibration value is saved, the device measures a new one, derived
                // calibration values are recalculated, and the new value is copied into numTeil.
                // The old value is then assigned back through the port, so the taught value is
                // kept in the dialog field and reaches the parameter set through
                // ValuesSetToParameter.
                float Old = lPort.CalibrationValueInputLow;
                
                lPort.TeachInCalibrationValueInputLow();
                lPort.CalculateCalibrationValuesInput();
                
                float New = lPort.CalibrationValueInputLow;
                numTeil.ValueAsFloat = New;
                lPort.CalibrationValueInputLow = Old;
            }
            else
            {
                lPort.ResetTare();

                float Old = lPort.CalibrationValueInputHigh;

                lPort.TeachInCalibrationValueInputHigh();
                lPort.CalculateCalibrationValuesInput();

                float New = lPort.CalibrationValueInputHigh;
                numTeih.ValueAsFloat = New;
                lPort.CalibrationValueInputHigh = Old;
            }       
            
            #region UI
            // The ErrorCode checked here comes from the last port operation, which is restoring
            // the old value, so that call decides whether success or a problem is reported.
            if (lPort.ErrorCode == EFAComEnumsError.Done)
            {
                MessageBox.Show(string.Format(Resources.Properties.Resources.DLG_TeachIn_9206_Ende, Sel_TeachIn),
                                Resources.Properties.Resources.DLG_TeachIn_9206_Titel, MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            else
            {
                MessageBox.Show(string.Format(Resources.Properties.Resources.DLG_TeachIn_9206_Problem, Sel_TeachIn),
                                Resources.Properties.Resources.DLG_TeachIn_9206_Titel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            #endregion UI
            }
            catch (Exception)
            {

            }
            finally
            {
                #region UI
                if (lPort != null)
                    lPort.Close();
                #endregion UI
            }
        }

        private void lstLiml_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            UpdateUnit();
        }

        private void lstLimh_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            UpdateUnit();
        }

        private void lstAusg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes unit labels and reapplies the min/max bounds.
            UpdateUnit();
            SetControlMinimumMaximum(true);
        }

        private void lstEinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUnit();
        }

        private void lstEinh_TextChanged(object sender, EventArgs e)
        {
            UpdateUnit();
        }

        private void cmdResetDefaultSettings_Click(object sender, EventArgs e)
        {
            // Only an explicit Yes continues; No, Cancel or closing the box leave the device
            // unchanged.
            if (MessageBox.Show("Möchten Sie wirklich die Defaulteinstellungen im Gerät wiederherstellen? \n" +
                               "Die jetzigen Einstellungen gehen somit verloren?", "Defaulteinstellungen wiederherstellen?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            QUAREBEXPort9251 lPort = _Parameter.Port as QUAREBEXPort9251;

            try
            {
                #region UI
                if (lPort == null)
                    return;
                lPort.Open();

                if (!lPort.IsOpen)
                    return;
                #endregion UI

                lPort.SetDefaultSettings();
                // The parameter object is replaced by a fresh read from the device.
                // ValuesSetToDialog then repaints everything from it, and IsDataChanged is cleared
                // because the dialog now matches the device.
                _Parameter = (QUAREBEXPara9251)AppGlobal.DeviceFunctions.ParameterReadFromDevice(_Parameter.Device, lPort);

                ValuesSetToDialog();
                IsDataChanged = false;
            }
            catch (Exception)
            {

            }
            finally
            {
                #region UI
                if (lPort != null)
                    lPort.Close();
                #endregion UI
            }
        }

        private void cmdRefreshParameter_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 lPort = _Parameter.Port as QUAREBEXPort9251;

            try
            {
                #region UI
                if (lPort == null)
                    return;
                lPort.Open();

                if (!lPort.IsOpen)
                    return;
                #endregion UI

                // Same re-read and repaint as after restoring defaults, but without changing
                // anything on the device first.
                _Parameter = (QUAREBEXPara9251)AppGlobal.DeviceFunctions.ParameterReadFromDevice(_Parameter.Device, lPort);

                ValuesSetToDialog();
                IsDataChanged = false;
            }
            catch (Exception)
            {

            }
            finally
            {
                #region UI
                if (lPort != null)
                    lPort.Close();
                #endregion UI
            }
        }

        private void cmdMessen_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 lPort = _Parameter.Port as QUAREBEXPort9251;

            try
            {
                #region UI
                if (lPort == null)
                    return;
                lPort.Open();

                if (!lPort.IsOpen)
                    return;
                #endregion UI

                // The measured value is display only, so the change flag is restored after writing
                // it.
                bool lIsDataChanged = IsDataChanged;
                numMesswert.ValueAsFloat = lPort.GetValue9251;
                IsDataChanged = lIsDataChanged;
            }
            catch (Exception)
            {

            }
            finally
            {
                #region UI
                if (lPort != null)
                    lPort.Close();
                #endregion UI
            }
        }

        private void cmdMessenAdc_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 lPort = _Parameter.Port as QUAREBEXPort9251;

            try
            {
                #region UI
                if (lPort == null)
                    return;
                lPort.Open();

                if (!lPort.IsOpen)
                    return;
                #endregion UI
                string result = "";
                // Sends the ADCW? command text and writes the raw reply string into the numeric
                // field's Text, without converting it to a number here.
                lPort.WriteReadCommand("ADCW?", ref result);
                numMesswertAdc.Text = result;
            }
            catch (Exception)
            {

            }
            finally
            {
                #region UI
                if (lPort != null)
                    lPort.Close();
                #endregion UI
            }
        }

        private void lstEing_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reapplies units, enabled states and decimal places.
            UpdateUnit();
            SetEnabledState();
            SetDecimalplaces();
        }

        private void cmdMeasTara_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 lPort = _Parameter.Port as QUAREBEXPort9251;

            try
            {
                #region UI
                if (lPort == null)
                    return;
                lPort.Open();

                if (!lPort.IsOpen)
                    return;
                #endregion UI

                lPort.MeasureTare();

                float lTare = 0;

                // After MeasureTare the device's tare value is read back and shown in the disabled
                // tare field.
                lTare = lPort.GetTare;

                numTareUserUnit.ValueAsFloat = lTare;

            }
            catch (Exception)
            {

            }
            finally
            {
                #region UI
                if (lPort != null)
                    lPort.Close();
                #endregion UI
            }
        }

        private void lstDaua_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early while the control is still initializing, so programmatic selection
            // during loading does not trigger enabled-state updates.
            if (!_IsInitialized)
                return;

            SetEnabledState();
            UpdateUnit();
        }

        private void lstDaub_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsInitialized)
                return;

            SetEnabledState();
            UpdateUnit();
        }

        public bool CheckParameter(bool showMessage)
        {
            // An empty unit fails at once. The unit box is brought into view and focused before
            // the warning, and no further checks run.
            if (lstEinh.Text.Length == 0)
            {
                BCUShowFocusControlTool.MakeControlVisible(lstEinh, "Einheit");
                MessageBox.Show(Resources.Properties.Resources.PARA9250_ScaleValueUnitValueCheckMessage, Resources.Properties.Resources.PARA9250_ScaleValueUnitCheckTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                return false;
            }

            // From index 5 on, the output uses both an upper and a lower limit, so upper must not
            // be below lower. For example, lower 10 and upper 5 fails; equal values pass.
            if (lstDaua.SelectedIndex >= 5)
            {
                if (numLimaUpperUserUnit.ValueAsFloat < numLimaLowerUserUnit.ValueAsFloat)
                {
                    BCUShowFocusControlTool.MakeControlVisible(numLimaUpperUserUnit, "Grenzwerte");
                    MessageBox.Show(Resources.Properties.Resources.PARA9250_UpperLimitValueCheckMessage, Resources.Properties.Resources.PARA9250_UpperLimitValueCheckTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (lstDaub.SelectedIndex >= 5)
            {
                if (numLimbUpperUserUnit.ValueAsFloat < numLimbLowerUserUnit.ValueAsFloat)
                {
                    BCUShowFocusControlTool.MakeControlVisible(numLimbUpperUserUnit, "Grenzwerte");
                    MessageBox.Show(Resources.Properties.Resources.PARA9250_UpperLimitValueCheckMessage, Resources.Properties.Resources.PARA9250_UpperLimitValueCheckTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        private void UpdateUnit()
        {
            // Copies the unit text into every scale-value unit label. The calibration labels
            // showing "V" and the tare unit label are not changed here.
            string sUnit = lstEinh.Text;

            // Kalibrieren
            lblUnitUs.Text = sUnit;
            lblUnitOs.Text = sUnit;

            //Skalenwerte
            labMinMaxUnitMin.Text = sUnit;
            labMinMaxUnitMax.Text = sUnit;

            labLimaLowerUnitU.Text = sUnit;
            labLimbLowerUnitU.Text = sUnit;
            labLimaUpperUnitU.Text = sUnit;
            labLimbUpperUnitU.Text = sUnit;
            labMeasScaleValueUnit.Text = sUnit;
        }

        private void SetDecimalplaces()
        {
            int CAL_DECIMAL = 3;

            int DP = 3;

            // Scale and limit fields get 3 decimals and the calibration fields get 5, whatever the
            // designer set. For example, numTeil drops from the designer's 6 decimals to 5.
            numWeil.DecimalPlaces                                                       = CAL_DECIMAL;
            numWeih.DecimalPlaces                                                       = CAL_DECIMAL;
            numTeil.DecimalPlaces = numTeih.DecimalPlaces                               = 5;

            // .. Settings
            numLimaLowerUserUnit.DecimalPlaces                                  = CAL_DECIMAL;
            numLimbLowerUserUnit.DecimalPlaces                                  = CAL_DECIMAL;
            numLimaUpperUserUnit.DecimalPlaces                                  = CAL_DECIMAL;
            numLimbUpperUserUnit.DecimalPlaces = numLimbUpperUserUnit.DecimalPlaces          = CAL_DECIMAL;

            // .. Service
            numMimaMin.DecimalPlaces = numMimaMax.DecimalPlaces = numMesswert.DecimalPlaces = DP;
        }

        private void SetEnabledState()
        {
            // A local copy of the base property; every service and teach button below follows it.
            bool IsOnline = this.IsOnline;

            cmdResetMinMax.Enabled              = IsOnline;
            cmdResetDefaultSettings.Enabled     = IsOnline;
            cmdRefreshParameter.Enabled         = IsOnline;
            cmdMeasTara.Enabled                 = IsOnline;
            cmdResetTara.Enabled                = IsOnline;
            cmdMeasUout.Enabled                 = IsOnline;
            btn_TeachMin.Enabled                = IsOnline;
            btn_TeachMax.Enabled                = IsOnline;

            // Lower-limit controls are enabled unless the output function is index 0 or 8. In the
            // designer's item list these are "no function" and "follows the fieldbus control bit".
            // With no selection (-1), the controls are enabled.
            numLimaLowerUserUnit.Enabled    = lstDaua.SelectedIndex != 0 && lstDaua.SelectedIndex != 8;
            labLimaLowerUnitU.Enabled       = lstDaua.SelectedIndex != 0 && lstDaua.SelectedIndex != 8;
            labLimaLowerValue.Enabled       = lstDaua.SelectedIndex != 0 && lstDaua.SelectedIndex != 8;
            // From index 5 on, the same field acts as the lower limit of a pair, so it is
            // captioned as such. Below 5 it is the single limit value.
            labLimaLowerValue.Text          = lstDaua.SelectedIndex >= 5 ? Resources.Properties.Resources.PARA9250_LowerLimitValue : Resources.Properties.Resources.PARA9250_Limitvalue;
            // The upper-limit controls appear only for indices 5 to 7. For example, index 6 shows
            // both fields, index 2 only the lower one, and index 8 neither as active inputs.
            numLimaUpperUserUnit.Visible    = lstDaua.SelectedIndex > 4 && lstDaua.SelectedIndex != 8;
            labLimaUpperUnitU.Visible       = lstDaua.SelectedIndex > 4 && lstDaua.SelectedIndex != 8;
            labLimaUpperValue.Visible       = lstDaua.SelectedIndex > 4 && lstDaua.SelectedIndex != 8;

            // Output 2 follows exactly the same index rules as output 1.
            numLimbLowerUserUnit.Enabled    = lstDaub.SelectedIndex != 0 && lstDaub.SelectedIndex != 8;
            labLimbLowerUnitU.Enabled       = lstDaub.SelectedIndex != 0 && lstDaub.SelectedIndex != 8;
            labLimbLowerValue.Enabled       = lstDaub.SelectedIndex != 0 && lstDaub.SelectedIndex != 8;
            labLimbLowerValue.Text          = lstDaub.SelectedIndex >= 5 ? Resources.Properties.Resources.PARA9250_LowerLimitValue : Resources.Properties.Resources.PARA9250_Limitvalue;
            numLimbUpperUserUnit.Visible    = lstDaub.SelectedIndex > 4 && lstDaub.SelectedIndex != 8;
            labLimbUpperUnitU.Visible       = lstDaub.SelectedIndex > 4 && lstDaub.SelectedIndex != 8;
            labLimbUpperValue.Visible       = lstDaub.SelectedIndex > 4 && lstDaub.SelectedIndex != 8;

            // .. Service
            cmdMeasScaleValue.Enabled            = IsOnline;
            cmdMessenAdc.Enabled                 = IsOnline;
        }

        private void SetControlMinimumMaximum(bool setValue)
        {
            // Gives the min/max display fields a symmetric range of ±uint.MaxValue, wider than the
            // designer's ±99999999, so any value the device returns can be shown.
            numMimaMin.Minimum = -4294967295;
            numMimaMin.Maximum = MAX_INCREMENT_VAL;

            numMimaMax.Minimum = -4294967295;
            numMimaMax.Maximum = MAX_INCREMENT_VAL;
        }

        private void lstSpei_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reapplies the widened min/max bounds.
            SetControlMinimumMaximum(false);
        }

        private void cmdMeasUout_Click(object sender, EventArgs e)
        {
            QUAREBEXPort9251 lPort = _Parameter.Port as QUAREBEXPort9251;

            try
            {
                #region UI
                if (lPort == null)
                    return;
                lPort.Open();

                if (!lPort.IsOpen)
                    return;
                #endregion UI
                string result ="";
                // Sends the VOLT? command text and shows the unparsed reply string in the
                // read-only voltage box.
                lPort.WriteReadCommand("VOLT?", ref result);
                txtVolt.Text = result;
            }
            catch (Exception)
            {

            }
            finally
            {
                #region UI
                if (lPort != null)
                    lPort.Close();
                #endregion UI
            }
        }

        private void lstSmps_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btn_TeachMin_Click_1(object sender, EventArgs e)
        {

        }

        #endregion -------Eventhandlig----------

        private void lstEing_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Reapplies only the enabled and visible rules.
            SetEnabledState();
        }
    }
}
