/*
 * Copies the device parameter set held in _Parameter into the dialog controls and back again.
 * ValuesSetToDialog reads each parameter and sets radio buttons, list indexes, numeric boxes and
 * the four setpoint panels, scaling fixed-point values into the boxes with ToGUIValue at given
 * decimal places. ValuesSetToParameter goes the other way, converting boxes with SetToDeviceValue,
 * mapping checked buttons back to codes and rebuilding the lock registers bit by bit from zero.
 * Both directions rely on the same number mappings, such as the reversed load codes, the 1-based
 * communication values and the offset of 2 on the linearisation point count.
 */
#region

using System.Diagnostics.CodeAnalysis;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9180.UI;

#endregion

namespace ZaldeRel.D9180.UI
{
    /// <summary>
    /// A control for editing the sensor parameters of the D9180.
    /// </summary>
    public partial class uctrl_Para_9180_MP_Sensoren : ParameterControl
    {
        #region Transfer Data --------------------------------------------------

        /// <summary>
        /// Transfers the parameter data to the dialog fields.
        /// <para>This method should be overriden in all relevant controls to transfer the corresponding parameter data to the dialogs fields.</para>
        /// </summary>
        /// <returns> Bool value with <b>True</b> if the transfer was successful, otherwise <b>False</b>. </returns>
        [SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP2101:MethodMustNotBeTooLong", Justification = "Hand written code with a lot of different parameters in one transfer routine")]
        public override bool ValuesSetToDialog()
        {
            // IsInit is false while the fields are filled and is set true again just before the
            // communication fields; SetNewDecimalpoint(true) and SetNewDecimalpoint(false) bracket
            // the same span.
            IsInit = false;
            this.SetNewDecimalpoint(true);
            // The logic function values are used directly as list indexes, so they must lie within
            // the list ranges.
            Logic_lst_Function_1.SelectedIndex = this._Parameter.Logic_Funct_1.Value;
            Logic_lst_Function_2.SelectedIndex = this._Parameter.Logic_Funct_2.Value;
            Logic_lst_Function_3.SelectedIndex = this._Parameter.Logic_Funct_3.Value;
            Logic_lst_Function_4.SelectedIndex = this._Parameter.Logic_Funct_4.Value;
            this.Logic_rb_PrintDate_Yes.Checked = this._Parameter.Print_DateTime.Value;

            // The analog output type is used directly as a list index.
            Analog_lst_Typ.SelectedIndex = this._Parameter.Analog_Output_Type.Value;
            // Hi and Lo are scaled with the boxes' current decimal places, so those places must
            // already be set when this runs.
            this.Analog_nud_Hi.Value = this._Parameter.Analog_Output_Hi.ToGUIValue(this.Analog_nud_Hi.DecimalPlaces);
            this.Analog_nud_Lo.Value = this._Parameter.Analog_Output_Lo.ToGUIValue(this.Analog_nud_Lo.DecimalPlaces);
            this.Analog_rb_Filter_On.Checked = this._Parameter.Analog_Output_Filter.Value;
            // Input types 0 to 4 each check one radio button; any other stored value falls back to
            // the process input.
            switch (this._Parameter.Input_Type.Value)
            {
                case 0:
                    this.Input_rb_Typ_Process.Checked = true;
                    break;
                case 1:
                    this.Input_rb_Typ_Load.Checked = true;
                    break;
                case 2:
                    this.Input_rb_Typ_PT100.Checked = true;
                    break;
                case 3:
                    this.Input_rb_Typ_Thermo.Checked = true;
                    break;
                case 4:
                    this.Input_rb_Typ_Pot.Checked = true;
                    break;
                default:
                    this.Input_rb_Typ_Process.Checked = true;
                    break;
            }

            // Current or voltage input and the range flag map one to one onto their buttons.
            this.Input_rb_Typ_Process_Input_Amper.Checked = this._Parameter.Input_Process.Value;
            this.Input_rb_Typ_Process_Range_10.Checked = this._Parameter.Input_Process_Range.Value;
            // Inverted: Supply_24 is checked when Input_Excitation is false, while
            // ValuesSetToParameter reads the flag back from Supply_10.
            this.Input_rb_Typ_Process_Supply_24.Checked = !this._Parameter.Input_Excitation.Value;
            // There is no default here, so a value outside 0 to 5 leaves the thermocouple buttons
            // as they were.
            switch (this._Parameter.Input_TC.Value)
            {
                case 0:
                    this.Input_rb_Typ_Thermo_Typ_J.Checked = true;
                    break;
                case 1:
                    this.Input_rb_Typ_Thermo_Typ_K.Checked = true;
                    break;
                case 2:
                    this.Input_rb_Typ_Thermo_Typ_T.Checked = true;
                    break;
                case 3:
                    this.Input_rb_Typ_Thermo_Typ_R.Checked = true;
                    break;
                case 4:
                    this.Input_rb_Typ_Thermo_Typ_S.Checked = true;
                    break;
                case 5:
                    this.Input_rb_Typ_Thermo_Typ_E.Checked = true;
                    break;
            }

            // The PT100 and thermocouple panels share Input_Pt, Input_Pt_Resolution and
            // Input_TC_Offset, so both panels get the same values; on save only the panel of the
            // checked type is read.
            this.Input_rb_Typ_PT100_Scale_F.Checked = this._Parameter.Input_Pt.Value;
            this.Input_rb_Typ_PT100_Resolution_1.Checked = this._Parameter.Input_Pt_Resolution.Value;
            this.Input_rb_Typ_Thermo_Scale_F.Checked = this._Parameter.Input_Pt.Value;
            this.Input_rd_Typ_Thermo_Resolution_1.Checked = this._Parameter.Input_Pt_Resolution.Value;
            // A true resolution flag means whole degrees, with an offset box of 0 decimals and a
            // minimum of -99; otherwise the box gets 1 decimal and a minimum of -9.9.
            if (this._Parameter.Input_Pt_Resolution.Value)
            {
                this.Input_nud_Typ_PT100_Offset.NewDecimaPlace(0, -99M);
                // The offset is scaled with the same decimal count that was just given to the box,
                // so the box and the stored integer use one scale.
                this.Input_nud_Typ_PT100_Offset.Value = this._Parameter.Input_TC_Offset.ToGUIValue(0);
                this.Input_nud_Typ_Thermo_Offset.NewDecimaPlace(0, -99M);
                this.Input_nud_Typ_Thermo_Offset.Value = this._Parameter.Input_TC_Offset.ToGUIValue(0);
            }
            else
            {
                this.Input_nud_Typ_PT100_Offset.NewDecimaPlace(1, -9.9M);
                this.Input_nud_Typ_PT100_Offset.Value = this._Parameter.Input_TC_Offset.ToGUIValue(1);
                this.Input_nud_Typ_Thermo_Offset.NewDecimaPlace(1, -9.9M);
                this.Input_nud_Typ_Thermo_Offset.Value = this._Parameter.Input_TC_Offset.ToGUIValue(1);
            }

            // Load codes run opposite to the buttons: 3 is 15, 2 is 30, 1 is 60 and 0 is 300; any
            // other value changes nothing.
            switch (this._Parameter.Input_Load.Value)
            {
                case 3:
                    this.Input_rb_Typ_Load_15.Checked = true;
                    break;
                case 2:
                    this.Input_rb_Typ_Load_30.Checked = true;
                    break;
                case 1:
                    this.Input_rb_Typ_Load_60.Checked = true;
                    break;
                case 0:
                    this.Input_rb_Typ_Load_300.Checked = true;
                    break;
            }

            // The index before the change is kept so the code can tell whether the assignment
            // below really changes it.
            var recalcLinPoints = this.Display_Konfig_lst_LinPoints.SelectedIndex;
            // The list starts at two points: a stored count of 2 gives index 0 and a count of 5
            // gives index 3, while counts of 0 or 1 also give index 0.
            if (this._Parameter.Disp_Lin_Points.Value > 1)
            {
                this.Display_Konfig_lst_LinPoints.SelectedIndex = this._Parameter.Disp_Lin_Points.Value - 2;
            }
            else
            {
                this.Display_Konfig_lst_LinPoints.SelectedIndex = 0;
            }

            // Assigning the same index raises no SelectedIndexChanged, so the handler is called
            // directly and its work runs on every load.
            if (this.Display_Konfig_lst_LinPoints.SelectedIndex == recalcLinPoints)
            {
                this.DISP_list_CountLinPoints_SelectedIndexChanged(null, null);
            }

            // The display decimal point list index equals the stored value; the same value also
            // scales the volume boxes below.
            this.Display_Konfig_lst_DezimalPoints.SelectedIndex = this._Parameter.Disp_Decimalpoint.Value;
            this.Display_Konfig_lst_filterp.SelectedIndex = this._Parameter.Disp_Filter_P.Value;
            this.Display_Konfig_lst_Filter_E.SelectedIndex = this._Parameter.Disp_Filter_E.Value;
            this.Display_Konfig_lst_update.SelectedIndex = this._Parameter.Disp_Rate.Value;
            this.Display_Konfig_rb_LeftZeros_Yes.Checked = this._Parameter.Disp_LeftZeros.Value;
            // A true bright flag checks Low and a false one checks High; the save writes the Low
            // button back to the flag.
            if (this._Parameter.Disp_Bright.Value)
            {
                this.Display_Konfig_rb_Bright_Low.Checked = true;
            }
            else
            {
                this.Display_Konfig_rb_Bright_High.Checked = true;
            }

            // The average is passed as text and is read back with int.Parse in
            // ValuesSetToParameter.
            this.Display_Konfig_nud_Average.Text = this._Parameter.Disp_Average.Value.ToString();
            this.Display_Konfig_lst_Round.SelectedIndex = this._Parameter.Disp_Round.Value;

            // The integrator on/off flag selects one of the two radio buttons.
            if (this._Parameter.INTEG_On.Value)
            {
                this.Display_Integrator_rb_On.Checked = true;
            }
            else
            {
                this.Display_Integrator_rb_Off.Checked = true;
            }

            // The factor decimal point list is set first, and the factor is then scaled with that
            // same stored value as its decimal places.
            this.Display_Integrator_lst_FactorDecPoint.SelectedIndex = this._Parameter.INTEG_FactorDecPoint.Value;
            this.Display_Integrator_lst_TimeBase.SelectedIndex = this._Parameter.INTEG_TimeBase.Value;
            this.Display_Integrator_lst_TotalisatorDecPoint.SelectedIndex = this._Parameter.INTEG_TotalisatorDecPoint.Value;
            this.Display_Integrator_nud_Factor.Value = this._Parameter.INTEG_Factor.ToGUIValue(this._Parameter.INTEG_FactorDecPoint.Value);
            // The low cut always uses three decimals, both in the box and in the scaling.
            this.Display_Integrator_nud_LowCut.DecimalPlaces = 3;
            this.Display_Integrator_nud_LowCut.Value = this._Parameter.INTEG_LowCut.ToGUIValue(3);
            this.Display_Volumen_lst_DezimalPoint.SelectedIndex = this._Parameter.VOL_Decimalpoint.Value;
            // Shapes 1 to 4 each have a button; 0 or any other value selects NoForm, which the
            // save writes back as 0.
            switch (this._Parameter.VOL_Shape.Value)
            {
                case 1:
                    this.Display_Volumen_rb_Shape_Sphera.Checked = true;
                    break;
                case 2:
                    this.Display_Volumen_rb_Shape_Cylinder.Checked = true;
                    break;
                case 3:
                    this.Display_Volumen_rb_Shape_Ovoid.Checked = true;
                    break;
                case 4:
                    this.Display_Volumen_rb_Shape_Tank.Checked = true;
                    break;
                default:
                    this.Display_Volumen_rb_Shape_NoForm.Checked = true;
                    break;
            }

            // Diameters and lengths are scaled with the display decimal point Disp_Decimalpoint,
            // not with VOL_Decimalpoint.
            this.Display_Volumen_nud_Diam_1.Value = this._Parameter.VOL_Diam_1.ToGUIValue(this._Parameter.Disp_Decimalpoint.Value);
            this.Display_Volumen_nud_Diam_2.Value = this._Parameter.VOL_Diam_2.ToGUIValue(this._Parameter.Disp_Decimalpoint.Value);
            this.Display_Volumen_nud_Diam_3.Value = this._Parameter.VOL_Diam_3.ToGUIValue(this._Parameter.Disp_Decimalpoint.Value);
            this.Display_Volumen_nud_Len_1.Value = this._Parameter.VOL_Len_1.ToGUIValue(this._Parameter.Disp_Decimalpoint.Value);
            this.Display_Volumen_nud_Len_2.Value = this._Parameter.VOL_Len_2.ToGUIValue(this._Parameter.Disp_Decimalpoint.Value);
            this.Display_Volumen_nud_Len_3.Value = this._Parameter.VOL_Len_3.ToGUIValue(this._Parameter.Disp_Decimalpoint.Value);
            // Each setpoint value is scaled with the decimal places of its own panel's value box.
            this.Setpoints_uc_1.Setpoints_nud_Value.Value = this._Parameter.Setpoint_1.ToGUIValue(this.Setpoints_uc_1.Setpoints_nud_Value.DecimalPlaces);
            // The delay is written before Digit_RetHys; if that selection then changes, the panel
            // rescales the box to the new decimal places while keeping the integer it reads back.
            this.Setpoints_uc_1.Digi_Delay_Value = this._Parameter.Setpoint_1_DelHys;
            this.Setpoints_uc_1.Digit_Set = this._Parameter.Setpoint_1_Set.Value;
            this.Setpoints_uc_1.Digit_Comp = this._Parameter.Setpoint_1_Comp.Value;
            this.Setpoints_uc_1.Digit_HiLo = this._Parameter.Setpoint_1_HiLo.Value;
            this.Setpoints_uc_1.Digit_RetHys = this._Parameter.Setpoint_1_RetHys.Value;
            this.Setpoints_uc_1.Digit_Latch = this._Parameter.Setpoint_1_Latch.Value;
            this.Setpoints_uc_1.Digit_LEDblink = this._Parameter.Setpoint_1_Blink.Value;

            // Setpoint 2 is switched to its special form before its digits are set, so its track
            // row and peak delay are shown and Set index 2 (track) remains a valid choice.
            this.Setpoints_uc_2.SetSetpoint2Special = true;
            this.Setpoints_uc_2.Digit_Track = this._Parameter.Setpoint_2_TrackAuto.Value;
            // The peak delay is scaled with its box's decimal places, which are fixed at one in
            // the panel.
            this.Setpoints_uc_2.Setpoints_nud_DelayPeak.Value = this._Parameter.Setpoint_2_DelayPeak2.ToGUIValue(this.Setpoints_uc_2.Setpoints_nud_DelayPeak.DecimalPlaces);
            this.Setpoints_uc_2.Setpoints_nud_Value.Value = this._Parameter.Setpoint_2.ToGUIValue(this.Setpoints_uc_2.Setpoints_nud_Value.DecimalPlaces);
            this.Setpoints_uc_2.Digi_Delay_Value = this._Parameter.Setpoint_2_DelHys;
            this.Setpoints_uc_2.Digit_Set = this._Parameter.Setpoint_2_Set.Value;
            this.Setpoints_uc_2.Digit_Comp = this._Parameter.Setpoint_2_Comp.Value;
            this.Setpoints_uc_2.Digit_HiLo = this._Parameter.Setpoint_2_HiLo.Value;
            this.Setpoints_uc_2.Digit_RetHys = this._Parameter.Setpoint_2_RetHys.Value;
            this.Setpoints_uc_2.Digit_Latch = this._Parameter.Setpoint_2_Latch.Value;
            this.Setpoints_uc_2.Digit_LEDblink = this._Parameter.Setpoint_2_Blink.Value;
            // Setpoints 3 and 4 follow the same pattern as setpoint 1, with no track or peak
            // delay.
            this.Setpoints_uc_3.Setpoints_nud_Value.Value = this._Parameter.Setpoint_3.ToGUIValue(this.Setpoints_uc_3.Setpoints_nud_Value.DecimalPlaces);
            this.Setpoints_uc_3.Digi_Delay_Value = this._Parameter.Setpoint_3_DelHys;
            this.Setpoints_uc_3.Digit_Set = this._Parameter.Setpoint_3_Set.Value;
            this.Setpoints_uc_3.Digit_Comp = this._Parameter.Setpoint_3_Comp.Value;
            this.Setpoints_uc_3.Digit_HiLo = this._Parameter.Setpoint_3_HiLo.Value;
            this.Setpoints_uc_3.Digit_RetHys = this._Parameter.Setpoint_3_RetHys.Value;
            this.Setpoints_uc_3.Digit_Latch = this._Parameter.Setpoint_3_Latch.Value;
            this.Setpoints_uc_3.Digit_LEDblink = this._Parameter.Setpoint_3_Blink.Value;
            this.Setpoints_uc_4.Setpoints_nud_Value.Value = this._Parameter.Setpoint_4.ToGUIValue(this.Setpoints_uc_4.Setpoints_nud_Value.DecimalPlaces);
            this.Setpoints_uc_4.Digi_Delay_Value = this._Parameter.Setpoint_4_DelHys;
            this.Setpoints_uc_4.Digit_Set = this._Parameter.Setpoint_4_Set.Value;
            this.Setpoints_uc_4.Digit_Comp = this._Parameter.Setpoint_4_Comp.Value;
            this.Setpoints_uc_4.Digit_HiLo = this._Parameter.Setpoint_4_HiLo.Value;
            this.Setpoints_uc_4.Digit_RetHys = this._Parameter.Setpoint_4_RetHys.Value;
            this.Setpoints_uc_4.Digit_Latch = this._Parameter.Setpoint_4_Latch.Value;
            this.Setpoints_uc_4.Digit_LEDblink = this._Parameter.Setpoint_4_Blink.Value;

            // Secure_Soft1 bits 1, 2, 4 and 8 map to locks 1 to 4; the save rebuilds the register
            // from the same bits.
            if ((this._Parameter.Secure_Soft1.Value & 1) == 1)
            {
                this.Lock_chk_1.Checked = true;
            }
            else
            {
                this.Lock_chk_1.Checked = false;
            }

            if ((this._Parameter.Secure_Soft1.Value & 2) == 2)
            {
                this.Lock_chk_2.Checked = true;
            }
            else
            {
                this.Lock_chk_2.Checked = false;
            }

            if ((this._Parameter.Secure_Soft1.Value & 4) == 4)
            {
                this.Lock_chk_3.Checked = true;
            }
            else
            {
                this.Lock_chk_3.Checked = false;
            }

            if ((this._Parameter.Secure_Soft1.Value & 8) == 8)
            {
                this.Lock_chk_4.Checked = true;
            }
            else
            {
                this.Lock_chk_4.Checked = false;
            }

            // Secure_Soft2 holds locks 5 to 7 in bits 1, 2 and 4; bit 8 is only written together
            // with the All lock and is not read back here.
            if ((this._Parameter.Secure_Soft2.Value & 1) == 1)
            {
                this.Lock_chk_5.Checked = true;
            }
            else
            {
                this.Lock_chk_5.Checked = false;
            }

            if ((this._Parameter.Secure_Soft2.Value & 2) == 2)
            {
                this.Lock_chk_6.Checked = true;
            }
            else
            {
                this.Lock_chk_6.Checked = false;
            }

            if ((this._Parameter.Secure_Soft2.Value & 4) == 4)
            {
                this.Lock_chk_7.Checked = true;
            }
            else
            {
                this.Lock_chk_7.Checked = false;
            }

            // Secure_Soft3 bits 1, 2, 4 and 8 give locks 8 to 11.
            if ((this._Parameter.Secure_Soft3.Value & 1) == 1)
            {
                this.Lock_chk_8.Checked = true;
            }
            else
            {
                this.Lock_chk_8.Checked = false;
            }

            if ((this._Parameter.Secure_Soft3.Value & 2) == 2)
            {
                this.Lock_chk_9.Checked = true;
            }
            else
            {
                this.Lock_chk_9.Checked = false;
            }

            if ((this._Parameter.Secure_Soft3.Value & 4) == 4)
            {
                this.Lock_chk_10.Checked = true;
            }
            else
            {
                this.Lock_chk_10.Checked = false;
            }

            if ((this._Parameter.Secure_Soft3.Value & 8) == 8)
            {
                this.Lock_chk_11.Checked = true;
            }
            else
            {
                this.Lock_chk_11.Checked = false;
            }

            // In Secure_Soft4, bit 1 is the tare lock, bit 2 is lock 12 and bit 8 is the All lock;
            // bit 4 is written along with All but is not read here.
            if ((this._Parameter.Secure_Soft4.Value & 1) == 1)
            {
                this.Lock_chk_Tara.Checked = true;
            }
            else
            {
                this.Lock_chk_Tara.Checked = false;
            }

            this.Lock_chk_12.Checked = (this._Parameter.Secure_Soft4.Value & 2) == 2;
            if ((this._Parameter.Secure_Soft4.Value & 8) == 8)
            {
                this.Lock_chk_All.Checked = true;
            }
            else
            {
                this.Lock_chk_All.Checked = false;
            }

            // Closes the bracket opened by SetNewDecimalpoint(true) at the start.
            this.SetNewDecimalpoint(false);
            this.IsInit = true;
            // Communication values are stored from 1, so the list index is the value minus 1, e.g.
            // a stored baud rate of 1 selects the first entry.
            this.Com_lst_BaudRate.SelectedIndex = this._Parameter.Com_Baud_Rate.Value - 1;
            this.Com_lst_Protocol.SelectedIndex = this._Parameter.Com_Protocol.Value - 1;
            this.Com_lst_RS485Delay.SelectedIndex = this._Parameter.Com_RS485_Delay.Value - 1;
            // The address is set through ValueAsFloat and read back on save as a truncated integer
            // from Value.
            this.Com_nud_Adress.ValueAsFloat = this._Parameter.Com_Address.Value;
            // Only the value 1 means On; 0 or any other value checks Off.
            this.Com_rb_DataTransfer_On.Checked = (this._Parameter.Com_Data_Transfer.Value == 1);
            this.Com_rb_DataTransfer_Off.Checked = (this._Parameter.Com_Data_Transfer.Value != 1);
            return true;
        }
        #endregion

        #region Set Transfer Data to Datagrid -----------------------------------
        /// <summary>
        /// Transfers the data from the dialog fields to the parameters.
        /// <para>This method should be overriden in all relevant controls to transfer the corresponding dialog fields to the parameter data.</para>
        /// </summary>
        /// <returns>Bool value with <b>True</b> if the transfer was successful, otherwise <b>False</b>.</returns>
        [SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP2101:MethodMustNotBeTooLong", Justification = "Hand written code with a lot of different parameters in one transfer routine")]
        public override bool ValuesSetToParameter()
        {
            // The display decimal point is written first, before any SetToDeviceValue call, and
            // written again with the same index further down.
            this._Parameter.Disp_Decimalpoint.Value = this.Display_Konfig_lst_DezimalPoints.SelectedIndex;
            // If no input type button is checked, Input_Type keeps its previous value; the same
            // holds for the thermocouple type and the load code below.
            if (this.Input_rb_Typ_Process.Checked == true)
            {
                this._Parameter.Input_Type.Value = 0;
            }
            else if (this.Input_rb_Typ_Load.Checked == true)
            {
                this._Parameter.Input_Type.Value = 1;
            }
            else if (this.Input_rb_Typ_PT100.Checked == true)
            {
                this._Parameter.Input_Type.Value = 2;
            }
            else if (this.Input_rb_Typ_Thermo.Checked == true)
            {
                this._Parameter.Input_Type.Value = 3;
            }
            else if (this.Input_rb_Typ_Pot.Checked == true)
            {
                this._Parameter.Input_Type.Value = 4;
            }

            this._Parameter.Input_Process.Value = this.Input_rb_Typ_Process_Input_Amper.Checked;
            this._Parameter.Input_Process_Range.Value = this.Input_rb_Typ_Process_Range_10.Checked;
            // The flag becomes true when the 10 supply button is checked, mirroring the inverted
            // read from Supply_24 on load.
            this._Parameter.Input_Excitation.Value = this.Input_rb_Typ_Process_Supply_10.Checked;
            if (this.Input_rb_Typ_Thermo_Typ_J.Checked)
            {
                this._Parameter.Input_TC.Value = 0;
            }
            else if (this.Input_rb_Typ_Thermo_Typ_K.Checked)
            {
                this._Parameter.Input_TC.Value = 1;
            }
            else if (this.Input_rb_Typ_Thermo_Typ_T.Checked)
            {
                this._Parameter.Input_TC.Value = 2;
            }
            else if (this.Input_rb_Typ_Thermo_Typ_R.Checked)
            {
                this._Parameter.Input_TC.Value = 3;
            }
            else if (this.Input_rb_Typ_Thermo_Typ_S.Checked)
            {
                this._Parameter.Input_TC.Value = 4;
            }
            else if (this.Input_rb_Typ_Thermo_Typ_E.Checked)
            {
                this._Parameter.Input_TC.Value = 5;
            }

            // Only the panel of the active type is saved; with any type other than thermocouple,
            // the PT100 panel supplies offset, resolution and scale.
            if (this.Input_rb_Typ_Thermo.Checked)
            {
                // The offset is converted with the box's own decimal places, which
                // ValuesSetToDialog set to 0 or 1 from the resolution flag.
                this._Parameter.Input_TC_Offset.SetToDeviceValue(this.Input_nud_Typ_Thermo_Offset.Value, this.Input_nud_Typ_Thermo_Offset.DecimalPlaces);
                this._Parameter.Input_Pt_Resolution.Value = this.Input_rd_Typ_Thermo_Resolution_1.Checked;
                this._Parameter.Input_Pt.Value = this.Input_rb_Typ_Thermo_Scale_F.Checked;
            }
            else
            {
                this._Parameter.Input_TC_Offset.SetToDeviceValue(this.Input_nud_Typ_PT100_Offset.Value, this.Input_nud_Typ_PT100_Offset.DecimalPlaces);
                this._Parameter.Input_Pt_Resolution.Value = this.Input_rb_Typ_PT100_Resolution_1.Checked;
                this._Parameter.Input_Pt.Value = this.Input_rb_Typ_PT100_Scale_F.Checked;
            }

            // This is the inverse of the load mapping on load: 15 gives 3 and 300 gives 0.
            if (this.Input_rb_Typ_Load_15.Checked)
            {
                this._Parameter.Input_Load.Value = 3;
            }
            else if (this.Input_rb_Typ_Load_30.Checked)
            {
                this._Parameter.Input_Load.Value = 2;
            }
            else if (this.Input_rb_Typ_Load_60.Checked)
            {
                this._Parameter.Input_Load.Value = 1;
            }
            else if (this.Input_rb_Typ_Load_300.Checked)
            {
                this._Parameter.Input_Load.Value = 0;
            }

            // SetToDeviceValue takes the whole box, so the box's decimal places drive the
            // conversion to the device value.
            this._Parameter.Setpoint_1.SetToDeviceValue(this.Setpoints_uc_1.Setpoints_nud_Value);
            // Reading Digi_Delay_Value first refreshes the held value from the delay box, so
            // .Value is the edited integer.
            this._Parameter.Setpoint_1_DelHys.Value = this.Setpoints_uc_1.Digi_Delay_Value.Value;
            this._Parameter.Setpoint_1_Set.Value = this.Setpoints_uc_1.Digit_Set;
            this._Parameter.Setpoint_1_Comp.Value = this.Setpoints_uc_1.Digit_Comp;
            this._Parameter.Setpoint_1_HiLo.Value = this.Setpoints_uc_1.Digit_HiLo;
            this._Parameter.Setpoint_1_RetHys.Value = this.Setpoints_uc_1.Digit_RetHys;
            this._Parameter.Setpoint_1_Latch.Value = this.Setpoints_uc_1.Digit_Latch;
            this._Parameter.Setpoint_1_Blink.Value = this.Setpoints_uc_1.Digit_LEDblink;

            this._Parameter.Setpoint_2.SetToDeviceValue(this.Setpoints_uc_2.Setpoints_nud_Value);
            this._Parameter.Setpoint_2_DelHys.Value = this.Setpoints_uc_2.Digi_Delay_Value.Value;
            this._Parameter.Setpoint_2_Set.Value = this.Setpoints_uc_2.Digit_Set;
            this._Parameter.Setpoint_2_Comp.Value = this.Setpoints_uc_2.Digit_Comp;
            this._Parameter.Setpoint_2_HiLo.Value = this.Setpoints_uc_2.Digit_HiLo;
            this._Parameter.Setpoint_2_RetHys.Value = this.Setpoints_uc_2.Digit_RetHys;
            this._Parameter.Setpoint_2_Latch.Value = this.Setpoints_uc_2.Digit_Latch;
            this._Parameter.Setpoint_2_Blink.Value = this.Setpoints_uc_2.Digit_LEDblink;
            // Only setpoint 2 saves track and peak-delay digits.
            this._Parameter.Setpoint_2_TrackAuto.Value = this.Setpoints_uc_2.Digit_Track;
            this._Parameter.Setpoint_2_DelayPeak2.SetToDeviceValue(this.Setpoints_uc_2.Setpoints_nud_DelayPeak);

            this._Parameter.Setpoint_3.SetToDeviceValue(this.Setpoints_uc_3.Setpoints_nud_Value);
            this._Parameter.Setpoint_3_DelHys.Value = this.Setpoints_uc_3.Digi_Delay_Value.Value;
            this._Parameter.Setpoint_3_Set.Value = this.Setpoints_uc_3.Digit_Set;
            this._Parameter.Setpoint_3_Comp.Value = this.Setpoints_uc_3.Digit_Comp;
            this._Parameter.Setpoint_3_HiLo.Value = this.Setpoints_uc_3.Digit_HiLo;
            this._Parameter.Setpoint_3_RetHys.Value = this.Setpoints_uc_3.Digit_RetHys;
            this._Parameter.Setpoint_3_Latch.Value = this.Setpoints_uc_3.Digit_Latch;
            this._Parameter.Setpoint_3_Blink.Value = this.Setpoints_uc_3.Digit_LEDblink;

            this._Parameter.Setpoint_4.SetToDeviceValue(this.Setpoints_uc_4.Setpoints_nud_Value);
            this._Parameter.Setpoint_4_DelHys.Value = this.Setpoints_uc_4.Digi_Delay_Value.Value;
            this._Parameter.Setpoint_4_Set.Value = this.Setpoints_uc_4.Digit_Set;
            this._Parameter.Setpoint_4_Comp.Value = this.Setpoints_uc_4.Digit_Comp;
            this._Parameter.Setpoint_4_HiLo.Value = this.Setpoints_uc_4.Digit_HiLo;
            this._Parameter.Setpoint_4_RetHys.Value = this.Setpoints_uc_4.Digit_RetHys;
            this._Parameter.Setpoint_4_Latch.Value = this.Setpoints_uc_4.Digit_Latch;
            this._Parameter.Setpoint_4_Blink.Value = this.Setpoints_uc_4.Digit_LEDblink;

            // The analog limits are converted with the decimal places of their own boxes.
            this._Parameter.Analog_Output_Lo.SetToDeviceValue(this.Analog_nud_Lo);
            this._Parameter.Analog_Output_Hi.SetToDeviceValue(this.Analog_nud_Hi);
            this._Parameter.Analog_Output_Filter.Value = this.Analog_rb_Filter_On.Checked;
            this._Parameter.Analog_Output_Type.Value = this.Analog_lst_Typ.SelectedIndex;

            // The logic functions are stored as the raw list indexes, as they were read on load.
            this._Parameter.Logic_Funct_1.Value = this.Logic_lst_Function_1.SelectedIndex;
            this._Parameter.Logic_Funct_2.Value = this.Logic_lst_Function_2.SelectedIndex;
            this._Parameter.Logic_Funct_3.Value = this.Logic_lst_Function_3.SelectedIndex;
            this._Parameter.Logic_Funct_4.Value = this.Logic_lst_Function_4.SelectedIndex;
            this._Parameter.Print_DateTime.Value = this.Logic_rb_PrintDate_Yes.Checked;

            // Adding 2 to the index restores the point count, e.g. index 3 means 5 points.
            this._Parameter.Disp_Lin_Points.Value = this.Display_Konfig_lst_LinPoints.SelectedIndex + 2;
            this._Parameter.Disp_Decimalpoint.Value = this.Display_Konfig_lst_DezimalPoints.SelectedIndex;
            this._Parameter.Disp_Filter_E.Value = this.Display_Konfig_lst_Filter_E.SelectedIndex;
            this._Parameter.Disp_Filter_P.Value = this.Display_Konfig_lst_filterp.SelectedIndex;
            // int.Parse throws a FormatException if the text is not a whole number.
            this._Parameter.Disp_Average.Value = int.Parse(this.Display_Konfig_nud_Average.Text);
            this._Parameter.Disp_Bright.Value = this.Display_Konfig_rb_Bright_Low.Checked;
            this._Parameter.Disp_LeftZeros.Value = this.Display_Konfig_rb_LeftZeros_Yes.Checked;
            this._Parameter.Disp_Rate.Value = this.Display_Konfig_lst_update.SelectedIndex;
            this._Parameter.Disp_Round.Value = this.Display_Konfig_lst_Round.SelectedIndex;

            this._Parameter.INTEG_TimeBase.Value = this.Display_Integrator_lst_TimeBase.SelectedIndex;
            this._Parameter.INTEG_On.Value = this.Display_Integrator_rb_On.Checked;
            // The factor is converted with the box's decimal places before the factor decimal
            // point list is stored.
            this._Parameter.INTEG_Factor.SetToDeviceValue(this.Display_Integrator_nud_Factor);
            this._Parameter.INTEG_FactorDecPoint.Value = this.Display_Integrator_lst_FactorDecPoint.SelectedIndex;
            // With the integrator off, the totalisator decimal point follows the display decimal
            // point instead of its own list.
            if (this._Parameter.INTEG_On.Value)
            {
                this._Parameter.INTEG_TotalisatorDecPoint.Value = this.Display_Integrator_lst_TotalisatorDecPoint.SelectedIndex;
            }
            else
            {
                this._Parameter.INTEG_TotalisatorDecPoint.Value = this.Display_Konfig_lst_DezimalPoints.SelectedIndex;
            }

            this._Parameter.INTEG_LowCut.SetToDeviceValue(this.Display_Integrator_nud_LowCut);
            // The volume decimal point is stored from its own list, while the volume boxes are
            // converted with their own decimal places.
            this._Parameter.VOL_Decimalpoint.Value = this.Display_Volumen_lst_DezimalPoint.SelectedIndex;
            this._Parameter.VOL_Diam_1.SetToDeviceValue(this.Display_Volumen_nud_Diam_1);
            this._Parameter.VOL_Diam_2.SetToDeviceValue(this.Display_Volumen_nud_Diam_2);
            this._Parameter.VOL_Diam_3.SetToDeviceValue(this.Display_Volumen_nud_Diam_3);
            this._Parameter.VOL_Len_1.SetToDeviceValue(this.Display_Volumen_nud_Len_1);
            this._Parameter.VOL_Len_2.SetToDeviceValue(this.Display_Volumen_nud_Len_2);
            this._Parameter.VOL_Len_3.SetToDeviceValue(this.Display_Volumen_nud_Len_3);
            if (this.Display_Volumen_rb_Shape_Sphera.Checked)
            {
                this._Parameter.VOL_Shape.Value = 1;
            }
            else if (this.Display_Volumen_rb_Shape_Cylinder.Checked)
            {
                this._Parameter.VOL_Shape.Value = 2;
            }
            else if (this.Display_Volumen_rb_Shape_Ovoid.Checked)
            {
                this._Parameter.VOL_Shape.Value = 3;
            }
            else if (this.Display_Volumen_rb_Shape_Tank.Checked)
            {
                this._Parameter.VOL_Shape.Value = 4;
            }
            else
            {
                this._Parameter.VOL_Shape.Value = 0;
            }

            // Each lock register is reset to 0 and rebuilt from its checkboxes, so any bit not
            // tied to a checkbox is cleared on save.
            this._Parameter.Secure_Soft1.Value = 0;
            if (this.Lock_chk_1.Checked)
            {
                this._Parameter.Secure_Soft1.Value |= 1;
            }

            if (this.Lock_chk_2.Checked)
            {
                this._Parameter.Secure_Soft1.Value |= 2;
            }

            if (this.Lock_chk_3.Checked)
            {
                this._Parameter.Secure_Soft1.Value |= 4;
            }

            if (this.Lock_chk_4.Checked)
            {
                this._Parameter.Secure_Soft1.Value |= 8;
            }

            this._Parameter.Secure_Soft2.Value = 0;
            if (this.Lock_chk_5.Checked)
            {
                this._Parameter.Secure_Soft2.Value |= 1;
            }

            if (this.Lock_chk_6.Checked)
            {
                this._Parameter.Secure_Soft2.Value |= 2;
            }

            if (this.Lock_chk_7.Checked)
            {
                this._Parameter.Secure_Soft2.Value |= 4;
            }

            this._Parameter.Secure_Soft3.Value = 0;
            if (this.Lock_chk_8.Checked)
            {
                this._Parameter.Secure_Soft3.Value |= 1;
            }

            if (this.Lock_chk_9.Checked)
            {
                this._Parameter.Secure_Soft3.Value |= 2;
            }

            if (this.Lock_chk_10.Checked)
            {
                this._Parameter.Secure_Soft3.Value |= 4;
            }

            if (this.Lock_chk_11.Checked)
            {
                this._Parameter.Secure_Soft3.Value |= 8;
            }

            this._Parameter.Secure_Soft4.Value = 0;
            if (this.Lock_chk_Tara.Checked)
            {
                this._Parameter.Secure_Soft4.Value |= 1;
            }

            if (this.Lock_chk_12.Checked)
            {
                this._Parameter.Secure_Soft4.Value |= 2;
            }

            // The All lock also sets Soft2 bit 8 and Soft4 bit 4; with tare, lock 12 and All
            // checked, Soft4 becomes 1|2|8|4 = 15.
            if (this.Lock_chk_All.Checked)
            {
                this._Parameter.Secure_Soft4.Value |= 8;
                this._Parameter.Secure_Soft2.Value |= 8;
                this._Parameter.Secure_Soft4.Value |= 4;
            }

            // Each grid row holds one input/output point pair; the row count sets how many
            // Disp_Inp_P and Disp_Out_P entries are written.
            for (int count = 0; count < this.Display_Konfig_dgw_LinPoints.Rows.Count; count++)
            {
                // The cell value is turned into text, parsed with decimal.Parse under the current
                // culture, and scaled with the column's DecimalPlaces.
                this._Parameter.Disp_Inp_P[count].SetToDeviceValue(
                    decimal.Parse(this.Display_Konfig_dgw_LinPoints.Rows[count].Cells[0].Value.ToString()),
                    ((QUAREBEXDataGridNumericUpDownBoxColumn)this.Display_Konfig_dgw_LinPoints.Columns[0]).DecimalPlaces);

                this._Parameter.Disp_Out_P[count].SetToDeviceValue(
                    decimal.Parse(this.Display_Konfig_dgw_LinPoints.Rows[count].Cells[1].Value.ToString()),
                    ((QUAREBEXDataGridNumericUpDownBoxColumn)this.Display_Konfig_dgw_LinPoints.Columns[1]).DecimalPlaces);
            }

            // Adding 1 undoes the minus 1 used on load for the 1-based baud rate, protocol and
            // RS485 delay values.
            this._Parameter.Com_Baud_Rate.Value = this.Com_lst_BaudRate.SelectedIndex + 1;
            this._Parameter.Com_Protocol.Value = this.Com_lst_Protocol.SelectedIndex + 1;
            this._Parameter.Com_RS485_Delay.Value = this.Com_lst_RS485Delay.SelectedIndex + 1;
            // The cast to int drops any fraction from the address box.
            this._Parameter.Com_Address.Value = (int)this.Com_nud_Adress.Value;
            // On writes 1 and anything else writes 0, which matches the load side, where only 1
            // checks On.
            this._Parameter.Com_Data_Transfer.Value = this.Com_rb_DataTransfer_On.Checked ? 1 : 0;
            return true;
        }
        #endregion
    }
}
