/*
 * A WinForms user control that shows one 9180_B9 parameter set on tab pages for info, input,
 * display, setpoints, analog output, logic and locks. Assigning Parameter stores the set and calls
 * ValuesSetToDialog, which copies each value into its control. After that, IsDataChanged is
 * cleared, and the whole load runs between BeginInit and EndInit. The constructor builds the
 * controls, applies language texts, drops the test page unless AppProgSettings.IsEntwicklerVersion
 * is set, sets up the linearisation grid and then attaches change handlers to the control tree.
 * IsInit is false while ValuesSetToDialog writes the controls and true once it has finished.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Contracts.Enums;
using static ZaldeRel.Bases.AppGlobal;
using ZaldeRel.Bases;

namespace ZaldeRel.D9180.UI
{
    ///<Products>
    ///9180_B9</Products>
    public partial class uctrl_Para_9180_B9 : Bases.UI.ParameterControl
    {
        #region Member


        /// <summary>
        /// Cleared at the start of ValuesSetToDialog and set again as its last step before
        /// returning, so it is false exactly while the controls are being filled from _Parameter.
        /// </summary>
        internal bool IsInit = false;
        /// <summary>
        /// Set by the Parameter setter with an "as" cast. ValuesSetToDialog reads it without a null
        /// check, so a QUAREBEXPara9180_B9 must be assigned before the dialog is filled.
        /// </summary>
        internal Params.QUAREBEXPara9180_B9 _Parameter;

        /// <summary>
        /// Decimal-place settings for the display value, the display input and the volume, each
        /// starting at three.
        /// </summary>
        internal int CurrentDecimalPoint = 3;
        internal int CurrentDecimalPointDisplayInput = 3;
        internal int CurrentDecimalPointVolumen = 3;

        #endregion

        #region Controls

        /// <summary>
        /// Designer container holding the components that InitializeComponent creates.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal Bases.UI.DeviceAllgemeinControl uctrlDeviceAllgemein1;
        internal RadioButton Logic_rb_PrintDate_No;
        internal RadioButton Logic_rb_PrintDate_Yes;
        internal Bases.UI.QUAREBEXCombobox Logic_lst_Function_4;
        internal Bases.UI.QUAREBEXCombobox Logic_lst_Function_3;
        internal Bases.UI.QUAREBEXCombobox Logic_lst_Function_2;
        internal Bases.UI.QUAREBEXCombobox Logic_lst_Function_1;
        internal TabControl tab_9180;
        internal TabPage Display_tp;
        internal TabPage Setpoints_tp;
        internal TabPage Analog_tp;
        internal TabPage Lock_tp;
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
        internal Bases.UI.NumUpDownEx Input_nud_Typ_PT100_Offset;
        internal GroupBox Input_gb_Typ_Thermo;
        internal GroupBox Input_gb_Typ_Thermo_Typ;
        internal RadioButton Input_rb_Typ_Thermo_Typ_R;
        internal RadioButton Input_rb_Typ_Thermo_Typ_T;
        internal RadioButton Input_rb_Typ_Thermo_Typ_K;
        internal RadioButton Input_rb_Typ_Thermo_Typ_J;
        internal GroupBox Input_gb_Typ_Thermo_Resolution;
        /// <summary>
        /// Set together with Input_rb_Typ_PT100_Resolution_1 from the same resolution parameter in
        /// ValuesSetToDialog.
        /// </summary>
        internal RadioButton Input_rd_Typ_Thermo_Resolution_1;
        internal RadioButton Input_rd_Typ_Thermo_Resolution_01;
        internal GroupBox Input_gb_Typ_Thermo_Offset;
        internal Bases.UI.NumUpDownEx Input_nud_Typ_Thermo_Offset;
        internal GroupBox Input_gb_Typ_Thermo_Scale;
        internal RadioButton Input_rb_Typ_Thermo_Scale_F;
        internal RadioButton Input_rb_Typ_Thermo_Scale_C;
        internal RadioButton Input_rb_Typ_Thermo_Typ_E;
        internal RadioButton Input_rb_Typ_Thermo_Typ_S;
        internal GroupBox Analog_gb_Typ;
        internal Bases.UI.QUAREBEXCombobox Analog_lst_Typ;
        internal GroupBox Analog_gb_Filter;
        internal GroupBox Analog_gb_Hi;
        internal RadioButton Analog_rb_Filter_Off;
        internal RadioButton Analog_rb_Filter_On;
        internal Bases.UI.NumUpDownEx Analog_nud_Hi;
        internal TabControl Setpoints_tab;
        internal TabPage SETPOINTS_tp_1;
        internal TabPage SETPOINTS_tp_2;
        internal TabPage SETPOINTS_tp_3;
        internal TabPage SETPOINTS_tp_4;
        internal GroupBox Lock_gb_Pwd;
        internal Label Lock_lbl_Pwd;
        internal TextBox Lock_txt_Pwd;
        internal Button Lock_btn_Check_Pwd;
        internal Label Lock_lbl_Pwd_Miss;
        internal GroupBox Analog_gb_Lo;
        internal Bases.UI.NumUpDownEx Analog_nud_Lo;
        internal GroupBox Logic_gb_Print;
        internal GroupBox Logic_gb_Functions;
        internal Label Logic_lbl_Function_4;
        internal Label Logic_lbl_Function_3;
        internal Label Logic_lbl_Function_2;
        internal Label Logic_lbl_Function_1;
        internal GroupBox Lock_gb_Tara;
        internal CheckBox Lock_chk_Tara;
        internal GroupBox Lock_gb_Locks;
        /// <summary>
        /// Lock boxes 1 to 4 mirror the setpoint locks, 5 to 10 the input, scaling, filter, analog
        /// output, RS output and logic input locks, and Lock_chk_All the total lock.
        /// </summary>
        internal CheckBox Lock_chk_10;
        internal CheckBox Lock_chk_9;
        internal CheckBox Lock_chk_8;
        internal CheckBox Lock_chk_7;
        internal CheckBox Lock_chk_6;
        internal CheckBox Lock_chk_5;
        internal CheckBox Lock_chk_4;
        internal CheckBox Lock_chk_3;
        internal CheckBox Lock_chk_2;
        internal CheckBox Lock_chk_1;
        internal CheckBox Lock_chk_All;
        internal TabPage tp_Test;
        internal Label Test_lbl_1;
        internal Label Test_lbl_2;
        internal TextBox Test_txt_Test_Senden;
        internal TextBox Test_txt_Test_Empfang;
        /// <summary>
        /// Each of these four controls holds one setpoint's value, delay or hysteresis, and its
        /// flags. ValuesSetToDialog fills uc_1 to uc_4 from Setpoint_1 to Setpoint_4.
        /// </summary>
        internal uctrl_Para_9180_B9_Grenzen Setpoints_uc_2;
        internal uctrl_Para_9180_B9_Grenzen Setpoints_uc_1;
        internal uctrl_Para_9180_B9_Grenzen Setpoints_uc_3;
        internal uctrl_Para_9180_B9_Grenzen Setpoints_uc_4;
        internal TabControl Display_tab;
        internal TabPage Display_tp_Konfig;
        internal TabPage Display_tp_Volumen;
        internal TabPage Display_tp_Integrator;
        internal GroupBox Display_Volumen_gb_Meas_3;
        internal Label Display_Volumen_lbl_Diam_3;
        internal Bases.UI.NumUpDownEx Display_Volumen_nud_Diam_3;
        internal Label Display_Volumen_lbl_Len_3;
        internal Bases.UI.NumUpDownEx Display_Volumen_nud_Len_3;
        internal GroupBox Display_Volumen_gb_DecimalPoint;
        internal Bases.UI.QUAREBEXCombobox Display_Volumen_lst_DezimalPoint;
        internal GroupBox Display_Volumen_gb_Meas_2;
        internal Label Display_Volumen_lbl_Diam_2;
        internal Label Display_Volumen_lbl_Len_2;
        internal Bases.UI.NumUpDownEx Display_Volumen_nud_Diam_2;
        internal Bases.UI.NumUpDownEx Display_Volumen_nud_Len_2;
        internal GroupBox Display_Volumen_gb_Meas_1;
        internal Label Display_Volumen_VOL_lbl_Diam_1;
        internal Bases.UI.NumUpDownEx Display_Volumen_nud_Diam_1;
        internal Label Display_Volumen_lbl_Len_1;
        internal Bases.UI.NumUpDownEx Display_Volumen_nud_Len_1;
        internal GroupBox Display_Volumen_gb_Shape;
        internal RadioButton Display_Volumen_rb_Shape_Tank;
        internal RadioButton Display_Volumen_rb_Shape_Ovoid;
        internal RadioButton Display_Volumen_rb_Shape_Cylinder;
        internal RadioButton Display_Volumen_rb_Shape_Sphera;
        internal RadioButton Display_Volumen_rb_Shape_NoForm;
        internal GroupBox Display_Integrator_gb_LowCut;
        internal Bases.UI.NumUpDownEx Display_Integrator_nud_LowCut;
        internal GroupBox Display_Integrator_gb_TotalisatorDecimalpoints;
        internal Bases.UI.QUAREBEXCombobox Display_Integrator_lst_TotalisatorDecPoint;
        internal GroupBox Display_Integrator_gb_Factor;
        internal Bases.UI.NumUpDownEx Display_Integrator_nud_Factor;
        internal GroupBox Display_Integrator_gb_EinAus;
        internal RadioButton Display_Integrator_rb_On;
        internal RadioButton Display_Integrator_rb_Off;
        internal GroupBox Display_Integrator_gb_Taktgeber;
        internal Bases.UI.QUAREBEXCombobox Display_Integrator_lst_TimeBase;
        internal GroupBox Display_Integrator_gb_FactorDecimalpoints;
        internal Bases.UI.QUAREBEXCombobox Display_Integrator_lst_FactorDecPoint;
        internal GroupBox Display_Konfig_gb_LinPoints;
        internal Bases.UI.QUAREBEXCombobox Display_Konfig_lst_LinPoints;
        internal GroupBox Display_Konfig_gb_DezimalPoints;
        internal Bases.UI.QUAREBEXCombobox Display_Konfig_lst_DezimalPoints;
        internal GroupBox Display_Konfig_gb_Round;
        internal Bases.UI.QUAREBEXCombobox Display_Konfig_lst_Round;
        internal GroupBox Display_Konfig_gb_Average;
        internal Bases.UI.NumUpDownEx Display_Konfig_nud_Average;
        internal GroupBox Display_Konfig_gb_Bright;
        internal RadioButton Display_Konfig_rb_Bright_Low;
        internal RadioButton Display_Konfig_rb_Bright_High;
        internal GroupBox Display_Konfig_gb_LeftZeros;
        internal RadioButton Display_Konfig_rb_LeftZeros_No;
        internal RadioButton Display_Konfig_rb_LeftZeros_Yes;
        internal GroupBox Display_Konfig_gb_Filter_E;
        internal Bases.UI.QUAREBEXCombobox Display_Konfig_lst_Filter_E;
        internal GroupBox Display_Konfig_gb_Filter_P;
        internal Bases.UI.QUAREBEXCombobox Display_Konfig_lst_filterp;
        internal GroupBox Display_Konfig_gb_update;
        internal Bases.UI.QUAREBEXCombobox Display_Konfig_lst_update;
        internal GroupBox Display_Konfig_gb_GridView;
        /// <summary>
        /// Column layout and behaviour are set up in the constructor by
        /// InitGridView_Display_Konfig_dgw_LinPoints.
        /// </summary>
        internal DataGridView Display_Konfig_dgw_LinPoints;
        internal TabPage Logic_tp;
        internal DataGridViewTextBoxColumn Column1;
        internal DataGridViewTextBoxColumn Column2;
        internal TabPage Info_tp;
        internal GroupBox Input_gb_Typ_Process_Supply;
        internal RadioButton Input_rb_Typ_Process_Supply_24;
        internal RadioButton Input_rb_Typ_Process_Supply_10;
        internal CheckBox Lock_chk_11;

        #endregion

        #region Construction

        public uctrl_Para_9180_B9()
        {
            // Enters the base control's init state before the designer code creates and configures
            // the child controls.
            this.BeginInit();
            this.InitializeComponent();

            // Runs after InitializeComponent, because the language texts are written into controls
            // that must already exist.
            UpdateLanguageUI();

            // Outside the mode flagged by AppProgSettings.IsEntwicklerVersion, tp_Test is taken
            // out of tab_9180, so the Test_ send and receive boxes are not shown.
            if (!AppProgSettings.IsEntwicklerVersion)
            {
                tab_9180.TabPages.Remove(tp_Test);
            }

            // The grid is configured before the handlers are attached in the next step.
            InitGridView_Display_Konfig_dgw_LinPoints();

            // Runs last, so the walk over this control's children finds every control that
            // InitializeComponent and the grid setup have built.
            RecursivAddHaendlerToAllWantChangedKnowControls(this);
        }

        #endregion

        #region public override

        /// <summary>
        /// Write-only override. It loads a new parameter set into the dialog and marks it
        /// unchanged.
        /// </summary>
        public override QUAREBEXParameterBase Parameter
        {
            set
            {
                // Brackets the whole load in the base init state; EndInit below closes it.
                this.BeginInit();

                _Parameter = value as Params.QUAREBEXPara9180_B9;
                ValuesSetToDialog();

                // Cleared after all controls are written, so the freshly loaded values start out
                // as unchanged.
                IsDataChanged = false;

                this.EndInit();
            }
        }

        /// <summary>
        /// The setter accepts the value and does nothing with it; this control has no
        /// online-dependent behaviour.
        /// </summary>
        public override bool Online
        {
            set
            {
            }
        }

        /// <summary>
        /// Copies every field of _Parameter into its control in a fixed order: info, logic, analog,
        /// input, display, setpoints, locks. Numeric boxes convert stored values with ToGUIValue,
        /// using the box's current DecimalPlaces, so the decimal-point switches must happen before
        /// those writes. The only return path returns true.
        /// </summary>
        public override bool ValuesSetToDialog()
        {
            // Marks the dialog as being filled until the final step sets IsInit back to true.
            this.IsInit = false;

            // Info
            //Geräteinformationen
            uctrlDeviceAllgemein1.ParameterHerkunftMomentane = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source_Current);
            uctrlDeviceAllgemein1.ParameterHerkunftUrsprung = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source);
            // The checksum text is only written when the current source is Device. For any other
            // source the text that uctrlDeviceAllgemein1 already showed is left as it was.
            if (_Parameter.Info_Source_Current == EFAParaSource.Device)
            {
                uctrlDeviceAllgemein1.ParameterPruefsumme = CFACRCTool.GetCRCStateString(_Parameter.Info_CRC);
            }
            uctrlDeviceAllgemein1.ParameterErstellDatum = _Parameter.Info_Date.ToString();

            //Geräteeigenschaften
            uctrlDeviceAllgemein1.EigenschaftenSoftwareversion = _Parameter.BOX_Terminal_Typ;
            uctrlDeviceAllgemein1.EigenschaftenBeschreibung = _Parameter.Info_Description;
            uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = _Parameter.Info_Name;

            // Called with true before any numeric value is written, and with false after all are
            // written. The boxes in between receive their values under the decimal settings in
            // effect at that point.
            this.SetNewDecimalpoint(true);

            // Logic
            Logic_lst_Function_1.SelectedIndex = _Parameter.Logic_Funct_1.Value;
            Logic_lst_Function_2.SelectedIndex = _Parameter.Logic_Funct_2.Value;
            Logic_lst_Function_3.SelectedIndex = _Parameter.Logic_Funct_3.Value;
            Logic_lst_Function_4.SelectedIndex = _Parameter.Logic_Funct_4.Value;
            // Analog
            Analog_lst_Typ.SelectedIndex = _Parameter.Analog_Output_Type.Value;
            // ToGUIValue receives the box's own DecimalPlaces, so the stored raw value is scaled
            // to however many places the box shows at this moment.
            Analog_nud_Hi.Value = _Parameter.Analog_Output_Hi.ToGUIValue(Analog_nud_Hi.DecimalPlaces);
            Analog_nud_Lo.Value = _Parameter.Analog_Output_Lo.ToGUIValue(Analog_nud_Lo.DecimalPlaces);
            Analog_rb_Filter_On.Checked = _Parameter.Analog_Output_Filter.Value;

            // Input
            Prop_Input_Type = _Parameter.Input_Type.Value;
            Prop_Input_Process = _Parameter.Input_Process.Value;
            Prop_Input_Range = _Parameter.Input_Process_Range.Value;
            Prop_Input_Excitation = _Parameter.Input_Excitation.Value;
            Prop_Input_TC = _Parameter.Input_TC.Value;
            Prop_Input_Temp_Scale = _Parameter.Input_Pt.Value;

            // A single resolution flag drives both the PT100 and the thermocouple resolution
            // buttons, and a single Input_TC_Offset feeds both offset boxes below.
            Input_rb_Typ_PT100_Resolution_1.Checked = _Parameter.Input_Pt_Resolution.Value;
            Input_rd_Typ_Thermo_Resolution_1.Checked = _Parameter.Input_Pt_Resolution.Value;
            // NewDecimaPlace is called before each Value write, so the box has the matching places
            // and bound before the offset arrives. When the flag is true, 0 places and -99 are
            // used and ToGUIValue(0) converts the offset. When it is false, 1 place is used and
            // decimal(99, 0, 0, true, 1), which is -9.9 (lo 99, negative, scale 1), is passed with
            // ToGUIValue(1).
            if (_Parameter.Input_Pt_Resolution.Value)
            {
                Input_nud_Typ_PT100_Offset.NewDecimaPlace(0, new decimal(-99));
                Input_nud_Typ_PT100_Offset.Value = _Parameter.Input_TC_Offset.ToGUIValue(0);

                Input_nud_Typ_Thermo_Offset.NewDecimaPlace(0, new decimal(-99));
                Input_nud_Typ_Thermo_Offset.Value = _Parameter.Input_TC_Offset.ToGUIValue(0);
            }
            else
            {
                Input_nud_Typ_PT100_Offset.NewDecimaPlace(1, new decimal(99, 0, 0, true, 1));
                Input_nud_Typ_PT100_Offset.Value = _Parameter.Input_TC_Offset.ToGUIValue(1);

                Input_nud_Typ_Thermo_Offset.NewDecimaPlace(1, new decimal(99, 0, 0, true, 1));
                Input_nud_Typ_Thermo_Offset.Value = _Parameter.Input_TC_Offset.ToGUIValue(1);
            }

            // Load codes map in reverse to the range buttons: 3 selects 15, 2 selects 30, 1
            // selects 60 and 0 selects 300. Any other value leaves the current selection
            // unchanged.
            switch (_Parameter.Input_Load.Value)
            {
                case 3:
                    Input_rb_Typ_Load_15.Checked = true;
                    break;
                case 2:
                    Input_rb_Typ_Load_30.Checked = true;
                    break;
                case 1:
                    Input_rb_Typ_Load_60.Checked = true;
                    break;
                case 0:
                    Input_rb_Typ_Load_300.Checked = true;
                    break;
            }

            // Display.Konfig
            // Anzahl LinPoints

            int i = Display_Konfig_lst_LinPoints.SelectedIndex;
            // The index is always forced to 0 here. A ComboBox only raises SelectedIndexChanged
            // when the index actually changes. For example, if it was 2, the assignment fires the
            // event; if it was already 0, nothing fires and the call below runs instead.
            // DISP_list_CountLinPoints_SelectedIndexChanged is then invoked with null sender and
            // args, so it must accept nulls.
            Display_Konfig_lst_LinPoints.SelectedIndex = 0;
            if (Display_Konfig_lst_LinPoints.SelectedIndex == i)
            {
                // Bei gleicher Auswahl, müsste die Parameterübernahme noch erfolgen
                this.DISP_list_CountLinPoints_SelectedIndexChanged(null, null);
            }

            // Decimalpoint
            Display_Konfig_lst_DezimalPoints.SelectedIndex = _Parameter.Disp_Decimalpoint.Value;
            // Filter P
            Display_Konfig_lst_filterp.SelectedIndex = _Parameter.Disp_Filter_P.Value;
            // Filter E
            Display_Konfig_lst_Filter_E.SelectedIndex = _Parameter.Disp_Filter_E.Value;
            // update
            Display_Konfig_lst_update.SelectedIndex = _Parameter.Disp_Rate.Value;
            // Nullen
            Display_Konfig_rb_LeftZeros_Yes.Checked = _Parameter.Disp_LeftZeros.Value;
            // Helligkeit
            if (_Parameter.Disp_Bright.Value)
            {
                Display_Konfig_rb_Bright_Low.Checked = true;
            }
            else
            {
                Display_Konfig_rb_Bright_High.Checked = true;
            }
            // Average
            Display_Konfig_nud_Average.Text = _Parameter.Disp_Average.Value.ToString();
            // Round
            Display_Konfig_lst_Round.SelectedIndex = _Parameter.Disp_Round.Value;
            // Setpoints
            Setpoints_uc_1.Setpoints_nud_Value.Value = _Parameter.Setpoint_1.ToGUIValue(Setpoints_uc_1.Setpoints_nud_Value.DecimalPlaces);
            Setpoints_uc_1.Digi_Delay_Value = _Parameter.Setpoint_1_DelHys;
            Setpoints_uc_1.Digit_Set = _Parameter.Setpoint_1_Set.Value;
            Setpoints_uc_1.Digit_Comp = _Parameter.Setpoint_1_Comp.Value;
            Setpoints_uc_1.Digit_HiLo = _Parameter.Setpoint_1_HiLo.Value;
            Setpoints_uc_1.Digit_RetHys = _Parameter.Setpoint_1_RetHys.Value;
            Setpoints_uc_1.Digit_Latch = _Parameter.Setpoint_1_Latch.Value;
            Setpoints_uc_1.Digit_LEDblink = _Parameter.Setpoint_1_Blink.Value;

            // Only setpoint 2 is switched into its special mode, and it is the only one that also
            // gets a track flag, from Setpoint_2_TrackAuto. Both are assigned before its value and
            // flags.
            Setpoints_uc_2.SetSetpoint2Special = true;
            Setpoints_uc_2.Digit_Track = _Parameter.Setpoint_2_TrackAuto.Value;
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

            // Lock
            Lock_chk_1.Checked = _Parameter.Lock_Setpoint_1.Value;
            Lock_chk_2.Checked = _Parameter.Lock_Setpoint_2.Value;
            Lock_chk_3.Checked = _Parameter.Lock_Setpoint_3.Value;
            Lock_chk_4.Checked = _Parameter.Lock_Setpoint_4.Value;
            Lock_chk_5.Checked = _Parameter.Lock_Input.Value;
            Lock_chk_6.Checked = _Parameter.Lock_Scaling.Value;
            Lock_chk_7.Checked = _Parameter.Lock_Filter.Value;
            Lock_chk_8.Checked = _Parameter.Lock_ANA_Output.Value;
            Lock_chk_9.Checked = _Parameter.Lock_RS_Output.Value;
            Lock_chk_10.Checked = _Parameter.Lock_LOG_Inputs.Value;
            Lock_chk_Tara.Checked = _Parameter.Lock_Tare_Lock.Value;
            Lock_chk_All.Checked = _Parameter.Lock_Total.Value;            

            // Closes the decimal-point switch opened with true above, now that every numeric box
            // holds its value.
            this.SetNewDecimalpoint(false);

            // Only reached after every control has been written; from here on, IsInit reports a
            // fully loaded dialog.
            this.IsInit = true;

            return true;
        }

        #endregion
    }
}
