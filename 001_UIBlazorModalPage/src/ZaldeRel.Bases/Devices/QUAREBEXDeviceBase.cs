/*
 * Holds the shared state of a measurement device: identity strings, an address range, capability
 * flags, channel mappings and per-channel online measurement data. Its device operations are
 * virtual methods that derived device classes can override. The constructor sets neutral defaults,
 * so a device object can be used before any data has been read from hardware. Channel mappings
 * live in two lists, graph and math, which MeasGlobalChanelsMapping joins on read and splits on
 * write. MeasGrafChanel_Nr derives a cached per-channel graph slot array from the graph list. Key,
 * ToString and MeasGetStationNameWithChanel build lookup and display text from the identity
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.License;

namespace ZaldeRel.Bases.Devices
{
    /// <summary>
    /// Basisklasse der Geräte (8625, 8661, 9163, 9180, 9181, 9205, 9206, 9250, 9251):
    /// Identität, Kanäle und Messwert-Zuordnungen sowie die Online-Messdaten, die die Geräte nach InitMeasData füllen.
    /// </summary>
    public abstract partial class QUAREBEXDeviceBase : IFADevice
    {
        #region Konstruktor

        protected QUAREBEXDeviceBase(EFASupportetDevice91xx deviceTyp)
        {
            this.DeviceTyp = deviceTyp;
            string name = deviceTyp.ToString();
            // Substring(1) drops the first character of the enum member name, so a member named
            // "X9180" gives "9180". A one-character name is kept whole rather than becoming empty.
            this.DeviceTypeName = name.Length > 1 ? name.Substring(1) : name;
            this.Stationsname = "";
            this.Seriennummer = "";
            this.SoftwareVersion = "";
            this.GeraeteVersion = "0"; // "0" = noch nicht vom Gerät gelesen (QUAREBEXDevice9180.InitMeasData)
            this.KommunikationsOptionen = "";
            // The default address of 1 lies inside the 0..255 range set just below.
            this.DeviceAdress = 1;
            this.DeviceAddressMin = 0;
            this.DeviceAddressMax = 255;
            // MeasGrafChanel_Nr sizes its array from this count, and MeasGetStationNameWithChanel
            // appends channel text only when the count is above 1.
            this.DeviceChanelsCount = 1;
            this.IsSendFeasible = true;
            this.MeasGraphChanelsMapping = new List<QUAREBEXMeasDeviceInputOutputChanels>();
            this.MeasMathChanelsMapping = new List<QUAREBEXMeasDeviceInputOutputChanels>();
            // Assigning through the setter splits the empty list with FindAll, which replaces the
            // two lists created just above with new empty lists; both end up non-null either way.
            this.MeasGlobalChanelsMapping = new List<QUAREBEXMeasDeviceInputOutputChanels>();
            this.MeasAvailable = true;
            this.MeasDataChanel01_Unit = new QUAREBEXChartUnits();
            this.MeasDataChanel02_Unit = new QUAREBEXChartUnits();
            this.MeasDataChanel03_Unit = new QUAREBEXChartUnits();
            this.MeasDataChanel04_Unit = new QUAREBEXChartUnits();
            this.MeasDataChanel05_Unit = new QUAREBEXChartUnits();
            this.MeasDataChanel06_Unit = new QUAREBEXChartUnits();
            // An empty array means no channel reports scale support until a device assigns its own
            // array.
            this.IsSupportMeasReadScaleValueChanel = new bool[0];
        }

        #endregion

        #region Identität

        public EFASupportetDevice91xx DeviceTyp { get; protected set; }

        /// <summary>
        /// Typname ohne Präfix, z.B. "9180"
        /// </summary>
        public string DeviceTypeName { get; set; }

        public string Stationsname { get; set; }

        public string SoftwareVersion { get; set; }

        public string GeraeteVersion { get; set; }

        public string KommunikationsOptionen { get; set; }

        public string Seriennummer { get; set; }

        public DateTime CalibrationDate { get; set; }

        public int KommunikationsZaehler { get; set; }

        public int DeviceAdress { get; set; }

        public int DeviceAddressMax { get; protected set; }

        public int DeviceAddressMin { get; protected set; }

        public int DeviceDefaultBaudRate { get; protected set; }

        public EFAComEnumsDataFormat DeviceDefaultDataFormat { get; protected set; }

        /// <summary>
        /// Seriennummer, wenn vom Gerät gelesen, sonst Typ und Adresse
        /// </summary>
        public virtual string Key
        {
            get
            {
                // A serial number is used only when the device type reads it from the device.
                // Otherwise type "9180" at address 3 gives "9180_3", so two devices of the same
                // type at the same address get the same key.
                if (this.IsSeriennummerFromDevice && !string.IsNullOrEmpty(this.Seriennummer))
                    return this.Seriennummer;
                return this.DeviceTypeName + "_" + this.DeviceAdress;
            }
        }

        /// <summary>
        /// Lizenz der Messfunktion (von der Lizenzverwaltung gesetzt)
        /// </summary>
        public QUAREBEXLicensKeyDevice MeasLicens { get; set; }

        public override string ToString()
        {
            // Address 3, type "9180" and station "Pumpe" give "<3> 9180 Pumpe"; an empty station
            // name leaves a trailing space.
            return string.Format("<{0}> {1} {2}", this.DeviceAdress, this.DeviceTypeName, this.Stationsname);
        }

        #endregion

        #region Fähigkeiten

        public bool IsSeriennummerFromDevice { get; protected set; }

        public bool IsUpdateToDeviceSupported { get; protected set; }

        public bool IsServiceModeSupported { get; protected set; }

        public bool IsSupportIdentifyDevice { get; set; }

        public bool IsSendFeasible { get; protected set; }

        public bool IsSupportMeasReadDecimaplace { get; protected set; }

        public bool IsSupportMeasReadUnit { get; protected set; }

        public bool IsSupportMeasReadSetpointsModis { get; protected set; }

        public bool IsSupportMeasReadSetpointsValues { get; protected set; }

        public bool[] IsSupportMeasReadScaleValueChanel { get; protected set; }

        #endregion

        #region Kanäle und Zuordnungen

        public int DeviceChanelsCount { get; protected set; }

        public List<QUAREBEXMeasDeviceInputOutputChanels> MeasGraphChanelsMapping { get; set; }

        public List<QUAREBEXMeasDeviceInputOutputChanels> MeasMathChanelsMapping { get; set; }

        /// <summary>
        /// Alle Zuordnungen des Gerätes im Messbetrieb: die Grafik- und die Mathematikkanäle
        /// </summary>
        public List<QUAREBEXMeasDeviceInputOutputChanels> MeasGlobalChanelsMapping
        {
            get
            {
                // Builds a new list on each read, with graph entries first and then math entries,
                // so adding to the result changes neither stored list.
                List<QUAREBEXMeasDeviceInputOutputChanels> alle = new List<QUAREBEXMeasDeviceInputOutputChanels>(this.MeasGraphChanelsMapping);
                alle.AddRange(this.MeasMathChanelsMapping);
                return alle;
            }
            set
            {
                // The value must not be null. It is split by IsMathMap into two new lists, so
                // later changes to the passed list are not seen.
                this.MeasGraphChanelsMapping = value.FindAll(m => !m.IsMathMap);
                this.MeasMathChanelsMapping = value.FindAll(m => m.IsMathMap);
            }
        }

        /// <summary>
        /// The cache holds the array handed to callers, the mapping count at the time it was
        /// computed (-1 means not yet computed) and an untouched copy of the computed values, used
        /// to detect changes.
        /// </summary>
        private int[] _MeasGrafChanel_Nr;
        private int _MeasGrafChanel_NrZuordnungen = -1;
        private int[] _MeasGrafChanel_NrBerechnet;

        /// <summary>
        /// Je Gerätekanal (Index = InputChanel der Zuordnung) der Grafikkanal (OutputChanel + 1), 0 = nicht belegt. Ein hier auf 0 gesetzter Kanal
        /// (Messung ohne Lizenz) bleibt es, bis sich die Zuordnung ändert.
        /// </summary>
        public int[] MeasGrafChanel_Nr
        {
            get
            {
                // Each entry is OutputChanel + 1, so 0 means unmapped. With 2 channels and one
                // mapping Input 1 → Output 0, the result is [0, 1]. Inputs outside the channel
                // range are ignored, and a later mapping for the same input overwrites an earlier
                // one.
                int[] kanaele = new int[Math.Max(this.DeviceChanelsCount, 0)];
                foreach (QUAREBEXMeasDeviceInputOutputChanels zuordnung in this.MeasGraphChanelsMapping)
                    if (zuordnung.InputChanel >= 0 && zuordnung.InputChanel < kanaele.Length)
                        kanaele[zuordnung.InputChanel] = zuordnung.OutputChanel + 1;
                // The new values are compared with the private copy, not with the array handed
                // out. A caller who writes into the returned array therefore keeps that change
                // until the channel count, the mapping count or the computed values differ.
                if (this._MeasGrafChanel_Nr == null || this._MeasGrafChanel_Nr.Length != this.DeviceChanelsCount
                    || this._MeasGrafChanel_NrZuordnungen != this.MeasGraphChanelsMapping.Count
                    || this._MeasGrafChanel_NrBerechnet == null || !kanaele.SequenceEqual(this._MeasGrafChanel_NrBerechnet))
                {
                    this._MeasGrafChanel_Nr = kanaele;
                    // The clone keeps the computed values apart from the array callers may modify.
                    this._MeasGrafChanel_NrBerechnet = (int[])kanaele.Clone();
                    this._MeasGrafChanel_NrZuordnungen = this.MeasGraphChanelsMapping.Count;
                }
                return this._MeasGrafChanel_Nr;
            }
        }

        /// <summary>
        /// Prüft, ob der Gerätekanal vorhanden ist
        /// </summary>
        public virtual bool IsChanelPossible(int devChanel)
        {
            // The upper bound is inclusive, so with one channel both 0 and 1 pass.
            return devChanel >= 0 && devChanel <= this.DeviceChanelsCount;
        }

        public virtual string MeasGetDeviceChanelString(int devChanel)
        {
            return devChanel.ToString();
        }

        public virtual int MeasGetDeviceChanelInt(string devChanel)
        {
            int kanal;
            // Text that is not a number gives -1. In the base class this is the reverse of
            // MeasGetDeviceChanelString.
            return int.TryParse(devChanel, out kanal) ? kanal : -1;
        }

        /// <summary>
        /// Stationsname, bei mehrkanaligen Geräten mit Kanalbezeichnung
        /// </summary>
        public virtual string MeasGetStationNameWithChanel(int devChanel)
        {
            // Station "Pumpe" with 2 channels and channel 1 gives "Pumpe 1".
            if (this.DeviceChanelsCount > 1)
                return this.Stationsname + " " + this.MeasGetDeviceChanelString(devChanel);
            return this.Stationsname;
        }

        #endregion

        #region Messdaten

        public QUAREBEXChartUnits MeasDataChanel01_Unit { get; set; }

        public QUAREBEXChartUnits MeasDataChanel02_Unit { get; set; }

        public QUAREBEXChartUnits MeasDataChanel03_Unit { get; set; }

        public QUAREBEXChartUnits MeasDataChanel04_Unit { get; set; }

        public QUAREBEXChartUnits MeasDataChanel05_Unit { get; set; }

        public QUAREBEXChartUnits MeasDataChanel06_Unit { get; set; }

        /// <summary>
        /// Einheit des Gerätekanals (1..6)
        /// </summary>
        public virtual QUAREBEXChartUnits MeasGetUnit(int devChanelNr)
        {
            // Any number outside 2..6, including 0 and negative numbers, falls back to the channel
            // 1 unit.
            switch (devChanelNr)
            {
                case 2: return this.MeasDataChanel02_Unit;
                case 3: return this.MeasDataChanel03_Unit;
                case 4: return this.MeasDataChanel04_Unit;
                case 5: return this.MeasDataChanel05_Unit;
                case 6: return this.MeasDataChanel06_Unit;
                default: return this.MeasDataChanel01_Unit;
            }
        }

        public bool MeasAvailable { get; set; }

        public bool IsMeasOnlineDataFromDevice { get; set; }

        public int[] MeasOnlineDecimalplace { get; protected set; }

        public string[] MeasOnlineUnit { get; protected set; }

        public float[] MeasOnlineScaleValuesMax { get; protected set; }

        public float[] MeasOnlineScaleValuesMin { get; protected set; }

        public float[][] MeasOnlineSetpointsValues { get; protected set; }

        public EFAChanelSetPointsModi[][] MeasOnlineSetpointsModis { get; protected set; }

        public int DigitalIoOutputAlarm1 { get; set; }

        public int DigitalIoOutputAlarm2 { get; set; }

        public int DigitalIoOutputAlarm3 { get; set; }

        public int DigitalIoOutputAlarm4 { get; set; }

        /// <summary>
        /// DataConsumTyp Min/Max/Normal/Peak2Peak
        /// </summary>
        public int MeasDataComsumTyp { get; set; }

        /// <summary>
        /// Messwerte/Sekunde
        /// </summary>
        public virtual float MeasSampleRate { get; set; }

        /// <summary>
        /// Sekunden/Messwert
        /// </summary>
        public virtual float MeasDataRate
        {
            // A rate of 4 samples per second gives 0.25 s. A zero or negative rate gives 0 instead
            // of dividing.
            get { return this.MeasSampleRate > 0 ? 1f / this.MeasSampleRate : 0f; }
        }

        /// <summary>
        /// 0=Messung, 1=Einzelwert
        /// </summary>
        public virtual int MeasSampleMode
        {
            get { return 0; }
        }

        public virtual bool HasDeviceMeasOutputConfigurations()
        {
            // In the base class, output configurations exist exactly when the online data came
            // from the device.
            return this.IsMeasOnlineDataFromDevice;
        }

        public virtual string GetMeasLoggerOptionalInformation(int channelNr)
        {
            return string.Empty;
        }

        #endregion

        #region Gerätefunktionen (von den Geräten überschrieben)

        /// <summary>
        /// The base implementations of the device operations return false, meaning not available or
        /// failed, until a device class overrides them.
        /// </summary>
        public virtual bool IsOnline()
        {
            return false;
        }

        public virtual bool IsDemo()
        {
            return false;
        }

        public virtual bool InitMeasData()
        {
            return false;
        }

        public virtual bool InitMeasData(IFADeviceParameter parameter)
        {
            return false;
        }

        public virtual bool UpdateDeviceData()
        {
            return false;
        }

        public virtual bool IdentifyDevice()
        {
            return false;
        }

        public virtual bool SetOnlineDeviceDatenToAppSettings(QUAREBEXMeasDeviceInputOutputChanels chanelMapping)
        {
            return false;
        }

        public virtual bool PostMeasFunction()
        {
            // Unlike the other defaults, this reports success when a device does no
            // post-measurement work.
            return true;
        }

        #endregion
    }
}
