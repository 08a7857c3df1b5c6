using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Bases.UI;
using System.Collections.Generic;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Bases.Ini;
using System.ComponentModel;
using ZaldeRel.Bases.Meas;

namespace ZaldeRel.Bases
{
    /// <summary>
    /// Basisinterfaceklasse für die jeweilige DeviceMethod
    /// </summary>
    public interface IFADevicePlugin
    {
        /// <summary>
        /// Minimale Adresse im Sensor 
        /// </summary>       
        int ComunikationDevicesMinAddress { get; }

        /// <summary>
        /// Maximale Adresse im Sensor
        /// </summary>
        int ComunikationDevicesMaxAddress { get; }

        /// <summary>
        /// Baudraten der Typfamilie
        /// </summary>

        List<int> DevicesBaudRates { get; }

        List<EFAComEnumsDataFormat> DeviceCmmunicationDataFormat { get; }

        /// <summary>
        /// Generiert ein Telegrammobjekt des Geräteversion ohne Parameterbezug
        /// </summary>
        /// <returns>neues Telegrammobjekt</returns>
        IFADeviceComTelegramm GetNewTelegramm();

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
        /// <returns>Neues Templateform</returns>
        TemplateParameterEditForm GetNewParameterForm(IFADeviceParameter param);

        /// <summary>
        /// Erzeugt typspezifisches Parameterset
        /// </summary>
        /// <param name="device">Typ des neuen Parametersets</param>
        /// <param name="port">Port (seriell, TCP/IP, USB) über den das neue Parameterset gelesen werden soll oder nothing</param>
        /// <returns>neues Parameterset</returns>
        IFADeviceParameter GetNewParameterObject(IFADevice device, IFAComPort port);


        /// <summary>
        /// Erzeugt typspezifisches Parameterset
        /// </summary>
        /// <returns>neues Parameterset </returns>
        IFADeviceParameter GetNewParameterObjectToVersion(string gereateVersion);


        /// <summary>
        /// Erzeugt typspezifisches Parameterset mit Standardwerten
        /// </summary>
        /// <returns>neues Parameterset </returns>
        IFADeviceParameter GetNewParameterObject();


        /// <summary>
        /// Neue Instanz und lädt die Standardwerte aus einer ini-Datei - aktuelles Verzeichniss
        /// </summary>
        /// <returns>neuer Parameter</returns>
        IFADeviceParameter GetNewParameterObject(QUAREBEXIni ini);


        /// <summary>
        /// Generiert deviceabhängiges Panel zur Ausgabe der Deviceinformationen
        /// </summary>
        /// <param name="device"></param>
        QUAREBEXDeviceSpecsUserControl GetNewDeviceInfoSpec(IFADevice device);


        /// <summary>Generiert MeasJob mit den Kommunikategeräten</summary>
        /// <param name="port">messender Port</param>
        /// <param name="jobNo">Job1..#</param>
        /// <returns>Messwerterfassungsjobobjekt</returns>
        IFAMeasValuesCollector GetNewMeasCollectorJob(IFAComPort port, bool isInMath, int jobNo, List<ZaldeRel.Bases.Meas.QUAREBEXMeasDeviceChanelMapping> measDeviceMappings);



        /// <summary>gibt ein neues Geräteobjekt zurück</summary>
        /// <returns>neues Geräteobjekt</returns>
        IFADevice GetNewDeviceObject();


        /// <summary>
        /// Erzeugt ein neues IFADevice in Abhängigkeit der eingelesenen Datei
        /// </summary>
        /// <param name="resourceString">SP_9xxx_XXX_S_XXX_XXXX_XXX_XX.txt</param>
        /// <returns>IDevice Objekt entsprechend von deviceTpyName.</returns>
        IFADevice GetNewDeviceObjectFromResourceString(string resourceString);




        /// <summary>Erzeugt für des ausgewählten Typs die entsprechenden Ports.</summary>
        /// <param name="portType">Communikationstyp</param>
        /// <param name="interfaceSettings">Interfacesettings</param>
        /// <returns>neues Portobjekt</returns>

        IFAComPort GetNewDeviceSpecPort(EFAComEnumsTyp portType, IFAComInterfaceSettings interfaceSettings, bool isComLogger);


        /// <summary>Durchsucht den Port nach ein GeräteTyp</summary>
        /// <param name="portNr">zu untersuchenden Port</param>
        /// <param name="bgWorker">Hintergrundprozess der Suche</param>
        /// <returns>eines der SP9xxx Geräte, evtl Nothing</returns>
        IFADevice SearchDeviceOnPort(ref IFAComPort portNr, BackgroundWorker bgWorker);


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
}
