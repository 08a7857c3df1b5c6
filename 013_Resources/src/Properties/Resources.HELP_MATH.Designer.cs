namespace ZaldeRel.Resources.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    public partial class Resources {
        
        public static string HELP_Dialog_AddPort {
            get {
                return ResourceManager.GetString("HELP_Dialog_AddPort", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_ChangePwd {
            get {
                return ResourceManager.GetString("HELP_Dialog_ChangePwd", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_DeviceInfo_Allgemein {
            get {
                return ResourceManager.GetString("HELP_Dialog_DeviceInfo_Allgemein", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_DeviceInfo_Kommunikation {
            get {
                return ResourceManager.GetString("HELP_Dialog_DeviceInfo_Kommunikation", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_DeviceInfo_Messbetrieb {
            get {
                return ResourceManager.GetString("HELP_Dialog_DeviceInfo_Messbetrieb", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_ExcelExport {
            get {
                return ResourceManager.GetString("HELP_Dialog_ExcelExport", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Licens {
            get {
                return ResourceManager.GetString("HELP_Dialog_Licens", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_MeasArchivSearcher {
            get {
                return ResourceManager.GetString("HELP_Dialog_MeasArchivSearcher", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_MeasArchivViewer {
            get {
                return ResourceManager.GetString("HELP_Dialog_MeasArchivViewer", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Messkanalzuordnung {
            get {
                return ResourceManager.GetString("HELP_Dialog_Messkanalzuordnung", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Print {
            get {
                return ResourceManager.GetString("HELP_Dialog_Print", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Print_Meas_Reports_SelectColor {
            get {
                return ResourceManager.GetString("HELP_Dialog_Print_Meas_Reports_SelectColor", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Proxy {
            get {
                return ResourceManager.GetString("HELP_Dialog_Proxy", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_SelectDeviceForDownload {
            get {
                return ResourceManager.GetString("HELP_Dialog_SelectDeviceForDownload", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_SeriallPortConfig {
            get {
                return ResourceManager.GetString("HELP_Dialog_SeriallPortConfig", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_ServicePassword {
            get {
                return ResourceManager.GetString("HELP_Dialog_ServicePassword", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Ablage {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Ablage", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Darstellung {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Darstellung", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Drucker {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Drucker", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_International {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_International", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Sicherheit {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Sicherheit", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Sonstiges {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Sonstiges", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Setup_Steuerung {
            get {
                return ResourceManager.GetString("HELP_Dialog_Setup_Steuerung", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_TeachIn {
            get {
                return ResourceManager.GetString("HELP_Dialog_TeachIn", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Terminal {
            get {
                return ResourceManager.GetString("HELP_Dialog_Terminal", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_VersionsCheck {
            get {
                return ResourceManager.GetString("HELP_Dialog_VersionsCheck", resourceCulture);
            }
        }
        
        public static string HELP_Dialog_Zoom {
            get {
                return ResourceManager.GetString("HELP_Dialog_Zoom", resourceCulture);
            }
        }
        
        public static string HELP_Meas {
            get {
                return ResourceManager.GetString("HELP_Meas", resourceCulture);
            }
        }
        
        public static string HELP_MeasSettings_Darstellung {
            get {
                return ResourceManager.GetString("HELP_MeasSettings_Darstellung", resourceCulture);
            }
        }
        
        public static string HELP_MeasSettings_Doku {
            get {
                return ResourceManager.GetString("HELP_MeasSettings_Doku", resourceCulture);
            }
        }
        
        public static string HELP_MeasSettings_Kanaele {
            get {
                return ResourceManager.GetString("HELP_MeasSettings_Kanaele", resourceCulture);
            }
        }
        
        public static string HELP_MeasSettings_Trigger {
            get {
                return ResourceManager.GetString("HELP_MeasSettings_Trigger", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_8625_Info {
            get {
                return ResourceManager.GetString("HELP_Parameter_8625_Info", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_8625_Para {
            get {
                return ResourceManager.GetString("HELP_Parameter_8625_Para", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_8625_Setpoints {
            get {
                return ResourceManager.GetString("HELP_Parameter_8625_Setpoints", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_8661_Info {
            get {
                return ResourceManager.GetString("HELP_Parameter_8661_Info", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_8661_Para {
            get {
                return ResourceManager.GetString("HELP_Parameter_8661_Para", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_8661_Setpoints {
            get {
                return ResourceManager.GetString("HELP_Parameter_8661_Setpoints", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9163_Alarm {
            get {
                return ResourceManager.GetString("HELP_Parameter_9163_Alarm", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9163_Hard {
            get {
                return ResourceManager.GetString("HELP_Parameter_9163_Hard", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9163_Info {
            get {
                return ResourceManager.GetString("HELP_Parameter_9163_Info", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9163_Input {
            get {
                return ResourceManager.GetString("HELP_Parameter_9163_Input", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9163_Lin {
            get {
                return ResourceManager.GetString("HELP_Parameter_9163_Lin", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9163_Lock {
            get {
                return ResourceManager.GetString("HELP_Parameter_9163_Lock", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9163_Output {
            get {
                return ResourceManager.GetString("HELP_Parameter_9163_Output", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9180_Analog {
            get {
                return ResourceManager.GetString("HELP_Parameter_9180_Analog", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9180_Display {
            get {
                return ResourceManager.GetString("HELP_Parameter_9180_Display", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9180_Info {
            get {
                return ResourceManager.GetString("HELP_Parameter_9180_Info", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9180_Input {
            get {
                return ResourceManager.GetString("HELP_Parameter_9180_Input", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9180_Lock {
            get {
                return ResourceManager.GetString("HELP_Parameter_9180_Lock", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9180_Logic {
            get {
                return ResourceManager.GetString("HELP_Parameter_9180_Logic", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9180_MP_Info {
            get {
                return ResourceManager.GetString("HELP_Parameter_9180_MP_Info", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9180_Setpoints {
            get {
                return ResourceManager.GetString("HELP_Parameter_9180_Setpoints", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9181_Analog {
            get {
                return ResourceManager.GetString("HELP_Parameter_9181_Analog", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9181_Display {
            get {
                return ResourceManager.GetString("HELP_Parameter_9181_Display", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9181_Info {
            get {
                return ResourceManager.GetString("HELP_Parameter_9181_Info", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9181_Input {
            get {
                return ResourceManager.GetString("HELP_Parameter_9181_Input", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9181_Lock {
            get {
                return ResourceManager.GetString("HELP_Parameter_9181_Lock", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9181_Logic {
            get {
                return ResourceManager.GetString("HELP_Parameter_9181_Logic", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9181_Over {
            get {
                return ResourceManager.GetString("HELP_Parameter_9181_Over", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9181_Setpoints {
            get {
                return ResourceManager.GetString("HELP_Parameter_9181_Setpoints", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9205_Info {
            get {
                return ResourceManager.GetString("HELP_Parameter_9205_Info", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9205_Para {
            get {
                return ResourceManager.GetString("HELP_Parameter_9205_Para", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9205_Setpoints {
            get {
                return ResourceManager.GetString("HELP_Parameter_9205_Setpoints", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9250_DigitalIo {
            get {
                return ResourceManager.GetString("HELP_Parameter_9250_DigitalIo", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9250_Info {
            get {
                return ResourceManager.GetString("HELP_Parameter_9250_Info", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9250_Para {
            get {
                return ResourceManager.GetString("HELP_Parameter_9250_Para", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9251_DigitalIo {
            get {
                return ResourceManager.GetString("HELP_Parameter_9251_DigitalIo", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9251_Info {
            get {
                return ResourceManager.GetString("HELP_Parameter_9251_Info", resourceCulture);
            }
        }
        
        public static string HELP_Parameter_9251_Para {
            get {
                return ResourceManager.GetString("HELP_Parameter_9251_Para", resourceCulture);
            }
        }
        
        public static string HighLevel10VInput {
            get {
                return ResourceManager.GetString("HighLevel10VInput", resourceCulture);
            }
        }
        
        public static string IncrementalAngleOfRotation {
            get {
                return ResourceManager.GetString("IncrementalAngleOfRotation", resourceCulture);
            }
        }
        
        public static string IncrementalImpuls {
            get {
                return ResourceManager.GetString("IncrementalImpuls", resourceCulture);
            }
        }
        
        public static string IncrementalRotationSpeed {
            get {
                return ResourceManager.GetString("IncrementalRotationSpeed", resourceCulture);
            }
        }
        
        public static string Kalibrierdatum {
            get {
                return ResourceManager.GetString("Kalibrierdatum", resourceCulture);
            }
        }
        
        public static string LICENCE_INFO {
            get {
                return ResourceManager.GetString("LICENCE_INFO", resourceCulture);
            }
        }
        
        public static string LICENCE_INFOLICDEV {
            get {
                return ResourceManager.GetString("LICENCE_INFOLICDEV", resourceCulture);
            }
        }
        
        public static string LICENCE_KONTACT {
            get {
                return ResourceManager.GetString("LICENCE_KONTACT", resourceCulture);
            }
        }
        
        public static string LICENCE_NOLICENSMEAS {
            get {
                return ResourceManager.GetString("LICENCE_NOLICENSMEAS", resourceCulture);
            }
        }
        
        public static string LicenceNoProgramLicenceAvailable {
            get {
                return ResourceManager.GetString("LicenceNoProgramLicenceAvailable", resourceCulture);
            }
        }
        
        public static string LICENS_cmd_Kill_License_One {
            get {
                return ResourceManager.GetString("LICENS_cmd_Kill_License_One", resourceCulture);
            }
        }
        
        public static string LICENS_cmd_Licens_Delete_All {
            get {
                return ResourceManager.GetString("LICENS_cmd_Licens_Delete_All", resourceCulture);
            }
        }
        
        public static string LICENS_cmd_License_activate {
            get {
                return ResourceManager.GetString("LICENS_cmd_License_activate", resourceCulture);
            }
        }
        
        public static string LICENS_cmd_MeasTest3Minuten {
            get {
                return ResourceManager.GetString("LICENS_cmd_MeasTest3Minuten", resourceCulture);
            }
        }
        
        public static string LICENS_cmd_RemoveNoLicensDevices {
            get {
                return ResourceManager.GetString("LICENS_cmd_RemoveNoLicensDevices", resourceCulture);
            }
        }
        
        public static string LICENS_cmdCancel {
            get {
                return ResourceManager.GetString("LICENS_cmdCancel", resourceCulture);
            }
        }
        
        public static string LICENS_cmdOk {
            get {
                return ResourceManager.GetString("LICENS_cmdOk", resourceCulture);
            }
        }
        
        public static string LICENS_colDeviceTyp {
            get {
                return ResourceManager.GetString("LICENS_colDeviceTyp", resourceCulture);
            }
        }
        
        public static string LICENS_colLicDevices {
            get {
                return ResourceManager.GetString("LICENS_colLicDevices", resourceCulture);
            }
        }
        
        public static string LICENS_colLicDiscription {
            get {
                return ResourceManager.GetString("LICENS_colLicDiscription", resourceCulture);
            }
        }
        
        public static string LICENS_colLicensState {
            get {
                return ResourceManager.GetString("LICENS_colLicensState", resourceCulture);
            }
        }
        
        public static string LICENS_colLicKey {
            get {
                return ResourceManager.GetString("LICENS_colLicKey", resourceCulture);
            }
        }
        
        public static string LICENS_colLicStatus {
            get {
                return ResourceManager.GetString("LICENS_colLicStatus", resourceCulture);
            }
        }
        
        public static string LICENS_colLicType {
            get {
                return ResourceManager.GetString("LICENS_colLicType", resourceCulture);
            }
        }
        
        public static string LICENS_frmLizenz {
            get {
                return ResourceManager.GetString("LICENS_frmLizenz", resourceCulture);
            }
        }
        
        public static string LICENS_gb_NewKey {
            get {
                return ResourceManager.GetString("LICENS_gb_NewKey", resourceCulture);
            }
        }
        
        public static string LICENS_gb_Registieung {
            get {
                return ResourceManager.GetString("LICENS_gb_Registieung", resourceCulture);
            }
        }
        
        public static string LICENS_lbl_Separator_2 {
            get {
                return ResourceManager.GetString("LICENS_lbl_Separator_2", resourceCulture);
            }
        }
        
        public static string LICENS_lbl_Separator_3 {
            get {
                return ResourceManager.GetString("LICENS_lbl_Separator_3", resourceCulture);
            }
        }
        
        public static string LICENS_lbl_Separator_4 {
            get {
                return ResourceManager.GetString("LICENS_lbl_Separator_4", resourceCulture);
            }
        }
        
        public static string LICENS_lbl_Separator_5 {
            get {
                return ResourceManager.GetString("LICENS_lbl_Separator_5", resourceCulture);
            }
        }
        
        public static string LICENS_lblKey {
            get {
                return ResourceManager.GetString("LICENS_lblKey", resourceCulture);
            }
        }
        
        public static string LICENS_lblLicenceInfo {
            get {
                return ResourceManager.GetString("LICENS_lblLicenceInfo", resourceCulture);
            }
        }
        
        public static string LICENS_lblLicensKontact {
            get {
                return ResourceManager.GetString("LICENS_lblLicensKontact", resourceCulture);
            }
        }
        
        public static string LICENS_tp_LicDevice {
            get {
                return ResourceManager.GetString("LICENS_tp_LicDevice", resourceCulture);
            }
        }
        
        public static string LICENS_tp_Licens {
            get {
                return ResourceManager.GetString("LICENS_tp_Licens", resourceCulture);
            }
        }
        
        public static string LICENSE_DEMO {
            get {
                return ResourceManager.GetString("LICENSE_DEMO", resourceCulture);
            }
        }
        
        public static string LICENSE_DESCRIPTION_DEMO {
            get {
                return ResourceManager.GetString("LICENSE_DESCRIPTION_DEMO", resourceCulture);
            }
        }
        
        public static string LICENSE_DESCRIPTION_DEMO_DATE_TIMESPAN {
            get {
                return ResourceManager.GetString("LICENSE_DESCRIPTION_DEMO_DATE_TIMESPAN", resourceCulture);
            }
        }
        
        public static string LICENSE_DESCRIPTION_DEMO_TIMESPAN {
            get {
                return ResourceManager.GetString("LICENSE_DESCRIPTION_DEMO_TIMESPAN", resourceCulture);
            }
        }
        
        public static string LICENSE_DESCRIPTION_FULL {
            get {
                return ResourceManager.GetString("LICENSE_DESCRIPTION_FULL", resourceCulture);
            }
        }
        
        public static string LICENSE_DESCRIPTION_LIMITED {
            get {
                return ResourceManager.GetString("LICENSE_DESCRIPTION_LIMITED", resourceCulture);
            }
        }
        
        public static string LICENSE_FULL {
            get {
                return ResourceManager.GetString("LICENSE_FULL", resourceCulture);
            }
        }
        
        public static string LICENSE_FULLLICENSE {
            get {
                return ResourceManager.GetString("LICENSE_FULLLICENSE", resourceCulture);
            }
        }
        
        public static string LICENSE_ISExist {
            get {
                return ResourceManager.GetString("LICENSE_ISExist", resourceCulture);
            }
        }
        
        public static string License_Kill_None {
            get {
                return ResourceManager.GetString("License_Kill_None", resourceCulture);
            }
        }
        
        public static string License_KillAllQ {
            get {
                return ResourceManager.GetString("License_KillAllQ", resourceCulture);
            }
        }
        
        public static string License_KillOneQ {
            get {
                return ResourceManager.GetString("License_KillOneQ", resourceCulture);
            }
        }
        
        public static string LICENSE_LIMIT_862X_863X_1_200 {
            get {
                return ResourceManager.GetString("LICENSE_LIMIT_862X_863X_1_200", resourceCulture);
            }
        }
        
        public static string LICENSE_LIMIT_865X_866X_1_200 {
            get {
                return ResourceManager.GetString("LICENSE_LIMIT_865X_866X_1_200", resourceCulture);
            }
        }
        
        public static string LICENSE_LIMIT_9205_1_200 {
            get {
                return ResourceManager.GetString("LICENSE_LIMIT_9205_1_200", resourceCulture);
            }
        }
        
        public static string LICENSE_LIMIT_9206_1_200 {
            get {
                return ResourceManager.GetString("LICENSE_LIMIT_9206_1_200", resourceCulture);
            }
        }
        
        public static string LICENSE_LIMIT_9251_1_200 {
            get {
                return ResourceManager.GetString("LICENSE_LIMIT_9251_1_200", resourceCulture);
            }
        }
        
        public static string LICENSE_New_Licens_isExpire {
            get {
                return ResourceManager.GetString("LICENSE_New_Licens_isExpire", resourceCulture);
            }
        }
        
        public static string LICENSE_NOLICENSE {
            get {
                return ResourceManager.GetString("LICENSE_NOLICENSE", resourceCulture);
            }
        }
        
        public static string LICENSE_TIME {
            get {
                return ResourceManager.GetString("LICENSE_TIME", resourceCulture);
            }
        }
        
        public static string LICENSE_TIME_INVALID {
            get {
                return ResourceManager.GetString("LICENSE_TIME_INVALID", resourceCulture);
            }
        }
        
        public static string LICENSE_VALID {
            get {
                return ResourceManager.GetString("LICENSE_VALID", resourceCulture);
            }
        }
        
        public static string LOADDEVLIST_TYPE_ERROR {
            get {
                return ResourceManager.GetString("LOADDEVLIST_TYPE_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht nach einer lokalisierten Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoAnimation {
            get {
                object obj = ResourceManager.GetObject("LogoAnimation", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Logon_cmdAnmeldungEx {
            get {
                return ResourceManager.GetString("Logon_cmdAnmeldungEx", resourceCulture);
            }
        }
        
        public static string Logon_cmdAnmeldungMaster {
            get {
                return ResourceManager.GetString("Logon_cmdAnmeldungMaster", resourceCulture);
            }
        }
        
        public static string Logon_cmdAnmeldungUser {
            get {
                return ResourceManager.GetString("Logon_cmdAnmeldungUser", resourceCulture);
            }
        }
        
        public static string Logon_Password {
            get {
                return ResourceManager.GetString("Logon_Password", resourceCulture);
            }
        }
        
        public static string Logon_UserInfo {
            get {
                return ResourceManager.GetString("Logon_UserInfo", resourceCulture);
            }
        }
        
        public static string Logon_Username {
            get {
                return ResourceManager.GetString("Logon_Username", resourceCulture);
            }
        }
        
        public static string MATH_Editor_ErrorForm_1 {
            get {
                return ResourceManager.GetString("MATH_Editor_ErrorForm_1", resourceCulture);
            }
        }
        
        public static string MATH_Editor_ErrorForm_2 {
            get {
                return ResourceManager.GetString("MATH_Editor_ErrorForm_2", resourceCulture);
            }
        }
        
        public static string MATH_Editor_ErrorForm_3 {
            get {
                return ResourceManager.GetString("MATH_Editor_ErrorForm_3", resourceCulture);
            }
        }
        
        public static string MATH_Editor_ErrorInputs {
            get {
                return ResourceManager.GetString("MATH_Editor_ErrorInputs", resourceCulture);
            }
        }
        
        public static string MATH_Editor_ErrorOutputs {
            get {
                return ResourceManager.GetString("MATH_Editor_ErrorOutputs", resourceCulture);
            }
        }
        
        public static string MATH_Editor_ErrorOutputs_1 {
            get {
                return ResourceManager.GetString("MATH_Editor_ErrorOutputs_1", resourceCulture);
            }
        }
        
        public static string MATH_Editor_ErrorRegister {
            get {
                return ResourceManager.GetString("MATH_Editor_ErrorRegister", resourceCulture);
            }
        }
        
        public static string MATH_Editor_FuncArith {
            get {
                return ResourceManager.GetString("MATH_Editor_FuncArith", resourceCulture);
            }
        }
        
        public static string MATH_Editor_FuncAusgaenge {
            get {
                return ResourceManager.GetString("MATH_Editor_FuncAusgaenge", resourceCulture);
            }
        }
        
        public static string MATH_Editor_FuncEingaenge {
            get {
                return ResourceManager.GetString("MATH_Editor_FuncEingaenge", resourceCulture);
            }
        }
        
        public static string MATH_Editor_FuncExponential {
            get {
                return ResourceManager.GetString("MATH_Editor_FuncExponential", resourceCulture);
            }
        }
        
        public static string MATH_Editor_FuncFilter {
            get {
                return ResourceManager.GetString("MATH_Editor_FuncFilter", resourceCulture);
            }
        }
        
        public static string MATH_Editor_FuncLogar {
            get {
                return ResourceManager.GetString("MATH_Editor_FuncLogar", resourceCulture);
            }
        }
        
        public static string MATH_Editor_FuncRegister {
            get {
                return ResourceManager.GetString("MATH_Editor_FuncRegister", resourceCulture);
            }
        }
        
        public static string MATH_Editor_FuncWinkel {
            get {
                return ResourceManager.GetString("MATH_Editor_FuncWinkel", resourceCulture);
            }
        }
        
        public static string MATH_Editor_FuncZaehler {
            get {
                return ResourceManager.GetString("MATH_Editor_FuncZaehler", resourceCulture);
            }
        }
        
        public static string MATH_Editor_gbBeispiel {
            get {
                return ResourceManager.GetString("MATH_Editor_gbBeispiel", resourceCulture);
            }
        }
        
        public static string MATH_Editor_gbFormel {
            get {
                return ResourceManager.GetString("MATH_Editor_gbFormel", resourceCulture);
            }
        }
        
        public static string MATH_Editor_gbValiodierung {
            get {
                return ResourceManager.GetString("MATH_Editor_gbValiodierung", resourceCulture);
            }
        }
        
        public static string MATH_Editor_lvHeader1 {
            get {
                return ResourceManager.GetString("MATH_Editor_lvHeader1", resourceCulture);
            }
        }
        
        public static string MATH_Editor_lvHeader2 {
            get {
                return ResourceManager.GetString("MATH_Editor_lvHeader2", resourceCulture);
            }
        }
        
        public static string MATH_Editor_RegisterCntEl {
            get {
                return ResourceManager.GetString("MATH_Editor_RegisterCntEl", resourceCulture);
            }
        }
        
        public static string MATH_Editor_RegisterInfo {
            get {
                return ResourceManager.GetString("MATH_Editor_RegisterInfo", resourceCulture);
            }
        }
        
        public static string MATH_Editor_ZaehlerInc {
            get {
                return ResourceManager.GetString("MATH_Editor_ZaehlerInc", resourceCulture);
            }
        }
        
        public static string MATH_Func_Abs {
            get {
                return ResourceManager.GetString("MATH_Func_Abs", resourceCulture);
            }
        }
        
        public static string MATH_Func_Abs_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Abs_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_ACos {
            get {
                return ResourceManager.GetString("MATH_Func_ACos", resourceCulture);
            }
        }
        
        public static string MATH_Func_ACos_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_ACos_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_ASin {
            get {
                return ResourceManager.GetString("MATH_Func_ASin", resourceCulture);
            }
        }
        
        public static string MATH_Func_ASin_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_ASin_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_ATan {
            get {
                return ResourceManager.GetString("MATH_Func_ATan", resourceCulture);
            }
        }
        
        public static string MATH_Func_ATan_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_ATan_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Ceil {
            get {
                return ResourceManager.GetString("MATH_Func_Ceil", resourceCulture);
            }
        }
        
        public static string MATH_Func_Ceil_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Ceil_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Cos {
            get {
                return ResourceManager.GetString("MATH_Func_Cos", resourceCulture);
            }
        }
        
        public static string MATH_Func_Cos_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Cos_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Cosh {
            get {
                return ResourceManager.GetString("MATH_Func_Cosh", resourceCulture);
            }
        }
        
        public static string MATH_Func_Cosh_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Cosh_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Down {
            get {
                return ResourceManager.GetString("MATH_Func_Down", resourceCulture);
            }
        }
        
        public static string MATH_Func_Down_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Down_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Exp {
            get {
                return ResourceManager.GetString("MATH_Func_Exp", resourceCulture);
            }
        }
        
        public static string MATH_Func_Exp_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Exp_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Floor {
            get {
                return ResourceManager.GetString("MATH_Func_Floor", resourceCulture);
            }
        }
        
        public static string MATH_Func_Floor_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Floor_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Log_10 {
            get {
                return ResourceManager.GetString("MATH_Func_Log_10", resourceCulture);
            }
        }
        
        public static string MATH_Func_Log_10_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Log_10_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Log_e {
            get {
                return ResourceManager.GetString("MATH_Func_Log_e", resourceCulture);
            }
        }
        
        public static string MATH_Func_Log_e_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Log_e_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Log_x_y {
            get {
                return ResourceManager.GetString("MATH_Func_Log_x_y", resourceCulture);
            }
        }
        
        public static string MATH_Func_Log_x_y_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Log_x_y_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Max {
            get {
                return ResourceManager.GetString("MATH_Func_Max", resourceCulture);
            }
        }
        
        public static string MATH_Func_Max_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Max_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Median {
            get {
                return ResourceManager.GetString("MATH_Func_Median", resourceCulture);
            }
        }
        
        public static string MATH_Func_Median_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Median_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Min {
            get {
                return ResourceManager.GetString("MATH_Func_Min", resourceCulture);
            }
        }
        
        public static string MATH_Func_Min_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Min_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Mittwelwert {
            get {
                return ResourceManager.GetString("MATH_Func_Mittwelwert", resourceCulture);
            }
        }
        
        public static string MATH_Func_Mittwelwert_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Mittwelwert_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Pow {
            get {
                return ResourceManager.GetString("MATH_Func_Pow", resourceCulture);
            }
        }
        
        public static string MATH_Func_Pow_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Pow_BSP", resourceCulture);
            }
        }
        
        public static string MATH_Func_Rest {
            get {
                return ResourceManager.GetString("MATH_Func_Rest", resourceCulture);
            }
        }
    }
}
