namespace ZaldeRel.Resources.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Resources {
        
        public static string PARA8625_Properties {
            get {
                return ResourceManager.GetString("PARA8625_Properties", resourceCulture);
            }
        }
        
        public static string Para8625_UpperRangeValue {
            get {
                return ResourceManager.GetString("Para8625_UpperRangeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einstellungen ähnelt.
        /// </summary>
        public static string PARA8661_Einstellungeneng_Bereich_DigitalerEingang {
            get {
                return ResourceManager.GetString("PARA8661_Einstellungeneng_Bereich_DigitalerEingang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grosse ähnelt.
        /// </summary>
        public static string PARA8661_Einstellungeng_Breich_Gross {
            get {
                return ResourceManager.GetString("PARA8661_Einstellungeng_Breich_Gross", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kleine ähnelt.
        /// </summary>
        public static string PARA8661_Einstellungeng_Breich_Klein {
            get {
                return ResourceManager.GetString("PARA8661_Einstellungeng_Breich_Klein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 0 Hz ähnelt.
        /// </summary>
        public static string PARA8661_Filt0 {
            get {
                return ResourceManager.GetString("PARA8661_Filt0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 1 Hz ähnelt.
        /// </summary>
        public static string PARA8661_Filt1 {
            get {
                return ResourceManager.GetString("PARA8661_Filt1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 10 Hz ähnelt.
        /// </summary>
        public static string PARA8661_Filt2 {
            get {
                return ResourceManager.GetString("PARA8661_Filt2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 100 Hz ähnelt.
        /// </summary>
        public static string PARA8661_Filt3 {
            get {
                return ResourceManager.GetString("PARA8661_Filt3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 1 kHz ähnelt.
        /// </summary>
        public static string PARA8661_Filt4 {
            get {
                return ResourceManager.GetString("PARA8661_Filt4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 3 kHz ähnelt.
        /// </summary>
        public static string PARA8661_Filt5 {
            get {
                return ResourceManager.GetString("PARA8661_Filt5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 5 kHz ähnelt.
        /// </summary>
        public static string PARA8661_Filt6 {
            get {
                return ResourceManager.GetString("PARA8661_Filt6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 8 kHz ähnelt.
        /// </summary>
        public static string PARA8661_Filt7 {
            get {
                return ResourceManager.GetString("PARA8661_Filt7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 20 kHz ähnelt.
        /// </summary>
        public static string PARA8661_Filt8 {
            get {
                return ResourceManager.GetString("PARA8661_Filt8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mehrbereich ähnelt.
        /// </summary>
        public static string PARA8661_gb_Mehrbereich {
            get {
                return ResourceManager.GetString("PARA8661_gb_Mehrbereich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Optionen ähnelt.
        /// </summary>
        public static string PARA8661_gb_Optionen {
            get {
                return ResourceManager.GetString("PARA8661_gb_Optionen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die kanalspezifisch ähnelt.
        /// </summary>
        public static string PARA8661_Grenzwerte_cbBezugKanal_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA8661_Grenzwerte_cbBezugKanal_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanal ähnelt.
        /// </summary>
        public static string PARA8661_Grenzwerte_cbBezugKanal_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA8661_Grenzwerte_cbBezugKanal_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drehzahl ähnelt.
        /// </summary>
        public static string PARA8661_Grenzwerte_cbBezugKanal_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA8661_Grenzwerte_cbBezugKanal_ListItem_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Leistung ähnelt.
        /// </summary>
        public static string PARA8661_Grenzwerte_cbBezugKanal_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA8661_Grenzwerte_cbBezugKanal_ListItem_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mittelwert ähnelt.
        /// </summary>
        public static string PARA8661_Grenzwerte_cbBezugKanal_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA8661_Grenzwerte_cbBezugKanal_ListItem_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die keine Auswertung ähnelt.
        /// </summary>
        public static string PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswertung ähnelt.
        /// </summary>
        public static string PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drehsinnmessung ähnelt.
        /// </summary>
        public static string PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grenzwerte ähnelt.
        /// </summary>
        public static string PARA8661_Grenzwerte_gb_Grenzwerte {
            get {
                return ResourceManager.GetString("PARA8661_Grenzwerte_gb_Grenzwerte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grenzwert ähnelt.
        /// </summary>
        public static string PARA8661_Grenzwerte_lbl_Grenzwert {
            get {
                return ResourceManager.GetString("PARA8661_Grenzwerte_lbl_Grenzwert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanalbezug ähnelt.
        /// </summary>
        public static string PARA8661_Grenzwerte_lbl_Kanalbezug {
            get {
                return ResourceManager.GetString("PARA8661_Grenzwerte_lbl_Kanalbezug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Modus ähnelt.
        /// </summary>
        public static string PARA8661_Grenzwerte_lbl_Modus {
            get {
                return ResourceManager.GetString("PARA8661_Grenzwerte_lbl_Modus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl Mittelwerte ähnelt.
        /// </summary>
        public static string PARA8661_lbl_AnzahlMittelwerte {
            get {
                return ResourceManager.GetString("PARA8661_lbl_AnzahlMittelwerte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bereich ähnelt.
        /// </summary>
        public static string PARA8661_lbl_Bereich {
            get {
                return ResourceManager.GetString("PARA8661_lbl_Bereich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drehmoment ähnelt.
        /// </summary>
        public static string PARA8661_lbl_Drehmoment {
            get {
                return ResourceManager.GetString("PARA8661_lbl_Drehmoment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drehwinkel ähnelt.
        /// </summary>
        public static string PARA8661_lbl_Drehwinkel {
            get {
                return ResourceManager.GetString("PARA8661_lbl_Drehwinkel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drehzahl ähnelt.
        /// </summary>
        public static string PARA8661_lbl_Drehzahl {
            get {
                return ResourceManager.GetString("PARA8661_lbl_Drehzahl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drehzahlmodus ähnelt.
        /// </summary>
        public static string PARA8661_lbl_Drehzahlmodus {
            get {
                return ResourceManager.GetString("PARA8661_lbl_Drehzahlmodus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einheit ähnelt.
        /// </summary>
        public static string PARA8661_lbl_Einheit {
            get {
                return ResourceManager.GetString("PARA8661_lbl_Einheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Leistung ähnelt.
        /// </summary>
        public static string PARA8661_lbl_Leistung {
            get {
                return ResourceManager.GetString("PARA8661_lbl_Leistung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nachkommastellen ähnelt.
        /// </summary>
        public static string PARA8661_lbl_NachkommaStellen {
            get {
                return ResourceManager.GetString("PARA8661_lbl_NachkommaStellen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Torzeit ähnelt.
        /// </summary>
        public static string PARA8661_lbl_TorzeitText {
            get {
                return ResourceManager.GetString("PARA8661_lbl_TorzeitText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Umrechnungsfaktor ähnelt.
        /// </summary>
        public static string PARA8661_lbl_Umrechnungsfaktor {
            get {
                return ResourceManager.GetString("PARA8661_lbl_Umrechnungsfaktor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Winkelmode ähnelt.
        /// </summary>
        public static string PARA8661_lbl_Winkelmode {
            get {
                return ResourceManager.GetString("PARA8661_lbl_Winkelmode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Evaluating value of Limit1 will change to ähnelt.
        /// </summary>
        public static string PARA8661_Limit1ChangesTo {
            get {
                return ResourceManager.GetString("PARA8661_Limit1ChangesTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Evaluating value of Limit2 will change to ähnelt.
        /// </summary>
        public static string PARA8661_Limit2ChangesTo {
            get {
                return ResourceManager.GetString("PARA8661_Limit2ChangesTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Evaluating value of Limit3 will change to ähnelt.
        /// </summary>
        public static string PARA8661_Limit3ChangesTo {
            get {
                return ResourceManager.GetString("PARA8661_Limit3ChangesTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Evaluating value of Limit4 will change to ähnelt.
        /// </summary>
        public static string PARA8661_Limit4ChangesTo {
            get {
                return ResourceManager.GetString("PARA8661_Limit4ChangesTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Do you want to continue? ähnelt.
        /// </summary>
        public static string PARA8661_LimitUpdateQuestion {
            get {
                return ResourceManager.GetString("PARA8661_LimitUpdateQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Changing the measurment range might affect the evaluating limits. ähnelt.
        /// </summary>
        public static string PARA8661_LimitUpdateText {
            get {
                return ResourceManager.GetString("PARA8661_LimitUpdateText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einkanal ähnelt.
        /// </summary>
        public static string PARA8661_Option_Einkanal {
            get {
                return ResourceManager.GetString("PARA8661_Option_Einkanal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mehrkanal ähnelt.
        /// </summary>
        public static string PARA8661_Option_Mehrkanal {
            get {
                return ResourceManager.GetString("PARA8661_Option_Mehrkanal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WHEN average function is on ensure increment counter is equal or higher than mean seconds ähnelt.
        /// </summary>
        public static string PARA8661_ParameterAverageIncrementCounterConflict {
            get {
                return ResourceManager.GetString("PARA8661_ParameterAverageIncrementCounterConflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die if Drehwinkel greater than 0, Conversion angle factor is not to be zero ähnelt.
        /// </summary>
        public static string PARA8661_ParameterConversionFactorAngleIsZero {
            get {
                return ResourceManager.GetString("PARA8661_ParameterConversionFactorAngleIsZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Conversion angle factor is not a valid number ähnelt.
        /// </summary>
        public static string PARA8661_ParameterConversionFactorAngleNaN {
            get {
                return ResourceManager.GetString("PARA8661_ParameterConversionFactorAngleNaN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die If Power greater than 0, Conversion power factor is not to be zero ähnelt.
        /// </summary>
        public static string PARA8661_ParameterConversionFactorPowerIsZero {
            get {
                return ResourceManager.GetString("PARA8661_ParameterConversionFactorPowerIsZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Conversion power factor is not a valid number ähnelt.
        /// </summary>
        public static string PARA8661_ParameterConversionFactorPowerNaN {
            get {
                return ResourceManager.GetString("PARA8661_ParameterConversionFactorPowerNaN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die if Drehzahl greater than 0, Conversion speed factor is not to be zero ähnelt.
        /// </summary>
        public static string PARA8661_ParameterConversionFactorSpeedIsZero {
            get {
                return ResourceManager.GetString("PARA8661_ParameterConversionFactorSpeedIsZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Conversion speed factor is not a valid number ähnelt.
        /// </summary>
        public static string PARA8661_ParameterConversionFactorSpeedNaN {
            get {
                return ResourceManager.GetString("PARA8661_ParameterConversionFactorSpeedNaN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die if Torsion greater than 0, Conversion torsion factor is not to be zero ähnelt.
        /// </summary>
        public static string PARA8661_ParameterConversionFactorTourqueIsZero {
            get {
                return ResourceManager.GetString("PARA8661_ParameterConversionFactorTourqueIsZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Conversion torsion factor is not a valid number ähnelt.
        /// </summary>
        public static string PARA8661_ParameterConversionFactorTourqueNaN {
            get {
                return ResourceManager.GetString("PARA8661_ParameterConversionFactorTourqueNaN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Special parameter not valid ähnelt.
        /// </summary>
        public static string PARA8661_ParameterNotValidErrorText {
            get {
                return ResourceManager.GetString("PARA8661_ParameterNotValidErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The following special parameters have been set to invalid: ähnelt.
        /// </summary>
        public static string PARA8661_ParameterNotValidMessageBox {
            get {
                return ResourceManager.GetString("PARA8661_ParameterNotValidMessageBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Delete error status remanent bit ähnelt.
        /// </summary>
        public static string PARA8661_Service_cmd_Delete_Fehlerstatus {
            get {
                return ResourceManager.GetString("PARA8661_Service_cmd_Delete_Fehlerstatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Delete overload remanent bit ähnelt.
        /// </summary>
        public static string PARA8661_Service_cmd_Delete_Overload {
            get {
                return ResourceManager.GetString("PARA8661_Service_cmd_Delete_Overload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Leer ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_0 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die time based/momentary value: overload ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_1 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal 6:wraparound fault ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_10 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal 6:gain error ch. 1[abnormal sgnl,peak] ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_11 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal 6:gain error ch. 2[abnormal sgnl,peak] ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_12 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal 6:gain error ch. 3[abnormal sgnl,peak] ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_13 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal 6:gain error ch. 4[abnormal sgnl,peak] ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_14 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal 6:gain error ch. 5[abnormal sgnl,peak] ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_15 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die no error ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_2 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal1:no signal ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_3 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal 2:no signal ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_4 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal 3:no signal ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_5 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal 4:no signal ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_6 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal 5:no signal ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_7 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal 6:no signal ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_8 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signalkanal 1:wraparound fault ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_9 {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK ähnelt.
        /// </summary>
        public static string PARA8661_Service_ErrorText_Item_Ok {
            get {
                return ResourceManager.GetString("PARA8661_Service_ErrorText_Item_Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehlerstatus ähnelt.
        /// </summary>
        public static string PARA8661_Service_gb_Fehlerstatus {
            get {
                return ResourceManager.GetString("PARA8661_Service_gb_Fehlerstatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Notizzettel ähnelt.
        /// </summary>
        public static string PARA8661_Service_gb_Sonstiges {
            get {
                return ResourceManager.GetString("PARA8661_Service_gb_Sonstiges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Überlastwerte ähnelt.
        /// </summary>
        public static string PARA8661_Service_gb_ueberlastwerte {
            get {
                return ResourceManager.GetString("PARA8661_Service_gb_ueberlastwerte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Justiezähler ähnelt.
        /// </summary>
        public static string PARA8661_Service_lbl_Justiezaehler {
            get {
                return ResourceManager.GetString("PARA8661_Service_lbl_Justiezaehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Linksmoment ähnelt.
        /// </summary>
        public static string PARA8661_Service_lbl_Linksmoment {
            get {
                return ResourceManager.GetString("PARA8661_Service_lbl_Linksmoment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rechtsmoment ähnelt.
        /// </summary>
        public static string PARA8661_Service_lbl_Rechtsmoment {
            get {
                return ResourceManager.GetString("PARA8661_Service_lbl_Rechtsmoment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Alarm_lst_Verhalten_0 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Alarm_lst_Verhalten_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warnung ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Alarm_lst_Verhalten_1 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Alarm_lst_Verhalten_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehlerstatus ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Alarm_lst_Verhalten_2 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Alarm_lst_Verhalten_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grenzzähler ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Alarm_lst_Verhalten_3 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Alarm_lst_Verhalten_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drehzahländerung ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Alarm_lst_Verhalten_4 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Alarm_lst_Verhalten_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grenzzustand ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Alarm_lst_Verhalten_5 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Alarm_lst_Verhalten_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anhaltezustand ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Alarm_lst_Verhalten_6 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Alarm_lst_Verhalten_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Referenzzustand ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Alarm_lst_Verhalten_7 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Alarm_lst_Verhalten_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die On ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_cb_Fault_Alarm_4_On {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_cb_Fault_Alarm_4_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zusatz ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_gb_Zusatz {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_gb_Zusatz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktivierungszeit ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lbl_Aktivierungszeit {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lbl_Aktivierungszeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alarmtyp ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lbl_AlarmTyp {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lbl_AlarmTyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bezugsgröße ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lbl_Bezugsgroesse {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lbl_Bezugsgroesse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl Alarme ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lbl_CountAlarm {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lbl_CountAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hysterese ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lbl_Hysterese {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lbl_Hysterese", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meldetext ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lbl_Meldetext {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lbl_Meldetext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Obergrenze ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lbl_Obergrenze {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lbl_Obergrenze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schaltwellwert ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lbl_Schnwellwert {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lbl_Schnwellwert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schwellwert ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lbl_Schwellwert {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lbl_Schwellwert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Untergrenze ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lbl_Untergrenze {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lbl_Untergrenze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verhalten ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lbl_Verhalten {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lbl_Verhalten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitbasis ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lbl_Zeitbasis {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lbl_Zeitbasis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Absolutwert ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Abs_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Abs_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vorzeichen ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Abs_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Abs_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schwellwert ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_AlarmTyp_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_AlarmTyp_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fenster ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_AlarmTyp_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_AlarmTyp_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grenzwert ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drehmoment ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meldecode 3 ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_12 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meldecode 1 ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_13 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meldecode 3 ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_14 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meldecode 5 ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_15 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meldecode 7 ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_16 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meldecode 9 ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_17 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meldecode FF ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_18 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drehzahl ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Leistung ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mittelwert ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_4 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meldecode1 ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_5 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meldecode 0 ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Bezugsgroesse_ListItem_6 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Bezugsgroesse_ListItem_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die + ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Sym_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Sym_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die - ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Sym_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Sym_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Digital ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Zeitbasis_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Zeitbasis_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Digital bat in ms ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Zeitbasis_ListItem_1 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Zeitbasis_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Digital bat in Impulsen ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_lst_Zeitbasis_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_lst_Zeitbasis_ListItem_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Torsion ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_tp {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_tp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drehzahl ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_tp_1 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_tp_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Winkel ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_tp_2 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_tp_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Leistung ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_tp_3 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_tp_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messung ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_tp_4 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_tp_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Satz-Grenzzählerwert wird gelöscht ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Zusatz_chk_1 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Zusatz_chk_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bargraf Nulldurchgang wird gelöscht ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Zusatz_chk_2 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Zusatz_chk_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Statusausgabe hält sich erst, bis Überlast quittiert ist ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Zusatz_chk_3 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Zusatz_chk_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alarm-Schaltpunkt ist nur aktiv, wenn Grenzwert-Eval. ein ist ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Zusatz_chk_4 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Zusatz_chk_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alarm_4 ist Ruhestromprinzip (low active) (ACHTUNG: hat Priorität!) ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Zusatz_chk_5 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Zusatz_chk_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messunterdrückung in Einstellungen ist aktiv ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Zusatz_chk_6 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Zusatz_chk_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgangssignal: bei Fehlerstatus = aktiv ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Zusatz_chk_7 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Zusatz_chk_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Digitaler Ausgang Limit_3 (Bereichsauslastung) ist aktiv ähnelt.
        /// </summary>
        public static string PARA9163_Alarm_Zusatz_chk_8 {
            get {
                return ResourceManager.GetString("PARA9163_Alarm_Zusatz_chk_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BackMenü after confirmation ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_chk_BackMenu {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_chk_BackMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fernstart ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_0 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Druckbefehl ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_10 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grenzwertanzeige ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_11 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Notizzettel ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_12 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schnittstellenanzeige ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_15 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einkanalanzeige ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_16 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die FUP-Schranken ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_2 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zählerstand löschen ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_23 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alarmquittierung ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_24 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alarmtest ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_25 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximalwert löschen ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_26 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Minimalwert löschen ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_27 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grenzwertauswertung löschen ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_28 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Speiswertruecksetzen ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_29 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Toleranzspeicher löschen ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_3 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alarmtest 2 ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_34 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die (nicht aktiv) ähnelt.
        /// </summary>
        public static string PARA9163_Hard_Button_lst_Function_ListItem_40 {
            get {
                return ResourceManager.GetString("PARA9163_Hard_Button_lst_Function_ListItem_40", resourceCulture);
            }
        }
    }
}
