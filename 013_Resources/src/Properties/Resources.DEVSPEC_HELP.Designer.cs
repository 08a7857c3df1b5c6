namespace ZaldeRel.Resources.Properties {
    public partial class Resources {
        
        public static string DEVSPEC9105_cboDataConsumTyp_ListItem_0 {
            get {
                return ResourceManager.GetString("DEVSPEC9105_cboDataConsumTyp_ListItem_0", resourceCulture);
            }
        }

        public static string DEVSPEC9105_cboDataConsumTyp_ListItem_1 {
            get {
                return ResourceManager.GetString("DEVSPEC9105_cboDataConsumTyp_ListItem_1", resourceCulture);
            }
        }

        public static string DEVSPEC9105_cboDataConsumTyp_ListItem_2 {
            get {
                return ResourceManager.GetString("DEVSPEC9105_cboDataConsumTyp_ListItem_2", resourceCulture);
            }
        }

        public static string DEVSPEC9105_cboDataConsumTyp_ListItem_3 {
            get {
                return ResourceManager.GetString("DEVSPEC9105_cboDataConsumTyp_ListItem_3", resourceCulture);
            }
        }

        public static string DEVSPEC9105_cboErfassugsArt_ListItem_0 {
            get {
                return ResourceManager.GetString("DEVSPEC9105_cboErfassugsArt_ListItem_0", resourceCulture);
            }
        }

        public static string DEVSPEC9105_cboErfassugsArt_ListItem_1 {
            get {
                return ResourceManager.GetString("DEVSPEC9105_cboErfassugsArt_ListItem_1", resourceCulture);
            }
        }

        public static string DEVSPEC9105_cboErfassugsArt_ListItem_2 {
            get {
                return ResourceManager.GetString("DEVSPEC9105_cboErfassugsArt_ListItem_2", resourceCulture);
            }
        }

        public static string DEVSPEC9105_grpDeviceSpezifisches {
            get {
                return ResourceManager.GetString("DEVSPEC9105_grpDeviceSpezifisches", resourceCulture);
            }
        }

        public static string DEVSPEC9105_lblErfassungsart {
            get {
                return ResourceManager.GetString("DEVSPEC9105_lblErfassungsart", resourceCulture);
            }
        }

        public static string DEVSPEC9105_lblErfassungsdaten {
            get {
                return ResourceManager.GetString("DEVSPEC9105_lblErfassungsdaten", resourceCulture);
            }
        }

        public static string DEVSPEC9105_lblSampleRate {
            get {
                return ResourceManager.GetString("DEVSPEC9105_lblSampleRate", resourceCulture);
            }
        }

        public static string DEVSPEC9105_lblSOSMQuantity {
            get {
                return ResourceManager.GetString("DEVSPEC9105_lblSOSMQuantity", resourceCulture);
            }
        }

        public static string DEVSPEC9163_cboDataConsumTyp_ListItem_0 {
            get {
                return ResourceManager.GetString("DEVSPEC9163_cboDataConsumTyp_ListItem_0", resourceCulture);
            }
        }

        public static string DEVSPEC9163_cboDataConsumTyp_ListItem_1 {
            get {
                return ResourceManager.GetString("DEVSPEC9163_cboDataConsumTyp_ListItem_1", resourceCulture);
            }
        }

        public static string DEVSPEC9163_cboDataConsumTyp_ListItem_2 {
            get {
                return ResourceManager.GetString("DEVSPEC9163_cboDataConsumTyp_ListItem_2", resourceCulture);
            }
        }

        public static string DEVSPEC9163_cboDataConsumTyp_ListItem_3 {
            get {
                return ResourceManager.GetString("DEVSPEC9163_cboDataConsumTyp_ListItem_3", resourceCulture);
            }
        }

        public static string DEVSPEC9163_grpDeviceSpezifisches {
            get {
                return ResourceManager.GetString("DEVSPEC9163_grpDeviceSpezifisches", resourceCulture);
            }
        }

        public static string DEVSPEC9163_lblErfassngsdaten {
            get {
                return ResourceManager.GetString("DEVSPEC9163_lblErfassngsdaten", resourceCulture);
            }
        }

        public static string DEVSPEC9163_lblSampelRate {
            get {
                return ResourceManager.GetString("DEVSPEC9163_lblSampelRate", resourceCulture);
            }
        }

        public static string DEVSPEC9180_cbAutoResetMax {
            get {
                return ResourceManager.GetString("DEVSPEC9180_cbAutoResetMax", resourceCulture);
            }
        }

        public static string DEVSPEC9180_cbAutoResetMin {
            get {
                return ResourceManager.GetString("DEVSPEC9180_cbAutoResetMin", resourceCulture);
            }
        }

        public static string DEVSPEC9180_cboDataConsumTyp_ListItem_0 {
            get {
                return ResourceManager.GetString("DEVSPEC9180_cboDataConsumTyp_ListItem_0", resourceCulture);
            }
        }

        public static string DEVSPEC9180_cboDataConsumTyp_ListItem_1 {
            get {
                return ResourceManager.GetString("DEVSPEC9180_cboDataConsumTyp_ListItem_1", resourceCulture);
            }
        }

        public static string DEVSPEC9180_cboDataConsumTyp_ListItem_2 {
            get {
                return ResourceManager.GetString("DEVSPEC9180_cboDataConsumTyp_ListItem_2", resourceCulture);
            }
        }

        public static string DEVSPEC9180_cboErfassugsArt_ListItem_0 {
            get {
                return ResourceManager.GetString("DEVSPEC9180_cboErfassugsArt_ListItem_0", resourceCulture);
            }
        }

        public static string DEVSPEC9180_cboErfassugsArt_ListItem_1 {
            get {
                return ResourceManager.GetString("DEVSPEC9180_cboErfassugsArt_ListItem_1", resourceCulture);
            }
        }

        public static string DEVSPEC9180_gbAutoResett {
            get {
                return ResourceManager.GetString("DEVSPEC9180_gbAutoResett", resourceCulture);
            }
        }

        public static string DEVSPEC9180_grpDeviceSpezifisches {
            get {
                return ResourceManager.GetString("DEVSPEC9180_grpDeviceSpezifisches", resourceCulture);
            }
        }

        public static string DEVSPEC9180_lblErfassungsarte {
            get {
                return ResourceManager.GetString("DEVSPEC9180_lblErfassungsarte", resourceCulture);
            }
        }

        public static string DEVSPEC9180_lblErfassungsdaten {
            get {
                return ResourceManager.GetString("DEVSPEC9180_lblErfassungsdaten", resourceCulture);
            }
        }

        public static string DEVSPEC9180_lblSampeRate {
            get {
                return ResourceManager.GetString("DEVSPEC9180_lblSampeRate", resourceCulture);
            }
        }

        public static string DEVSPEC9181_cbAutoResetMax {
            get {
                return ResourceManager.GetString("DEVSPEC9181_cbAutoResetMax", resourceCulture);
            }
        }

        public static string DEVSPEC9181_cbAutoResetMin {
            get {
                return ResourceManager.GetString("DEVSPEC9181_cbAutoResetMin", resourceCulture);
            }
        }

        public static string DEVSPEC9181_cbAutoResetPeakToPeak {
            get {
                return ResourceManager.GetString("DEVSPEC9181_cbAutoResetPeakToPeak", resourceCulture);
            }
        }

        public static string DEVSPEC9181_cboDataConsumTyp_ListItem_0 {
            get {
                return ResourceManager.GetString("DEVSPEC9181_cboDataConsumTyp_ListItem_0", resourceCulture);
            }
        }

        public static string DEVSPEC9181_cboDataConsumTyp_ListItem_1 {
            get {
                return ResourceManager.GetString("DEVSPEC9181_cboDataConsumTyp_ListItem_1", resourceCulture);
            }
        }

        public static string DEVSPEC9181_cboDataConsumTyp_ListItem_2 {
            get {
                return ResourceManager.GetString("DEVSPEC9181_cboDataConsumTyp_ListItem_2", resourceCulture);
            }
        }

        public static string DEVSPEC9181_cboDataConsumTyp_ListItem_3 {
            get {
                return ResourceManager.GetString("DEVSPEC9181_cboDataConsumTyp_ListItem_3", resourceCulture);
            }
        }

        public static string DEVSPEC9181_cboErfassugsArt_ListItem_0 {
            get {
                return ResourceManager.GetString("DEVSPEC9181_cboErfassugsArt_ListItem_0", resourceCulture);
            }
        }

        public static string DEVSPEC9181_cboErfassugsArt_ListItem_1 {
            get {
                return ResourceManager.GetString("DEVSPEC9181_cboErfassugsArt_ListItem_1", resourceCulture);
            }
        }

        public static string DEVSPEC9181_gbAutoResett {
            get {
                return ResourceManager.GetString("DEVSPEC9181_gbAutoResett", resourceCulture);
            }
        }

        public static string DEVSPEC9181_grpDeviceSpezifisches {
            get {
                return ResourceManager.GetString("DEVSPEC9181_grpDeviceSpezifisches", resourceCulture);
            }
        }

        public static string DEVSPEC9181_lblErfassungsarte {
            get {
                return ResourceManager.GetString("DEVSPEC9181_lblErfassungsarte", resourceCulture);
            }
        }

        public static string DEVSPEC9181_lblErfassungsDaten {
            get {
                return ResourceManager.GetString("DEVSPEC9181_lblErfassungsDaten", resourceCulture);
            }
        }

        public static string DEVSPEC9181_lblSampleRate {
            get {
                return ResourceManager.GetString("DEVSPEC9181_lblSampleRate", resourceCulture);
            }
        }

        public static string DEVSPEC9206_cboErfassugsArt_ListItem_0 {
            get {
                return ResourceManager.GetString("DEVSPEC9206_cboErfassugsArt_ListItem_0", resourceCulture);
            }
        }

        public static string DEVSPEC9206_cboErfassugsArt_ListItem_1 {
            get {
                return ResourceManager.GetString("DEVSPEC9206_cboErfassugsArt_ListItem_1", resourceCulture);
            }
        }

        public static string DEVSPEC9206_cboErfassugsArt_ListItem_2 {
            get {
                return ResourceManager.GetString("DEVSPEC9206_cboErfassugsArt_ListItem_2", resourceCulture);
            }
        }

        public static string DEVSPEC9206_grpDeviceSpezifisches {
            get {
                return ResourceManager.GetString("DEVSPEC9206_grpDeviceSpezifisches", resourceCulture);
            }
        }

        public static string DEVSPEC9206_Hinweis {
            get {
                return ResourceManager.GetString("DEVSPEC9206_Hinweis", resourceCulture);
            }
        }

        public static string DialogNewDeviceTitel {
            get {
                return ResourceManager.GetString("DialogNewDeviceTitel", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp8625 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp8625", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp8625_Mehrbereich {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp8625_Mehrbereich", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp8630 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp8630", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp8630_Mehrbereich {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp8630_Mehrbereich", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp8631 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp8631", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp8631_Mehrbereich {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp8631_Mehrbereich", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp8655 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp8655", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp8656 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp8656", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp8661_Einkanal {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp8661_Einkanal", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp8661_Einkanal_Mehrbereich {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp8661_Einkanal_Mehrbereich", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp8661_Mehrkanal {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp8661_Mehrkanal", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp8661_Mehrkanal_Mehrbereich {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp8661_Mehrkanal_Mehrbereich", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9163K1 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9163K1", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9163K2 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9163K2", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9180_B8 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9180_B8", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9180_B9 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9180_B9", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9180_BA {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9180_BA", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9180_BB {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9180_BB", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9180_BM {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9180_BM", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9180_MP {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9180_MP", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9205_V001 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9205_V001", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9205_V002 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9205_V002", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9206 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9206", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9206PT100 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9206PT100", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9250 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9250", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9251 {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9251", resourceCulture);
            }
        }

        public static string DialogNewDeviceTyp9251PotiDms {
            get {
                return ResourceManager.GetString("DialogNewDeviceTyp9251PotiDms", resourceCulture);
            }
        }

        public static string DLG_ADDPORT_cmdCancel {
            get {
                return ResourceManager.GetString("DLG_ADDPORT_cmdCancel", resourceCulture);
            }
        }

        public static string DLG_ADDPORT_cmdOk {
            get {
                return ResourceManager.GetString("DLG_ADDPORT_cmdOk", resourceCulture);
            }
        }

        public static string DLG_ADDPORT_frmDeviceListPortAdd {
            get {
                return ResourceManager.GetString("DLG_ADDPORT_frmDeviceListPortAdd", resourceCulture);
            }
        }

        public static string DLG_ADDPORT_lblPortListe {
            get {
                return ResourceManager.GetString("DLG_ADDPORT_lblPortListe", resourceCulture);
            }
        }

        public static string DLG_ADDPORT_NoMorePort {
            get {
                return ResourceManager.GetString("DLG_ADDPORT_NoMorePort", resourceCulture);
            }
        }

        public static string DLG_PWD_ADDUSER {
            get {
                return ResourceManager.GetString("DLG_PWD_ADDUSER", resourceCulture);
            }
        }

        public static string DLG_PWD_Aendern {
            get {
                return ResourceManager.GetString("DLG_PWD_Aendern", resourceCulture);
            }
        }

        public static string DLG_PWD_Cancel {
            get {
                return ResourceManager.GetString("DLG_PWD_Cancel", resourceCulture);
            }
        }

        public static string DLG_PWD_Hinzufuegen {
            get {
                return ResourceManager.GetString("DLG_PWD_Hinzufuegen", resourceCulture);
            }
        }

        public static string DLG_PWD_LenNewPasswordMiss {
            get {
                return ResourceManager.GetString("DLG_PWD_LenNewPasswordMiss", resourceCulture);
            }
        }

        public static string DLG_PWD_Miss {
            get {
                return ResourceManager.GetString("DLG_PWD_Miss", resourceCulture);
            }
        }

        public static string DLG_PWD_MissOldDevicePassword {
            get {
                return ResourceManager.GetString("DLG_PWD_MissOldDevicePassword", resourceCulture);
            }
        }

        public static string DLG_PWD_MisUsername {
            get {
                return ResourceManager.GetString("DLG_PWD_MisUsername", resourceCulture);
            }
        }

        public static string DLG_PWD_Titel {
            get {
                return ResourceManager.GetString("DLG_PWD_Titel", resourceCulture);
            }
        }

        public static string DLG_SetupPortEthernet_cboTyp_ListItem_0 {
            get {
                return ResourceManager.GetString("DLG_SetupPortEthernet_cboTyp_ListItem_0", resourceCulture);
            }
        }

        public static string DLG_SetupPortEthernet_cboTyp_ListItem_1 {
            get {
                return ResourceManager.GetString("DLG_SetupPortEthernet_cboTyp_ListItem_1", resourceCulture);
            }
        }

        public static string DLG_SetupPortEthernet_cmdCancel {
            get {
                return ResourceManager.GetString("DLG_SetupPortEthernet_cmdCancel", resourceCulture);
            }
        }

        public static string DLG_SetupPortEthernet_cmdOk {
            get {
                return ResourceManager.GetString("DLG_SetupPortEthernet_cmdOk", resourceCulture);
            }
        }

        public static string DLG_SetupPortEthernet_frmSetupPortSettingsEthernet {
            get {
                return ResourceManager.GetString("DLG_SetupPortEthernet_frmSetupPortSettingsEthernet", resourceCulture);
            }
        }

        public static string DLG_SetupPortEthernet_gb_InterFacePort_Parametrierung {
            get {
                return ResourceManager.GetString("DLG_SetupPortEthernet_gb_InterFacePort_Parametrierung", resourceCulture);
            }
        }

        public static string DLG_SetupPortEthernet_lblModus {
            get {
                return ResourceManager.GetString("DLG_SetupPortEthernet_lblModus", resourceCulture);
            }
        }

        public static string DLG_SetupPortEthernet_lblPort {
            get {
                return ResourceManager.GetString("DLG_SetupPortEthernet_lblPort", resourceCulture);
            }
        }

        public static string DLG_SetupPortEthernet_lblTyp {
            get {
                return ResourceManager.GetString("DLG_SetupPortEthernet_lblTyp", resourceCulture);
            }
        }

        public static string DLG_SetupPortSeriell_cmdCancel {
            get {
                return ResourceManager.GetString("DLG_SetupPortSeriell_cmdCancel", resourceCulture);
            }
        }

        public static string DLG_SetupPortSeriell_cmdOk {
            get {
                return ResourceManager.GetString("DLG_SetupPortSeriell_cmdOk", resourceCulture);
            }
        }

        public static string DLG_SetupPortSeriell_frmSetupPortSettingsSeriell {
            get {
                return ResourceManager.GetString("DLG_SetupPortSeriell_frmSetupPortSettingsSeriell", resourceCulture);
            }
        }

        public static string DLG_SetupPortSeriell_gb_Einstellungen {
            get {
                return ResourceManager.GetString("DLG_SetupPortSeriell_gb_Einstellungen", resourceCulture);
            }
        }

        public static string DLG_SetupPortSeriell_lblBaudRate {
            get {
                return ResourceManager.GetString("DLG_SetupPortSeriell_lblBaudRate", resourceCulture);
            }
        }

        public static string DLG_SetupPortSeriell_lblDatenformat {
            get {
                return ResourceManager.GetString("DLG_SetupPortSeriell_lblDatenformat", resourceCulture);
            }
        }

        public static string DLG_SetupPortSeriell_lblModus {
            get {
                return ResourceManager.GetString("DLG_SetupPortSeriell_lblModus", resourceCulture);
            }
        }

        public static string DLG_SetupPortSeriell_lblTyp {
            get {
                return ResourceManager.GetString("DLG_SetupPortSeriell_lblTyp", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9205_Ende {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9205_Ende", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9205_Frage {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9205_Frage", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9205_Oberen {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9205_Oberen", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9205_Problem {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9205_Problem", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9205_Start {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9205_Start", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9205_Titel {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9205_Titel", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9205_Unter {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9205_Unter", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9206_Ende {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9206_Ende", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9206_Frage {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9206_Frage", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9206_Oberen {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9206_Oberen", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9206_Problem {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9206_Problem", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9206_Start {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9206_Start", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9206_Titel {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9206_Titel", resourceCulture);
            }
        }

        public static string DLG_TeachIn_9206_Unter {
            get {
                return ResourceManager.GetString("DLG_TeachIn_9206_Unter", resourceCulture);
            }
        }

        public static string DLG_Terminal_SecureQuestion {
            get {
                return ResourceManager.GetString("DLG_Terminal_SecureQuestion", resourceCulture);
            }
        }

        public static string DLG_Terminal_SecureQuestion_Titel {
            get {
                return ResourceManager.GetString("DLG_Terminal_SecureQuestion_Titel", resourceCulture);
            }
        }

        public static string DLGCOMSERVER_ERR_Text {
            get {
                return ResourceManager.GetString("DLGCOMSERVER_ERR_Text", resourceCulture);
            }
        }

        public static string DLGCOMSERVER_ERR_Titel {
            get {
                return ResourceManager.GetString("DLGCOMSERVER_ERR_Titel", resourceCulture);
            }
        }

        public static string DLGExcelExport {
            get {
                return ResourceManager.GetString("DLGExcelExport", resourceCulture);
            }
        }

        public static string Dms15Mv {
            get {
                return ResourceManager.GetString("Dms15Mv", resourceCulture);
            }
        }

        public static string Dms19Mv {
            get {
                return ResourceManager.GetString("Dms19Mv", resourceCulture);
            }
        }

        public static string Dms300Mv {
            get {
                return ResourceManager.GetString("Dms300Mv", resourceCulture);
            }
        }

        public static string Dms30Mv {
            get {
                return ResourceManager.GetString("Dms30Mv", resourceCulture);
            }
        }

        public static string Dms32Mv {
            get {
                return ResourceManager.GetString("Dms32Mv", resourceCulture);
            }
        }

        public static string DownLoadAllErfolgGesamt {
            get {
                return ResourceManager.GetString("DownLoadAllErfolgGesamt", resourceCulture);
            }
        }

        public static string DownLoadAllErr {
            get {
                return ResourceManager.GetString("DownLoadAllErr", resourceCulture);
            }
        }

        public static string DownLoadAllErrGesamt {
            get {
                return ResourceManager.GetString("DownLoadAllErrGesamt", resourceCulture);
            }
        }

        public static string DownLoadAllErrLicence {
            get {
                return ResourceManager.GetString("DownLoadAllErrLicence", resourceCulture);
            }
        }

        public static string DownLoadAllErrLicenceGesamt {
            get {
                return ResourceManager.GetString("DownLoadAllErrLicenceGesamt", resourceCulture);
            }
        }

        public static string EDITOR_FileOpenError {
            get {
                return ResourceManager.GetString("EDITOR_FileOpenError", resourceCulture);
            }
        }

        public static string EDITOR_FileOpenErrorTitel {
            get {
                return ResourceManager.GetString("EDITOR_FileOpenErrorTitel", resourceCulture);
            }
        }

        public static string Eigenschaften_fuer {
            get {
                return ResourceManager.GetString("Eigenschaften_fuer", resourceCulture);
            }
        }

        public static string Ein {
            get {
                return ResourceManager.GetString("Ein", resourceCulture);
            }
        }

        public static string ErrorFileDirectoryNotFoundException {
            get {
                return ResourceManager.GetString("ErrorFileDirectoryNotFoundException", resourceCulture);
            }
        }

        public static string ErrorFileTitel {
            get {
                return ResourceManager.GetString("ErrorFileTitel", resourceCulture);
            }
        }

        public static string ErrorFileUnauthorizedAccessException {
            get {
                return ResourceManager.GetString("ErrorFileUnauthorizedAccessException", resourceCulture);
            }
        }

        public static string ErrorFileUnknowException {
            get {
                return ResourceManager.GetString("ErrorFileUnknowException", resourceCulture);
            }
        }

        public static string EXCEL_ERRDLG_Text {
            get {
                return ResourceManager.GetString("EXCEL_ERRDLG_Text", resourceCulture);
            }
        }

        public static string EXCEL_ERRDLG_Titel {
            get {
                return ResourceManager.GetString("EXCEL_ERRDLG_Titel", resourceCulture);
            }
        }

        public static string EXCEL_ExportDlg_cbSpecExportPath {
            get {
                return ResourceManager.GetString("EXCEL_ExportDlg_cbSpecExportPath", resourceCulture);
            }
        }

        public static string EXCEL_ExportDlg_cmdCancel {
            get {
                return ResourceManager.GetString("EXCEL_ExportDlg_cmdCancel", resourceCulture);
            }
        }

        public static string EXCEL_ExportDlg_cmdOk {
            get {
                return ResourceManager.GetString("EXCEL_ExportDlg_cmdOk", resourceCulture);
            }
        }

        public static string EXCEL_ExportDlg_gb_Ausgabe {
            get {
                return ResourceManager.GetString("EXCEL_ExportDlg_gb_Ausgabe", resourceCulture);
            }
        }

        public static string EXCEL_ExportDlg_gb_Auswahl {
            get {
                return ResourceManager.GetString("EXCEL_ExportDlg_gb_Auswahl", resourceCulture);
            }
        }

        public static string EXCEL_ExportDlg_rb_Auswahl_AlleProtokolle {
            get {
                return ResourceManager.GetString("EXCEL_ExportDlg_rb_Auswahl_AlleProtokolle", resourceCulture);
            }
        }

        public static string EXCEL_ExportDlg_rb_Auswahl_AusgewaehlteProtokolle {
            get {
                return ResourceManager.GetString("EXCEL_ExportDlg_rb_Auswahl_AusgewaehlteProtokolle", resourceCulture);
            }
        }

        public static string EXCEL_ExportDlg_Titel {
            get {
                return ResourceManager.GetString("EXCEL_ExportDlg_Titel", resourceCulture);
            }
        }

        public static string EXCEL_Progress {
            get {
                return ResourceManager.GetString("EXCEL_Progress", resourceCulture);
            }
        }

        public static string EXCEL_SpecPathDlgTiel {
            get {
                return ResourceManager.GetString("EXCEL_SpecPathDlgTiel", resourceCulture);
            }
        }

        public static string FieldbusCommonEthernet {
            get {
                return ResourceManager.GetString("FieldbusCommonEthernet", resourceCulture);
            }
        }

        public static string FieldbusEthercat {
            get {
                return ResourceManager.GetString("FieldbusEthercat", resourceCulture);
            }
        }

        public static string FieldbusEthernetIp {
            get {
                return ResourceManager.GetString("FieldbusEthernetIp", resourceCulture);
            }
        }

        public static string FieldbusProfinet {
            get {
                return ResourceManager.GetString("FieldbusProfinet", resourceCulture);
            }
        }

        public static string FieldbusType {
            get {
                return ResourceManager.GetString("FieldbusType", resourceCulture);
            }
        }

        public static string FieldbusUninitialized {
            get {
                return ResourceManager.GetString("FieldbusUninitialized", resourceCulture);
            }
        }

        public static string FieldbusUnknown {
            get {
                return ResourceManager.GetString("FieldbusUnknown", resourceCulture);
            }
        }

        public static string File_CRC_Manipuliert {
            get {
                return ResourceManager.GetString("File_CRC_Manipuliert", resourceCulture);
            }
        }

        public static string File_CRC_Missing {
            get {
                return ResourceManager.GetString("File_CRC_Missing", resourceCulture);
            }
        }

        public static string FILE_Parameterdatei_Oeffnen {
            get {
                return ResourceManager.GetString("FILE_Parameterdatei_Oeffnen", resourceCulture);
            }
        }

        public static string FILE_Parameterdatei_Ungueltig {
            get {
                return ResourceManager.GetString("FILE_Parameterdatei_Ungueltig", resourceCulture);
            }
        }

        public static string FILE_Parameterdatei_UngueltigTyp {
            get {
                return ResourceManager.GetString("FILE_Parameterdatei_UngueltigTyp", resourceCulture);
            }
        }

        public static string Geraetebezeichnung {
            get {
                return ResourceManager.GetString("Geraetebezeichnung", resourceCulture);
            }
        }

        public static string GeraetedateiFilter {
            get {
                return ResourceManager.GetString("GeraetedateiFilter", resourceCulture);
            }
        }

        public static string GeraetedateiFilterTyp {
            get {
                return ResourceManager.GetString("GeraetedateiFilterTyp", resourceCulture);
            }
        }

        public static string GeraeteInfo {
            get {
                return ResourceManager.GetString("GeraeteInfo", resourceCulture);
            }
        }

        public static string GeraeteListe {
            get {
                return ResourceManager.GetString("GeraeteListe", resourceCulture);
            }
        }

        public static string HELP_Dialog_AddDevice {
            get {
                return ResourceManager.GetString("HELP_Dialog_AddDevice", resourceCulture);
            }
        }
    }
}
