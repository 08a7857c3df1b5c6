using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.License;
using ZaldeRel.D8625.Communication;
using ZaldeRel.D8625.Params;
using ZaldeRel.D8625.Service;

namespace ZaldeRel.D8625.Device
{
    /// <summary>
    /// Klasse dient für den Gerätetypen 8625.
    /// </summary>
    public class QUAREBEXDevice8625 : QUAREBEXDeviceBase
    {
        private const EFASupportetDevice91xx DEVICETYP = EFASupportetDevice91xx.D8625;

        /// <summary>
        /// Anzahl zu erfassende Messwerten
        /// </summary>
        public int CntMesswerte { get; set; }

        /// <summary>
        /// Parameter auf dem Device
        /// </summary>
        private QUAREBEXPara8625 _par;

        /// <summary>
        /// Kanalbezeichnungen
        /// </summary>
        private readonly string[] _kanalBezeichnungen;

        /// <summary>
        /// Samplemode der Messwerterfassung
        /// </summary>
        [FAParamAttribSettingsField("SPEC8625", "Meas8625_Modi", "1")]
        public SampelModi8625 Meas8625Modi;

        /// <summary>
        /// Angezeigter Mittelwert auf dem Device
        /// </summary>
        [FAParamAttribSettingsField("SPEC8625", "Meas8625_DeviceAverage", "1")]
        public int DeviceAverage;

        /// <summary>
        /// Samplerate zwischen Messwert und Datenaquisation, wird auf dem
        /// Device abgelegt. Datenaquisation ist um den Faktor mehr/schneller
        /// </summary>
        [FAParamAttribSettingsField("SPEC8625", "Meas8625SampleRateSave", "0")]
        public float Meas8625SampleRateSave;

        /// <summary>
        /// Tara
        /// </summary>
        public QUAREBEXTara Meas8625Tara = new QUAREBEXTara(true, 0);

        /// <summary>
        /// Instanziert die Klasse QUAREBEXDevice8625.
        /// </summary>
        public QUAREBEXDevice8625()
            : base(DEVICETYP)
        {
            IsSeriennummerFromDevice = true;
            IsUpdateToDeviceSupported = true;
            IsSupportMeasReadDecimaplace = true;
            IsSupportMeasReadUnit = true;
            IsSupportMeasReadSetpointsModis = true;
            IsSupportMeasReadSetpointsValues = true;
            this.IsServiceModeSupported = true;

            MeasDataChanel01_Unit.ReadFromDevice = true;
            MeasDataChanel02_Unit.ReadFromDevice = false;
            MeasDataChanel03_Unit.ReadFromDevice = false;
            MeasDataChanel04_Unit.ReadFromDevice = false;
            MeasDataChanel05_Unit.ReadFromDevice = false;

            _kanalBezeichnungen = new string[] { "", "M", "n", "delta", "P", "Inc" };
            IsSupportMeasReadScaleValueChanel = new bool[] { false, true, false, false, false, false };

            DeviceChanelsCount = 1;
            DeviceDefaultBaudRate = 921600;
            DeviceDefaultDataFormat = EFAComEnumsDataFormat.ff;
        }

        /// <summary>
        /// Instanziert die Klasse QUAREBEXDevice8625.
        /// </summary>
        public QUAREBEXDevice8625(int baudrate)
            : base(DEVICETYP)
        {
            IsSeriennummerFromDevice = true;
            IsUpdateToDeviceSupported = true;
            IsSupportMeasReadDecimaplace = true;
            IsSupportMeasReadUnit = true;
            IsSupportMeasReadSetpointsModis = true;
            IsSupportMeasReadSetpointsValues = true;
            IsServiceModeSupported = true;

            MeasDataChanel01_Unit.ReadFromDevice = true;
            MeasDataChanel02_Unit.ReadFromDevice = false;
            MeasDataChanel03_Unit.ReadFromDevice = false;
            MeasDataChanel04_Unit.ReadFromDevice = false;
            MeasDataChanel05_Unit.ReadFromDevice = false;

            _kanalBezeichnungen = new string[] { "", "M", "n", "delta", "P", "Inc" };
            IsSupportMeasReadScaleValueChanel = new bool[] { false, true, false, false, false, false };

            DeviceChanelsCount = 1;
            DeviceDefaultBaudRate = baudrate;
            CntMesswerte = 200;
            DeviceDefaultDataFormat = EFAComEnumsDataFormat.ff;
        }

        /// <summary>
        /// Geräteschlüssel um auf die Geräteparameter zuzugreifen.
        /// </summary>
        public override string Key
        {
            get
            {
                return SoftwareVersion + " " + Seriennummer;
            }
        }

        /// <summary>
        /// Die Eigenschaft MeasSampleMode wird überschrieben.
        /// </summary>
        public override int MeasSampleMode
        {
            get
            {
                return (int)Meas8625Modi;
            }
        }

        /// <summary>
        /// Die Eigenschaft MeasDataRate wird überschrieben.
        /// </summary>
        public override float MeasDataRate
        {
            get
            {
                return Meas8625DataRate;
            }
        }

        public float Meas8625DataRate
        {
            get
            {
                if (CntMesswerte == 0)
                {
                    CntMesswerte = 200;
                }
                DeviceChanelsCount = 1;

                if (Meas8625Modi == SampelModi8625.SPOM && DeviceChanelsCount == 1)
                {
                    return Meas8625SampleRateSave * CntMesswerte;
                }
                else
                {
                    return Meas8625SampleRateSave;
                }
            }
            set
            {
                if (CntMesswerte == 0)
                {
                    CntMesswerte = 200;
                }
                DeviceChanelsCount = 1;

                if (value > 1000)
                {
                    Meas8625Modi = SampelModi8625.SPOM;
                }
                else
                {
                    Meas8625Modi = SampelModi8625.SPOMSH;
                }

                if (Meas8625Modi == SampelModi8625.SPOM && DeviceChanelsCount == 1)
                {
                    Meas8625SampleRateSave = value / CntMesswerte;
                }
                else
                {
                    Meas8625SampleRateSave = value;
                }
            }
        }

        /// <summary>
        /// Speziellen Messdaten aus Device lesen.
        /// </summary>
        public override Boolean InitMeasData()
        {
            IsMeasOnlineDataFromDevice = false;

            CntMesswerte = 200;
            // Device beim Port an/ummelden
            QUAREBEXPort8625 port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort8625;
            if (port == null) { return false; }

            _par = new QUAREBEXPara8625(null, null);

            bool isLesenOk_unit = false;
            bool isLesenOk_documaplace = false;
            if (port != null)
            {
                try
                {
                    if (port.Open() == true)
                    {
                        QUAREBEXPort8625.IntegrierteOptionen8625 options = port.IntegratedOptions;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.IntegratedOptions = options;
                        }

                        string unitLeistung = port.Unit_Torque;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.Unit_Torque = unitLeistung;
                            isLesenOk_unit = true;
                        }
                        else if (port.ErrorCode == EFAComEnumsError.NoWrittenSetup)
                        {
                            port.Close();
                            return false; // kommt schon im 3. Schritt !!!!!
                        }

                        int decLeistung = port.DecimalplaceTorque;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.Decimalplace_Torque = decLeistung;
                            isLesenOk_documaplace = true;
                        }
                        else if (port.ErrorCode == EFAComEnumsError.NoValidEntrie)
                        {
                            port.Close();
                            return false; // kommt schon im 3. Schritt !!!!!
                        }

                        int average = port.Average;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.Average = port.Average;
                            DeviceAverage = port.Average;
                        }

                        float grLimit_1 = port.Limit_1;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.Limit_1 = grLimit_1;
                        }

                        float grLimit_2 = port.Limit_2;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.Limit_2 = grLimit_2;
                        }

                        float grLimit_3 = port.Limit_3;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.Limit_3 = grLimit_3;
                        }

                        float grLimit_4 = port.Limit_4;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.Limit_4 = grLimit_4;
                        }

                        int kanal_Limit_1 = port.RelationLimit_1;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.RelationLimit_1 = kanal_Limit_1;
                        }

                        int kanal_Limit_2 = port.RelationLimit_2;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.RelationLimit_2 = kanal_Limit_2;
                        }

                        int kanal_Limit_3 = port.RelationLimit_3;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.RelationLimit_3 = kanal_Limit_3;
                        }

                        int kanal_Limit_4 = port.RelationLimit_4;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.RelationLimit_4 = kanal_Limit_4;
                        }

                        int typ_LimitMin_1 = port.TypeOfLimit_1;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.TypeLimit_1 = typ_LimitMin_1;
                        }

                        int typ_LimitMin_2 = port.TypeOfLimit_2;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.TypeLimit_2 = typ_LimitMin_2;
                        }

                        int typ_LimitMin_3 = port.TypeOfLimit_3;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.TypeLimit_3 = typ_LimitMin_3;
                        }

                        int typ_LimitMin_4 = port.TypeOfLimit_4;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.TypeLimit_4 = typ_LimitMin_4;
                        }

                        float messBereichsEnde = port.MessbereichsEndeOhneSpreizung;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.UpperScaleValue = messBereichsEnde;
                        }

                        string geraeteName = port.GeraeteName;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            _par.Info_Name = geraeteName;
                        }

                        port.Close();
                        if (isLesenOk_unit && isLesenOk_documaplace)
                        {
                            IsMeasOnlineDataFromDevice = InitMeasData(_par);
                        }
                        else
                        {
                            IsMeasOnlineDataFromDevice = false;
                        }
                    }
                }
                catch
                {

                }
            }
            return IsMeasOnlineDataFromDevice;
        }

        public QUAREBEXServiceFile8625 GetServiceData(QUAREBEXPort8625 port)
        {
            if (port != null)
            {
                try
                {
                    if (port.Open() == true)
                    {
                        QUAREBEXServiceFile8625 serviceData = new QUAREBEXServiceFile8625();

                        float[] torque = port.OverloadTorque;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            serviceData.Overload_Right_Torque = torque[0];
                            serviceData.Overload_Left_Torque = torque[1];
                        }
                        int error = port.ErrorStatus;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            serviceData.ErrorStatus = error;
                            serviceData.ErrorStatusText = QUAREBEXPara8625.GetTextToErrorStatus(error);
                        }
                        int tuneCount = port.TuneCounter;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            serviceData.TuneCounter = tuneCount;
                        }
                        port.Close();
                        return serviceData;
                    }
                }
                catch
                {

                }
            }
            return null;
        }

        /// <summary>
        /// Speziellen Messdaten aus vorhandenen Parametern erstellen.
        /// </summary>
        public override Boolean InitMeasData(IFADeviceParameter parameter)
        {
            QUAREBEXPara8625 par = parameter as QUAREBEXPara8625;
            if (par == null) { return false; }

            MeasOnlineUnit = new string[5];
            MeasOnlineUnit[0] = par.Unit_Torque;
            MeasOnlineUnit[1] = "";
            MeasOnlineUnit[2] = "";
            MeasOnlineUnit[3] = "";
            MeasOnlineUnit[4] = "Inc";

            MeasDataChanel01_Unit.Unit = par.Unit_Torque;
            MeasDataChanel02_Unit.Unit = "";
            MeasDataChanel03_Unit.Unit = "";
            MeasDataChanel04_Unit.Unit = "";
            MeasDataChanel05_Unit.Unit = "Inc";
            
            MeasOnlineDecimalplace = new int[5];
            MeasOnlineDecimalplace[0] = par.Decimalplace_Torque;
            MeasOnlineDecimalplace[1] = 0;
            MeasOnlineDecimalplace[2] = 0;
            MeasOnlineDecimalplace[3] = 0;
            MeasOnlineDecimalplace[4] = 0;

            MeasOnlineScaleValuesMin = new float[1];
            MeasOnlineScaleValuesMax = new float[1];
            MeasOnlineScaleValuesMin[0] = par.LowerScaleValue;
            MeasOnlineScaleValuesMax[0] = par.UpperScaleValue;

            MeasOnlineSetpointsValues = new float[5][];
            MeasOnlineSetpointsValues[0] = new float[4];
            MeasOnlineSetpointsValues[1] = new float[4];
            MeasOnlineSetpointsValues[2] = new float[4];
            MeasOnlineSetpointsValues[3] = new float[4];
            MeasOnlineSetpointsValues[4] = new float[4];

            MeasOnlineSetpointsModis = new EFAChanelSetPointsModi[5][];
            MeasOnlineSetpointsModis[0] = new EFAChanelSetPointsModi[4];
            MeasOnlineSetpointsModis[1] = new EFAChanelSetPointsModi[4];
            MeasOnlineSetpointsModis[2] = new EFAChanelSetPointsModi[4];
            MeasOnlineSetpointsModis[3] = new EFAChanelSetPointsModi[4];
            MeasOnlineSetpointsModis[4] = new EFAChanelSetPointsModi[4];

            int[] devGwKanal = new int[] { par.RelationLimit_1, par.RelationLimit_2, par.RelationLimit_3, par.RelationLimit_4 };
            float[] devGwWert = new float[] { par.Limit_1, par.Limit_2, par.Limit_3, par.Limit_4 };
            int[] devGwModi = new int[] { par.TypeLimit_1, par.TypeLimit_2, par.TypeLimit_3, par.TypeLimit_4 };
            List<Grenzwertdaten> lstKanal1 = new List<Grenzwertdaten>();
            List<Grenzwertdaten> lstKanal2 = new List<Grenzwertdaten>();
            List<Grenzwertdaten> lstKanal3 = new List<Grenzwertdaten>();
            List<Grenzwertdaten> lstKanal4 = new List<Grenzwertdaten>();
            List<Grenzwertdaten> lstKanal5 = new List<Grenzwertdaten>();
            AddGrenzwerteToList(lstKanal1, devGwKanal, devGwWert, devGwModi, 0);
            AddGrenzwerteToList(lstKanal2, devGwKanal, devGwWert, devGwModi, 1);
            AddGrenzwerteToList(lstKanal3, devGwKanal, devGwWert, devGwModi, 2);
            AddGrenzwerteToList(lstKanal4, devGwKanal, devGwWert, devGwModi, 3);
            AddGrenzwerteToList(lstKanal5, devGwKanal, devGwWert, devGwModi, 4);
            AddGrezwertToMeasOnlineSetpointsValues(lstKanal1, 0);
            AddGrezwertToMeasOnlineSetpointsValues(lstKanal2, 1);
            AddGrezwertToMeasOnlineSetpointsValues(lstKanal3, 2);
            AddGrezwertToMeasOnlineSetpointsValues(lstKanal4, 3);
            AddGrezwertToMeasOnlineSetpointsValues(lstKanal5, 4);

            DeviceChanelsCount = 1;
            DeviceAverage = par.Average;
            Stationsname = par.Info_Name;

            IsMeasOnlineDataFromDevice = true;
            return true;
        }

        private void AddGrezwertToMeasOnlineSetpointsValues(List<Grenzwertdaten> lstKanal, int kanalNr)
        {
            for (int j = 0; j < lstKanal.Count; j++)
            {
                MeasOnlineSetpointsValues[kanalNr][j] = lstKanal[j].Grenzwert;
                MeasOnlineSetpointsModis[kanalNr][j] = lstKanal[j].SetPointMode;
            }
        }

        private void AddGrenzwerteToList(List<Grenzwertdaten> lstKanal, int[] devGwZuordnung, float[] devGwWerte, int[] devGwModi, int kanalNr)
        {
            for (int i = 0; i < devGwWerte.Length; i++)
            {
                int zielKanal = devGwZuordnung[i];
                Grenzwertdaten gw = new Grenzwertdaten();
                gw.Grenzwert = devGwWerte[i];
                gw.SetPointMode = (EFAChanelSetPointsModi)devGwModi[i];
                if (zielKanal == kanalNr)
                {
                    lstKanal.Add(gw);
                }
            }
        }

        /// <summary>
        /// Die Methode PostMeasFunction wird überschrieben.
        /// </summary>
        public override Boolean PostMeasFunction()
        {
            return true;
        }

        /// <summary>
        /// Die Methode IsOnline wird überschrieben.
        /// </summary>
        public override Boolean IsOnline()
        {
            Boolean isOk = false;
            QUAREBEXPort8625 port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort8625;
            if (port != null)
            {
                try
                {
                    if (port.Open() == true)
                    {
                        int average = port.Average;
                        if (port.ErrorCode == EFAComEnumsError.Ok)
                        {
                            isOk = true;
                        }
                        else
                        {
                            isOk = false;
                        }
                        port.Close();
                    }
                }
                catch
                {
                    return false;
                }
            }
            return isOk;
        }

        /// <summary>
        /// Angeschlossenes Device ist Demo-Device
        /// </summary>
        public override bool IsDemo()
        {
            if (MeasLicens.License == EFALicensState.Demo)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Die Methode SetOnlineDeviceDatenToAppSettings wird überschrieben.
        /// </summary>
        /// <param name="chanelMapping">Die zu übernehmenden Werte vom Gerät auf den Kanal Nr. "chanelNo"</param>
        public override bool SetOnlineDeviceDatenToAppSettings(QUAREBEXMeasDeviceInputOutputChanels chanelMapping)
        {
            IFADeviceList list = AppGlobal.DeviceList;

            int inputChanel = chanelMapping.InputChanel;
            int outputChanel = chanelMapping.OutputChanel;

            // Setpoints(für den Ausgabe-Kanal "outputChanel")
            if (list.MeasChanelSetpointsModi[outputChanel].Modi == EFAChanelSetPointModi.Single &&
                MeasOnlineSetpointsValues[inputChanel] != null)
            {
                for (int i = 0; i < MeasOnlineSetpointsValues[inputChanel].Length; i++)
                {
                    list.MeasChanelSetpoints[outputChanel][i].Value = MeasOnlineSetpointsValues[inputChanel][i];
                    list.MeasChanelSetpoints[outputChanel][i].Modi = MeasOnlineSetpointsModis[inputChanel][i];
                }
            }

            list.MeasGraphChanelDecimalplace[outputChanel] = MeasOnlineDecimalplace[inputChanel];

            if (list.MeasGraphChanelZoom[outputChanel].IsHasToReadFromDevice)
            {
                list.MeasGraphChanelZoom[outputChanel].ZoomMin = MeasOnlineScaleValuesMin[0];
                list.MeasGraphChanelZoom[outputChanel].ZoomMax = MeasOnlineScaleValuesMax[0];
            }

            QUAREBEXChartUnits[] alleChanels = new QUAREBEXChartUnits[5] { MeasDataChanel01_Unit, MeasDataChanel02_Unit, MeasDataChanel03_Unit, MeasDataChanel04_Unit, MeasDataChanel05_Unit };
            for (int i = 0; i < 5; i++)
            {
                if (MeasOnlineUnit.Length > i)
                {
                    if (alleChanels[i].ReadFromDevice)
                    {
                        alleChanels[i].Unit = MeasOnlineUnit[i];
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Die Methode UpdateDeviceData wird überschrieben.
        /// </summary>
        public override bool UpdateDeviceData()
        {
            QUAREBEXPort8625 port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort8625;
            if (port != null && this.IsOnline())
            {
                if (port.Open() == true)
                {
                    port.GeraeteName = this.Stationsname;

                    port.Close();
                    return true;
                }
            }
            return false;
        }

        public override string MeasGetDeviceChanelString(int chanelNo)
        {
            return _kanalBezeichnungen[chanelNo];
        }

        public override int MeasGetDeviceChanelInt(string name)
        {
            return Array.FindIndex<string>(_kanalBezeichnungen,
                (string arstr) =>
                {
                    return arstr == name;
                });
        }

        /// <summary>
        /// Erlaube Berechtigung (ob Kanal vorhanden ist für Messung)
        /// </summary>
        /// <param name="kanalNr"></param>
        public override bool IsChanelPossible(int kanalNr)
        {
            bool isOk = true;
            if (!MeasAvailable)
            {
                isOk = false;
            }
            if (kanalNr > DeviceChanelsCount)
            {
                isOk = false;
            }
            return isOk;
        }

        /// <summary>
        /// Liste von Samplerate, je nach Messmodi, aus Lizenz-License
        /// </summary>
        /// <param name="modi"></param>
        public object[] GetSupportetSampelRateToModi(SampelModi8625 modi)
        {
            EFALicensState license = AppGlobal.LicensManager.GetLicens(EFASupportetDevice91xx.D8625).License;

            switch (modi)
            {
                case SampelModi8625.Normal:
                    if (DeviceAverage <= 8)         // Anzahl_Messungen = 200
                    {
                        // unlimited , 10000/s, 5000/s, 2500/s, 2000/s,  1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                        return new object[] { 20, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                    }
                    else
                    {
                        return new object[] { 20, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                    }
                case SampelModi8625.SPOMSH:
                    return new object[] { 80, 40, 20, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                case SampelModi8625.SPOM:
                    if (license == EFALicensState.Full || license == EFALicensState.Demo)
                    {
                        if (DeviceAverage <= 1)         // Anzahl_Messungen = 200
                        {
                            // unlimited , 10000/s, 5000/s, 2500/s, 2000/s,  1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            return new object[] { 10000, 5000, 2500, 1000, 500, 250, 100, 50, 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 2)    // Anzahl_Messungen = 200
                        {
                            // unlimited , 10000/s, 5000/s, 2500/s, 2000/s,  1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 5000, 2500, 1000, 500, 250, 100, 50, 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 5)
                        {
                            // unlimited , 10000/s, 5000/s, 2500/s, 2000/s,  1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 2500, 1000, 500, 250, 100, 50, 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 10)   // Anzahl_Messungen = 200
                        {
                            // 10000 Hz geht bei einem Mittelwert von 10 nicht !!!!, ab 20 Mittelwerten ist 10000 Hz möglich
                            // unlimited , 10000/s, 5000/s, 2500/s, 2000/s,  1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 1000, 500, 250, 100, 50, 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 25)   // Anzahl_Messungen = 500
                        {
                            // 10000 Hz geht bei einem Mittelwert von 10 nicht !!!!, ab 20 Mittelwerten ist 10000 Hz möglich
                            // 5000 Hz geht bei einem Mittelwert von 25 nicht mehr !!!!
                            // NEU MIN :   250/s,  100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz, 0.5Hz, 0.2Hz, 0.1Hz
                            // unlimited, 5000/s, 2500/s, 2000/s, 1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 1000, 500, 250, 100, 50, 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 50)
                        {
                            // 10000 Hz geht bei einem Mittelwert von 10 nicht !!!!, ab 20 Mittelwerten ist 10000 Hz möglich
                            // 5000 Hz geht bei einem Mittelwert von 25 nicht mehr !!!!
                            // NEU MIN :   250/s,  100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz, 0.5Hz, 0.2Hz, 0.1Hz
                            // unlimited , 10000/s, 5000/s, 2500/s, 2000/s,  1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 500, 250, 100, 50, 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 100)  // Anzahl_Messungen = 200 // Kannal 2 = 200
                        {
                            // 10000 Hz geht bei einem Mittelwert von 10 nicht !!!!, ab 20 Mittelwerten ist 10000 Hz möglich
                            // 5000 Hz geht bei einem Mittelwert von 25 nicht mehr !!!!
                            // NEU MIN :   250/s,  100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz, 0.5Hz, 0.2Hz, 0.1Hz
                            // unlimited , 10000/s, 5000/s, 2500/s, 2000/s,  1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 250, 100, 50, 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 250)
                        {
                            // 5000 Hz geht bei einem Mittelwert von 25 nicht mehr !!!!
                            // NEU MIN :   250/s,  100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz, 0.5Hz, 0.2Hz, 0.1Hz
                            // unlimited , 5000/s, 2500/s, 2000/s, 1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 100, 50, 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 500)
                        {
                            // 2500 Hz geht bei einem Mittelwert von 50 nicht mehr !!!!
                            // NEU MIN :   250/s,  100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz, 0.5Hz, 0.2Hz, 0.1Hz
                            // unlimited , 5000/s, 2500/s, 2000/s, 1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 50, 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 1000)
                        {
                            // NEU MIN :   50/s, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz, 0.5Hz, 0.2Hz, 0.1Hz
                            // unlimited , 2500/s, 2000/s, 1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 2500)
                        {
                            // NEU MIN :   50/s, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz, 0.5Hz, 0.2Hz, 0.1Hz
                            // unlimited , 2500/s, 2000/s, 1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 5000)
                        {
                            // NEU MIN :   50/s, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz, 0.5Hz, 0.2Hz, 0.1Hz
                            // unlimited , 2500/s, 2000/s, 1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 10000)
                        {
                            // NEU MIN :   50/s, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz, 0.5Hz, 0.2Hz, 0.1Hz
                            // unlimited , 2000/s, 1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 2, 1, 0.5, 0.2, 0.1, 0.05 };
                        }
                        else
                        {
                            // kein gültiger Mittelwert
                            return new object[] { 1, 0.5, 0.2, 0.1, 0.05, 0.02 };
                        }
                    }
                    else
                    {
                        // NEU MIN :   ab einem Mittelwert von 100 errechnet sich die max Samplerate = 200, da ja nur 200 Messungen ausgewertet werden
                        if (DeviceAverage <= 100)       // Anzahl_Messungen = 200 // Kannal 2 = 200
                        {
                            // unlimited , 10000/s, 5000/s, 2500/s, 2000/s,  1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 200, 100, 50, 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 250)  // Anzahl_Messungen = 200
                        {
                            // unlimited , 10000/s, 5000/s, 2500/s, 2000/s,  1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 100, 50, 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 500)  // Anzahl_Messungen = 200
                        {
                            // unlimited , 10000/s, 5000/s, 2500/s, 2000/s,  1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 50, 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 1000)
                        {
                            // unlimited , 10000/s, 5000/s, 2500/s, 2000/s,  1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 25, 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 2500)
                        {
                            // unlimited , 10000/s, 5000/s, 2500/s, 2000/s,  1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 10, 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 5000)
                        {
                            // NEU MIN :   50/s, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz, 0.5Hz, 0.2Hz, 0.1Hz
                            // unlimited , 2500/s, 2000/s, 1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 5, 2, 1, 0.5, 0.2, 0.1 };
                        }
                        else if (DeviceAverage <= 10000)
                        {
                            // NEU MIN :   50/s, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz, 0.5Hz, 0.2Hz, 0.1Hz
                            // unlimited , 2000/s, 1250/s,  1000/s,  500/s,  250/s,  200/s,  125/s, 100/s, 50Hz, 25Hz, 20Hz, 10Hz, 5Hz, 2Hz, 1Hz
                            // Max 24 Bit
                            return new object[] { 2, 1, 0.5, 0.2, 0.1, 0.05 };
                        }
                        else
                        {
                            // kein gültiger Mittelwert
                            return new object[] { 1, 0.5, 0.2, 0.1, 0.05, 0.02 };
                        }
                    }
                default:
                    throw new NotImplementedException(modi.ToString());
            }
        }
    }
}
