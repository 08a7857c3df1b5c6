/*
 * Handles the interactive part of the 9250 parameter form: button clicks that talk to the device,
 * and selection changes that set the form's unit labels, decimal places, visibility and value
 * ranges. Every device action takes the port from _Parameter.Port as a QUAREBEXPort9250, opens it,
 * does one exchange and closes it in a finally block, so no connection stays open between clicks.
 * lstEing drives most of the layout. lstDaua and lstDaub, together with lstLima and lstLimb, drive
 * the two limit channels. lstAusg selects the analog output span. CheckParameter rejects an empty
 * unit and any shown upper limit that lies below its lower limit.
 */
namespace ZaldeRel.D9250.UI
{
    using System;
    using System.Windows.Forms;
    using ZaldeRel.Resources.Properties;
    using ZaldeRel.Bases.Validating;

    using ZaldeRel.D9250.Device;
    using ZaldeRel.Bases.UI;
    using ZaldeRel.D9250.Communication;

    public partial class uctrl_Para_9250 : ParameterControl
    {
        #region [Teds-Methoden]
        /// <summary>
        /// The check teds available.
        /// </summary>
        /// <param name="ShowInfo">
        /// The show info.
        /// </param>
        /// <returns>
        /// The System.Boolean.
        /// </returns>
        private bool CheckTedsAvailable(bool ShowInfo)
        {
            // The as cast yields null when the port is missing or of another type, and that case
            // returns false from inside the try.
            QUAREBEXPort9250 cfaport = _Parameter.Port as QUAREBEXPort9250;

            try
            {
                if (cfaport == null)
                {
                    return false;
                }

                // The port is opened only for this check and closed again in the finally block,
                // which also runs on the early returns below, so Close is called even when Open
                // left IsOpen false.
                cfaport.Open();

                if (!cfaport.IsOpen)
                {
                    return false;
                }

                // The device answer only chooses which message box appears; both branches reach
                // the final return true, so true means the check could be carried out, not that a
                // sensor is present.
                if (_Parameter.CheckTedsAvailable())
                {
                    MessageBox.Show(
                        "Es ist ein TEDS-Sensor angeschlossen.", 
                        "TEDS-Sensor angeschlossen", 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(
                        "Es ist KEIN TEDS-Sensor angeschlossen!", 
                        "KEIN TEDS-Sensor angeschlossen!", 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Warning);
                }
            }
            catch (Exception)
            {
                // Any exception while opening or querying the port ends the check with false, and
                // the finally block still closes the port.
                return false;
            }
            finally
            {
                // This null check is needed because the early return for a missing port also
                // passes through finally.
                if (cfaport != null)
                {
                    cfaport.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// The cmd teds info_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void cmdTedsInfo_Click(object sender, EventArgs e)
        {
            // Delegates to ShowTedsInfo, which wraps the information call in its own open and
            // close of the port.
            this.ShowTedsInfo();
        }

        /// <summary>
        /// The show teds info.
        /// </summary>
        /// <returns>
        /// The System.Boolean.
        /// </returns>
        private bool ShowTedsInfo()
        {
            // Same open, work, close sequence as CheckTedsAvailable: false means the port was
            // missing, did not open, or threw, and true means _Parameter.ShowTedsInfo ran to
            // completion.
            QUAREBEXPort9250 cfaport = _Parameter.Port as QUAREBEXPort9250;

            try
            {
                if (cfaport == null)
                {
                    return false;
                }

                cfaport.Open();

                if (!cfaport.IsOpen)
                {
                    return false;
                }

                // Runs while the port is open; the port is closed right after this returns or
                // throws.
                _Parameter.ShowTedsInfo();
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (cfaport != null)
                {
                    cfaport.Close();
                }
            }

            return true;
        }
        #endregion [Teds-Methoden]

        #region [Methoden]
        /// <summary>
        /// The cmd messen_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void cmdMessen_Click(object sender, EventArgs e)
        {
            // Reads one measured value from the device into numMesswert. A missing or unopened
            // port returns without changing anything, and exceptions are caught with no message,
            // leaving the field and IsDataChanged as they were.
            QUAREBEXPort9250 cfaport = _Parameter.Port as QUAREBEXPort9250;

            try
            {
                if (cfaport == null)
                {
                    return;
                }

                cfaport.Open();

                if (!cfaport.IsOpen)
                {
                    return;
                }

                // numMesswert shows the value with the decimal places SetDecimalplaces chose for
                // the min/max fields, which is zero when the lstEing index is above 4.
                numMesswert.ValueAsFloat = cfaport.GetValueNormal;

                // The flag is cleared only after the value has been written, so a failed read
                // leaves it untouched.
                IsDataChanged = false;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (cfaport != null)
                {
                    cfaport.Close();
                }
            }
        }

        /// <summary>
        /// The cmd messen adc_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void cmdMessenAdc_Click(object sender, EventArgs e)
        {
            // Same sequence as cmdMessen_Click, but reads GetValueADC into numMesswertAdc.
            QUAREBEXPort9250 cfaport = _Parameter.Port as QUAREBEXPort9250;

            try
            {
                if (cfaport == null)
                {
                    return;
                }

                cfaport.Open();

                if (!cfaport.IsOpen)
                {
                    return;
                }

                numMesswertAdc.ValueAsFloat = cfaport.GetValueADC;

                // As in cmdMessen_Click, the flag is reset only after a successful read.
                IsDataChanged = false;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (cfaport != null)
                {
                    cfaport.Close();
                }
            }
        }

        /// <summary>
        /// The lst eing_ selected index changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void lstEing_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes unit labels first, then visibility and enabling, then decimal places.
            // Unlike the limit list handlers, this one does not wait for _IsInitialized.
            // SetEnabledState may itself change the lstSpei and lstFilt selections.
            UpdateUnit();

            this.SetEnabledState();

            SetDecimalplaces();
        }
        #endregion [Methoden]

        #region [Tara-Methoden]
        /// <summary>
        /// The cmd measure tara_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void cmdMeasTara_Click(object sender, EventArgs e)
        {
            // Triggers a tare measurement and copies the three tare values into the form. Any
            // failure, including a tare array with fewer than three elements, is caught without a
            // message and may leave some fields already updated.
            QUAREBEXPort9250 cfaport = _Parameter.Port as QUAREBEXPort9250;

            try
            {
                if (cfaport == null)
                {
                    return;
                }

                cfaport.Open();

                if (!cfaport.IsOpen)
                {
                    return;
                }

                // MeasureTare is called before GetTare is read, and both happen within the same
                // open port session.
                cfaport.MeasureTare();

                float[] arrValues = new float[3];
                arrValues = cfaport.GetTare;
                // Index 0 goes to the user-unit field, 1 to numTaraV and 2 to numTaraMa;
                // UpdateUnit labels only the first of these with the user unit.
                numTareUserUnit.ValueAsFloat = arrValues[0];
                numTaraV.ValueAsFloat = arrValues[1];
                numTaraMa.ValueAsFloat = arrValues[2];
            }
            catch (Exception)
            {
            }
            finally
            {
                if (cfaport != null)
                {
                    cfaport.Close();
                }
            }
        }
        #endregion [Tara-Methoden]

        #region [Methoden]
        /// <summary>
        /// Ignored until _IsInitialized is set, so selections assigned while the form is being set
        /// up do not rearrange it. Here SetEnabledState runs before UpdateUnit, the reverse of the
        /// lstEing handler.
        /// </summary>
        private void lstDaua_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsInitialized)
            {
                return;
            }

            this.SetEnabledState();
            this.UpdateUnit();
        }

        /// <summary>
        /// Same handling as lstDaua_SelectedIndexChanged, for the second limit channel.
        /// </summary>
        private void lstDaub_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsInitialized)
            {
                return;
            }

            this.SetEnabledState();
            this.UpdateUnit();
        }



        #endregion [Methoden]

        #region [Public-Methoden]
        /// <summary>
        /// The check parameter.
        /// </summary>
        /// <param name="showMessage">
        /// The show message.
        /// </param>
        /// <returns>
        /// The System.Boolean.
        /// </returns>
        public bool CheckParameter(bool showMessage)
        {
            // An empty unit text fails validation at once. The unit field is brought into view
            // under "Einheit" before the warning appears, and the method returns false whichever
            // button is pressed.
            if (lstEinh.Text.Length == 0)
            {
                BCUShowFocusControlTool.MakeControlVisible(this.lstEinh, "Einheit");
                var msgResult = MessageBox.Show(Resources.PARA9250_ScaleValueUnitValueCheckMessage, Resources.PARA9250_ScaleValueUnitCheckTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                return false;
            }

            // Upper and lower limits are compared only from lstDaua index 5 upward, the same
            // threshold at which SetEnabledState shows the upper limit fields. lstLima index 0
            // compares the user-unit pair; any other index compares the output-unit pair. Equal
            // limits pass: upper 2.0 with lower 3.0 fails, while 3.0 with 3.0 passes.
            if (this.lstDaua.SelectedIndex >= 5)
            {
                if (this.lstLima.SelectedIndex == 0)
                {
                    if (numLimaUpperUserUnit.ValueAsFloat < numLimaLowerUserUnit.ValueAsFloat)
                    {
                        BCUShowFocusControlTool.MakeControlVisible(this.numLimaUpperUserUnit, "Grenzwerte");
                        var msgResult = MessageBox.Show(Resources.PARA9250_UpperLimitValueCheckMessage, Resources.PARA9250_UpperLimitValueCheckTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if (numLimaUpperOutputUnit.ValueAsFloat < numLimaLowerOutputUnit.ValueAsFloat)
                    {
                        BCUShowFocusControlTool.MakeControlVisible(this.numLimaUpperOutputUnit, "Grenzwerte");
                        var msgResult = MessageBox.Show(Resources.PARA9250_UpperLimitValueCheckMessage, Resources.PARA9250_UpperLimitValueCheckTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            // Same rule for the second channel, lstDaub with lstLimb. Channel a is checked first,
            // so only the first failing channel is reported.
            if (this.lstDaub.SelectedIndex >= 5)
            {
                if (this.lstLimb.SelectedIndex == 0)
                {
                    if (numLimbUpperUserUnit.ValueAsFloat < numLimbLowerUserUnit.ValueAsFloat)
                    {
                        BCUShowFocusControlTool.MakeControlVisible(this.numLimbUpperUserUnit, "Grenzwerte");
                        var msgResult = MessageBox.Show(Resources.PARA9250_UpperLimitValueCheckMessage, Resources.PARA9250_UpperLimitValueCheckTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if (numLimbUpperOutputUnit.ValueAsFloat < numLimbLowerOutputUnit.ValueAsFloat)
                    {
                        BCUShowFocusControlTool.MakeControlVisible(this.numLimbUpperOutputUnit, "Grenzwerte");
                        var msgResult = MessageBox.Show(Resources.PARA9250_UpperLimitValueCheckMessage, Resources.PARA9250_UpperLimitValueCheckTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            // Reached only when the unit is set and no shown upper limit is below its lower limit.
            return true;
        }
        #endregion [Public-Methoden]

        #region [private-Methoden]
        /// <summary>
        /// The update unit.
        /// </summary>
        private void UpdateUnit()
        {
            // The lstEinh text is copied to every label that belongs to a user-unit value.
            string strUnitUserUnit = this.lstEinh.Text;
            // lstAusg indices 0 and 1 take the Unit_V resource and all others Unit_mA. This
            // matches SetControlMinimumMaximum, where those two indices get 5.1 and 10.1 ceilings
            // and indices 2 and 3 a 20.1 ceiling.
            string strUnitAnalogOutput = this.lstAusg.SelectedIndex < 2 ? Resources.PARA9250_Unit_V : Resources.PARA9250_Unit_mA;

            this.lblUnitUs.Text = strUnitUserUnit;
            this.lblUnitOs.Text = strUnitUserUnit;
            this.labUnitIncrU.Text = strUnitUserUnit;
            this.labUnitIncrO.Text = strUnitUserUnit;
            this.labTaraUserUnit.Text = strUnitUserUnit;
            this.labMinMaxUnitMin.Text = strUnitUserUnit;
            this.labMinMaxUnitMax.Text = strUnitUserUnit;
            this.labCuuoUserUnitLowUnit.Text = strUnitUserUnit;
            this.labCuuoUserUnitHighUnit.Text = strUnitUserUnit;
            this.labCuuoOutputValueUnitLow.Text = strUnitAnalogOutput;
            this.labCuuoOutputValueUnitHigh.Text = strUnitAnalogOutput;
            // Limit unit labels follow the limit mode lists: index 0 shows the user unit and any
            // other index the analog output unit, mirroring which input field SetEnabledState
            // makes visible.
            this.labLimaLowerUnitU.Text = this.lstLima.SelectedIndex == 0 ? strUnitUserUnit : strUnitAnalogOutput;
            this.labLimbLowerUnitU.Text = this.lstLimb.SelectedIndex == 0 ? strUnitUserUnit : strUnitAnalogOutput;
            this.labLimaUpperUnitU.Text = this.lstLima.SelectedIndex == 0 ? strUnitUserUnit : strUnitAnalogOutput;
            this.labLimbUpperUnitU.Text = this.lstLimb.SelectedIndex == 0 ? strUnitUserUnit : strUnitAnalogOutput;
            this.labTvalUserUnitUnit.Text = strUnitUserUnit;
            this.labTvalAnalogUnit.Text = strUnitAnalogOutput;

            // Calibration unit labels are set in two passes. First, indices 0 to 2 get Unit_mV_V
            // and all others Unit_V; then index 3 is overridden to Unit_V_V. For example, index 1
            // ends as Unit_mV_V, index 3 as Unit_V_V and index 6 as Unit_V.
            this.lblUnitUk.Text = this.lstEing.SelectedIndex < 3 ? Resources.PARA9250_Unit_mV_V : Resources.PARA9250_Unit_V;
            this.lblUnitOk.Text = this.lstEing.SelectedIndex < 3 ? Resources.PARA9250_Unit_mV_V : Resources.PARA9250_Unit_V;

            // Keeps the first pass result for every index except 3.
            this.lblUnitUk.Text = this.lstEing.SelectedIndex == 3 ? Resources.PARA9250_Unit_V_V : this.lblUnitUk.Text;
            this.lblUnitOk.Text = this.lstEing.SelectedIndex == 3 ? Resources.PARA9250_Unit_V_V : this.lblUnitOk.Text;
        }

        /// <summary>
        /// Fields in the user unit follow lst_Decimalplace, output-unit limits and the tare voltage
        /// and current fields are fixed at 3, counters at 0, and numTeil and numTeih at 5. The
        /// selected index itself is used as the number of places.
        /// </summary>
        private void SetDecimalplaces()
        {
            int iSelectedDecimalplaces = this.lst_Decimalplace.SelectedIndex;
            int iSelectedDecimalplacesUserunit = this.lst_Decimalplace.SelectedIndex;
            // For lstEing indices up to 4, the min/max and measured value fields use the selected
            // places; for higher indices they use 0. For example, lst_Decimalplace index 2 with
            // lstEing 6 gives 0 places there but 2 places for the limit fields.
            int iSelectedDecimalplacesMinMax = this.lstEing.SelectedIndex <= 4 ? this.lst_Decimalplace.SelectedIndex : 0;

            this.numWeil.DecimalPlaces = iSelectedDecimalplaces;
            this.numWeih.DecimalPlaces = iSelectedDecimalplaces;
            this.numTeil.DecimalPlaces = 5;
            this.numTeih.DecimalPlaces = 5;
            this.numWinl.DecimalPlaces = iSelectedDecimalplaces;
            this.numWinh.DecimalPlaces = iSelectedDecimalplaces;
            this.numTinl.DecimalPlaces = 0;
            this.numTinh.DecimalPlaces = 0;
            this.numTinhDrehzahl.DecimalPlaces = 0;
            this.numQuad.DecimalPlaces = 0;
            this.numQrsw.DecimalPlaces = 0;
            this.numLimaLowerUserUnit.DecimalPlaces = iSelectedDecimalplaces;
            this.numLimaLowerOutputUnit.DecimalPlaces = 3;
            this.numLimbLowerUserUnit.DecimalPlaces = iSelectedDecimalplaces;
            this.numLimbLowerOutputUnit.DecimalPlaces = 3;
            this.numLimaUpperUserUnit.DecimalPlaces = iSelectedDecimalplaces;
            this.numLimaUpperOutputUnit.DecimalPlaces = 3;
            this.numLimbUpperUserUnit.DecimalPlaces = iSelectedDecimalplaces;
            this.numLimbUpperOutputUnit.DecimalPlaces = 3;
            this.numTareUserUnit.DecimalPlaces = iSelectedDecimalplacesUserunit;
            this.numTaraV.DecimalPlaces = 3;
            this.numTaraMa.DecimalPlaces = 3;
            this.numMimaMin.DecimalPlaces = iSelectedDecimalplacesMinMax;
            this.numMimaMax.DecimalPlaces = iSelectedDecimalplacesMinMax;
            this.numMesswert.DecimalPlaces = iSelectedDecimalplacesMinMax;
        }

        /// <summary>
        /// The set enabled state.
        /// </summary>
        private void SetEnabledState()
        {
            // IsOnline is read once, so every online-only button below gets the same state.
            bool bIsOnlineMode = IsOnline;

            // For lstEing index 3, the lstSpei selection is forced to 2 and the list is disabled,
            // so no other value can be chosen for that input type.
            if (this.lstEing.SelectedIndex == 3)
            {
                this.lstSpei.SelectedIndex = 2;
            }

            this.lstSpei.Enabled = !(this.lstEing.SelectedIndex == 3);
            // lstSpei, lstSmps and their labels are shown only for lstEing indices below 5, the
            // same split that switches between grpCalibration and grpCalibrationIncremental.
            this.labSpei.Visible = this.lstEing.SelectedIndex < 5;
            this.lstSpei.Visible = this.lstEing.SelectedIndex < 5;

            // The filter list can be changed only at lstSmps index 15. For any other index it is
            // reset to its first entry, so an earlier filter choice is not kept.
            this.lstFilt.Enabled = this.lstSmps.SelectedIndex == 15;
            if (this.lstSmps.SelectedIndex != 15)
            {
                this.lstFilt.SelectedIndex = 0;
            }

            this.lstSmps.Visible = this.lstEing.SelectedIndex < 5;
            this.labSmps.Visible = this.lstEing.SelectedIndex < 5;

            // The user-unit low and high fields of the current output, with their labels, are
            // visible only in service mode.
            this.numCuuoUserUnitLow.Visible = Bases.AppGlobal.AppProgSettings.IsServiceMode;
            this.labCuuoUserUnitLow.Visible = Bases.AppGlobal.AppProgSettings.IsServiceMode;
            this.labCuuoUserUnitLowUnit.Visible = Bases.AppGlobal.AppProgSettings.IsServiceMode;

            this.numCuuoUserUnitHigh.Visible = Bases.AppGlobal.AppProgSettings.IsServiceMode;
            this.labCuuoUserUnitHigh.Visible = Bases.AppGlobal.AppProgSettings.IsServiceMode;
            this.labCuuoUserUnitHighUnit.Visible = Bases.AppGlobal.AppProgSettings.IsServiceMode;

            // The shown tare, measurement and TEDS handlers all open the port, and these buttons
            // are enabled only while online.
            this.cmdResetTara.Enabled = bIsOnlineMode;
            this.cmdMeasTara.Enabled = bIsOnlineMode;

            this.cmdResetMinMax.Enabled = bIsOnlineMode;
            this.cmdResetDefaultSettings.Enabled = bIsOnlineMode;
            this.cmdRefreshParameter.Enabled = bIsOnlineMode;
            this.cmdMeasUout.Enabled = bIsOnlineMode;
            this.btn_TeachMin.Enabled = bIsOnlineMode;
            this.btn_TeachMax.Enabled = bIsOnlineMode;
            this.cmdTeachInIncrementalZero.Enabled = bIsOnlineMode;
            this.cmdTeachInIncrementalUpper.Enabled = bIsOnlineMode;

            // numQuad is enabled from lstEing index 5. numQrsw and its labels appear from index 6,
            // labelled AngleMode0_360 at index 6 and RotationSpeedMode above it.
            this.numQuad.Enabled = this.lstEing.SelectedIndex >= 5;
            this.numQrsw.Visible = this.lstEing.SelectedIndex >= 6;
            this.labQrsw.Visible = this.lstEing.SelectedIndex >= 6;
            this.labQrswUnit.Visible = this.lstEing.SelectedIndex >= 6;
            this.labQrsw.Text = this.lstEing.SelectedIndex == 6 ? Resources.PARA9250_AngleMode0_360 : Resources.PARA9250_RotationSpeedMode;

            // The revolution selection, the revolution count and, further down, lstItor appear
            // only at index 7; their change handlers recompute numTinhDrehzahl.
            this.lstDrehwinkelUmdrehAuswahl.Visible = this.lstEing.SelectedIndex == 7;
            this.labDrehwinkelUmdrehAuswahl.Visible = this.lstEing.SelectedIndex == 7;
            this.numUmdrehungen.Visible = this.lstEing.SelectedIndex == 7;
            this.labUmdrehungen.Visible = this.lstEing.SelectedIndex == 7;

            // The teach-in fields numTinl and numTinh, with their buttons, are shown only at index
            // 5. numTinhDrehzahl appears only at index 7, and only in service mode.
            this.numTinl.Visible = this.lstEing.SelectedIndex == 5;
            this.labTinl.Visible = this.lstEing.SelectedIndex == 5;
            this.labTinlUnit.Visible = this.lstEing.SelectedIndex == 5;
            this.cmdTeachInIncrementalZero.Visible = this.lstEing.SelectedIndex == 5;

            this.numTinh.Visible = this.lstEing.SelectedIndex == 5;
            this.numTinhDrehzahl.Visible = this.lstEing.SelectedIndex == 7 && Bases.AppGlobal.AppProgSettings.IsServiceMode;
            this.labTinh.Visible = this.lstEing.SelectedIndex == 5;
            this.labTinhUnit.Visible = this.lstEing.SelectedIndex == 5;
            this.cmdTeachInIncrementalUpper.Visible = this.lstEing.SelectedIndex == 5;

            // numQuad is visible only below index 7 and only in service mode, but enabled only
            // from index 5, so at indices 0 to 4 it is visible yet disabled.
            this.numQuad.Visible = this.lstEing.SelectedIndex < 7 && Bases.AppGlobal.AppProgSettings.IsServiceMode;
            this.labQuad.Visible = this.lstEing.SelectedIndex < 7 && Bases.AppGlobal.AppProgSettings.IsServiceMode;
            this.labQuadUnit.Visible = this.lstEing.SelectedIndex < 7 && Bases.AppGlobal.AppProgSettings.IsServiceMode;

            this.grpCalibrationIncremental.Visible = this.lstEing.SelectedIndex >= 5;
            this.grpCalibration.Visible = this.lstEing.SelectedIndex < 5;

            // Tare can be edited only for the non-incremental inputs below index 5.
            this.grpTare.Enabled = this.lstEing.SelectedIndex < 5;

            this.lstItor.Visible = this.lstEing.SelectedIndex == 7;
            this.labItor.Visible = this.lstEing.SelectedIndex == 7;

            // A lstDaua index of 0 disables the lower limit. lstLima index 0 or 1 picks whether
            // the user-unit or the output-unit field is shown and editable. From index 5 the lower
            // label reads LowerLimitValue and the upper field appears; for example, lstDaua 6 with
            // lstLima 1 shows numLimaLowerOutputUnit and numLimaUpperOutputUnit.
            this.numLimaLowerUserUnit.Enabled = this.lstDaua.SelectedIndex != 0 && this.lstLima.SelectedIndex == 0;
            this.numLimaLowerOutputUnit.Enabled = this.lstDaua.SelectedIndex != 0 && this.lstLima.SelectedIndex == 1;
            this.numLimaLowerUserUnit.Visible = this.lstLima.SelectedIndex == 0;
            this.numLimaLowerOutputUnit.Visible = this.lstLima.SelectedIndex == 1;
            this.labLimaLowerUnitU.Enabled = this.lstDaua.SelectedIndex != 0;
            this.labLimaLowerValue.Enabled = this.lstDaua.SelectedIndex != 0;
            this.labLimaLowerValue.Text = this.lstDaua.SelectedIndex >= 5 ? Resources.PARA9250_LowerLimitValue : Resources.PARA9250_Limitvalue;

            this.numLimaUpperUserUnit.Visible = this.lstDaua.SelectedIndex > 4 && this.lstLima.SelectedIndex == 0;
            this.numLimaUpperOutputUnit.Visible = this.lstDaua.SelectedIndex > 4 && this.lstLima.SelectedIndex == 1;
            this.labLimaUpperUnitU.Visible = this.lstDaua.SelectedIndex > 4;
            this.labLimaUpperValue.Visible = this.lstDaua.SelectedIndex > 4;

            // Same rules for channel b, driven by lstDaub and lstLimb.
            this.numLimbLowerUserUnit.Enabled = this.lstDaub.SelectedIndex != 0 && this.lstLimb.SelectedIndex == 0;
            this.numLimbLowerOutputUnit.Enabled = this.lstDaub.SelectedIndex != 0 && this.lstLimb.SelectedIndex == 1;
            this.numLimbLowerUserUnit.Visible = this.lstLimb.SelectedIndex == 0;
            this.numLimbLowerOutputUnit.Visible = this.lstLimb.SelectedIndex == 1;
            this.labLimbLowerUnitU.Enabled = this.lstDaub.SelectedIndex != 0;
            this.labLimbLowerValue.Enabled = this.lstDaub.SelectedIndex != 0;
            this.labLimbLowerValue.Text = this.lstDaub.SelectedIndex >= 5 ? Resources.PARA9250_LowerLimitValue : Resources.PARA9250_Limitvalue;

            this.numLimbUpperUserUnit.Visible = this.lstDaub.SelectedIndex > 4 && this.lstLimb.SelectedIndex == 0;
            this.numLimbUpperOutputUnit.Visible = this.lstDaub.SelectedIndex > 4 && this.lstLimb.SelectedIndex == 1;
            this.labLimbUpperUnitU.Visible = this.lstDaub.SelectedIndex > 4;
            this.labLimbUpperValue.Visible = this.lstDaub.SelectedIndex > 4;

            // The limit mode lists can be changed only when DeviceFunctionWithBusController equals
            // Normal; otherwise they stay disabled on their current selection.
            this.lstLima.Enabled = this._Parameter.DeviceFunctionWithBusController == (int)DeviceFunctionWithBusControllerType.Normal;
            this.lstLimb.Enabled = this._Parameter.DeviceFunctionWithBusController == (int)DeviceFunctionWithBusControllerType.Normal;

            this.cmdMeasScaleValue.Enabled = bIsOnlineMode;
            this.cmdMessenAdc.Enabled = bIsOnlineMode;
            this.cmdCheckTeds.Enabled = bIsOnlineMode;
            this.cmdTedsInfo.Enabled = bIsOnlineMode;

        }

        /// <summary>
        /// The set control minimum maximum.
        /// </summary>
        /// <param name="setValue">
        /// The set value.
        /// </param>
        private void SetControlMinimumMaximum(bool setValue)
        {
            // Counter fields share a symmetric range of plus or minus 1073741823. The min/max
            // fields run from -4294967295 to MAX_INCREMENT_VAL. These limits are set on every
            // call, whatever setValue is.
            this.numTinl.Minimum = -1073741823;
            this.numTinl.Maximum = 1073741823;
            this.numTinh.Minimum = -1073741823;
            this.numTinh.Maximum = 1073741823;
            this.numTinhDrehzahl.Minimum = -1073741823;
            this.numTinhDrehzahl.Maximum = 1073741823;
            this.numQuad.Minimum = -1073741823;
            this.numQuad.Maximum = 1073741823;
            this.numQrsw.Minimum = -1073741823;
            this.numQrsw.Maximum = 1073741823;
            this.numMimaMin.Minimum = -4294967295L;
            this.numMimaMin.Maximum = MAX_INCREMENT_VAL;
            this.numMimaMax.Minimum = -4294967295L;
            this.numMimaMax.Maximum = MAX_INCREMENT_VAL;

            // lstAusg index 0 allows 0 to 5.1, index 1 allows 0 to 10.1, index 2 allows 0 to 20.1
            // and index 3 allows 4.0 to 20.1. Any other index leaves the output limits unchanged.
            switch (this.lstAusg.SelectedIndex)
            {
                case 0:
                    this.numCuuoOutputValueLow.Minimum = 0;
                    this.numCuuoOutputValueLow.Maximum = 5.1M;
                    this.numCuuoOutputValueHigh.Minimum = 0;
                    this.numCuuoOutputValueHigh.Maximum = 5.1M;
                    // Only when setValue is true are low and high preset to the nominal span, here
                    // 0 and 5.0, which leaves a 0.1 margin below the maximum.
                    if (setValue)
                    {
                        this.numCuuoOutputValueLow.Value = 0;
                        this.numCuuoOutputValueHigh.Value = 5.0M;
                    }

                    break;

                case 1:
                    this.numCuuoOutputValueLow.Minimum = 0;
                    this.numCuuoOutputValueLow.Maximum = 10.1M;
                    this.numCuuoOutputValueHigh.Minimum = 0;
                    this.numCuuoOutputValueHigh.Maximum = 10.1M;
                    if (setValue)
                    {
                        this.numCuuoOutputValueLow.Value = 0;
                        this.numCuuoOutputValueHigh.Value = 10.0M;
                    }

                    break;

                case 2:
                    this.numCuuoOutputValueLow.Minimum = 0;
                    this.numCuuoOutputValueLow.Maximum = 20.1M;
                    this.numCuuoOutputValueHigh.Minimum = 0;
                    this.numCuuoOutputValueHigh.Maximum = 20.1M;
                    if (setValue)
                    {
                        this.numCuuoOutputValueLow.Value = 0;
                        this.numCuuoOutputValueHigh.Value = 20.0M;
                    }

                    break;

                case 3:
                    // Index 3 is the only span with a nonzero floor; a preset writes 4.0 and 20.0.
                    this.numCuuoOutputValueLow.Minimum = 4.0M;
                    this.numCuuoOutputValueLow.Maximum = 20.1M;
                    this.numCuuoOutputValueHigh.Minimum = 4.0M;
                    this.numCuuoOutputValueHigh.Maximum = 20.1M;
                    if (setValue)
                    {
                        this.numCuuoOutputValueLow.Value = 4.0M;
                        this.numCuuoOutputValueHigh.Value = 20.0M;
                    }

                    break;
            }
        }

        /// <summary>
        /// The lst spei_ selected index changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void lstSpei_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the ranges with setValue false, so values already entered are kept.
            this.SetControlMinimumMaximum(false);
        }

        /// <summary>
        /// The num umdrehungen_ value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void numUmdrehungen_ValueChanged(object sender, EventArgs e)
        {
            // The three revolution handlers all write the same computed upper count into
            // numTinhDrehzahl.
            this.numTinhDrehzahl.ValueAsFloat = BerechneUmdrehungenObererZaehlwert();
        }
        #endregion [private-Methoden]

        /// <summary>
        /// The lst drehwinkel umdreh auswahl_ selected index changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void lstDrehwinkelUmdrehAuswahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.numTinhDrehzahl.ValueAsFloat = BerechneUmdrehungenObererZaehlwert();
        }

        /// <summary>
        /// The lst itor_ selected index changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void lstItor_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.numTinhDrehzahl.ValueAsFloat = BerechneUmdrehungenObererZaehlwert();
        }

        #region [Berechne-Umdrehung-Methoden]
        /// <summary>
        /// The berechne umdrehungen obereren zaehlwert.
        /// </summary>
        /// <returns>
        /// The System.Int32.
        /// </returns>
        private int BerechneUmdrehungenObererZaehlwert()
        {
            // Returns 1 until bHandlerInit is set, so handlers that fire before then write 1
            // instead of a value computed from the controls.
            if (!this.bHandlerInit)
            {
                return 1;
            }

            // Both operands are truncated to int before multiplying, and the division at selection
            // index 1 is integer division. For example, 10 revolutions with numQrsw 1000 gives
            // 10000 at index 0, or 10000 / 60 = 166 at index 1.
            return (int)this.numUmdrehungen.ValueAsFloat * (int)this.numQrsw.ValueAsFloat / (this.lstDrehwinkelUmdrehAuswahl.SelectedIndex == 1 ? 60 : 1);
        }

        /// <summary>
        /// The berechne umdrehungen.
        /// </summary>
        /// <returns>
        /// The System.Int32.
        /// </returns>
        private int BerechneUmdrehungen()
        {
            // Computes the revolution count back from numTinhDrehzahl, and likewise returns 1
            // until bHandlerInit is set.
            if (!this.bHandlerInit)
            {
                return 1;
            }

            // Here the product is computed in floating point and truncated only at the end. For
            // example, 166 with numQrsw 1000 at index 1 gives 60 * 166 / 1000 = 9.96, returned as
            // 9, so the round trip from 10 revolutions yields 9.
            return (int)((this.lstDrehwinkelUmdrehAuswahl.SelectedIndex == 1 ? 60 : 1) * this.numTinhDrehzahl.ValueAsFloat / this.numQrsw.ValueAsFloat);
        }
        #endregion [Berechne-Umdrehung-Methoden]

    }
}
