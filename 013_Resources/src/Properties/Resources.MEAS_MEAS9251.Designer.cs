namespace ZaldeRel.Resources.Properties {
  /// <summary>
  ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
  /// </summary>
  public partial class Resources {
    
    /// <summary>
    ///   Typ
    /// </summary>
    public static string MEAS_Konfig_Line_lblTyp {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Line_lblTyp", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Charakteristische Physische Grössen
    /// </summary>
    public static string MEAS_Konfig_Line_uctrMeasChanelConfigLine {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Line_uctrMeasChanelConfigLine", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Oberer Grenzwert
    /// </summary>
    public static string MEAS_Konfig_Setpoint_cbVergleich_ListItem_0 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Setpoint_cbVergleich_ListItem_0", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Bereich Oberer und Unterer Grenzwert
    /// </summary>
    public static string MEAS_Konfig_Setpoint_cbVergleich_ListItem_2 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Setpoint_cbVergleich_ListItem_2", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Unterer Grenzwert
    /// </summary>
    public static string MEAS_Konfig_Setpoint_cbVergleich_ListItem_4 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Setpoint_cbVergleich_ListItem_4", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Farbe
    /// </summary>
    public static string MEAS_Konfig_Setpoint_lblColor {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Setpoint_lblColor", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Grenze
    /// </summary>
    public static string MEAS_Konfig_Setpoint_lblGrenze {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Setpoint_lblGrenze", resourceCulture);
      }
    }
    
    /// <summary>
    ///   ''
    /// </summary>
    public static string MEAS_Konfig_Symbol_cboTyp_ListItem_0 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_cboTyp_ListItem_0", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Kleiner 2
    /// </summary>
    public static string MEAS_Konfig_Symbol_cboTyp_ListItem_1 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_cboTyp_ListItem_1", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Kreis
    /// </summary>
    public static string MEAS_Konfig_Symbol_cboTyp_ListItem_2 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_cboTyp_ListItem_2", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Kreis Gefüllt
    /// </summary>
    public static string MEAS_Konfig_Symbol_cboTyp_ListItem_3 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_cboTyp_ListItem_3", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Leer
    /// </summary>
    public static string MEAS_Konfig_Symbol_cboTyp_ListItem_4 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_cboTyp_ListItem_4", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Plus
    /// </summary>
    public static string MEAS_Konfig_Symbol_cboTyp_ListItem_5 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_cboTyp_ListItem_5", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Punkt
    /// </summary>
    public static string MEAS_Konfig_Symbol_cboTyp_ListItem_6 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_cboTyp_ListItem_6", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Quadrat
    /// </summary>
    public static string MEAS_Konfig_Symbol_cboTyp_ListItem_7 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_cboTyp_ListItem_7", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Quadrat Gefüllt
    /// </summary>
    public static string MEAS_Konfig_Symbol_cboTyp_ListItem_8 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_cboTyp_ListItem_8", resourceCulture);
      }
    }
    
    /// <summary>
    ///   X Kreuz
    /// </summary>
    public static string MEAS_Konfig_Symbol_cboTyp_ListItem_9 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_cboTyp_ListItem_9", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Sichtbar
    /// </summary>
    public static string MEAS_Konfig_Symbol_cbVisible {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_cbVisible", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Symbol
    /// </summary>
    public static string MEAS_Konfig_Symbol_gb_Symbol {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_gb_Symbol", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Farbe
    /// </summary>
    public static string MEAS_Konfig_Symbol_lblColor {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_lblColor", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Größe
    /// </summary>
    public static string MEAS_Konfig_Symbol_lblSize {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_lblSize", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Typ
    /// </summary>
    public static string MEAS_Konfig_Symbol_lblTyp {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Symbol_lblTyp", resourceCulture);
      }
    }
    
    /// <summary>
    ///   &gt;
    /// </summary>
    public static string MEAS_Konfig_Trigger_cbStartTriggerThresholdBedingung_ListItem_0 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_cbStartTriggerThresholdBedingung_ListItem_0", resourceCulture);
      }
    }
    
    /// <summary>
    ///   &lt;
    /// </summary>
    public static string MEAS_Konfig_Trigger_cbStartTriggerThresholdBedingung_ListItem_1 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_cbStartTriggerThresholdBedingung_ListItem_1", resourceCulture);
      }
    }
    
    /// <summary>
    ///   &gt;
    /// </summary>
    public static string MEAS_Konfig_Trigger_cbStopTriggerThresholdBedingung_ListItem_0 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_cbStopTriggerThresholdBedingung_ListItem_0", resourceCulture);
      }
    }
    
    /// <summary>
    ///   &lt;
    /// </summary>
    public static string MEAS_Konfig_Trigger_cbStopTriggerThresholdBedingung_ListItem_1 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_cbStopTriggerThresholdBedingung_ListItem_1", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messkanal mit Überschreitung des Grenzwertes:
    /// </summary>
    public static string MEAS_Konfig_Trigger_CheckTriggerOptionText1 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_CheckTriggerOptionText1", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messkanal mit Unterschreitung des Grenzwertes:
    /// </summary>
    public static string MEAS_Konfig_Trigger_CheckTriggerOptionText2 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_CheckTriggerOptionText2", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Start bei eingegebenem Datum oder Uhrzeit aktivieren:
    /// </summary>
    public static string MEAS_Konfig_Trigger_CheckTriggerOptionText3 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_CheckTriggerOptionText3", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messbereichsaufzeichnung / Maximalwerte
    /// </summary>
    public static string MEAS_Konfig_Trigger_chkBereichsaufzeichnungMaxWertActiv {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_chkBereichsaufzeichnungMaxWertActiv", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messbereichsaufzeichnung / Minimalwerte
    /// </summary>
    public static string MEAS_Konfig_Trigger_chkBereichsaufzeichnungMinWertActiv {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_chkBereichsaufzeichnungMinWertActiv", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messung im voller Länge messen
    /// </summary>
    public static string MEAS_Konfig_Trigger_chkMessungVollBeenden {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_chkMessungVollBeenden", resourceCulture);
      }
    }
    
    /// <summary>
    ///   ?
    /// </summary>
    public static string MEAS_Konfig_Trigger_chkMessungVollStarten {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_chkMessungVollStarten", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Datum / Zeit
    /// </summary>
    public static string MEAS_Konfig_Trigger_chkStartTriggerDatumZeit {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_chkStartTriggerDatumZeit", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Schwellwert
    /// </summary>
    public static string MEAS_Konfig_Trigger_chkStartTriggerSchwellwert {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_chkStartTriggerSchwellwert", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Anzahl Messwert's
    /// </summary>
    public static string MEAS_Konfig_Trigger_chkStopTriggerAnzahlMesswerte {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_chkStopTriggerAnzahlMesswerte", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messdauer
    /// </summary>
    public static string MEAS_Konfig_Trigger_chkStopTriggerMessdauer {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_chkStopTriggerMessdauer", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Schwellwert
    /// </summary>
    public static string MEAS_Konfig_Trigger_chkStopTriggerSchwellwert {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_chkStopTriggerSchwellwert", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messungen
    /// </summary>
    public static string MEAS_Konfig_Trigger_gb_messwiederholung {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_gb_messwiederholung", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messbereich
    /// </summary>
    public static string MEAS_Konfig_Trigger_grbRange {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_grbRange", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Starttrigger
    /// </summary>
    public static string MEAS_Konfig_Trigger_grpStartTrigger {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_grpStartTrigger", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Stoptrigger
    /// </summary>
    public static string MEAS_Konfig_Trigger_grpStopTrigger {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_grpStopTrigger", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Akt. Datum / Zeit:
    /// </summary>
    public static string MEAS_Konfig_Trigger_labAktTime {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_labAktTime", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Aktuelle Zeit
    /// </summary>
    public static string MEAS_Konfig_Trigger_labAktuelleZeit {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_labAktuelleZeit", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Datum / Uhrzeit
    /// </summary>
    public static string MEAS_Konfig_Trigger_labDatumUhrzeit {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_labDatumUhrzeit", resourceCulture);
      }
    }
    
    /// <summary>
    ///   s
    /// </summary>
    public static string MEAS_Konfig_Trigger_lblS {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Trigger_lblS", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Einheit
    /// </summary>
    public static string MEAS_Konfig_Unit_lblText {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Unit_lblText", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Winkel
    /// </summary>
    public static string MEAS_Konfig_Unit_lblText_Angle {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Unit_lblText_Angle", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Leistung
    /// </summary>
    public static string MEAS_Konfig_Unit_lblText_Power {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Unit_lblText_Power", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Drehzahl
    /// </summary>
    public static string MEAS_Konfig_Unit_lblText_Speed {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Unit_lblText_Speed", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Drehmoment
    /// </summary>
    public static string MEAS_Konfig_Unit_lblText_Torque {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Unit_lblText_Torque", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Einheit:
    /// </summary>
    public static string MEAS_Konfig_Unit_lblText1 {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Unit_lblText1", resourceCulture);
      }
    }
    
    /// <summary>
    ///   vom Messgerät übernehmen
    /// </summary>
    public static string MEAS_Konfig_Unit_rbUnitFromDevice {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Unit_rbUnitFromDevice", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Manuelle Einheit
    /// </summary>
    public static string MEAS_Konfig_Unit_rbUnitManuell {
      get {
        return ResourceManager.GetString("MEAS_Konfig_Unit_rbUnitManuell", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Laden der Messwert-Datei...
    /// </summary>
    public static string MEAS_LoadDataDlgProgress {
      get {
        return ResourceManager.GetString("MEAS_LoadDataDlgProgress", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Laden...
    /// </summary>
    public static string MEAS_LoadDataDlgTitel {
      get {
        return ResourceManager.GetString("MEAS_LoadDataDlgTitel", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messung läuft...
    /// </summary>
    public static string MEAS_MeasurementActive {
      get {
        return ResourceManager.GetString("MEAS_MeasurementActive", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messung läuft mit Datenaufzeichnung...
    /// </summary>
    public static string MEAS_MeasurementDataLoggingActive {
      get {
        return ResourceManager.GetString("MEAS_MeasurementDataLoggingActive", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messung angehalten...
    /// </summary>
    public static string MEAS_MeasurementStopped {
      get {
        return ResourceManager.GetString("MEAS_MeasurementStopped", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messung...
    /// </summary>
    public static string MEAS_NoMeasurementDataLogging {
      get {
        return ResourceManager.GetString("MEAS_NoMeasurementDataLogging", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messeinheit anzeigen
    /// </summary>
    public static string MEAS_OPTIONS_cbChartEinheitAnzeigen {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_cbChartEinheitAnzeigen", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Achsenskalierung anzeigen
    /// </summary>
    public static string MEAS_OPTIONS_cbChartShowAxsisSkale {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_cbChartShowAxsisSkale", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messkanaletikett anzeigen
    /// </summary>
    public static string MEAS_OPTIONS_cbChartTitelAnzeigen {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_cbChartTitelAnzeigen", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Schwingungsbreite im Einkanalmodus auf ein Channel skalieren
    /// </summary>
    public static string MEAS_OPTIONS_cbEinkanalSingelOverload {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_cbEinkanalSingelOverload", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Y1
    /// </summary>
    public static string MEAS_OPTIONS_ChannelY1 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_ChannelY1", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Y2
    /// </summary>
    public static string MEAS_OPTIONS_ChannelY2 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_ChannelY2", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Abbruch
    /// </summary>
    public static string MEAS_OPTIONS_cmdCancel {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_cmdCancel", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Ok
    /// </summary>
    public static string MEAS_OPTIONS_cmdOk {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_cmdOk", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Löschen
    /// </summary>
    public static string MEAS_OPTIONS_cmdOverlayDeleteAll {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_cmdOverlayDeleteAll", resourceCulture);
      }
    }
    
    /// <summary>
    ///   auf Y1 setzen
    /// </summary>
    public static string MEAS_OPTIONS_cmdOverlaySetToY1 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_cmdOverlaySetToY1", resourceCulture);
      }
    }
    
    /// <summary>
    ///   auf Y2 setzen
    /// </summary>
    public static string MEAS_OPTIONS_cmdOverlaySetToY2 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_cmdOverlaySetToY2", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Farbe
    /// </summary>
    public static string MEAS_OPTIONS_Color {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_Color", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Alle
    /// </summary>
    public static string MEAS_OPTIONS_Doku_tp_Chanel_All {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_Doku_tp_Chanel_All", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messmodus
    /// </summary>
    public static string MEAS_OPTIONS_frmMessbetriebOptionen {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_frmMessbetriebOptionen", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Anlagenkonfiguration
    /// </summary>
    public static string MEAS_OPTIONS_gb_Config {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_gb_Config", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Darstellung
    /// </summary>
    public static string MEAS_OPTIONS_gb_Darstellung_Einkanal {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_gb_Darstellung_Einkanal", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Linien
    /// </summary>
    public static string MEAS_OPTIONS_gb_Lines {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_gb_Lines", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Protokollausbelück festgelegt durch
    /// </summary>
    public static string MEAS_OPTIONS_gbDokuModi {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_gbDokuModi", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messausbelück festgelegt durch
    /// </summary>
    public static string MEAS_OPTIONS_gbMessModi {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_gbMessModi", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Triggerausbelück festgelegt durch
    /// </summary>
    public static string MEAS_OPTIONS_gbTriggerModi {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_gbTriggerModi", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Kanal
    /// </summary>
    public static string MEAS_OPTIONS_Kanal {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_Kanal", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Zeitbasis
    /// </summary>
    public static string MEAS_OPTIONS_KurvenModus {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_KurvenModus", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Kurvenschar
    /// </summary>
    public static string MEAS_OPTIONS_KurvenModus_Kurvenschar {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_KurvenModus_Kurvenschar", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Maximumwert über der Zeit
    /// </summary>
    public static string MEAS_OPTIONS_KurvenModus_MaxValues {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_KurvenModus_MaxValues", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Minimumswert über der Zeit
    /// </summary>
    public static string MEAS_OPTIONS_KurvenModus_MinValues {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_KurvenModus_MinValues", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Schwingungsbreite über der Zeit
    /// </summary>
    public static string MEAS_OPTIONS_KurvenModus_PeakToPeak {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_KurvenModus_PeakToPeak", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Grafik Aktualisierungszeit [s]
    /// </summary>
    public static string MEAS_OPTIONS_lblGrafRefreshTime {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_lblGrafRefreshTime", resourceCulture);
      }
    }
    
    /// <summary>
    ///   X-Achsenbeschriftung:
    /// </summary>
    public static string MEAS_OPTIONS_lblGraphConfigXAchsenbeschriftung {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_lblGraphConfigXAchsenbeschriftung", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Betriebsmodus
    /// </summary>
    public static string MEAS_OPTIONS_lblGraphVisuMode {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_lblGraphVisuMode", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Zeitachse Messkanal 1 - Y1
    /// </summary>
    public static string MEAS_OPTIONS_lblOverloadY1_Achse {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_lblOverloadY1_Achse", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Zeitachse Messkanal 2 - Y2
    /// </summary>
    public static string MEAS_OPTIONS_lblOverloadY2_Achse {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_lblOverloadY2_Achse", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Schwingungsbreite im Messen-Modus im sichtbarem Zeitfenster
    /// </summary>
    public static string MEAS_OPTIONS_lblSichtbaresZeitfenster_1 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_lblSichtbaresZeitfenster_1", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Schwingungsbreite im Messen-Modus nach dem sichtbarem Zeitfenster verringern
    /// </summary>
    public static string MEAS_OPTIONS_lblSichtbaresZeitfenster_2 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_lblSichtbaresZeitfenster_2", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Maximale Messpunkte in der Grafik:
    /// </summary>
    public static string MEAS_OPTIONS_MaxMeasPointsGraph {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_MaxMeasPointsGraph", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Kein Messgerät ist als Kanalgeber ausgewählt. Bitte verbinden Sie ein Messgerät und rufen Sie den Konfigurationsassistenten auf.
    /// </summary>
    public static string MEAS_OPTIONS_NoDeviceAssignedAsInput {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_NoDeviceAssignedAsInput", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Abgelaufende Zeit in Sekunden
    /// </summary>
    public static string MEAS_OPTIONS_rb_XAchsenbeschriftungAbgelaufeneZeit {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rb_XAchsenbeschriftungAbgelaufeneZeit", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Systemzeit
    /// </summary>
    public static string MEAS_OPTIONS_rb_XAchsenbeschriftungSystemZeit {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rb_XAchsenbeschriftungSystemZeit", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Fortlaufende Nummer
    /// </summary>
    public static string MEAS_OPTIONS_rb_XAchsenbeschriftungZaehler {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rb_XAchsenbeschriftungZaehler", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Berichtsgenerator-Konfiguration
    /// </summary>
    public static string MEAS_OPTIONS_rbDokuConfigGlobal {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbDokuConfigGlobal", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Einzel-Kanal-Konfiguration
    /// </summary>
    public static string MEAS_OPTIONS_rbDokuConfigSingle {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbDokuConfigSingle", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Einkanal
    /// </summary>
    public static string MEAS_OPTIONS_rbEinkanalSingel {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbEinkanalSingel", resourceCulture);
      }
    }
    
    /// <summary>
    ///   3 Gruppen-Kanäle
    /// </summary>
    public static string MEAS_OPTIONS_rbMehrKanal16 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbMehrKanal16", resourceCulture);
      }
    }
    
    /// <summary>
    ///   2 Gruppen-Kanäle A
    /// </summary>
    public static string MEAS_OPTIONS_rbMehrKanal2A {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbMehrKanal2A", resourceCulture);
      }
    }
    
    /// <summary>
    ///   2 Gruppen-Kanäle B
    /// </summary>
    public static string MEAS_OPTIONS_rbMehrKanal2B {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbMehrKanal2B", resourceCulture);
      }
    }
    
    /// <summary>
    ///   3 Gruppen-Kanäle or 2 Einzel-Kanäle
    /// </summary>
    public static string MEAS_OPTIONS_rbMehrKanal3 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbMehrKanal3", resourceCulture);
      }
    }
    
    /// <summary>
    ///   3 Gruppen-Kanäle
    /// </summary>
    public static string MEAS_OPTIONS_rbMehrKanal32 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbMehrKanal32", resourceCulture);
      }
    }
    
    /// <summary>
    ///   4 Gruppen-Kanäle
    /// </summary>
    public static string MEAS_OPTIONS_rbMehrKanal4 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbMehrKanal4", resourceCulture);
      }
    }
    
    /// <summary>
    ///   6 Gruppen-Kanäle
    /// </summary>
    public static string MEAS_OPTIONS_rbMehrKanal6 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbMehrKanal6", resourceCulture);
      }
    }
    
    /// <summary>
    ///   8 Gruppen-Kanäle
    /// </summary>
    public static string MEAS_OPTIONS_rbMehrKanal8 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbMehrKanal8", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Dauermessung
    /// </summary>
    public static string MEAS_OPTIONS_rbMessModiDauermessung {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbMessModiDauermessung", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Einzelmessung
    /// </summary>
    public static string MEAS_OPTIONS_rbMessModiEinzelMessung {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbMessModiEinzelMessung", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Globale Trigger-Konfiguration
    /// </summary>
    public static string MEAS_OPTIONS_rbTriggerConfigGlobal {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbTriggerConfigGlobal", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Einzel-Kanal-Trigger-Konfiguration
    /// </summary>
    public static string MEAS_OPTIONS_rbTriggerConfigSingle {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_rbTriggerConfigSingle", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Referenzpunkt A
    /// </summary>
    public static string MEAS_OPTIONS_ReferencePointA {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_ReferencePointA", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Referenzpunkt B
    /// </summary>
    public static string MEAS_OPTIONS_ReferencePointB {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_ReferencePointB", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Kanäle
    /// </summary>
    public static string MEAS_OPTIONS_tp_Chanels {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Chanels", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Darstellung
    /// </summary>
    public static string MEAS_OPTIONS_tp_Darstellung {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Darstellung", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Dokumentation
    /// </summary>
    public static string MEAS_OPTIONS_tp_Doku {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Doku", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Kanäle
    /// </summary>
    public static string MEAS_OPTIONS_tp_Kanaele {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Kanaele", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Grenzpunkt 1
    /// </summary>
    public static string MEAS_OPTIONS_tp_Line_Grenzpunkt01 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Line_Grenzpunkt01", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Grenzpunkt 2
    /// </summary>
    public static string MEAS_OPTIONS_tp_Line_Grenzpunkt02 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Line_Grenzpunkt02", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Grenzpunkt 3
    /// </summary>
    public static string MEAS_OPTIONS_tp_Line_Grenzpunkt03 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Line_Grenzpunkt03", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Grenzpunkt 4
    /// </summary>
    public static string MEAS_OPTIONS_tp_Line_Grenzpunkt04 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Line_Grenzpunkt04", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Minimum / Maximum
    /// </summary>
    public static string MEAS_OPTIONS_tp_Line_MinMax {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Line_MinMax", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Nullpunkt
    /// </summary>
    public static string MEAS_OPTIONS_tp_Line_Referenz {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Line_Referenz", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Berechnung
    /// </summary>
    public static string MEAS_OPTIONS_tp_Math {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Math", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Berechnung 1
    /// </summary>
    public static string MEAS_OPTIONS_tp_Math1 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Math1", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Trigger
    /// </summary>
    public static string MEAS_OPTIONS_tp_Trigger {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Trigger", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Trigger Global
    /// </summary>
    public static string MEAS_OPTIONS_tp_Trigger_Global {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_tp_Trigger_Global", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Aktualisierungszeit
    /// </summary>
    public static string MEAS_OPTIONS_VisuMode_1 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_VisuMode_1", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Kontinuierlich
    /// </summary>
    public static string MEAS_OPTIONS_VisuMode_2 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_VisuMode_2", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Kontinuierlich Rücksetzen
    /// </summary>
    public static string MEAS_OPTIONS_VisuMode_3 {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_VisuMode_3", resourceCulture);
      }
    }
    
    /// <summary>
    ///   rollender Zeitverlauf
    /// </summary>
    public static string MEAS_OPTIONS_XAutoscaling {
      get {
        return ResourceManager.GetString("MEAS_OPTIONS_XAutoscaling", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Text
    /// </summary>
    public static string MEAS_State {
      get {
        return ResourceManager.GetString("MEAS_State", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Zeit bis zum Herunterdrosseln der Grafikdarstellung:
    /// </summary>
    public static string MEAS_TimerThrottleDownText {
      get {
        return ResourceManager.GetString("MEAS_TimerThrottleDownText", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Wartezeit: {0}
    /// </summary>
    public static string MEAS_TimeThrottleDown {
      get {
        return ResourceManager.GetString("MEAS_TimeThrottleDown", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messmodus Anzeigeoptionen konfigurieren
    /// </summary>
    public static string MEAS_Tooltip_MeasmodeOptions {
      get {
        return ResourceManager.GetString("MEAS_Tooltip_MeasmodeOptions", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messung drucken
    /// </summary>
    public static string MEAS_Tooltip_PrintMeasdata {
      get {
        return ResourceManager.GetString("MEAS_Tooltip_PrintMeasdata", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messmodus verlassen
    /// </summary>
    public static string MEAS_Tooltip_QuitMeasmode {
      get {
        return ResourceManager.GetString("MEAS_Tooltip_QuitMeasmode", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Alle Zurücksetzen
    /// </summary>
    public static string MEAS_Tooltip_ResetAll {
      get {
        return ResourceManager.GetString("MEAS_Tooltip_ResetAll", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messung mit Datenaufzeichnung starten
    /// </summary>
    public static string MEAS_Tooltip_StartMeasmodeWithLogging {
      get {
        return ResourceManager.GetString("MEAS_Tooltip_StartMeasmodeWithLogging", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messung ohne Datenaufzeichnung starten
    /// </summary>
    public static string MEAS_Tooltip_StartMeasmodeWithoutLogging {
      get {
        return ResourceManager.GetString("MEAS_Tooltip_StartMeasmodeWithoutLogging", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messung anhalten
    /// </summary>
    public static string MEAS_Tooltip_StopMeasurement {
      get {
        return ResourceManager.GetString("MEAS_Tooltip_StopMeasurement", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Tarieren
    /// </summary>
    public static string MEAS_Tooltip_TaraAll {
      get {
        return ResourceManager.GetString("MEAS_Tooltip_TaraAll", resourceCulture);
      }
    }
    
    /// <summary>
    ///   {1} des ausgewählten Kanals auf {0} zurücksetzen
    /// </summary>
    public static string MEAS_VIEW_TooltipReferencePoint {
      get {
        return ResourceManager.GetString("MEAS_VIEW_TooltipReferencePoint", resourceCulture);
      }
    }
    
    /// <summary>
    ///   {1} des ausgewählten Kanals auf {0} zurücksetzen
    /// </summary>
    public static string MEAS_VIEW_TooltipReferencePointA {
      get {
        return ResourceManager.GetString("MEAS_VIEW_TooltipReferencePointA", resourceCulture);
      }
    }
    
    /// <summary>
    ///   {1} des ausgewählten Kanals auf {0} zurücksetzen
    /// </summary>
    public static string MEAS_VIEW_TooltipReferencePointB {
      get {
        return ResourceManager.GetString("MEAS_VIEW_TooltipReferencePointB", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Digiforce 9251
    /// </summary>
    public static string MEAS9251_DeviceName {
      get {
        return ResourceManager.GetString("MEAS9251_DeviceName", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Feldbus-Controller
    /// </summary>
    public static string MEAS9251_FieldbusController {
      get {
        return ResourceManager.GetString("MEAS9251_FieldbusController", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messverstärker 9250
    /// </summary>
    public static string MEAS9251_InstrumentationAmplifier9250 {
      get {
        return ResourceManager.GetString("MEAS9251_InstrumentationAmplifier9250", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Tastspitze
    /// </summary>
    public static string MEAS9251_LvdtAndDvr {
      get {
        return ResourceManager.GetString("MEAS9251_LvdtAndDvr", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messintervall
    /// </summary>
    public static string MEAS9251_Measinterval {
      get {
        return ResourceManager.GetString("MEAS9251_Measinterval", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Feldbus-Controller
    /// </summary>
    public static string MEAS9251_MeasurementFieldbusController {
      get {
        return ResourceManager.GetString("MEAS9251_MeasurementFieldbusController", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messmittel
    /// </summary>
    public static string MEAS9251_MeasureWith {
      get {
        return ResourceManager.GetString("MEAS9251_MeasureWith", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Messkanal
    /// </summary>
    public static string MEAS9251_Measvalue {
      get {
        return ResourceManager.GetString("MEAS9251_Measvalue", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Kein Messgerät
    /// </summary>
    public static string MEAS9251_NoDevice {
      get {
        return ResourceManager.GetString("MEAS9251_NoDevice", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Schnittstelle
    /// </summary>
    public static string MEAS9251_OpenInterface {
      get {
        return ResourceManager.GetString("MEAS9251_OpenInterface", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Ausgang
    /// </summary>
    public static string MEAS9251_Output {
      get {
        return ResourceManager.GetString("MEAS9251_Output", resourceCulture);
      }
    }
    
    /// <summary>
    ///   Piezo
    /// </summary>
    public static string MEAS9251_Piezo {
      get {
        return ResourceManager.GetString("MEAS9251_Piezo", resourceCulture);
      }
    }
  }
}
