namespace ZaldeRel.Resources.Properties
{
    public partial class Resources
    {
        public static string TedsZeroSignalWithoutMountingHardwarePreferredDirection
        {
            get
            {
                return ResourceManager.GetString("TedsZeroSignalWithoutMountingHardwarePreferredDirection", resourceCulture);
            }
        }

        public static string TERM_cbAll
        {
            get
            {
                return ResourceManager.GetString("TERM_cbAll", resourceCulture);
            }
        }

        public static string TERM_clhBeschreibung
        {
            get
            {
                return ResourceManager.GetString("TERM_clhBeschreibung", resourceCulture);
            }
        }

        public static string TERM_clhCommand
        {
            get
            {
                return ResourceManager.GetString("TERM_clhCommand", resourceCulture);
            }
        }

        public static string TERM_clhTermCounter
        {
            get
            {
                return ResourceManager.GetString("TERM_clhTermCounter", resourceCulture);
            }
        }

        public static string TERM_clhTermData
        {
            get
            {
                return ResourceManager.GetString("TERM_clhTermData", resourceCulture);
            }
        }

        public static string TERM_clhTermLaufZeit
        {
            get
            {
                return ResourceManager.GetString("TERM_clhTermLaufZeit", resourceCulture);
            }
        }

        public static string TERM_ClosePort
        {
            get
            {
                return ResourceManager.GetString("TERM_ClosePort", resourceCulture);
            }
        }

        public static string TERM_cmdCancel
        {
            get
            {
                return ResourceManager.GetString("TERM_cmdCancel", resourceCulture);
            }
        }

        public static string TERM_cmdOk
        {
            get
            {
                return ResourceManager.GetString("TERM_cmdOk", resourceCulture);
            }
        }

        public static string TERM_cmdOpenPort
        {
            get
            {
                return ResourceManager.GetString("TERM_cmdOpenPort", resourceCulture);
            }
        }

        public static string TERM_cmdSendCommand
        {
            get
            {
                return ResourceManager.GetString("TERM_cmdSendCommand", resourceCulture);
            }
        }

        public static string TERM_cmdSendCommandCancel
        {
            get
            {
                return ResourceManager.GetString("TERM_cmdSendCommandCancel", resourceCulture);
            }
        }

        public static string TERM_frmTerminal
        {
            get
            {
                return ResourceManager.GetString("TERM_frmTerminal", resourceCulture);
            }
        }

        public static string TERM_gb_Befehlsliste
        {
            get
            {
                return ResourceManager.GetString("TERM_gb_Befehlsliste", resourceCulture);
            }
        }

        public static string TERM_gb_DeviceTyp
        {
            get
            {
                return ResourceManager.GetString("TERM_gb_DeviceTyp", resourceCulture);
            }
        }

        public static string TERM_gb_Interface
        {
            get
            {
                return ResourceManager.GetString("TERM_gb_Interface", resourceCulture);
            }
        }

        public static string TERM_gb_SendeBefehl
        {
            get
            {
                return ResourceManager.GetString("TERM_gb_SendeBefehl", resourceCulture);
            }
        }

        public static string TERM_gb_Terminal
        {
            get
            {
                return ResourceManager.GetString("TERM_gb_Terminal", resourceCulture);
            }
        }

        public static string TERM_gp_Pausen
        {
            get
            {
                return ResourceManager.GetString("TERM_gp_Pausen", resourceCulture);
            }
        }

        public static string TERM_lblAdresse
        {
            get
            {
                return ResourceManager.GetString("TERM_lblAdresse", resourceCulture);
            }
        }

        public static string TERM_lblBaudrate
        {
            get
            {
                return ResourceManager.GetString("TERM_lblBaudrate", resourceCulture);
            }
        }

        public static string TERM_lblDataFormat
        {
            get
            {
                return ResourceManager.GetString("TERM_lblDataFormat", resourceCulture);
            }
        }

        public static string TERM_lblPort
        {
            get
            {
                return ResourceManager.GetString("TERM_lblPort", resourceCulture);
            }
        }

        public static string TERM_lblReadWrite
        {
            get
            {
                return ResourceManager.GetString("TERM_lblReadWrite", resourceCulture);
            }
        }

        public static string TERM_lblRtsPausen
        {
            get
            {
                return ResourceManager.GetString("TERM_lblRtsPausen", resourceCulture);
            }
        }

        public static string TERM_lblTyp
        {
            get
            {
                return ResourceManager.GetString("TERM_lblTyp", resourceCulture);
            }
        }

        public static string TERM_lblWiederholungen
        {
            get
            {
                return ResourceManager.GetString("TERM_lblWiederholungen", resourceCulture);
            }
        }

        public static string TERM_OpenPort
        {
            get
            {
                return ResourceManager.GetString("TERM_OpenPort", resourceCulture);
            }
        }

        public static string Tester
        {
            get
            {
                return ResourceManager.GetString("Tester", resourceCulture);
            }
        }

        public static string TextCurrentDeviceVersion
        {
            get
            {
                return ResourceManager.GetString("TextCurrentDeviceVersion", resourceCulture);
            }
        }

        public static string TextDeviceTypeSetTo
        {
            get
            {
                return ResourceManager.GetString("TextDeviceTypeSetTo", resourceCulture);
            }
        }

        public static string TextDoYouWantToPerformDeviceUpgrade
        {
            get
            {
                return ResourceManager.GetString("TextDoYouWantToPerformDeviceUpgrade", resourceCulture);
            }
        }

        public static string TextErrorCompletingTypeDescription
        {
            get
            {
                return ResourceManager.GetString("TextErrorCompletingTypeDescription", resourceCulture);
            }
        }

        public static string TextErrorDeviceNotOnline
        {
            get
            {
                return ResourceManager.GetString("TextErrorDeviceNotOnline", resourceCulture);
            }
        }

        public static string TextErrorInitializingTypeDescription
        {
            get
            {
                return ResourceManager.GetString("TextErrorInitializingTypeDescription", resourceCulture);
            }
        }

        public static string TextErrorOpeningInterface
        {
            get
            {
                return ResourceManager.GetString("TextErrorOpeningInterface", resourceCulture);
            }
        }

        public static string TextErrorReadingDeviceType
        {
            get
            {
                return ResourceManager.GetString("TextErrorReadingDeviceType", resourceCulture);
            }
        }

        public static string TextErrorWhileQueryingDeviceType
        {
            get
            {
                return ResourceManager.GetString("TextErrorWhileQueryingDeviceType", resourceCulture);
            }
        }

        public static string TextErrorWritingDeviceOptions
        {
            get
            {
                return ResourceManager.GetString("TextErrorWritingDeviceOptions", resourceCulture);
            }
        }

        public static string TextErrorWritingDeviceType
        {
            get
            {
                return ResourceManager.GetString("TextErrorWritingDeviceType", resourceCulture);
            }
        }

        public static string TextErrorWritingDeviceType2
        {
            get
            {
                return ResourceManager.GetString("TextErrorWritingDeviceType2", resourceCulture);
            }
        }

        public static string TextErrorWritingDeviceType3
        {
            get
            {
                return ResourceManager.GetString("TextErrorWritingDeviceType3", resourceCulture);
            }
        }

        public static string TextIncorrectAnswerWhenQueryingTheDeviceType
        {
            get
            {
                return ResourceManager.GetString("TextIncorrectAnswerWhenQueryingTheDeviceType", resourceCulture);
            }
        }

        public static string TextInvalidVersionNumberNumerical
        {
            get
            {
                return ResourceManager.GetString("TextInvalidVersionNumberNumerical", resourceCulture);
            }
        }

        public static string TextNewDeviceVersion
        {
            get
            {
                return ResourceManager.GetString("TextNewDeviceVersion", resourceCulture);
            }
        }

        public static string TextPleaseSelect9250FromDevicelist
        {
            get
            {
                return ResourceManager.GetString("TextPleaseSelect9250FromDevicelist", resourceCulture);
            }
        }

        public static string TextPleaseSelect9251FromDevicelist
        {
            get
            {
                return ResourceManager.GetString("TextPleaseSelect9251FromDevicelist", resourceCulture);
            }
        }

        public static string TextTheEnteredActivationCodeIsNotIntendedForThisDeviceOrInvalid
        {
            get
            {
                return ResourceManager.GetString("TextTheEnteredActivationCodeIsNotIntendedForThisDeviceOrInvalid", resourceCulture);
            }
        }

        public static string TextThisDeviceHasAlreadyBeenUpgradedToThisDeviceVersion
        {
            get
            {
                return ResourceManager.GetString("TextThisDeviceHasAlreadyBeenUpgradedToThisDeviceVersion", resourceCulture);
            }
        }

        public static string TextUpgradeDeviceVersion
        {
            get
            {
                return ResourceManager.GetString("TextUpgradeDeviceVersion", resourceCulture);
            }
        }

        public static string Time_s
        {
            get
            {
                return ResourceManager.GetString("Time_s", resourceCulture);
            }
        }

        public static string TitleErrorDeviceNotOnline
        {
            get
            {
                return ResourceManager.GetString("TitleErrorDeviceNotOnline", resourceCulture);
            }
        }

        public static string TitleErrorOccurred
        {
            get
            {
                return ResourceManager.GetString("TitleErrorOccurred", resourceCulture);
            }
        }

        public static string TitleInterfaceError
        {
            get
            {
                return ResourceManager.GetString("TitleInterfaceError", resourceCulture);
            }
        }

        public static string TitleInvalidActivationCode
        {
            get
            {
                return ResourceManager.GetString("TitleInvalidActivationCode", resourceCulture);
            }
        }

        public static string TitleInvalidVersionNumber
        {
            get
            {
                return ResourceManager.GetString("TitleInvalidVersionNumber", resourceCulture);
            }
        }

        public static string TitleSetNewDeviceType
        {
            get
            {
                return ResourceManager.GetString("TitleSetNewDeviceType", resourceCulture);
            }
        }

        public static string TitleWrongDeviceSelected
        {
            get
            {
                return ResourceManager.GetString("TitleWrongDeviceSelected", resourceCulture);
            }
        }

        public static string Typ
        {
            get
            {
                return ResourceManager.GetString("Typ", resourceCulture);
            }
        }

        public static string TYPE9250_ActivationKey
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_ActivationKey", resourceCulture);
            }
        }

        public static string TYPE9250_CalibrationCounter
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_CalibrationCounter", resourceCulture);
            }
        }

        public static string TYPE9250_CheckActivationKeyAndUpgradeDevice
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_CheckActivationKeyAndUpgradeDevice", resourceCulture);
            }
        }

        public static string TYPE9250_CurrentDeviceInfo
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_CurrentDeviceInfo", resourceCulture);
            }
        }

        public static string TYPE9250_Decode
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_Decode", resourceCulture);
            }
        }

        public static string TYPE9250_DefineOptionType
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_DefineOptionType", resourceCulture);
            }
        }

        public static string TYPE9250_Firmwareversion
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_Firmwareversion", resourceCulture);
            }
        }

        public static string TYPE9250_OptionBusController
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_OptionBusController", resourceCulture);
            }
        }

        public static string TYPE9250_OptionDigitalIo
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_OptionDigitalIo", resourceCulture);
            }
        }

        public static string TYPE9250_OptionIncrementalTtl
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_OptionIncrementalTtl", resourceCulture);
            }
        }

        public static string TYPE9250_OptionMaxSampleRate
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_OptionMaxSampleRate", resourceCulture);
            }
        }

        public static string TYPE9250_OptionWithoutAnalogOutput
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_OptionWithoutAnalogOutput", resourceCulture);
            }
        }

        public static string TYPE9250_ReadFromDevice
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_ReadFromDevice", resourceCulture);
            }
        }

        public static string TYPE9250_Refresh
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_Refresh", resourceCulture);
            }
        }

        public static string TYPE9250_RestartMeasurement
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_RestartMeasurement", resourceCulture);
            }
        }

        public static string TYPE9250_VersionsUpgrade
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_VersionsUpgrade", resourceCulture);
            }
        }

        public static string TYPE9250_WriteToDevice
        {
            get
            {
                return ResourceManager.GetString("TYPE9250_WriteToDevice", resourceCulture);
            }
        }

        public static string TYPE9251_DefineOptionType
        {
            get
            {
                return ResourceManager.GetString("TYPE9251_DefineOptionType", resourceCulture);
            }
        }

        public static string Unit
        {
            get
            {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }

        public static string UnitNm
        {
            get
            {
                return ResourceManager.GetString("UnitNm", resourceCulture);
            }
        }

        public static string Updatecheck_Beenden
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_Beenden", resourceCulture);
            }
        }

        public static string Updatecheck_Beschreibung
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_Beschreibung", resourceCulture);
            }
        }

        public static string Updatecheck_DownloadLink
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_DownloadLink", resourceCulture);
            }
        }

        public static string Updatecheck_DownloadLink_1
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_DownloadLink_1", resourceCulture);
            }
        }

        public static string Updatecheck_DownloadLink_2
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_DownloadLink_2", resourceCulture);
            }
        }

        public static string Updatecheck_Erstelldatum
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_Erstelldatum", resourceCulture);
            }
        }

        public static string Updatecheck_Faild
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_Faild", resourceCulture);
            }
        }

        public static string Updatecheck_Link
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_Link", resourceCulture);
            }
        }

        public static string Updatecheck_NewVersionFoud
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_NewVersionFoud", resourceCulture);
            }
        }

        public static string Updatecheck_NoCheck
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_NoCheck", resourceCulture);
            }
        }

        public static string Updatecheck_NoInfo
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_NoInfo", resourceCulture);
            }
        }

        public static string Updatecheck_NoInfoLong
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_NoInfoLong", resourceCulture);
            }
        }

        public static string Updatecheck_Pruefen
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_Pruefen", resourceCulture);
            }
        }

        public static string Updatecheck_Security
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_Security", resourceCulture);
            }
        }

        public static string Updatecheck_Version
        {
            get
            {
                return ResourceManager.GetString("Updatecheck_Version", resourceCulture);
            }
        }

        public static string UploadAllDevice
        {
            get
            {
                return ResourceManager.GetString("UploadAllDevice", resourceCulture);
            }
        }

        public static string UploadAllErr
        {
            get
            {
                return ResourceManager.GetString("UploadAllErr", resourceCulture);
            }
        }

        public static string UploadAllErrGesamt
        {
            get
            {
                return ResourceManager.GetString("UploadAllErrGesamt", resourceCulture);
            }
        }

        public static string UploadAllNoDeviceFound
        {
            get
            {
                return ResourceManager.GetString("UploadAllNoDeviceFound", resourceCulture);
            }
        }

        public static string UploadQuestion
        {
            get
            {
                return ResourceManager.GetString("UploadQuestion", resourceCulture);
            }
        }

        public static string UploadQuestionTitel
        {
            get
            {
                return ResourceManager.GetString("UploadQuestionTitel", resourceCulture);
            }
        }

        public static string UserVerwaltung_cmdAdd
        {
            get
            {
                return ResourceManager.GetString("UserVerwaltung_cmdAdd", resourceCulture);
            }
        }

        public static string UserVerwaltung_cmdChangePWd
        {
            get
            {
                return ResourceManager.GetString("UserVerwaltung_cmdChangePWd", resourceCulture);
            }
        }

        public static string UserVerwaltung_cmdDel
        {
            get
            {
                return ResourceManager.GetString("UserVerwaltung_cmdDel", resourceCulture);
            }
        }

        public static string UserVerwaltung_cmdSetRights
        {
            get
            {
                return ResourceManager.GetString("UserVerwaltung_cmdSetRights", resourceCulture);
            }
        }

        public static string UserVerwaltung_colText
        {
            get
            {
                return ResourceManager.GetString("UserVerwaltung_colText", resourceCulture);
            }
        }

        public static System.Drawing.Icon Warning
        {
            get
            {
                object obj = ResourceManager.GetObject("Warning", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        public static string Yes
        {
            get
            {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
