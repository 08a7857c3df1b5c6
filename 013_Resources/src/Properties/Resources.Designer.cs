// Texte, die andere Teile lesen und die kein anderes Stueck der Klasse deklariert; die Werte stehen in Resources.resx.
namespace ZaldeRel.Resources.Properties {
    public partial class Resources {
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 8 Datenbits, keine Parität, 2 Stoppbits ähnelt.
        /// </summary>
        public static string ComInterface_Para_long_0 {
            get {
                return ResourceManager.GetString("ComInterface_Para_long_0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 7 Datenbits, gerade Parität, 1 Stoppbit ähnelt.
        /// </summary>
        public static string ComInterface_Para_long_1 {
            get {
                return ResourceManager.GetString("ComInterface_Para_long_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 8 Datenbits, keine Parität, kein Stoppbit ähnelt.
        /// </summary>
        public static string ComInterface_Para_long_2 {
            get {
                return ResourceManager.GetString("ComInterface_Para_long_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 8 Datenbits, keine Parität, 1 Stoppbit ähnelt.
        /// </summary>
        public static string ComInterface_Para_long_3 {
            get {
                return ResourceManager.GetString("ComInterface_Para_long_3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Inaktiv ähnelt.
        /// </summary>
        public static string ComInterface_Settings_Mode_0 {
            get {
                return ResourceManager.GetString("ComInterface_Settings_Mode_0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messen ähnelt.
        /// </summary>
        public static string ComInterface_Settings_Mode_1 {
            get {
                return ResourceManager.GetString("ComInterface_Settings_Mode_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Steuern ähnelt.
        /// </summary>
        public static string ComInterface_Settings_Mode_2 {
            get {
                return ResourceManager.GetString("ComInterface_Settings_Mode_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RS232 ähnelt.
        /// </summary>
        public static string ComInterface_Settings_Typ_0 {
            get {
                return ResourceManager.GetString("ComInterface_Settings_Typ_0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RS485 ähnelt.
        /// </summary>
        public static string ComInterface_Settings_Typ_1 {
            get {
                return ResourceManager.GetString("ComInterface_Settings_Typ_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ComInterface_Settings_Typ_3 ähnelt.
        /// </summary>
        public static string ComInterface_Settings_Typ_3 {
            get {
                return ResourceManager.GetString("ComInterface_Settings_Typ_3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ComInterface_Settings_Typ_4 ähnelt.
        /// </summary>
        public static string ComInterface_Settings_Typ_4 {
            get {
                return ResourceManager.GetString("ComInterface_Settings_Typ_4", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manipuliert ähnelt.
        /// </summary>
        public static string CRC_Manipuliert {
            get {
                return ResourceManager.GetString("CRC_Manipuliert", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehlt ähnelt.
        /// </summary>
        public static string CRC_Missing {
            get {
                return ResourceManager.GetString("CRC_Missing", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK ähnelt.
        /// </summary>
        public static string CRC_OK {
            get {
                return ResourceManager.GetString("CRC_OK", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verzeichnis anlegen ähnelt.
        /// </summary>
        public static string CREATPATH_ERRDLG_Titel {
            get {
                return ResourceManager.GetString("CREATPATH_ERRDLG_Titel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Senden der Parameter an ein 9180 MP200 wird nicht unterstützt. ähnelt.
        /// </summary>
        public static string DEVICE_9180MP200_SEND_ERR {
            get {
                return ResourceManager.GetString("DEVICE_9180MP200_SEND_ERR", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht unterstützte Länge der Konfiguration (erwartet: {0}, empfangen: {1}). ähnelt.
        /// </summary>
        public static string DEVICE_NOTSupportetConfigStringLen {
            get {
                return ResourceManager.GetString("DEVICE_NOTSupportetConfigStringLen", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht unterstützter Terminaltyp: {0} ähnelt.
        /// </summary>
        public static string DEVICE_NOTSupportetTerminalTyp {
            get {
                return ResourceManager.GetString("DEVICE_NOTSupportetTerminalTyp", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter aus dem Gerät lesen... ähnelt.
        /// </summary>
        public static string DEVICE_RW_dlg_Read {
            get {
                return ResourceManager.GetString("DEVICE_RW_dlg_Read", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteparameter Eigenschaften ähnelt.
        /// </summary>
        public static string DEVICEDEV_gb_Angaben {
            get {
                return ResourceManager.GetString("DEVICEDEV_gb_Angaben", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eigenschaften Gerät ähnelt.
        /// </summary>
        public static string DEVICEDEV_gb_Eigenschaften {
            get {
                return ResourceManager.GetString("DEVICEDEV_gb_Eigenschaften", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beschreibung Geräteparameter (nur zur Dokumentation) ähnelt.
        /// </summary>
        public static string DEVICEDEV_gb_Info {
            get {
                return ResourceManager.GetString("DEVICEDEV_gb_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteoptionen ähnelt.
        /// </summary>
        public static string DEVICEDEV_lbGeraeteOptionen {
            get {
                return ResourceManager.GetString("DEVICEDEV_lbGeraeteOptionen", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätetyp ähnelt.
        /// </summary>
        public static string DEVICEDEV_lbGeraeteTyp {
            get {
                return ResourceManager.GetString("DEVICEDEV_lbGeraeteTyp", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardwareversion ähnelt.
        /// </summary>
        public static string DEVICEDEV_lblHardwareVersion {
            get {
                return ResourceManager.GetString("DEVICEDEV_lblHardwareVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kalibrierdatum ähnelt.
        /// </summary>
        public static string DEVICEDEV_lblKalibrierdatum {
            get {
                return ResourceManager.GetString("DEVICEDEV_lblKalibrierdatum", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prüfsumme (Digitale Signatur): ähnelt.
        /// </summary>
        public static string DEVICEDEV_lblParameterDigitaleSignatur {
            get {
                return ResourceManager.GetString("DEVICEDEV_lblParameterDigitaleSignatur", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Erstelldatum: ähnelt.
        /// </summary>
        public static string DEVICEDEV_lblParameterErstelldatum {
            get {
                return ResourceManager.GetString("DEVICEDEV_lblParameterErstelldatum", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Momentane Herkunft: ähnelt.
        /// </summary>
        public static string DEVICEDEV_lblParameterMomentaneHerkunft {
            get {
                return ResourceManager.GetString("DEVICEDEV_lblParameterMomentaneHerkunft", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ursprüngliche Herkunft: ähnelt.
        /// </summary>
        public static string DEVICEDEV_lblParameterUrsprungsHerkunft {
            get {
                return ResourceManager.GetString("DEVICEDEV_lblParameterUrsprungsHerkunft", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Seriennummer ähnelt.
        /// </summary>
        public static string DEVICEDEV_lblSeriennummer {
            get {
                return ResourceManager.GetString("DEVICEDEV_lblSeriennummer", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Software Kompatibilitätscode ähnelt.
        /// </summary>
        public static string DEVICEDEV_lblSoftwareKompatibilitaetsCode {
            get {
                return ResourceManager.GetString("DEVICEDEV_lblSoftwareKompatibilitaetsCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Softwareversion ähnelt.
        /// </summary>
        public static string DEVICEDEV_lblSoftwareversion {
            get {
                return ResourceManager.GetString("DEVICEDEV_lblSoftwareversion", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätebezeichnung ähnelt.
        /// </summary>
        public static string DEVICEDEV_lblStationsname {
            get {
                return ResourceManager.GetString("DEVICEDEV_lblStationsname", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Gerät meldet einen Fehler ähnelt.
        /// </summary>
        public static string DeviceErrorMessage {
            get {
                return ResourceManager.GetString("DeviceErrorMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätefehler ähnelt.
        /// </summary>
        public static string DeviceErrorTitle {
            get {
                return ResourceManager.GetString("DeviceErrorTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechen ähnelt.
        /// </summary>
        public static string DeviceInfo_cmdCancel {
            get {
                return ResourceManager.GetString("DeviceInfo_cmdCancel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Identifizieren ähnelt.
        /// </summary>
        public static string DeviceInfo_cmdIdetify {
            get {
                return ResourceManager.GetString("DeviceInfo_cmdIdetify", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK ähnelt.
        /// </summary>
        public static string DeviceInfo_cmdOk {
            get {
                return ResourceManager.GetString("DeviceInfo_cmdOk", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die - ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_Data_lbl_Geraeteversion {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_Data_lbl_Geraeteversion", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die - ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_Data_lbl_KalibrierDatum {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_Data_lbl_KalibrierDatum", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die - ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_Data_lbl_Kanalanzahl {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_Data_lbl_Kanalanzahl", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die - ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_Data_lbl_Kommunikationoptionen {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_Data_lbl_Kommunikationoptionen", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die - ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_Data_lbl_SerialNummer {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_Data_lbl_SerialNummer", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die - ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_Data_lbl_Softwareversion {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_Data_lbl_Softwareversion", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Identifikation ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_gb {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_gb", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteversion ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_lbl_Geraeteversion {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_lbl_Geraeteversion", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kalibrierdatum ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_lbl_KalibrierDatum {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_lbl_KalibrierDatum", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanalanzahl ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_lbl_Kanalanzahl {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_lbl_Kanalanzahl", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einkanal ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_lbl_Kanalanzahl_8661_Einkanal {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_lbl_Kanalanzahl_8661_Einkanal", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mehrkanal ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_lbl_Kanalanzahl_8661_Mehrkanal {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_lbl_Kanalanzahl_8661_Mehrkanal", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikationsoption ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_lbl_KommunikationsOptionen {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_lbl_KommunikationsOptionen", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Seriennummer ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_lbl_SerialNummer {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_lbl_SerialNummer", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Softwareversion ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_lbl_Softwareversion {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_lbl_Softwareversion", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stationsname ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_lbl_StationsName {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_lbl_StationsName", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Allgemein ähnelt.
        /// </summary>
        public static string DeviceInfo_Ident_tp {
            get {
                return ResourceManager.GetString("DeviceInfo_Ident_tp", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikationsparameter ähnelt.
        /// </summary>
        public static string DeviceInfo_Kom_gb_Parameter {
            get {
                return ResourceManager.GetString("DeviceInfo_Kom_gb_Parameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikation ähnelt.
        /// </summary>
        public static string DeviceInfo_Kom_tp {
            get {
                return ResourceManager.GetString("DeviceInfo_Kom_tp", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteadresse ähnelt.
        /// </summary>
        public static string DeviceInfo_lblGeraeteAdresse {
            get {
                return ResourceManager.GetString("DeviceInfo_lblGeraeteAdresse", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messbetrieb ähnelt.
        /// </summary>
        public static string DeviceInfo_Meas_tp {
            get {
                return ResourceManager.GetString("DeviceInfo_Meas_tp", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messbetrieb Datenerfassung ähnelt.
        /// </summary>
        public static string DeviceInfo_Meas_tp_DatenErfassung {
            get {
                return ResourceManager.GetString("DeviceInfo_Meas_tp_DatenErfassung", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Liste leeren ähnelt.
        /// </summary>
        public static string DeviceListMenu_ClearList {
            get {
                return ResourceManager.GetString("DeviceListMenu_ClearList", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät hinzufügen ähnelt.
        /// </summary>
        public static string DeviceListMenu_DeviceAdd {
            get {
                return ResourceManager.GetString("DeviceListMenu_DeviceAdd", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät entfernen ähnelt.
        /// </summary>
        public static string DeviceListMenu_DeviceDel {
            get {
                return ResourceManager.GetString("DeviceListMenu_DeviceDel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräte suchen ähnelt.
        /// </summary>
        public static string DeviceListMenu_DeviceSearch {
            get {
                return ResourceManager.GetString("DeviceListMenu_DeviceSearch", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Port hinzufügen ähnelt.
        /// </summary>
        public static string DeviceListMenu_PortAdd {
            get {
                return ResourceManager.GetString("DeviceListMenu_PortAdd", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Ports hinzufügen ähnelt.
        /// </summary>
        public static string DeviceListMenu_PortAddAll {
            get {
                return ResourceManager.GetString("DeviceListMenu_PortAddAll", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Port entfernen ähnelt.
        /// </summary>
        public static string DeviceListMenu_PortRemove {
            get {
                return ResourceManager.GetString("DeviceListMenu_PortRemove", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PT100 ähnelt.
        /// </summary>
        public static string MEAS9251_PT100 {
            get {
                return ResourceManager.GetString("MEAS9251_PT100", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beenden ähnelt.
        /// </summary>
        public static string MEAS9251_Quit {
            get {
                return ResourceManager.GetString("MEAS9251_Quit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Resistomat ähnelt.
        /// </summary>
        public static string MEAS9251_Resistomat {
            get {
                return ResourceManager.GetString("MEAS9251_Resistomat", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auflösung: ähnelt.
        /// </summary>
        public static string MEAS9251_Resolution {
            get {
                return ResourceManager.GetString("MEAS9251_Resolution", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Seriennummer ähnelt.
        /// </summary>
        public static string MEAS9251_Serial {
            get {
                return ResourceManager.GetString("MEAS9251_Serial", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DMS und Normsignal ähnelt.
        /// </summary>
        public static string MEAS9251_StrainGageAndStandardSignal {
            get {
                return ResourceManager.GetString("MEAS9251_StrainGageAndStandardSignal", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara ein ähnelt.
        /// </summary>
        public static string MEAS9251_TareOn {
            get {
                return ResourceManager.GetString("MEAS9251_TareOn", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Thermoelement ähnelt.
        /// </summary>
        public static string MEAS9251_Thermo {
            get {
                return ResourceManager.GetString("MEAS9251_Thermo", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Typ ähnelt.
        /// </summary>
        public static string MEAS9251_Type {
            get {
                return ResourceManager.GetString("MEAS9251_Type", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unbekannt ähnelt.
        /// </summary>
        public static string MEAS9251_Unknown {
            get {
                return ResourceManager.GetString("MEAS9251_Unknown", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Version ähnelt.
        /// </summary>
        public static string MEAS9251_Version {
            get {
                return ResourceManager.GetString("MEAS9251_Version", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht unterstützte Messgeräte ähnelt.
        /// </summary>
        public static string MEASCHECK_CaptionUnsupportedMeasDevices {
            get {
                return ResourceManager.GetString("MEASCHECK_CaptionUnsupportedMeasDevices", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einige Messgeräte werden im Messbetrieb nicht unterstützt. ähnelt.
        /// </summary>
        public static string MEASCHECK_TextUnsupportedMeasDevices {
            get {
                return ResourceManager.GetString("MEASCHECK_TextUnsupportedMeasDevices", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Konfiguration der Mathematik/Logik ist fehlerhaft: ähnelt.
        /// </summary>
        public static string ML_KonfigErrorText {
            get {
                return ResourceManager.GetString("ML_KonfigErrorText", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mathematik/Logik ähnelt.
        /// </summary>
        public static string ML_MathelogikText {
            get {
                return ResourceManager.GetString("ML_MathelogikText", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beenden ähnelt.
        /// </summary>
        public static string mnuQuit {
            get {
                return ResourceManager.GetString("mnuQuit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte ein Passwort eingeben. ähnelt.
        /// </summary>
        public static string MSGBOX_PWD_NOPWD {
            get {
                return ResourceManager.GetString("MSGBOX_PWD_NOPWD", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort ähnelt.
        /// </summary>
        public static string MSGBOX_PWD_TITEL {
            get {
                return ResourceManager.GetString("MSGBOX_PWD_TITEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Passwort ist zu kurz. ähnelt.
        /// </summary>
        public static string MSGBOX_PWD_TOSHORT {
            get {
                return ResourceManager.GetString("MSGBOX_PWD_TOSHORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzername oder Passwort ist falsch. ähnelt.
        /// </summary>
        public static string MSGBOX_PWD_UsernamePwdWrong {
            get {
                return ResourceManager.GetString("MSGBOX_PWD_UsernamePwdWrong", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Passwort ist falsch. ähnelt.
        /// </summary>
        public static string MSGBOX_PWD_Wrong {
            get {
                return ResourceManager.GetString("MSGBOX_PWD_Wrong", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es wurden keine Dateien ausgewählt. ähnelt.
        /// </summary>
        public static string MSGBOXTEXT_ArchivNoFilesSelect {
            get {
                return ResourceManager.GetString("MSGBOXTEXT_ArchivNoFilesSelect", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Schnittstelle {0} konnte nicht geöffnet werden:\n{1} ähnelt.
        /// </summary>
        public static string MSGBOXTEXT_MEASPORTERR {
            get {
                return ResourceManager.GetString("MSGBOXTEXT_MEASPORTERR", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Archiv ähnelt.
        /// </summary>
        public static string MSGBOXTITEL_Archiv {
            get {
                return ResourceManager.GetString("MSGBOXTITEL_Archiv", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schnittstellenfehler ähnelt.
        /// </summary>
        public static string MSGBOXTITEL_MEASPORTERR {
            get {
                return ResourceManager.GetString("MSGBOXTITEL_MEASPORTERR", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Einstellungen wurden geändert. Sollen sie zum Gerät übertragen werden? ähnelt.
        /// </summary>
        public static string MsgQuestionSettingsChangedTransmit {
            get {
                return ResourceManager.GetString("MsgQuestionSettingsChangedTransmit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätesuche ähnelt.
        /// </summary>
        public static string MSGSearcher_Titel {
            get {
                return ResourceManager.GetString("MSGSearcher_Titel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einstellungen geändert ähnelt.
        /// </summary>
        public static string MsgTitleSettingsChangedTransmit {
            get {
                return ResourceManager.GetString("MsgTitleSettingsChangedTransmit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nein ähnelt.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK ähnelt.
        /// </summary>
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter ähnelt.
        /// </summary>
        public static string PARA8625_Filter {
            get {
                return ResourceManager.GetString("PARA8625_Filter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messbereich: ähnelt.
        /// </summary>
        public static string PARA8625_MeasurementRange {
            get {
                return ResourceManager.GetString("PARA8625_MeasurementRange", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einbereich ähnelt.
        /// </summary>
        public static string PARA8625_Option_Einbereich {
            get {
                return ResourceManager.GetString("PARA8625_Option_Einbereich", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mehrbereich ähnelt.
        /// </summary>
        public static string PARA8625_Option_Mehrbereich {
            get {
                return ResourceManager.GetString("PARA8625_Option_Mehrbereich", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara ähnelt.
        /// </summary>
        public static string PARA9250_Tare {
            get {
                return ResourceManager.GetString("PARA9250_Tare", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara mA: ähnelt.
        /// </summary>
        public static string PARA9250_TareMa {
            get {
                return ResourceManager.GetString("PARA9250_TareMa", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara benutzerdef. Wert: ähnelt.
        /// </summary>
        public static string PARA9250_TareUserUnit {
            get {
                return ResourceManager.GetString("PARA9250_TareUserUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara V: ähnelt.
        /// </summary>
        public static string PARA9250_TareV {
            get {
                return ResourceManager.GetString("PARA9250_TareV", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Teach-In ähnelt.
        /// </summary>
        public static string PARA9250_TeachIn {
            get {
                return ResourceManager.GetString("PARA9250_TeachIn", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Teach-In Endwert ähnelt.
        /// </summary>
        public static string PARA9250_TeachInEndpoint {
            get {
                return ResourceManager.GetString("PARA9250_TeachInEndpoint", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TEDS ähnelt.
        /// </summary>
        public static string PARA9250_Teds {
            get {
                return ResourceManager.GetString("PARA9250_Teds", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TEDS-Info ähnelt.
        /// </summary>
        public static string PARA9250_TedsInfo {
            get {
                return ResourceManager.GetString("PARA9250_TedsInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sollen die Parameter aus dem TEDS des Aufnehmers neu geladen werden? ähnelt.
        /// </summary>
        public static string PARA9250_TedsParameterReloadMessage {
            get {
                return ResourceManager.GetString("PARA9250_TedsParameterReloadMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TEDS-Parameter laden ähnelt.
        /// </summary>
        public static string PARA9250_TedsParameterReloadTitle {
            get {
                return ResourceManager.GetString("PARA9250_TedsParameterReloadTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara Analogwert ähnelt.
        /// </summary>
        public static string PARA9250_TvalOutputUnit {
            get {
                return ResourceManager.GetString("PARA9250_TvalOutputUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara benutzerdef. Wert ähnelt.
        /// </summary>
        public static string PARA9250_TvalUserUnit {
            get {
                return ResourceManager.GetString("PARA9250_TvalUserUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Inkr. ähnelt.
        /// </summary>
        public static string PARA9250_Unit_Incr {
            get {
                return ResourceManager.GetString("PARA9250_Unit_Incr", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die mA ähnelt.
        /// </summary>
        public static string PARA9250_Unit_mA {
            get {
                return ResourceManager.GetString("PARA9250_Unit_mA", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die mV/V ähnelt.
        /// </summary>
        public static string PARA9250_Unit_mV_V {
            get {
                return ResourceManager.GetString("PARA9250_Unit_mV_V", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die V ähnelt.
        /// </summary>
        public static string PARA9250_Unit_V {
            get {
                return ResourceManager.GetString("PARA9250_Unit_V", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die V/V ähnelt.
        /// </summary>
        public static string PARA9250_Unit_V_V {
            get {
                return ResourceManager.GetString("PARA9250_Unit_V_V", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die U/min ähnelt.
        /// </summary>
        public static string PARA9250_UpMin {
            get {
                return ResourceManager.GetString("PARA9250_UpMin", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Oberer Analogwert: ähnelt.
        /// </summary>
        public static string PARA9250_UpperAnalogValue {
            get {
                return ResourceManager.GetString("PARA9250_UpperAnalogValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Oberer Kalibrierwert: ähnelt.
        /// </summary>
        public static string PARA9250_UpperCalibrationValue {
            get {
                return ResourceManager.GetString("PARA9250_UpperCalibrationValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Oberer Zählerwert: ähnelt.
        /// </summary>
        public static string PARA9250_UpperCounterState {
            get {
                return ResourceManager.GetString("PARA9250_UpperCounterState", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Oberer benutzerdef. Wert: ähnelt.
        /// </summary>
        public static string PARA9250_UpperCustomUnit {
            get {
                return ResourceManager.GetString("PARA9250_UpperCustomUnit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Oberer Grenzwert ähnelt.
        /// </summary>
        public static string PARA9250_UpperLimitValue {
            get {
                return ResourceManager.GetString("PARA9250_UpperLimitValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der obere Grenzwert ist kleiner als der untere Grenzwert. Trotzdem übernehmen? ähnelt.
        /// </summary>
        public static string PARA9250_UpperLimitValueCheckMessage {
            get {
                return ResourceManager.GetString("PARA9250_UpperLimitValueCheckMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grenzwerte prüfen ähnelt.
        /// </summary>
        public static string PARA9250_UpperLimitValueCheckTitle {
            get {
                return ResourceManager.GetString("PARA9250_UpperLimitValueCheckTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Oberer Skalenwert: ähnelt.
        /// </summary>
        public static string PARA9250_UpperScaleValue {
            get {
                return ResourceManager.GetString("PARA9250_UpperScaleValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die U/s ähnelt.
        /// </summary>
        public static string PARA9250_UpS {
            get {
                return ResourceManager.GetString("PARA9250_UpS", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PARA9251_Daux8 ähnelt.
        /// </summary>
        public static string PARA9251_Daux8 {
            get {
                return ResourceManager.GetString("PARA9251_Daux8", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PARA9251_Glmw0 ähnelt.
        /// </summary>
        public static string PARA9251_Glmw0 {
            get {
                return ResourceManager.GetString("PARA9251_Glmw0", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PARA9251_Glmw1 ähnelt.
        /// </summary>
        public static string PARA9251_Glmw1 {
            get {
                return ResourceManager.GetString("PARA9251_Glmw1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PARA9251_Glmw2 ähnelt.
        /// </summary>
        public static string PARA9251_Glmw2 {
            get {
                return ResourceManager.GetString("PARA9251_Glmw2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PARA9251_Glmw3 ähnelt.
        /// </summary>
        public static string PARA9251_Glmw3 {
            get {
                return ResourceManager.GetString("PARA9251_Glmw3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PARA9251_Glmw4 ähnelt.
        /// </summary>
        public static string PARA9251_Glmw4 {
            get {
                return ResourceManager.GetString("PARA9251_Glmw4", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PARA9251_Glmw5 ähnelt.
        /// </summary>
        public static string PARA9251_Glmw5 {
            get {
                return ResourceManager.GetString("PARA9251_Glmw5", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PARA9251_Glmw6 ähnelt.
        /// </summary>
        public static string PARA9251_Glmw6 {
            get {
                return ResourceManager.GetString("PARA9251_Glmw6", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grenzwerte ähnelt.
        /// </summary>
        public static string PARA9251_LimitValues {
            get {
                return ResourceManager.GetString("PARA9251_LimitValues", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messen ADCW ähnelt.
        /// </summary>
        public static string PARA9251_MeasAdcwValue {
            get {
                return ResourceManager.GetString("PARA9251_MeasAdcwValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spannung messen ähnelt.
        /// </summary>
        public static string PARA9251_MeasVoltage {
            get {
                return ResourceManager.GetString("PARA9251_MeasVoltage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gleitender Mittelwert ähnelt.
        /// </summary>
        public static string PARA9251_MovingAverage {
            get {
                return ResourceManager.GetString("PARA9251_MovingAverage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TEDS lesen... ähnelt.
        /// </summary>
        public static string PARA9251_TedsRead {
            get {
                return ResourceManager.GetString("PARA9251_TedsRead", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Daten geändert ähnelt.
        /// </summary>
        public static string PARA_DATA_CHANGE {
            get {
                return ResourceManager.GetString("PARA_DATA_CHANGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Daten unverändert ähnelt.
        /// </summary>
        public static string PARA_DATA_NOCHANGE {
            get {
                return ResourceManager.GetString("PARA_DATA_NOCHANGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offline ähnelt.
        /// </summary>
        public static string PARA_DEVICE_Offline {
            get {
                return ResourceManager.GetString("PARA_DEVICE_Offline", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Online ähnelt.
        /// </summary>
        public static string PARA_DEVICE_Online {
            get {
                return ResourceManager.GetString("PARA_DEVICE_Online", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechen ähnelt.
        /// </summary>
        public static string PARACMD_Abbrechen {
            get {
                return ResourceManager.GetString("PARACMD_Abbrechen", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Senden ähnelt.
        /// </summary>
        public static string PARACMD_Senden {
            get {
                return ResourceManager.GetString("PARACMD_Senden", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Speichern ähnelt.
        /// </summary>
        public static string PARACMD_Speichern {
            get {
                return ResourceManager.GetString("PARACMD_Speichern", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datei ähnelt.
        /// </summary>
        public static string Parameter_Source_File {
            get {
                return ResourceManager.GetString("Parameter_Source_File", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neu ähnelt.
        /// </summary>
        public static string Parameter_Source_Neu {
            get {
                return ResourceManager.GetString("Parameter_Source_Neu", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Online ähnelt.
        /// </summary>
        public static string Parameter_Source_Online {
            get {
                return ResourceManager.GetString("Parameter_Source_Online", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parametrierung {0} ähnelt.
        /// </summary>
        public static string ParameterDialog_Text {
            get {
                return ResourceManager.GetString("ParameterDialog_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Info ähnelt.
        /// </summary>
        public static string PARAXXXX_Info_tp {
            get {
                return ResourceManager.GetString("PARAXXXX_Info_tp", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Verzeichnis wurde nicht gefunden. ähnelt.
        /// </summary>
        public static string PathNotFound {
            get {
                return ResourceManager.GetString("PathNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verzeichnis nicht gefunden ähnelt.
        /// </summary>
        public static string PathNotFoundTitle {
            get {
                return ResourceManager.GetString("PathNotFoundTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Potentiometer ähnelt.
        /// </summary>
        public static string Potentiometer {
            get {
                return ResourceManager.GetString("Potentiometer", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 10 V Potentiometer (Speisung 5 V) ähnelt.
        /// </summary>
        public static string Potentiometer10V {
            get {
                return ResourceManager.GetString("Potentiometer10V", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Farbzuordnung Messkurve ähnelt.
        /// </summary>
        public static string PRINT_COLOR_Titel {
            get {
                return ResourceManager.GetString("PRINT_COLOR_Titel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DEMO ähnelt.
        /// </summary>
        public static string PRINT_Demo_Wasserzeichen {
            get {
                return ResourceManager.GetString("PRINT_Demo_Wasserzeichen", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein Drucker gefunden. ähnelt.
        /// </summary>
        public static string Print_Err_NoPrinter {
            get {
                return ResourceManager.GetString("Print_Err_NoPrinter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Im System ist kein Drucker installiert. ähnelt.
        /// </summary>
        public static string Print_Err_NoPrinterInSystem {
            get {
                return ResourceManager.GetString("Print_Err_NoPrinterInSystem", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Druckfehler ähnelt.
        /// </summary>
        public static string Print_Err_Titel {
            get {
                return ResourceManager.GetString("Print_Err_Titel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unbekannter Fehler beim Drucken:\n{0} ähnelt.
        /// </summary>
        public static string Print_Err_Unknow {
            get {
                return ResourceManager.GetString("Print_Err_Unknow", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteparameter ähnelt.
        /// </summary>
        public static string PRINT_Geraeteparameter {
            get {
                return ResourceManager.GetString("PRINT_Geraeteparameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gruppenprotokoll ähnelt.
        /// </summary>
        public static string PRINT_Header_Gruppenprotokoll {
            get {
                return ResourceManager.GetString("PRINT_Header_Gruppenprotokoll", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Multi-Messprotokoll ähnelt.
        /// </summary>
        public static string PRINT_Header_MultiMessProtokoll {
            get {
                return ResourceManager.GetString("PRINT_Header_MultiMessProtokoll", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messprotokoll ähnelt.
        /// </summary>
        public static string PRINT_Messprotocol {
            get {
                return ResourceManager.GetString("PRINT_Messprotocol", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Farbzuordnung Messkurve ähnelt.
        /// </summary>
        public static string PRINT_OPTION_cmd_Color_Meas {
            get {
                return ResourceManager.GetString("PRINT_OPTION_cmd_Color_Meas", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechen ähnelt.
        /// </summary>
        public static string PRINT_OPTION_cmdCancel {
            get {
                return ResourceManager.GetString("PRINT_OPTION_cmdCancel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK ähnelt.
        /// </summary>
        public static string PRINT_OPTION_cmdOk {
            get {
                return ResourceManager.GetString("PRINT_OPTION_cmdOk", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messkurve 1 ähnelt.
        /// </summary>
        public static string PRINT_OPTION_COLOR_GRAPH_1 {
            get {
                return ResourceManager.GetString("PRINT_OPTION_COLOR_GRAPH_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messkurve 2 ähnelt.
        /// </summary>
        public static string PRINT_OPTION_COLOR_GRAPH_2 {
            get {
                return ResourceManager.GetString("PRINT_OPTION_COLOR_GRAPH_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messkurve 3 ähnelt.
        /// </summary>
        public static string PRINT_OPTION_COLOR_GRAPH_3 {
            get {
                return ResourceManager.GetString("PRINT_OPTION_COLOR_GRAPH_3", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messkurve 4 ähnelt.
        /// </summary>
        public static string PRINT_OPTION_COLOR_GRAPH_4 {
            get {
                return ResourceManager.GetString("PRINT_OPTION_COLOR_GRAPH_4", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messkurve 5 ähnelt.
        /// </summary>
        public static string PRINT_OPTION_COLOR_GRAPH_5 {
            get {
                return ResourceManager.GetString("PRINT_OPTION_COLOR_GRAPH_5", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messkurve 6 ähnelt.
        /// </summary>
        public static string PRINT_OPTION_COLOR_GRAPH_6 {
            get {
                return ResourceManager.GetString("PRINT_OPTION_COLOR_GRAPH_6", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messkurve 7 ähnelt.
        /// </summary>
        public static string PRINT_OPTION_COLOR_GRAPH_7 {
            get {
                return ResourceManager.GetString("PRINT_OPTION_COLOR_GRAPH_7", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messkurve 8 ähnelt.
        /// </summary>
        public static string PRINT_OPTION_COLOR_GRAPH_8 {
            get {
                return ResourceManager.GetString("PRINT_OPTION_COLOR_GRAPH_8", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswahl ähnelt.
        /// </summary>
        public static string PRINT_OPTION_gb_Auswahl {
            get {
                return ResourceManager.GetString("PRINT_OPTION_gb_Auswahl", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Druckfunktion ähnelt.
        /// </summary>
        public static string PRINT_OPTION_gb_Funktion {
            get {
                return ResourceManager.GetString("PRINT_OPTION_gb_Funktion", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grafen ähnelt.
        /// </summary>
        public static string PRINT_OPTION_gb_Grafen {
            get {
                return ResourceManager.GetString("PRINT_OPTION_gb_Grafen", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bemerkung ähnelt.
        /// </summary>
        public static string PRINT_OPTION_gb_Remarks {
            get {
                return ResourceManager.GetString("PRINT_OPTION_gb_Remarks", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y-Achse Max ähnelt.
        /// </summary>
        public static string PRINT_OPTION_lblZoomMax {
            get {
                return ResourceManager.GetString("PRINT_OPTION_lblZoomMax", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die X-Achse Max ähnelt.
        /// </summary>
        public static string PRINT_OPTION_lblZoomXAchseZeitfensterMax {
            get {
                return ResourceManager.GetString("PRINT_OPTION_lblZoomXAchseZeitfensterMax", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die X-Achse Min ähnelt.
        /// </summary>
        public static string PRINT_OPTION_lblZoomXAchseZeitfensterMin {
            get {
                return ResourceManager.GetString("PRINT_OPTION_lblZoomXAchseZeitfensterMin", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y-Achse Min ähnelt.
        /// </summary>
        public static string PRINT_OPTION_lblZoomYMin {
            get {
                return ResourceManager.GetString("PRINT_OPTION_lblZoomYMin", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Protokolle ähnelt.
        /// </summary>
        public static string PRINT_OPTION_rb_Auswahl_AlleProtokolle {
            get {
                return ResourceManager.GetString("PRINT_OPTION_rb_Auswahl_AlleProtokolle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgewählte Protokolle ähnelt.
        /// </summary>
        public static string PRINT_OPTION_rb_Auswahl_AusgewaehlteProtokolle {
            get {
                return ResourceManager.GetString("PRINT_OPTION_rb_Auswahl_AusgewaehlteProtokolle", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einzelseite ähnelt.
        /// </summary>
        public static string PRINT_OPTION_rb_FunktionEinzelseite {
            get {
                return ResourceManager.GetString("PRINT_OPTION_rb_FunktionEinzelseite", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Liste ähnelt.
        /// </summary>
        public static string PRINT_OPTION_rb_FunktionListe {
            get {
                return ResourceManager.GetString("PRINT_OPTION_rb_FunktionListe", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auto-Zoom ohne Grenzwerte ähnelt.
        /// </summary>
        public static string PRINT_OPTION_rb_Grafen_AutoZoomWithOutSetpoints {
            get {
                return ResourceManager.GetString("PRINT_OPTION_rb_Grafen_AutoZoomWithOutSetpoints", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auto-Zoom mit Grenzwerten ähnelt.
        /// </summary>
        public static string PRINT_OPTION_rb_Grafen_AutoZoomWithSetpoints {
            get {
                return ResourceManager.GetString("PRINT_OPTION_rb_Grafen_AutoZoomWithSetpoints", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manuell ähnelt.
        /// </summary>
        public static string PRINT_OPTION_rb_Grafen_Manuell {
            get {
                return ResourceManager.GetString("PRINT_OPTION_rb_Grafen_Manuell", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht drucken ähnelt.
        /// </summary>
        public static string PRINT_OPTION_rb_Grafen_NoPrint {
            get {
                return ResourceManager.GetString("PRINT_OPTION_rb_Grafen_NoPrint", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wie eingestellt ähnelt.
        /// </summary>
        public static string PRINT_OPTION_rb_Grafen_Parameter {
            get {
                return ResourceManager.GetString("PRINT_OPTION_rb_Grafen_Parameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Druckoptionen ähnelt.
        /// </summary>
        public static string PRINT_OPTION_Titel {
            get {
                return ResourceManager.GetString("PRINT_OPTION_Titel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ******** ähnelt.
        /// </summary>
        public static string PRINT_ParameterPassword {
            get {
                return ResourceManager.GetString("PRINT_ParameterPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort ähnelt.
        /// </summary>
        public static string PRINT_Password {
            get {
                return ResourceManager.GetString("PRINT_Password", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter drucken ähnelt.
        /// </summary>
        public static string PrintParameter {
            get {
                return ResourceManager.GetString("PrintParameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bemerkung ähnelt.
        /// </summary>
        public static string PROTOCOL_Bemerkung {
            get {
                return ResourceManager.GetString("PROTOCOL_Bemerkung", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bauteil ähnelt.
        /// </summary>
        public static string PROTOCOL_Doku_Bauteil {
            get {
                return ResourceManager.GetString("PROTOCOL_Doku_Bauteil", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Charge ähnelt.
        /// </summary>
        public static string PROTOCOL_Doku_Charge {
            get {
                return ResourceManager.GetString("PROTOCOL_Doku_Charge", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Teile-SN ähnelt.
        /// </summary>
        public static string PROTOCOL_Doku_TeileSN {
            get {
                return ResourceManager.GetString("PROTOCOL_Doku_TeileSN", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bauteil ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_Bauteil {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_Bauteil", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Charge ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_Charge {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_Charge", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktueller Wert ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_CurrentValue {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_CurrentValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätetyp ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_Geraete_Typ {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_Geraete_Typ", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanal ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_Kanal {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_Kanal", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MAX-Wert ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_MAX_Wert {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_MAX_Wert", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl Messwerte ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_MeasCount {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_MeasCount", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MIN-Wert ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_MIN_Wert {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_MIN_Wert", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spitze-Spitze-Wert ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_Spitze_Spitze_Wert {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_Spitze_Spitze_Wert", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Start ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_Start {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_Start", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stationsname ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_Stationsname {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_Stationsname", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stopp ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_Stop {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_Stop", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Teile-SN ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_Teile_SN {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_Teile_SN", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeit ähnelt.
        /// </summary>
        public static string PROTOCOL_Groupe_Time {
            get {
                return ResourceManager.GetString("PROTOCOL_Groupe_Time", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum ähnelt.
        /// </summary>
        public static string PROTOCOL_Meas_Date {
            get {
                return ResourceManager.GetString("PROTOCOL_Meas_Date", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prüfsumme ähnelt.
        /// </summary>
        public static string PROTOCOL_Meas_FileCRC {
            get {
                return ResourceManager.GetString("PROTOCOL_Meas_FileCRC", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messgruppenprotokoll ähnelt.
        /// </summary>
        public static string PROTOCOL_MEAS_MeasGruppProt {
            get {
                return ResourceManager.GetString("PROTOCOL_MEAS_MeasGruppProt", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Betriebsart ähnelt.
        /// </summary>
        public static string PROTOCOL_Meas_Modi {
            get {
                return ResourceManager.GetString("PROTOCOL_Meas_Modi", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dauermessung ähnelt.
        /// </summary>
        public static string PROTOCOL_Meas_Modi_Duration {
            get {
                return ResourceManager.GetString("PROTOCOL_Meas_Modi_Duration", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einzelmessung ähnelt.
        /// </summary>
        public static string PROTOCOL_Meas_Modi_Single {
            get {
                return ResourceManager.GetString("PROTOCOL_Meas_Modi_Single", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bemerkung ähnelt.
        /// </summary>
        public static string PROTOCOL_Meas_Remarks {
            get {
                return ResourceManager.GetString("PROTOCOL_Meas_Remarks", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anwender ähnelt.
        /// </summary>
        public static string PROTOCOL_Meas_User {
            get {
                return ResourceManager.GetString("PROTOCOL_Meas_User", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanal ähnelt.
        /// </summary>
        public static string PROTOCOL_Multi_Chanel {
            get {
                return ResourceManager.GetString("PROTOCOL_Multi_Chanel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Farbe ähnelt.
        /// </summary>
        public static string PROTOCOL_Multi_Color {
            get {
                return ResourceManager.GetString("PROTOCOL_Multi_Color", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät ähnelt.
        /// </summary>
        public static string PROTOCOL_Multi_Device {
            get {
                return ResourceManager.GetString("PROTOCOL_Multi_Device", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MAX-Wert ähnelt.
        /// </summary>
        public static string PROTOCOL_Multi_MAX_Wert {
            get {
                return ResourceManager.GetString("PROTOCOL_Multi_MAX_Wert", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MIN-Wert ähnelt.
        /// </summary>
        public static string PROTOCOL_Multi_MIN_Wert {
            get {
                return ResourceManager.GetString("PROTOCOL_Multi_MIN_Wert", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl Protokolle ähnelt.
        /// </summary>
        public static string PROTOCOL_Multi_ProtocolCount {
            get {
                return ResourceManager.GetString("PROTOCOL_Multi_ProtocolCount", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spitze-Spitze-Wert ähnelt.
        /// </summary>
        public static string PROTOCOL_Multi_Spitze_Spitze_Wert {
            get {
                return ResourceManager.GetString("PROTOCOL_Multi_Spitze_Spitze_Wert", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Start ähnelt.
        /// </summary>
        public static string PROTOCOL_Multi_Start {
            get {
                return ResourceManager.GetString("PROTOCOL_Multi_Start", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl Messwerte ähnelt.
        /// </summary>
        public static string PROTOCOL_Multi_ValueCount {
            get {
                return ResourceManager.GetString("PROTOCOL_Multi_ValueCount", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Proxyserver {0}:{1} verlangt eine Anmeldung. ähnelt.
        /// </summary>
        public static string PROXY_DLG_Info {
            get {
                return ResourceManager.GetString("PROXY_DLG_Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kennwort ähnelt.
        /// </summary>
        public static string PROXY_DLG_Passwort {
            get {
                return ResourceManager.GetString("PROXY_DLG_Passwort", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Proxyserver Anmeldung ähnelt.
        /// </summary>
        public static string PROXY_DLG_Titel {
            get {
                return ResourceManager.GetString("PROXY_DLG_Titel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzername ähnelt.
        /// </summary>
        public static string PROXY_DLG_UserName {
            get {
                return ResourceManager.GetString("PROXY_DLG_UserName", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechen ähnelt.
        /// </summary>
        public static string PWD_cmdCancel {
            get {
                return ResourceManager.GetString("PWD_cmdCancel", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK ähnelt.
        /// </summary>
        public static string PWD_cmdOk {
            get {
                return ResourceManager.GetString("PWD_cmdOk", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Service-Passwort ähnelt.
        /// </summary>
        public static string PWD_lblPasswordServicecaption {
            get {
                return ResourceManager.GetString("PWD_lblPasswordServicecaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte Passwort eingeben ähnelt.
        /// </summary>
        public static string PWD_lblPasswordServiceText {
            get {
                return ResourceManager.GetString("PWD_lblPasswordServiceText", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Falsches Passwort ähnelt.
        /// </summary>
        public static string PWD_ServiceWrongPasswordCaption {
            get {
                return ResourceManager.GetString("PWD_ServiceWrongPasswordCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Passwort ist falsch. Erneut eingeben? ähnelt.
        /// </summary>
        public static string PWD_ServiceWrongPasswordText {
            get {
                return ResourceManager.GetString("PWD_ServiceWrongPasswordText", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beschreibung ähnelt.
        /// </summary>
        public static string ReportBeschreibungParameter {
            get {
                return ResourceManager.GetString("ReportBeschreibungParameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitmap für den Bericht auswählen ähnelt.
        /// </summary>
        public static string ReportBitmapDlgTile {
            get {
                return ResourceManager.GetString("ReportBitmapDlgTile", resourceCulture);
            }
        }
    }
}
