using System;

namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Absoluter IST-Zustand
    /// </summary>
    [FlagsAttribute]
    public enum Userrights
    {
        /// <summary>
        /// ist-Zustand keine Sonderrechte, welche im GUI ordentlich zu dokumentieren sind.
        /// </summary>
        NoRights = 0,
        /// <summary>
        /// Darf im GUI die Einstellungen des GESAMTEN Programs ändern.
        /// "Was ist das IST des Programmes? Defaultverz. etc"
        /// </summary>
        AppSettings = 1,
        /// <summary>
        /// Darf das Gerät mit Parametern füllen.
        /// Write/Übertragen
        /// Optionen beim Schreiben
        /// </summary>
        Send = 2,
        /// <summary>
        /// Darf im Device die Einstellungen ändern und ins GUI übernehmen.
        /// Lesen/Laden
        /// Optionen beim lesen/laden
        /// </summary>
        Upload = 4,
        /// <summary>
        /// Darf die Gerätelisten Bearbeiten
        /// </summary>
        ChangeDevicelist = 8,
        /// <summary>
        /// Darf den Zustand der Geräte Einsehen aber nicht ändern.
        /// </summary>
        DeviceInfo = 16,

        MeasConfigDefault = 32,
        MeasConfigChanel = 64,
        MeasConfigTrigger = 128,
        MeasConfigDocu = 256,
        /// <summary>
        /// Antwortdatenstromsteuerung
        /// </summary>
        Testterminal = 512,
        /// <summary>
        /// Ausmahme nur die 9011-Device
        /// </summary>
        MeasConfigMathLogic = 1024,
        /// <summary>Alles erlaubt</summary>
        AllRights = Int32.MaxValue,

        #region Namen, unter denen QUAREBEXUser und das Programm die Rechte lesen
        RightTXAppSettings = AppSettings,
        RightTXLineSend = Send,
        RightCommandUpload = Upload,
        RightMeasConfigDeviceList = ChangeDevicelist,
        RightMeasConfigDefault = MeasConfigDefault,
        RightMeasConfigChanel = MeasConfigChanel,
        RightMeasConfigTigger = MeasConfigTrigger,
        RightMeasConfigDocu = MeasConfigDocu,
        RightTestterminal = Testterminal,
        RightMeasConfigMathLogic = MeasConfigMathLogic,
        Userrights_Max = AllRights,
        #endregion
    }
}
