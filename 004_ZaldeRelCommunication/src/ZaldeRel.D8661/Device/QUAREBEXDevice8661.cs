/*
 * Connects the BA 8661 device to the host application through a QUAREBEXPort8661 found in
 * AppGlobal.PortDeviceListe, fixing five labelled measuring channels on top of QUAREBEXDeviceBase.
 * InitMeasData() reads options, units, decimal places, limits, scale end, station name and counter
 * settings into a fresh QUAREBEXPara8661. Only if the units and all four decimal places were
 * acknowledged does it hand that object to InitMeasData(IFADeviceParameter), which fills the
 * MeasOnline* arrays. SetOnlineDeviceDatenToAppSettings later copies those arrays into
 * AppGlobal.DeviceList. The baud rate chooses between the V2 and non-V2 variant and sets
 * CntMesswerte; these, with channel count and sample mode, drive the data-rate conversion and the
 * offered sample-rate lists.
 */
using System;
using System.Collections.Generic;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.D8661.Communication;
using ZaldeRel.D8661.Params;
using ZaldeRel.D8661.Service;
using ZaldeRel.Resources;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.License;

namespace ZaldeRel.D8661.Device
{
    /// <summary>
    /// Definition der wichtigsten Spezifischen Werte fpr das Gerät BA 8661
    /// </summary>
    public class QUAREBEXDevice8661 : QUAREBEXDeviceBase
    {
        /// <summary>
        /// Geraetetyp
        /// </summary>
        private const EFASupportetDevice91xx DEVICETYP = EFASupportetDevice91xx.D8661;

        /// <summary>
        /// Parameter aus Ini-File
        /// </summary>
        private QUAREBEXPara8661 _par;

        /// <summary>
        /// Messoptionen des Gerätes
        /// Für High Speed Geräte gibt es ein zusätzliches HS_TRPMODI Kommando, mit dem der Nutzer unterschiedliche Messmodi auswählen
        /// kann.Wenn HS_TRPMODI aktiviert ist, das BA 8661 im Messmodus voreingestellt, der ein Maximum an auswertbaren Drehmoment- bzw.
        /// Leistungs-Impulsen erlaubt.Der Intervall – Zähler positioniert nicht mehr die einzelnen Drehmoment- bzw. Leistungswerte und
        /// wird deshalb nur für Drehzahlmessungen verwendet. Aus diesem Grund ist auch die Aktivierung des Intervall – Zählers ohne FLIMIT2 und
        /// FLIMIT4 nichtmal.
        /// Für IMODMS1 gilt:
        /// IMODMS1= 0: Der Messmode IMODMS1 ist nicht aktiviert.
        /// 
        /// IMODMS1 > 0: Der Messmode IMODMS1 ist aktiviert. Der IMODMS1 ermöglicht die Auswertung von folgenden Messgrössen:
        /// 
        /// IMODMS1 < 6: MA, P, M&P,
        /// 
        /// IMODMS1 >= 6: n, M&P&n&delta, IMODMS 1 >=10: M&n, P&n.
        /// </summary>
        [FAParamAttribSettingsField("SPEC8661", "Meas8661_Modi", "1")]
        public SampelModi8661 Meas8661Modi;

        /// <summary>
        /// Anzahl Messwerte für Mittelungsrechnung
        /// </summary>
        [FAParamAttribSettingsField("SPEC8661", "Meas8661_DeviceAverage", "0")]
        public int DeviceAverage;

        /// <summary>
        /// Kanal 2 Winkelmessung Open End (DEIF, DSIF)
        /// 8661: GA 9586 DEIF und DSIF zur Verfügung
        /// </summary>
        [FAParamAttribSettingsField("SPEC8661", "Meas8661_MeasAngleOpenEnd", "FALSE")]
        public bool IsMeasAngleOpenEnd;

        /// <summary>
        /// Anzahl der möglichen Sample per Sek
        /// Für das BA8661 geht es mit maximal 1000 Samples per Sek. Das kann das 1870A jedoch nicht anzeigen (siehe: QUAREBEXMeasOnlineDataDevice.MeasOnlineSetpointsModis)
        /// </summary>
        [FAParamAttribSettingsField("SPEC8661", "Meas8661SampleRateSave", "0")]
        public float Meas8661SampleRateSave;

        /// <summary>
        /// Geraeteklasse
        /// </summary>
        [FAParamAttribSettingsField("SPEC8661", "Meas8661IsV2", "True")]
        public bool Meas8661IsV2;

        /// <summary>
        /// Mehrkanal Gerät
        /// </summary>
        [FAParamAttribSettingsField("SPEC8661", "Meas8661IsMehrkanal", "True")]
        public bool Meas8661IsMehrkanal;

        /// <summary>
        /// Geraeteklasse
        /// </summary>
        public bool IsV2 { get { return Meas8661IsV2; } set { Meas8661IsV2 = value; } }

        /// <summary>
        /// Mehrkanal Gerät
        /// </summary>
        public bool IsMehrkanal { get { return Meas8661IsMehrkanal; } set { Meas8661IsMehrkanal = value; } }

        
        /// <summary>
        /// Alle Kanalbezeichnungen
        /// </summary>
        private readonly string[] _kanalBezeichnungen;

        /// <summary>
        /// Anzahl der Messwerte an das Gerät
        /// </summary>
        public int CntMesswerte { get; set; }

        /// <summary>
        /// Die IMODDrehzahlmode
        /// </summary>
        public int? IMODDrehzahlmode;

        #region CheckTara
        /// <summary>
        /// Tara Wert Messkopf 1
        /// </summary>
        public QUAREBEXTara Meas8661Tara1 = new QUAREBEXTara(true, 0);

        /// <summary>
        /// Tara Wert Messkopf 2
        /// </summary>
        public QUAREBEXTara Meas8661Tara2 = new QUAREBEXTara(true, 0);

        /// <summary>
        /// Tara Wert Messkopf 3
        /// </summary>
        public QUAREBEXTara Meas8661Tara3 = new QUAREBEXTara(true, 0);

        /// <summary>
        /// Tara Wert Messkopf 4
        /// </summary>
        public QUAREBEXTara Meas8661Tara4 = new QUAREBEXTara(true, 0);

        /// <summary>
        /// Tara Wert Messkopf 5
        /// </summary>
        public QUAREBEXTara Meas8661Tara5 = new QUAREBEXTara(true, 0);

        #endregion CheckTara

        

	    /// <summary>
	    /// Default constructor: sets the base-class capability flags, the channel layout, 115200
	    /// baud and 8 data bits. Unlike the baud-rate constructor it leaves IsV2 and CntMesswerte
	    /// untouched, so CntMesswerte stays 0 until InitMeasData or the Meas8661DataRate accessor
	    /// fills it in.
	    /// </summary>
	    public QUAREBEXDevice8661():base(DEVICETYP)
	    {
            // Meldung das es ein Service-file für die Klasse gibt
            IsSeriennummerFromDevice = true;

            IsUpdateToDeviceSupported = true;

	        IsSupportMeasReadDecimaplace = true;
	        IsSupportMeasReadUnit = true;
	        IsSupportMeasReadSetpointsModis = true;
	        IsSupportMeasReadSetpointsValues = true;

            IsServiceModeSupported = true;

	        // All five chart unit slots are marked ReadFromDevice, which lets
	        // SetOnlineDeviceDatenToAppSettings overwrite each of them with the unit read from the
	        // device.
	        MeasDataChanel01_Unit.ReadFromDevice = true;
            MeasDataChanel02_Unit.ReadFromDevice = true;
            MeasDataChanel03_Unit.ReadFromDevice = true;
            MeasDataChanel04_Unit.ReadFromDevice = true; 
            MeasDataChanel05_Unit.ReadFromDevice = true; 
			

			// Index 0 is an empty label and indexes 1 to 5 carry the channel names;
			// MeasGetDeviceChanelString and MeasGetDeviceChanelInt translate between these indexes
			// and names.
			_kanalBezeichnungen = new string[] { "", "M", "n", "delta", "P", "Inc" };


            // Six entries aligned with the six labels above; only index 1, the "M" label, is
            // flagged for reading a scale value.
            IsSupportMeasReadScaleValueChanel = new bool[] { false, true, false, false, false, false };

	        // Starts at five channels; InitMeasData(IFADeviceParameter) and the Meas8661DataRate
	        // accessor later reset it to 1 or 5 from the integrated options or IsMehrkanal.
	        DeviceChanelsCount = 5;

	        DeviceDefaultBaudRate = 115200;
	        DeviceDefaultDataFormat = EFAComEnumsDataFormat.DataBits8;
	    }

        /// <summary>
        /// Same set-up as the default constructor, except that the caller's baud rate is stored and
        /// also chooses the variant and CntMesswerte.
        /// </summary>
        public QUAREBEXDevice8661(int baudrate)
            : base(DEVICETYP)
        {
            // Meldung das es ein Service-file für die Klasse gibt
            IsSeriennummerFromDevice = true;

            IsUpdateToDeviceSupported = true;

            IsSupportMeasReadDecimaplace = true;
            IsSupportMeasReadUnit = true;
            IsSupportMeasReadSetpointsModis = true;
            IsSupportMeasReadSetpointsValues = true;

            IsServiceModeSupported = true;

            MeasDataChanel01_Unit.ReadFromDevice = true;
            MeasDataChanel02_Unit.ReadFromDevice = true;
            MeasDataChanel03_Unit.ReadFromDevice = true;
            MeasDataChanel04_Unit.ReadFromDevice = true;
            MeasDataChanel05_Unit.ReadFromDevice = true;

            _kanalBezeichnungen = new string[] { "", "M", "n", "delta", "P", "Inc" };

            IsSupportMeasReadScaleValueChanel = new bool[] { false, true, false, false, false, false };

            DeviceChanelsCount = 5;

            DeviceDefaultBaudRate = baudrate;
            // Exactly 115200 selects the non-V2 device with 10 values per transfer, and any other
            // rate selects V2 with 50. InitMeasData repeats this test on the port's actual baud
            // rate, so the port setting replaces this choice later.
            if (DeviceDefaultBaudRate == 115200)
            {
                IsV2 = false;
                CntMesswerte = 10;
            }
            else
            {
                CntMesswerte = 50;
                IsV2 = true;
            }

            DeviceDefaultDataFormat = EFAComEnumsDataFormat.DataBits8;
        }

        /// <summary>
        /// Gibt den für Settings wichtige Key
        /// </summary>
        public override string Key { get { return SoftwareVersion + " " + Seriennummer; } }

        /// <summary>
        /// Meas 8661 Modi
        /// </summary>
        public override int MeasSampleMode
        {
            get
            {
                // Casts the SampelModi8661 enum to its underlying integer, so the base class can
                // handle the mode without knowing the 8661 enum.
                return (int)Meas8661Modi;
            }
        }

        /// <summary>
        /// Meas 8661 Data rate
        /// </summary>
        public override float MeasDataRate
        {
            get
            {
                // Delegates to the Meas8661DataRate getter. That getter may change CntMesswerte,
                // DeviceChanelsCount, Meas8661Modi and Meas8661SampleRateSave while computing the
                // result.
                return Meas8661DataRate;
            }
        }

        /// <summary>
        /// Läd alle für die Messung relevanten Daten vom Gerät und verfügt alle
        /// für die Messung wichtigen Parameter.
        /// </summary>
        /// <returns>true erfolgreich</returns>
        public override bool InitMeasData()
        {
            // Reset first, so that every early return, swallowed exception or rejected read leaves
            // the device marked as having no online data from the device.
            IsMeasOnlineDataFromDevice = false;

            // Only a port registered for this device and of type QUAREBEXPort8661 is usable; any
            // other lookup result ends the method with false.
            QUAREBEXPort8661 port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort8661;
            if (port == null) return false;

            if(port.CommBaudrate == 115200)
            {
                IsV2 = false;
                CntMesswerte = 10;
            }
            else
            {
                CntMesswerte = 50;
                IsV2 = true;
            }

            // A new parameter object is created on each call, so values from an earlier read are
            // not kept. IsMehrkanal is set here from the object's initial IntegratedOptions and is
            // set again from the device value once InitMeasData(_par) runs.
            _par = new QUAREBEXPara8661(null, null);
            if (_par.IntegratedOptions != QUAREBEXPort8661.IntegrierteOptionen8661.Einkanal)
                IsMehrkanal = true;
            else
                IsMehrkanal = false;


            bool  flag_einheit = false,
                  flag_D_angle = false,
                  flag_D_drehzahl = false,
                  flag_D_Torque = false,
                  flag_D_power = false;

            // Die Schnittstelle muss per Plugin frei gegeben werden
            if (port != null)
            {
                try
                {
                    // die Schnittstelle öffnen
                    if (port.Open())
                    {
                        // Each property read talks to the device and leaves its result status in
                        // port.ErrorCode. A value is copied into _par only when that status is
                        // Acknowledge; otherwise the parameter keeps its default.
                        QUAREBEXPort8661.IntegrierteOptionen8661 optIntegratedOptions = port.IntegratedOptions;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.IntegratedOptions = optIntegratedOptions;

                        // Holt die Einheiten in einem Rutsch
                        string optEinheitenDrehmoment = port.Unit_Torque;
                        // The four unit properties are read in a row and only the ErrorCode after
                        // the power unit is tested, so the four units are accepted or rejected
                        // together.
                        string optEinheitenDrehzahl = port.Unit_Speed;
                        string optEinheitenWinkel = port.Unit_Angle;
                        string optEinheitenLeistung = port.Unit_Power;
						if (port.ErrorCode == EFAComEnumsError.Acknowledge)
						{
                            _par.Unit_Torque = optEinheitenDrehmoment;
                            _par.Unit_Speed = optEinheitenDrehzahl;
                            _par.Unit_Angle = optEinheitenWinkel;
                            _par.Unit_Power = optEinheitenLeistung;

							flag_einheit = true;
						}
                        else if (port.ErrorCode == EFAComEnumsError.NoModuleFound)
                        {
                            // NoModuleFound on the unit read aborts the whole initialisation: the
                            // port is closed and false returned, with IsMeasOnlineDataFromDevice
                            // still false.
                            port.Close();
                            return false;
                        }

                        // Decimal places are read separately for torque, speed, angle and power.
                        // Each success sets its own flag, and all four flags plus flag_einheit are
                        // required before the parameters are applied.
                        int optDecimalplaceTorque = port.DecimalplaceTorque;
						if (port.ErrorCode == EFAComEnumsError.Acknowledge)
						{
							_par.Decimalplace_Torque = optDecimalplaceTorque;

							flag_D_Torque = true;
						}


                        int optDecimalplaceSpeed = port.Decimalplace_Speed;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                        {
                            _par.Decimalplace_Speed = optDecimalplaceSpeed;

                            flag_D_drehzahl = true;
                        }

                        int optDecimalplaceAngle = port.DecimalplaceAngel;
						if (port.ErrorCode == EFAComEnumsError.Acknowledge)
						{
							_par.Decimalplace_Angle = optDecimalplaceAngle;

							flag_D_angle = true;
						}

                        int optDecimalplacePower = port.Decimalplace_Power;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                        {
                            _par.Decimalplace_Power = optDecimalplacePower;
                            
                            flag_D_power = true;
                        }
                        else if (port.ErrorCode == EFAComEnumsError.LocalMode)
                        {
                            // A LocalMode status on the power decimal-place read also aborts,
                            // closing the port and returning false. Any other failing status only
                            // leaves flag_D_power false.
                            port.Close();
                            return false;
                        }

                        // The averaging count goes both into _par and into DeviceAverage, which
                        // GetSupportetSampelRateToModi and Winkelmode read directly.
                        int average = port.Average;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                        {
                            _par.Average = port.Average;
                            DeviceAverage = port.Average;
                        }

                        // Limits, their channel relations and their types are optional: a failed
                        // read keeps the _par default, and none of them affects the success flags.
                        float optLimit1 = port.Limit_1;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.Limit_1 = optLimit1;
                        float optLimit2 = port.Limit_2;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.Limit_2 = optLimit2;
                        float  optLimit3 = port.Limit_3;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.Limit_3 = optLimit3;
                        float optLimit4 = port.Limit_4;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.Limit_4 = optLimit4;

                        int optRelationLimit1 = port.RelationLimit_1;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.RelationLimit_1 = optRelationLimit1;
                        int optRelationLimit2 = port.RelationLimit_2;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.RelationLimit_2 = optRelationLimit2;
                        int optRelationLimit3 = port.RelationLimit_3;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.RelationLimit_3 = optRelationLimit3;
                        int optRelationLimit4 = port.RelationLimit_4;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.RelationLimit_4 = optRelationLimit4;

                        int optTypeOfLimit1 = port.TypeOfLimit_1;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.TypeLimit_1 = optTypeOfLimit1;
                        int optTypeOfLimit2 = port.TypeOfLimit_2;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.TypeLimit_2 = optTypeOfLimit2;
                        int optTypeOfLimit3 = port.TypeOfLimit_3;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.TypeLimit_3 = optTypeOfLimit3;
                        int optTypeOfLimit4 = port.TypeOfLimit_4;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.TypeLimit_4 = optTypeOfLimit4;

                        // The range end is truncated to an integer for UpperScaleValue, e.g. 150.7
                        // becomes 150; InitMeasData(IFADeviceParameter) then uses it as
                        // MeasOnlineScaleValuesMax[0].
                        float optMesbereichEnde = port.MesbereichEnde;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.UpperScaleValue = (int)optMesbereichEnde;

                        // The device name becomes Info_Name. Through
                        // InitMeasData(IFADeviceParameter) it then becomes the Stationsname that
                        // UpdateDeviceData writes back.
                        string stationsname = port.GeraeteName;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            _par.Info_Name = stationsname;

						// KommunikationsZaehler is assigned before its status is checked, so it
						// holds whatever the port returned even when the read fails. Its value
						// decides below how the counter mode is obtained, and Winkelmode reads it
						// as well.
						KommunikationsZaehler = port.KommunikationZaehler;
						if (port.ErrorCode == EFAComEnumsError.Acknowledge)
						{
							if (_par.Device != null)
								_par.Device.KommunikationsZaehler = KommunikationsZaehler;
						}

                        // With a counter value above zero the mode is read from
                        // IncrementCounterMode. Otherwise it is derived from the averaging count:
                        // an average of 0 gives mode 0, and an average of 4 gives mode 1.
                        if (KommunikationsZaehler > 0)
                        {   // KSI, KSI2, KSI3
							int incrementCounterMode = port.IncrementCounterMode;
							if (port.ErrorCode == EFAComEnumsError.Acknowledge)
							{
								_par.IncrementCounterMode = incrementCounterMode;
								// A null IMODDrehzahlmode never equals 0, so when this read fails
								// Winkelmode returns false for a nonzero KommunikationsZaehler.
								IMODDrehzahlmode = incrementCounterMode;
							}
						}
						else
						{
							int OptAverage = port.Average;
							if (port.ErrorCode == EFAComEnumsError.Acknowledge)
							{
								_par.IncrementCounterMode = OptAverage == 0 ? 0 : 1;
								IMODDrehzahlmode = OptAverage == 0 ? 0 : 1;
							}
						}
                        // The port is closed before the parameters are applied, because
                        // InitMeasData(IFADeviceParameter) needs no device access.
                        port.Close();

                        // Only when the units and all four decimal places were acknowledged is
                        // _par handed to InitMeasData(_par), whose result becomes the return
                        // value.
                        if (flag_einheit &&
                            flag_D_angle &&
                            flag_D_power &&
                            flag_D_drehzahl &&
                            flag_D_Torque)
                            IsMeasOnlineDataFromDevice = InitMeasData(_par);
                        else
                            IsMeasOnlineDataFromDevice = false;
                    }

                }
                catch { }
            }

            // False when the port was missing, Open failed, an exception was swallowed by the
            // empty catch, or a required read failed.
            return IsMeasOnlineDataFromDevice;
        }

        /// <summary>
        /// Ließt die Callibrierdaten aus dem Plugin um einen File daraus zu machen
        /// </summary>
        /// <returns></returns>
        public QUAREBEXServiceFile8661 GetServiceData(QUAREBEXPort8661 port)
        {
            // Unlike InitMeasData, the port is passed in rather than looked up. A null port, a
            // failed Open or an exception yields null, and an exception also triggers a guarded
            // Close.
            if (port != null)
            {
                try
                {
                    // die Schnittstelle öffnen
                    if (port.Open())
                    {
                        // Fields whose read is not acknowledged keep the defaults of a new
                        // QUAREBEXServiceFile8661, so a returned object may be only partly filled.
                        QUAREBEXServiceFile8661 optServiceData = new QUAREBEXServiceFile8661();

                        // The overload array is read at indexes 0 and 1: index 0 goes to the
                        // right-hand and index 1 to the left-hand torque overload.
                        float[] optOverloadTorque = port.OverloadTorque;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                        {
                            optServiceData.Overload_Right_Torque = optOverloadTorque[0];
                            optServiceData.Overload_Left_Torque = optOverloadTorque[1];
                        }

                        int optServiceErrorStatus = port.ErrorStatus;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                        {
                            optServiceData.ErrorStatus = optServiceErrorStatus;
                            // The numeric status is also turned into text through the static
                            // QUAREBEXPara8661.GetTextToErrorStatus.
                            optServiceData.ErrorStatusText = QUAREBEXPara8661.GetTextToErrorStatus(optServiceErrorStatus);
                        }

                        int optTrimmvorgang = port.TuneCounter;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                        {
                            optServiceData.TuneCounter = optTrimmvorgang;
                        }

                        port.Close();
                        return optServiceData;
                    }

                }
                catch
                {
                    try { port.Close(); } catch { }
                }
            }

            return null;
        }

        /// <summary>
        /// Läd die Messdaten vom Gerät.
        /// </summary>
        /// <param name="parameter">Devices devicespecific data</param>
        /// <returns>true erfolgreich</returns>
        public override bool InitMeasData(IFADeviceParameter parameter)
        {
            // Accepts only a QUAREBEXPara8661; any other parameter type, or null, returns false
            // without touching the device state.
            QUAREBEXPara8661 Parameter = parameter as QUAREBEXPara8661;
            if (Parameter == null)
                return false;


            // Slot order in the five-entry arrays is torque, speed, angle, power, increments. The
            // fifth slot gets the fixed unit "Inc" and 0 decimal places instead of a device value.
            MeasOnlineUnit = new string[5];
            MeasOnlineUnit[0] = Parameter.Unit_Torque;
            MeasOnlineUnit[1] = Parameter.Unit_Speed;
            MeasOnlineUnit[2] = Parameter.Unit_Angle;
            MeasOnlineUnit[3] = Parameter.Unit_Power;
            MeasOnlineUnit[4] = "Inc";
            

            MeasDataChanel01_Unit.Unit = Parameter.Unit_Torque;
            MeasDataChanel02_Unit.Unit = Parameter.Unit_Speed;
            MeasDataChanel03_Unit.Unit = Parameter.Unit_Angle;
            MeasDataChanel04_Unit.Unit = Parameter.Unit_Power;
            MeasDataChanel05_Unit.Unit = "Inc";

            MeasOnlineDecimalplace = new int[5];
            MeasOnlineDecimalplace[0] = Parameter.Decimalplace_Torque;
            MeasOnlineDecimalplace[1] = Parameter.Decimalplace_Speed;
            MeasOnlineDecimalplace[2] = Parameter.Decimalplace_Angle;
            MeasOnlineDecimalplace[3] = Parameter.Decimalplace_Power;
            MeasOnlineDecimalplace[4] = 0;

            // Only one scale range exists, so both scale arrays have a single entry.
            // SetOnlineDeviceDatenToAppSettings uses that entry for the zoom of whichever channel
            // is mapped.
            MeasOnlineScaleValuesMin = new float[1];
            MeasOnlineScaleValuesMax = new float[1];
            MeasOnlineScaleValuesMin[0] = Parameter.LowerScaleValue;
            MeasOnlineScaleValuesMax[0] = Parameter.UpperScaleValue;

            // bis zu 4 Grenzwerte
            MeasOnlineSetpointsValues = new float[5][];
            // Each of the five channels gets four setpoint slots, one per device limit. Slots that
            // no limit is assigned to keep 0 and the enum's default mode.
            MeasOnlineSetpointsValues[0] = new float[4];
            MeasOnlineSetpointsValues[1] = new float[4];
            MeasOnlineSetpointsValues[2] = new float[4];
            MeasOnlineSetpointsValues[3] = new float[4];
            MeasOnlineSetpointsValues[4] = new float[4];

            // Modus wie der Grenzwert zu behandeln ist
            MeasOnlineSetpointsModis = new EFAChanelSetPointsModi[5][];
            MeasOnlineSetpointsModis[0] = new EFAChanelSetPointsModi[4];
            MeasOnlineSetpointsModis[1] = new EFAChanelSetPointsModi[4];
            MeasOnlineSetpointsModis[2] = new EFAChanelSetPointsModi[4];
            MeasOnlineSetpointsModis[3] = new EFAChanelSetPointsModi[4];
            MeasOnlineSetpointsModis[4] = new EFAChanelSetPointsModi[4];


            #region MeasOnlineSetpointsValues füllen

            // Welcher Grenzwert ist für welchen Kanal zustaendig
            int[] gwKanalzuordnung = new int[]{
                Parameter.RelationLimit_1,
                Parameter.RelationLimit_2,
                Parameter.RelationLimit_3,
                Parameter.RelationLimit_4
            };

            // Die Grenzwerte
            float[] gwWerte = new float[]{
                Parameter.Limit_1,
                Parameter.Limit_2,
                Parameter.Limit_3,
                Parameter.Limit_4
            };

            // Der Grenzwertmode
            int[] gwModi = new int[]{
                Parameter.TypeLimit_1,
                Parameter.TypeLimit_2,
                Parameter.TypeLimit_3,
                Parameter.TypeLimit_4
            };

            // One list per channel index 0 to 4 collects the limits whose relation equals that
            // index, in limit order. Example: relations {1, 1, 0, 3} put limits 1 and 2 on channel
            // 1, limit 3 on channel 0 and limit 4 on channel 3, leaving channels 2 and 4 empty. A
            // relation outside 0 to 4 assigns its limit to no channel.
            List<Grenzwertdaten> lstGw1 = new List<Grenzwertdaten>();
            List<Grenzwertdaten> lstGw2 = new List<Grenzwertdaten>();
            List<Grenzwertdaten> lstGw3 = new List<Grenzwertdaten>();
            List<Grenzwertdaten> lstGw4 = new List<Grenzwertdaten>();
            List<Grenzwertdaten> lstGw5 = new List<Grenzwertdaten>();
            AddGrenzwerteToList(lstGw1, gwKanalzuordnung, gwWerte, gwModi, 0);
            AddGrenzwerteToList(lstGw2, gwKanalzuordnung, gwWerte, gwModi, 1);
            AddGrenzwerteToList(lstGw3, gwKanalzuordnung, gwWerte, gwModi, 2);
            AddGrenzwerteToList(lstGw4, gwKanalzuordnung, gwWerte, gwModi, 3);
            AddGrenzwerteToList(lstGw5, gwKanalzuordnung, gwWerte, gwModi, 4);

            // und in die Gerätedefinitionen legen
            AddGrezwertToMeasOnlineSetpointsValues(lstGw1, 0);
            AddGrezwertToMeasOnlineSetpointsValues(lstGw2, 1);
            AddGrezwertToMeasOnlineSetpointsValues(lstGw3, 2);
            AddGrezwertToMeasOnlineSetpointsValues(lstGw4, 3);
            AddGrezwertToMeasOnlineSetpointsValues(lstGw5, 4);

            #endregion

            // Einkanal gives one channel and every other option five. IsMehrkanal is kept in step
            // with DeviceChanelsCount for Meas8661DataRate and IsChanelPossible.
            if (Parameter.IntegratedOptions == QUAREBEXPort8661.IntegrierteOptionen8661.Einkanal)
            {
                DeviceChanelsCount = 1;
                IsMehrkanal = false;
            }
            else
            {
                DeviceChanelsCount = 5;
                IsMehrkanal = true;
            }

            DeviceAverage = Parameter.Average;
            Stationsname = Parameter.Info_Name;

            IsMeasOnlineDataFromDevice = true;
            return true;
        }

        /// <summary>
        /// Befüllt die Struktur mit den Grenzwerten
        /// die alle zusammengehörenden Elemente enthält.
        /// </summary>
        /// <param name="lstKanal">Liste anlegen mit den Grenzwert-Metadata</param>
        /// <param name="kanalNr">Der Kanal</param>
        private void AddGrezwertToMeasOnlineSetpointsValues(List<Grenzwertdaten> lstKanal, int kanalNr)
        {
            // Writes the collected limits into consecutive slots starting at 0. A list holds at
            // most four entries, because there are four limits, so it fits the four-slot arrays.
            for (int i = 0; i < lstKanal.Count; i++)
            {
                MeasOnlineSetpointsValues[kanalNr][i] = lstKanal[i].Grenzwert;
                MeasOnlineSetpointsModis[kanalNr][i] = lstKanal[i].SetPointMode;
            }
        }

        /// <summary>
        /// Fügt dem Channel die definierten Grenzwerte hinzu
        /// </summary>
        /// <param name="lstKanal">Liste anlegen mit den Grenzwert-Metadata</param>
        /// <param name="devGwZuordnung">Welchem Kanal ist ein Grenzwert zugeordnet</param>
        /// <param name="devGwWerte">Alle Grenzwerte</param>
        /// <param name="devGwModi">Alle Modi wie der Schaltwert zu verwenden ist</param>
        /// <param name="kanalNr">Kanal der Grenzwerte</param>
        private void AddGrenzwerteToList(List<Grenzwertdaten> lstKanal, int[] devGwZuordnung, float[] devGwWerte, int[] devGwModi, int kanalNr)
        {
            // Walks all four limits and builds a Grenzwertdaten for each, but adds only those
            // whose relation equals kanalNr. The integer type is cast to EFAChanelSetPointsModi,
            // and an enum cast accepts any integer.
            for (int i = 0; i < devGwWerte.Length; i++)
            {
                int kanal = devGwZuordnung[i];

                Grenzwertdaten daten = new Grenzwertdaten();
                daten.Grenzwert = devGwWerte[i];
                daten.SetPointMode = (EFAChanelSetPointsModi) devGwModi[i];

                if (kanal == kanalNr)
                {

                    lstKanal.Add(daten);
                }
            }
        }



        #region IFADevice Members

        /// <summary>
        /// Wird in der Devcelist nach Laden der Daten asynchron aufgerufen
        /// </summary>
        /// <returns></returns>
        public override bool PostMeasFunction()
        {
            // This device has nothing to do after loading, so the call always reports success.
            return true;
        }

        /// <summary>
        /// Prüft ob auf der Schnittstelle ein Gerät angesprochen wird
        /// wird von der Schnittstellenklasse aufgerufen
        /// </summary>
        /// <returns></returns>
        public override bool IsOnline()
        {
            bool retVal = false;

            // Reads the communication counter as a liveness probe, where Acknowledge counts as
            // online. The read also updates KommunikationsZaehler. A missing port, a failed Open
            // or an exception gives false.
            QUAREBEXPort8661 port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort8661;

            if (port != null)
            {
                try
                {
                    // die Schnittstelle öffnen
                    if (port.Open())
                    {
                        KommunikationsZaehler = port.KommunikationZaehler;
                        if (port.ErrorCode == EFAComEnumsError.Acknowledge)
                            retVal = true;
                        else
                            retVal = false;
                        port.Close();
                    }
                }
                catch
                {
                    return false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Ermittelt ob es sich um eine Demo-Version handelt
        /// </summary>
        /// <returns></returns>
        public override bool IsDemo()
        {
            // True only for the IsDemo state of MeasLicens; any other licence state counts as
            // non-demo.
            return MeasLicens.License == EFALicensState.IsDemo;
        }

        /// <summary>
        /// Erstellt die für ein Erfolgreiche messung auf dem Gerät abgespechteten Daten in den AppSettings 
        /// für die Latere darstellung und berechnung der Sollwerte. Diese Methode wird vor dem Laden der
        /// Sollwerte aus den AppSettings aufgerufen
        /// </summary>
        /// <param name="chanelMapping">Welches Device hat auf welchem Kanal wver eingeschaltet</param>
        /// <returns></returns>
        public override bool SetOnlineDeviceDatenToAppSettings(QUAREBEXMeasDeviceInputOutputChanels chanelMapping)
        {
            // Depends on the arrays that InitMeasData(IFADeviceParameter) creates. InputChanel
            // indexes this device's arrays, and OutputChanel indexes the application's channel
            // settings in AppGlobal.DeviceList.
            IFADeviceList devices = AppGlobal.DeviceList;

            int deviceKanal = chanelMapping.InputChanel;
            int kanalChannel = chanelMapping.OutputChanel;

            // Grenzwerten übergeben wenn welche vom Gerät kommen
            if (devices.MeasChanelSetpointsModi[kanalChannel].Modi ==
                EFAChanelSetPointModi.ReadFromMessdatenausgabe &&
                MeasOnlineSetpointsValues[deviceKanal] != null)
            {
                // Setpoints are copied only when the application channel is set to read them from
                // the device. The loop covers all four device slots, so unassigned slots copy
                // their zero values.
                for (int i = 0; i < MeasOnlineSetpointsValues[deviceKanal].Length; i++)
                {
                    devices.MeasChanelSetpoints[kanalChannel][i].Value =
                        MeasOnlineSetpointsValues[deviceKanal][i];

                    devices.MeasChanelSetpoints[kanalChannel][i].Modi =
                        MeasOnlineSetpointsModis[deviceKanal][i];
                }
            }

            // Dezimalstelle
            devices.MeasGraphChanelDecimalplace[kanalChannel] = MeasOnlineDecimalplace[deviceKanal];

            // Zoom in Settings setzen wenn Option eingeschaltet
            if (devices.MeasGraphChanelZoom[kanalChannel].IsHasToReadFromDevice)
            {
                // Only done when the channel's zoom asks for device values. The zoom then comes
                // from the single device scale range, whichever device channel is mapped.
                devices.MeasGraphChanelZoom[kanalChannel].ZoomMin = MeasOnlineScaleValuesMin[0];
                devices.MeasGraphChanelZoom[kanalChannel].ZoomMax = MeasOnlineScaleValuesMax[0];
            }

            QUAREBEXChartUnits[] quareBexChartUnitss = new QUAREBEXChartUnits[]{ 
                MeasDataChanel01_Unit,
                MeasDataChanel02_Unit,
                MeasDataChanel03_Unit,
                MeasDataChanel04_Unit,
                MeasDataChanel05_Unit         
            };

            // Units are copied into each of the five chart unit slots flagged ReadFromDevice,
            // bounded by the length of MeasOnlineUnit in case it holds fewer entries.
            for (int i = 0; i < 5; i++)
            {
                if (MeasOnlineUnit.Length > i && quareBexChartUnitss[i].ReadFromDevice)
                    quareBexChartUnitss[i].Unit = MeasOnlineUnit[i];
            }

            // Always true; nothing in this method reports failure.
            return true;
        }


        /// <summary>
        /// Setzt einige Daten der Messstation im Gerät
        /// </summary>
        /// <returns></returns>
        public override bool UpdateDeviceData()
        {
            QUAREBEXPort8661 port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort8661;

            if (port != null)
            {
                // IsOnline opens and closes the port itself, so the port is opened a second time
                // here. The short circuit skips Open when the device does not answer. Only the
                // station name is written.
                if (IsOnline() && port.Open())
                {
                    port.GeraeteName = Stationsname;
                    port.Close();

                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Ermittelt die Kanalbzeichnung je nach Anschluss des Kanals an bestimmter Buchse
        /// </summary>
        /// <param name="chanelNo">Kanalnr.</param>
        /// <returns>Bezeichnung des Kanals</returns>
        public override string MeasGetDeviceChanelString(int chanelNo)
        {
            // Indexes the label table directly, so numbers outside 0 to 5 throw
            // IndexOutOfRangeException; 0 yields the empty label.
            return _kanalBezeichnungen[chanelNo];
        }

        /// <summary>
        /// Ermittelt die Kanalzeichen
        /// </summary>
        /// <param name="name">Bezeichnung</param>
        /// <returns>interner Kanalname</returns>
        public override int MeasGetDeviceChanelInt(string name)
        {
            // Reverse lookup with exact, case-sensitive comparison: "P" gives 4, an unknown name
            // gives -1, and an empty string gives 0.
            return Array.FindIndex(_kanalBezeichnungen, arstr => arstr == name);
        }

        #endregion


        /// <summary>
        /// Meas 8661 Data rate
        /// </summary>
        public float Meas8661DataRate
        {
            get
            {
                // A CntMesswerte of 0, as the default constructor leaves it, is filled from IsV2:
                // 10 values without V2, 50 with V2.
                if (CntMesswerte == 0)
                {
                    if (IsV2 == false)
                        CntMesswerte = 10;
                    else
                        CntMesswerte = 50;
                }

                // The getter also resets DeviceChanelsCount from IsMehrkanal. When no rate has
                // been saved, it falls back to Normal mode with a saved rate of 20.
                DeviceChanelsCount = IsMehrkanal ? 5 : 1;
                if (Meas8661SampleRateSave == 0)
                {
                    Meas8661Modi = SampelModi8661.Normal;
                    Meas8661SampleRateSave = 20;
                }

                // In Normal mode the saved rate is multiplied by the values per transfer, halved
                // for multi-channel V2; other modes return it unchanged. Single-channel non-V2
                // with a saved 20 gives 20 × 10 = 200. Multi-channel V2 gives 20 × (50 / 2) = 500,
                // with integer halving of CntMesswerte.
                if (Meas8661Modi == SampelModi8661.Normal && DeviceChanelsCount == 1)
                    return Meas8661SampleRateSave * CntMesswerte;

                else if (Meas8661Modi == SampelModi8661.Normal && DeviceChanelsCount != 1 && IsV2)
                    return Meas8661SampleRateSave * (CntMesswerte / 2);

                else if (Meas8661Modi == SampelModi8661.Normal && DeviceChanelsCount != 1 && IsV2 == false)
                    return Meas8661SampleRateSave * CntMesswerte;

                else
                    return Meas8661SampleRateSave;
            }

            // The setter repeats the getter's CntMesswerte and channel-count defaults first, so
            // both directions use the same factors.
            set
            {
                if (CntMesswerte == 0)
                {
                    if (IsV2 == false)
                        CntMesswerte = 10;
                    else
                        CntMesswerte = 50;
                }

                // Values above 20 switch to SPOM and are stored as given. Values of 20 or less
                // select Normal and are divided back, the inverse of the getter.
                DeviceChanelsCount = (IsMehrkanal == true) ? 5 : 1;
                //drehzahl(messkopf)
                if (value > 20)
                    Meas8661Modi = SampelModi8661.SPOM;

                //alle andere werte am messkopf
                else
                    Meas8661Modi = SampelModi8661.Normal;

                // Example round trip: multi-channel V2 with value 20 stores (20 / 50) × 2 = 0.8,
                // and the getter returns 0.8 × 25 = 20. Single-channel non-V2 with value 20 stores
                // 2 and reads back as 20. The division is floating point because value is a float.
                if (Meas8661Modi == SampelModi8661.Normal && DeviceChanelsCount == 1)
                    Meas8661SampleRateSave = value / CntMesswerte;

                else if (Meas8661Modi == SampelModi8661.Normal && DeviceChanelsCount != 1 && IsV2)
                    Meas8661SampleRateSave = (value / CntMesswerte) * 2;

                else if (Meas8661Modi == SampelModi8661.Normal && DeviceChanelsCount != 1 && IsV2 == false)
                    Meas8661SampleRateSave = value / CntMesswerte;

                else
                    Meas8661SampleRateSave = value;

               
            }
        }

        /// <summary>
        /// Prüft ob er Messmode Winkel ist
        /// </summary>
        /// <returns></returns>
        public bool Winkelmode()
        {
            // Mirrors the choice in InitMeasData. With a zero counter, the averaging count stands
            // in for the counter mode; otherwise IMODDrehzahlmode is used. A value of 0 on the
            // chosen path yields true, and IsChanelPossible uses the result to pick the channel
            // set.
            bool flag = false;
            if (KommunikationsZaehler == 0)
            {
                if (DeviceAverage == 0)
                {
                    flag = true;
                }
            }
            else
            {
                if (IMODDrehzahlmode == 0)
                {
                    flag = true;
                }
            }

            return flag;
        }

        /// <summary>
        /// Bekommt alle möglichen Samplerates für einen Mode.
        /// </summary>
        /// <param name="modi">Der Messmode</param>
        /// <returns>Samplerateliste</returns>
        public object[] GetSupportetSampelRateToModi(SampelModi8661 modi)
        {
            // The licence is fetched up front, although only SPOM uses it. Each list runs from the
            // highest to the lowest rate and mixes boxed int and double elements, so callers must
            // handle both types.
            EFALicensState optLicens = AppGlobal.LicensManager.GetLicens(DEVICETYP).License;
            switch (modi)
            {
                case SampelModi8661.Normal:
                    return new object[] { 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };

                case SampelModi8661.SPOMSH:
                    // SPOMSH offers 40 as its top rate, except on multi-channel V2 devices, which
                    // stop at 20.
                    if (IsV2 != false)
                    {
                        if (IsMehrkanal)
                        {
                            return new object[] { 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                        }
                    }
                    return new object[] { 40, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                case SampelModi8661.SPOM:
                    // A higher DeviceAverage lowers the top SPOM rate. Without V2 and with an
                    // Indefinitely or Temporarily licence: an average of 1 or less allows 400, 2
                    // allows 200, up to 4 allows 100, up to 8 allows 50, up to 16 allows 25, and
                    // above 16 only 20.
                    if (IsV2 == false)
                    {
                        if (optLicens == EFALicensState.Indefinitely || optLicens == EFALicensState.Temporarily)
                        {
                            if (DeviceAverage <= 1)
                                return new object[] { 400, 200, 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                            else if (DeviceAverage <= 2)
                                return new object[] { 200, 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                            else if (DeviceAverage <= 4)
                                return new object[] { 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                            else if (DeviceAverage <= 8)
                                return new object[] { 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                            else if (DeviceAverage <= 16)
                                return new object[] { 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                            else
                                return new object[] { 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                        }
                        else
                        {
                            // Under any other licence state the non-V2 list starts at 200, even
                            // for averages of 0 or 1.
                            if (DeviceAverage <= 2)
                                return new object[] { 200, 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                            else if (DeviceAverage <= 4)
                                return new object[] { 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                            else if (DeviceAverage <= 8)
                                return new object[] { 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                            else if (DeviceAverage <= 16)
                                return new object[] { 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                            else
                                return new object[] { 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                        }
                    }
                    else
                    {
                        // On V2 with an Indefinitely or Temporarily licence, single-channel
                        // devices reach 2000 at an average of 1 or less, and the multi-channel
                        // block below reaches 1000. Both blocks return on every branch, so the
                        // trailing lists are reached only under other licence states.
                        if (optLicens == EFALicensState.Indefinitely || optLicens == EFALicensState.Temporarily)
                        {
                            if (IsMehrkanal == false)
                                if (DeviceAverage <= 1)
                                    return new object[] { 2000, 1000, 400, 250, 200, 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                                else if (DeviceAverage <= 2)
                                    return new object[] { 1000, 400, 250, 200, 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                                else if (DeviceAverage <= 4)
                                    return new object[] { 400, 250, 200, 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                                else if (DeviceAverage <= 8)
                                    return new object[] { 200, 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                                else if (DeviceAverage <= 16)
                                    return new object[] { 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                                else
                                    return new object[] { 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                        }

                        if (optLicens == EFALicensState.Indefinitely || optLicens == EFALicensState.Temporarily)
                        {
                            if (IsMehrkanal)
                                if (DeviceAverage <= 1)
                                    return new object[] { 1000, 500, 250, 200, 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                                else if (DeviceAverage <= 2)
                                    return new object[] { 500, 250, 200, 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                                else if (DeviceAverage <= 4)
                                    return new object[] { 200, 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                                else if (DeviceAverage <= 8)
                                    return new object[] { 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                                else if (DeviceAverage <= 16)
                                    return new object[] { 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                                else
                                    return new object[] { 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                        }

                        // V2 under any other licence state gets the same averaging-based lists as
                        // the non-V2 case, starting at 200.
                        if (DeviceAverage <= 2)
                            return new object[] { 200, 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                        else if (DeviceAverage <= 4)
                            return new object[] { 100, 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                        else if (DeviceAverage <= 8)
                            return new object[] { 50, 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                        else if (DeviceAverage <= 16)
                            return new object[] { 25, 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                        else
                            return new object[] { 20, 10, 5, 2, 1, (0.5), (0.2), (0.1) };
                    }
                default:
                    // Modes other than Normal, SPOMSH and SPOM have no list and raise
                    // NotImplementedException carrying the mode name.
                    throw new NotImplementedException(modi.ToString());
            }
        }

        /// <summary>
        /// Prüft ob der Kanal möglich ist
        /// </summary>
        /// <param name="kanalNr">Kanalnr</param>
        /// <returns></returns>
        public override bool IsChanelPossible(int kanalNr)
        {
            // A single-channel device allows only channel 1. Multi-channel devices allow 1, 3 and
            // 5 when Winkelmode is true, and 1, 2 and 4 otherwise.
            var flag = Winkelmode();
            if (DeviceChanelsCount == 1)
            {
                return kanalNr == 1;
            }
            else
            {
                if (flag)
                {
                    return kanalNr == 1 || kanalNr == 3 || kanalNr == 5;
                }
                else
                {
                    return kanalNr == 1 || kanalNr == 2 || kanalNr == 4;
                }
            }
        }
    }
}
