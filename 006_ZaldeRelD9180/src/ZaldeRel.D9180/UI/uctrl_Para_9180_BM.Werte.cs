/*
 * Moves values in both directions between a uctrl_Para_9180_BM editor and its parameter object.
 * ValuesSetToDialog translates stored bytes, flags and indices into radio buttons, lists, numeric
 * fields, setpoint sub-controls and lock check boxes, keeping IsInit false until it finishes.
 * ValuesSetToParameter reads the same controls back and rebuilds the stored values, including the
 * lock bit masks and the linearization grid. Enum-coded values go through switch statements on
 * load and if/else chains on save, so both sides must change together when a code is added.
 */
using System.Windows.Forms;
#region own
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Bases.UI;
#endregion own

namespace ZaldeRel.D9180.UI
{
    #region class uctrl_Para_9180_1
    public partial class uctrl_Para_9180_BM : ParameterControl
    {
        #region public override bool ValuesSetToDialog()
        /// <summary>
        /// Returns true after filling, and an exception leaves IsInit false. The calls to
        /// SetNewDecimalpoint with true and then false bracket all value assignments, so anything
        /// whose scale depends on decimal places belongs between them.
        /// </summary>
        public override bool ValuesSetToDialog()
        {
            IsInit = false;
            uctrlDeviceAllgemein1.ParameterHerkunftMomentane = ZaldeRel.Bases.Ini.CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source_Current);
            uctrlDeviceAllgemein1.ParameterHerkunftUrsprung = ZaldeRel.Bases.Ini.CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source);
            // Unlike the _B8 editor, the checksum text here is refreshed only when the current
            // source is EFAParaSource.Config. Otherwise the field keeps its previous text.
            if (_Parameter.Info_Source_Current == EFAParaSource.Config)
            {
                uctrlDeviceAllgemein1.ParameterPruefsumme = ZaldeRel.Bases.Ini.CFACRCTool.GetCRCStateString(_Parameter.Info_CRC);
            }
            uctrlDeviceAllgemein1.ParameterErstellDatum = _Parameter.Info_Date.ToString();
            uctrlDeviceAllgemein1.EigenschaftenSoftwareversion = _Parameter.BOX_Terminal_Typ;
            uctrlDeviceAllgemein1.EigenschaftenBeschreibung = _Parameter.Info_Description;
            uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = _Parameter.Info_Name;

            SetNewDecimalpoint(true);
            // Logic function codes are used directly as list indices. On a standard ComboBox, a
            // value beyond a list's items makes the SelectedIndex setter throw.
            Logic_lst_Function_1.SelectedIndex = _Parameter.Logic_Funct_1.Value;
            Logic_lst_Function_2.SelectedIndex = _Parameter.Logic_Funct_2.Value;
            Logic_lst_Function_3.SelectedIndex = _Parameter.Logic_Funct_3.Value;
            Logic_lst_Function_4.SelectedIndex = _Parameter.Logic_Funct_4.Value;
            Logic_rb_PrintDate_Yes.Checked = _Parameter.Print_DateTime.Value;
            Analog_lst_Typ.SelectedIndex = _Parameter.Analog_Output_Type.Value;
            Analog_nud_Hi.Value = _Parameter.Analog_Output_Hi.ToGUIValue(Analog_nud_Hi.DecimalPlaces);
            Analog_nud_Lo.Value = _Parameter.Analog_Output_Lo.ToGUIValue(Analog_nud_Lo.DecimalPlaces);
            // Here the stored filter flag maps straight onto the On radio, and
            // ValuesSetToParameter writes On.Checked back.
            Analog_rb_Filter_On.Checked = _Parameter.Analog_Output_Filter.Value;
            // Any unknown input type code falls back to the process signal radio, so a save
            // without edits stores ProcessSignal in its place.
            switch (_Parameter.Input_Type.Value)
            {
                case (byte)EF9180InputType.ProcessSignal: Input_rb_Typ_Process.Checked = true; break;
                case (byte)EF9180InputType.LoadCell: Input_rb_Typ_Load.Checked = true; break;
                case (byte)EF9180InputType.PT100: Input_rb_Typ_PT100.Checked = true; break;
                case (byte)EF9180InputType.Thermocouple: Input_rb_Typ_Thermo.Checked = true; break;
                case (byte)EF9180InputType.Potentiometer: Input_rb_Typ_Pot.Checked = true; break;
                default: Input_rb_Typ_Process.Checked = true; break;
            }
            // Input_Process true checks the ampere radio, and Input_Process_Range true checks the
            // range-10 radio. Excitation is inverted onto the 24 radio, while saving reads the 10
            // radio.
            Input_rb_Typ_Process_Input_Amper.Checked = _Parameter.Input_Process.Value;
            Input_rb_Typ_Process_Range_10.Checked = _Parameter.Input_Process_Range.Value;
            Input_rb_Typ_Process_Supply_24.Checked = !(_Parameter.Input_Excitation.Value);
            // There is no default branch: an unknown thermocouple code leaves the type radios as
            // they were. The save chain then writes whichever type is checked at that time.
            switch (_Parameter.Input_TC.Value)
            {
                case (byte)EF9180Thermo_Type.J_Ni_Cu: Input_rb_Typ_Thermo_Typ_J.Checked = true; break;
                case (byte)EF9180Thermo_Type.K_Ni_Cr_Ni: Input_rb_Typ_Thermo_Typ_K.Checked = true; break;
                case (byte)EF9180Thermo_Type.T_Cu_CuNi: Input_rb_Typ_Thermo_Typ_T.Checked = true; break;
                case (byte)EF9180Thermo_Type.R_PtRh_30_PtRh_6: Input_rb_Typ_Thermo_Typ_R.Checked = true; break;
                case (byte)EF9180Thermo_Type.S_PtRh_10_Pt: Input_rb_Typ_Thermo_Typ_S.Checked = true; break;
                case (byte)EF9180Thermo_Type.E_NiCr_CuNi: Input_rb_Typ_Thermo_Typ_E.Checked = true; break;
            }
            // Input_Pt drives the Fahrenheit radio and Input_Pt_Resolution drives the 1 radio on
            // both the PT100 and the thermocouple pages, so after loading both pages show the same
            // scale and resolution.
            Input_rb_Typ_PT100_Scale_F.Checked = _Parameter.Input_Pt.Value;
            Input_rb_Typ_PT100_Resolution_1.Checked = _Parameter.Input_Pt_Resolution.Value;
            Input_rb_Typ_Thermo_Scale_F.Checked = _Parameter.Input_Pt.Value;
            Input_rd_Typ_Thermo_Resolution_1.Checked = _Parameter.Input_Pt_Resolution.Value;
            // Resolution true gives the offset fields 0 decimals and a lower bound of -99.0; false
            // gives 1 decimal and -9.9. The stored offset is converted with the same decimal
            // count, so field precision and value scale agree.
            if (_Parameter.Input_Pt_Resolution.Value)
            {
                Input_nud_Typ_PT100_Offset.NewDecimaPlace(0, (decimal)-99.0);
                Input_nud_Typ_PT100_Offset.Value = _Parameter.Input_TC_Offset.ToGUIValue(0);
                Input_nud_Typ_Thermo_Offset.NewDecimaPlace(0, (decimal)-99.0);
                Input_nud_Typ_Thermo_Offset.Value = _Parameter.Input_TC_Offset.ToGUIValue(0);
            }
            else
            {
                Input_nud_Typ_PT100_Offset.NewDecimaPlace(1, (decimal)-9.9);
                Input_nud_Typ_PT100_Offset.Value = _Parameter.Input_TC_Offset.ToGUIValue(1);
                Input_nud_Typ_Thermo_Offset.NewDecimaPlace(1, (decimal)-9.9);
                Input_nud_Typ_Thermo_Offset.Value = _Parameter.Input_TC_Offset.ToGUIValue(1);
            }
            // Like the thermocouple switch, this one has no default, so an unrecognised
            // sensitivity code leaves the load radios unchanged.
            switch(_Parameter.Input_Load.Value)
            {
                case ((byte)EF9180Load_SensitivityIndex.MV_V_15): Input_rb_Typ_Load_15.Checked = true; break;
                case ((byte)EF9180Load_SensitivityIndex.MV_V_30): Input_rb_Typ_Load_30.Checked = true; break;
                case ((byte)EF9180Load_SensitivityIndex.MV_V_60): Input_rb_Typ_Load_60.Checked = true; break;
                case ((byte)EF9180Load_SensitivityIndex.MV_V_300): Input_rb_Typ_Load_300.Checked = true; break;
            }
            // The list index is the point count minus 2. For example, a stored count of 5 selects
            // index 3, and a count of 0 or 1 selects index 0, which ValuesSetToParameter writes
            // back as 2.
            int Save = Display_Konfig_lst_LinPoints.SelectedIndex;
            if (_Parameter.Disp_Lin_Points.Value > 1)
            {
                Display_Konfig_lst_LinPoints.SelectedIndex = _Parameter.Disp_Lin_Points.Value - 2;
            }
            else
            {
                Display_Konfig_lst_LinPoints.SelectedIndex = 0;    
            }
            // Save holds the index from before the assignment. If it is unchanged, a standard
            // ComboBox raises no SelectedIndexChanged, so the handler is called directly to make
            // its work run for this parameter. When the index did change, it is not called here.
            if (Display_Konfig_lst_LinPoints.SelectedIndex == Save)
            {
                DISP_list_CountLinPoints_SelectedIndexChanged(null, null);
            }

            // Display settings are stored as list indices and assigned directly, so each stored
            // value must lie inside its list's item range.
            Display_Konfig_lst_DezimalPoints.SelectedIndex = _Parameter.Disp_Decimalpoint.Value;
            Display_Konfig_lst_filterp.SelectedIndex = _Parameter.Disp_Filter_P.Value;
            Display_Konfig_lst_Filter_E.SelectedIndex = _Parameter.Disp_Filter_E.Value;
            Display_Konfig_lst_update.SelectedIndex = _Parameter.Disp_Rate.Value;
            Display_Konfig_rb_LeftZeros_Yes.Checked = _Parameter.Disp_LeftZeros.Value;
            // Brightness true selects the Low radio and false selects High; saving writes
            // Low.Checked.
            if (_Parameter.Disp_Bright.Value == true)
                Display_Konfig_rb_Bright_Low.Checked = true;
            else
                Display_Konfig_rb_Bright_High.Checked = true;

            // The average goes in as text and is read back with int.Parse when saving.
            Display_Konfig_nud_Average.Text = _Parameter.Disp_Average.Value.ToString();
            Display_Konfig_lst_Round.SelectedIndex = _Parameter.Disp_Round.Value;
            if (_Parameter.INTEG_On.Value == true)
                Display_Integrator_rb_On.Checked = true;
            else
                Display_Integrator_rb_Off.Checked = true;
            Display_Integrator_lst_FactorDecPoint.SelectedIndex = _Parameter.INTEG_FactorDecPoint.Value;
            Display_Integrator_lst_TimeBase.SelectedIndex = _Parameter.INTEG_TimeBase.Value;
            Display_Integrator_lst_TotalisatorDecPoint.SelectedIndex = _Parameter.INTEG_TotalisatorDecPoint.Value;
            // The stored factor decimal-point index is passed as the decimal count; for example,
            // index 2 converts the factor with two decimals. The low-cut field is fixed to 3
            // decimals before its value is set, so precision and conversion match.
            Display_Integrator_nud_Factor.Value =  _Parameter.INTEG_Factor.ToGUIValue(_Parameter.INTEG_FactorDecPoint.Value);
            Display_Integrator_nud_LowCut.DecimalPlaces = 3;
            Display_Integrator_nud_LowCut.Value = _Parameter.INTEG_LowCut.ToGUIValue(3);
            Display_Volumen_lst_DezimalPoint.SelectedIndex = _Parameter.VOL_Decimalpoint.Value;
            // Unknown shape codes select the no-form radio, which saving stores as 0.
            switch (_Parameter.VOL_Shape.Value)
            {
                case (byte)EF9180VolShape.Sphere: Display_Volumen_rb_Shape_Sphera.Checked = true; break;
                case (byte)EF9180VolShape.Cylinder: Display_Volumen_rb_Shape_Cylinder.Checked = true; break;
                case (byte)EF9180VolShape.Ovoid: Display_Volumen_rb_Shape_Ovoid.Checked = true; break;
                case (byte)EF9180VolShape.Tank: Display_Volumen_rb_Shape_Tank.Checked = true; break;
                default: Display_Volumen_rb_Shape_NoForm.Checked = true; break;
            }
            // Volume diameters and lengths are converted with the display decimal-point index
            // Disp_Decimalpoint, not with VOL_Decimalpoint.
            Display_Volumen_nud_Diam_1.Value =  _Parameter.VOL_Diam_1.ToGUIValue(_Parameter.Disp_Decimalpoint.Value);
            Display_Volumen_nud_Diam_2.Value =  _Parameter.VOL_Diam_2.ToGUIValue(_Parameter.Disp_Decimalpoint.Value);
            Display_Volumen_nud_Diam_3.Value =  _Parameter.VOL_Diam_3.ToGUIValue(_Parameter.Disp_Decimalpoint.Value);
            Display_Volumen_nud_Len_1.Value =  _Parameter.VOL_Len_1.ToGUIValue(_Parameter.Disp_Decimalpoint.Value);
            Display_Volumen_nud_Len_2.Value =  _Parameter.VOL_Len_2.ToGUIValue(_Parameter.Disp_Decimalpoint.Value);
            Display_Volumen_nud_Len_3.Value =  _Parameter.VOL_Len_3.ToGUIValue(_Parameter.Disp_Decimalpoint.Value);
            // Each setpoint sub-control receives a value, a delay/hysteresis item and six flags.
            // The delay/hysteresis is passed as the whole item, while saving copies back only its
            // Value.
            Setpoints_uc_1.Setpoints_nud_Value.Value = _Parameter.Setpoint_1.ToGUIValue(Setpoints_uc_1.Setpoints_nud_Value.DecimalPlaces);
            Setpoints_uc_1.Digi_Delay_Value = _Parameter.Setpoint_1_DelHys;
            Setpoints_uc_1.Digit_Set = _Parameter.Setpoint_1_Set.Value;
            Setpoints_uc_1.Digit_Comp = _Parameter.Setpoint_1_Comp.Value;
            Setpoints_uc_1.Digit_HiLo = _Parameter.Setpoint_1_HiLo.Value;
            Setpoints_uc_1.Digit_RetHys = _Parameter.Setpoint_1_RetHys.Value;
            Setpoints_uc_1.Digit_Latch = _Parameter.Setpoint_1_Latch.Value;
            Setpoints_uc_1.Digit_LEDblink = _Parameter.Setpoint_1_Blink.Value;
            // Setpoint 2 enters its special mode before its values are set. Only setpoint 2 gets
            // the tracking flag and the peak delay, and the peak delay is converted with that
            // field's DecimalPlaces.
            Setpoints_uc_2.SetSetpoint2Special = true;
            Setpoints_uc_2.Digit_Track = _Parameter.Setpoint_2_TrackAuto.Value;
            Setpoints_uc_2.Setpoints_nud_DelayPeak.Value = _Parameter.Setpoint_2_DelayPeak2.ToGUIValue(Setpoints_uc_2.Setpoints_nud_DelayPeak.DecimalPlaces);
            Setpoints_uc_2.Setpoints_nud_Value.Value = _Parameter.Setpoint_2.ToGUIValue(Setpoints_uc_2.Setpoints_nud_Value.DecimalPlaces);
            Setpoints_uc_2.Digi_Delay_Value = _Parameter.Setpoint_2_DelHys;
            Setpoints_uc_2.Digit_Set = _Parameter.Setpoint_2_Set.Value;
            Setpoints_uc_2.Digit_Comp = _Parameter.Setpoint_2_Comp.Value;
            Setpoints_uc_2.Digit_HiLo = _Parameter.Setpoint_2_HiLo.Value;
            Setpoints_uc_2.Digit_RetHys = _Parameter.Setpoint_2_RetHys.Value;
            Setpoints_uc_2.Digit_Latch = _Parameter.Setpoint_2_Latch.Value;
            Setpoints_uc_2.Digit_LEDblink = _Parameter.Setpoint_2_Blink.Value;
            Setpoints_uc_3.Setpoints_nud_Value.Value = _Parameter.Setpoint_3.ToGUIValue(Setpoints_uc_3.Setpoints_nud_Value.DecimalPlaces);
            Setpoints_uc_3.Digi_Delay_Value = _Parameter.Setpoint_3_DelHys;
            Setpoints_uc_3.Digit_Set = _Parameter.Setpoint_3_Set.Value;
            Setpoints_uc_3.Digit_Comp = _Parameter.Setpoint_3_Comp.Value;
            Setpoints_uc_3.Digit_HiLo = _Parameter.Setpoint_3_HiLo.Value;
            Setpoints_uc_3.Digit_RetHys = _Parameter.Setpoint_3_RetHys.Value;
            Setpoints_uc_3.Digit_Latch = _Parameter.Setpoint_3_Latch.Value;
            Setpoints_uc_3.Digit_LEDblink = _Parameter.Setpoint_3_Blink.Value;
            Setpoints_uc_4.Setpoints_nud_Value.Value = _Parameter.Setpoint_4.ToGUIValue(Setpoints_uc_4.Setpoints_nud_Value.DecimalPlaces);
            Setpoints_uc_4.Digi_Delay_Value = _Parameter.Setpoint_4_DelHys;
            Setpoints_uc_4.Digit_Set = _Parameter.Setpoint_4_Set.Value;
            Setpoints_uc_4.Digit_Comp = _Parameter.Setpoint_4_Comp.Value;
            Setpoints_uc_4.Digit_HiLo = _Parameter.Setpoint_4_HiLo.Value;
            Setpoints_uc_4.Digit_RetHys = _Parameter.Setpoint_4_RetHys.Value;
            Setpoints_uc_4.Digit_Latch = _Parameter.Setpoint_4_Latch.Value;
            Setpoints_uc_4.Digit_LEDblink = _Parameter.Setpoint_4_Blink.Value;
            // Each lock check box mirrors one flag and is checked when all bits of the flag are
            // set in its byte, tested as (value & flag) == flag. Setpoint locks sit in
            // Secure_Soft1, dosing/volume/integrator locks in Secure_Soft2, and recalibration and
            // analog output locks in Secure_Soft3.
            if ((_Parameter.Secure_Soft1.Value & (byte)EF9180Saved_Locks.Setpoint1) == (byte)EF9180Saved_Locks.Setpoint1)
                Lock_chk_1.Checked = true;
            else
                Lock_chk_1.Checked = false;
            if ((_Parameter.Secure_Soft1.Value & (byte)EF9180Saved_Locks.Setpoint2) == (byte)EF9180Saved_Locks.Setpoint2)
                Lock_chk_2.Checked = true;
            else
                Lock_chk_2.Checked = false;
            if ((_Parameter.Secure_Soft1.Value & (byte)EF9180Saved_Locks.Setpoint3) == (byte)EF9180Saved_Locks.Setpoint3)
                Lock_chk_3.Checked = true;
            else
                Lock_chk_3.Checked = false;
            if ((_Parameter.Secure_Soft1.Value & (byte)EF9180Saved_Locks.Setpoint4) == (byte)EF9180Saved_Locks.Setpoint4)
                Lock_chk_4.Checked = true;
            else
                Lock_chk_4.Checked = false;
            if ((_Parameter.Secure_Soft2.Value & (byte)EF9180Saved_Locks.Dosieren) == (byte)EF9180Saved_Locks.Dosieren)
                Lock_chk_5.Checked = true;
            else
                Lock_chk_5.Checked = false;
            if ((_Parameter.Secure_Soft2.Value & (byte)EF9180Saved_Locks.Volume) == (byte)EF9180Saved_Locks.Volume)
                Lock_chk_6.Checked = true;
            else
                Lock_chk_6.Checked = false;
            if ((_Parameter.Secure_Soft2.Value & (byte)EF9180Saved_Locks.Integrator) == (byte)EF9180Saved_Locks.Integrator)
                Lock_chk_7.Checked = true;
            else
                Lock_chk_7.Checked = false;
            if ((_Parameter.Secure_Soft3.Value & (byte)EF9180Saved_Locks.RecalScale) == (byte)EF9180Saved_Locks.RecalScale)
                Lock_chk_8.Checked = true;
            else
                Lock_chk_8.Checked = false;
            if ((_Parameter.Secure_Soft3.Value & (byte)EF9180Saved_Locks.RecalPeak) == (byte)EF9180Saved_Locks.RecalPeak)
                Lock_chk_9.Checked = true;
            else
                Lock_chk_9.Checked = false;
            if ((_Parameter.Secure_Soft3.Value & (byte)EF9180Saved_Locks.AnalogOutput) == (byte)EF9180Saved_Locks.AnalogOutput)
                Lock_chk_10.Checked = true;
            else
                Lock_chk_10.Checked = false;
            if ((_Parameter.Secure_Soft3.Value & (byte)EF9180Saved_Locks.RecalScaleSelfAdjusting) == (byte)EF9180Saved_Locks.RecalScaleSelfAdjusting)
                Lock_chk_11.Checked = true;
            else
                Lock_chk_11.Checked = false;
            // The tara lock tests the literal bit 0x01 of Secure_Soft4 instead of a named flag.
            if ((_Parameter.Secure_Soft4.Value & 0x01) == 0x01)
                Lock_chk_Tara.Checked = true;
            else
                Lock_chk_Tara.Checked = false;
            // Lock_chk_All is checked only when every bit of BlockAll is present in Secure_Soft4.
            if ((_Parameter.Secure_Soft4.Value & (byte)EF9180Saved_Locks.BlockAll) == (byte)EF9180Saved_Locks.BlockAll)
                Lock_chk_All.Checked = true;
            else
                Lock_chk_All.Checked = false;

            // Reached only when every step above succeeded; IsInit turns true only here.
            SetNewDecimalpoint(false);
            IsInit = true;
            return true;
        }
        #endregion public override bool ValuesSetToDialog()

        #region public override bool ValuesSetToParameter()
        /// <summary>
        /// Rebuilds the parameter from the controls and returns true when it completes; it has no
        /// false path. Enum-coded selections are found through if/else chains in radio order, so
        /// when no radio of a chain is checked the stored value keeps its previous content. The
        /// volume shape is the exception and falls back to 0.
        /// </summary>
        public override bool ValuesSetToParameter()
        {
            _Parameter.Info_Name = uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;
            _Parameter.Info_Description = uctrlDeviceAllgemein1.EigenschaftenBeschreibung;

            _Parameter.Disp_Decimalpoint.Value = Display_Konfig_lst_DezimalPoints.SelectedIndex;

            if (Input_rb_Typ_Process.Checked == true)
                _Parameter.Input_Type.Value = (byte)EF9180InputType.ProcessSignal;
            else if (Input_rb_Typ_Load.Checked == true)
                _Parameter.Input_Type.Value = (byte)EF9180InputType.LoadCell;
            else if (Input_rb_Typ_PT100.Checked == true)
                _Parameter.Input_Type.Value = (byte)EF9180InputType.PT100;
            else if (Input_rb_Typ_Thermo.Checked == true)
                _Parameter.Input_Type.Value = (byte)EF9180InputType.Thermocouple;
            else if (Input_rb_Typ_Pot.Checked == true)
                _Parameter.Input_Type.Value = (byte)EF9180InputType.Potentiometer;

            // Process input, range and excitation are stored as bools taken from the ampere,
            // range-10 and supply-10 radios.
            _Parameter.Input_Process.Value = Input_rb_Typ_Process_Input_Amper.Checked;
            _Parameter.Input_Process_Range.Value = Input_rb_Typ_Process_Range_10.Checked;
            _Parameter.Input_Excitation.Value = Input_rb_Typ_Process_Supply_10.Checked;

            if (Input_rb_Typ_Thermo_Typ_J.Checked == true)
                _Parameter.Input_TC.Value = (byte)EF9180Thermo_Type.J_Ni_Cu;
            else if (Input_rb_Typ_Thermo_Typ_K.Checked == true)
                _Parameter.Input_TC.Value = (byte)EF9180Thermo_Type.K_Ni_Cr_Ni;
            else if (Input_rb_Typ_Thermo_Typ_T.Checked == true)
                _Parameter.Input_TC.Value = (byte)EF9180Thermo_Type.T_Cu_CuNi;
            else if (Input_rb_Typ_Thermo_Typ_R.Checked == true)
                _Parameter.Input_TC.Value = (byte)EF9180Thermo_Type.R_PtRh_30_PtRh_6;
            else if (Input_rb_Typ_Thermo_Typ_S.Checked == true)
                _Parameter.Input_TC.Value = (byte)EF9180Thermo_Type.S_PtRh_10_Pt;
            else if (Input_rb_Typ_Thermo_Typ_E.Checked == true)
                _Parameter.Input_TC.Value = (byte)EF9180Thermo_Type.E_NiCr_CuNi;
            // Offset, resolution and scale come from the thermocouple page only when the
            // thermocouple type is selected. Every other input type, process and load cell
            // included, stores the PT100 page values.
            if (Input_rb_Typ_Thermo.Checked == true)
            {
                _Parameter.Input_TC_Offset.SetToDeviceValue(Input_nud_Typ_Thermo_Offset.Value, Input_nud_Typ_Thermo_Offset.DecimalPlaces);
                _Parameter.Input_Pt_Resolution.Value = Input_rd_Typ_Thermo_Resolution_1.Checked;
                _Parameter.Input_Pt.Value = Input_rb_Typ_Thermo_Scale_F.Checked;
            }
            else
            {
                _Parameter.Input_TC_Offset.SetToDeviceValue(Input_nud_Typ_PT100_Offset.Value, Input_nud_Typ_PT100_Offset.DecimalPlaces);
                _Parameter.Input_Pt_Resolution.Value = Input_rb_Typ_PT100_Resolution_1.Checked;
                _Parameter.Input_Pt.Value = Input_rb_Typ_PT100_Scale_F.Checked;
            }
            // As on load, the sensitivity codes map to four radios; with none of them checked,
            // Input_Load keeps its old value.
            if (Input_rb_Typ_Load_15.Checked == true)
                _Parameter.Input_Load.Value = (byte)EF9180Load_SensitivityIndex.MV_V_15;
            else if (Input_rb_Typ_Load_30.Checked == true)
                _Parameter.Input_Load.Value = (byte)EF9180Load_SensitivityIndex.MV_V_30;
            else if (Input_rb_Typ_Load_60.Checked == true)
                _Parameter.Input_Load.Value = (byte)EF9180Load_SensitivityIndex.MV_V_60;
            else if (Input_rb_Typ_Load_300.Checked == true)
                _Parameter.Input_Load.Value = (byte)EF9180Load_SensitivityIndex.MV_V_300;

            _Parameter.Setpoint_1.SetToDeviceValue(Setpoints_uc_1.Setpoints_nud_Value);
            _Parameter.Setpoint_1_DelHys.Value = Setpoints_uc_1.Digi_Delay_Value.Value;
            _Parameter.Setpoint_1_Set.Value = Setpoints_uc_1.Digit_Set;
            _Parameter.Setpoint_1_Comp.Value = Setpoints_uc_1.Digit_Comp;
            _Parameter.Setpoint_1_HiLo.Value = Setpoints_uc_1.Digit_HiLo;
            _Parameter.Setpoint_1_RetHys.Value = Setpoints_uc_1.Digit_RetHys;
            _Parameter.Setpoint_1_Latch.Value = Setpoints_uc_1.Digit_Latch;
            _Parameter.Setpoint_1_Blink.Value = Setpoints_uc_1.Digit_LEDblink;
            _Parameter.Setpoint_2.SetToDeviceValue(Setpoints_uc_2.Setpoints_nud_Value);
            _Parameter.Setpoint_2_DelHys.Value = Setpoints_uc_2.Digi_Delay_Value.Value;
            _Parameter.Setpoint_2_Set.Value = Setpoints_uc_2.Digit_Set;
            _Parameter.Setpoint_2_Comp.Value = Setpoints_uc_2.Digit_Comp;
            _Parameter.Setpoint_2_HiLo.Value = Setpoints_uc_2.Digit_HiLo;
            _Parameter.Setpoint_2_RetHys.Value = Setpoints_uc_2.Digit_RetHys;
            _Parameter.Setpoint_2_Latch.Value = Setpoints_uc_2.Digit_Latch;
            _Parameter.Setpoint_2_Blink.Value = Setpoints_uc_2.Digit_LEDblink;
            // Tracking and peak delay are written only from setpoint 2, matching the load side.
            _Parameter.Setpoint_2_TrackAuto.Value = Setpoints_uc_2.Digit_Track;
            _Parameter.Setpoint_2_DelayPeak2.SetToDeviceValue(Setpoints_uc_2.Setpoints_nud_DelayPeak);
            _Parameter.Setpoint_3.SetToDeviceValue(Setpoints_uc_3.Setpoints_nud_Value);
            _Parameter.Setpoint_3_DelHys.Value = Setpoints_uc_3.Digi_Delay_Value.Value;
            _Parameter.Setpoint_3_Set.Value = Setpoints_uc_3.Digit_Set;
            _Parameter.Setpoint_3_Comp.Value = Setpoints_uc_3.Digit_Comp;
            _Parameter.Setpoint_3_HiLo.Value = Setpoints_uc_3.Digit_HiLo;
            _Parameter.Setpoint_3_RetHys.Value = Setpoints_uc_3.Digit_RetHys;
            _Parameter.Setpoint_3_Latch.Value = Setpoints_uc_3.Digit_Latch;
            _Parameter.Setpoint_3_Blink.Value = Setpoints_uc_3.Digit_LEDblink;
            _Parameter.Setpoint_4.SetToDeviceValue(Setpoints_uc_4.Setpoints_nud_Value);
            _Parameter.Setpoint_4_DelHys.Value = Setpoints_uc_4.Digi_Delay_Value.Value;
            _Parameter.Setpoint_4_Set.Value = Setpoints_uc_4.Digit_Set;
            _Parameter.Setpoint_4_Comp.Value = Setpoints_uc_4.Digit_Comp;
            _Parameter.Setpoint_4_HiLo.Value = Setpoints_uc_4.Digit_HiLo;
            _Parameter.Setpoint_4_RetHys.Value = Setpoints_uc_4.Digit_RetHys;
            _Parameter.Setpoint_4_Latch.Value = Setpoints_uc_4.Digit_Latch;
            _Parameter.Setpoint_4_Blink.Value = Setpoints_uc_4.Digit_LEDblink;
            _Parameter.Analog_Output_Lo.SetToDeviceValue(Analog_nud_Lo);
            _Parameter.Analog_Output_Hi.SetToDeviceValue(Analog_nud_Hi);
            _Parameter.Analog_Output_Filter.Value = Analog_rb_Filter_On.Checked;
            _Parameter.Analog_Output_Type.Value = Analog_lst_Typ.SelectedIndex;
            _Parameter.Logic_Funct_1.Value = Logic_lst_Function_1.SelectedIndex;
            _Parameter.Logic_Funct_2.Value = Logic_lst_Function_2.SelectedIndex;
            _Parameter.Logic_Funct_3.Value = Logic_lst_Function_3.SelectedIndex;
            _Parameter.Logic_Funct_4.Value = Logic_lst_Function_4.SelectedIndex;
            _Parameter.Print_DateTime.Value = Logic_rb_PrintDate_Yes.Checked;
            // Adding 2 turns the list index back into a point count; for example, index 3 becomes
            // 5 points.
            _Parameter.Disp_Lin_Points.Value = Display_Konfig_lst_LinPoints.SelectedIndex + 2;
            _Parameter.Disp_Decimalpoint.Value = Display_Konfig_lst_DezimalPoints.SelectedIndex;
            _Parameter.Disp_Filter_E.Value = Display_Konfig_lst_Filter_E.SelectedIndex;
            _Parameter.Disp_Filter_P.Value = Display_Konfig_lst_filterp.SelectedIndex;
            // int.Parse throws for empty or non-integer text such as "2.5", which stops the save
            // at this point.
            _Parameter.Disp_Average.Value = int.Parse(Display_Konfig_nud_Average.Text);
            _Parameter.Disp_Bright.Value = Display_Konfig_rb_Bright_Low.Checked;
            _Parameter.Disp_LeftZeros.Value = Display_Konfig_rb_LeftZeros_Yes.Checked;
            _Parameter.Disp_Rate.Value = Display_Konfig_lst_update.SelectedIndex;
            _Parameter.Disp_Round.Value = Display_Konfig_lst_Round.SelectedIndex;
            _Parameter.INTEG_TimeBase.Value = Display_Integrator_lst_TimeBase.SelectedIndex;
            _Parameter.INTEG_On.Value = Display_Integrator_rb_On.Checked;
            _Parameter.INTEG_Factor.SetToDeviceValue(Display_Integrator_nud_Factor);
            _Parameter.INTEG_FactorDecPoint.Value = Display_Integrator_lst_FactorDecPoint.SelectedIndex;
            // With the integrator off, the totalisator decimal point is not taken from its own
            // list but copied from the display decimal-point index, so the integrator list's
            // selection is dropped in that case.
            if (_Parameter.INTEG_On.Value == true)
            {
                _Parameter.INTEG_TotalisatorDecPoint.Value = Display_Integrator_lst_TotalisatorDecPoint.SelectedIndex;
            }
            else
            {
                _Parameter.INTEG_TotalisatorDecPoint.Value = Display_Konfig_lst_DezimalPoints.SelectedIndex;
            }
            _Parameter.INTEG_LowCut.SetToDeviceValue(Display_Integrator_nud_LowCut);
            _Parameter.VOL_Decimalpoint.Value = Display_Volumen_lst_DezimalPoint.SelectedIndex;
            _Parameter.VOL_Diam_1.SetToDeviceValue(Display_Volumen_nud_Diam_1);
            _Parameter.VOL_Diam_2.SetToDeviceValue(Display_Volumen_nud_Diam_2);
            _Parameter.VOL_Diam_3.SetToDeviceValue(Display_Volumen_nud_Diam_3);
            _Parameter.VOL_Len_1.SetToDeviceValue(Display_Volumen_nud_Len_1);
            _Parameter.VOL_Len_2.SetToDeviceValue(Display_Volumen_nud_Len_2);
            _Parameter.VOL_Len_3.SetToDeviceValue(Display_Volumen_nud_Len_3);
            // The shape chain ends in an else, so both the no-form radio and a state with no
            // checked radio store 0.
            if (Display_Volumen_rb_Shape_Sphera.Checked == true)
                _Parameter.VOL_Shape.Value = (byte)EF9180VolShape.Sphere;
            else if (Display_Volumen_rb_Shape_Cylinder.Checked == true)
                _Parameter.VOL_Shape.Value = (byte)EF9180VolShape.Cylinder;
            else if (Display_Volumen_rb_Shape_Ovoid.Checked == true)
                _Parameter.VOL_Shape.Value = (byte)EF9180VolShape.Ovoid;
            else if (Display_Volumen_rb_Shape_Tank.Checked == true)
                _Parameter.VOL_Shape.Value = (byte)EF9180VolShape.Tank;
            else
                _Parameter.VOL_Shape.Value = 0;
            // Each lock byte is reset to 0 before the checked flags are ORed in, so bits not tied
            // to a check box are cleared on save. For example, with only Lock_chk_1 and Lock_chk_3
            // checked, Secure_Soft1 becomes Setpoint1 | Setpoint3.
            _Parameter.Secure_Soft1.Value = 0;
            if (Lock_chk_1.Checked == true)
                _Parameter.Secure_Soft1.Value = (byte)((byte)_Parameter.Secure_Soft1.Value | (byte)EF9180Saved_Locks.Setpoint1);
            if (Lock_chk_2.Checked == true)
                _Parameter.Secure_Soft1.Value = (byte)((byte)_Parameter.Secure_Soft1.Value | (byte)EF9180Saved_Locks.Setpoint2);
            if (Lock_chk_3.Checked == true)
                _Parameter.Secure_Soft1.Value = (byte)((byte)_Parameter.Secure_Soft1.Value | (byte)EF9180Saved_Locks.Setpoint3);
            if (Lock_chk_4.Checked == true)
                _Parameter.Secure_Soft1.Value = (byte)((byte)_Parameter.Secure_Soft1.Value | (byte)EF9180Saved_Locks.Setpoint4);
            _Parameter.Secure_Soft2.Value = 0;
            if (Lock_chk_5.Checked == true)
                _Parameter.Secure_Soft2.Value = (byte)((byte)_Parameter.Secure_Soft2.Value | (byte)EF9180Saved_Locks.Dosieren);
            if (Lock_chk_6.Checked == true)
                _Parameter.Secure_Soft2.Value = (byte)((byte)_Parameter.Secure_Soft2.Value | (byte)EF9180Saved_Locks.Volume);
            if (Lock_chk_7.Checked == true)
                _Parameter.Secure_Soft2.Value = (byte)((byte)_Parameter.Secure_Soft2.Value | (byte)EF9180Saved_Locks.Integrator);
            _Parameter.Secure_Soft3.Value = 0;
            if (Lock_chk_8.Checked == true)
                _Parameter.Secure_Soft3.Value = (byte)((byte)_Parameter.Secure_Soft3.Value | (byte)EF9180Saved_Locks.RecalScale);
            if (Lock_chk_9.Checked == true)
                _Parameter.Secure_Soft3.Value = (byte)((byte)_Parameter.Secure_Soft3.Value | (byte)EF9180Saved_Locks.RecalPeak);
            if (Lock_chk_10.Checked == true)
                _Parameter.Secure_Soft3.Value = (byte)((byte)_Parameter.Secure_Soft3.Value | (byte)EF9180Saved_Locks.AnalogOutput);
            if (Lock_chk_11.Checked == true)
                _Parameter.Secure_Soft3.Value = (byte)((byte)_Parameter.Secure_Soft3.Value | (byte)EF9180Saved_Locks.RecalScaleSelfAdjusting);
            _Parameter.Secure_Soft4.Value = 0;
            // Tara sets bit 0x01 of Secure_Soft4, the same literal bit tested when loading.
            if (Lock_chk_Tara.Checked == true)
                _Parameter.Secure_Soft4.Value |= 0x01;
            // The all-lock adds fixed bits to Secure_Soft4 and one to Secure_Soft2, on top of
            // whatever the individual check boxes set. Because the bytes were cleared above,
            // unchecking it removes these bits again on the next save.
            if (Lock_chk_All.Checked == true)
            {
                _Parameter.Secure_Soft4.Value |= 8;
                _Parameter.Secure_Soft2.Value |= 8;
                _Parameter.Secure_Soft4.Value |= 2;
                _Parameter.Secure_Soft4.Value |= 4;
            }
            // Grid row i fills Disp_Inp_P[i] and Disp_Out_P[i], so both collections need at least
            // Rows.Count entries. Cell values are parsed from text with the current culture, and a
            // null cell or non-numeric text throws, stopping the save after all fields above were
            // already written. Each value is scaled with the DecimalPlaces of its own column,
            // which must be a QUAREBEXDataGridNumericUpDownBoxColumn for the cast to succeed.
            for (int i = 0; i < Display_Konfig_dgw_LinPoints.Rows.Count; i++)
            {
                _Parameter.Disp_Inp_P[i].SetToDeviceValue(decimal.Parse(Display_Konfig_dgw_LinPoints.Rows[i].Cells[0].Value.ToString()), ((QUAREBEXDataGridNumericUpDownBoxColumn)Display_Konfig_dgw_LinPoints.Columns[0]).DecimalPlaces);
                _Parameter.Disp_Out_P[i].SetToDeviceValue(decimal.Parse(Display_Konfig_dgw_LinPoints.Rows[i].Cells[1].Value.ToString()), ((QUAREBEXDataGridNumericUpDownBoxColumn)Display_Konfig_dgw_LinPoints.Columns[1]).DecimalPlaces);
            }

            return true;
        }
        #endregion public override bool ValuesSetToParameter()
    }
    #endregion class uctrl_Para_9180_1
}
