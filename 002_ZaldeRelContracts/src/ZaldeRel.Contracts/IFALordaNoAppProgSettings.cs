using System.Windows.Forms;
using ZaldeRel.Contracts.DataTyps;

namespace ZaldeRel.Contracts
{
    public interface IFALordaNoAppProgSettings
    {
        /// <summary>
        /// Das Bild, welches zum Device gehört.
        /// </summary>
        string AppDeviceIconPath { get; }
        /// <summary>
        /// Name der Ini-Datei, deren Ports genutzt werden.
        /// default=porlist.ini
        /// </summary>
        string AppDeviceListFileName { get; }
        /// <summary>
        /// Durch den aktuellen Pfad ersetzt.
        /// </summary>
        string AppPath { get; }
        string DirectoriesData { get; }
        string DirectoriesParam { get; }
        /// <summary>
        /// Persistenzdatei, für das letzte Parameterset.
        /// </summary>
        string PersitenceFilePathName { get; }
        int MeasGraphHistoryPointsCount { get; }
        QUAREBEXChartXAxisModi MeasGraphXAxsisModi { get; }
        /// <summary>
        /// Firmenname aus dem AssemblyInfo, muss auch im Install so stehen.
        /// </summary>
        string Company { get; }
        string ProgVersion { get; }
        /// <summary>
        /// Bei true Virtualiert der Adapter den Geber 9205 oder einen anderen Geber.
        /// </summary>
        bool IsTest32Virtual9205 { get; }
        /// <summary>
        /// Bei true Virtualiert der Adapter den Geber 8661 oder einen anderen Geber.
        /// </summary>
        bool IsTestVirtual8661 { get; }
        /// <summary>
        /// Bei true Virtualiert der Adapter den Geber 9206-Master/9206-Display oder einen anderen Geber.
        /// </summary>
        bool IsTest32Virtual9206 { get; }
        /// <summary>
        /// Öffnet die Servicemenues, soll nur für Service genutzt werden.
        /// </summary>
        bool IsServiceMode { get; }
        /// <summary>
        /// Entwicklerversion, soll nur für automatisierte Auslieferung genutzt werden..
        /// </summary>
        bool IsEntwicklerVersion { get; }
        /// <summary>
        /// Liefert die Hilfe zum angegebenen
        /// Keyword aus der Uebersetzung.
        /// </summary>
        void ShowHelpRes(Form caller, string resKeyword);
        /// <summary>
        /// Liefert die Hilfe für die aktuelle Anzeige
        /// aus der Uebersetzung.
        /// </summary>
        void ShowHelp(Form caller);
        /// <summary>
        /// User der aktuell mit dem GUI arbeitet
        /// Setzen macht somit keinen Sinn.
        /// </summary>
        QUAREBEXUser UserCurrent { get; }
        /// <summary>
        /// GlobalesEinheiteninterface
        /// </summary>
        IFAUnitsManager Einheiten { get; }
        /// <summary>
        /// Anzahl zugelässiger Kanäle, bestimmt in der Vollversion, durch welche Geber verfügbar sind.
        /// Wird dynamisch bestimmt aus dem Porlist.IsValid
        /// </summary>
        int MeasChanels { get; }
        /// <summary>
        /// Wenn aktiv, werden jeden Meßwert, mit absoluter Zeitangabe, in eine Protokolldatei geschrieben.
        /// Eine Logdatei pro Kanal.
        /// </summary>
        bool IsLoggerRawData { get; }
        /// <summary>
        /// Gibt an ob die Lizzensierung Mathlogic zugelässig ist. Dann sind im Meas bis zu 8 virtuelle
        /// Ausgänge aktivierbar.
        /// </summary>
        bool IsMathLogicLicensd { get; }
    }
}
