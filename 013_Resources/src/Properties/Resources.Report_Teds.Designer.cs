namespace ZaldeRel.Resources.Properties {
    using System;
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitmap-Dateien (*.bmp)|*.bmp|JPG-Dateien (*.jpg)|*.jpg|TIF-Dateien (*.tif)|*.tif ähnelt.
        /// </summary>
        public static string ReportBitmapDlgTyp {
            get {
                return ResourceManager.GetString("ReportBitmapDlgTyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum ähnelt.
        /// </summary>
        public static string ReportDatum {
            get {
                return ResourceManager.GetString("ReportDatum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Soll-Prüfsumme ähnelt.
        /// </summary>
        public static string ReportFileCheckSum {
            get {
                return ResourceManager.GetString("ReportFileCheckSum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum der Erstellung ähnelt.
        /// </summary>
        public static string ReportFileCreateDate {
            get {
                return ResourceManager.GetString("ReportFileCreateDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datei-Informationen ähnelt.
        /// </summary>
        public static string ReportFileInfo {
            get {
                return ResourceManager.GetString("ReportFileInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteparameter ähnelt.
        /// </summary>
        public static string ReportParameterDevice {
            get {
                return ResourceManager.GetString("ReportParameterDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Seite ähnelt.
        /// </summary>
        public static string ReportSeite {
            get {
                return ResourceManager.GetString("ReportSeite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datenquelle ähnelt.
        /// </summary>
        public static string ReportSource {
            get {
                return ResourceManager.GetString("ReportSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Version ähnelt.
        /// </summary>
        public static string ReportVersion {
            get {
                return ResourceManager.GetString("ReportVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rücksetzen nicht möglich (max. {0} Signale zugelässig).
        ///Mehr als {0} Eingänge sind nicht erlaubt ähnelt.
        /// </summary>
        public static string RESETT_DLG_ERR {
            get {
                return ResourceManager.GetString("RESETT_DLG_ERR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tare Rücksetzen ähnelt.
        /// </summary>
        public static string RESETT_DLG_Titel {
            get {
                return ResourceManager.GetString("RESETT_DLG_Titel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteliste ähnelt.
        /// </summary>
        public static string RIGHTS_chkRightsDeviceList {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsDeviceList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rechenkanäle ähnelt.
        /// </summary>
        public static string RIGHTS_chkRightsMathLogic {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsMathLogic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messkanäle ähnelt.
        /// </summary>
        public static string RIGHTS_chkRightsMeasChanel {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsMeasChanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grundeinstellungen Messsystem ähnelt.
        /// </summary>
        public static string RIGHTS_chkRightsMeasDefault {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsMeasDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dokumentation ähnelt.
        /// </summary>
        public static string RIGHTS_chkRightsMeasDoku {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsMeasDoku", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Triggerbedingung ähnelt.
        /// </summary>
        public static string RIGHTS_chkRightsMeasTrigger {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsMeasTrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Senden ähnelt.
        /// </summary>
        public static string RIGHTS_chkRightsSend {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grundeinstellungen ähnelt.
        /// </summary>
        public static string RIGHTS_chkRightsSettings {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Terminal ähnelt.
        /// </summary>
        public static string RIGHTS_chkRightsTerminal {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Upload ähnelt.
        /// </summary>
        public static string RIGHTS_chkRightsUpload {
            get {
                return ResourceManager.GetString("RIGHTS_chkRightsUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datei gespeichert ähnelt.
        /// </summary>
        public static string SAVE_Datei_Gespeichert {
            get {
                return ResourceManager.GetString("SAVE_Datei_Gespeichert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die selektiertes Gerät ähnelt.
        /// </summary>
        public static string SELECT_DEVICE_GroupeBox {
            get {
                return ResourceManager.GetString("SELECT_DEVICE_GroupeBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät auswählen ähnelt.
        /// </summary>
        public static string SELECT_DEVICE_Titel {
            get {
                return ResourceManager.GetString("SELECT_DEVICE_Titel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vor der Übertragung erfolgt ein Vergleich des Sendtextes mit der zuvor angezeigten Szenarienbeschreibung ähnelt.
        /// </summary>
        public static string SEND_Check_Content {
            get {
                return ResourceManager.GetString("SEND_Check_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Länge des Sendtextes ist nicht identisch mit der zuvor angezeigten Szenarienbeschreibung. ähnelt.
        /// </summary>
        public static string SEND_Check_Len {
            get {
                return ResourceManager.GetString("SEND_Check_Len", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Seriennummer ähnelt.
        /// </summary>
        public static string Seriennummer {
            get {
                return ResourceManager.GetString("Seriennummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wert ist größer als ähnelt.
        /// </summary>
        public static string SETPOINTS_Mode_Groesser {
            get {
                return ResourceManager.GetString("SETPOINTS_Mode_Groesser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wert ist größer oder gleich ähnelt.
        /// </summary>
        public static string SETPOINTS_Mode_GroesserGleich {
            get {
                return ResourceManager.GetString("SETPOINTS_Mode_GroesserGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wert ist kleiner ähnelt.
        /// </summary>
        public static string SETPOINTS_Mode_Kleiner {
            get {
                return ResourceManager.GetString("SETPOINTS_Mode_Kleiner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wert ist kleiner oder gleich ähnelt.
        /// </summary>
        public static string SETPOINTS_Mode_KleinerGleich {
            get {
                return ResourceManager.GetString("SETPOINTS_Mode_KleinerGleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanal ist gesperrt ähnelt.
        /// </summary>
        public static string SETPOINTS_Mode_Off {
            get {
                return ResourceManager.GetString("SETPOINTS_Mode_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Automatische Erstellung einer Excel-datei ähnelt.
        /// </summary>
        public static string SETUP_cbDatenablageExcel {
            get {
                return ResourceManager.GetString("SETUP_cbDatenablageExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Automatische Erstellung einer Raw-datei ähnelt.
        /// </summary>
        public static string SETUP_cbDatenablageRohdaten {
            get {
                return ResourceManager.GetString("SETUP_cbDatenablageRohdaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serial ähnelt.
        /// </summary>
        public static string SETUP_cboControlPort_ListItem_0 {
            get {
                return ResourceManager.GetString("SETUP_cboControlPort_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ethernet ähnelt.
        /// </summary>
        public static string SETUP_cboControlPort_ListItem_1 {
            get {
                return ResourceManager.GetString("SETUP_cboControlPort_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programmoberfläche - English ähnelt.
        /// </summary>
        public static string SETUP_cboSprache_ListItem_0 {
            get {
                return ResourceManager.GetString("SETUP_cboSprache_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programmoberfläche - Deutsch ähnelt.
        /// </summary>
        public static string SETUP_cboSprache_ListItem_1 {
            get {
                return ResourceManager.GetString("SETUP_cboSprache_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programmoberfläche - Deutsch (Variante) ähnelt.
        /// </summary>
        public static string SETUP_cboSprache_ListItem_2 {
            get {
                return ResourceManager.GetString("SETUP_cboSprache_ListItem_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Englisch ähnelt.
        /// </summary>
        public static string SETUP_cboSpracheDerHilfe_ListItem_0 {
            get {
                return ResourceManager.GetString("SETUP_cboSpracheDerHilfe_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Deutsch ähnelt.
        /// </summary>
        public static string SETUP_cboSpracheDerHilfe_ListItem_1 {
            get {
                return ResourceManager.GetString("SETUP_cboSpracheDerHilfe_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Erweitertes Benutzermanagement aktiv ähnelt.
        /// </summary>
        public static string SETUP_cbSecExtendetUserSecurity {
            get {
                return ResourceManager.GetString("SETUP_cbSecExtendetUserSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verwendung des _C-Suffixes für Lichtschrankenkommandos ähnelt.
        /// </summary>
        public static string SETUP_chkControlUseSufix {
            get {
                return ResourceManager.GetString("SETUP_chkControlUseSufix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Texte bei Änderung des Signal- oder Devicenamens anzeigen. ähnelt.
        /// </summary>
        public static string SETUP_chkDarstellungMeldungstexteAenderungen {
            get {
                return ResourceManager.GetString("SETUP_chkDarstellungMeldungstexteAenderungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Texte und Meldungen bei der Erkennung eines nicht unterstützten Messgerätes anzeigen. ähnelt.
        /// </summary>
        public static string SETUP_chkDarstellungMeldungstexteNotSupportedMeasDevices {
            get {
                return ResourceManager.GetString("SETUP_chkDarstellungMeldungstexteNotSupportedMeasDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Texte bei Versionskonflikten anzeigen. ähnelt.
        /// </summary>
        public static string SETUP_chkDarstellungMeldungstexteVersionskonflikt {
            get {
                return ResourceManager.GetString("SETUP_chkDarstellungMeldungstexteVersionskonflikt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bestätigungstexte bei Parameterübertragung anzeigen. ähnelt.
        /// </summary>
        public static string SETUP_chkDarstellungMessageBoxBeforeTransmition {
            get {
                return ResourceManager.GetString("SETUP_chkDarstellungMessageBoxBeforeTransmition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Portadressen nach abgeschlossener Geräteerkennung löschen ähnelt.
        /// </summary>
        public static string SETUP_chkDeletePortsAfterDeviceSearch {
            get {
                return ResourceManager.GetString("SETUP_chkDeletePortsAfterDeviceSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitmap ändern ähnelt.
        /// </summary>
        public static string SETUP_cmdBitmapAendern {
            get {
                return ResourceManager.GetString("SETUP_cmdBitmapAendern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitmap entfernen ähnelt.
        /// </summary>
        public static string SETUP_cmdBitmapEntfernen {
            get {
                return ResourceManager.GetString("SETUP_cmdBitmapEntfernen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechen ähnelt.
        /// </summary>
        public static string SETUP_cmdCancel {
            get {
                return ResourceManager.GetString("SETUP_cmdCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort ändern ähnelt.
        /// </summary>
        public static string SETUP_cmdMasterPwdChange {
            get {
                return ResourceManager.GetString("SETUP_cmdMasterPwdChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort zurücksetzen ähnelt.
        /// </summary>
        public static string SETUP_cmdMasterPwdKill {
            get {
                return ResourceManager.GetString("SETUP_cmdMasterPwdKill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK ähnelt.
        /// </summary>
        public static string SETUP_cmdOk {
            get {
                return ResourceManager.GetString("SETUP_cmdOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ethernet - Kontakt ähnelt.
        /// </summary>
        public static string SETUP_Control_Ethernet {
            get {
                return ResourceManager.GetString("SETUP_Control_Ethernet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aus ähnelt.
        /// </summary>
        public static string SETUP_Control_OFF {
            get {
                return ResourceManager.GetString("SETUP_Control_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Komma ähnelt.
        /// </summary>
        public static string Setup_Dezimal_Komma {
            get {
                return ResourceManager.GetString("Setup_Dezimal_Komma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Punkt ähnelt.
        /// </summary>
        public static string Setup_Dezimal_Punkt {
            get {
                return ResourceManager.GetString("Setup_Dezimal_Punkt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grundeinstellungen ähnelt.
        /// </summary>
        public static string SETUP_frmSetup {
            get {
                return ResourceManager.GetString("SETUP_frmSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Linien und Positionssymbole ähnelt.
        /// </summary>
        public static string SETUP_grbLinesAndSymbols {
            get {
                return ResourceManager.GetString("SETUP_grbLinesAndSymbols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Darstellung der Meldungstexte ähnelt.
        /// </summary>
        public static string SETUP_grpDarstellungMeldungstexte {
            get {
                return ResourceManager.GetString("SETUP_grpDarstellungMeldungstexte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Speicherverzeichnisse ähnelt.
        /// </summary>
        public static string SETUP_grpDatenverzeichnisse {
            get {
                return ResourceManager.GetString("SETUP_grpDatenverzeichnisse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Druckerauswahl ähnelt.
        /// </summary>
        public static string SETUP_grpDruckerauswahl {
            get {
                return ResourceManager.GetString("SETUP_grpDruckerauswahl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Druckerbitmap ähnelt.
        /// </summary>
        public static string SETUP_grpDruckerBitmap {
            get {
                return ResourceManager.GetString("SETUP_grpDruckerBitmap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fußzeile ähnelt.
        /// </summary>
        public static string SETUP_grpFootnote {
            get {
                return ResourceManager.GetString("SETUP_grpFootnote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort ähnelt.
        /// </summary>
        public static string SETUP_grpMasterEinstellungen {
            get {
                return ResourceManager.GetString("SETUP_grpMasterEinstellungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schnittstelle ähnelt.
        /// </summary>
        public static string SETUP_grpSchnittstelle {
            get {
                return ResourceManager.GetString("SETUP_grpSchnittstelle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sprache ähnelt.
        /// </summary>
        public static string SETUP_grpSprache {
            get {
                return ResourceManager.GetString("SETUP_grpSprache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Allgemeine Einstellungen zur Zahlendarstellung ähnelt.
        /// </summary>
        public static string SETUP_grpZahlen {
            get {
                return ResourceManager.GetString("SETUP_grpZahlen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktueller Drucker ähnelt.
        /// </summary>
        public static string SETUP_labAktuellerDrucker {
            get {
                return ResourceManager.GetString("SETUP_labAktuellerDrucker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Baudrate ähnelt.
        /// </summary>
        public static string SETUP_labBaudrate {
            get {
                return ResourceManager.GetString("SETUP_labBaudrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eigenschaften der Datenablage ähnelt.
        /// </summary>
        public static string SETUP_labDatenablageParameter {
            get {
                return ResourceManager.GetString("SETUP_labDatenablageParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dezimaltrennzeichen ähnelt.
        /// </summary>
        public static string SETUP_labDezimaltrennzeichen {
            get {
                return ResourceManager.GetString("SETUP_labDezimaltrennzeichen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitmap (768x100) ähnelt.
        /// </summary>
        public static string SETUP_labDruckerBitmapText {
            get {
                return ResourceManager.GetString("SETUP_labDruckerBitmapText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Firma ähnelt.
        /// </summary>
        public static string SETUP_labFirma {
            get {
                return ResourceManager.GetString("SETUP_labFirma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lichtschranke ähnelt.
        /// </summary>
        public static string SETUP_labInterface {
            get {
                return ResourceManager.GetString("SETUP_labInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Masterpasswort: ähnelt.
        /// </summary>
        public static string SETUP_labMasterpasswort {
            get {
                return ResourceManager.GetString("SETUP_labMasterpasswort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name ähnelt.
        /// </summary>
        public static string SETUP_labName {
            get {
                return ResourceManager.GetString("SETUP_labName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Passwort wurde des Öfteren falsch eingegeben. ähnelt.
        /// </summary>
        public static string SETUP_labPasswortManipuliert {
            get {
                return ResourceManager.GetString("SETUP_labPasswortManipuliert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programmsprache: ähnelt.
        /// </summary>
        public static string SETUP_labProgrammsprache {
            get {
                return ResourceManager.GetString("SETUP_labProgrammsprache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sprache des Betriebssystems: ähnelt.
        /// </summary>
        public static string SETUP_labSpracheBetriebssystem {
            get {
                return ResourceManager.GetString("SETUP_labSpracheBetriebssystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sprache der Hilfe ähnelt.
        /// </summary>
        public static string SETUP_labSpracheDerHilfe {
            get {
                return ResourceManager.GetString("SETUP_labSpracheDerHilfe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ethernet ähnelt.
        /// </summary>
        public static string SETUP_lblControlEthernetPort {
            get {
                return ResourceManager.GetString("SETUP_lblControlEthernetPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Master Passwort auf '1234' zurücksetzen ähnelt.
        /// </summary>
        public static string SETUP_MasterPwdZuruecksetzen {
            get {
                return ResourceManager.GetString("SETUP_MasterPwdZuruecksetzen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Master Passwort zurücksetzen ähnelt.
        /// </summary>
        public static string SETUP_MasterPwdZuruecksetzenTitel {
            get {
                return ResourceManager.GetString("SETUP_MasterPwdZuruecksetzenTitel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Allgemeines ähnelt.
        /// </summary>
        public static string SETUP_Miscellaneous {
            get {
                return ResourceManager.GetString("SETUP_Miscellaneous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein Windows Drucker vorhanden ähnelt.
        /// </summary>
        public static string Setup_No_SystemPrinter {
            get {
                return ResourceManager.GetString("Setup_No_SystemPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excel-Dateien ähnelt.
        /// </summary>
        public static string Setup_OrdnerExcelDateien {
            get {
                return ResourceManager.GetString("Setup_OrdnerExcelDateien", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräteparameter ähnelt.
        /// </summary>
        public static string Setup_OrdnerGeraeteparameter {
            get {
                return ResourceManager.GetString("Setup_OrdnerGeraeteparameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Raw-Dateien ähnelt.
        /// </summary>
        public static string Setup_OrdnerRawDateien {
            get {
                return ResourceManager.GetString("Setup_OrdnerRawDateien", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Allgemeine Benutzerrechte ähnelt.
        /// </summary>
        public static string SETUP_Sec_gb_NormUserRights {
            get {
                return ResourceManager.GetString("SETUP_Sec_gb_NormUserRights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Master ähnelt.
        /// </summary>
        public static string SETUP_Sec_tp_Master {
            get {
                return ResourceManager.GetString("SETUP_Sec_tp_Master", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzer ähnelt.
        /// </summary>
        public static string SETUP_Sec_tp_Users {
            get {
                return ResourceManager.GetString("SETUP_Sec_tp_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzer mit dem gleichen Namen exisiert bereits. ähnelt.
        /// </summary>
        public static string SETUP_SecExtAddUserExist {
            get {
                return ResourceManager.GetString("SETUP_SecExtAddUserExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Andere ähnelt.
        /// </summary>
        public static string SETUP_tp_Others {
            get {
                return ResourceManager.GetString("SETUP_tp_Others", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lichtschranke ähnelt.
        /// </summary>
        public static string SETUP_tpControl {
            get {
                return ResourceManager.GetString("SETUP_tpControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Darstellung ähnelt.
        /// </summary>
        public static string SETUP_tpDarstellung {
            get {
                return ResourceManager.GetString("SETUP_tpDarstellung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datenablage ähnelt.
        /// </summary>
        public static string SETUP_tpDatenablage {
            get {
                return ResourceManager.GetString("SETUP_tpDatenablage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drucker ähnelt.
        /// </summary>
        public static string SETUP_tpDrucker {
            get {
                return ResourceManager.GetString("SETUP_tpDrucker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die International ähnelt.
        /// </summary>
        public static string SETUP_tpInternational {
            get {
                return ResourceManager.GetString("SETUP_tpInternational", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sicherheit ähnelt.
        /// </summary>
        public static string SETUP_tpSicherheit {
            get {
                return ResourceManager.GetString("SETUP_tpSicherheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Version ähnelt.
        /// </summary>
        public static string Softwareversion {
            get {
                return ResourceManager.GetString("Softwareversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mauer420 Easy / Store 420 Easy ähnelt.
        /// </summary>
        public static string Spec9205Interfaceinfo {
            get {
                return ResourceManager.GetString("Spec9205Interfaceinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mauer424 / Store 610 ähnelt.
        /// </summary>
        public static string Spec9206Interfaceinfo {
            get {
                return ResourceManager.GetString("Spec9206Interfaceinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excel ähnelt.
        /// </summary>
        public static string SpreadSheet {
            get {
                return ResourceManager.GetString("SpreadSheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeiteinheit ähnelt.
        /// </summary>
        public static string StartTime {
            get {
                return ResourceManager.GetString("StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Station ähnelt.
        /// </summary>
        public static string Station {
            get {
                return ResourceManager.GetString("Station", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name der Station ähnelt.
        /// </summary>
        public static string StationName {
            get {
                return ResourceManager.GetString("StationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Master eingeloggt ähnelt.
        /// </summary>
        public static string STATUS_ANMELDUNG_MASTER {
            get {
                return ResourceManager.GetString("STATUS_ANMELDUNG_MASTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzer angemeldet ähnelt.
        /// </summary>
        public static string STATUS_ANMELDUNG_USER {
            get {
                return ResourceManager.GetString("STATUS_ANMELDUNG_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Summen-Protokolldatei ähnelt.
        /// </summary>
        public static string SumProtocolFile {
            get {
                return ResourceManager.GetString("SumProtocolFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nein/Ja ähnelt.
        /// </summary>
        public static string Teds_No_Yes {
            get {
                return ResourceManager.GetString("Teds_No_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wird eine entgegengesetzte Vorzugsrichtung unterstützt? ähnelt.
        /// </summary>
        public static string TedsCalibrationContraryPreferredDirectionAvailable {
            get {
                return ResourceManager.GetString("TedsCalibrationContraryPreferredDirectionAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kalibrierungsdaten ähnelt.
        /// </summary>
        public static string TedsCalibrationData {
            get {
                return ResourceManager.GetString("TedsCalibrationData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ort der Kalibrierung ähnelt.
        /// </summary>
        public static string TedsCalibrationLocation {
            get {
                return ResourceManager.GetString("TedsCalibrationLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kalibrierung Offset ähnelt.
        /// </summary>
        public static string TedsCalibrationOffset {
            get {
                return ResourceManager.GetString("TedsCalibrationOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wird eine Vorzugsrichtung unterstützt? ähnelt.
        /// </summary>
        public static string TedsCalibrationPreferredDirectionAvailable {
            get {
                return ResourceManager.GetString("TedsCalibrationPreferredDirectionAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kalibrierwiderstand Kal-Nebenschluss ähnelt.
        /// </summary>
        public static string TedsCalibrationResistor {
            get {
                return ResourceManager.GetString("TedsCalibrationResistor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Werte der Vorzugsrichtung (für entgegengesetzte Vorzugsrichtung) ähnelt.
        /// </summary>
        public static string TedsCharacteristicValueContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsCharacteristicValueContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kennwerte der Vorzugsrichtung ähnelt.
        /// </summary>
        public static string TedsCharacteristicValuePreferredDirection {
            get {
                return ResourceManager.GetString("TedsCharacteristicValuePreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kennwerte der entgegengesetzten Vorzugsrichtung ähnelt.
        /// </summary>
        public static string TedsCharacteristicValuesContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsCharacteristicValuesContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kennwerte der Vorzugsrichtung ähnelt.
        /// </summary>
        public static string TedsCharacteristicValuesPreferredDirection {
            get {
                return ResourceManager.GetString("TedsCharacteristicValuesPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum des Tests ähnelt.
        /// </summary>
        public static string TedsDateOfTest {
            get {
                return ResourceManager.GetString("TedsDateOfTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nein/Ja ähnelt.
        /// </summary>
        public static string TedsElectricalIsolation {
            get {
                return ResourceManager.GetString("TedsElectricalIsolation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Elektrischer Bezugspunkt ähnelt.
        /// </summary>
        public static string TedsElectricalReferencePoint {
            get {
                return ResourceManager.GetString("TedsElectricalReferencePoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Endwert des Signals ähnelt.
        /// </summary>
        public static string TedsEndValueSignal {
            get {
                return ResourceManager.GetString("TedsEndValueSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Endwert des Signals bei entgegengesetzter Vorzugsrichtung ähnelt.
        /// </summary>
        public static string TedsEndValueSignalContaryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsEndValueSignalContaryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Endwert des Signals ähnelt.
        /// </summary>
        public static string TedsEndValueSignalPreferredDirection {
            get {
                return ResourceManager.GetString("TedsEndValueSignalPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ein Fehler ist während des Lesens des Aufnehmers aufgetreten! ähnelt.
        /// </summary>
        public static string TedsErrorReadingMessage {
            get {
                return ResourceManager.GetString("TedsErrorReadingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ein Fehler ist aufgetreten! ähnelt.
        /// </summary>
        public static string TedsErrorReadingTitle {
            get {
                return ResourceManager.GetString("TedsErrorReadingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anregung ähnelt.
        /// </summary>
        public static string TedsExcitation {
            get {
                return ResourceManager.GetString("TedsExcitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Externer Prüfer ähnelt.
        /// </summary>
        public static string TedsExternalTester {
            get {
                return ResourceManager.GetString("TedsExternalTester", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kopf-Daten ähnelt.
        /// </summary>
        public static string TedsHeadData {
            get {
                return ResourceManager.GetString("TedsHeadData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ungültige Aufnehmereinstellungen! ähnelt.
        /// </summary>
        public static string TedsIncorrectSensorSettingsMessage {
            get {
                return ResourceManager.GetString("TedsIncorrectSensorSettingsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ungültige Aufnehmereinstellungen ähnelt.
        /// </summary>
        public static string TedsIncorrectSensorSettingsTitle {
            get {
                return ResourceManager.GetString("TedsIncorrectSensorSettingsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anfangswert des Signals ähnelt.
        /// </summary>
        public static string TedsInitialValueSignal {
            get {
                return ResourceManager.GetString("TedsInitialValueSignal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anfangswert des Signals bei entgegengesetzter Richtung ähnelt.
        /// </summary>
        public static string TedsInitialValueSignalContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsInitialValueSignalContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anfangswert des Signals bei Vorzugsrichtung ähnelt.
        /// </summary>
        public static string TedsInitialValueSignalPreferredDirection {
            get {
                return ResourceManager.GetString("TedsInitialValueSignalPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eingangswiderstand ähnelt.
        /// </summary>
        public static string TedsInputResistance {
            get {
                return ResourceManager.GetString("TedsInputResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die KΩ ähnelt.
        /// </summary>
        public static string TedsKohms {
            get {
                return ResourceManager.GetString("TedsKohms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lastwiderstand ähnelt.
        /// </summary>
        public static string TedsLoadResistor {
            get {
                return ResourceManager.GetString("TedsLoadResistor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unterer Bereichswert (bipolar) ähnelt.
        /// </summary>
        public static string TedsLowerRangeValue {
            get {
                return ResourceManager.GetString("TedsLowerRangeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unterer Bereichswert bei entgegengesetzter Vorzugsrichtung ähnelt.
        /// </summary>
        public static string TedsLowerRangeValueContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsLowerRangeValueContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unterer Bereichswert bei Vorzugsrichtung ähnelt.
        /// </summary>
        public static string TedsLowerRangeValuePreferredDirection {
            get {
                return ResourceManager.GetString("TedsLowerRangeValuePreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die mA DC ähnelt.
        /// </summary>
        public static string TedsMaDc {
            get {
                return ResourceManager.GetString("TedsMaDc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hersteller ähnelt.
        /// </summary>
        public static string TedsManufacturer {
            get {
                return ResourceManager.GetString("TedsManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max. Stromaufnahme ähnelt.
        /// </summary>
        public static string TedsMaximumCurrentConsumption {
            get {
                return ResourceManager.GetString("TedsMaximumCurrentConsumption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximale Anregung ähnelt.
        /// </summary>
        public static string TedsMaximumExcitation {
            get {
                return ResourceManager.GetString("TedsMaximumExcitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max. Schleifenspannung ähnelt.
        /// </summary>
        public static string TedsMaximumSupply {
            get {
                return ResourceManager.GetString("TedsMaximumSupply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messeinheit ähnelt.
        /// </summary>
        public static string TedsMeasUnit {
            get {
                return ResourceManager.GetString("TedsMeasUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Min. Schleifenspannung ähnelt.
        /// </summary>
        public static string TedsMinimumSupply {
            get {
                return ResourceManager.GetString("TedsMinimumSupply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mm ähnelt.
        /// </summary>
        public static string TedsMm {
            get {
                return ResourceManager.GetString("TedsMm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgangssignal mV/V ähnelt.
        /// </summary>
        public static string TedsMv_V {
            get {
                return ResourceManager.GetString("TedsMv_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nennweg ähnelt.
        /// </summary>
        public static string TedsNominalDisplacement {
            get {
                return ResourceManager.GetString("TedsNominalDisplacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nennweg ähnelt.
        /// </summary>
        public static string TedsNominalDistance {
            get {
                return ResourceManager.GetString("TedsNominalDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nennwiderstand ähnelt.
        /// </summary>
        public static string TedsNominalResistance {
            get {
                return ResourceManager.GetString("TedsNominalResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nennschleifenspannung ähnelt.
        /// </summary>
        public static string TedsNominalSupply {
            get {
                return ResourceManager.GetString("TedsNominalSupply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nennwert ähnelt.
        /// </summary>
        public static string TedsNominalValue {
            get {
                return ResourceManager.GetString("TedsNominalValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wertemaßeinheit ähnelt.
        /// </summary>
        public static string TedsNominalValueUnit {
            get {
                return ResourceManager.GetString("TedsNominalValueUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offset ähnelt.
        /// </summary>
        public static string TedsOffset {
            get {
                return ResourceManager.GetString("TedsOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ω ähnelt.
        /// </summary>
        public static string TedsOhms {
            get {
                return ResourceManager.GetString("TedsOhms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgangswiderstand ähnelt.
        /// </summary>
        public static string TedsOutputResistance {
            get {
                return ResourceManager.GetString("TedsOutputResistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Physikalischer Bereich ähnelt.
        /// </summary>
        public static string TedsPhysicalRange {
            get {
                return ResourceManager.GetString("TedsPhysicalRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Physikalischer Referenzwert ähnelt.
        /// </summary>
        public static string TedsPhysicalReferencePoint {
            get {
                return ResourceManager.GetString("TedsPhysicalReferencePoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Physikalische Maßeinheit ähnelt.
        /// </summary>
        public static string TedsPhysicalUnit {
            get {
                return ResourceManager.GetString("TedsPhysicalUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Β—Bitte wählen Sie den Kanal!Β— ähnelt.
        /// </summary>
        public static string TedsPleaseSelectChannel {
            get {
                return ResourceManager.GetString("TedsPleaseSelectChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte wählen Sie eine Anschlussklammer aus, um den Aufnehmer an diesem Kanal zu prüfen. ähnelt.
        /// </summary>
        public static string TedsPleaseSelectSensorChannelConnectorMessage {
            get {
                return ResourceManager.GetString("TedsPleaseSelectSensorChannelConnectorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufnehmer an einen Anschluss anschliessen ähnelt.
        /// </summary>
        public static string TedsPleaseSelectSensorChannelConnectorTitle {
            get {
                return ResourceManager.GetString("TedsPleaseSelectSensorChannelConnectorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Referenzspannung ähnelt.
        /// </summary>
        public static string TedsReferenceSupply {
            get {
                return ResourceManager.GetString("TedsReferenceSupply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Wert der entgegengesetzten Vorzugsrichtung wird von Vorzugsrichtung abgelesen. Wollen Sie dies ausführen? ähnelt.
        /// </summary>
        public static string TedsSelectDirectionMessage {
            get {
                return ResourceManager.GetString("TedsSelectDirectionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufnehmerrichtung auswählen ähnelt.
        /// </summary>
        public static string TedsSelectDirectionTitle {
            get {
                return ResourceManager.GetString("TedsSelectDirectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufnehmerempfindlichkeit ähnelt.
        /// </summary>
        public static string TedsSensitivity {
            get {
                return ResourceManager.GetString("TedsSensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufnehmerdaten ähnelt.
        /// </summary>
        public static string TedsSensorData {
            get {
                return ResourceManager.GetString("TedsSensorData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufnehmerdefinition ähnelt.
        /// </summary>
        public static string TedsSensorDefinition {
            get {
                return ResourceManager.GetString("TedsSensorDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufnehmerinformationen ähnelt.
        /// </summary>
        public static string TedsSensorInformations {
            get {
                return ResourceManager.GetString("TedsSensorInformations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufnehmertyp ähnelt.
        /// </summary>
        public static string TedsSensorType {
            get {
                return ResourceManager.GetString("TedsSensorType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Seriennummer ähnelt.
        /// </summary>
        public static string TedsSerialNumber {
            get {
                return ResourceManager.GetString("TedsSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spezifische Liste ähnelt.
        /// </summary>
        public static string TedsSpecificList {
            get {
                return ResourceManager.GetString("TedsSpecificList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spezifischer Wert ähnelt.
        /// </summary>
        public static string TedsSpecificValue {
            get {
                return ResourceManager.GetString("TedsSpecificValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spezifische Werte ähnelt.
        /// </summary>
        public static string TedsSpecificValues {
            get {
                return ResourceManager.GetString("TedsSpecificValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einheit der Spannungsquelle ähnelt.
        /// </summary>
        public static string TedsSupplyUnit {
            get {
                return ResourceManager.GetString("TedsSupplyUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es tritt ein Fehler während des Lesens des Aufnehmers auf. Der Lesezyklus wird abgebrochen! ähnelt.
        /// </summary>
        public static string TedsTeleReadErrorText {
            get {
                return ResourceManager.GetString("TedsTeleReadErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Merkmalkennung ähnelt.
        /// </summary>
        public static string TedsTemplateHeaderIdentyfier {
            get {
                return ResourceManager.GetString("TedsTemplateHeaderIdentyfier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Version des Merkmals ähnelt.
        /// </summary>
        public static string TedsTemplateHeaderVersion {
            get {
                return ResourceManager.GetString("TedsTemplateHeaderVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Poti mit Referenzwert ähnelt.
        /// </summary>
        public static string TedsTemplateIdPotiReferenceValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdPotiReferenceValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Standard mit Start/Endwerten ähnelt.
        /// </summary>
        public static string TedsTemplateIdPotiStartEndValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdPotiStartEndValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Standard mit Referenzwert ähnelt.
        /// </summary>
        public static string TedsTemplateIdStandardReferenceValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdStandardReferenceValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Standard mit Start/Endwerten ähnelt.
        /// </summary>
        public static string TedsTemplateIdStandardStartEndValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdStandardStartEndValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DMS mit nominalen Wert ähnelt.
        /// </summary>
        public static string TedsTemplateIdStrainGageNominalValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdStrainGageNominalValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DMS mit Start/Endwerten ähnelt.
        /// </summary>
        public static string TedsTemplateIdStrainGageStartEndValues {
            get {
                return ResourceManager.GetString("TedsTemplateIdStrainGageStartEndValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Version des Templates ähnelt.
        /// </summary>
        public static string TedsTemplateVersion {
            get {
                return ResourceManager.GetString("TedsTemplateVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Uhrzeit des Tests ähnelt.
        /// </summary>
        public static string TedsTimeOfTest {
            get {
                return ResourceManager.GetString("TedsTimeOfTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Typenbeschreibung ähnelt.
        /// </summary>
        public static string TedsTypeDescription {
            get {
                return ResourceManager.GetString("TedsTypeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Oberer Bereichswert (bipolar) ähnelt.
        /// </summary>
        public static string TedsUpperRangeValue {
            get {
                return ResourceManager.GetString("TedsUpperRangeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Oberer Bereichswert bei entgegengesetzter Vorzugsrichtung ähnelt.
        /// </summary>
        public static string TedsUpperRangeValueContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsUpperRangeValueContraryPreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Oberer Bereichswert bei Vorzugsrichtung ähnelt.
        /// </summary>
        public static string TedsUpperRangeValuePreferredDirection {
            get {
                return ResourceManager.GetString("TedsUpperRangeValuePreferredDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die userDefValues1 ähnelt.
        /// </summary>
        public static string TedsUserDefValues1 {
            get {
                return ResourceManager.GetString("TedsUserDefValues1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die userDefValues2 ähnelt.
        /// </summary>
        public static string TedsUserDefValues2 {
            get {
                return ResourceManager.GetString("TedsUserDefValues2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die V ähnelt.
        /// </summary>
        public static string TedsV {
            get {
                return ResourceManager.GetString("TedsV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die V/V ähnelt.
        /// </summary>
        public static string TedsV_V {
            get {
                return ResourceManager.GetString("TedsV_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die V DC ähnelt.
        /// </summary>
        public static string TedsVoltDc {
            get {
                return ResourceManager.GetString("TedsVoltDc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die V/mA ähnelt.
        /// </summary>
        public static string TedsVOrMa {
            get {
                return ResourceManager.GetString("TedsVOrMa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nullsignal ohne Montage-HW (HW=hardware : Nullsignal wenn der Aufnehmer noch nicht montiert ist) bei entgegengesetzter Vorzugsrichtung ähnelt.
        /// </summary>
        public static string TedsZeroSignalWithoutMountingHardwareContraryPreferredDirection {
            get {
                return ResourceManager.GetString("TedsZeroSignalWithoutMountingHardwareContraryPreferredDirection", resourceCulture);
            }
        }
    }
}
