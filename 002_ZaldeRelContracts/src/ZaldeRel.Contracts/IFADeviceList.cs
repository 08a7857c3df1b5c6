using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;

namespace ZaldeRel.Contracts
{
    public interface IFADeviceList
    {
        /// <summary>
        /// Gesamt-Mess-Mode, es können bis zu 32 Kanäle gemessen werden.
        /// </summary>
        EFAMeasMultiChanelMode MeasChanelMultiMode { get; }

        /// <summary>
        /// Einmalige Konfig-Initialisierung. Ändert sich im Programmlauf nicht mehr.
        /// </summary>
        IFAMathLogicSettings MathLogicSettings { get; set; }
        /// <summary>
        /// Enthält den Schaltpunktmodus für die jeweiligen Kanäle.
        /// </summary>
        QUAREBEXChanelSetPointModi[] MeasChanelSetpointsModi { get; }
        /// <summary>
        /// Enthält die Schaltpunktgrenzen für die Globale Konfiguration,
        /// 4 Status für die Bereiche A..D
        /// </summary>
        QUAREBEXChanelSetPoint[][] MeasChanelSetpoints { get; }
        /// <summary>
        /// Wieviel Nachkommastellen angezeigt werden sollen.
        /// </summary>
        int[] MeasGraphChanelDecimalplace { get; }
        /// <summary>
        /// Falls gezoomt wird, Maximum, Minimum (getrennt pro Kanal) zum Sichern.
        /// </summary>
        QUAREBEXChartZoom[] MeasGraphChanelZoom { get; }
        /// <summary>
        /// Trigger ist für alle Kanäle aktiv, oder unterschiedlich pro Kanal.
        /// </summary>
        EFAChanelTriggerConfigModi MeasChanelTriggerConfig { get; }
        /// <summary>
        /// Kompletter Triggerstart
        /// </summary>
        QUAREBEXTriggerStart MeasChanel_All_TriggerStart { get; }
        /// <summary>
        /// Trigger pro Kanal
        /// </summary>
        QUAREBEXTriggerStart[] MeasChanelTriggerStarts { get; }
        /// <summary>
        /// Kompletter TriggerStop
        /// </summary>
        QUAREBEXTriggerStop MeasChanel_All_TriggerStop { get; }
        /// <summary>
        /// Trigger pro Kanal
        /// </summary>
        QUAREBEXTriggerStop[] MeasChanelTriggerStops { get; }
        /// <summary>
        /// Messbereich der Geber jeweils überwachen.
        /// </summary>
        QUAREBEXTriggerRange MeasChanel_All_Range { get; }
        /// <summary>
        /// Trigger pro Kanal
        /// </summary>
        QUAREBEXTriggerRange[] MeasChanelRange { get; }
        /// <summary>
        /// Globale oder pro Kanal Doku.
        /// </summary>
        EFAChanelDokuConfigModi MeasChanelDokuConfig { get; }
        /// <summary>
        /// Gibt die Globalen Einstellungen für alle Kanäle an.
        /// </summary>
        QUAREBEXMeasDoku MeasChanel_All_Doku { get; }
        /// <summary>
        /// Gibt die Einstellungen pro Kanal an.
        /// </summary>
        QUAREBEXMeasDoku[] MeasChanelDoku { get; }
        /// <summary>
        /// Messmodus: normal/einzel, dieser wird auch an die Geber, im Trigger/Esort vermittelt.
        /// </summary>
        EFAMeasModes MeasModi { get; }
        /// <summary>
        /// Die angebenen Kanäle sind der Y2-Achse zugeordnet.
        /// Dies in 3 Feldern: die Kanal-X-Nummer (1.Kanal, 2.Kanal etc.)
        /// </summary>
        int[] MeasChanelY2AxisChanels { get; }
    }
}
