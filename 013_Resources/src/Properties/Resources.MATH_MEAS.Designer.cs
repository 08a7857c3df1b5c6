namespace ZaldeRel.Resources.Properties {
    
    
    public partial class Resources {

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Junit Rest BSP ähnelt.
        /// </summary>
        public static string MATH_Func_Rest_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Rest_BSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Round	Rundet auf/ab ähnelt.
        /// </summary>
        public static string MATH_Func_Round {
            get {
                return ResourceManager.GetString("MATH_Func_Round", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Round 45,3789 ergibt 45,379 ähnelt.
        /// </summary>
        public static string MATH_Func_Round_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Round_BSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sign	Wenn Ergebnis negativ dann -1 sonst 1 ähnelt.
        /// </summary>
        public static string MATH_Func_Sign {
            get {
                return ResourceManager.GetString("MATH_Func_Sign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sign 34 ergibt 1, Sign -34 ergibt -1 ähnelt.
        /// </summary>
        public static string MATH_Func_Sign_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Sign_BSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sin   Sinusberechnung ähnelt.
        /// </summary>
        public static string MATH_Func_Sin {
            get {
                return ResourceManager.GetString("MATH_Func_Sin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sin PI/2 ergibt 1 ähnelt.
        /// </summary>
        public static string MATH_Func_Sin_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Sin_BSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sinh   Hyperbolischer Sinus ähnelt.
        /// </summary>
        public static string MATH_Func_Sinh {
            get {
                return ResourceManager.GetString("MATH_Func_Sinh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sinh	e^x-e^x/2 = 1,17520119364380 ähnelt.
        /// </summary>
        public static string MATH_Func_Sinh_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Sinh_BSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sqrt	Wurzelberechnung ähnelt.
        /// </summary>
        public static string MATH_Func_Sqrt {
            get {
                return ResourceManager.GetString("MATH_Func_Sqrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sqrt 16 ergibt 4 ähnelt.
        /// </summary>
        public static string MATH_Func_Sqrt_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Sqrt_BSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tan	Tangensberechnung ähnelt.
        /// </summary>
        public static string MATH_Func_Tan {
            get {
                return ResourceManager.GetString("MATH_Func_Tan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tan PI/2 ergibt 1 ähnelt.
        /// </summary>
        public static string MATH_Func_Tan_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Tan_BSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tanh	Hyperbolische Tangensberechnung ähnelt.
        /// </summary>
        public static string MATH_Func_Tanh {
            get {
                return ResourceManager.GetString("MATH_Func_Tanh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tanh 34 ergibt 1 ähnelt.
        /// </summary>
        public static string MATH_Func_Tanh_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Tanh_BSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Truncat	schneidet die Nachkommastellen ab ähnelt.
        /// </summary>
        public static string MATH_Func_Truncat {
            get {
                return ResourceManager.GetString("MATH_Func_Truncat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Truncat	23,45678 ergibt 23,4 ähnelt.
        /// </summary>
        public static string MATH_Func_Truncat_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Truncat_BSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Up	Kaufmännisch aufrunden ähnelt.
        /// </summary>
        public static string MATH_Func_Up {
            get {
                return ResourceManager.GetString("MATH_Func_Up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Up 34.0000001 ergibt 35 ähnelt.
        /// </summary>
        public static string MATH_Func_Up_BSP {
            get {
                return ResourceManager.GetString("MATH_Func_Up_BSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgänge ähnelt.
        /// </summary>
        public static string MATH_Main_gb_Ausgaenge {
            get {
                return ResourceManager.GetString("MATH_Main_gb_Ausgaenge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eingänge ähnelt.
        /// </summary>
        public static string MATH_Main_gb_Eingaenge {
            get {
                return ResourceManager.GetString("MATH_Main_gb_Eingaenge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ein-/Ausgänge ähnelt.
        /// </summary>
        public static string MATH_Main_tpInOut {
            get {
                return ResourceManager.GetString("MATH_Main_tpInOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zähler ähnelt.
        /// </summary>
        public static string MATH_Main_tpRegister {
            get {
                return ResourceManager.GetString("MATH_Main_tpRegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die akiv ähnelt.
        /// </summary>
        public static string MATH_Output_Edit_lbl_Aktiv {
            get {
                return ResourceManager.GetString("MATH_Output_Edit_lbl_Aktiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einheit ähnelt.
        /// </summary>
        public static string MATH_Output_Edit_lbl_Einheit {
            get {
                return ResourceManager.GetString("MATH_Output_Edit_lbl_Einheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Formel ähnelt.
        /// </summary>
        public static string MATH_Output_Edit_lbl_Formel {
            get {
                return ResourceManager.GetString("MATH_Output_Edit_lbl_Formel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nachkommastellen ähnelt.
        /// </summary>
        public static string MATH_Output_Edit_lbl_Nachkommastellen {
            get {
                return ResourceManager.GetString("MATH_Output_Edit_lbl_Nachkommastellen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name ähnelt.
        /// </summary>
        public static string MATH_Output_Edit_lbl_Name {
            get {
                return ResourceManager.GetString("MATH_Output_Edit_lbl_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Validierung ähnelt.
        /// </summary>
        public static string MATH_Output_Edit_lbl_Validierung {
            get {
                return ResourceManager.GetString("MATH_Output_Edit_lbl_Validierung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Formeleditor ähnelt.
        /// </summary>
        public static string MATH_Output_FormeleditorCmd {
            get {
                return ResourceManager.GetString("MATH_Output_FormeleditorCmd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schieberegister ähnelt.
        /// </summary>
        public static string MATH_Register_gb_Schieberegister {
            get {
                return ResourceManager.GetString("MATH_Register_gb_Schieberegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zähler ähnelt.
        /// </summary>
        public static string MATH_Register_gb_Zaehler {
            get {
                return ResourceManager.GetString("MATH_Register_gb_Zaehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl Werte ähnelt.
        /// </summary>
        public static string MATH_Register_lbl_AnzahlWerte {
            get {
                return ResourceManager.GetString("MATH_Register_lbl_AnzahlWerte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Intervall ähnelt.
        /// </summary>
        public static string MATH_Register_lbl_Intervall {
            get {
                return ResourceManager.GetString("MATH_Register_lbl_Intervall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximum ähnelt.
        /// </summary>
        public static string Maximum {
            get {
                return ResourceManager.GetString("Maximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbruch ähnelt.
        /// </summary>
        public static string MEAS_Belegung_cmdCancel {
            get {
                return ResourceManager.GetString("MEAS_Belegung_cmdCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK ähnelt.
        /// </summary>
        public static string MEAS_Belegung_cmdOk {
            get {
                return ResourceManager.GetString("MEAS_Belegung_cmdOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Adresse ähnelt.
        /// </summary>
        public static string MEAS_Belegung_colAdress {
            get {
                return ResourceManager.GetString("MEAS_Belegung_colAdress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanal ähnelt.
        /// </summary>
        public static string MEAS_Belegung_colChanel {
            get {
                return ResourceManager.GetString("MEAS_Belegung_colChanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktuell ähnelt.
        /// </summary>
        public static string MEAS_Belegung_colMathAktuell {
            get {
                return ResourceManager.GetString("MEAS_Belegung_colMathAktuell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MathKanal ähnelt.
        /// </summary>
        public static string MEAS_Belegung_colMathChanal {
            get {
                return ResourceManager.GetString("MEAS_Belegung_colMathChanal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Formular ähnelt.
        /// </summary>
        public static string MEAS_Belegung_colMathFormular {
            get {
                return ResourceManager.GetString("MEAS_Belegung_colMathFormular", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanalname ähnelt.
        /// </summary>
        public static string MEAS_Belegung_colMathName {
            get {
                return ResourceManager.GetString("MEAS_Belegung_colMathName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Port ähnelt.
        /// </summary>
        public static string MEAS_Belegung_colPort {
            get {
                return ResourceManager.GetString("MEAS_Belegung_colPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ser.Nr ähnelt.
        /// </summary>
        public static string MEAS_Belegung_colSN {
            get {
                return ResourceManager.GetString("MEAS_Belegung_colSN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Station ähnelt.
        /// </summary>
        public static string MEAS_Belegung_colStation {
            get {
                return ResourceManager.GetString("MEAS_Belegung_colStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätetyp ähnelt.
        /// </summary>
        public static string MEAS_Belegung_colTyp {
            get {
                return ResourceManager.GetString("MEAS_Belegung_colTyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die zugeordnet ähnelt.
        /// </summary>
        public static string MEAS_Belegung_colZugeordnet {
            get {
                return ResourceManager.GetString("MEAS_Belegung_colZugeordnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanalbelegung ähnelt.
        /// </summary>
        public static string MEAS_Belegung_frmMessBelegungKanal {
            get {
                return ResourceManager.GetString("MEAS_Belegung_frmMessBelegungKanal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geräte ähnelt.
        /// </summary>
        public static string MEAS_Belegung_gb_Devices {
            get {
                return ResourceManager.GetString("MEAS_Belegung_gb_Devices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Math-Kanäle ähnelt.
        /// </summary>
        public static string MEAS_Belegung_gb_Math {
            get {
                return ResourceManager.GetString("MEAS_Belegung_gb_Math", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Simulation ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_cbSimulation {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_cbSimulation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messung Start ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_cmd_MeasStart {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_cmd_MeasStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messung Stop ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_cmd_MeasStartStop {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_cmd_MeasStartStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messung Print ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_cmd_Print {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_cmd_Print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbruch ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_cmdCancel {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_cmdCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_cmdOk {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_cmdOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messung Ende ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_cmdQuit {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_cmdQuit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Demo-Datum eingehalten ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_DemoDatumEreicht {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_DemoDatumEreicht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Demo-Zeit eingehalten ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_DemoZeitEreicht {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_DemoZeitEreicht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messbetrieb ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_frmMessbetrieb {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_frmMessbetrieb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es darf nur ein Trigger-Start erfolgen ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_NoLicens {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_NoLicens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trigger-Bedingungen aktiviert ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_RepeatTriggerSet {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_RepeatTriggerSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanäle überlagert ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_tp_KanaeleUberlagert {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_tp_KanaeleUberlagert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mehrkanaldarstellung ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_tp_Mehrkanaldarstellung {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_tp_Mehrkanaldarstellung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trigger: Ende ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_TriggerEnde {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_TriggerEnde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trigger-Bedingungen erreicht ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_TriggerSet {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_TriggerSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trigger: Start ähnelt.
        /// </summary>
        public static string MEAS_Betrieb_TriggerStart {
            get {
                return ResourceManager.GetString("MEAS_Betrieb_TriggerStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Berechnung der ChartModi ähnelt.
        /// </summary>
        public static string MEAS_ChartModis {
            get {
                return ResourceManager.GetString("MEAS_ChartModis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kurvenschar ähnelt.
        /// </summary>
        public static string MEAS_ChartModis_Kurvenschar {
            get {
                return ResourceManager.GetString("MEAS_ChartModis_Kurvenschar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximumwerte ähnelt.
        /// </summary>
        public static string MEAS_ChartModis_MaxValues {
            get {
                return ResourceManager.GetString("MEAS_ChartModis_MaxValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Minimumwerte ähnelt.
        /// </summary>
        public static string MEAS_ChartModis_MinValues {
            get {
                return ResourceManager.GetString("MEAS_ChartModis_MinValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max-Min-Werte ähnelt.
        /// </summary>
        public static string MEAS_ChartModis_PeakToPeakValues {
            get {
                return ResourceManager.GetString("MEAS_ChartModis_PeakToPeakValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operationen ähnelt.
        /// </summary>
        public static string MEAS_Graf_Actions {
            get {
                return ResourceManager.GetString("MEAS_Graf_Actions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auto-Zoom ähnelt.
        /// </summary>
        public static string MEAS_Graf_Autozoom {
            get {
                return ResourceManager.GetString("MEAS_Graf_Autozoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tarieren akiv ähnelt.
        /// </summary>
        public static string MEAS_Graf_cbTaraAktiv {
            get {
                return ResourceManager.GetString("MEAS_Graf_cbTaraAktiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Automatisch, Bereichsanpassung ähnelt.
        /// </summary>
        public static string MEAS_Graf_cbZoomY1Auto {
            get {
                return ResourceManager.GetString("MEAS_Graf_cbZoomY1Auto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Automatisch, Bereichsanpassung ähnelt.
        /// </summary>
        public static string MEAS_Graf_cbZoomY2Auto {
            get {
                return ResourceManager.GetString("MEAS_Graf_cbZoomY2Auto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reset ähnelt.
        /// </summary>
        public static string MEAS_Graf_cmd_WertMaxReset {
            get {
                return ResourceManager.GetString("MEAS_Graf_cmd_WertMaxReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reset ähnelt.
        /// </summary>
        public static string MEAS_Graf_cmd_WertMinReset {
            get {
                return ResourceManager.GetString("MEAS_Graf_cmd_WertMinReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Referenzpunikte löschen ähnelt.
        /// </summary>
        public static string MEAS_Graf_DeleteReferencePoints {
            get {
                return ResourceManager.GetString("MEAS_Graf_DeleteReferencePoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätequelle Neg ähnelt.
        /// </summary>
        public static string MEAS_Graf_DeviceSelectionNeg {
            get {
                return ResourceManager.GetString("MEAS_Graf_DeviceSelectionNeg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätequelle Pos ähnelt.
        /// </summary>
        public static string MEAS_Graf_DeviceSelectionPos {
            get {
                return ResourceManager.GetString("MEAS_Graf_DeviceSelectionPos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zoom ähnelt.
        /// </summary>
        public static string MEAS_Graf_gb_Zoom {
            get {
                return ResourceManager.GetString("MEAS_Graf_gb_Zoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Messwert: ähnelt.
        /// </summary>
        public static string MEAS_Graf_lbl_MesswertText {
            get {
                return ResourceManager.GetString("MEAS_Graf_lbl_MesswertText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max.Wert : ähnelt.
        /// </summary>
        public static string MEAS_Graf_lblMaxWertText {
            get {
                return ResourceManager.GetString("MEAS_Graf_lblMaxWertText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einheit ähnelt.
        /// </summary>
        public static string MEAS_Graf_lblMesswertUnit {
            get {
                return ResourceManager.GetString("MEAS_Graf_lblMesswertUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Min.Wert : ähnelt.
        /// </summary>
        public static string MEAS_Graf_lblMinWertText {
            get {
                return ResourceManager.GetString("MEAS_Graf_lblMinWertText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tara : ähnelt.
        /// </summary>
        public static string MEAS_Graf_lblTaraWertText {
            get {
                return ResourceManager.GetString("MEAS_Graf_lblTaraWertText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die X-Achsenzoom-Fenster ähnelt.
        /// </summary>
        public static string MEAS_Graf_lblZoomXAchseFenster {
            get {
                return ResourceManager.GetString("MEAS_Graf_lblZoomXAchseFenster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y1-Achsenzoom-Max ähnelt.
        /// </summary>
        public static string MEAS_Graf_lblZoomY1Max {
            get {
                return ResourceManager.GetString("MEAS_Graf_lblZoomY1Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y1-Achsenzoom-Min ähnelt.
        /// </summary>
        public static string MEAS_Graf_lblZoomY1Min {
            get {
                return ResourceManager.GetString("MEAS_Graf_lblZoomY1Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y2-Achsenzoom-Max ähnelt.
        /// </summary>
        public static string MEAS_Graf_lblZoomY2Max {
            get {
                return ResourceManager.GetString("MEAS_Graf_lblZoomY2Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Y2-Achsenzoom-Min ähnelt.
        /// </summary>
        public static string MEAS_Graf_lblZoomY2Min {
            get {
                return ResourceManager.GetString("MEAS_Graf_lblZoomY2Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Logger Error ähnelt.
        /// </summary>
        public static string MEAS_Graf_Logger_Error {
            get {
                return ResourceManager.GetString("MEAS_Graf_Logger_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Logger Run ähnelt.
        /// </summary>
        public static string MEAS_Graf_Logger_Run {
            get {
                return ResourceManager.GetString("MEAS_Graf_Logger_Run", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Logger Stop ähnelt.
        /// </summary>
        public static string MEAS_Graf_Logger_Stop {
            get {
                return ResourceManager.GetString("MEAS_Graf_Logger_Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Daten löschen ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsb_ChartDaten_Leeren {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsb_ChartDaten_Leeren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Daten des Charts löschen ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsb_ChartDaten_LeerenToolTip {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsb_ChartDaten_LeerenToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Letzte Aktion rückgängig ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsb_ChartUndo {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsb_ChartUndo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Volle Zoom Ansicht ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsb_ChartUndoAll {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsb_ChartUndoAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Volle Chart Ansicht wieder herstellen ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsb_ChartUndoAllToolTip {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsb_ChartUndoAllToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rückgängig-Aktion ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsb_ChartUndoToolTip {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsb_ChartUndoToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grafik Ansicht beenden ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsb_FullScreen {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsb_FullScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufgezeichnete Daten ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsb_FullScreenNorm {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsb_FullScreenNorm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Graftaufzeichnunng in normaler Ansichtsgröße darstellen ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsb_FullScreenNormToolTip {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsb_FullScreenNormToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grafikfenster verlassen ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsb_FullScreenToolTip {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsb_FullScreenToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vergrößern oder verkleinern ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsb_Zoom {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsb_Zoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vergrößern oder verkleinern ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsb_ZoomToolTip {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsb_ZoomToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DeviceText ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsl_DeviceErrorText {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsl_DeviceErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DeviceTextToolTi ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsl_DeviceErrorTextToolTip {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsl_DeviceErrorTextToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MeasCountText ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsl_MeasCountText {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsl_MeasCountText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MeasCountTextToolTip ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsl_MeasCountTextToolTip {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsl_MeasCountTextToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MeasSampleRateSol ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsl_MeasSampleRateSoll {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsl_MeasSampleRateSoll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MeasSamplText ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsl_MeasSamplText {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsl_MeasSamplText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MeasSampeTextToolTip ähnelt.
        /// </summary>
        public static string MEAS_Graf_tsl_MeasSamplTextToolTip {
            get {
                return ResourceManager.GetString("MEAS_Graf_tsl_MeasSamplTextToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Setpunkte: ähnelt.
        /// </summary>
        public static string MEAS_Graf_uctSetpointsText {
            get {
                return ResourceManager.GetString("MEAS_Graf_uctSetpointsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl ähnelt.
        /// </summary>
        public static string MEAS_Graf_X_Unit_Count {
            get {
                return ResourceManager.GetString("MEAS_Graf_X_Unit_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datum ähnelt.
        /// </summary>
        public static string MEAS_Graf_X_Unit_Date {
            get {
                return ResourceManager.GetString("MEAS_Graf_X_Unit_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die s ähnelt.
        /// </summary>
        public static string MEAS_Graf_X_Unit_Seconds {
            get {
                return ResourceManager.GetString("MEAS_Graf_X_Unit_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ähnelt.
        /// </summary>
        public static string MEAS_Graf_XAxis_Unit_ChartModi {
            get {
                return ResourceManager.GetString("MEAS_Graf_XAxis_Unit_ChartModi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zoom ähnelt.
        /// </summary>
        public static string MEAS_Graf_Zoom {
            get {
                return ResourceManager.GetString("MEAS_Graf_Zoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zoom Einstellung ähnelt.
        /// </summary>
        public static string MEAS_Graf_ZoomSettings {
            get {
                return ResourceManager.GetString("MEAS_Graf_ZoomSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausschnitt zwischen die Referenzpunkte ähnelt.
        /// </summary>
        public static string MEAS_Graf_ZoomToReferenceArea {
            get {
                return ResourceManager.GetString("MEAS_Graf_ZoomToReferenceArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Änderungen übernehmen ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_cmd_DeviceChange {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_cmd_DeviceChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle löschen ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_cmd_DeviceClear {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_cmd_DeviceClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einstellen ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_cmd_DeviceKonfig {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_cmd_DeviceKonfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_gb_Device {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_gb_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Div. ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_gb_Divers {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_gb_Divers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sollwerte ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_gb_Setpoints {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_gb_Setpoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zoom ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_gb_Zoom {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_gb_Zoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grafische Darstellung ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_GraphVisuMode {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_GraphVisuMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grafische Darstellung des Zahlenwertes aus, Statische Anzeige (für Zahlenwerte die sich in großen Zeitintervallen ändern) ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_GraphVisuModeToolTip {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_GraphVisuModeToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grenz ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_GrenzeNr {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_GrenzeNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Station: ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_lblDeviceStation {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_lblDeviceStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätetyp : ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_lblDeviceTypName {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_lblDeviceTypName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kanal  : ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_lblKanalNr {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_lblKanalNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sollwerte aktiv  : ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_lblSetpointActiv {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_lblSetpointActiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximum  : ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_lblZoomMax {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_lblZoomMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Minimum  : ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_lblZoomMin {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_lblZoomMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die  Sollwertkonfiguration inaktiv (Signal reicht nicht aus) ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_lbSetpointlInactiv {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_lbSetpointlInactiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Automatik (Setpoints von Gerät einlesen) ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_rbSetPointsFromDevice {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_rbSetPointsFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manuell (Setpoint-Werte manuell eingeben) ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_rbSetPointsManuel {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_rbSetPointsManuel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auto-Zoom (Automatische Anpassung der min/max Werten) ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_rbZoomAuto {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_rbZoomAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zoomwerte vom Gerät einlesen ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_rbZoomFromDevice {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_rbZoomFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manuell ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Chanel_rbZoomManuell {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Chanel_rbZoomManuell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dokumentation ist aktiviert ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_cbDokuActive {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_cbDokuActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 0: Es wird eine ständig zunehmende Chargennummer verwendet ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_cboChargeModus_ListItem_0 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_cboChargeModus_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 1: Es wird jeden Tag mit der Chargennnummer=1 neu gestartet ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_cboChargeModus_ListItem_1 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_cboChargeModus_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 2: Angeforderte Chargennummer hat Priorität ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_cboChargeModus_ListItem_2 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_cboChargeModus_ListItem_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 0: Es wird eine ständig zunehmende Seriennummer verwendet ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_cboSerialModus_ListItem_0 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_cboSerialModus_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 1: Es wird jeden Tag mit der Seriennnummer=1 neu gestartet und wird bei &quot;Darstellung von gemessenen&quot; im Grafik-Fenster angezeigt ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_cboSerialModus_ListItem_1 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_cboSerialModus_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 2: Angeforderte Chargennummer hat Priorität ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_cboSerialModus_ListItem_2 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_cboSerialModus_ListItem_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Werkstück/Bauteil ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_gbBauteil {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_gbBauteil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Charge-Nummer ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_gbCharge {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_gbCharge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Seriennummer ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_gbSerialNu {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_gbSerialNu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bemerkung:  ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_lblBauteilBemerkung {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_lblBauteilBemerkung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manuell (überschreibt auch den aktiven Wert) ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_lblManCharge {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_lblManCharge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzahl der Stellen ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_lblSerialCounter {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_lblSerialCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Seriennnummer der min./max. Bereichsüberschreitung ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_lblSerialNext {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_lblSerialNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prefix2 ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_lblSerialP1 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_lblSerialP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prefix1 ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_lblSerialP2 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_lblSerialP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nächste Seriennummer ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_lbSerialLast {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_lbSerialLast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manuell ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Doku_txtSerialLast {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Doku_txtSerialLast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Punktfolge ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Line_cboTyp_ListItem_0 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Line_cboTyp_ListItem_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Linie ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Line_cboTyp_ListItem_1 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Line_cboTyp_ListItem_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fläche ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Line_cboTyp_ListItem_2 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Line_cboTyp_ListItem_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wolke ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Line_cboTyp_ListItem_3 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Line_cboTyp_ListItem_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehlerbalken ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Line_cboTyp_ListItem_4 {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Line_cboTyp_ListItem_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sichtbar ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Line_cbVisible {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Line_cbVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Konfiguration Linie ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Line_gb_Line {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Line_gb_Line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Farbe ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Line_lblColor {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Line_lblColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Größe ähnelt.
        /// </summary>
        public static string MEAS_Konfig_Line_lblSize {
            get {
                return ResourceManager.GetString("MEAS_Konfig_Line_lblSize", resourceCulture);
            }
        }
    }
}
