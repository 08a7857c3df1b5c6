/*
 * Binds one QUAREBEXPara9180_B8 parameter set to a WinForms editor with pages for device info,
 * input, analog output, display and four setpoints. Assigning Parameter stores the object and
 * fills every control through ValuesSetToDialog inside a BeginInit/EndInit bracket, then clears
 * IsDataChanged. ValuesSetToParameter later copies the controls back into the same object,
 * including the rows of the linearization grid. IsInit is false while the dialog is being filled
 * and true once filling has finished. Both directions share the bool and index conventions used
 * here, so a change to one mapping needs the matching change in the other.
 */
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9180.Params;
using System.Windows.Forms;

namespace ZaldeRel.D9180.UI
{
    public partial class uctrl_Para_9180_B8 : ZaldeRel.Bases.UI.ParameterControl
    {
        /// <summary>
        /// False while ValuesSetToDialog assigns control values, and set true only after its last
        /// step. It therefore marks whether the dialog holds a completely loaded parameter; an
        /// exception during loading leaves it false.
        /// </summary>
        internal bool IsInit;
        /// <summary>
        /// The parameter set being edited. Only the Parameter setter assigns it; both value methods
        /// read it and overwrite its items in place, and both assume it is not null.
        /// </summary>
        internal QUAREBEXPara9180_B8 _Parameter;
        private System.ComponentModel.IContainer components;
        internal DeviceAllgemeinControl uctrlDeviceAllgemein1;
        internal RadioButton Logic_rb_PrintDate_No;
        internal RadioButton Logic_rb_PrintDate_Yes;
        internal QUAREBEXCombobox Logic_lst_Function_4;
        internal QUAREBEXCombobox Logic_lst_Function_3;
        internal QUAREBEXCombobox Logic_lst_Function_2;
        internal QUAREBEXCombobox Logic_lst_Function_1;
        internal TabControl tab_9180;
        internal TabPage Display_tp;
        internal TabPage Setpoints_tp;
        internal TabPage Analog_tp;
        internal TabPage Input_tp;
        internal GroupBox Input_gb_Typ;
        internal GroupBox Input_gb_Typ_Process;
        internal RadioButton Input_rb_Typ_Load;
        internal RadioButton Input_rb_Typ_Process;
        internal RadioButton Input_rb_Typ_PT100;
        internal RadioButton Input_rb_Typ_Pot;
        internal RadioButton Input_rb_Typ_Thermo;
        internal GroupBox Input_gb_Typ_Process_Input;
        internal RadioButton Input_rb_Typ_Process_Input_Amper;
        internal RadioButton Input_rb_Typ_Process_Input_Volt;
        internal GroupBox Input_gb_Typ_Process_Range;
        internal RadioButton Input_rb_Typ_Process_Range_10;
        internal RadioButton Input_rb_Typ_Process_Range_1;
        internal GroupBox Input_gb_Typ_PT100;
        internal GroupBox Input_gb_Typ_PT100_Resolution;
        internal RadioButton Input_rb_Typ_PT100_Resolution_1;
        internal RadioButton Input_rb_Typ_PT100_Resolution_01;
        internal GroupBox Input_gb_Typ_PT100_Offset;
        internal GroupBox Input_gb_Typ_PT100_Scale;
        internal RadioButton Input_rb_Typ_PT100_Scale_F;
        internal RadioButton Input_rb_Typ_PT100_Scale_C;
        internal GroupBox Input_gb_Typ_Load;
        internal GroupBox Input_gb_Typ_Load_Range;
        internal RadioButton Input_rb_Typ_Load_300;
        internal RadioButton Input_rb_Typ_Load_60;
        internal RadioButton Input_rb_Typ_Load_30;
        internal RadioButton Input_rb_Typ_Load_15;
        internal NumUpDownEx Input_nud_Typ_PT100_Offset;
        internal GroupBox Input_gb_Typ_Thermo;
        internal GroupBox Input_gb_Typ_Thermo_Typ;
        internal RadioButton Input_rb_Typ_Thermo_Typ_R;
        internal RadioButton Input_rb_Typ_Thermo_Typ_T;
        internal RadioButton Input_rb_Typ_Thermo_Typ_K;
        internal RadioButton Input_rb_Typ_Thermo_Typ_J;
        internal GroupBox Input_gb_Typ_Thermo_Resolution;
        internal RadioButton Input_rd_Typ_Thermo_Resolution_1;
        internal RadioButton Input_rd_Typ_Thermo_Resolution_01;
        internal GroupBox Input_gb_Typ_Thermo_Offset;
        internal NumUpDownEx Input_nud_Typ_Thermo_Offset;
        internal GroupBox Input_gb_Typ_Thermo_Scale;
        internal RadioButton Input_rb_Typ_Thermo_Scale_F;
        internal RadioButton Input_rb_Typ_Thermo_Scale_C;
        internal RadioButton Input_rb_Typ_Thermo_Typ_E;
        internal RadioButton Input_rb_Typ_Thermo_Typ_S;
        internal GroupBox Analog_gb_Typ;
        internal QUAREBEXCombobox Analog_lst_Typ;
        internal GroupBox Analog_gb_Filter;
        internal GroupBox Analog_gb_Hi;
        internal RadioButton Analog_rb_Filter_Off;
        internal RadioButton Analog_rb_Filter_On;
        internal NumUpDownEx Analog_nud_Hi;
        internal TabControl Setpoints_tab;
        internal TabPage SETPOINTS_tp_1;
        internal TabPage SETPOINTS_tp_2;
        internal TabPage SETPOINTS_tp_3;
        internal TabPage SETPOINTS_tp_4;
        internal GroupBox Analog_gb_Lo;
        internal NumUpDownEx Analog_nud_Lo;
        internal GroupBox Logic_gb_Print;
        internal GroupBox Logic_gb_Functions;
        internal Label Logic_lbl_Function_4;
        internal Label Logic_lbl_Function_3;
        internal Label Logic_lbl_Function_2;
        internal Label Logic_lbl_Function_1;
        internal TabPage tp_Test;
        internal Label Test_lbl_1;
        internal Label Test_lbl_2;
        internal TextBox Test_txt_Test_Senden;
        internal TextBox Test_txt_Test_Empfang;
        internal uctrl_Para_9180_B8_Grenzen Setpoints_uc_2;
        internal uctrl_Para_9180_B8_Grenzen Setpoints_uc_1;
        internal uctrl_Para_9180_B8_Grenzen Setpoints_uc_3;
        internal uctrl_Para_9180_B8_Grenzen Setpoints_uc_4;
        internal TabControl Display_tab;
        internal TabPage Display_tp_Konfig;
        internal TabPage Display_tp_Volumen;
        internal TabPage Display_tp_Integrator;
        internal GroupBox Display_Volumen_gb_Meas_3;
        internal Label Display_Volumen_lbl_Diam_3;
        internal NumUpDownEx Display_Volumen_nud_Diam_3;
        internal Label Display_Volumen_lbl_Len_3;
        internal NumUpDownEx Display_Volumen_nud_Len_3;
        internal GroupBox Display_Volumen_gb_DecimalPoint;
        internal QUAREBEXCombobox Display_Volumen_lst_DezimalPoint;
        internal GroupBox Display_Volumen_gb_Meas_2;
        internal Label Display_Volumen_lbl_Diam_2;
        internal Label Display_Volumen_lbl_Len_2;
        internal NumUpDownEx Display_Volumen_nud_Diam_2;
        internal NumUpDownEx Display_Volumen_nud_Len_2;
        internal GroupBox Display_Volumen_gb_Meas_1;
        internal Label Display_Volumen_VOL_lbl_Diam_1;
        internal NumUpDownEx Display_Volumen_nud_Diam_1;
        internal Label Display_Volumen_lbl_Len_1;
        internal NumUpDownEx Display_Volumen_nud_Len_1;
        internal GroupBox Display_Volumen_gb_Shape;
        internal RadioButton Display_Volumen_rb_Shape_Tank;
        internal RadioButton Display_Volumen_rb_Shape_Ovoid;
        internal RadioButton Display_Volumen_rb_Shape_Cylinder;
        internal RadioButton Display_Volumen_rb_Shape_Sphera;
        internal RadioButton Display_Volumen_rb_Shape_NoForm;
        internal GroupBox Display_Integrator_gb_LowCut;
        internal NumUpDownEx Display_Integrator_nud_LowCut;
        internal GroupBox Display_Integrator_gb_TotalisatorDecimalpoints;
        internal QUAREBEXCombobox Display_Integrator_lst_TotalisatorDecPoint;
        internal GroupBox Display_Integrator_gb_Factor;
        internal NumUpDownEx Display_Integrator_nud_Factor;
        internal GroupBox Display_Integrator_gb_EinAus;
        internal RadioButton Display_Integrator_rb_On;
        internal RadioButton Display_Integrator_rb_Off;
        internal GroupBox Display_Integrator_gb_Taktgeber;
        internal QUAREBEXCombobox Display_Integrator_lst_TimeBase;
        internal GroupBox Display_Integrator_gb_FactorDecimalpoints;
        internal QUAREBEXCombobox Display_Integrator_lst_FactorDecPoint;
        internal GroupBox Display_Konfig_gb_LinPoints;
        internal QUAREBEXCombobox Display_Konfig_lst_LinPoints;
        internal GroupBox Display_Konfig_gb_DezimalPoints;
        internal QUAREBEXCombobox Display_Konfig_lst_DezimalPoints;
        internal GroupBox Display_Konfig_gb_Round;
        internal QUAREBEXCombobox Display_Konfig_lst_Round;
        internal GroupBox Display_Konfig_gb_Average;
        internal NumUpDownEx Display_Konfig_nud_Average;
        internal GroupBox Display_Konfig_gb_Bright;
        internal RadioButton Display_Konfig_rb_Bright_Low;
        internal RadioButton Display_Konfig_rb_Bright_High;
        internal GroupBox Display_Konfig_gb_LeftZeros;
        internal RadioButton Display_Konfig_rb_LeftZeros_No;
        internal RadioButton Display_Konfig_rb_LeftZeros_Yes;
        internal GroupBox Display_Konfig_gb_Filter_E;
        internal QUAREBEXCombobox Display_Konfig_lst_Filter_E;
        internal GroupBox Display_Konfig_gb_Filter_P;
        internal QUAREBEXCombobox Display_Konfig_lst_filterp;
        internal GroupBox Display_Konfig_gb_update;
        internal QUAREBEXCombobox Display_Konfig_lst_update;
        internal GroupBox Display_Konfig_gb_GridView;
        internal DataGridView Display_Konfig_dgw_LinPoints;
        internal TabPage Logic_tp;
        internal DataGridViewTextBoxColumn Column1;
        internal DataGridViewTextBoxColumn Column2;
        internal TabPage Info_tp;
        internal GroupBox Input_gb_Typ_Process_Supply;
        internal RadioButton Input_rb_Typ_Process_Supply_24;
        internal RadioButton Input_rb_Typ_Process_Supply_10;

        /// <summary>
        /// Builds the designer controls and applies the UI language texts. It then drops the test
        /// tab unless the application runs as the developer version, prepares the linearization
        /// grid, and finally passes the whole control as the root to
        /// RecursivAddHaendlerToAllWantChangedKnowControls.
        /// </summary>
        public uctrl_Para_9180_B8()
        {
            base.BeginInit();
            InitializeComponent();
            UpdateLanguageUI();
            if (!ZaldeRel.Bases.AppGlobal.AppProgSettings.IsEntwicklerVersion)
            {
                // Only the page is removed from the tab control. The tp_Test field still
                // references it, so Test_txt_* controls remain reachable on a detached page.
                tab_9180.TabPages.Remove(tp_Test);
            }
            InitGridView_Display_Konfig_dgw_LinPoints();
            RecursivAddHaendlerToAllWantChangedKnowControls(this);
        }

        /// <summary>
        /// Write-only override. The as cast yields null for any object that is not a
        /// QUAREBEXPara9180_B8, and ValuesSetToDialog then fails on its first _Parameter access.
        /// IsDataChanged is reset after filling, so values that come from the object itself do not
        /// count as user edits.
        /// </summary>
        public override QUAREBEXParameterBase Parameter
        {
            set
            {
                base.BeginInit();
                _Parameter = value as QUAREBEXPara9180_B8;
                ValuesSetToDialog();
                IsDataChanged = false;
                base.EndInit();
            }
        }

        /// <summary>
        /// The online state is accepted and ignored, so this editor keeps no online mode of its
        /// own.
        /// </summary>
        public override bool Online { set { } }

        /// <summary>
        /// Copies every parameter into its control and returns true; there is no false path. The
        /// two SetNewDecimalpoint calls, first with true and then with false, bracket the analog,
        /// input, display and setpoint assignments, so steps whose scale depends on decimal places
        /// must stay between them.
        /// </summary>
        public override bool ValuesSetToDialog()
        {
            IsInit = false;
            // Origin strings are built for both the current source and the original source of the
            // data.
            uctrlDeviceAllgemein1.ParameterHerkunftMomentane = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source_Current);
            uctrlDeviceAllgemein1.ParameterHerkunftUrsprung = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source);
            // The checksum text is refreshed only when the current source equals
            // EFAParaSource.Current; for any other source ParameterPruefsumme keeps whatever it
            // showed before.
            if (_Parameter.Info_Source_Current == EFAParaSource.Current)
            {
                uctrlDeviceAllgemein1.ParameterPruefsumme = CFACRCTool.GetCRCStateString(_Parameter.Info_CRC);
            }
            uctrlDeviceAllgemein1.ParameterErstellDatum = _Parameter.Info_Date.ToString();
            uctrlDeviceAllgemein1.EigenschaftenSoftwareversion = _Parameter.BOX_Terminal_Typ;
            uctrlDeviceAllgemein1.EigenschaftenBeschreibung = _Parameter.Info_Description;
            uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = _Parameter.Info_Name;
            // Direkt nach der ersten Abfrage vor dem Setzen der Werte, diesen
            // Schritt wiederholen!
            SetNewDecimalpoint(true);
            //Analog
            Analog_lst_Typ.SelectedIndex = _Parameter.Analog_Output_Type.Value;
            // Each numeric field converts with the control's own DecimalPlaces, so the scale used
            // is whatever DecimalPlaces the field has at this moment, after
            // SetNewDecimalpoint(true).
            Analog_nud_Hi.Value = _Parameter.Analog_Output_Hi.ToGUIValue(Analog_nud_Hi.DecimalPlaces);
            Analog_nud_Lo.Value = _Parameter.Analog_Output_Lo.ToGUIValue(Analog_nud_Lo.DecimalPlaces);
            // The stored filter flag and the radio buttons are inverted: true checks Off and false
            // checks On. ValuesSetToParameter writes Off.Checked back, so a load followed by a
            // save keeps the stored value.
            if (_Parameter.Analog_Output_Filter.Value)
            {
                Analog_rb_Filter_On.Checked = false;
                Analog_rb_Filter_Off.Checked = true;
            }
            else
            {
                Analog_rb_Filter_On.Checked = true;
                Analog_rb_Filter_Off.Checked = false;
            }
            //Input
            Prop_Input_Type = _Parameter.Input_Type.Value;
            Prop_Input_Process = _Parameter.Input_Process.Value;
            // Excitation is shown inverted on the 24 radio, while saving reads the 10 radio. The
            // round trip holds only while exactly one of the two is checked.
            Input_rb_Typ_Process_Supply_24.Checked = !_Parameter.Input_Excitation.Value;
            Prop_Input_Range = _Parameter.Input_Range.Value;
            Prop_Input_TC = _Parameter.Input_TC.Value;
            Prop_Input_Temp_Scale = _Parameter.Input_Temp_Scale.Value;
            // One resolution flag drives both the PT100 and the thermocouple pages, so switching
            // the input type keeps the same resolution and offset on screen.
            Input_rb_Typ_PT100_Resolution_1.Checked = _Parameter.Input_Temp_Resolution.Value;
            Input_rd_Typ_Thermo_Resolution_1.Checked = _Parameter.Input_Temp_Resolution.Value;

            //Bereich für Temp Offset setzen (-99 bis 99 bzw. -9.9 bis 9.9)
            if (_Parameter.Input_Temp_Resolution.Value == true)
            {
                Input_nud_Typ_PT100_Offset.NewDecimaPlace(0, -99);
                Input_nud_Typ_PT100_Offset.Value = _Parameter.Input_TC_Offset.ToGUIValue(0);
                Input_nud_Typ_Thermo_Offset.NewDecimaPlace(0, -99);
                Input_nud_Typ_Thermo_Offset.Value = _Parameter.Input_TC_Offset.ToGUIValue(0);
            }
            else
            {
                // new decimal(99, 0, 0, true, 1) is the integer 99 with the sign bit set and scale
                // 1, which is -9.9 and matches one decimal place. With resolution true the bound
                // is -99 with no decimals.
                Input_nud_Typ_PT100_Offset.NewDecimaPlace(1, new decimal(99, 0, 0, true, 1));
                Input_nud_Typ_PT100_Offset.Value = _Parameter.Input_TC_Offset.ToGUIValue(1);
                Input_nud_Typ_Thermo_Offset.NewDecimaPlace(1, new decimal(99, 0, 0, true, 1));
                Input_nud_Typ_Thermo_Offset.Value = _Parameter.Input_TC_Offset.ToGUIValue(1);
            }
            //Indikator
            Display_Konfig_lst_LinPoints.Enabled = false;
            // The point-count list is disabled and forced to its first entry, and the change
            // handler is then called directly. Selecting an index that is already selected raises
            // no SelectedIndexChanged on a standard ComboBox, and the direct call makes the
            // handler's work still run for the new parameter.
            Display_Konfig_lst_LinPoints.SelectedIndex = 0;
            DISP_list_CountLinPoints_SelectedIndexChanged(null, null);
            // Display settings are stored as list indices and assigned directly. On a standard
            // ComboBox, a stored value outside the list's item range makes the SelectedIndex
            // setter throw.
            Display_Konfig_lst_DezimalPoints.SelectedIndex = _Parameter.Disp_Decimalpoint.Value;
            Display_Konfig_lst_filterp.SelectedIndex = _Parameter.Disp_Filter.Value;
            Display_Konfig_lst_update.SelectedIndex = _Parameter.Disp_Rate.Value;
            Display_Konfig_rb_LeftZeros_Yes.Checked = _Parameter.Disp_LeftZeros.Value;
            Prop_Disp_Bright = _Parameter.Disp_Bright.Value;
            // Setpoint Limits
            Setpoints_uc_1.Setpoints_nud_Value.Value = _Parameter.Setpoint_1.ToGUIValue(Setpoints_uc_1.Setpoints_nud_Value.DecimalPlaces);
            // Delay/hysteresis is handed over as the whole parameter item, while
            // ValuesSetToParameter copies only its Value back. The set, high/low and
            // return-hysteresis flags travel as plain values.
            Setpoints_uc_1.Digi_Delay_Value = _Parameter.Setpoint_1_DelHys;
            Setpoints_uc_1.Digit_Set = _Parameter.Setpoint_1_Set.Value;
            Setpoints_uc_1.Digit_HiLo = _Parameter.Setpoint_1_HiLo.Value;
            Setpoints_uc_1.Digit_RetHys = _Parameter.Setpoint_1_RetHys.Value;
            // Setpoint 2 is switched into its special mode before any of its values are assigned,
            // and it alone carries the automatic tracking flag.
            Setpoints_uc_2.SetSetpoint2Special = true;
            Setpoints_uc_2.Digit_Track = _Parameter.Setpoint_TrackAuto.Value;
            Setpoints_uc_2.Setpoints_nud_Value.Value = _Parameter.Setpoint_2.ToGUIValue(Setpoints_uc_2.Setpoints_nud_Value.DecimalPlaces);
            Setpoints_uc_2.Digi_Delay_Value = _Parameter.Setpoint_2_DelHys;
            Setpoints_uc_2.Digit_Set = _Parameter.Setpoint_2_Set.Value;
            Setpoints_uc_2.Digit_HiLo = _Parameter.Setpoint_2_HiLo.Value;
            Setpoints_uc_2.Digit_RetHys = _Parameter.Setpoint_2_RetHys.Value;
            Setpoints_uc_3.Setpoints_nud_Value.Value = _Parameter.Setpoint_3.ToGUIValue(Setpoints_uc_3.Setpoints_nud_Value.DecimalPlaces);
            Setpoints_uc_3.Digi_Delay_Value = _Parameter.Setpoint_3_DelHys;
            Setpoints_uc_3.Digit_Set = _Parameter.Setpoint_3_Set.Value;
            Setpoints_uc_3.Digit_HiLo = _Parameter.Setpoint_3_HiLo.Value;
            Setpoints_uc_3.Digit_RetHys = _Parameter.Setpoint_3_RetHys.Value;
            Setpoints_uc_4.Setpoints_nud_Value.Value = _Parameter.Setpoint_4.ToGUIValue(Setpoints_uc_4.Setpoints_nud_Value.DecimalPlaces);
            Setpoints_uc_4.Digi_Delay_Value = _Parameter.Setpoint_4_DelHys;
            Setpoints_uc_4.Digit_Set = _Parameter.Setpoint_4_Set.Value;
            Setpoints_uc_4.Digit_HiLo = _Parameter.Setpoint_4_HiLo.Value;
            Setpoints_uc_4.Digit_RetHys = _Parameter.Setpoint_4_RetHys.Value;
            // Direkt nach dem Setzen der Werte muss darauf die Defaulteinstellung des Dezimalpunktes gesetzt werden!
            SetNewDecimalpoint(false);
            // Reached only when every assignment above succeeded. Any exception leaves IsInit
            // false and skips the true result.
            IsInit = true;
            return true;
        }

        /// <summary>
        /// Writes control state back into _Parameter in place and returns true when it completes.
        /// Offset, resolution and scale come from the thermocouple page when the thermocouple type
        /// is selected, and from the PT100 page for every other input type, including process and
        /// load cell.
        /// </summary>
        public override bool ValuesSetToParameter()
        {
            _Parameter.Info_Name = uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;
            _Parameter.Info_Description = uctrlDeviceAllgemein1.EigenschaftenBeschreibung;
            _Parameter.Disp_Decimalpoint.Value = Display_Konfig_lst_DezimalPoints.SelectedIndex;
            _Parameter.Input_Type.Value = Prop_Input_Type;
            _Parameter.Input_Process.Value = Input_rb_Typ_Process_Input_Volt.Checked;
            // Excitation is taken from the 10 radio, the inverse of the 24 radio used when
            // loading.
            _Parameter.Input_Excitation.Value = Input_rb_Typ_Process_Supply_10.Checked;
            _Parameter.Input_TC.Value = Prop_Input_TC;
            if (Input_rb_Typ_Thermo.Checked)
            {
                _Parameter.Input_TC_Offset.SetToDeviceValue(Input_nud_Typ_Thermo_Offset.Value, Input_nud_Typ_Thermo_Offset.DecimalPlaces);
                _Parameter.Input_Temp_Resolution.Value = Input_rd_Typ_Thermo_Resolution_1.Checked;
                _Parameter.Input_Temp_Scale.Value = Input_rb_Typ_Thermo_Scale_C.Checked;
            }
            else
            {
                _Parameter.Input_TC_Offset.SetToDeviceValue(Input_nud_Typ_PT100_Offset.Value, Input_nud_Typ_PT100_Offset.DecimalPlaces);
                _Parameter.Input_Temp_Resolution.Value = Input_rb_Typ_PT100_Resolution_1.Checked;
                _Parameter.Input_Temp_Scale.Value = Input_rb_Typ_PT100_Scale_C.Checked;
            }
            _Parameter.Analog_Output_Lo.SetToDeviceValue(Analog_nud_Lo);
            _Parameter.Analog_Output_Hi.SetToDeviceValue(Analog_nud_Hi);
            // The filter is stored as the state of the Off radio, mirroring the inverted load.
            _Parameter.Analog_Output_Filter.Value = Analog_rb_Filter_Off.Checked;
            _Parameter.Analog_Output_Type.Value = Analog_lst_Typ.SelectedIndex;
            //SetPoints
            _Parameter.Setpoint_1.SetToDeviceValue(Setpoints_uc_1.Setpoints_nud_Value);
            // Only the Value of each delay/hysteresis item is copied back. Setpoint 2 additionally
            // returns the tracking flag.
            _Parameter.Setpoint_1_DelHys.Value = Setpoints_uc_1.Digi_Delay_Value.Value;
            _Parameter.Setpoint_1_Set.Value = Setpoints_uc_1.Digit_Set;
            _Parameter.Setpoint_1_HiLo.Value = Setpoints_uc_1.Digit_HiLo;
            _Parameter.Setpoint_1_RetHys.Value = Setpoints_uc_1.Digit_RetHys;
            _Parameter.Setpoint_2.SetToDeviceValue(Setpoints_uc_2.Setpoints_nud_Value);
            _Parameter.Setpoint_2_DelHys.Value = Setpoints_uc_2.Digi_Delay_Value.Value;
            _Parameter.Setpoint_2_Set.Value = Setpoints_uc_2.Digit_Set;
            _Parameter.Setpoint_2_HiLo.Value = Setpoints_uc_2.Digit_HiLo;
            _Parameter.Setpoint_2_RetHys.Value = Setpoints_uc_2.Digit_RetHys;
            _Parameter.Setpoint_TrackAuto.Value = Setpoints_uc_2.Digit_Track;
            _Parameter.Setpoint_3.SetToDeviceValue(Setpoints_uc_3.Setpoints_nud_Value);
            _Parameter.Setpoint_3_DelHys.Value = Setpoints_uc_3.Digi_Delay_Value.Value;
            _Parameter.Setpoint_3_Set.Value = Setpoints_uc_3.Digit_Set;
            _Parameter.Setpoint_3_HiLo.Value = Setpoints_uc_3.Digit_HiLo;
            _Parameter.Setpoint_3_RetHys.Value = Setpoints_uc_3.Digit_RetHys;
            _Parameter.Setpoint_4.SetToDeviceValue(Setpoints_uc_4.Setpoints_nud_Value);
            _Parameter.Setpoint_4_DelHys.Value = Setpoints_uc_4.Digi_Delay_Value.Value;
            _Parameter.Setpoint_4_Set.Value = Setpoints_uc_4.Digit_Set;
            _Parameter.Setpoint_4_HiLo.Value = Setpoints_uc_4.Digit_HiLo;
            _Parameter.Setpoint_4_RetHys.Value = Setpoints_uc_4.Digit_RetHys;

            // Row i of the grid feeds entry i of Disp_Inp_P and Disp_Out_P, so both collections
            // need at least Rows.Count entries. Each cell is turned into text and parsed with the
            // current culture. A null cell Value throws on ToString, and non-numeric text makes
            // decimal.Parse throw, aborting the save after the earlier fields were already
            // written.
            for (var i = 0; i < Display_Konfig_dgw_LinPoints.Rows.Count; i++)
            {
                // The column's DecimalPlaces gives the scale for the device conversion. Columns 0
                // and 1 must be QUAREBEXDataGridNumericUpDownBoxColumn instances, or the cast
                // throws.
                _Parameter.Disp_Inp_P[i].SetToDeviceValue(decimal.Parse(Display_Konfig_dgw_LinPoints.Rows[i].Cells[0].Value.ToString()),
                    ((QUAREBEXDataGridNumericUpDownBoxColumn)(object)Display_Konfig_dgw_LinPoints.Columns[0]).DecimalPlaces);
                _Parameter.Disp_Out_P[i].SetToDeviceValue(decimal.Parse(Display_Konfig_dgw_LinPoints.Rows[i].Cells[1].Value.ToString()),
                     ((QUAREBEXDataGridNumericUpDownBoxColumn)(object)Display_Konfig_dgw_LinPoints.Columns[1]).DecimalPlaces);
            }

            return true;
        }

        internal int CurrentDecimalPoint = 3;

        internal int CurrentDecimalPointDisplayInput = 3;

    }
}
