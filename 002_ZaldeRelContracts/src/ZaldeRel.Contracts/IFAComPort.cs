using System;
using System.Collections.Generic;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Events;
using System.IO.Ports;
using ZaldeRel.Contracts;

namespace ZaldeRel.Contracts
{
    public interface IFAComPort : IDisposable
    {
        /// <summary>
        /// Liefert true wenn der Port Kommandos für mehrere Geräte verwaltet, also einen Gerätefilter besitzt
        /// </summary>
        bool IsMultipleDevicePort { get; }

        /// <summary>
        /// Liefert den Typ 
        /// </summary>
        EFAComEnumsTyp Typ { get; }

        /// <summary>
        /// Kurzname
        /// </summary>
        string ShortName { get; }

        /// <summary>
        /// Anzeigename
        /// </summary>
        string FriendlyName { get; }

        /// <summary>
        /// Liefert den letzten Fehler
        /// </summary>
        EFAComEnumsError ErrorCode { get; }

        /// <summary>
        /// Port ist geöffnet
        /// </summary>
        bool IsOpen { get; }

        /// <summary>
        /// Liefert die am Comport vorhanden Geräte
        /// </summary>
        List<IFADevice> DevicesOnPortList { get; }

        /// <summary>
        /// Fügt ein neues Gerät am Port hinzu
        /// </summary>
        /// <param name="newDevice">Neues Gerät</param>
        /// <returns>Erfolgsmeldung</returns>
        bool DeviceAdd(IFADevice newDevice);

        /// <summary>
        /// Liefert ein Schlüsselnamen für diesen Port 
        /// </summary>
        /// <returns>Schlüsselname, unter dem die ComPortInstanz abgelegt wird</returns>
        string GetKey();

        /// <summary>
        /// Liefert einen Sortierschlüssel über alle ComTypen
        /// </summary>
        /// <returns>Sortierschlüssel</returns>
        string GetSort();

        /// <summary>
        /// Liefert ein string über die Comportkonfiguration zur Schreibung in der Gui über den Porttyp
        /// </summary>
        /// <returns>string über die ComPortKonfig</returns>
        string SettingsGui();

        /// <summary>
        /// Liefert ein string über die Comportkonfiguration zur Schreibung in der Persistenz über den Porttyp
        /// </summary>
        /// <returns>string über die ComPortKonfig</returns>
        string SettingsPersistierung();

        /// <summary>
        /// Setzt den OnlineErrorcode, sodaß dieser über getErrorCode geladen werden kann
        /// </summary>
        /// <param name="error">Error</param>
        void SetErrorCode(EFAComEnumsError error);

        /// <summary>
        /// Aktiviert einige Einstellungen, was im Offlinemodus an nichtpersistente Einstellungen nicht möglich is. Z.B: Anpassen der Buadrate. Diese Funktion wird aufgerufen, wenn über Setsystemonline -> true der SystemOnlineMode aktiviert wird
        /// </summary>
        /// <returns>Erfolgsmeldung</returns>
        bool OnlineSettingsUpdate(params object[] par);

        /// <summary>
        /// Schließt den Port
        /// </summary>
        ///<returns>Erfolgsmeldung</returns>
        bool Close();

        /// <summary>
        /// Öffnet den Port
        /// </summary>
        ///<returns>Erfolgsmeldung</returns>
        bool Open();

        /// <summary>
        /// Reset der aktuellen Status - wie Error etc
        /// </summary>
        ///<returns>Erfolgsmeldung</returns>
        bool ResetStatus();

        /// <summary>
        /// Schreibt nur auf den Port
        /// </summary>
        ///<returns>Erfolgsmeldung</returns>
        bool Write();

        /// <summary>
        /// Liest nur vom den Port
        /// </summary>
        ///<returns>Erfolgsmeldung</returns>
        bool Read();

        /// <summary>
        /// Schreibt auf Port und liest 
        /// </summary>
        ///<returns>Erfolgsmeldung</returns>
        bool ReadWrite(IFADeviceComTelegramm telegramm);

        /// <summary>
        /// Schreibt auf Port und liest für die Suche ohne Nachfrage der Geräteadresse
        /// </summary>
        ///<returns>Erfolgsmeldung</returns>
        bool ReadSearch(IFADeviceComTelegramm telegramm);        

        /// <summary>
        /// Wird hier gesendet, wenn Debugkommunkationsdaten an Aufrufer gesendet werden sollen
        /// </summary>
        event EventHandler<QUAREBEXDebugComDataEventArgs> DebugComDataEvent;
    }
}
