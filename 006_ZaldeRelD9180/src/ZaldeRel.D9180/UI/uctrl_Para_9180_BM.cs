/*
 * Declares the controls of the 9180 parameter editor and wires them together when the control is
 * created. The constructor builds the designer components, applies the localised captions, drops
 * the test page unless the developer flag is set, prepares the linearisation grid and finally
 * attaches change handlers to every control. A parameter object reaches the dialog only through
 * the write-only Parameter property, which keeps it in _Parameter, copies its values into the
 * controls and clears the changed flag. The Online property accepts a value and ignores it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using static ZaldeRel.Bases.AppGlobal;
using ZaldeRel.D9180.Params;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.D9180;


namespace ZaldeRel.D9180.UI
{
    public partial class uctrl_Para_9180_BM : ParameterControl
    {
        #region Lokale Variable

        internal bool IsInit;
        /// <summary>
        /// Assigned only by the Parameter setter through an "as" cast. Any object that is not a
        /// QUAREBEXPara9180_BM, including null, leaves this field null.
        /// </summary>
        internal QUAREBEXPara9180_BM _Parameter;
        /// <summary>
        /// The three decimal-point fields all start at 3 and are only declared here. Every code
        /// path that reads them sees 3 until some other method assigns a value.
        /// </summary>
        internal int CurrentDecimalPoint = 3;
        internal int CurrentDecimalPointDisplayInput = 3;
        internal int CurrentDecimalPointVolumen = 3;
        #endregion

        #region Steuerelemente
        /// <summary>
        /// Designer-managed container for components created in InitializeComponent.
        /// </summary>
        private IContainer components;
        internal DeviceAllgemeinControl uctrlDeviceAllgemein1;
        internal RadioButton Logic_rb_PrintDate_No;
        internal RadioButton Logic_rb_PrintDate_Yes;
        /// <summary>
        /// The four function lists get identical item sets from UpdateLanguageUI, so an index
        /// chosen in one list means the same entry in the others.
        /// </summary>
        internal QUAREBEXCombobox Logic_lst_Function_4;
        internal QUAREBEXCombobox Logic_lst_Function_3;
        internal QUAREBEXCombobox Logic_lst_Function_2;
        internal QUAREBEXCombobox Logic_lst_Function_1;
        /// <summary>
        /// Top-level tab control. The constructor may remove tp_Test from its TabPages, while the
        /// tp_Test field itself stays assigned.
        /// </summary>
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
        internal GroupBox Lock_gb_Pwd;
        internal Label Lock_lbl_Pwd;
        internal TextBox Lock_txt_Pwd;
        internal Button Lock_btn_Check_Pwd;
        internal Label Lock_lbl_Pwd_Miss;
        internal GroupBox Analog_gb_Lo;
        internal NumUpDownEx Analog_nud_Lo;
        internal GroupBox Logic_gb_Print;
        internal GroupBox Logic_gb_Functions;
        internal Label Logic_lbl_Function_4;
        internal Label Logic_lbl_Function_3;
        internal Label Logic_lbl_Function_2;
        internal Label Logic_lbl_Function_1;
        internal GroupBox Lock_gb_Tara;
        internal CheckBox Lock_chk_Tara;
        internal GroupBox Lock_gb_Locks;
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
        /// One limit editor for each of the four setpoint sub-tabs. Their captions are not set by
        /// UpdateLanguageUI in this class.
        /// </summary>
        internal uctrl_Para_9180_BM_Grenzen Setpoints_uc_2;
        internal uctrl_Para_9180_BM_Grenzen Setpoints_uc_1;
        internal uctrl_Para_9180_BM_Grenzen Setpoints_uc_3;
        internal uctrl_Para_9180_BM_Grenzen Setpoints_uc_4;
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
        /// <summary>
        /// Linearisation-point grid with the columns Column1 and Column2. It is prepared by
        /// InitGridView_Display_Konfig_dgw_LinPoints in the constructor.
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

        #region Konstruktor
        /// <summary>
        /// The order of steps matters: controls must exist before captions are applied or the grid
        /// is set up, and handlers are attached last.
        /// </summary>
        public uctrl_Para_9180_BM()
        {
            // BeginInit is called before any control is created, so the whole build-up below runs
            // inside that init phase.
            this.BeginInit();

            InitializeComponent();
            // Needs the control fields assigned by InitializeComponent; it also fills the
            // drop-down lists with their localised entries.
            UpdateLanguageUI();

            // Outside the developer version the test page is taken out of the tab control. The
            // page object is not disposed here, and its field still refers to it.
            if (!AppProgSettings.IsEntwicklerVersion)
                this.tab_9180.TabPages.Remove(this.tp_Test);

            // Runs after InitializeComponent because it works on the grid created there.
            this.InitGridView_Display_Konfig_dgw_LinPoints();

            // Attaching handlers as the final step means the caption and grid changes made above
            // do not reach them. Only changes made after construction, such as those from
            // ValuesSetToDialog or the user, pass through the handlers.
            this.RecursivAddHaendlerToAllWantChangedKnowControls(this);
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Wraps the load in BeginInit/EndInit, copies the parameter into the controls with
        /// ValuesSetToDialog and only then resets IsDataChanged. The reset comes after the copy, so
        /// filling the controls does not leave the dialog marked as edited. With a parameter of
        /// another type, _Parameter is null when ValuesSetToDialog runs. The property has no getter
        /// here.
        /// </summary>
        public override ZaldeRel.Bases.Parameter.QUAREBEXParameterBase Parameter { set { this.BeginInit(); this._Parameter = value as QUAREBEXPara9180_BM; this.ValuesSetToDialog(); this.IsDataChanged = false; this.EndInit(); } }
        /// <summary>
        /// The value assigned to Online is discarded, and nothing in this class changes when it is
        /// set.
        /// </summary>
        public override bool Online { set { } }
        #endregion
    }
}
