using System;
using System.Data;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Contracts
{
    /// <summary>
    /// Enthält alle Parameter, die ausgewertet, verwaltet, gespeichert und geändert werden können.
    /// Die Basisparameter eines Device.
    /// </summary>
    public interface IFADeviceParameter
    {
        /// <summary>
        /// Gibt an, um welches Device es sich handelt.
        /// </summary>
        EFASupportetDevice91xx DeviceTyp { get; }
        /// <summary>
        /// Gibt an, aus welcher Quelle die übergebenen Werte stammen.
        /// Aus einem Device, vom Client, aus einem Nachladen.
        /// </summary>
        EFAParaSource Info_Source { get; set; }
        /// <summary>
        /// Gibt an, aus welcher Quelle die übergebenen Werte stammen.
        /// Aus einem Device, vom Client, aus einem Nachladen.
        /// </summary>
        EFAParaSource Info_Source_Current { get; set; }
        /// <summary>
        /// Jeder Parametersatz-Typ hat dasselbe Datum (letzte Änderung), als Anhaltspunkt für die Ziel/Quell Aktualität.
        /// Wenn type=Device0, dann Kommunikationsdatum.
        /// Wenn type Laden, dann Ladedatum in Liste.
        /// Wenn type SpeichernXML, dann das dokumentierte Datum im XML.
        /// </summary>
        DateTime Info_Date { get; set; }
        /// <summary>
        /// Identifikation, eindeutige geräteID, Name des Gerätes oder Kanal-Nr.
        /// </summary>
        string Info_Ident { get; set; }
        /// <summary>
        /// Name der Ladedatei, Stationsname aus dem Device.
        /// </summary>
        string Info_Name { get; set; }
        /// <summary>
        /// CRC-Status dieser Parameterdatensätze.
        /// </summary>
        EFAParaCrcState Info_CRC { get; set; }
        /// <summary>
        /// Zu welcher Software-Version dieser Parameter gehört.
        /// </summary>
        string Info_Version_SW { get; set; }
        /// <summary>
        /// z.B.: F35255079_V1.3_2002240140
        /// </summary>
        string ParameterIdent { get; }
        /// <summary>
        /// Port zum Zugriff aus das Device
        /// </summary>
        IFAComPort Port { get; set; }
        /// <summary>
        /// Interne Referenz
        /// </summary>
        IFADevice Device { get; set; }
        /// <summary>
        /// Writes the data to device, 
        /// if newValues = false, Writes/SaveTo a file (*.par, normal)
        /// Quelle: Device(0), 
        /// Ziel: An das Device senden
        /// und eine Datei speichern
        /// </summary>
        /// <returns>true, all is okay</returns>
        bool WriteToDevice(bool p);
        /// <summary>
        /// Reads from the device the given params
        /// Quelle: Device(x), 
        /// Ziel: Device[x].Params
        /// </summary>
        /// <returns>true, all is okay</returns>
        bool ReadFromDevice();
        /// <summary>
        /// Abspeichern der Parameter.
        /// Source sollte nun die Datei mit Typ File haben.
        /// Gibt true/false zurück. Bsp:(FALSE// File is deleted, read-only.)
        /// </summary>
        /// <returns>true, it is okay</returns>
        bool Save(String fileName);
        /// <summary>
        /// Laden der letzten getesteten Datei (Wiederherstellung nach Absturz)
        /// Laden einer bestimmten Datei.
        /// bei PAR Datei, mit Encrpypt&amp;Checksumm
        /// bei "Y_NAME".Equals(fileName), dann Sonderladen nur der Stationsname.
        /// </summary>
        /// <returns>true, it is okay</returns>
        bool Load(String fileName);
        /// <summary>
        /// Print-Funktion
        /// </summary>
        DataTable GetDataTableForPrint();
        String FileName { get; }
    }
}
