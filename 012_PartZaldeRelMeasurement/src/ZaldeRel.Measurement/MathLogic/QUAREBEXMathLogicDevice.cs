/*
 * Presents math-logic output channels as a measurement device through the IFADevice interface.
 * Assigning MathLogicSettings stores the settings, builds one graph channel mapping for each
 * active output that has a graph assigned, and exposes the settings' output dictionary as
 * CurrentMathOutputSetting. Name, unit and formula lookups index that dictionary or arrays built
 * from its values. Decimal places and units are copied from the dictionary values on first read
 * and cached in arrays that later settings assignments do not clear. Most hardware-related members
 * throw NotSupportedException, while the rest return fixed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;

namespace ZaldeRel.Measurement.MathLogic
{
  public class QUAREBEXMathLogicDevice : IFADevice
  {
    #region

    /// <summary>
    /// Set only through MathLogicSettings and read by CreateGraphLoggerObjects, so it must be
    /// assigned before that method runs.
    /// </summary>
    private IFAMathLogicSettings _mathLogicSettings;
    /// <summary>
    /// Null until MeasOnlineDecimalplace is first read, then returned unchanged on every later
    /// read.
    /// </summary>
    private int[] _devDecimalsCache;
    /// <summary>
    /// Null until MeasOnlineUnit is first read, then reused by every later read and by MeasGetUnit.
    /// </summary>
    private string[] _devUnitsCache;

    #endregion //Fields

    #region

    /// <summary>
    /// Replaced with a new list on each MathLogicSettings assignment.
    /// </summary>
    public List<QUAREBEXMeasDeviceChanelMapping> GraphDeviceChanelMappings { get; protected set; }
    /// <summary>
    /// Keyed by an int. MeasGetStationNameWithChanel looks up devChanel - 1, but
    /// GetMeasLoggerOptionalInformation uses channelNr as the key directly.
    /// </summary>
    public Dictionary<int, IFAMathLogicOutputSettings> CurrentMathOutputSetting { get; set; }

    #endregion //Properties

    #region

    public QUAREBEXMathLogicDevice()
    {
    }

    #endregion //Constructors

    #region

    /// <summary>
    /// Write-only. The field is stored first because CreateGraphLoggerObjects reads it. A null
    /// value makes that call throw before either property changes.
    /// </summary>
    public IFAMathLogicSettings MathLogicSettings
    {
      set
      {
        _mathLogicSettings = value;
        GraphDeviceChanelMappings = CreateGraphLoggerObjects();
        CurrentMathOutputSetting = _mathLogicSettings.OutPutSettingsDict;
      }

    }

    /// <summary>
    /// Capacity is the count of all outputs, but the list can be shorter. For example, with three
    /// outputs where one is inactive and one has OutputGraph 0, only one mapping is added.
    /// </summary>
    private List<QUAREBEXMeasDeviceChanelMapping> CreateGraphLoggerObjects()
    {
      var list = new List<QUAREBEXMeasDeviceChanelMapping>(_mathLogicSettings.OutPutSettingsDict.Count);
      foreach (var outputSettings in _mathLogicSettings.OutPutSettingsDict.Values)
      {
        if ((outputSettings.IsActiv) && (outputSettings.OutputGraph > 0))
        {
          // The output number is passed as both the input and the output channel.
          var channelMapping = new QUAREBEXMeasDeviceInputOutputChanels(outputSettings.OutputNo, outputSettings.OutputNo, true);
          // Passes this device so that each mapping refers back to the math-logic device.
          var measDeviceChanelMapping = new QUAREBEXMeasDeviceChanelMapping(this, channelMapping);
          list.Add(measDeviceChanelMapping);
        }
      }
      return list;
    }

    public List<QUAREBEXMeasDeviceInputOutputChanels> MeasGraphChanelsMapping { get; set; }

    public string DeviceTypeName
    {
      get { return "ML"; }
    }

    public string MeasGetDeviceChanelString(int devChanel)
    {
      return devChanel.ToString();
    }

    public string MeasGetStationNameWithChanel(int devChanel)
    {
      // Converts the 1-based channel to a dictionary key, so devChanel 1 reads key 0. A key that
      // is not present throws KeyNotFoundException.
      return CurrentMathOutputSetting[devChanel - 1].Name;
    }

    /// <summary>
    /// Gets the graph natural data unit.
    /// Zeigt die Einheit so das gleiche passiert was beim Einlesen passiert.
    /// </summary>
    /// <param name="devChanel">The dev chanel.</param>
    /// <returns></returns>
    public QUAREBEXChartUnits MeasGetUnit(int devChanel)
    {
      return new QUAREBEXChartUnits
               {
                 ReadFromDevice = true,
                 Unit = MeasOnlineUnit[devChanel - 1],
               };
    }

    /// <summary>
    /// Online Messwerteansicht Koma Stelle
    /// </summary>
    public int[] MeasOnlineDecimalplace
    {
      get
      {
        if (_devDecimalsCache != null)
        {
          return _devDecimalsCache;
        }
        // One entry per output setting, in the dictionary's value enumeration order. This includes
        // outputs that are inactive or have no graph.
        _devDecimalsCache = CurrentMathOutputSetting.Values.Select(d => d.Decimaplace).ToArray();
        return _devDecimalsCache;
      }
    }

    /// <summary>
    /// Online Messwerteansicht Einheit als String
    /// </summary>
    public string[] MeasOnlineUnit
    {
      get
      {
        if (_devUnitsCache != null)
        {
          return _devUnitsCache;
        }
        // Built the same way as the decimal cache, so both arrays line up entry for entry.
        _devUnitsCache = CurrentMathOutputSetting.Values.Select(d => d.Unit).ToArray();
        return _devUnitsCache;
      }
    }

    public float MeasSampleRate { get; set; }

    /// <summary>
    /// Reports the same value as MeasSampleRate because no separate data rate is kept.
    /// </summary>
    public float MeasDataRate
    {
      get { return MeasSampleRate; }
    }


    #endregion

    #region NotSupported

    public List<QUAREBEXMeasDeviceInputOutputChanels> MeasGlobalChanelsMapping
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public List<QUAREBEXMeasDeviceInputOutputChanels> MeasMathChanelsMapping
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public DateTime CalibrationDate
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public int DeviceAddressMax
    {
      get { throw new NotSupportedException(); }
    }

    public int DeviceAddressMin
    {
      get { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Reading the address returns 0, but assigning one throws.
    /// </summary>
    public int DeviceAdress
    {
      get
      {
        return 0;
      }
      set
      {
        throw new NotSupportedException();
      }
    }

    public int DeviceChanelsCount
    {
      get { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Throws NotSupportedException instead of returning false.
    /// </summary>
    public bool PostMeasFunction()
    {
      throw new NotSupportedException();
    }

    public int DeviceDefaultBaudRate
    {
      get { throw new NotSupportedException(); }
    }

    public EFAComEnumsDataFormat DeviceDefaultDataFormat
    {
      get { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Always DML, the only device type this class reports.
    /// </summary>
    public EFASupportetDevice91xx DeviceTyp
    {
      get
      {
        return EFASupportetDevice91xx.DML;
      }
    }

    public string GeraeteVersion
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public bool HasDeviceMeasOutputConfigurations()
    {
      throw new NotSupportedException();
    }

    public bool InitMeasData(IFADeviceParameter parameter)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Succeeds without doing any work. The overload that takes a parameter throws instead.
    /// </summary>
    public bool InitMeasData()
    {
      return true;
    }

    public bool IsChanelPossible(int devChanel)
    {
      throw new NotSupportedException();
    }

    public bool IsDemo()
    {
      return false;
    }

    public int[] MeasGrafChanel_Nr
    {
      get
      {
        throw new NotSupportedException();
      }
    }

    /// <summary>
    /// The getter reports true, but setting the value throws.
    /// </summary>
    public bool IsMeasOnlineDataFromDevice
    {
      get { return true; }
      set { throw new NotSupportedException(); }
    }

    public bool IsOnline()
    {
      throw new NotSupportedException();
    }

    public bool IsSendFeasible
    {
      get { throw new NotSupportedException(); }
    }

    public bool IsSeriennummerFromDevice
    {
      get { return false; }
    }

    public bool IsSupportMeasReadDecimaplace
    {
      get { return true; }
    }

    public bool[] IsSupportMeasReadScaleValueChanel
    {
      get
      {
        // Returns a new 32-entry array of false on every read, so a caller may change it without
        // affecting later reads.
        var result = new bool[32];
        for (int i = 0; i < 32; i++)
        {
          result[i] = false;
        }
        return result;
      }
    }

    public bool IsSupportMeasReadSetpointsModis
    {
      get { return false; }
    }

    public bool IsSupportMeasReadSetpointsValues
    {
      get { return false; }
    }

    public bool IsUpdateToDeviceSupported
    {
      get { throw new NotSupportedException(); }
    }

    public string Key
    {
      get { throw new NotSupportedException(); }
    }

    public string KommunikationsOptionen
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public bool MeasAvailable
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public int KommunikationsZaehler
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Kommunikationstyp fuer den Messablauf
    /// Messwerte:          0
    /// Messwerte+Anzeige1: 1
    /// </summary>
    public int MeasDataComsumTyp
    {
      // 0 selects plain measured values, as the summary above describes.
      get
      {
        return 0;
      }
    }

    public float[] MeasOnlineScaleValuesMax
    {
      get { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Returns null instead of throwing, unlike MeasOnlineScaleValuesMax, so callers must check for
    /// null.
    /// </summary>
    public float[] MeasOnlineScaleValuesMin
    {
      get
      {
        return null;
      }
    }

    public EFAChanelSetPointsModi[][] MeasOnlineSetpointsModis
    {
      get { throw new NotSupportedException(); }
    }

    public float[][] MeasOnlineSetpointsValues
    {
      get { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Messung im Loop Mode (0)
    /// Messung im ClockMode Mode (1)
    /// </summary>
    public int MeasSampleMode { get { return 0; } }

    public string Seriennummer
    {
      // Returns an empty string because IsSeriennummerFromDevice is false and there is no device
      // serial number.
      get { return ""; }
      set { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Always reports that nothing was applied to the application settings.
    /// </summary>
    public bool SetOnlineDeviceDatenToAppSettings(QUAREBEXMeasDeviceInputOutputChanels chanelMapping)
    {
      return false;
    }

    public string SoftwareVersion
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public string Stationsname
    {
      // Uses the same short name as DeviceTypeName.
      get { return "ML"; }
      set { throw new NotSupportedException(); }
    }

    public bool UpdateDeviceData()
    {
      throw new NotSupportedException();
    }

    public bool IdentifyDevice()
    {
      throw new NotSupportedException();
    }

    public bool IsSupportIdentifyDevice
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Builds a text block made of a section header line and a FORMULAR= line holding that output's
    /// formula. AppendLine ends each line with Environment.NewLine.
    /// </summary>
    public string GetMeasLoggerOptionalInformation(int channelNr)
    {
      var sb = new StringBuilder();
      sb.AppendLine("[MATHLOGIC]");
      // Uses channelNr as the key without subtracting one, unlike MeasGetStationNameWithChanel. A
      // key that is not present throws KeyNotFoundException.
      sb.AppendLine("FORMULAR=" + CurrentMathOutputSetting[channelNr].MathFormular);
      return sb.ToString();
    }

    public int DigitalIoOutputAlarm1
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public int DigitalIoOutputAlarm2
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public int DigitalIoOutputAlarm3
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public int DigitalIoOutputAlarm4
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    #endregion //NotSupported

  }

}
