namespace ZaldeRel.D9206.Device
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    using ZaldeRel.Bases;
    using ZaldeRel.Bases.Devices;
    using ZaldeRel.Contracts;
    using ZaldeRel.Contracts.Attributs;
    using ZaldeRel.Contracts.DataTyps;
    using ZaldeRel.Contracts.Enums;
    using ZaldeRel.Contracts.License;
    using ZaldeRel.D9206.Communication;
    using ZaldeRel.D9206.Params;
    using ZaldeRel.Resources;

    public class QUAREBEXDevice9206 : QUAREBEXDeviceBase
    {
        private const EFASupportetDevice91xx DEVICETYP = EFASupportetDevice91xx.D9206;

        /// <summary>
        /// The parameter of the device copied to an object.
        /// </summary>
        private QUAREBEXPara9206 _par;

        /// <summary>
        /// The chanel names, are needed to translate the key.
        /// </summary>
        private readonly string[] _kanalBezeichnungen;

        /// <summary>
        /// List with the channel availability. 
        /// For channels that are not present False is otherwise true.
        /// </summary>
        public bool[] kanalVerfuegbarkeit;

        [FAParamAttribSettingsField("SPEC9206", "Meas9206_Modi", "0")]
        public SampelModi9206 Meas9206Modi;

        [FAParamAttribSettingsField("SPEC9206", "Meas9206_Datarate", "0")]
        public int Meas9206DataRate;

        [FAParamAttribSettingsField("SPEC9206", "Meas9206SampleRateSave", "0")]
        public float Meas9206SampleRateSave;

        /// <summary>
        /// Gets or sets the measurement mode.
        /// </summary>
        public API9206.ENMeasurementModes MeasurementMode { get; set; }

        /// <summary>
        /// Gets or sets the tara settings.
        /// </summary>
        public QUAREBEXTara Meas9206Tara = new QUAREBEXTara(true, 0);

        /// <summary>
        /// Initializes a new instance of the <see cref="QUAREBEXDevice9206" /> class.
        /// </summary>
        public QUAREBEXDevice9206()
            : base(DEVICETYP)
        {
            this.IsSeriennummerFromDevice = true;
            this.IsUpdateToDeviceSupported = true;

            this.IsSupportMeasReadDecimaplace = true;
            this.IsSupportMeasReadUnit = true;
            this.IsSupportMeasReadSetpointsModis = true;
            this.IsSupportMeasReadSetpointsValues = true;

            this.IsSupportIdentifyDevice = true;
            this.IsServiceModeSupported = false;

            this.MeasDataChanel01_Unit.ReadFromDevice = true;
            this.IsSupportMeasReadScaleValueChanel = new bool[2];

            this.DeviceDefaultBaudRate = 921600;
            this.DeviceDefaultDataFormat = EFAComEnumsDataFormat.DATAFORMAT_8BIT_NO_PARITY;
        }

        /// <summary>
        /// Gets the Device key.
        /// </summary>
        public override string Key
        {
            get
            {
                return this.SoftwareVersion + " " + this.Seriennummer;
            }
        }

        /// <summary>
        /// Gets the MeasSampleMode of the device.
        /// </summary>
        public override int MeasSampleMode
        {
            get
            {
                return (int)this.Meas9206Modi;
            }
        }

        /// <summary>
        /// Gets the MeasDatarate of the device.
        /// </summary>
        public override float MeasDataRate
        {
            get
            {
                return this.MeasSampleRate;
            }
        }

        /// <summary>
        /// if online this function copys the measurement defice configs to the ref IFADevice structures
        /// else take the file settings. (this is always the case for D98xx)
        /// </summary>
        /// <returns> true if online and successfull else false</returns>
        public override bool InitMeasData()
        {
            this.IsMeasOnlineDataFromDevice = false;

            // get the comport from devicelist.
            QUAREBEXPort9206 port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort9206;

            if (port == null)
            {
                return false;
            }

            this._par = new QUAREBEXPara9206(null, null);

            bool ReadUnit = false;
            bool ReadDecimalplace = false;
            bool ReadLimit1 = false;
            bool ReadLimit2 = false;

            // if ther is a port then continue
            if (port != null)
            {
                try
                {
                    bool isOpen = port.Open();

                    // read the parameters from the device
                    if (isOpen)
                    {
                        string unit = port.Unit;

                        // validate result
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            this._par.Unit = unit;
                            ReadUnit = true;
                        }
                        else
                        {
                            port.Close();
                            return false;
                        }

                        int decimalpalce = port.Decimalplace;

                        // validate result
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            this._par.Decimalplace = decimalpalce;
                            ReadDecimalplace = true;
                        }
                        else
                        {
                            port.Close();
                            return false;
                        }

                        // validate result
                        float lim1 = port.Limit_1;
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            this._par.Limit_1 = lim1;
                        }

                        // validate result
                        float lim2 = port.Limit_2;
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            this._par.Limit_2 = lim2;
                        }
                        
                        // validate result
                        float lim3 = port.Limit_3;
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            this._par.Limit_3 = lim3;
                        }
                        
                        // validate result
                        float lim4 = port.Limit_4;
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            this._par.Limit_4 = lim4;
                        }

                        // validate result
                        int modilim1 = port.TypeLimit_1;
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            this._par.TypeLimit_1 = modilim1;
                        }

                        // validate result
                        int modilim2 = port.TypeLimit_2;
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            this._par.TypeLimit_2 = modilim2;
                        }

                        // validate result
                        int modilim3 = port.TypeLimit_3;
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            this._par.TypeLimit_3 = modilim3;
                        }

                        // validate result
                        int modilim4 = port.TypeLimit_4;
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            this._par.TypeLimit_4 = modilim4;
                        }

                        // validate result
                        string stationsname = port.DeviceName;
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            this._par.Info_Name = stationsname;
                        }

                        // validate result
                        int measurementMode = port.MeasurementMode;
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            this._par.MeasurementMode = measurementMode;
                        }

                        port.Close();

                        if (ReadUnit && ReadDecimalplace)
                        {
                            this.IsMeasOnlineDataFromDevice = this.InitMeasData(this._par);
                        }
                        else
                        {
                            this.IsMeasOnlineDataFromDevice = false;
                        }
                    }
                }
                catch
                {
                    port.Close();
                }
            }

            return this.IsMeasOnlineDataFromDevice;
        }

        /// <summary>
        /// This Methode copys the parameter to the structures
        /// </summary>
        /// <param name="parameter">The connection parameter.</param>
        /// <returns>True if the parameter could be copied, else false.</returns>
        public override bool InitMeasData(IFADeviceParameter parameter)
        {
            QUAREBEXPara9206 par = parameter as QUAREBEXPara9206;
            if (par == null)
            {
                return false;
            }

            this.MeasOnlineUnit = new string[1];
            this.MeasOnlineUnit[0] = par.Unit;
            this.MeasDataChanel01_Unit.Unit = par.Unit;

            this.MeasOnlineDecimalplace = new int[1];
            this.MeasOnlineDecimalplace[0] = par.Decimalplace;

            this.MeasOnlineSetpointsValues = new float[1][];
            this.MeasOnlineSetpointsValues[0] = new float[4];

            this.MeasOnlineSetpointsModis = new EFAChanelSetPointsModi[1][];
            this.MeasOnlineSetpointsModis[0] = new EFAChanelSetPointsModi[4];

            float[] pGWTmp = { par.Limit_1, par.Limit_2, par.Limit_3, par.Limit_4 };
            int[] pGMTmp = { par.TypeLimit_1, par.TypeLimit_2, par.TypeLimit_3, par.TypeLimit_4 };
            List<Grenzwertdaten> lstKanal = new List<Grenzwertdaten>();
            this.AddGrenzwerteToList(lstKanal, pGWTmp, pGMTmp, 0);
            this.AddGrezwertToMeasOnlineSetpointsValues(lstKanal, 0);
            this.Stationsname = par.Info_Name;
            this.MeasurementMode = (API9206.ENMeasurementModes)par.MeasurementMode;
            this.IsMeasOnlineDataFromDevice = true;
            return true;
        }

        /// <summary>
        /// Copys the values from a list to the array.
        /// </summary>
        /// <param name="lstKanal">The list with the datas.</param>
        /// <param name="KanalNr">The index for the array.</param>
        private void AddGrezwertToMeasOnlineSetpointsValues(List<Grenzwertdaten> lstKanal, int KanalNr)
        {
            for (int i = 0; i < lstKanal.Count; i++)
            {
                this.MeasOnlineSetpointsValues[KanalNr][i] = lstKanal[i].Grenzwert;
                this.MeasOnlineSetpointsModis[KanalNr][i] = lstKanal[i].SetPointMode;
            }
        }

        /// <summary>
        /// Copys the values to a list
        /// </summary>
        /// <param name="lstKanal">List where the data where to be copyed.</param>
        /// <param name="DevGwWerte">Data witch to be copyed.</param>
        /// <param name="DevGwModi">Data witch to be copyed.</param>
        /// <param name="KanalNr">Index for the collection.</param>
        private void AddGrenzwerteToList(List<Grenzwertdaten> lstKanal, float[] DevGwWerte, int[] DevGwModi, int KanalNr)
        {
            for (int i = 0; i < DevGwWerte.Length; i++)
            {
                Grenzwertdaten gw = new Grenzwertdaten();
                gw.Grenzwert = DevGwWerte[i];
                gw.SetPointMode = (EFAChanelSetPointsModi)DevGwModi[i];
                lstKanal.Add(gw);
            }
        }

        /// <summary>
        /// In this class no function to call.
        /// </summary>
        /// <returns> always true </returns>
        public override bool PostMeasFunction()
        {
            return true;
        }

        /// <summary>
        /// Checkes if the device can reachet with the sospecktet connection parameters.
        /// </summary>
        /// <returns>True if the device answered, else false.</returns>
        public override bool IsOnline()
        {
            bool isOnline = false;
            
            // bestimme COM-Port
            QUAREBEXPort9206 port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort9206;

            if (port != null)
            {
                try
                {
                    // if given open the port
                    bool isOpen = port.Open();

                    if (isOpen)
                    {
                        int decimal_place = port.Decimalplace;

                        // check if anser, if ok scan is done and device is reachet
                        if (port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                        {
                            isOnline = true;
                        }
                        else
                        {
                            isOnline = false;
                        }
                        
                        port.Close();
                    }
                }
                catch
                {
                    port.Close();
                    return false;
                }
            }

            return isOnline;
        }
        
        /// <summary>
        /// Chackes if the Device Firmware is an demo version.
        /// </summary>
        /// <returns>Return type is Boolean.</returns>
        public override bool IsDemo()
        {
            return this.MeasLicens.License == EFALicensState.RestrictedDemo;
        }

        /// <summary>
        /// Copys the device configuration to the IFASettings structure.
        /// </summary>
        /// <param name="chanelMapping">a ref to a QUAREBEXMeasDeviceChanelMapping. From that the destination and source chanels can evalueted.</param>
        /// <returns>true if the copy was sussfull else false.</returns>
        public override bool SetOnlineDeviceDatenToAppSettings(QUAREBEXMeasDeviceInputOutputChanels chanelMapping)
        {
            IFADeviceList DevListe = AppGlobal.DeviceList;
            int KanalNrWoher = chanelMapping.InputChanel;
            int KanalNrWohin = chanelMapping.OutputChanel;

            // if grenzwert settings from device are allowt
            if (DevListe.MeasChanelSetpointsModi[KanalNrWohin].Modi == EFAChanelSetPointModi.ModeOffline)
            {
                // if there are setpoints available program them
                if (this.MeasOnlineSetpointsValues[KanalNrWoher] != null)
                {
                    for (int i = 0; i < this.MeasOnlineSetpointsValues[KanalNrWoher].Length; i++)
                    {
                        DevListe.MeasChanelSetpoints[KanalNrWohin][i].Value = this.MeasOnlineSetpointsValues[KanalNrWoher][i];
                        DevListe.MeasChanelSetpoints[KanalNrWohin][i].Modi = this.MeasOnlineSetpointsModis[KanalNrWoher][i];
                    }
                }
            }

            // copy decimal places
            DevListe.MeasGraphChanelDecimalplace[KanalNrWohin] = this.MeasOnlineDecimalplace[KanalNrWoher];

            // if unit has to be copyed then program unit
            if (this.MeasDataChanel01_Unit.ReadFromDevice)
            {
                this.MeasDataChanel01_Unit.Unit = this.MeasOnlineUnit[KanalNrWoher];
            }

            return true;
        }

        /// <summary>
        /// Copys the software side config to the device configuration parameters.
        /// </summary>
        /// <returns>true if the copy was sussfull else false.</returns>
        public override bool UpdateDeviceData()
        {
            float sampleRate;
            // get port
            QUAREBEXPort9206 port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort9206;
            sampleRate = MeasSampleRate;

            // check if configs are posible and connect can reached
            if (port != null && this.IsOnline())
            {
                if (port.Open())
                {
                    // Setze alle Parameter
                    port.DeviceName = this.Stationsname;

                    // update samplerate
                    if (this.Meas9206Modi == SampelModi9206.SPOM)
                        sampleRate = MeasSampleRate * 50;

                    int optmDatarate = this.BestimmePassendeDatenrateZuSampleRate(sampleRate);
                    port.MeasurementDatarate = optmDatarate;
                    this.Meas9206DataRate = optmDatarate;

                    port.Close();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Berechnet eine entsprechende Übertragungsrate die notwendig ist für ...
        /// </summary>        
        public int BestimmePassendeDatenrateZuSampleRate(float sampleRate)
        {
            if (400 / sampleRate >= 1 && 400 % sampleRate == 0)
            {
                return 400;
            }
            else if (60 / sampleRate >= 1 && 60 % sampleRate == 0)
            {
                return 60;
            }
            else if (50 / sampleRate >= 1 && 50 % sampleRate == 0)
            {
                return 50;
            }

            return 1200;
        }

        /// <summary>
        /// bool true if Kanal 1 chanel is one
        /// </summary>
        /// <param name="kanalNr">the channel number</param>
        /// <returns></returns>
        public override bool IsChanelPossible(int kanalNr)
        {
            return kanalNr == 1;
        }

        /// <summary>
        /// Makes the bebuliing LED on the device blink several times.
        /// </summary>
        /// <returns>Return type is Boolean.</returns>
        public override bool IdentifyDevice()
        {
            QUAREBEXPort9206 port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort9206;

            if (port != null && this.IsOnline())
            {
                if (port.Open())
                {
                    port.IdetifyDevice();
                    port.Close();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets teh supported sample rates for the give mode, limited by licens
        /// </summary>
        /// <param name="Modi"></param>
        /// <returns></returns>
        public object[] GetSupportetSampelRateToModi(SampelModi9206 Modi)
        {
            EFALicensState License = AppGlobal.LicensManager.GetLicens(EFASupportetDevice91xx.D9206).License;

            switch (Modi)
            {
                case SampelModi9206.Normal:
                    return new object[] { 20, 10, 5, 1, 0.5, 0.2, 0.1 };
                case SampelModi9206.SPOM:
                    if (License == EFALicensState.Full || License == EFALicensState.RestrictedDemo)
                    {
                        return new object[] { 1200, 600, 400, 200, 100, 50 };
                    }
                    else
                    {
                        return new object[] { 200, 100, 50 };
                    }
                case SampelModi9206.SPOMSH:
                    return new object[] { 50, 25, 20, 10, 5, 1 };
                default:
                    throw new NotImplementedException(Modi.ToString());
            }
        }
    }

    public class Grenzwertdaten
    {
        public float Grenzwert;
        public EFAChanelSetPointsModi SetPointMode;
    }
}
