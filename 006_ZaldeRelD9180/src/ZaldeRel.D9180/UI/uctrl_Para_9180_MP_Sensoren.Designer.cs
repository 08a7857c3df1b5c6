namespace ZaldeRel.D9180.UI
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ZaldeRel.Bases.UI;
    using ZaldeRel.Bases.Parameter;

    public partial class uctrl_Para_9180_MP_Sensoren : ZaldeRel.Bases.UI.ParameterControl
    {
        //UserControl überschreibt Dispose, um Komponentenliste zu bereinigen.
        private System.ComponentModel.IContainer components = null;

        //BeiM Ändern von allen(!) anderen zwischen Me und InitializeComponent() 
        //verteilten Aktionen muss auch  UpdateLanguageUI, 
        //CheckUncompletedFields angepasst/kontroliert/neu! werden !

        //Hinweis: Für die Ausgabe in Berichte (über DOC-Wizard) müssen der Name 
        //jedes USER-Controls vergeben werden. Der Name wird dann ins Dokument übertragen.
        //Zum Vergeben des Namens: Im Eigenschaftsfenster ganz oben muss der Name festgelegt werden!     
        #region "Windows Form-Designer generierter Code "

        public uctrl_Para_9180_MP_Sensoren()
            : base()
        {
            base.BeginInit();
            //Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();

            //Initialisierungen nach dem Aufruf InitializeComponent().           
            UpdateLanguageUI();

            if (ZaldeRel.Bases.AppGlobal.AppProgSettings.IsEntwicklerVersion == false)
            {
                //Testregister ausblenden
                this.tab_9180.TabPages.Remove(this.tp_Test);
            }

            InitGridView_Display_Konfig_dgw_LinPoints();
            //Diese Funktion muss nach dem Aufruf von InitializeComponent() erstellt werden.
            RecursivAddHaendlerToAllWantChangedKnowControls(this);
        }

        public override QUAREBEXParameterBase Parameter
        {
            set
            {
                if (value == null)
                    throw new NullReferenceException("9180 MP Parameter");

                base.BeginInit();
                this._Parameter = value as Params.Para_9180_MP_Parameter;

                ValuesSetToDialog();

                //Diese Flag auf False, da die wn von hier aus gesetzt (obwohl von extern eingelesen werden
                IsDataChanged = false;

                base.EndInit();
            }
        }

        public override bool Online
        {
            set
            {
                return;
            }
        }

        internal bool IsInit  = false;
        internal Params.Para_9180_MP_Parameter _Parameter;

        //Die folgende Prozedur wird vom Windows Form-Designer benötigt.
        //Sie can mit dem Windows Form-Designer modifiziert werden.
        //Die Verwendung des Code-Editors is nicht gestattet.

        internal System.Windows.Forms.RadioButton Logic_rb_PrintDate_No;
        internal System.Windows.Forms.RadioButton Logic_rb_PrintDate_Yes;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Logic_lst_Function_4;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Logic_lst_Function_3;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Logic_lst_Function_2;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Logic_lst_Function_1;
        internal System.Windows.Forms.TabControl tab_9180;
        internal System.Windows.Forms.TabPage Display_tp;
        internal System.Windows.Forms.TabPage Setpoints_tp;
        internal System.Windows.Forms.TabPage Analog_tp;
        internal System.Windows.Forms.TabPage Lock_tp;

        internal System.Windows.Forms.TabPage Input_tp;
        internal System.Windows.Forms.GroupBox Input_gb_Typ;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_Process;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Load;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Process;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_PT100;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Pot;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Thermo;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_Process_Input;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Process_Input_Amper;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Process_Input_Volt;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_Process_Range;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Process_Range_10;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Process_Range_1;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_PT100;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_PT100_Resolution;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_PT100_Resolution_1;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_PT100_Resolution_01;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_PT100_Offset;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_PT100_Scale;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_PT100_Scale_F;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_PT100_Scale_C;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_Load;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_Load_Range;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Load_300;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Load_60;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Load_30;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Load_15;
        internal ZaldeRel.Bases.UI.NumUpDownEx Input_nud_Typ_PT100_Offset;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_Thermo;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_Thermo_Typ;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Thermo_Typ_R;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Thermo_Typ_T;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Thermo_Typ_K;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Thermo_Typ_J;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_Thermo_Resolution;
        internal System.Windows.Forms.RadioButton Input_rd_Typ_Thermo_Resolution_1;
        internal System.Windows.Forms.RadioButton Input_rd_Typ_Thermo_Resolution_01;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_Thermo_Offset;
        internal ZaldeRel.Bases.UI.NumUpDownEx Input_nud_Typ_Thermo_Offset;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_Thermo_Scale;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Thermo_Scale_F;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Thermo_Scale_C;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Thermo_Typ_E;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Thermo_Typ_S;

        internal System.Windows.Forms.GroupBox Analog_gb_Typ;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Analog_lst_Typ;
        internal System.Windows.Forms.GroupBox Analog_gb_Filter;
        internal System.Windows.Forms.GroupBox Analog_gb_Hi;
        internal System.Windows.Forms.RadioButton Analog_rb_Filter_Off;
        internal System.Windows.Forms.RadioButton Analog_rb_Filter_On;
        internal ZaldeRel.Bases.UI.NumUpDownEx Analog_nud_Hi;
        internal System.Windows.Forms.TabControl Setpoints_tab;
        internal System.Windows.Forms.TabPage SETPOINTS_tp_1;
        internal System.Windows.Forms.TabPage SETPOINTS_tp_2;
        internal System.Windows.Forms.TabPage SETPOINTS_tp_3;
        internal System.Windows.Forms.TabPage SETPOINTS_tp_4;
        internal System.Windows.Forms.GroupBox Lock_gb_Pwd;
        internal System.Windows.Forms.Label Lock_lbl_Pwd;
        internal System.Windows.Forms.TextBox Lock_txt_Pwd;
        internal System.Windows.Forms.Button Lock_btn_Check_Pwd;
        internal System.Windows.Forms.Label Lock_lbl_Pwd_Miss;
        internal System.Windows.Forms.GroupBox Analog_gb_Lo;
        internal ZaldeRel.Bases.UI.NumUpDownEx Analog_nud_Lo;
        internal System.Windows.Forms.GroupBox Logic_gb_Print;
        internal System.Windows.Forms.GroupBox Logic_gb_Functions;
        internal System.Windows.Forms.Label Logic_lbl_Function_4;
        internal System.Windows.Forms.Label Logic_lbl_Function_3;
        internal System.Windows.Forms.Label Logic_lbl_Function_2;
        internal System.Windows.Forms.Label Logic_lbl_Function_1;

        internal System.Windows.Forms.GroupBox Lock_gb_Tara;
        internal System.Windows.Forms.CheckBox Lock_chk_Tara;
        internal System.Windows.Forms.GroupBox Lock_gb_Locks;
        internal System.Windows.Forms.CheckBox Lock_chk_10;
        internal System.Windows.Forms.CheckBox Lock_chk_9;
        internal System.Windows.Forms.CheckBox Lock_chk_8;
        internal System.Windows.Forms.CheckBox Lock_chk_7;
        internal System.Windows.Forms.CheckBox Lock_chk_6;
        internal System.Windows.Forms.CheckBox Lock_chk_5;
        internal System.Windows.Forms.CheckBox Lock_chk_4;
        internal System.Windows.Forms.CheckBox Lock_chk_3;
        internal System.Windows.Forms.CheckBox Lock_chk_2;
        internal System.Windows.Forms.CheckBox Lock_chk_1;
        internal System.Windows.Forms.CheckBox Lock_chk_All;

        internal System.Windows.Forms.TabPage tp_Test;
        internal System.Windows.Forms.Label Test_lbl_1;
        internal System.Windows.Forms.Label Test_lbl_2;
        internal System.Windows.Forms.TextBox Test_txt_Test_Senden;
        internal System.Windows.Forms.TextBox Test_txt_Test_Empfang;
        internal uctrl_Para_9180_MP_Grenzen Setpoints_uc_2;
        internal uctrl_Para_9180_MP_Grenzen Setpoints_uc_1;
        internal uctrl_Para_9180_MP_Grenzen Setpoints_uc_3;
        internal uctrl_Para_9180_MP_Grenzen Setpoints_uc_4;
        internal System.Windows.Forms.TabControl Display_tab;

        internal System.Windows.Forms.TabPage Display_tp_Konfig;
        internal System.Windows.Forms.TabPage Display_tp_Volumen;
        internal System.Windows.Forms.TabPage Display_tp_Integrator;

        internal System.Windows.Forms.GroupBox Display_Volumen_gb_Meas_3;
        internal System.Windows.Forms.Label Display_Volumen_lbl_Diam_3;
        internal ZaldeRel.Bases.UI.NumUpDownEx Display_Volumen_nud_Diam_3;
        internal System.Windows.Forms.Label Display_Volumen_lbl_Len_3;
        internal ZaldeRel.Bases.UI.NumUpDownEx Display_Volumen_nud_Len_3;
        internal System.Windows.Forms.GroupBox Display_Volumen_gb_DecimalPoint;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Display_Volumen_lst_DezimalPoint;
        internal System.Windows.Forms.GroupBox Display_Volumen_gb_Meas_2;
        internal System.Windows.Forms.Label Display_Volumen_lbl_Diam_2;
        internal System.Windows.Forms.Label Display_Volumen_lbl_Len_2;
        internal ZaldeRel.Bases.UI.NumUpDownEx Display_Volumen_nud_Diam_2;
        internal ZaldeRel.Bases.UI.NumUpDownEx Display_Volumen_nud_Len_2;
        internal System.Windows.Forms.GroupBox Display_Volumen_gb_Meas_1;
        internal System.Windows.Forms.Label Display_Volumen_VOL_lbl_Diam_1;
        internal ZaldeRel.Bases.UI.NumUpDownEx Display_Volumen_nud_Diam_1;
        internal System.Windows.Forms.Label Display_Volumen_lbl_Len_1;
        internal ZaldeRel.Bases.UI.NumUpDownEx Display_Volumen_nud_Len_1;
        internal System.Windows.Forms.GroupBox Display_Volumen_gb_Shape;
        internal System.Windows.Forms.RadioButton Display_Volumen_rb_Shape_Tank;
        internal System.Windows.Forms.RadioButton Display_Volumen_rb_Shape_Ovoid;
        internal System.Windows.Forms.RadioButton Display_Volumen_rb_Shape_Cylinder;
        internal System.Windows.Forms.RadioButton Display_Volumen_rb_Shape_Sphera;
        internal System.Windows.Forms.RadioButton Display_Volumen_rb_Shape_NoForm;

        internal System.Windows.Forms.GroupBox Display_Integrator_gb_LowCut;
        internal ZaldeRel.Bases.UI.NumUpDownEx Display_Integrator_nud_LowCut;
        internal System.Windows.Forms.GroupBox Display_Integrator_gb_TotalisatorDecimalpoints;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Display_Integrator_lst_TotalisatorDecPoint;
        internal System.Windows.Forms.GroupBox Display_Integrator_gb_Factor;
        internal ZaldeRel.Bases.UI.NumUpDownEx Display_Integrator_nud_Factor;
        internal System.Windows.Forms.GroupBox Display_Integrator_gb_EinAus;
        internal System.Windows.Forms.RadioButton Display_Integrator_rb_On;
        internal System.Windows.Forms.RadioButton Display_Integrator_rb_Off;
        internal System.Windows.Forms.GroupBox Display_Integrator_gb_Taktgeber;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Display_Integrator_lst_TimeBase;
        internal System.Windows.Forms.GroupBox Display_Integrator_gb_FactorDecimalpoints;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Display_Integrator_lst_FactorDecPoint;

        internal System.Windows.Forms.GroupBox Display_Konfig_gb_LinPoints;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Display_Konfig_lst_LinPoints;
        internal System.Windows.Forms.GroupBox Display_Konfig_gb_DezimalPoints;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Display_Konfig_lst_DezimalPoints;
        internal System.Windows.Forms.GroupBox Display_Konfig_gb_Round;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Display_Konfig_lst_Round;
        internal System.Windows.Forms.GroupBox Display_Konfig_gb_Average;
        internal ZaldeRel.Bases.UI.NumUpDownEx Display_Konfig_nud_Average;
        internal System.Windows.Forms.GroupBox Display_Konfig_gb_Bright;
        internal System.Windows.Forms.RadioButton Display_Konfig_rb_Bright_Low;
        internal System.Windows.Forms.RadioButton Display_Konfig_rb_Bright_High;
        internal System.Windows.Forms.GroupBox Display_Konfig_gb_LeftZeros;
        internal System.Windows.Forms.RadioButton Display_Konfig_rb_LeftZeros_No;
        internal System.Windows.Forms.RadioButton Display_Konfig_rb_LeftZeros_Yes;
        internal System.Windows.Forms.GroupBox Display_Konfig_gb_Filter_E;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Display_Konfig_lst_Filter_E;
        internal System.Windows.Forms.GroupBox Display_Konfig_gb_Filter_P;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Display_Konfig_lst_filterp;
        internal System.Windows.Forms.GroupBox Display_Konfig_gb_update;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Display_Konfig_lst_update;
        internal System.Windows.Forms.GroupBox Display_Konfig_gb_GridView;
        internal System.Windows.Forms.DataGridView Display_Konfig_dgw_LinPoints;

        internal System.Windows.Forms.TabPage Logic_tp;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        internal System.Windows.Forms.GroupBox Input_gb_Typ_Process_Supply;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Process_Supply_24;
        internal System.Windows.Forms.RadioButton Input_rb_Typ_Process_Supply_10;
        internal System.Windows.Forms.CheckBox Lock_chk_11;
        private System.Windows.Forms.TabPage Com_tp;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Com_lst_Protocol;
        internal ZaldeRel.Bases.UI.NumUpDownEx Com_nud_Adress;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Com_lst_BaudRate;
        private System.Windows.Forms.GroupBox Com_gb_rs485_delay;
        private System.Windows.Forms.GroupBox Com_gb_DeviceAdress;
        private System.Windows.Forms.GroupBox Com_gb_Baud_rate;
        private System.Windows.Forms.GroupBox Com_gb_Protocol;
        internal System.Windows.Forms.RadioButton Com_rb_DataTransfer_Off;
        internal System.Windows.Forms.RadioButton Com_rb_DataTransfer_On;
        internal ZaldeRel.Bases.UI.QUAREBEXCombobox Com_lst_RS485Delay;
        private System.Windows.Forms.GroupBox Com_gb_DataTransfer;
        internal System.Windows.Forms.CheckBox Lock_chk_12;

        internal int CurrentDecimalPoint = 3;
        internal int CurrentDecimalPointDisplayInput = 3;
        internal int CurrentDecimalPointVolumen = 3;
        #endregion
    }
}
