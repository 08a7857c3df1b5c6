/*
 * Processes the measurement samples of one device channel. Each sample is tared, passed through
 * the start, stop and range triggers, and then used to update the chart points, min/max values and
 * setpoint alarm states. Producers enqueue SFAMeasData into BufferQueue, and ConsumBuffer drains
 * it through Add. CreateWriter must run before Add can write raw "count=sec;value" lines under the
 * [INFO] header. Setting IsRunning to false stops logging and has EndWriter append the summary
 * sections and close the file. The setpoint status, color and counter arrays are sized only by the
 * Chanel_SetPoints setter, and Add indexes them by setpoint position. When AppGlobal.ServerLogic
 * implements the measurement feedback interface, alarm states and recording status are forwarded
 * to it.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZedGraph;
using SChanelSetpointDevice = ZaldeRel.Contracts.DataTyps.QUAREBEXChanelSetPoint;

namespace ZaldeRel.Measurement.Logger
{
    public class QUAREBEXMeasDataLogger : IDisposable
    {
        public readonly QUAREBEXMeasDoku Doku;
        public readonly bool IsArchivData;
        public ConcurrentQueue<SFAMeasData> BufferQueue;
        public QUAREBEXMeasDeviceInputOutputChanels ChanelMapping;
        public QUAREBEXChanelSetPoint[] ChanelSetPoints;
        public int ChartChanelNummer;
        public IPointList ChartPoints;

        public IFADevice Device;
        public int DeviceCntPerSec;
        public int DeviceErrCnt;
        public string DokuCompanyName;
        public string DokuCreaterName;
        public string DokuRemark;
        public string DokuDeviceSeriennummer;
        public string DokuDeviceStatioName;
        public string DokuDeviceTypeName;
        public string DokuSWVersion;
        public bool IsHasRawData;
        public bool IsMeasLoggerOnline;
        public bool IsTriggerStoped;
        public bool IsY2Axis;
        public Exception LastException;
        public float LaufzeitFunction;
        public EFAMeasModes MessModi;
        public Color[] SetPointsColorsStatus;
        public int[] SetPointsCounter;
        public bool[] SetPointsStatus;
        public double ValueCurrentX;
        public float ValueCurrentY;
        public QUAREBEXChartXAxisModi XAxsisMode;
        protected int CurrentCountMeasValues;
        protected float LastDataTime;
        private readonly QUAREBEXMeasDeviceChanelMapping _deviceChanelMapping;
        private readonly bool _isRawdata;
        private readonly bool _isTriggerRangeMaxWanted;
        private readonly bool _isTriggerRangeMinWanted;
        private readonly bool _isTriggerStartWanted;
        private readonly bool _isTriggerStopWanted;
        private readonly string _loggerStartPath;
        private readonly QUAREBEXTriggerRange _trigRange;
        private readonly QUAREBEXTriggerStart _trigStart;
        private readonly QUAREBEXTriggerStop _trigStop;
        /// <summary>
        /// A fresh NumberFormatInfo is culture independent, so the raw file always uses "." as
        /// decimal separator, whatever the current culture.
        /// </summary>
        private readonly NumberFormatInfo _nfi = new NumberFormatInfo();
        /// <summary>
        /// Starts at 5 to match the default DataFormat "f5". The Decimalplace setter keeps both in
        /// step.
        /// </summary>
        private int _decimaplace = 5;
        private RollingPointPairList _chartPointsRolPoint;
        private StringBuilder _errorStrings;
        private bool _isRuningConsumBuffer;
        private bool _isRunning;
        private bool _isTaraActiv;
        private bool _isTriggerInRange;
        private bool _isTriggerOnlineInit;
        private bool _isTriggerStartOnline;
        private bool _isTriggerStopOnline;
        private int _loggerCount;
        private string _loggerFileName;
        private string _loggerPath;
        private QUAREBEXTara _tara;
        private float _triggerOnlineTimeStart;
        private QUAREBEXMeasLoggerStreamWriter _writer;
        private IFAControlServerMeasurementFeedback _measurementFeedback;
        private int[] _measFeedbackSetPointsOutMapping;
        private float[] _measFeedbackSetPointsValueOutMapping;
        public string DataFormat = "f5";
        public DateTime StartDate = DateTime.MinValue;
        /// <summary>
        /// The MinValue/MaxValue start values mean "no sample yet". Max, Min and PeakToPeak then
        /// show a formatted 0, and EndWriter omits MIN/MAX.
        /// </summary>
        public float ValueMax = float.MinValue;
        public float ValueMin = float.MaxValue;

        /// <summary>
        /// Write-only switch for the start state. In Add, when the channel has no start trigger of
        /// its own but the global start-all flag is set, samples count as logged only once this has
        /// been set to true.
        /// </summary>
        public bool IsTriggerStartOnlineOverrride
        {
            set { _isTriggerStartOnline = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChanelSetPoint[] Chanel_SetPoints
        {
            get { return ChanelSetPoints; }
            // Rebuilds the status, color and counter arrays to the new setpoint count and resets
            // every entry to inactive. Assigning null or an empty array leaves the old arrays in
            // place, but Add then loops over zero setpoints.
            set
            {
                ChanelSetPoints = value;

                if (ChanelSetPoints != null
                    && ChanelSetPoints.Length > 0)
                {
                    SetPointsColorsStatus = new Color[ChanelSetPoints.Length];
                    SetPointsStatus = new bool[SetPointsColorsStatus.Length];
                    SetPointsCounter = new int[SetPointsColorsStatus.Length];
                    for (int i = 0; i < ChanelSetPoints.Length; i++)
                    {
                        SetPointsColorsStatus[i] = ChanelSetPoints[i].ColorInActiv;
                        SetPointsStatus[i] = false;
                        SetPointsCounter[i] = 0;
                    }

                    // Each setpoint value is sent in thousandths to the alarm output at the same
                    // index. For example, 1.25 becomes 1250, and the cast truncates 0.0015 to 1.
                    // Outputs mapped to 0 or less are skipped.
                    if (AppGlobal.ServerLogic != null
                        && AppGlobal.ServerLogic is IFAControlServerMeasurementFeedback
                        && _measurementFeedback != null
                        && _measurementFeedback != null)
                    {
                        //INFO: SetPoints mappen
                        for (int i = 0; i < _measFeedbackSetPointsOutMapping.Length && i < ChanelSetPoints.Length; i++)
                        {
                            if (_measFeedbackSetPointsOutMapping[i] > 0)
                            {
                                _measurementFeedback.ZuordnungGrenzwerte(_measFeedbackSetPointsOutMapping[i],
                                    (int)(ChanelSetPoints[i].Value * 1000f));
                            }
                        }
                    }
                }
            }
        }

        public int Count
        {
            get { return CurrentCountMeasValues; }
        }

        public string Current
        {
            get { return ValueCurrentY.ToString(DataFormat); }
        }

        public string CurrentX
        {
            get
            {
                // In Datum mode ValueCurrentX holds an OLE Automation date written by Add through
                // XDate, so FromOADate turns it back into a DateTime. In NumberSerial mode it is
                // the sample index.
                switch (XAxsisMode)
                {
                    case QUAREBEXChartXAxisModi.Datum:
                        return DateTime.FromOADate(ValueCurrentX).ToString();
                    case QUAREBEXChartXAxisModi.Sec:
                        return ValueCurrentX.ToString("f2");
                    case QUAREBEXChartXAxisModi.NumberSerial:
                        return ValueCurrentX.ToString("0");
                    default:
                        return ValueCurrentX.ToString("f2");
                }
            }
        }

        public int Decimalplace
        {
            set
            {
                _decimaplace = value;
                // Also changes the rounding of chart points in Add and of MaxRounded/MinRounded,
                // not only the display format.
                DataFormat = QUAREBEXDataFormat.GetDataFormatString(_decimaplace);
            }
            get { return _decimaplace; }
        }

        public DateTime EndDate
        {
            // The last sample's seconds offset is added to StartDate. For example, StartDate
            // 10:00:00 plus 90.5 s gives 10:01:30.5.
            get { return StartDate.AddSeconds(LastDataTime); }
        }

        public bool IsRunning
        {
            get { return _isRunning; }
            // Only the false case has side effects. It marks the trigger as stopped, so later Add
            // calls return at once, raises Stop, and lets EndWriter write the summary. Setting
            // true does not clear IsTriggerStoped.
            set
            {
                _isRunning = value;
                if (_isRunning == false)
                {
                    IsTriggerStoped = true;
                    IsMeasLoggerOnline = false;
                    if (OnTriggerStateChanged != null)
                    {
                        OnTriggerStateChanged(this,
                            new QUAREBEXMeasLoggerTriggerEventArgs(EFAMeasLoggerState.Stop));
                    }
                    if (_writer != null)
                    {
                        EndWriter();
                    }
                }
            }
        }

        public int LoggerCount
        {
            get { return _loggerCount; }
        }

        public string Max
        {
            get
            {
                if (ValueMax == float.MinValue)
                {
                    return 0.ToString(DataFormat);
                }
                return ValueMax.ToString(DataFormat);
            }
        }

        public double MaxRounded
        {
            get { return Math.Round(ValueMax, _decimaplace); }
        }

        public string Min
        {
            get
            {
                if (ValueMin == float.MaxValue)
                {
                    return 0.ToString(DataFormat);
                }
                return ValueMin.ToString(DataFormat);
            }
        }

        public double MinRounded
        {
            get { return Math.Round(ValueMin, _decimaplace); }
        }

        public string PeakToPeak
        {
            get
            {
                if (ValueMax == float.MinValue)
                {
                    return 0.ToString(DataFormat);
                }
                // For example, a max of 3.5 and a min of -1.25 give 4.75.
                float peakToPeak = ValueMax - ValueMin;
                return peakToPeak.ToString(DataFormat);
            }
        }

        private long _sampleRateCount;
        private double _sampleRateSum;

        public float SampelRate
        {
            // Each read adds the current sample count and last sample time to running totals, so
            // the result is total count over total seconds across all reads. For example, 100
            // samples at 2 s gives 50, and a later read with 200 samples at 4 s gives 300/6 = 50.
            // Before any sample both sums are 0 and the result is NaN.
            get
            {
                _sampleRateCount += CurrentCountMeasValues;
                _sampleRateSum += LastDataTime;
                return (float)(_sampleRateCount / _sampleRateSum);
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXTara Tara
        {
            get { return _tara; }
            // Whether tare is applied is decided here, from IsActiv at assignment time. Add still
            // reads _tara.Value on every sample.
            set
            {
                _tara = value;
                _isTaraActiv = _tara != null && _tara.IsActiv;
            }
        }

        #region Constructor

        public QUAREBEXMeasDataLogger(QUAREBEXMeasDeviceChanelMapping measDeviceChanelMapping, int countHistoryChartData, QUAREBEXChartXAxisModi xAxsisMode,
            string savePath, QUAREBEXTriggerStart trigStart, QUAREBEXTriggerStop trigStop, QUAREBEXTriggerRange trigRange, QUAREBEXMeasDoku doku, bool isRawData,
            EFAMeasModes messModi, string dokuCreaterName, string dokuCompanyName, string dokuSwVersion)
        {
            // The device, mapping and document data are taken from the channel mapping. The
            // decimal place comes from the device's input channel only when the device reports it
            // online.
            _deviceChanelMapping = measDeviceChanelMapping;
            Device = _deviceChanelMapping.Device;
            ChanelMapping = _deviceChanelMapping.Mapping;
            DokuDeviceTypeName = Device.DeviceTypeName;
            DokuDeviceSeriennummer = Device.Seriennummer;
            ChartChanelNummer = _deviceChanelMapping.Mapping.OutputChanel;
            XAxsisMode = xAxsisMode;
            _isRawdata = isRawData;
            _trigStart = trigStart;
            _trigStop = trigStop;
            _trigRange = trigRange;
            Doku = doku.Clone;
            DokuCreaterName = dokuCreaterName;
            DokuCompanyName = dokuCompanyName;
            DokuSWVersion = dokuSwVersion;

            if (Device.IsMeasOnlineDataFromDevice
                && Device.IsSupportMeasReadDecimaplace)
            {
                Decimalplace = Device.MeasOnlineDecimalplace[_deviceChanelMapping.Mapping.InputChanel];
            }


            BufferQueue = new ConcurrentQueue<SFAMeasData>();
            // The rolling list keeps at most countHistoryChartData chart points and is exposed to
            // the chart through ChartPoints.
            _chartPointsRolPoint = new RollingPointPairList(countHistoryChartData, true);
            ChartPoints = _chartPointsRolPoint;

            if (_trigStart != null
                && (_trigStart.IsTime
                    || _trigStart.IsTreshold))
            {
                _isTriggerStartWanted = true;
            }
            if (_trigStop != null
                && (_trigStop.IsCount
                    || _trigStop.IsTreshold
                    || _trigStop.IsTime))
            {
                _isTriggerStopWanted = true;
            }
            if (_trigRange != null)
            {
                _isTriggerRangeMinWanted = _trigRange.IsRangeRangeMinActiv;
                _isTriggerRangeMaxWanted = _trigRange.IsRangeRangeMaxActiv;
            }

            MessModi = messModi;
            // Test mode requires a non-null trigStart, and its range checks are forced on, so
            // _trigRange must be set. Any stop trigger is replaced by a count-of-1 stop.
            if (MessModi == EFAMeasModes.Test)
            {
                _isTriggerStartWanted = _trigStart.IsTrigger;
                _isTriggerRangeMinWanted = true;
                _isTriggerRangeMaxWanted = true;
                _trigStop = null;
                _trigStop = new QUAREBEXTriggerStop {IsCount = true, Count = 1};
                _isTriggerStopWanted = true;
            }
            // Without a stop trigger no stop reference time is needed, so the online init counts
            // as already done.
            _isTriggerOnlineInit = !_isTriggerStopWanted;

            if (_isRawdata)
            {
                _loggerStartPath = savePath;
            }

            // The four alarm outputs line up by index with the first four setpoints, both in the
            // setter above and in Add.
            if (AppGlobal.ServerLogic != null
                && AppGlobal.ServerLogic is IFAControlServerMeasurementFeedback)
            {
                _measurementFeedback = AppGlobal.ServerLogic as IFAControlServerMeasurementFeedback;
                _measFeedbackSetPointsOutMapping = new[]
                {
                    Device.DigitalIoOutputAlarm1,
                    Device.DigitalIoOutputAlarm2,
                    Device.DigitalIoOutputAlarm3,
                    Device.DigitalIoOutputAlarm4
                };
            }
        }

        /// <summary>
        /// For archived data, only the X axis mode and archive flag are set. The buffer, device,
        /// triggers and rolling chart list stay unset, and Add and ClearChartData dereference that
        /// list.
        /// </summary>
        protected QUAREBEXMeasDataLogger(bool isArchiv, QUAREBEXChartXAxisModi xAxsisMode)
        {
            XAxsisMode = xAxsisMode;
            IsArchivData = isArchiv;
        }

        #endregion

        #region Logger

        public event EventHandler<QUAREBEXMeasLoggerTriggerEventArgs> OnTriggerStateChanged;

        public virtual string LoggerFileName
        {
            // Valid only after CreateWriter has set both path parts.
            get { return Path.Combine(_loggerPath, _loggerFileName); }
        }

        public QUAREBEXMeasErrordata Error
        {
            // Every error raises DeviceErrCnt. The text line is kept only for raw-data loggers
            // that are not yet stopped. For example, the third error at 1.5 s gives
            // "ERR3=1.50000;" followed by the numeric code and the code name. EndWriter writes
            // these under [ERRORS].
            set
            {
                DeviceErrCnt++;

                if (_isRawdata == false)
                    return;
                if (IsTriggerStoped)
                {
                    return;
                }

                if (_errorStrings == null)
                {
                    _errorStrings = new StringBuilder();
                }
                _errorStrings.AppendLine(string.Format("ERR{0}={1};{2};{3}", DeviceErrCnt, value.Sec.ToString("f5", _nfi), (int)value.Error, value.Error));
            }
        }

        public virtual bool Add(SFAMeasData data)
        {
            // Once stopped, samples are ignored, but the call still reports success.
            if (IsTriggerStoped)
                return true;

            // Tare is subtracted first, so the triggers, range check, min/max, setpoints and file
            // all see the net value.
            if (_isTaraActiv)
                data.Value -= _tara.Value;

            var isTrigger = false;

            // A start trigger is checked against the value and the absolute sample time. The
            // sample that fires it leaves isTrigger false, so logging begins with the next sample.
            // Without a channel start trigger, every sample is logged unless the global start-all
            // flag is set, in which case samples wait for the override.
            if (_isTriggerStartWanted == true
                && _isTriggerStartOnline == false)
            {
                _isTriggerStartOnline = _trigStart.CheckAllTrigger(data.Value,
                    StartDate.AddSeconds(data.Sec));
            }
            else if (_isTriggerStartWanted == true
                     && _isTriggerStartOnline == true)
            {
                isTrigger = true;
            }
            else if (!_isTriggerStartWanted && AppGlobal.DeviceList.MeasChanel_All_TriggerStart.IsMessungVollstaendigStarten &&
                     _isTriggerStartOnline)
            {
                isTrigger = true;
            }
            else if (!_isTriggerStartWanted && AppGlobal.DeviceList.MeasChanel_All_TriggerStart.IsMessungVollstaendigStarten == false)
            {
                isTrigger = true;
            }

            // The stop trigger's time base is the first sample after the start fired, or the first
            // sample at all when no start trigger is wanted.
            if (_isTriggerOnlineInit == false)
            {
                if (_isTriggerStartOnline || _isTriggerStartWanted == false)
                {
                    _triggerOnlineTimeStart = data.Sec;
                    _isTriggerOnlineInit = true;
                }
            }

            // The stop trigger gets the value, the number the next logged line would have, and the
            // seconds since the time base. When it fires, the stop takes effect on the following
            // sample.
            if (_isTriggerStopWanted == true
                && _isTriggerStopOnline == false && _isTriggerOnlineInit)
            {
                _isTriggerStopOnline = _trigStop.CheckAllTrigger(data.Value,
                    (_loggerCount + 1),
                    data.Sec - _triggerOnlineTimeStart);
            }
            else if (_isTriggerStopWanted == true
                     && _isTriggerStopOnline == true)
            {
                isTrigger = false;
                IsTriggerStoped = true;
            }
            else if (_isTriggerStopWanted == false
                     && _isTriggerStopOnline == true
                     && AppGlobal.DeviceList.MeasChanel_All_TriggerStop.IsMessungVollstaendigBeenden)
            {
                isTrigger = false;
                IsTriggerStoped = true;
            }

            // Out-of-range samples still update the chart, min/max and setpoints, but they are
            // neither written nor counted.
            _isTriggerInRange = true;
            if (_isTriggerRangeMinWanted || _isTriggerRangeMaxWanted)
            {
                _isTriggerInRange = _trigRange.CheckRange(data.Value);
            }

            // Events fire only when the online state changes. Start is raised only for a trigger
            // start, not for free-running logging. A stop detected in this call returns before the
            // chart update.
            if (IsMeasLoggerOnline != isTrigger)
            {
                IsMeasLoggerOnline = isTrigger;

                if (OnTriggerStateChanged != null
                    && isTrigger
                    && _isTriggerStartWanted)
                {
                    OnTriggerStateChanged(this,
                        new QUAREBEXMeasLoggerTriggerEventArgs(EFAMeasLoggerState.Start));
                }

                if (OnTriggerStateChanged != null
                    && IsTriggerStoped)
                {
                    OnTriggerStateChanged(this, new QUAREBEXMeasLoggerTriggerEventArgs(EFAMeasLoggerState.Stop));
                    return true;
                }
            }

            // Graph update
            CurrentCountMeasValues++;
            // Datum stores the sample's absolute time as an XDate, NumberSerial the running sample
            // count, and all other modes the seconds offset.
            switch (XAxsisMode)
            {
                case QUAREBEXChartXAxisModi.Datum:
                    ValueCurrentX = new XDate(StartDate.AddSeconds(data.Sec));
                    break;
                case QUAREBEXChartXAxisModi.NumberSerial:
                    ValueCurrentX = CurrentCountMeasValues;
                    break;
                default:
                    ValueCurrentX = data.Sec;
                    break;
            }
            // Chart points are rounded to Decimalplace, while ValueCurrentY and min/max keep the
            // full value.
            _chartPointsRolPoint.Add(new PointPair(ValueCurrentX,
                Math.Round(data.Value, Decimalplace)));


            ValueCurrentY = data.Value;
            LastDataTime = data.Sec;

            // Min/max cover every sample that reaches this point, including those before the start
            // trigger and those out of range.
            ValueMin = Math.Min(ValueMin, ValueCurrentY);
            ValueMax = Math.Max(ValueMax, ValueCurrentY);

            // Grenzwerte 
            int anzahl = ChanelSetPoints != null ? ChanelSetPoints.Length : 0;
            for (int i = 0; i < anzahl; i++)
            {
                SChanelSetpointDevice sp = ChanelSetPoints[i];
                // Setpoints in Unknow mode are skipped and keep their last status and color.
                if (sp.Modi != EFAChanelSetPointsModi.Unknow)
                {
                    switch (sp.Modi)
                    {
                        // Upper is active when the value is at or above the limit, and every other
                        // mode when it is at or below. For example, Upper 10 is active at 10.0,
                        // and a lower limit of 2 is inactive at 2.5.
                        case EFAChanelSetPointsModi.Upper:
                            SetPointsStatus[i] = ValueCurrentY >= sp.Value;
                            break;
                        default:
                            SetPointsStatus[i] = ValueCurrentY <= sp.Value;
                            break;
                    }

                    if (SetPointsStatus[i])
                    {
                        // Hits are counted only while logging is online, but the color still
                        // follows the current value.
                        if (IsMeasLoggerOnline)
                            SetPointsCounter[i]++;
                        SetPointsColorsStatus[i] = sp.ColorActiv;
                    }
                    else
                    {
                        SetPointsColorsStatus[i] = sp.ColorInActiv;
                    }

                    // The alarm state of each mapped output is sent on every sample, not only on
                    // changes.
                    if (_measFeedbackSetPointsOutMapping != null
                        && _measFeedbackSetPointsOutMapping.Length > i)
                    {
                        int outMapping = _measFeedbackSetPointsOutMapping[i];
                        if (outMapping > 0)
                        {
                            _measurementFeedback.SendeAlarmMitZeitUndWert(outMapping, SetPointsStatus[i], LastDataTime, ValueCurrentY);
                        }
                    }
                }
            }

            // Logger update
            if (_isRawdata
                && IsMeasLoggerOnline
                && _isTriggerInRange)
            {
                // Without a writer from CreateWriter, nothing is written and _loggerCount stays
                // unchanged.
                if (_writer != null)
                {
                    if (IsHasRawData == false)
                    {
                        IsHasRawData = true;
                    }
                    // Lines are numbered from 1 by the pre-increment. For example, the first line
                    // at 0.01 s with value 2.5 is "1=0.01000;2.50000".
                    _writer.WriteLine(string.Format("{0}={1};{2}", ++_loggerCount, data.Sec.ToString("f5", _nfi),
                        data.Value.ToString(DataFormat, _nfi)));
                }
            }
            else if (_isRawdata == false)
            {
                // Without raw data, StartDate follows the wall clock on every sample, and only
                // logged samples are counted.
                StartDate = DateTime.Now;

                if (IsMeasLoggerOnline
                    && _isTriggerInRange)
                {
                    _loggerCount++;
                }
            }

            // Recording status is reported on every logged sample.
            if (_measurementFeedback != null
                && IsMeasLoggerOnline
                && _isTriggerInRange)
            {
                _measurementFeedback.SendeStatusMessaufzeichnung(true);
            }

            // In Test mode the logger stops as soon as one value has been counted or written.
            if (MessModi == EFAMeasModes.Test &&
                _loggerCount > 0
                )
            {
                IsTriggerStoped = true;
                if (OnTriggerStateChanged != null)
                {
                    OnTriggerStateChanged(this, new QUAREBEXMeasLoggerTriggerEventArgs(EFAMeasLoggerState.Stop));
                }
            }

            return true;
        }

        public void ClearChartData()
        {
            _chartPointsRolPoint.Clear();
        }

        public void ConsumBuffer()
        {
            // The flag guards against a nested call, for example from EndWriter during Add. It is
            // a plain bool, not a lock.
            if (_isRuningConsumBuffer)
                return;
            if (BufferQueue == null)
                return;

            _isRuningConsumBuffer = true;

            // Only the items present at the start are drained. Samples enqueued meanwhile wait for
            // the next call.
            int cnt = BufferQueue.Count;
            if (cnt > 0)
            {
                SFAMeasData tmpData;
                for (int i = 0; i < cnt; i++)
                {
                    if (BufferQueue.TryDequeue(out tmpData))
                    {
                        Add(tmpData);
                    }
                }
            }

            _isRuningConsumBuffer = false;
        }

        public bool CreateWriter()
        {
            // This sets the path, file name and StartDate, so the header time and all later data
            // times share one start.
            CreatePathFileName(out _loggerPath, out _loggerFileName, out StartDate);

            //writer
            _writer = new QUAREBEXMeasLoggerStreamWriter(_loggerPath, _loggerFileName, true);

            // On failure the writer's exception is kept in LastException, and the caller gets
            // false.
            if (_writer.IsValid == false)
            {
                LastException = _writer.LastException;
                return false;
            }

            var infoString = new StringBuilder();
            // The input channel is 0-based, and the file header shows it 1-based. Input channel 0
            // becomes kanal 1 and reads MeasOnlineDecimalplace[0].
            int kanal = _deviceChanelMapping.Mapping.InputChanel + 1;

            infoString.AppendLine("[INFO]");
            infoString.AppendLine("IDENT=meas" + Device.DeviceTypeName);
            infoString.AppendLine("TIME=" + StartDate.ToString("dd.MM.yyyy HH:mm:ss"));
            infoString.AppendLine("TIME_MS=" + StartDate.ToString("fff"));
            infoString.AppendLine("VERSION=" + DokuSWVersion + (Device.IsDemo() ? " DEMO" : ""));
            infoString.AppendLine("SN=" + Device.Seriennummer);
            infoString.AppendLine("CAPTION=" + Device.MeasGetStationNameWithChanel(kanal));


            if (Device.MeasOnlineDecimalplace != null
                && Device.MeasOnlineDecimalplace.Length > kanal - 1)
            {
                infoString.AppendLine("DECIMALPLACE=" + Device.MeasOnlineDecimalplace[kanal - 1]);
            }
            if (Device.MeasOnlineUnit != null
                && Device.MeasOnlineUnit.Length >= kanal - 1)
            {
                infoString.AppendLine("UNIT=" + Device.MeasGetUnit(kanal).Unit);
            }
            else
            {
                infoString.AppendLine("UNIT=");
            }

            infoString.AppendLine("DATACONSUMTYP=" + Device.MeasDataComsumTyp);
            infoString.AppendLine("MEASMODE=" + (int)MessModi);
            infoString.AppendLine("SAMPLERATE=" + Device.MeasSampleRate);
            infoString.AppendLine("SAMPLEMODE=" + Device.MeasSampleMode);

            if (Doku.IsActiv)
            {
                infoString.AppendLine("CHARGEMODE=" + (int)Doku.ChargeMode);
                infoString.AppendLine("BATCH=" + Doku.ChargeManuelleBezeichnung);
                infoString.AppendLine("COMPONENT=" + Doku.Bauteil);
                infoString.AppendLine("COMPONENTREMARK=" + Doku.BauteilBemerkung);
                infoString.AppendLine("SERIALMODE=" + (int)Doku.SerialMode);
                infoString.AppendLine("SERIALCOUNT=" + Doku.SerialCount);
                infoString.AppendLine("SERIALP1=" + Doku.SerialP1);
                infoString.AppendLine("SERIALP2=" + Doku.SerialP2);
            }
            infoString.AppendLine("COMPANY=" + DokuCompanyName);
            infoString.AppendLine("CREATOR=" + DokuCreaterName);

            string deviceInfo = Device.GetMeasLoggerOptionalInformation(_deviceChanelMapping.Mapping.InputChanel);
            if (string.IsNullOrEmpty(deviceInfo) == false)
            {
                infoString.Append(deviceInfo);
            }

            infoString.AppendLine("");
            // "[MEAS]" is written without its own line break, because WriteLine adds it. The data
            // lines then follow this section marker directly.
            infoString.Append("[MEAS]");

            _writer.WriteLine(infoString.ToString());
            // The header is flushed at once, so it is on disk before any sample is written.
            _writer.Flush();

            return true;
        }

        public void Dispose()
        {
            // Only the chart list is released here. Ending the file needs IsRunning set to false.
            if (_chartPointsRolPoint != null)
            {
                _chartPointsRolPoint.Clear();
                _chartPointsRolPoint = null;
            }
        }

        /// <summary>
        /// Builds the path as start path\yyyy\MMdd\channel, with the output channel shown 1-based
        /// in two digits. For example, output channel 0 at 14:05:09.123 gives folder "...\01\" and
        /// file "14_05_09_123.01.meas" plus the device type name. Because CreateWriter passes the
        /// StartDate field as the out argument, startTime and StartDate are the same storage, so
        /// GetDokuFileName sees the new time. The method always returns true.
        /// </summary>
        private bool CreatePathFileName(out string pathname, out string filename, out DateTime startTime)
        {
            startTime = DateTime.Now;
            pathname = string.Format(@"{0}\{1}\{2}\{3}\", _loggerStartPath, startTime.ToString("yyyy"), startTime.ToString("MMdd"), (ChartChanelNummer + 1).ToString("00"));
            string nameWithEnd = string.Format("{0}.meas{1}", (ChartChanelNummer + 1).ToString("00"),
                Device.DeviceTypeName);
            if (Doku != null && Doku.IsActiv)
            {
                filename = Doku.GetDokuFileName(nameWithEnd, StartDate);
            }
            else
            {
                filename = string.Format("{0}.{1}", startTime.ToString("HH_mm_ss_fff"), nameWithEnd);
            }

            return true;
        }

        private void EndWriter()
        {
            if (_writer == null)
                return;

            // Leftover queued samples go through Add before the summary is built.
            if (BufferQueue.Count > 0)
            {
                ConsumBuffer();
            }

            // ende
            var sb = new StringBuilder();
            // Sections are appended after the data lines. MIN/MAX appear only once a sample has
            // been seen, and COUNT is the number of logged lines.
            if (ValueMin != float.MaxValue)
            {
                sb.AppendLine("MIN=" + ValueMin.ToString(DataFormat, _nfi));
            }
            if (ValueMax != float.MinValue)
            {
                sb.AppendLine("MAX=" + ValueMax.ToString(DataFormat, _nfi));
            }
            sb.AppendLine("COUNT=" + _loggerCount);

            if (ChanelSetPoints != null)
            {
                var sbSetpoints = new StringBuilder();
                sbSetpoints.AppendLine("");
                sbSetpoints.AppendLine("[SETPOINTS]");

                int anzahl = 0;
                for (int i = 0; i < ChanelSetPoints.Length; i++)
                {
                    SChanelSetpointDevice sp = ChanelSetPoints[i];
                    // Each line is "index=mode;value;hits", with the value formatted using that
                    // setpoint's own decimal places. For example, index 1 in mode 2 at 5.0 with
                    // one decimal and 3 hits reads "1=2;5.0;3".
                    sbSetpoints.AppendLine(string.Format("{0}={1};{2};{3}", ++anzahl, (int)sp.Modi,
                        sp.Value.ToString("f" + sp.Decimalplace, _nfi), SetPointsCounter[i]));
                }

                sbSetpoints.AppendLine("COUNT=" + anzahl);

                if (anzahl != 0)
                {
                    sb.Append(sbSetpoints.ToString());
                }
            }
            // Written whenever any error was counted, even when no error line was kept. COUNT then
            // still shows the total.
            if (DeviceErrCnt != 0)
            {
                sb.AppendLine("");
                sb.AppendLine("[ERRORS]");

                if (_errorStrings != null)
                {
                    sb.Append(_errorStrings.ToString());
                }

                sb.AppendLine("COUNT=" + DeviceErrCnt);
            }
            // Finish writes the summary, appends the checksum section and closes the file.
            _writer.Finish(sb.ToString());
        }



        #endregion
    }
}
