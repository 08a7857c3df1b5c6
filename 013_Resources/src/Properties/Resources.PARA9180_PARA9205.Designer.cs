namespace ZaldeRel.Resources.Properties {
    public partial class Resources {

        public static string PARA9180_Setpoints_rb_Set_On {
            get {
                return ResourceManager.GetString("PARA9180_Setpoints_rb_Set_On", resourceCulture);
            }
        }

        public static string PARA9180_Setpoints_rb_Set_RsCom {
            get {
                return ResourceManager.GetString("PARA9180_Setpoints_rb_Set_RsCom", resourceCulture);
            }
        }

        public static string PARA9180_Setpoints_rb_Set_Track {
            get {
                return ResourceManager.GetString("PARA9180_Setpoints_rb_Set_Track", resourceCulture);
            }
        }

        public static string PARA9180_Setpoints_rb_Track_Auto {
            get {
                return ResourceManager.GetString("PARA9180_Setpoints_rb_Track_Auto", resourceCulture);
            }
        }

        public static string PARA9180_Setpoints_rb_Track_Set {
            get {
                return ResourceManager.GetString("PARA9180_Setpoints_rb_Track_Set", resourceCulture);
            }
        }

        public static string PARA9180_Setpoints_tp {
            get {
                return ResourceManager.GetString("PARA9180_Setpoints_tp", resourceCulture);
            }
        }

        public static string PARA9180_SETPOINTS_tp_1 {
            get {
                return ResourceManager.GetString("PARA9180_SETPOINTS_tp_1", resourceCulture);
            }
        }

        public static string PARA9180_SETPOINTS_tp_2 {
            get {
                return ResourceManager.GetString("PARA9180_SETPOINTS_tp_2", resourceCulture);
            }
        }

        public static string PARA9180_SETPOINTS_tp_3 {
            get {
                return ResourceManager.GetString("PARA9180_SETPOINTS_tp_3", resourceCulture);
            }
        }

        public static string PARA9180_SETPOINTS_tp_4 {
            get {
                return ResourceManager.GetString("PARA9180_SETPOINTS_tp_4", resourceCulture);
            }
        }

        public static string PARA9180_Test_lbl_1 {
            get {
                return ResourceManager.GetString("PARA9180_Test_lbl_1", resourceCulture);
            }
        }

        public static string PARA9180_Test_lbl_2 {
            get {
                return ResourceManager.GetString("PARA9180_Test_lbl_2", resourceCulture);
            }
        }

        public static string PARA9180_tp_Test {
            get {
                return ResourceManager.GetString("PARA9180_tp_Test", resourceCulture);
            }
        }

        public static string PARA9181_Analog_gb_Filter {
            get {
                return ResourceManager.GetString("PARA9181_Analog_gb_Filter", resourceCulture);
            }
        }

        public static string PARA9181_Analog_gb_Hi {
            get {
                return ResourceManager.GetString("PARA9181_Analog_gb_Hi", resourceCulture);
            }
        }

        public static string PARA9181_Analog_gb_Lo {
            get {
                return ResourceManager.GetString("PARA9181_Analog_gb_Lo", resourceCulture);
            }
        }

        public static string PARA9181_Analog_gb_Typ {
            get {
                return ResourceManager.GetString("PARA9181_Analog_gb_Typ", resourceCulture);
            }
        }

        public static string PARA9181_Analog_lst_Typ_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9181_Analog_lst_Typ_ListItem_0", resourceCulture);
            }
        }

        public static string PARA9181_Analog_lst_Typ_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9181_Analog_lst_Typ_ListItem_1", resourceCulture);
            }
        }

        public static string PARA9181_Analog_rb_Filter_Off {
            get {
                return ResourceManager.GetString("PARA9181_Analog_rb_Filter_Off", resourceCulture);
            }
        }

        public static string PARA9181_Analog_rb_Filter_On {
            get {
                return ResourceManager.GetString("PARA9181_Analog_rb_Filter_On", resourceCulture);
            }
        }

        public static string PARA9181_Analog_tp {
            get {
                return ResourceManager.GetString("PARA9181_Analog_tp", resourceCulture);
            }
        }

        public static string PARA9181_Display_dgw_LinPoints_ColumnText_0 {
            get {
                return ResourceManager.GetString("PARA9181_Display_dgw_LinPoints_ColumnText_0", resourceCulture);
            }
        }

        public static string PARA9181_Display_dgw_LinPoints_ColumnText_1 {
            get {
                return ResourceManager.GetString("PARA9181_Display_dgw_LinPoints_ColumnText_1", resourceCulture);
            }
        }

        public static string PARA9181_Display_gb_DezimalPoints {
            get {
                return ResourceManager.GetString("PARA9181_Display_gb_DezimalPoints", resourceCulture);
            }
        }

        public static string PARA9181_Display_gb_Filter_E {
            get {
                return ResourceManager.GetString("PARA9181_Display_gb_Filter_E", resourceCulture);
            }
        }

        public static string PARA9181_Display_gb_Filter_P {
            get {
                return ResourceManager.GetString("PARA9181_Display_gb_Filter_P", resourceCulture);
            }
        }

        public static string PARA9181_Display_gb_LinPoints {
            get {
                return ResourceManager.GetString("PARA9181_Display_gb_LinPoints", resourceCulture);
            }
        }

        public static string PARA9181_Display_gb_Round {
            get {
                return ResourceManager.GetString("PARA9181_Display_gb_Round", resourceCulture);
            }
        }

        public static string PARA9181_Display_rb_Round_01 {
            get {
                return ResourceManager.GetString("PARA9181_Display_rb_Round_01", resourceCulture);
            }
        }

        public static string PARA9181_Display_rb_Round_02 {
            get {
                return ResourceManager.GetString("PARA9181_Display_rb_Round_02", resourceCulture);
            }
        }

        public static string PARA9181_Display_rb_Round_05 {
            get {
                return ResourceManager.GetString("PARA9181_Display_rb_Round_05", resourceCulture);
            }
        }

        public static string PARA9181_Display_rb_Round_10 {
            get {
                return ResourceManager.GetString("PARA9181_Display_rb_Round_10", resourceCulture);
            }
        }

        public static string PARA9181_Display_tp {
            get {
                return ResourceManager.GetString("PARA9181_Display_tp", resourceCulture);
            }
        }

        public static string PARA9181_Input_gb_Typ {
            get {
                return ResourceManager.GetString("PARA9181_Input_gb_Typ", resourceCulture);
            }
        }

        public static string PARA9181_Input_gb_Typ_Dms {
            get {
                return ResourceManager.GetString("PARA9181_Input_gb_Typ_Dms", resourceCulture);
            }
        }

        public static string PARA9181_Input_gb_Typ_Dms_Range {
            get {
                return ResourceManager.GetString("PARA9181_Input_gb_Typ_Dms_Range", resourceCulture);
            }
        }

        public static string PARA9181_Input_gb_Typ_Process {
            get {
                return ResourceManager.GetString("PARA9181_Input_gb_Typ_Process", resourceCulture);
            }
        }

        public static string PARA9181_Input_gb_Typ_Process_Input {
            get {
                return ResourceManager.GetString("PARA9181_Input_gb_Typ_Process_Input", resourceCulture);
            }
        }

        public static string PARA9181_Input_gb_Typ_Process_Range {
            get {
                return ResourceManager.GetString("PARA9181_Input_gb_Typ_Process_Range", resourceCulture);
            }
        }

        public static string PARA9181_Input_rb_Typ_Dms {
            get {
                return ResourceManager.GetString("PARA9181_Input_rb_Typ_Dms", resourceCulture);
            }
        }

        public static string PARA9181_Input_rb_Typ_Pot {
            get {
                return ResourceManager.GetString("PARA9181_Input_rb_Typ_Pot", resourceCulture);
            }
        }

        public static string PARA9181_Input_rb_Typ_Process {
            get {
                return ResourceManager.GetString("PARA9181_Input_rb_Typ_Process", resourceCulture);
            }
        }

        public static string PARA9181_Input_rb_Typ_Process_Amper {
            get {
                return ResourceManager.GetString("PARA9181_Input_rb_Typ_Process_Amper", resourceCulture);
            }
        }

        public static string PARA9181_Input_rb_Typ_Process_Range_1_V {
            get {
                return ResourceManager.GetString("PARA9181_Input_rb_Typ_Process_Range_1_V", resourceCulture);
            }
        }

        public static string PARA9181_Input_rb_Typ_Process_Range_10_V {
            get {
                return ResourceManager.GetString("PARA9181_Input_rb_Typ_Process_Range_10_V", resourceCulture);
            }
        }

        public static string PARA9181_Input_rb_Typ_Process_Range_5_V {
            get {
                return ResourceManager.GetString("PARA9181_Input_rb_Typ_Process_Range_5_V", resourceCulture);
            }
        }

        public static string PARA9181_Input_rb_Typ_Process_Volt {
            get {
                return ResourceManager.GetString("PARA9181_Input_rb_Typ_Process_Volt", resourceCulture);
            }
        }

        public static string PARA9181_Input_rd_Typ_Dms_Range_120 {
            get {
                return ResourceManager.GetString("PARA9181_Input_rd_Typ_Dms_Range_120", resourceCulture);
            }
        }

        public static string PARA9181_Input_rd_Typ_Dms_Range_30 {
            get {
                return ResourceManager.GetString("PARA9181_Input_rd_Typ_Dms_Range_30", resourceCulture);
            }
        }

        public static string PARA9181_Input_rd_Typ_Dms_Range_300 {
            get {
                return ResourceManager.GetString("PARA9181_Input_rd_Typ_Dms_Range_300", resourceCulture);
            }
        }

        public static string PARA9181_Input_rd_Typ_Dms_Range_500 {
            get {
                return ResourceManager.GetString("PARA9181_Input_rd_Typ_Dms_Range_500", resourceCulture);
            }
        }

        public static string PARA9181_Input_rd_Typ_Dms_Range_60 {
            get {
                return ResourceManager.GetString("PARA9181_Input_rd_Typ_Dms_Range_60", resourceCulture);
            }
        }

        public static string PARA9181_Input_tp {
            get {
                return ResourceManager.GetString("PARA9181_Input_tp", resourceCulture);
            }
        }

        public static string PARA9181_label1 {
            get {
                return ResourceManager.GetString("PARA9181_label1", resourceCulture);
            }
        }

        public static string PARA9181_label2 {
            get {
                return ResourceManager.GetString("PARA9181_label2", resourceCulture);
            }
        }

        public static string PARA9181_Lock_btn_Check_Pwd {
            get {
                return ResourceManager.GetString("PARA9181_Lock_btn_Check_Pwd", resourceCulture);
            }
        }

        public static string PARA9181_Lock_chk_1 {
            get {
                return ResourceManager.GetString("PARA9181_Lock_chk_1", resourceCulture);
            }
        }

        public static string PARA9181_Lock_chk_10 {
            get {
                return ResourceManager.GetString("PARA9181_Lock_chk_10", resourceCulture);
            }
        }

        public static string PARA9181_Lock_chk_2 {
            get {
                return ResourceManager.GetString("PARA9181_Lock_chk_2", resourceCulture);
            }
        }

        public static string PARA9181_Lock_chk_3 {
            get {
                return ResourceManager.GetString("PARA9181_Lock_chk_3", resourceCulture);
            }
        }

        public static string PARA9181_Lock_chk_4 {
            get {
                return ResourceManager.GetString("PARA9181_Lock_chk_4", resourceCulture);
            }
        }

        public static string PARA9181_Lock_chk_5 {
            get {
                return ResourceManager.GetString("PARA9181_Lock_chk_5", resourceCulture);
            }
        }

        public static string PARA9181_Lock_chk_6 {
            get {
                return ResourceManager.GetString("PARA9181_Lock_chk_6", resourceCulture);
            }
        }

        public static string PARA9181_Lock_chk_7 {
            get {
                return ResourceManager.GetString("PARA9181_Lock_chk_7", resourceCulture);
            }
        }

        public static string PARA9181_Lock_chk_8 {
            get {
                return ResourceManager.GetString("PARA9181_Lock_chk_8", resourceCulture);
            }
        }

        public static string PARA9181_Lock_chk_9 {
            get {
                return ResourceManager.GetString("PARA9181_Lock_chk_9", resourceCulture);
            }
        }

        public static string PARA9181_Lock_chk_All {
            get {
                return ResourceManager.GetString("PARA9181_Lock_chk_All", resourceCulture);
            }
        }

        public static string PARA9181_Lock_chk_Tara {
            get {
                return ResourceManager.GetString("PARA9181_Lock_chk_Tara", resourceCulture);
            }
        }

        public static string PARA9181_Lock_gb_Pwd {
            get {
                return ResourceManager.GetString("PARA9181_Lock_gb_Pwd", resourceCulture);
            }
        }

        public static string PARA9181_Lock_lbl_Pwd {
            get {
                return ResourceManager.GetString("PARA9181_Lock_lbl_Pwd", resourceCulture);
            }
        }

        public static string PARA9181_Lock_lbl_Pwd_Miss {
            get {
                return ResourceManager.GetString("PARA9181_Lock_lbl_Pwd_Miss", resourceCulture);
            }
        }

        public static string PARA9181_Lock_tp {
            get {
                return ResourceManager.GetString("PARA9181_Lock_tp", resourceCulture);
            }
        }

        public static string PARA9181_Logic_gb_Functions {
            get {
                return ResourceManager.GetString("PARA9181_Logic_gb_Functions", resourceCulture);
            }
        }

        public static string PARA9181_Logic_gb_Print {
            get {
                return ResourceManager.GetString("PARA9181_Logic_gb_Print", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lbl_Function_1 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lbl_Function_1", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lbl_Function_2 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lbl_Function_2", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lbl_Function_3 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lbl_Function_3", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lbl_Function_4 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lbl_Function_4", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_0", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_1", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_10 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_10", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_11 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_11", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_12 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_12", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_13 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_13", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_14 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_14", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_15 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_15", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_16 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_16", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_17 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_17", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_18 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_18", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_19 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_19", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_2", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_20 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_20", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_21 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_21", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_22 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_22", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_23 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_23", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_24 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_24", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_25 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_25", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_26 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_26", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_27 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_27", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_28 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_28", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_29 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_29", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_3", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_30 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_30", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_31 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_31", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_32 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_32", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_33 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_33", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_34 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_34", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_4", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_5 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_5", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_6 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_6", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_7 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_7", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_8 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_8", resourceCulture);
            }
        }

        public static string PARA9181_Logic_lst_Function_1_ListItem_9 {
            get {
                return ResourceManager.GetString("PARA9181_Logic_lst_Function_1_ListItem_9", resourceCulture);
            }
        }

        public static string PARA9181_Logic_rb_PrintDate_No {
            get {
                return ResourceManager.GetString("PARA9181_Logic_rb_PrintDate_No", resourceCulture);
            }
        }

        public static string PARA9181_Logic_rb_PrintDate_Yes {
            get {
                return ResourceManager.GetString("PARA9181_Logic_rb_PrintDate_Yes", resourceCulture);
            }
        }

        public static string PARA9181_Logic_tp {
            get {
                return ResourceManager.GetString("PARA9181_Logic_tp", resourceCulture);
            }
        }

        public static string PARA9181_Over_gb_Max {
            get {
                return ResourceManager.GetString("PARA9181_Over_gb_Max", resourceCulture);
            }
        }

        public static string PARA9181_Over_gb_Min {
            get {
                return ResourceManager.GetString("PARA9181_Over_gb_Min", resourceCulture);
            }
        }

        public static string PARA9181_Over_gb_Show {
            get {
                return ResourceManager.GetString("PARA9181_Over_gb_Show", resourceCulture);
            }
        }

        public static string PARA9181_Over_rb_Show_Off {
            get {
                return ResourceManager.GetString("PARA9181_Over_rb_Show_Off", resourceCulture);
            }
        }

        public static string PARA9181_Over_rb_Show_On {
            get {
                return ResourceManager.GetString("PARA9181_Over_rb_Show_On", resourceCulture);
            }
        }

        public static string PARA9181_Over_tp {
            get {
                return ResourceManager.GetString("PARA9181_Over_tp", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_gb_Activ {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_gb_Activ", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_gb_DelHys {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_gb_DelHys", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_gb_Logic {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_gb_Logic", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_gb_Show {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_gb_Show", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_gb_Standby {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_gb_Standby", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_gb_Value {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_gb_Value", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Activ_Off {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Activ_Off", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Activ_On {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Activ_On", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Activ_OnLatch {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Activ_OnLatch", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Activ_Over {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Activ_Over", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Activ_OverLatch {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Activ_OverLatch", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Activ_RSCom {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Activ_RSCom", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_DelHys_Delay {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_DelHys_Delay", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_DelHys_Hyst_1 {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_DelHys_Hyst_1", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_DelHys_Hyst_2 {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_DelHys_Hyst_2", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Logic_Hight {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Logic_Hight", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Logic_Low {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Logic_Low", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Show_Brutto {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Show_Brutto", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Show_Fast {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Show_Fast", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Show_Max {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Show_Max", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Show_Max_Min {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Show_Max_Min", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Show_Min {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Show_Min", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Show_Netto {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Show_Netto", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Standby_Off {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Standby_Off", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_rb_Standby_On {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_rb_Standby_On", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_tp {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_tp", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_tp_1 {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_tp_1", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_tp_2 {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_tp_2", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_tp_3 {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_tp_3", resourceCulture);
            }
        }

        public static string PARA9181_Setpoints_tp_4 {
            get {
                return ResourceManager.GetString("PARA9181_Setpoints_tp_4", resourceCulture);
            }
        }

        public static string PARA9181_tp_test {
            get {
                return ResourceManager.GetString("PARA9181_tp_test", resourceCulture);
            }
        }

        public static string PARA9205_btn_ChangePwd {
            get {
                return ResourceManager.GetString("PARA9205_btn_ChangePwd", resourceCulture);
            }
        }

        public static string PARA9205_btn_TeachMax {
            get {
                return ResourceManager.GetString("PARA9205_btn_TeachMax", resourceCulture);
            }
        }

        public static string PARA9205_btn_TeachMin {
            get {
                return ResourceManager.GetString("PARA9205_btn_TeachMin", resourceCulture);
            }
        }

        public static string PARA9205_gb_Calibrate {
            get {
                return ResourceManager.GetString("PARA9205_gb_Calibrate", resourceCulture);
            }
        }

        public static string PARA9205_gb_Config {
            get {
                return ResourceManager.GetString("PARA9205_gb_Config", resourceCulture);
            }
        }

        public static string PARA9205_lbl_Average {
            get {
                return ResourceManager.GetString("PARA9205_lbl_Average", resourceCulture);
            }
        }

        public static string PARA9205_lbl_CalibrateMax {
            get {
                return ResourceManager.GetString("PARA9205_lbl_CalibrateMax", resourceCulture);
            }
        }

        public static string PARA9205_lbl_CalibrateMin {
            get {
                return ResourceManager.GetString("PARA9205_lbl_CalibrateMin", resourceCulture);
            }
        }

        public static string PARA9205_lbl_Floatpoint {
            get {
                return ResourceManager.GetString("PARA9205_lbl_Floatpoint", resourceCulture);
            }
        }

        public static string PARA9205_lbl_SetpointsMax {
            get {
                return ResourceManager.GetString("PARA9205_lbl_SetpointsMax", resourceCulture);
            }
        }

        public static string PARA9205_lbl_SetpointsMin {
            get {
                return ResourceManager.GetString("PARA9205_lbl_SetpointsMin", resourceCulture);
            }
        }

        public static string PARA9205_lbl_Unit {
            get {
                return ResourceManager.GetString("PARA9205_lbl_Unit", resourceCulture);
            }
        }

        public static string PARA9205_lbl_ValueMax {
            get {
                return ResourceManager.GetString("PARA9205_lbl_ValueMax", resourceCulture);
            }
        }

        public static string PARA9205_lbl_ValueMin {
            get {
                return ResourceManager.GetString("PARA9205_lbl_ValueMin", resourceCulture);
            }
        }

        public static string PARA9205_lst_Unit_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_0", resourceCulture);
            }
        }

        public static string PARA9205_lst_Unit_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_1", resourceCulture);
            }
        }

        public static string PARA9205_lst_Unit_ListItem_10 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_10", resourceCulture);
            }
        }
    }
}
