using System;
using System.Collections.Generic;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Contracts
{
    public interface IFADevice
    {
        /// <summary>
        /// Alle Geber haben 3 Kanäle, XOut, YOut, ZOut) + Math 2 Kanäle (D1,D2)
        /// sowie der neuen Math-Logik (4 virtuelle Kanäle, D1..D4
        /// Diese werden wieder auf die jeweiligen Kanäle gemappt.
        /// Bsp.: 9251 wäre das (intern) auf 4 Eingänge und 4 Ausgänge gemapted)
        /// <br/>
        /// Bsp. 8625: X=>AOut_P1, Y=>COut_P8, Z=>XOut_P10, 
        /// <br/>
        /// X=>D1, Y=>D2
        /// <br/>
        /// D1..D4 Log-Kanäle
        /// </summary>
        string MeasGetDeviceChanelString(int devChanel);
        string MeasGetStationNameWithChanel(int devChanel);
        /// <summary>
        /// Defaultbaudrate für das jeweilige Device, wird beim Scan genutzt.
        /// </summary>
        int DeviceDefaultBaudRate { get; }
        /// <summary>
        /// Defaultdatenformat für das jeweilige Device, wird beim Scan genutzt.
        /// </summary>
        EFAComEnumsDataFormat DeviceDefaultDataFormat { get; }
        /// <summary>
        /// Gibt da schnelle Unterscheidungsmerkmal an. Entweder Seriennummer, wenn vorhanden,
        /// oder DeviceId und Chanels.
        /// </summary>
        string Key { get; }
        /// <summary>
        /// Gibt Auskunft, welches Device, ein Device-Objekt darstellt.
        /// </summary>
        EFASupportetDevice91xx DeviceTyp { get; }
        /// <summary>
        /// Gibt das Typeproperty des Device als String zurück.
        /// </summary>
        string DeviceTypeName { get; }
        /// <summary>
        /// Hält den Stationsnamen des Device fest.
        /// </summary>
        string Stationsname { get; set; }
        /// <summary>
        /// Hält die geladene Software-Version fest.
        /// Format: V2.4, V4.12
        /// </summary>
        string SoftwareVersion { get; set; }
        /// <summary>
        /// Device-Adresse
        /// </summary>
        int DeviceAdress { get; set; }
        /// <summary>
        /// Gibt an, ob das Device im Status Inaktiv (=Online) ist. Also keinen fehler gemeldet hat.
        /// Es muss ggfls. ein Befehl gesendet werden.
        /// </summary>
        /// <returns>true, das ist grün, im Online-Status
        /// False, ist rot und zeigt eine Fehlercode an.</returns>
        bool IsOnline();
        /// <summary>
        /// Gibt an, ob das Device Anweisungen entgegen nehmen kann.
        /// Falls das Device im Error-Status ist,
        /// kann es bei bestimmten Fehlerzuständ keine weiteren Antwortbefehle geben.
        /// Dies führt dann im Program zu unliebsamen Programm-Stop, da Warten...
        /// </summary>
        bool IsSendFeasible { get; }
        /// <summary>
        /// Maximale Device-Adresse, die erlaubt ist.
        /// </summary>
        int DeviceAddressMax { get; }
        /// <summary>
        /// Minimale Device-Adresse, die erlaubt ist.
        /// </summary>
        int DeviceAddressMin { get; }

        /// <summary>
        /// Kalibrierungsdatum wird vom Device geholt.
        /// </summary>
        DateTime CalibrationDate { get; set; }
        /// <summary>
        /// Geraeteversion wird vom Device geholt.
        /// </summary>
        string GeraeteVersion { get; set; }
        /// <summary>
        /// KommunikationsOptionen wird vom Device geholt.
        /// </summary>
        string KommunikationsOptionen { get; set; }
        /// <summary>
        /// Gibt an, ob einen Messwert vorhanden ist. Ansonsten wird nur 0 angezeigt.
        /// </summary>
        bool MeasAvailable { get; set; }
        /// <summary>
        /// Gibt an, dass die Seriennummer schon aus dem Device abgefragt wurde.
        /// Manche Teststände haben noch keine gültige Seriennummer.
        /// </summary>
        bool IsSeriennummerFromDevice { get; }
        /// <summary>
        /// Aktuelle Seriennummer.
        /// Format: z.B. F35255079, F35256134
        /// </summary>
        string Seriennummer { get; set; }
        /// <summary>
        /// Kommunikationszähler gesendet wird vom Device geholt.
        /// </summary>
        int KommunikationsZaehler { get; set; }
        /// <summary>
        /// Ein Gerät zählt 3 Kanäle, AKA: XOUT, YOUT, ZOUT, falls 
        /// sonst 1 Kanal: P1
        /// </summary>
        int DeviceChanelsCount { get; }
        /// <summary>
        /// Zuordung der Messwertkanäle, vom (virtuellen) Messwertarray zum jeweiligen 
        /// Gerät (und dessen Kanäle X=1/Y=2/Z=3).
        /// </summary>
        List<QUAREBEXMeasDeviceInputOutputChanels> MeasGraphChanelsMapping { get; set; }
        /// <summary>
        /// Zuordung der Messwertkanäle, vom (virtuellen) Messwertarray zum jeweiligen 
        /// Geber (und dessen Kanäle X=1/Y=2/Z=3).
        /// </summary>
        List<QUAREBEXMeasDeviceInputOutputChanels> MeasMathChanelsMapping { get; set; }
        /// <summary>
        /// Gibt an ob/welche der Math-Kanäle auf die (niedriereigen) Messwert-Kanäle
        /// gelegt werden.
        /// </summary>
        List<QUAREBEXMeasDeviceInputOutputChanels> MeasGlobalChanelsMapping { get; set; }
        /// <summary>
        /// Liefert die verfügbaren Kanäle in der entsprechenden Reihenfolge.
        /// Bsp.: X1, Y1;
        /// </summary>
        int[] MeasGrafChanel_Nr { get; }
        /// <summary>
        /// Gibt an ob, beim Onlinezugriff, die Device-Konfiguration direkt angefragt/implementiert wird.
        /// </summary>
        bool HasDeviceMeasOutputConfigurations();
        /// <summary>
        /// Gibt an ob, beim Initmeas, die Device-Konfiguration direkt angefragt und implementiert wird.
        /// </summary>
        bool IsMeasOnlineDataFromDevice { get; set; }
        /// <summary>
        /// Online Meas-Daten aus dem Device auslesen.
        /// </summary>
        /// <returns>true, alles hat funktioniert</returns>
        bool InitMeasData();
        /// <summary>
        /// Online Meas-Daten aus dem Device auslesen.
        /// Setzt im Parameter Attribut Geräte-Defaults (wie bei Geräte Info-Param)
        /// </summary>
        /// <returns>true, alles hat funktioniert</returns>
        bool InitMeasData(IFADeviceParameter parameter);
        /// <summary>
        /// Gibt an, ob das Update der Gerätedaten unterstützt wird.
        /// </summary>
        bool IsUpdateToDeviceSupported { get; }
        bool UpdateDeviceData();
        bool IsSupportMeasReadDecimaplace { get; }
        int[] MeasOnlineDecimalplace { get; }
        bool[] IsSupportMeasReadScaleValueChanel { get; }
        float[] MeasOnlineScaleValuesMax { get; }
        float[] MeasOnlineScaleValuesMin { get; }
        bool IsSupportMeasReadSetpointsValues { get; }
        float[][] MeasOnlineSetpointsValues { get; }
        int DigitalIoOutputAlarm1 { get; set; }
        int DigitalIoOutputAlarm2 { get; set; }
        int DigitalIoOutputAlarm3 { get; set; }
        int DigitalIoOutputAlarm4 { get; set; }
        bool IsSupportMeasReadSetpointsModis { get; }
        EFAChanelSetPointsModi[][] MeasOnlineSetpointsModis { get; }
        string[] MeasOnlineUnit { get; }
        /// <summary>
        /// Prüft ob der Devicekanal an dieser Position vorhanden ist.
        /// </summary>
        bool IsChanelPossible(int devChanel);
        /// <summary>
        /// Gibt an, ob der Deviceidentkommando zulässig ist.
        /// </summary>
        bool IsSupportIdentifyDevice { get; set; }
        /// <summary>
        /// Löst den Device-Identifykation aus, beim 92xx z.B. Piep-Töne.
        /// </summary>
        bool IdentifyDevice();
        /// <summary>
        /// Gibt an, ob es sich um ein Demo-Device handelt.
        /// </summary>
        bool IsDemo();
        /// <summary>
        /// DataConsumTyp Min/Max/Normal/Peak2Peak
        /// </summary>
        int MeasDataComsumTyp { get; }
        /// <summary>
        /// Datenrate, in Messwerte/Sekunde.
        /// </summary>
        float MeasSampleRate { get; }
        /// <summary>
        /// Datenrate, in Sekunden/Messwert.
        /// </summary>
        float MeasDataRate { get; }
        /// <summary>
        /// 0=Messung, 1=Einzelwert
        /// </summary>
        int MeasSampleMode { get; }
        /// <summary>
        /// Liefert die aktuelle messwertbezogene Einheit.
        /// Wenn die Math-Einheit zu betrachten ist, soll nicht
        /// dieses sondern das Math-Userinterface genutzt werden.
        /// </summary>
        QUAREBEXChartUnits MeasGetUnit(int devChanelNr);
        /// <summary>
        /// Setzt für den MemberChanel (X=0,Y=1,Z=2) zuerst die (Device)Einheiten.
        /// Dann die Einheiten des jeweiligen Kanals (Y2=0,X=1,Y=2)
        /// </summary>
        bool SetOnlineDeviceDatenToAppSettings(QUAREBEXMeasDeviceInputOutputChanels chanelMapping);
        /// <summary>
        /// Funktion, nach einer erfolgreichen Messwertabfrage.
        /// Eingebaut für für die Logik, das beim 9250/9251x, dann im letzten Cycle,
        /// das DoIt in den NICHT-Measkontext geschoben wird.
        /// </summary>
        bool PostMeasFunction();
        /// <summary>
        /// Hiermit können optionale Werte für den Messwert Logger übergeben werden.
        /// Gedacht für Geber, welche mehrere Werte zurückgeben können.
        /// </summary>
        String GetMeasLoggerOptionalInformation(int channelNr);

    }
}
