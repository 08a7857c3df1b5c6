namespace ZaldeRel.Resources.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string PARA9163_Math_lbl_Koefficient_C5 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lbl_Koefficient_C5", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lbl_Operant_1 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lbl_Operant_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lbl_Operant_2 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lbl_Operant_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Koefficient_C2_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Koefficient_C2_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Koefficient_C2_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Koefficient_C2_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Koefficient_C2_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Koefficient_C2_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Koefficient_C4_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Koefficient_C4_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Koefficient_C4_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Koefficient_C4_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Koefficient_C4_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Koefficient_C4_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_MathOperant_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_MathOperant_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_MathOperant_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_MathOperant_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_MathOperant_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_MathOperant_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_MathOperant_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_MathOperant_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Operant_1_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Operant_1_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Operant_1_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Operant_1_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Operant_1_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Operant_1_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Operant_1_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Operant_1_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Operant_1_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Operant_1_ListItem_4", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Operant_1_ListItem_5 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Operant_1_ListItem_5", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Operant_2_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Operant_2_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Operant_2_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Operant_2_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Operant_2_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Operant_2_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Operant_2_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Operant_2_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Operant_2_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Operant_2_ListItem_4", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Operant_2_ListItem_5 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Operant_2_ListItem_5", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Typ_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Typ_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Typ_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Typ_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Typ_ListItem_1_FinB {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Typ_ListItem_1_FinB", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Typ_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Typ_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Typ_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Typ_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Typ_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Typ_ListItem_4", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Typ_ListItem_5 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Typ_ListItem_5", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Typ_ListItem_6 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Typ_ListItem_6", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Typ_ListItem_7 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Typ_ListItem_7", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lst_Typ_ListItem_8 {
            get {
                return ResourceManager.GetString("PARA9163_Math_lst_Typ_ListItem_8", resourceCulture);
            }
        }
        
        public static string PARA9163_Math_lvl_MathOperant {
            get {
                return ResourceManager.GetString("PARA9163_Math_lvl_MathOperant", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_chk_Inv {
            get {
                return ResourceManager.GetString("PARA9163_Out_chk_Inv", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lbl_signal {
            get {
                return ResourceManager.GetString("PARA9163_Out_lbl_signal", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_10 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_10", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_11 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_11", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_16 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_16", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_17 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_17", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_18 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_18", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_19 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_19", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_20 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_20", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_21 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_21", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_22 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_22", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_23 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_23", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_24 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_24", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_25 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_25", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_26 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_26", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_27 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_27", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_28 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_28", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_5 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_5", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_6 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_6", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_7 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_7", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_8 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_8", resourceCulture);
            }
        }
        
        public static string PARA9163_Out_lst_Signal_ListItem_9 {
            get {
                return ResourceManager.GetString("PARA9163_Out_lst_Signal_ListItem_9", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_chk_Inv {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_chk_Inv", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_chk_MaxMin_HiLow {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_chk_MaxMin_HiLow", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_chk_Min_ErrSbrEbr {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_chk_Min_ErrSbrEbr", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lbl_BezugOutW {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lbl_BezugOutW", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lbl_MaxScale {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lbl_MaxScale", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lbl_MinScale {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lbl_MinScale", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lbl_RueckOutW {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lbl_RueckOutW", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_12 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_12", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_13 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_13", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_14 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_14", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_15 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_15", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_16 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_16", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_17 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_17", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_18 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_18", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_19 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_19", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_20 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_20", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_21 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_21", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_4", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_BezugOutW_ListItem_5 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_BezugOutW_ListItem_5", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_RueckOutW_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_RueckOutW_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_RueckOutW_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_RueckOutW_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_RueckOutW_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_RueckOutW_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_RueckOutW_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_RueckOutW_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_RueckOutW_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_RueckOutW_ListItem_4", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_Analog_lst_RueckOutW_ListItem_5 {
            get {
                return ResourceManager.GetString("PARA9163_Output_Analog_lst_RueckOutW_ListItem_5", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_gb_Analog {
            get {
                return ResourceManager.GetString("PARA9163_Output_gb_Analog", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_tp {
            get {
                return ResourceManager.GetString("PARA9163_Output_tp", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_uc_1 {
            get {
                return ResourceManager.GetString("PARA9163_Output_uc_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_uc_2 {
            get {
                return ResourceManager.GetString("PARA9163_Output_uc_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_uc_3 {
            get {
                return ResourceManager.GetString("PARA9163_Output_uc_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Output_uc_4 {
            get {
                return ResourceManager.GetString("PARA9163_Output_uc_4", resourceCulture);
            }
        }
        
        public static string PARA9163_Test_tp {
            get {
                return ResourceManager.GetString("PARA9163_Test_tp", resourceCulture);
            }
        }
        
        public static string PARA9180_Analog_gb_Filter {
            get {
                return ResourceManager.GetString("PARA9180_Analog_gb_Filter", resourceCulture);
            }
        }
        
        public static string PARA9180_Analog_gb_Hi {
            get {
                return ResourceManager.GetString("PARA9180_Analog_gb_Hi", resourceCulture);
            }
        }
        
        public static string PARA9180_Analog_gb_Lo {
            get {
                return ResourceManager.GetString("PARA9180_Analog_gb_Lo", resourceCulture);
            }
        }
        
        public static string PARA9180_Analog_gb_Typ {
            get {
                return ResourceManager.GetString("PARA9180_Analog_gb_Typ", resourceCulture);
            }
        }
        
        public static string PARA9180_Analog_lst_Typ_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9180_Analog_lst_Typ_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9180_Analog_lst_Typ_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9180_Analog_lst_Typ_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9180_Analog_rb_Filter_Off {
            get {
                return ResourceManager.GetString("PARA9180_Analog_rb_Filter_Off", resourceCulture);
            }
        }
        
        public static string PARA9180_Analog_rb_Filter_On {
            get {
                return ResourceManager.GetString("PARA9180_Analog_rb_Filter_On", resourceCulture);
            }
        }
        
        public static string PARA9180_Analog_tp {
            get {
                return ResourceManager.GetString("PARA9180_Analog_tp", resourceCulture);
            }
        }
        
        public static string PARA9180_B8_Display_Konfig_lst_Filter_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9180_B8_Display_Konfig_lst_Filter_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9180_B8_Display_Konfig_lst_Filter_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9180_B8_Display_Konfig_lst_Filter_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9180_B8_Display_Konfig_lst_Filter_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9180_B8_Display_Konfig_lst_Filter_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9180_B8_Display_Konfig_lst_Filter_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9180_B8_Display_Konfig_lst_Filter_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9180_B8_Display_Konfig_lst_update_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9180_B8_Display_Konfig_lst_update_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9180_B8_Display_Konfig_lst_update_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9180_B8_Display_Konfig_lst_update_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9180_Com_gb_Baud_rate {
            get {
                return ResourceManager.GetString("PARA9180_Com_gb_Baud_rate", resourceCulture);
            }
        }
        
        public static string PARA9180_Com_gb_DataTransfer {
            get {
                return ResourceManager.GetString("PARA9180_Com_gb_DataTransfer", resourceCulture);
            }
        }
        
        public static string PARA9180_Com_gb_DeviceAdress {
            get {
                return ResourceManager.GetString("PARA9180_Com_gb_DeviceAdress", resourceCulture);
            }
        }
        
        public static string PARA9180_Com_gb_Protocol {
            get {
                return ResourceManager.GetString("PARA9180_Com_gb_Protocol", resourceCulture);
            }
        }
        
        public static string PARA9180_Com_gb_rs485_delay {
            get {
                return ResourceManager.GetString("PARA9180_Com_gb_rs485_delay", resourceCulture);
            }
        }
        
        public static string PARA9180_Com_rb_DataTransfer_Off {
            get {
                return ResourceManager.GetString("PARA9180_Com_rb_DataTransfer_Off", resourceCulture);
            }
        }
        
        public static string PARA9180_Com_rb_DataTransfer_On {
            get {
                return ResourceManager.GetString("PARA9180_Com_rb_DataTransfer_On", resourceCulture);
            }
        }
        
        public static string PARA9180_Com_tp {
            get {
                return ResourceManager.GetString("PARA9180_Com_tp", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Integrator_gb_EinAus {
            get {
                return ResourceManager.GetString("PARA9180_Display_Integrator_gb_EinAus", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Integrator_gb_Factor {
            get {
                return ResourceManager.GetString("PARA9180_Display_Integrator_gb_Factor", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Integrator_gb_FactorDecimalpoints {
            get {
                return ResourceManager.GetString("PARA9180_Display_Integrator_gb_FactorDecimalpoints", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Integrator_gb_LowCut {
            get {
                return ResourceManager.GetString("PARA9180_Display_Integrator_gb_LowCut", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Integrator_gb_Taktgeber {
            get {
                return ResourceManager.GetString("PARA9180_Display_Integrator_gb_Taktgeber", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Integrator_gb_TotalisatorDecimalpoints {
            get {
                return ResourceManager.GetString("PARA9180_Display_Integrator_gb_TotalisatorDecimalpoints", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Integrator_lst_TimeBase_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9180_Display_Integrator_lst_TimeBase_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Integrator_lst_TimeBase_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9180_Display_Integrator_lst_TimeBase_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Integrator_lst_TimeBase_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9180_Display_Integrator_lst_TimeBase_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Integrator_lst_TimeBase_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9180_Display_Integrator_lst_TimeBase_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Integrator_rb_Off {
            get {
                return ResourceManager.GetString("PARA9180_Display_Integrator_rb_Off", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Integrator_rb_On {
            get {
                return ResourceManager.GetString("PARA9180_Display_Integrator_rb_On", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_0 {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_0", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_1 {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_1", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_gb_Average {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_gb_Average", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_gb_Bright {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_gb_Bright", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_gb_DezimalPoints {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_gb_DezimalPoints", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_gb_Filter_E {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_gb_Filter_E", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_gb_Filter_P {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_gb_Filter_P", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_gb_LeftZeros {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_gb_LeftZeros", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_gb_LinPoints {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_gb_LinPoints", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_gb_Round {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_gb_Round", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_gb_update {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_gb_update", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_lst_update_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_lst_update_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_lst_update_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_lst_update_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_lst_update_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_lst_update_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_rb_Bright_High {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_rb_Bright_High", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_rb_Bright_Low {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_rb_Bright_Low", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_rb_LeftZeros_No {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_rb_LeftZeros_No", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_Konfig_rb_LeftZeros_Yes {
            get {
                return ResourceManager.GetString("PARA9180_Display_Konfig_rb_LeftZeros_Yes", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_tp {
            get {
                return ResourceManager.GetString("PARA9180_Display_tp", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_tp_Integrator {
            get {
                return ResourceManager.GetString("PARA9180_Display_tp_Integrator", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_tp_Konfig {
            get {
                return ResourceManager.GetString("PARA9180_Display_tp_Konfig", resourceCulture);
            }
        }
        
        public static string PARA9180_Display_tp_Volumen {
            get {
                return ResourceManager.GetString("PARA9180_Display_tp_Volumen", resourceCulture);
            }
        }
    }
}
