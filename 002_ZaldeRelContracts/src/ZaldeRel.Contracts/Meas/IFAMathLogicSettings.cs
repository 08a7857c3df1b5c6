using System.Collections.Generic;

namespace ZaldeRel.Contracts.Meas
{
    /// <summary>
    /// Gibt alle Funktionen der MathLogic an, Konfiguration/Ein-Abschaltung, Ausgänge etc.
    /// </summary>
    public interface IFAMathLogicSettings
    {
        bool IsEnabled { get; set; }
        /// <summary>
        /// Alle Ausgänge der Mathlogic
        /// </summary>
        Dictionary<int, IFAMathLogicOutputSettings> OutPutSettingsDict { get; set; }
        /// <summary>
        /// Input1..4 -> D1..D4.
        /// </summary>
        Dictionary<int, IFAMathLogicInputSettings> InPutSettingsDict { get; set; }
        /// <summary>
        /// Laden der Settings, entweder zum ersten Mal mit leerer oder geladener Konfig und Zustandsdaten
        /// </summary>
        void ConfigurationInit(IFAIniTool iniTool, IFAPortList portList, int p);
        /// <summary>
        /// Sichern der Projektkonfiguration.
        /// </summary>
        void ConfigurationSave(IFAIniTool iniTool);
        Dictionary<int, IFAMathLogicRegisterSettings> RegisterCounterSettingsDict { get; }

        Dictionary<int, IFAMathLogicRegisterSettings> RegisterShiftBufferSettingsDict { get; }
    }
}
