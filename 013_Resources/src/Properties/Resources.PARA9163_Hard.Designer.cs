namespace ZaldeRel.Resources.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Resources {

        public static string PARA9163_Hard_Button_lst_Function_ListItem_41 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_41", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_42 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_42", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_43 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_43", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_44 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_44", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_48 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_48", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_55 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_55", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_56 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_56", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_57 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_57", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_58 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_58", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_60 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_60", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_61 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_61", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_7 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_7", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_8 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_8", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Button_lst_Function_ListItem_9 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_9", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Buttons_uc_1 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Buttons_uc_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Buttons_uc_2 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Buttons_uc_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Buttons_uc_3 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Buttons_uc_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_chk_Invertiert {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_chk_Invertiert", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_chk_Zwangsetzung {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_chk_Zwangsetzung", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_10 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_10", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_11 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_11", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_12 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_12", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_15 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_15", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_16 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_16", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_17 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_17", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_18 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_18", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_19 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_19", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_20 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_20", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_21 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_21", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_23 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_23", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_24 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_24", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_25 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_25", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_26 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_26", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_27 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_27", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_28 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_28", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_29 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_29", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_30 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_30", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_34 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_34", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_4", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_40 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_40", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_41 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_41", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_42 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_42", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_43 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_43", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_44 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_44", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_47 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_47", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_48 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_48", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_5 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_5", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_55 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_55", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_56 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_56", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_57 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_57", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_58 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_58", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_59 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_59", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_6 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_6", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_60 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_60", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_61 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_61", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_7 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_7", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_8 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_8", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_lst_Function_ListItem_9 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_lst_Function_ListItem_9", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_uc_1 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_uc_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Digi_In_uc_2 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Digi_In_uc_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_lbl_Speisung {
            get {
                return ResourceManager.GetString("PARA9163_Hard_lbl_Speisung", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_lbl_SpeisungInfo {
            get {
                return ResourceManager.GetString("PARA9163_Hard_lbl_SpeisungInfo", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_13 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_13", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_14 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_14", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_15 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_15", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_16 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_16", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_17 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_17", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_18 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_18", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_19 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_19", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_20 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_20", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_21 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_21", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_22 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_22", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_23 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_23", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_24 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_24", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_25 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_25", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_26 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_26", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_27 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_27", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_4", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_7 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_7", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_8 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_8", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_Function_ListItem_9 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_Function_ListItem_9", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_lbl_LedActiv {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_lbl_LedActiv", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_lbl_LedFunction {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_lbl_LedFunction", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_lst_AktivLED_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_lst_AktivLED_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_lst_AktivLED_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_lst_AktivLED_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Led_lst_AktivLED_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Led_lst_AktivLED_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_lst_Speisung_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_lst_Speisung_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_lst_Speisung_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_lst_Speisung_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_lst_Speisung_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_lst_Speisung_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Math_Funktion {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Math_Funktion", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Math_Koeffizient_C_1 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Math_Koeffizient_C_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Math_Koeffizient_C_2 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Math_Koeffizient_C_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Math_Koeffizient_C_3 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Math_Koeffizient_C_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Math_Koeffizient_C_4 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Math_Koeffizient_C_4", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Math_Koeffizient_C_5 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Math_Koeffizient_C_5", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Math_Operand_1 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Math_Operand_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Math_Operand_2 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Math_Operand_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Math_Operator {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Math_Operator", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Math_tp_A {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Math_tp_A", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_Math_tp_B {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Math_tp_B", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_chk_NoAuutoChange {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_chk_NoAuutoChange", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_chk_Prozess {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_chk_Prozess", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lbl_betrieb {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lbl_betrieb", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lbl_Einheit {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lbl_Einheit", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lbl_Filter {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lbl_Filter", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Betrieb_ListItem_ {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Betrieb_ListItem_", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Betrieb_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Betrieb_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Betrieb_ListItem_10 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Betrieb_ListItem_10", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Betrieb_ListItem_128 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Betrieb_ListItem_128", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Betrieb_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Betrieb_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Betrieb_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Betrieb_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Betrieb_ListItem_32 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Betrieb_ListItem_32", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Betrieb_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Betrieb_ListItem_4", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Betrieb_ListItem_64 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Betrieb_ListItem_64", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Betrieb_ListItem_8 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Betrieb_ListItem_8", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Betrieb_ListItem_9 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Betrieb_ListItem_9", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_0", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_1", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_10 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_10", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_11 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_11", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_12 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_12", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_13 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_13", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_14 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_14", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_15 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_15", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_16 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_16", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_17 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_17", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_18 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_18", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_19 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_19", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_4", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_5 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_5", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_6 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_6", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_7 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_7", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_8 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_8", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_PV_lst_Einheit_ListItem_9 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_PV_lst_Einheit_ListItem_9", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_tp {
            get {
                return ResourceManager.GetString("PARA9163_Hard_tp", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_tp_Buttons {
            get {
                return ResourceManager.GetString("PARA9163_Hard_tp_Buttons", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_tp_DigiIn {
            get {
                return ResourceManager.GetString("PARA9163_Hard_tp_DigiIn", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_tp_Leds {
            get {
                return ResourceManager.GetString("PARA9163_Hard_tp_Leds", resourceCulture);
            }
        }
        
        public static string PARA9163_Hard_tp_PV {
            get {
                return ResourceManager.GetString("PARA9163_Hard_tp_PV", resourceCulture);
            }
        }
    }
}
