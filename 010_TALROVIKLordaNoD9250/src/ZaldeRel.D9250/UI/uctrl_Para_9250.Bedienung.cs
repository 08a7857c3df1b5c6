/*
 * Event handling for the 9250 parameter control: it copies dialog fields into the shared
 * _Parameter, refills lists and labels for the current language, and runs device actions through
 * the QUAREBEXPort9250 held in _Parameter.Port. Those actions are tare and min/max reset,
 * teach-in, default restore and reload. Each one opens that port, returns quietly if the port is
 * missing or does not open, and closes it in a finally block. Teach-in first calls
 * CheckTransmitChanges so the device holds the dialog's current settings. Default restore and
 * reload replace _Parameter with a fresh read from the device, refill the dialog and clear
 * IsDataChanged. Input list indexes of 5 and above are treated as incremental inputs, lower
 * indexes as analog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZaldeRel.D9250.Communication;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9250.Params;
using ZaldeRel.Resources.Properties;


namespace ZaldeRel.D9250.UI
{
    public partial class uctrl_Para_9250 : ParameterControl
    {
        /// <summary>
        /// Copies every dialog value into _Parameter and returns true without validating anything;
        /// CheckTransmitChanges runs CheckParameter before calling this. List fields are stored as
        /// SelectedIndex, so their order must match the lists bound in UpdateLanguageUI, and an
        /// unselected list stores -1. The unit is stored as its text, and checkboxes are stored as
        /// 1 or 0.
        /// </summary>
        public override bool ValuesSetToParameter()
        {
            // Allgemein
            _Parameter.DeviceName = uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;
            _Parameter.Description = uctrlDeviceAllgemein1.EigenschaftenBeschreibung;
            _Parameter.Info_Name = uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;
            _Parameter.KeyboardLockInOut = uctrlDeviceAllgemein1.chkTlocInOut.Checked ? 1 : 0;
            _Parameter.KeyboardLockTare = uctrlDeviceAllgemein1.chkTlocTare.Checked ? 1 : 0;

            // Parameterwerte
            // Reiter "Parameter"
            _Parameter.MeasurementInput = lstEing.SelectedIndex;
            _Parameter.MeasurementOutput = lstAusg.SelectedIndex;
            _Parameter.Unit = lstEinh.Text;
            _Parameter.Filter = lstFilt.SelectedIndex;
            _Parameter.GateTimeIncVelocityMode = lstItor.SelectedIndex;
            _Parameter.AnalogFunctionMode = lstAmod.SelectedIndex;
            _Parameter.MeasurementDatarate = lstSmps.SelectedIndex;
            _Parameter.Excitation = lstSpei.SelectedIndex;

            _Parameter.FunctionDigitalInput1 = lstDina.SelectedIndex;
            _Parameter.FunctionDigitalInput2 = lstDinb.SelectedIndex;
            _Parameter.FunctionDigitalOutput1 = lstDaua.SelectedIndex;
            _Parameter.FunctionDigitalOutput2 = lstDaub.SelectedIndex;

            _Parameter.Switchpoint1Unit = lstLima.SelectedIndex;
            _Parameter.SwitchpointLowerValue1UserUnit = numLimaLowerUserUnit.ValueAsFloat;
            _Parameter.SwitchpointLowerValue1OutputUnit = numLimaLowerOutputUnit.ValueAsFloat;
            _Parameter.SwitchpointUpperValue1UserUnit = numLimaUpperUserUnit.ValueAsFloat;
            _Parameter.SwitchpointUpperValue1OutputUnit = numLimaUpperOutputUnit.ValueAsFloat;
            _Parameter.Switchpoint2Unit = lstLimb.SelectedIndex;
            _Parameter.SwitchpointLowerValue2UserUnit = numLimbLowerUserUnit.ValueAsFloat;
            _Parameter.SwitchpointLowerValue2OutputUnit = numLimbLowerOutputUnit.ValueAsFloat;
            _Parameter.SwitchpointUpperValue2UserUnit = numLimbUpperUserUnit.ValueAsFloat;
            _Parameter.SwitchpointUpperValue2OutputUnit = numLimbUpperOutputUnit.ValueAsFloat;

            _Parameter.Minimum = numMimaMin.ValueAsFloat;
            _Parameter.Maximum = numMimaMax.ValueAsFloat;

            _Parameter.TareValueUserUnit = numTareUserUnit.ValueAsFloat;
            _Parameter.TareValueV = numTaraV.ValueAsFloat;
            _Parameter.TareValueMa = numTaraMa.ValueAsFloat;

            // The counter fields hold decimals and are cast to int, which drops any fraction.
            _Parameter.QuadraturEncoderCounter = (Int32)numQuad.Value;
            _Parameter.ResetThresholdValueIncremental = (int)numQrsw.Value;

            _Parameter.Decimalplace = lst_Decimalplace.SelectedIndex;
            _Parameter.CalibrationValueInputLow = numTeil.ValueAsFloat;
            _Parameter.CalibrationValueInputHigh = numTeih.ValueAsFloat;
            _Parameter.ScaleValueInputLow = numWeil.ValueAsFloat;
            _Parameter.ScaleValueInputHigh = numWeih.ValueAsFloat;

            _Parameter.CalibrationValueIncrementalLow = (int)numTinl.Value;
            // Input index 7 takes the upper counter state from numTinhDrehzahl instead of numTinh;
            // both fill the same CalibrationValueIncrementalHigh.
            if (lstEing.SelectedIndex == 7)
            {
                _Parameter.CalibrationValueIncrementalHigh = (int)numTinhDrehzahl.Value;
            }
            else
            {
                _Parameter.CalibrationValueIncrementalHigh = (int)numTinh.Value;
            }

            _Parameter.ScaleValueIncrementalLow = numWinl.ValueAsFloat;
            _Parameter.ScaleValueIncrementalHigh = numWinh.ValueAsFloat;

            _Parameter.CalculatedCalibrationValuesOutputValueLow = numCuuoOutputValueLow.ValueAsFloat;
            _Parameter.CalculatedCalibrationValuesOutputValueHigh = numCuuoOutputValueHigh.ValueAsFloat;

            // Outside service mode, the user-unit range of the calculated calibration is
            // overwritten from the active scale values: numWinl/numWinh for input index 5 and
            // above, numWeil/numWeih below that. In service mode the fields keep what was entered.
            // Example: an analog input scaled 0 to 500 stores 0 and 500 as the user-unit low and
            // high.
            if (!AppGlobal.AppProgSettings.IsServiceMode)
            {
                if (lstEing.SelectedIndex >= 5) // Incremental
                {
                    numCuuoUserUnitLow.ValueAsFloat = numWinl.ValueAsFloat;
                    numCuuoUserUnitHigh.ValueAsFloat = numWinh.ValueAsFloat;
                }
                else
                {
                    numCuuoUserUnitLow.ValueAsFloat = numWeil.ValueAsFloat;
                    numCuuoUserUnitHigh.ValueAsFloat = numWeih.ValueAsFloat;
                }
            }
            _Parameter.CalculatedCalibrationValuesUserUnitValueLow = numCuuoUserUnitLow.ValueAsFloat;
            _Parameter.CalculatedCalibrationValuesUserUnitValueHigh = numCuuoUserUnitHigh.ValueAsFloat;
            _Parameter.TvalOutputUnit = numTvalAnalog.ValueAsFloat;
            _Parameter.TvalUserUnit = numTvalUserUnit.ValueAsFloat;
            // The chosen unit text goes into the same Einheiten collection that UpdateLanguageUI
            // lists in lstEinh.
            AppGlobal.AppProgSettings.Einheiten.Add(lstEinh.Text);

            return true;
        }

        /// <summary>
        /// Each list is cleared before SetBinding, so a language change replaces its entries
        /// instead of appending to them. Limits 1 and 2, digital outputs 1 and 2, and digital
        /// inputs 1 and 2 each share one factory list. Layout is suspended for the whole rebuild.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            SuspendLayout();

            lstSpei.Items.Clear();
            lstSpei.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.Spei());

            lstSmps.Items.Clear();
            lstSmps.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.SmpsMaxCutoffFreq());

            lstFilt.Items.Clear();
            lstFilt.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.Filt());

            lstItor.Items.Clear();
            lstItor.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.Itor());

            lstDrehwinkelUmdrehAuswahl.Items.Clear();
            lstDrehwinkelUmdrehAuswahl.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.RotationsPerUnit());

            lstAusg.Items.Clear();
            lstAusg.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.Ausg());

            lstAmod.Items.Clear();
            lstAmod.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.Amod());

            lstLima.Items.Clear();
            lstLima.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.LimX());

            lstDaua.Items.Clear();
            lstDaua.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.DauX());

            lstLimb.Items.Clear();
            lstLimb.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.LimX());

            lstDaub.Items.Clear();
            lstDaub.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.DauX());

            lstDina.Items.Clear();
            lstDina.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.DinX());

            lstDinb.Items.Clear();
            lstDinb.SetBinding<int>(QUAREBEXPara9250_PrintDataListFactory.DinX());

            // Spracheinstellung
            gbConfigInput.Text = Resources.Properties.Resources.PARA9250_Input;
            lblEing.Text = Resources.Properties.Resources.PARA9250_MeasurementInput;
            labFilt.Text = Resources.Properties.Resources.PARA9250_Filter;
            labSpei.Text = Resources.Properties.Resources.PARA9250_SensorExcitation;
            labSmps.Text = Resources.Properties.Resources.PARA9250_SamplesPerSecond;
            lblEinh.Text = Resources.Properties.Resources.PARA9250_ScaleValueUnit;
            lbl_Floatpoint.Text = Resources.Properties.Resources.PARA9250_DecimalPlaces;
            grpCalibration.Text = Resources.Properties.Resources.PARA9250_InputCalibration;
            lbl_ValueMin.Text = Resources.Properties.Resources.PARA9250_LowerScaleValue;
            lbl_ValueMax.Text = Resources.Properties.Resources.PARA9250_UpperScaleValue;
            lbl_CalibrateMin.Text = Resources.Properties.Resources.PARA9250_LowerCalibrationValue;
            lbl_CalibrateMax.Text = Resources.Properties.Resources.PARA9250_UpperCalibrationValue;
            btn_TeachMin.Text = Resources.Properties.Resources.PARA9250_TeachIn;
            btn_TeachMax.Text = Resources.Properties.Resources.PARA9250_TeachIn;
            grpCalibrationIncremental.Text = Resources.Properties.Resources.PARA9250_IncrementalCalibration;
            labLowerCalibrationIncremental.Text = Resources.Properties.Resources.PARA9250_LowerScaleValue;
            labUpperCalibrationIncremental.Text = Resources.Properties.Resources.PARA9250_UpperScaleValue;
            labItor.Text = Resources.Properties.Resources.PARA9250_GateTime;
            labQuad.Text = Resources.Properties.Resources.PARA9250_CounterState;
            labQrsw.Text = Resources.Properties.Resources.PARA9250_AngleMode0To360;
            labQrswUnit.Text = Resources.Properties.Resources.PARA9250_IncrPerRotation;
            labQuadUnit.Text = Resources.Properties.Resources.PARA9250_Unit_Incr;
            labTinhUnit.Text = Resources.Properties.Resources.PARA9250_Unit_Incr;
            labTinlUnit.Text = Resources.Properties.Resources.PARA9250_Unit_Incr;
            labUmdrehungen.Text = Resources.Properties.Resources.PARA9250_Rotations;
            labTinl.Text = Resources.Properties.Resources.PARA9250_LowerCounterState;
            labTinh.Text = Resources.Properties.Resources.PARA9250_UpperCounterState;
            labDrehwinkelUmdrehAuswahl.Text = Resources.Properties.Resources.PARA9250_RotationTimeUnit;
            cmdTeachInIncrementalZero.Text = Resources.Properties.Resources.PARA9250_SetZero;
            cmdTeachInIncrementalUpper.Text = Resources.Properties.Resources.PARA9250_TeachInEndpoint;
            gbConfigOutput.Text = Resources.Properties.Resources.PARA9250_Output;
            labAusg.Text = Resources.Properties.Resources.PARA9250_AnalogOutput;
            labAmod.Text = Resources.Properties.Resources.PARA9250_Reference;
            labLowerAnalogValue.Text = Resources.Properties.Resources.PARA9250_LowerAnalogValue;
            labUpperAnalogValue.Text = Resources.Properties.Resources.PARA9250_UpperAnalogValue;
            labCuuoUserUnitLow.Text = Resources.Properties.Resources.PARA9250_LowerCustomUnit;
            labCuuoUserUnitHigh.Text = Resources.Properties.Resources.PARA9250_UpperCustomUnit;
            labTvalAnalog.Text = Resources.Properties.Resources.PARA9250_TvalOutputUnit;
            labTvalUserUnit.Text = Resources.Properties.Resources.PARA9250_TvalUserUnit;
            gbSetpoint1.Text = Resources.Properties.Resources.PARA9250_Limit + " 1";
            lbl_modus1.Text = Resources.Properties.Resources.PARA9250_LimitSetting;
            labLimaUpperValue.Text = Resources.Properties.Resources.PARA9250_UpperLimitValue;
            labLimaLowerValue.Text = Resources.Properties.Resources.PARA9250_LowerLimitValue;
            LabDaua.Text = Resources.Properties.Resources.PARA9250_DigitalFunctionOutput + " 1";
            gbSetpoint2.Text = Resources.Properties.Resources.PARA9250_Limit + " 2";
            lbl_modus2.Text = Resources.Properties.Resources.PARA9250_LimitSetting;
            labLimbUpperValue.Text = Resources.Properties.Resources.PARA9250_UpperLimitValue;
            labLimbLowerValue.Text = Resources.Properties.Resources.PARA9250_LowerLimitValue;
            labDaub.Text = Resources.Properties.Resources.PARA9250_DigitalFunctionOutput + " 2";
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
            labTareOutputV.Text = Resources.Properties.Resources.PARA9250_TareV;
            labTareOutputMa.Text = Resources.Properties.Resources.PARA9250_TareMa;
            cmdMeasTara.Text = Resources.Properties.Resources.PARA9250_SetTara;
            cmdResetTara.Text = Resources.Properties.Resources.PARA9250_DeleteTara;
            grpSonstiges.Text = Resources.Properties.Resources.PARA9250_Diverse;
            cmdMeasScaleValue.Text = Resources.Properties.Resources.PARA9250_MeasScaleValue;
            cmdMessenAdc.Text = Resources.Properties.Resources.PARA9250_MeasAdcValue;
            cmdCheckTeds.Text = Resources.Properties.Resources.PARA9250_CheckTeds;
            cmdTedsInfo.Text = Resources.Properties.Resources.PARA9250_TedsInfo;
            cmdMeasUout.Text = Resources.Properties.Resources.PARA9250_MeasUout;
            cmdMeasIout.Text = Resources.Properties.Resources.PARA9250_MeasIout;
            cmdResetDefaultSettings.Text = Resources.Properties.Resources.PARA9250_SetStandardParameterAndReload;
            cmdRefreshParameter.Text = Resources.Properties.Resources.PARA9250_ReloadDeviceSettings;

            uctrlDeviceAllgemein1.chkTlocInOut.Text = Resources.Properties.Resources.PARA9250_KeylockInputOutputActive;
            uctrlDeviceAllgemein1.chkTlocTare.Text = Resources.Properties.Resources.PARA9250_KeylockTareActive;
            // lstEinh is refilled from the application's units only when AppProgSettings is set;
            // otherwise it stays empty.
            lstEinh.Items.Clear();
            if (AppGlobal.AppProgSettings != null)
            {
                lstEinh.Items.AddRange(AppGlobal.AppProgSettings.Einheiten.GetUnits());
            }
            ResumeLayout();
            return true;
        }

        /// <summary>
        /// The Info tab has its own help topic; every other tab shares the parameter topic.
        /// </summary>
        public override bool CallHelp(System.Windows.Forms.Form Caller)
        {
            string ID = "";
            if (tab_9250.SelectedTab.Equals(Info_tp))
            {
                ID = "HELP_Parameter_9251_Info";
            }
            else
            {
                ID = "HELP_Parameter_9251_Para";
            }
            AppGlobal.AppProgSettings.ShowHelpRes(Caller, ID);
            return true;
        }

        private void lst_Floatpoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDecimalplaces();
        }

        /// <summary>
        /// 	Passwort abrufen (-1 == kein Servicepasswort vorhanden).
        /// </summary>
        /// <returns>-1 == nicht vorhanden</returns>
        public int GetPasswort()
        {
            return -1;
        }

        /// <summary>
        /// The analog and incremental teach buttons share TeachIn. Which branch runs is decided by
        /// lstEing, not by the button that was clicked.
        /// </summary>
        private void btn_TeachMin_Click(object sender, EventArgs e)
        {
            TeachIn(true);
        }

        private void btn_TeachMax_Click(object sender, EventArgs e)
        {
            TeachIn(false);
        }

        /// <summary>
        /// The two scale-value fields bound each other: the lower field's maximum follows the upper
        /// value, and the upper field's minimum follows the lower value, so low cannot be set above
        /// high.
        /// </summary>
        private void nud_ValueMax_ValueChanged(object sender, EventArgs e)
        {
            numWeil.Maximum = numWeih.Value;
        }

        private void nud_ValueMin_ValueChanged(object sender, EventArgs e)
        {
            numWeih.Minimum = numWeil.Value;
        }

        private void nud_SetpointMin_ValueChanged(object sender, EventArgs e)
        {

        }

        private void nud_SetpointMax_ValueChanged(object sender, EventArgs e)
        {

        }

        private void chkFreigabe_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void lst_Unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUnit();
        }

        /// <summary>
        /// Clears the tare on the device and zeroes the three dialog tare fields. An exception is
        /// swallowed and leaves the fields unchanged. The port is closed in every case, including
        /// the early return when it did not open.
        /// </summary>
        private void cmdResetTara_Click(object sender, EventArgs e)
        {
            var _quarebex = _Parameter.Port as QUAREBEXPort9250;

            try
            {
                if (_quarebex == null)
                {
                    return;
                }

                _quarebex.Open();
                if (!_quarebex.IsOpen)
                {
                    return;
                }

                _quarebex.ResetTare();
                numTaraMa.ValueAsFloat = 0.0F;
                numTaraV.ValueAsFloat = 0.0F;
                numTareUserUnit.ValueAsFloat = 0.0F;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (_quarebex != null)
                {
                    _quarebex.Close();
                }
            }
        }

        /// <summary>
        /// IsDataChanged is saved first and restored after the min/max fields are refreshed, so
        /// values read from the device do not mark the dialog as edited; the restore happens only
        /// on the successful path.
        /// </summary>
        private void cmdResetMinMax_Click(object sender, EventArgs e)
        {
            var _quarebex = _Parameter.Port as QUAREBEXPort9250;

            bool b = IsDataChanged;
            try
            {
                if (_quarebex == null)
                {
                    return;
                }

                _quarebex.Open();
                if (!_quarebex.IsOpen)
                {
                    return;
                }

                _quarebex.ResetMinimumMaximum();
                // Waits 100 ms between the reset and the read-back; f[0] goes to the minimum field
                // and f[1] to the maximum field.
                System.Threading.Thread.Sleep(100);
                float[] f = new float[3];
                f = _quarebex.GetMinimumMaximum;
                numMimaMin.ValueAsFloat = f[0];
                numMimaMax.ValueAsFloat = f[1];
                IsDataChanged = b;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (_quarebex != null)
                {
                    _quarebex.Close();
                }
            }
        }

        /// <summary>
        /// UpdateUnit runs only once a unit is selected; SetEnabledState runs either way.
        /// </summary>
        private void lstLima_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstEinh.SelectedItem != null)
            {
                UpdateUnit();
            }
            SetEnabledState();
        }

        private void lstLimb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstEinh.SelectedItem != null)
            {
                UpdateUnit();
            }
            SetEnabledState();
        }

        /// <summary>
        /// Returns false only when the user cancels, CheckParameter rejects the values or
        /// ValuesSetToParameter fails, and the caller then stops. With no pending changes it
        /// returns true at once. In service mode no question is asked and the answer stays Yes, so
        /// changes are sent without asking. No keeps the changes unsent but still returns true. A
        /// failed ParameterSendToDevice leaves IsDataChanged set, yet still returns true.
        /// </summary>
        private bool CheckTransmitChanges()
        {
            var _diares = DialogResult.Yes;

            if (IsDataChanged)
            {
                if (!AppGlobal.AppProgSettings.IsServiceMode)
                {
                    _diares = MessageBox.Show(Resources.Properties.Resources.MsgQuestionSettingsChangedTransmit,
                    Resources.Properties.Resources.MsgTitleSettingsChangedTransmit,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question);
                }

                if (_diares == DialogResult.Cancel)
                {
                    return false;
                }
                else if (_diares == DialogResult.Yes)
                {
                    if (!CheckParameter(true))
                    {
                        return false;
                    }

                    if (!ValuesSetToParameter())
                    {
                        return false;
                    }

                    if (AppGlobal.DeviceFunctions.ParameterSendToDevice(this._Parameter))
                    {
                        IsDataChanged = false;
                    }
                }
            }

            return true;
        }

        private void cmdTeachInIncrementalZero_Click(object sender, EventArgs e)
        {
            TeachIn(true);
        }

        private void cmdTeachInIncrementalUpper_Click(object sender, EventArgs e)
        {
            TeachIn(false);
        }

        /// <summary>
        /// Stops if pending changes were not resolved, and before opening anything if the parameter
        /// has no 9250 port. Past that point the port is closed in finally; exceptions are not
        /// caught here and reach the caller.
        /// </summary>
        private void TeachIn(bool IsLower)
        {
            if (!CheckTransmitChanges()) return;

            string _teachIn;
            if (IsLower)
            {
                _teachIn = Resources.Properties.Resources.DLG_TeachIn_9206_Unter;
            }
            else
            {
                _teachIn = Resources.Properties.Resources.DLG_TeachIn_9206_Oberen;
            }
            var _quarebex = _Parameter.Port as QUAREBEXPort9250;

            if (_quarebex == null)
            {
                return;
            }

            try
            {
            _quarebex.Open();
            if (!_quarebex.IsOpen)
            {
                return;
            }

            if (IsLower)
            {
                _quarebex.ResetTare();
                float _tvallsv;
                // Apart from the tare reset and reading the current low value, the incremental
                // lower teach-in only sets numTinl and numQuad to 0 in the dialog.
                if (lstEing.SelectedIndex >= 5)
                {
                    _tvallsv = _quarebex.CalibrationValueIncrementalLow;
                    numTinl.Value = 0;
                    numQuad.Value = 0;
                }
                else
                {
                    // Remembers the port's current low calibration value, lets the device teach
                    // and recalculate, shows the taught value in numTeil, then sets the port's
                    // property back to the remembered value.
                    _tvallsv = _quarebex.CalibrationValueInputLow;
                    _quarebex.TeachInCalibrationValueInputLow();
                    _quarebex.CalculateCalibrationValuesInput();
                    float _nominalValue = _quarebex.CalibrationValueInputLow;
                    numTeil.ValueAsFloat = _nominalValue;
                    _quarebex.CalibrationValueInputLow = _tvallsv;
                }
            }
            else
            {
                _quarebex.ResetTare();
                float _tvalhsv;
                if (lstEing.SelectedIndex >= 5)
                {
                    // The upper counter state is set to 0 and shown in numTinh before teaching.
                    // The taught value is then shown in numTinh, and the saved value is written
                    // back to the port as an int.
                    _tvalhsv = _quarebex.CalibrationValueIncrementalHigh;
                    _quarebex.CalibrationValueIncrementalHigh = 0;
                    numTinh.Value = _quarebex.CalibrationValueIncrementalHigh;
                    _quarebex.TeachInCalibrationValueIncrementalHigh();
                    numTinh.Value = _quarebex.CalibrationValueIncrementalHigh;
                    _quarebex.CalibrationValueIncrementalHigh = (int)_tvalhsv;
                }
                else
                {
                    // The same save, teach, show and restore sequence as the lower analog case,
                    // for the upper value and numTeih.
                    _tvalhsv = _quarebex.CalibrationValueInputHigh;
                    _quarebex.TeachInCalibrationValueInputHigh();
                    _quarebex.CalculateCalibrationValuesInput();
                    float _nominalValue = _quarebex.CalibrationValueInputHigh;
                    numTeih.ValueAsFloat = _nominalValue;
                    _quarebex.CalibrationValueInputHigh = _tvalhsv;
                }
            }

            // Which message appears depends only on the port's ErrorCode after the teach-in calls;
            // its text takes the lower or upper wording chosen above.
            if (_quarebex.ErrorCode == EFAComEnumsError.NoError)
            {
                MessageBox.Show(string.Format(Resources.Properties.Resources.DLG_TeachIn_9206_Ende, _teachIn), 
                    Resources.Properties.Resources.DLG_TeachIn_9206_Titel, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Question);
            }
            else
            {
                MessageBox.Show(string.Format(Resources.Properties.Resources.DLG_TeachIn_9206_Problem, _teachIn), 
                    Resources.Properties.Resources.DLG_TeachIn_9206_Titel, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Exclamation);
            }
            }
            finally
            {
                _quarebex.Close();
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

        /// <summary>
        /// Changing the analog output also reapplies the control limits through
        /// SetControlMinimumMaximum(true).
        /// </summary>
        private void lstAusg_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUnit();
            SetControlMinimumMaximum(true);
        }

        private void lstEinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateUnit();
        }

        /// <summary>
        /// Both TextChanged and SelectedIndexChanged call UpdateUnit, so a picked unit and a typed
        /// unit change both take effect.
        /// </summary>
        private void lstEinh_TextChanged(object sender, EventArgs e)
        {
            UpdateUnit();
        }

        /// <summary>
        /// Only an explicit Yes continues; No and Cancel both abort. After SetDefaultSettings the
        /// whole parameter set is read back from the device and replaces _Parameter, the dialog is
        /// refilled and the dirty flag is cleared. Exceptions are swallowed, so a failed read
        /// leaves the old _Parameter and dialog in place.
        /// </summary>
        private void cmdResetDefaultSettings_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = MessageBox.Show("Möchten Sie wirklich die Defaulteinstellungen im Gerät wiederherstellen? \nDie jetzigen Einstellungen gehen somit verloren?",
                            "Defaulteinstellungen wiederherstellen?",
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
            
            if (dlgResult != DialogResult.Yes)
            {
                return;
            }

            var _quarebex = _Parameter.Port as QUAREBEXPort9250;
            
            try
            {
                if (_quarebex == null)
                {
                    return;
                }

                _quarebex.Open();
                if (!_quarebex.IsOpen)
                {
                    return;
                }

                _quarebex.SetDefaultSettings();

                _Parameter = (QUAREBEXPara9250)AppGlobal.DeviceFunctions.ParameterReadFromDevice(_Parameter.Device, _quarebex);
                ValuesSetToDialog();
                IsDataChanged = false;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (_quarebex != null)
                {
                    _quarebex.Close();
                }
            }
        }
        /// <summary>
        /// The same read-back as after a default restore, without changing the device first;
        /// unsaved dialog edits are discarded without asking.
        /// </summary>
        private void cmdRefreshParameter_Click(object sender, EventArgs e)
        {
            var _quarebex = this._Parameter.Port as QUAREBEXPort9250;

            try
            {
                if (_quarebex == null)
                {
                    return;
                }

                _quarebex.Open();
                if (!_quarebex.IsOpen)
                {
                    return;
                }

                _Parameter = (QUAREBEXPara9250)AppGlobal.DeviceFunctions.ParameterReadFromDevice(this._Parameter.Device, _quarebex);
                ValuesSetToDialog();
                IsDataChanged = false;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (_quarebex != null)
                {
                    _quarebex.Close();
                }
            }
        }
        private void cmdCheckTeds_Click(object sender, EventArgs e)
        {
            CheckTedsAvailable(true);
        }
    }
}
