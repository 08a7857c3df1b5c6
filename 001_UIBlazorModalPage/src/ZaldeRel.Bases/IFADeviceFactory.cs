using System;
using System.Collections.Generic;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts;
using System.ComponentModel;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Service;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Ini;

namespace ZaldeRel.Bases
{
    /// <summary>
    /// Factoryinterface der jeweiligen Devicemethod
    /// </summary>
    public interface IFADeviceFactory
    {
        List<ZaldeRel.Bases.Meas.QUAREBEXMeasPort> GetMeasPortsDevicesAndMappings();


        /// <summary>
        /// Generiert ein Telegrammobjekt des Geräteversion ohne Parameterbezug
        /// </summary>
        /// <param name="device"></param>
        /// <returns>neues Telegrammobjekt</returns>
        IFADeviceComTelegramm GetNewTelegramm(EFASupportetDevice91xx device);

        /// <summary>
        /// Neues Telegramm
        /// </summary>
        /// <param name="device">Devicetyp 910x,920x,...</param>
        /// <returns>neues Telegramm oder nothing wenn Device noch unbekannt</returns>
        IFADeviceComTelegramm GetNewTelegramm(IFADevice device);

        /// <summary>
        /// Erzeugt typspezifisches Formular zur Ansicht Parameter
        /// </summary>
        /// <param name="param">Parametersatz oder nothing wenn danach eingelesen werden soll</param>
        /// <returns>neues Formular</returns>
        TemplateParameterEditForm GetNewParameterForm(IFADeviceParameter param);

        /// <summary>
        /// Erzeugt typspezifisches Parameterset
        /// </summary>
        /// <param name="device">Typ des neuen Parametersets</param>
        /// <param name="port">Port (seriell, TCP/IP, USB) über den das neue Parameterset gelesen werden soll oder nothing</param>
        /// <returns>neues Parameterset</returns>
        IFADeviceParameter GetNewParameterObject(IFADevice device, IFAComPort port);

        /// <summary>
        /// Konvertiert den Devices-Typnamen in das passende Enum
        /// </summary>
        /// <param name="DeviceType">DeviceName aus Parameter</param>
        EFAComEnumsTyp GetComEnumTyp(string DeviceType);

        /// <summary>
        /// Erzeugt typspezifisches Parameterobjekt zur übergebenen Geräteversion
        /// </summary>
        /// <param name="deviceTyp">Gerätetyp der generiert wird</param>
        /// <param name="gereateVersion">Versionsstring mit dem aktuellen Device</param>
        IFADeviceParameter GetNewParameterObject(EFASupportetDevice91xx deviceTyp, string gereateVersion);

        /// <summary>
        /// Erzeugt typspezifisches Parameterobjekt
        /// </summary>
        /// <param name="deviceTyp">Gerätetyp der generiert wird</param>
        /// <returns>neues Parameterset</returns>
        IFADeviceParameter GetNewParameterObject(EFASupportetDevice91xx deviceTyp);


        /// <summary>
        /// Erzeug neues Parameterobjekt. Kein Parameterset wird geladen oder verbunden
        /// </summary>
        /// <param name="deviceTyp">Gerätetyp der generiert wird</param>
        /// <returns>neue Parameterobjekt</returns>
        IFADeviceParameter GetNewParameterObject(string deviceTyp);


        /// <summary>
        /// Erzeug neues Parameterobjekt. Kein Parameterset wird geladen oder verbunden
        /// </summary>
        /// <param name="deviceTyp">Gerätetyp der generiert wird</param>
        /// <param name="ini">nothing zum erzeugen des Standards</param>
        /// <returns>neue Parameterobjekt</returns>
        IFADeviceParameter GetNewParameterObject(string deviceTyp, QUAREBEXIni ini);

        /// <summary>
        /// Generiert deviceabhängiges Panel zur Ausgabe der Deviceinformationen
        /// </summary>
        /// <param name="device"></param>
        /// <returns>neue Informationspanel mit Devicetypinformationen</returns>
        QUAREBEXDeviceSpecsUserControl GetNewDeviceInfoSpec(IFADevice device);

        /// <summary>
        /// Erzeugt ein IDevice objekt 
        /// </summary>
        /// <param name="device">EFASupportetDevice was erzeugt werden soll</param>
        /// <returns>IDevice</returns>
        IFADevice GetNewDeviceObject(EFASupportetDevice91xx device);

        /// <summary>
        /// Erzeugt ein neues IFADevice in Abhängigkeit der eingelesenen Datei
        /// </summary>
        /// <param name="deviceTypName">String aus parameter  Device: </param>
        /// <returns>IDevice Objekt entsprechend von deviceTpyName.</returns>
        IFADevice GetNewDeviceObject(string deviceTypName);

        /// <summary>
        /// Erzeugt zum übergebenen parameter eine neues DeviceSpec mit spezifischen Interface
        /// </summary>
        /// <param name="comTyp">Comtyp aus Parameter 'Port:' oder Deviceobjekt</param>
        /// <param name="interfaceSettings">Comobjekt &lt;IFAComInterfaceSettings&gt; aus SearchPorts().Port.Inteface</param>
        /// <returns>neues Componententobjekt, das im Kommunikationsports enthalten ist</returns>
        IFAComPort GetNewDeviceSpecPort(EFAComEnumsTyp comTyp, IFAComInterfaceSettings interfaceSettings, bool isComLogger);

        /// <summary>
        /// Durchsucht den Port nach ein Gerätetyp
        /// </summary>
        /// <param name="port">zu untersuchenden Port</param>
        /// <param name="brWorker">Hintergrundprozess der Suche</param>
        /// <returns>eines der SP9xxx Geräte, evtl Nothing</returns>
        IFADevice SearchDeviceOnPort(ref IFAComPort port, BackgroundWorker brWorker);


        /// <summary>
        /// Generiert MeasJob mit den Kommunikategeräten
        /// </summary>
        /// <param name="firstDevice">Kommunikationsdevice mit dem Port verbunden ist</param>
        /// <param name="port">messender Port</param>
        /// <param name="jobNo">Job1..#</param>
        /// <returns>Messwerterfassungsjobobjekt</returns>
        IFAMeasValuesCollector GetNewMeasCollectorJob(IFADevice firstDevice, IFAComPort port, bool isInMath, int jobNo, List<ZaldeRel.Bases.Meas.QUAREBEXMeasDeviceChanelMapping> measDeviceMappings);

        /// <summary>
        /// Holt die möglichen Abtastraten
        /// </summary>                
        /// <param name="device">DeviceTyp der den Abtastraten wissen will</param>
        /// <param name="selectedText">Text welches Elemente aus 'return' ausgewählt wird</param>    
        List<object> GetSampleRates(IFADevice device, ref string selectedText);

        /// <summary>
        /// Setzt die Abtastrate der Daten im Biete
        /// </summary>
        /// <param name="device">Receiver der Abtastratenveränderung</param>
        /// <param name="sampleRate">Abtastrate</param>
        void SetSampleRate(IFADevice device, string sampleRate);

    }

    /// <summary>
    /// Sammlung der typspezifischen Funktionen der Parameterkommunikation
    /// </summary>
    public interface IFADeviceFunctions
    {
        /// <summary>
        /// Generiert die typspezifische Serviceklasse zum jeweiligen Device
        /// </summary>
        /// <param name="device">Sensorobjekt, die typspezidsche Serviceklasse wird generiert!</param>
        /// <returns>Servicebasisklasse</returns>
        QUAREBEXServiceFileBase GetDeviceServiceObjekt(IFADevice device);

        /// <summary>
        /// Parameterset von Sensor laden
        /// </summary>
        /// <param name="device"></param>
        /// <param name="port"></param>
        IFADeviceParameter ParameterReadFromDevice(IFADevice device, IFAComPort port);

        /// <summary>
        /// Parameterset an Sensor übertragen
        /// </summary>        
        /// <returns>true wenn alles ohne Fehler sonst false</returns>
        bool ParameterSendToDevice(IFADeviceParameter parameter);

        /// <summary>
        /// Message-Box mit Hinweis zu Änderung von Geräteparametern
        /// </summary>
        /// <returns>Messagebox Yes,No,Cancel</returns>
        System.Windows.Forms.DialogResult ShowMessageboxParameterUebertrageFrage(System.Windows.Forms.Form caller);

        /// <summary>
        /// Message-Box mit Frage zu Übertragung von Geräteparametern
        /// </summary>
        /// <returns>Messagebox Yes,No,Cancel</returns>
        System.Windows.Forms.DialogResult ShowMessageBoxParameterChanged(System.Windows.Forms.Form caller);

        /// <summary>
        /// Im Sensorspezifischen Parameteredit-Panel die Daten ändern
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="masterForm"></param>
        void ParameterOpenEditorDialog(IFADeviceParameter parameter, System.Windows.Forms.Form masterForm);

        /// <summary>
        /// Parameterset auf Festplatte speichern
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="masterForm"></param>
        bool ParameterSaveToFile(IFADeviceParameter parameter, System.Windows.Forms.Form masterForm);

        /// <summary>
        /// Parameterset von Festplattel lesen
        /// </summary>
        /// <param name="caller"></param>
        /// <param name="deviceTyp"></param>
        IFADeviceParameter ReadParameterFromFile(System.Windows.Forms.Form caller, string deviceTyp);

        /// <summary>
        /// Parameterset von Festplatte(aktuelles Verzeichniss gelesen)
        /// </summary>
        /// <param name="deviceTyp"></param>
        IFADeviceParameter ReadParameterFromDefault(string deviceTyp);


        /// <summary>
        /// Parameterset von alter DAT-Datei lesen
        /// </summary>
        /// <param name="file"></param>
        /// <param name="parameter"></param>
        bool ReadParameterFromFileSPS(string file, out IFADeviceParameter parameter);

        /// <summary>
        /// Sucht in den zur Verfügung gestellten Geräten nach dem im Parameterset benannten Gerät 
        /// und legt dies in IDevice fest.   
        /// </summary>
        /// <param name="parameter">Parameterset mit dem gesuchten Gerät</param>
        /// <returns>gefundenes gerät aus Liste Devices oder nothing</returns>
        IFADevice GetDeviceFromList(IFADeviceParameter parameter);

        /// <summary>
        /// Gets the supported device type by a given MagicString
        /// </summary>
        /// <param name="parameterIdent">Result of property EvasIdDevice.Parameterident)</param>
        EFASupportetDevice91xx GetDeviceTypToParameterIdent(String parameterIdent);

        /// <summary>
        /// Holt den Text vom übergebenen Modus
        /// </summary>
        /// <param name="mode"></param>
        string GetMeasSetpointModeString(EFAChanelSetPointsModi mode);

        object[] GetMeasDefSampleRate(EFASupportetDevice91xx devTyp);


        bool ParameterSendToDeviceFromSPS(IFADeviceParameter parameter);

        /// <summary>
        /// Drucken der Einstellung                  
        /// </summary>
        /// <param name="caller"></param>
        /// <param name="parameter"></param>
        bool PrintDeviceParameter(System.Windows.Forms.Form caller, IFADeviceParameter parameter);
    }
}
