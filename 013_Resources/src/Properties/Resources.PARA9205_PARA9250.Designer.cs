namespace ZaldeRel.Resources.Properties {
    public partial class Resources {
        
        public static string PARA9205_lst_Unit_ListItem_11 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_11", resourceCulture);
            }
        }
        
        public static string PARA9205_lst_Unit_ListItem_12 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_12", resourceCulture);
            }
        }
        
        public static string PARA9205_lst_Unit_ListItem_13 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_13", resourceCulture);
            }
        }
        
        public static string PARA9205_lst_Unit_ListItem_14 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_14", resourceCulture);
            }
        }
        
        public static string PARA9205_lst_Unit_ListItem_15 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_15", resourceCulture);
            }
        }
        
        public static string PARA9205_lst_Unit_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_2", resourceCulture);
            }
        }
        
        public static string PARA9205_lst_Unit_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_3", resourceCulture);
            }
        }
        
        public static string PARA9205_lst_Unit_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_4", resourceCulture);
            }
        }
        
        public static string PARA9205_lst_Unit_ListItem_5 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_5", resourceCulture);
            }
        }
        
        public static string PARA9205_lst_Unit_ListItem_6 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_6", resourceCulture);
            }
        }
        
        public static string PARA9205_lst_Unit_ListItem_7 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_7", resourceCulture);
            }
        }
        
        public static string PARA9205_lst_Unit_ListItem_8 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_8", resourceCulture);
            }
        }
        
        public static string PARA9205_lst_Unit_ListItem_9 {
            get {
                return ResourceManager.GetString("PARA9205_lst_Unit_ListItem_9", resourceCulture);
            }
        }
        
        public static string PARA9205_Para_tp {
            get {
                return ResourceManager.GetString("PARA9205_Para_tp", resourceCulture);
            }
        }
        
        public static string PARA9205_SendPwdDialogMiss {
            get {
                return ResourceManager.GetString("PARA9205_SendPwdDialogMiss", resourceCulture);
            }
        }
        
        public static string PARA9205_SendPwdDialogText1 {
            get {
                return ResourceManager.GetString("PARA9205_SendPwdDialogText1", resourceCulture);
            }
        }
        
        public static string PARA9205_SendPwdDialogText2 {
            get {
                return ResourceManager.GetString("PARA9205_SendPwdDialogText2", resourceCulture);
            }
        }
        
        public static string PARA9205_SendPwdDialogTile {
            get {
                return ResourceManager.GetString("PARA9205_SendPwdDialogTile", resourceCulture);
            }
        }
        
        public static string PARA9205_Setpoints_gb {
            get {
                return ResourceManager.GetString("PARA9205_Setpoints_gb", resourceCulture);
            }
        }
        
        public static string PARA9205_Setpoints_tp {
            get {
                return ResourceManager.GetString("PARA9205_Setpoints_tp", resourceCulture);
            }
        }
        
        public static string PARA9206_btn_Kalibrieren {
            get {
                return ResourceManager.GetString("PARA9206_btn_Kalibrieren", resourceCulture);
            }
        }
        
        public static string PARA9206_btn_TeachMax {
            get {
                return ResourceManager.GetString("PARA9206_btn_TeachMax", resourceCulture);
            }
        }
        
        public static string PARA9206_btn_TeachMin {
            get {
                return ResourceManager.GetString("PARA9206_btn_TeachMin", resourceCulture);
            }
        }
        
        public static string PARA9206_chkFreigabe {
            get {
                return ResourceManager.GetString("PARA9206_chkFreigabe", resourceCulture);
            }
        }
        
        public static string PARA9206_gb_Basis {
            get {
                return ResourceManager.GetString("PARA9206_gb_Basis", resourceCulture);
            }
        }
        
        public static string PARA9206_gb_Kalibrieren {
            get {
                return ResourceManager.GetString("PARA9206_gb_Kalibrieren", resourceCulture);
            }
        }
        
        public static string PARA9206_gb_Limits {
            get {
                return ResourceManager.GetString("PARA9206_gb_Limits", resourceCulture);
            }
        }
        
        public static string PARA9206_gb_Optionen {
            get {
                return ResourceManager.GetString("PARA9206_gb_Optionen", resourceCulture);
            }
        }
        
        public static string PARA9206_gb_PT100 {
            get {
                return ResourceManager.GetString("PARA9206_gb_PT100", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_CalculatedUserCalibration {
            get {
                return ResourceManager.GetString("PARA9206_lbl_CalculatedUserCalibration", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_CoefficientA {
            get {
                return ResourceManager.GetString("PARA9206_lbl_CoefficientA", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_CoefficientB {
            get {
                return ResourceManager.GetString("PARA9206_lbl_CoefficientB", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_CoefficientC {
            get {
                return ResourceManager.GetString("PARA9206_lbl_CoefficientC", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_DataRateInfo {
            get {
                return ResourceManager.GetString("PARA9206_lbl_DataRateInfo", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_Decimals {
            get {
                return ResourceManager.GetString("PARA9206_lbl_Decimals", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_Excitation {
            get {
                return ResourceManager.GetString("PARA9206_lbl_Excitation", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_Limit {
            get {
                return ResourceManager.GetString("PARA9206_lbl_Limit", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_Limit_1 {
            get {
                return ResourceManager.GetString("PARA9206_lbl_Limit_1", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_Limit_2 {
            get {
                return ResourceManager.GetString("PARA9206_lbl_Limit_2", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_Limit_3 {
            get {
                return ResourceManager.GetString("PARA9206_lbl_Limit_3", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_Limit_4 {
            get {
                return ResourceManager.GetString("PARA9206_lbl_Limit_4", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_MeanValue {
            get {
                return ResourceManager.GetString("PARA9206_lbl_MeanValue", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_MeasurementDatarate {
            get {
                return ResourceManager.GetString("PARA9206_lbl_MeasurementDatarate", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_MeasurementMode {
            get {
                return ResourceManager.GetString("PARA9206_lbl_MeasurementMode", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_Mode {
            get {
                return ResourceManager.GetString("PARA9206_lbl_Mode", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_R0 {
            get {
                return ResourceManager.GetString("PARA9206_lbl_R0", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_ReferenceValueForBigLoad {
            get {
                return ResourceManager.GetString("PARA9206_lbl_ReferenceValueForBigLoad", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_ReferenceValueForSmallLoad {
            get {
                return ResourceManager.GetString("PARA9206_lbl_ReferenceValueForSmallLoad", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_TeachInValueForBigLoad {
            get {
                return ResourceManager.GetString("PARA9206_lbl_TeachInValueForBigLoad", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_TeachInValueForSmallLoad {
            get {
                return ResourceManager.GetString("PARA9206_lbl_TeachInValueForSmallLoad", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_TypeLimit {
            get {
                return ResourceManager.GetString("PARA9206_lbl_TypeLimit", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_TypeLimit_1 {
            get {
                return ResourceManager.GetString("PARA9206_lbl_TypeLimit_1", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_TypeLimit_2 {
            get {
                return ResourceManager.GetString("PARA9206_lbl_TypeLimit_2", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_TypeLimit_3 {
            get {
                return ResourceManager.GetString("PARA9206_lbl_TypeLimit_3", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_TypeLimit_4 {
            get {
                return ResourceManager.GetString("PARA9206_lbl_TypeLimit_4", resourceCulture);
            }
        }
        
        public static string PARA9206_lbl_Unit {
            get {
                return ResourceManager.GetString("PARA9206_lbl_Unit", resourceCulture);
            }
        }
        
        public static string PARA9206_Maximum {
            get {
                return ResourceManager.GetString("PARA9206_Maximum", resourceCulture);
            }
        }
        
        public static string PARA9206_Para_tp {
            get {
                return ResourceManager.GetString("PARA9206_Para_tp", resourceCulture);
            }
        }
        
        public static string PARA9206_SetPoints_tp {
            get {
                return ResourceManager.GetString("PARA9206_SetPoints_tp", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_200KOHM_AC {
            get {
                return ResourceManager.GetString("PARA9206_Special_200KOHM_AC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_200MOHM_AC {
            get {
                return ResourceManager.GetString("PARA9206_Special_200MOHM_AC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_200OHM_AC {
            get {
                return ResourceManager.GetString("PARA9206_Special_200OHM_AC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_20KOHM_AC {
            get {
                return ResourceManager.GetString("PARA9206_Special_20KOHM_AC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_20UOHM_AC {
            get {
                return ResourceManager.GetString("PARA9206_Special_20UOHM_AC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_2KOHM_AC {
            get {
                return ResourceManager.GetString("PARA9206_Special_2KOHM_AC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_2OHM_AC {
            get {
                return ResourceManager.GetString("PARA9206_Special_2OHM_AC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_DMS_15_mV_AC {
            get {
                return ResourceManager.GetString("PARA9206_Special_DMS_15_mV_AC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_DMS_15_mV_DC {
            get {
                return ResourceManager.GetString("PARA9206_Special_DMS_15_mV_DC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_DMS_250_mV_DC {
            get {
                return ResourceManager.GetString("PARA9206_Special_DMS_250_mV_DC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_DMS_30_mV_AC {
            get {
                return ResourceManager.GetString("PARA9206_Special_DMS_30_mV_AC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_DMS_30_mV_DC {
            get {
                return ResourceManager.GetString("PARA9206_Special_DMS_30_mV_DC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_Poti_20_V {
            get {
                return ResourceManager.GetString("PARA9206_Special_Poti_20_V", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_PT100_300_AC {
            get {
                return ResourceManager.GetString("PARA9206_Special_PT100_300_AC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_PT100_600_AC {
            get {
                return ResourceManager.GetString("PARA9206_Special_PT100_600_AC", resourceCulture);
            }
        }
        
        public static string PARA9206_Special_U_20_V {
            get {
                return ResourceManager.GetString("PARA9206_Special_U_20_V", resourceCulture);
            }
        }
        
        public static string PARA9206_UserCalibrationError {
            get {
                return ResourceManager.GetString("PARA9206_UserCalibrationError", resourceCulture);
            }
        }
        
        public static string PARA9206_UserCalibrationExecuted {
            get {
                return ResourceManager.GetString("PARA9206_UserCalibrationExecuted", resourceCulture);
            }
        }
        
        public static string PARA9206_UserCalibrationTitle {
            get {
                return ResourceManager.GetString("PARA9206_UserCalibrationTitle", resourceCulture);
            }
        }
        
        public static string PARA9250_Active {
            get {
                return ResourceManager.GetString("PARA9250_Active", resourceCulture);
            }
        }
        
        public static string PARA9250_Amod0 {
            get {
                return ResourceManager.GetString("PARA9250_Amod0", resourceCulture);
            }
        }
        
        public static string PARA9250_Amod1 {
            get {
                return ResourceManager.GetString("PARA9250_Amod1", resourceCulture);
            }
        }
        
        public static string PARA9250_Amod2 {
            get {
                return ResourceManager.GetString("PARA9250_Amod2", resourceCulture);
            }
        }
        
        public static string PARA9250_AnalogOutput {
            get {
                return ResourceManager.GetString("PARA9250_AnalogOutput", resourceCulture);
            }
        }
        
        public static string PARA9250_AngleMode0_360 {
            get {
                return ResourceManager.GetString("PARA9250_AngleMode0_360", resourceCulture);
            }
        }
        
        public static string PARA9250_AngleMode0To360 {
            get {
                return ResourceManager.GetString("PARA9250_AngleMode0To360", resourceCulture);
            }
        }
        
        public static string PARA9250_Ausg0 {
            get {
                return ResourceManager.GetString("PARA9250_Ausg0", resourceCulture);
            }
        }
        
        public static string PARA9250_Ausg1 {
            get {
                return ResourceManager.GetString("PARA9250_Ausg1", resourceCulture);
            }
        }
        
        public static string PARA9250_Ausg2 {
            get {
                return ResourceManager.GetString("PARA9250_Ausg2", resourceCulture);
            }
        }
        
        public static string PARA9250_Ausg3 {
            get {
                return ResourceManager.GetString("PARA9250_Ausg3", resourceCulture);
            }
        }
        
        public static string PARA9250_CheckTeds {
            get {
                return ResourceManager.GetString("PARA9250_CheckTeds", resourceCulture);
            }
        }
        
        public static string PARA9250_CounterState {
            get {
                return ResourceManager.GetString("PARA9250_CounterState", resourceCulture);
            }
        }
        
        public static string PARA9250_Daux0 {
            get {
                return ResourceManager.GetString("PARA9250_Daux0", resourceCulture);
            }
        }
        
        public static string PARA9250_Daux1 {
            get {
                return ResourceManager.GetString("PARA9250_Daux1", resourceCulture);
            }
        }
        
        public static string PARA9250_Daux2 {
            get {
                return ResourceManager.GetString("PARA9250_Daux2", resourceCulture);
            }
        }
        
        public static string PARA9250_Daux3 {
            get {
                return ResourceManager.GetString("PARA9250_Daux3", resourceCulture);
            }
        }
        
        public static string PARA9250_Daux4 {
            get {
                return ResourceManager.GetString("PARA9250_Daux4", resourceCulture);
            }
        }
        
        public static string PARA9250_Daux5 {
            get {
                return ResourceManager.GetString("PARA9250_Daux5", resourceCulture);
            }
        }
        
        public static string PARA9250_Daux6 {
            get {
                return ResourceManager.GetString("PARA9250_Daux6", resourceCulture);
            }
        }
        
        public static string PARA9250_Daux7 {
            get {
                return ResourceManager.GetString("PARA9250_Daux7", resourceCulture);
            }
        }
        
        public static string PARA9250_DecimalPlaces {
            get {
                return ResourceManager.GetString("PARA9250_DecimalPlaces", resourceCulture);
            }
        }
        
        public static string PARA9250_DeleteTara {
            get {
                return ResourceManager.GetString("PARA9250_DeleteTara", resourceCulture);
            }
        }
        
        public static string PARA9250_DigitalFunctionInput {
            get {
                return ResourceManager.GetString("PARA9250_DigitalFunctionInput", resourceCulture);
            }
        }
        
        public static string PARA9250_DigitalFunctionOutput {
            get {
                return ResourceManager.GetString("PARA9250_DigitalFunctionOutput", resourceCulture);
            }
        }
        
        public static string PARA9250_DigitalIo {
            get {
                return ResourceManager.GetString("PARA9250_DigitalIo", resourceCulture);
            }
        }
        
        public static string PARA9250_Dinx0 {
            get {
                return ResourceManager.GetString("PARA9250_Dinx0", resourceCulture);
            }
        }
        
        public static string PARA9250_Dinx1 {
            get {
                return ResourceManager.GetString("PARA9250_Dinx1", resourceCulture);
            }
        }
        
        public static string PARA9250_Dinx2 {
            get {
                return ResourceManager.GetString("PARA9250_Dinx2", resourceCulture);
            }
        }
        
        public static string PARA9250_Dinx3 {
            get {
                return ResourceManager.GetString("PARA9250_Dinx3", resourceCulture);
            }
        }
        
        public static string PARA9250_Dinx4 {
            get {
                return ResourceManager.GetString("PARA9250_Dinx4", resourceCulture);
            }
        }
        
        public static string PARA9250_Dinx5 {
            get {
                return ResourceManager.GetString("PARA9250_Dinx5", resourceCulture);
            }
        }
        
        public static string PARA9250_Dinx6 {
            get {
                return ResourceManager.GetString("PARA9250_Dinx6", resourceCulture);
            }
        }
        
        public static string PARA9250_Dinx7 {
            get {
                return ResourceManager.GetString("PARA9250_Dinx7", resourceCulture);
            }
        }
        
        public static string PARA9250_Dinx8 {
            get {
                return ResourceManager.GetString("PARA9250_Dinx8", resourceCulture);
            }
        }
        
        public static string PARA9250_Dinx9 {
            get {
                return ResourceManager.GetString("PARA9250_Dinx9", resourceCulture);
            }
        }
        
        public static string PARA9250_Diverse {
            get {
                return ResourceManager.GetString("PARA9250_Diverse", resourceCulture);
            }
        }
        
        public static string PARA9250_ErrorTedsParameterNotAvailableMessage {
            get {
                return ResourceManager.GetString("PARA9250_ErrorTedsParameterNotAvailableMessage", resourceCulture);
            }
        }
        
        public static string PARA9250_ErrorTedsParameterNotAvailableTitle {
            get {
                return ResourceManager.GetString("PARA9250_ErrorTedsParameterNotAvailableTitle", resourceCulture);
            }
        }
        
        public static string PARA9250_ErrorWhileLoadingTedsParameterMessage {
            get {
                return ResourceManager.GetString("PARA9250_ErrorWhileLoadingTedsParameterMessage", resourceCulture);
            }
        }
        
        public static string PARA9250_ErrorWhileLoadingTedsParameterTitle {
            get {
                return ResourceManager.GetString("PARA9250_ErrorWhileLoadingTedsParameterTitle", resourceCulture);
            }
        }
        
        public static string PARA9250_ErrorWhileTakingTedsParameterMessage {
            get {
                return ResourceManager.GetString("PARA9250_ErrorWhileTakingTedsParameterMessage", resourceCulture);
            }
        }
        
        public static string PARA9250_Filt0 {
            get {
                return ResourceManager.GetString("PARA9250_Filt0", resourceCulture);
            }
        }
        
        public static string PARA9250_Filt1 {
            get {
                return ResourceManager.GetString("PARA9250_Filt1", resourceCulture);
            }
        }
        
        public static string PARA9250_Filt2 {
            get {
                return ResourceManager.GetString("PARA9250_Filt2", resourceCulture);
            }
        }
        
        public static string PARA9250_Filt3 {
            get {
                return ResourceManager.GetString("PARA9250_Filt3", resourceCulture);
            }
        }
        
        public static string PARA9250_Filt4 {
            get {
                return ResourceManager.GetString("PARA9250_Filt4", resourceCulture);
            }
        }
        
        public static string PARA9250_Filt5 {
            get {
                return ResourceManager.GetString("PARA9250_Filt5", resourceCulture);
            }
        }
        
        public static string PARA9250_Filt6 {
            get {
                return ResourceManager.GetString("PARA9250_Filt6", resourceCulture);
            }
        }
        
        public static string PARA9250_Filt7 {
            get {
                return ResourceManager.GetString("PARA9250_Filt7", resourceCulture);
            }
        }
        
        public static string PARA9250_Filt8 {
            get {
                return ResourceManager.GetString("PARA9250_Filt8", resourceCulture);
            }
        }
        
        public static string PARA9250_Filter {
            get {
                return ResourceManager.GetString("PARA9250_Filter", resourceCulture);
            }
        }
        
        public static string PARA9250_GateTime {
            get {
                return ResourceManager.GetString("PARA9250_GateTime", resourceCulture);
            }
        }
        
        public static string PARA9250_Inactive {
            get {
                return ResourceManager.GetString("PARA9250_Inactive", resourceCulture);
            }
        }
        
        public static string PARA9250_IncrementalCalibration {
            get {
                return ResourceManager.GetString("PARA9250_IncrementalCalibration", resourceCulture);
            }
        }
        
        public static string PARA9250_IncrPerRotation {
            get {
                return ResourceManager.GetString("PARA9250_IncrPerRotation", resourceCulture);
            }
        }
        
        public static string PARA9250_Input {
            get {
                return ResourceManager.GetString("PARA9250_Input", resourceCulture);
            }
        }
        
        public static string PARA9250_InputCalibration {
            get {
                return ResourceManager.GetString("PARA9250_InputCalibration", resourceCulture);
            }
        }
        
        public static string PARA9250_Inputs {
            get {
                return ResourceManager.GetString("PARA9250_Inputs", resourceCulture);
            }
        }
        
        public static string PARA9250_Itor0 {
            get {
                return ResourceManager.GetString("PARA9250_Itor0", resourceCulture);
            }
        }
        
        public static string PARA9250_Itor1 {
            get {
                return ResourceManager.GetString("PARA9250_Itor1", resourceCulture);
            }
        }
        
        public static string PARA9250_Itor2 {
            get {
                return ResourceManager.GetString("PARA9250_Itor2", resourceCulture);
            }
        }
        
        public static string PARA9250_KeylockInputOutputActive {
            get {
                return ResourceManager.GetString("PARA9250_KeylockInputOutputActive", resourceCulture);
            }
        }
        
        public static string PARA9250_KeylockTareActive {
            get {
                return ResourceManager.GetString("PARA9250_KeylockTareActive", resourceCulture);
            }
        }
        
        public static string PARA9250_Limit {
            get {
                return ResourceManager.GetString("PARA9250_Limit", resourceCulture);
            }
        }
        
        public static string PARA9250_LimitSetting {
            get {
                return ResourceManager.GetString("PARA9250_LimitSetting", resourceCulture);
            }
        }
        
        public static string PARA9250_Limitvalue {
            get {
                return ResourceManager.GetString("PARA9250_Limitvalue", resourceCulture);
            }
        }
        
        public static string PARA9250_Limx0 {
            get {
                return ResourceManager.GetString("PARA9250_Limx0", resourceCulture);
            }
        }
        
        public static string PARA9250_Limx1 {
            get {
                return ResourceManager.GetString("PARA9250_Limx1", resourceCulture);
            }
        }
        
        public static string PARA9250_LowerAnalogValue {
            get {
                return ResourceManager.GetString("PARA9250_LowerAnalogValue", resourceCulture);
            }
        }
        
        public static string PARA9250_LowerCalibrationValue {
            get {
                return ResourceManager.GetString("PARA9250_LowerCalibrationValue", resourceCulture);
            }
        }
        
        public static string PARA9250_LowerCounterState {
            get {
                return ResourceManager.GetString("PARA9250_LowerCounterState", resourceCulture);
            }
        }
        
        public static string PARA9250_LowerCustomUnit {
            get {
                return ResourceManager.GetString("PARA9250_LowerCustomUnit", resourceCulture);
            }
        }
        
        public static string PARA9250_LowerLimitValue {
            get {
                return ResourceManager.GetString("PARA9250_LowerLimitValue", resourceCulture);
            }
        }
        
        public static string PARA9250_LowerScaleValue {
            get {
                return ResourceManager.GetString("PARA9250_LowerScaleValue", resourceCulture);
            }
        }
        
        public static string PARA9250_Maximum {
            get {
                return ResourceManager.GetString("PARA9250_Maximum", resourceCulture);
            }
        }
        
        public static string PARA9250_MeasAdcValue {
            get {
                return ResourceManager.GetString("PARA9250_MeasAdcValue", resourceCulture);
            }
        }
        
        public static string PARA9250_MeasIout {
            get {
                return ResourceManager.GetString("PARA9250_MeasIout", resourceCulture);
            }
        }
        
        public static string PARA9250_MeasScaleValue {
            get {
                return ResourceManager.GetString("PARA9250_MeasScaleValue", resourceCulture);
            }
        }
        
        public static string PARA9250_MeasUout {
            get {
                return ResourceManager.GetString("PARA9250_MeasUout", resourceCulture);
            }
        }
        
        public static string PARA9250_MeasurementInput {
            get {
                return ResourceManager.GetString("PARA9250_MeasurementInput", resourceCulture);
            }
        }
        
        public static string PARA9250_Minimum {
            get {
                return ResourceManager.GetString("PARA9250_Minimum", resourceCulture);
            }
        }
        
        public static string PARA9250_MinimumMaximum {
            get {
                return ResourceManager.GetString("PARA9250_MinimumMaximum", resourceCulture);
            }
        }
        
        public static string PARA9250_Output {
            get {
                return ResourceManager.GetString("PARA9250_Output", resourceCulture);
            }
        }
        
        public static string PARA9250_Reference {
            get {
                return ResourceManager.GetString("PARA9250_Reference", resourceCulture);
            }
        }
        
        public static string PARA9250_ReloadDeviceSettings {
            get {
                return ResourceManager.GetString("PARA9250_ReloadDeviceSettings", resourceCulture);
            }
        }
        
        public static string PARA9250_ResetMinMax {
            get {
                return ResourceManager.GetString("PARA9250_ResetMinMax", resourceCulture);
            }
        }
        
        public static string PARA9250_Rotations {
            get {
                return ResourceManager.GetString("PARA9250_Rotations", resourceCulture);
            }
        }
        
        public static string PARA9250_RotationSpeedMode {
            get {
                return ResourceManager.GetString("PARA9250_RotationSpeedMode", resourceCulture);
            }
        }
        
        public static string PARA9250_RotationTimeUnit {
            get {
                return ResourceManager.GetString("PARA9250_RotationTimeUnit", resourceCulture);
            }
        }
        
        public static string PARA9250_SamplesPerSecond {
            get {
                return ResourceManager.GetString("PARA9250_SamplesPerSecond", resourceCulture);
            }
        }
        
        public static string PARA9250_ScaleValueUnit {
            get {
                return ResourceManager.GetString("PARA9250_ScaleValueUnit", resourceCulture);
            }
        }
        
        public static string PARA9250_ScaleValueUnitCheckTitle {
            get {
                return ResourceManager.GetString("PARA9250_ScaleValueUnitCheckTitle", resourceCulture);
            }
        }
        
        public static string PARA9250_ScaleValueUnitValueCheckMessage {
            get {
                return ResourceManager.GetString("PARA9250_ScaleValueUnitValueCheckMessage", resourceCulture);
            }
        }
        
        public static string PARA9250_SensorExcitation {
            get {
                return ResourceManager.GetString("PARA9250_SensorExcitation", resourceCulture);
            }
        }
        
        public static string PARA9250_Service {
            get {
                return ResourceManager.GetString("PARA9250_Service", resourceCulture);
            }
        }
        
        public static string PARA9250_SetStandardParameterAndReload {
            get {
                return ResourceManager.GetString("PARA9250_SetStandardParameterAndReload", resourceCulture);
            }
        }
        
        public static string PARA9250_SetTara {
            get {
                return ResourceManager.GetString("PARA9250_SetTara", resourceCulture);
            }
        }
        
        public static string PARA9250_Settings {
            get {
                return ResourceManager.GetString("PARA9250_Settings", resourceCulture);
            }
        }
        
        public static string PARA9250_SetZero {
            get {
                return ResourceManager.GetString("PARA9250_SetZero", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps0 {
            get {
                return ResourceManager.GetString("PARA9250_Smps0", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps1 {
            get {
                return ResourceManager.GetString("PARA9250_Smps1", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps10 {
            get {
                return ResourceManager.GetString("PARA9250_Smps10", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps11 {
            get {
                return ResourceManager.GetString("PARA9250_Smps11", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps12 {
            get {
                return ResourceManager.GetString("PARA9250_Smps12", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps13 {
            get {
                return ResourceManager.GetString("PARA9250_Smps13", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps14 {
            get {
                return ResourceManager.GetString("PARA9250_Smps14", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps15 {
            get {
                return ResourceManager.GetString("PARA9250_Smps15", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps16 {
            get {
                return ResourceManager.GetString("PARA9250_Smps16", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps2 {
            get {
                return ResourceManager.GetString("PARA9250_Smps2", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps3 {
            get {
                return ResourceManager.GetString("PARA9250_Smps3", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps4 {
            get {
                return ResourceManager.GetString("PARA9250_Smps4", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps5 {
            get {
                return ResourceManager.GetString("PARA9250_Smps5", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps6 {
            get {
                return ResourceManager.GetString("PARA9250_Smps6", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps7 {
            get {
                return ResourceManager.GetString("PARA9250_Smps7", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps8 {
            get {
                return ResourceManager.GetString("PARA9250_Smps8", resourceCulture);
            }
        }
        
        public static string PARA9250_Smps9 {
            get {
                return ResourceManager.GetString("PARA9250_Smps9", resourceCulture);
            }
        }
        
        public static string PARA9250_Spei0 {
            get {
                return ResourceManager.GetString("PARA9250_Spei0", resourceCulture);
            }
        }
        
        public static string PARA9250_Spei1 {
            get {
                return ResourceManager.GetString("PARA9250_Spei1", resourceCulture);
            }
        }
        
        public static string PARA9250_Spei2 {
            get {
                return ResourceManager.GetString("PARA9250_Spei2", resourceCulture);
            }
        }
        
        public static string PARA9250_Spei3 {
            get {
                return ResourceManager.GetString("PARA9250_Spei3", resourceCulture);
            }
        }
    }
}
