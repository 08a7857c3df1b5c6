/*
 * Loads a sectioned text archive of measurements on a background thread and turns it into chart
 * points, measurement records, device errors and set points. Start resets the state and launches
 * ReadFile, which reads line by line and switches section on each bracketed header line. It feeds
 * measurement lines through Add and folds every line outside [SECURITY32] into a running 16-bit
 * CRC through CalcCRC. Progress and completion are reported through OnProgress and OnFinishd, and
 * CancelThread stops the loop. The static helpers combine ranges and counts across several loggers
 * so they can share one chart axis.
 */
namespace ZaldeRel.Measurement.Logger.Archiv
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Threading;

    using ZaldeRel.Bases.Meas;
    using ZaldeRel.Contracts.DataTyps;
    using ZaldeRel.Contracts.Enums;

    using ZedGraph;

    #endregion

    public class QUAREBEXMeasArchivLogger : QUAREBEXMeasDataLogger
    {
        #region Constants

        /// <summary>
        /// Cap on the number of measurement lines taken into memory. Once the count reaches it,
        /// further [MEAS] lines are skipped, but they still count toward the CRC and the progress.
        /// </summary>
        public const int MAXVALUES = 15000000;

        /// <summary>
        /// Code page the reader uses to decode the archive's bytes.
        /// </summary>
        private const int ENG_CODE_PAGE = 1252; // west europ

        #endregion

        #region Fields

        /// <summary>
        /// Result of comparing the stored CRC with the computed one, set at the end of ReadFile.
        /// </summary>
        public EFAParaCrcState CRCState;

        public List<QUAREBEXMeasErrordata> DeviceErrors;

        public string Filename;

        public List<SFAMeasData> MessDaten;

        /// <summary>
        /// Polled once per line by the reader thread; setting it makes ReadFile return before the
        /// next line is handled.
        /// </summary>
        protected bool NeedThreadAbort;

        public List<QUAREBEXMeasArchivLoggerChanelSetPoint> SetPoints;

        public string Unit;

        public string Formel;

        #endregion

        #region Private Fields

        /// <summary>
        /// Added to CurrentCountMeasValues when checking the MAXVALUES cap.
        /// </summary>
        private int _curCountValues;

        /// <summary>
        /// Taken from the file on disk in Start and used as the 100 percent base for progress.
        /// </summary>
        private long _fileSize;

        /// <summary>
        /// Estimate of the bytes consumed, counting two line-break characters per line.
        /// </summary>
        private long _cntReadBytes;

        private Thread _thread;

        /// <summary>
        /// Running CRC register, kept to 16 bits by CalcCRC and compared with _crc when reading
        /// ends.
        /// </summary>
        private long _CRCGleitende;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns false before Start has created the thread and while it is still running. It
        /// returns true once ReadFile has returned by any path.
        /// </summary>
        public bool ThreadReadFileFinished()
        {
            if (this._thread != null && this._thread.ThreadState == ThreadState.Stopped)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Only stores the path; nothing is read until Start is called.
        /// </summary>
        public QUAREBEXMeasArchivLogger(string archivPathFileName, QUAREBEXChartXAxisModi xAxsisMode)
            : base(true, xAxsisMode)
        {
            this.Filename = archivPathFileName;
        }

        #endregion

        #region Properties

        public override string LoggerFileName
        {
            get
            {
                return this.Filename;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Processes each character MSB-first over its low 8 bits, from bit 7 down to 0. For each
        /// bit, the CRC's bit 15 is XORed with the data bit, and the register is shifted left with
        /// only 15 bits kept. The polynomial is applied when the XOR result was set. Line breaks
        /// and spaces are skipped, so reformatted whitespace does not change the result.
        /// </summary>
        private void CalcCRC(char[] data)
        {
            int cntData = data.Length;
            int curData;
            for (int countDatas = 0; countDatas < cntData; countDatas++)
            {
                curData = data[countDatas];

                /* Störzeichen und passende Ersatzzeichen *****************/
                switch (curData)
                {
                    case 10: continue; // LineFeed;
                    case 13: continue; // CarriageReturn;
                    case 32: continue; // Space;
                }

                for (int countBitsCRC = 7; countBitsCRC > -1; countBitsCRC--)
                {
                    // Compares the outgoing top bit of the register with the current data bit.
                    // _PowersCRC must already hold 1 to 128 from Start, since a zero mask would
                    // make every bit test true.
                    bool hb =
                        ((this._CRCGleitende & this.intConst1CRC) == this.intConst1CRC)
                        ^ ((curData & this._PowersCRC[countBitsCRC]) == this._PowersCRC[countBitsCRC]);

                    // Masking with 0x7FFF before doubling drops bit 15, so the register stays
                    // within 16 bits.
                    this._CRCGleitende = (this._CRCGleitende & this.intConst2CRC) * 2;
                    if (hb)
                    {
                        this._CRCGleitende ^= 32773L; // 8005h
                    }
                }
            }
        }

        #endregion

        #region event handling
        /// <summary>
        /// Raised on the reader thread, not the caller's thread, so handlers that touch UI controls
        /// must marshal.
        /// </summary>
        public event EventHandler<QUAREBEXMeasArchivLoggerReadEventArgs> OnProgress;

        /// <summary>
        /// Raised on the reader thread after the CRC state has been set. It is not raised on
        /// cancellation or on an out-of-memory failure.
        /// </summary>
        public event EventHandler<EventArgs> OnFinishd;

        #endregion

        /// <summary>
        /// Bit masks for bits 0 to 7 of a character, filled by Start.
        /// </summary>
        private readonly int[] _PowersCRC = new int[8];

        /// <summary>
        /// Mask for bit 15, the bit that leaves the register on the next shift.
        /// </summary>
        private int intConst1CRC = 32768;

        private int intConst2CRC = 32767;

        /// <summary>
        /// Skips null entries. For an empty or all-null array it returns double.MinValue, so
        /// callers can see that no logger contributed.
        /// </summary>
        public static double GetLoggerMaxY(QUAREBEXMeasDataLogger[] Loggers)
        {
            double result = double.MinValue;

            foreach (QUAREBEXMeasDataLogger logger in Loggers)
            {
                if (logger != null && result < logger.ValueMax)
                {
                    result = logger.ValueMax;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns double.MaxValue when no logger is present, which mirrors GetLoggerMaxY.
        /// </summary>
        public static double GetLoggerMinY(QUAREBEXMeasDataLogger[] Loggers)
        {
            double result = double.MaxValue;

            foreach (QUAREBEXMeasDataLogger logger in Loggers)
            {
                if (logger != null && result > logger.ValueMin)
                {
                    result = logger.ValueMin;
                }
            }

            return result;
        }

        /// <summary>
        /// Uses each logger's current X, meaning the X of its most recently added point.
        /// </summary>
        public static double GetLoggerMaxX(QUAREBEXMeasDataLogger[] Loggers)
        {
            double result = double.MinValue;

            foreach (QUAREBEXMeasDataLogger logger in Loggers)
            {
                if (logger != null && result < logger.ValueCurrentX)
                {
                    result = logger.ValueCurrentX;
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the first chart point of every non-null logger, so each one needs at least one
        /// point.
        /// </summary>
        public static double GetLoggerMinX(QUAREBEXMeasDataLogger[] Loggers)
        {
            double result = double.MaxValue;

            foreach (QUAREBEXMeasDataLogger logger in Loggers)
            {
                if (logger != null && result > logger.ChartPoints[0].X)
                {
                    result = logger.ChartPoints[0].X;
                }
            }

            return result;
        }

        /// <summary>
        /// Sums the counts of all non-null loggers and returns 0 for an empty array.
        /// </summary>
        public static double GetLoggerMeasCount(QUAREBEXMeasDataLogger[] Loggers)
        {
            double result = 0;

            foreach (QUAREBEXMeasDataLogger logger in Loggers)
            {
                if (logger != null)
                {
                    result += logger.Count;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns int.MinValue when the array holds no logger.
        /// </summary>
        public static int GetLoggerDecimaplaceMax(QUAREBEXMeasDataLogger[] Loggers)
        {
            int result = int.MinValue;

            foreach (QUAREBEXMeasDataLogger logger in Loggers)
            {
                if (logger != null && result < logger.Decimalplace)
                {
                    result = logger.Decimalplace;
                }
            }

            return result;
        }

        /// <summary>
        /// Spans all loggers together. For example, Y ranges of 2 to 5 and -1 to 3 give 5 - (-1) =
        /// 6.
        /// </summary>
        public static double GetLoggerPeakToPeak(QUAREBEXMeasDataLogger[] Loggers)
        {
            double result = GetLoggerMinY(Loggers);
            result = GetLoggerMaxY(Loggers) - result;

            return result;
        }

        /// <summary>
        /// Recreates every list and resets the CRC and counters before the thread starts, so a
        /// logger can be started again. Progress uses the file length captured here.
        /// </summary>
        public void Start(int curCountValues)
        {
            this._curCountValues = curCountValues;

            FileInfo fi = new FileInfo(this.Filename);
            this._fileSize = fi.Length;

            this._chartPointsList = new PointPairList();
            this.ChartPoints = this._chartPointsList;

            this.MessDaten = new List<SFAMeasData>();
            this.SetPoints = new List<QUAREBEXMeasArchivLoggerChanelSetPoint>();
            this.DeviceErrors = new List<QUAREBEXMeasErrordata>();

            this.NeedThreadAbort = false;

            this._cntReadBytes = 0;
            this.CRCState = EFAParaCrcState.CrcUndefined;
            this._crc = 0;
            this._CRCGleitende = 0;
            // This reset overwrites the argument stored above, so the cap check starts from zero.
            this._curCountValues = 0;

            // Fills the masks 1, 2, 4 … 128 that CalcCRC uses to test each bit.
            for (int i = 0; i < 8; i++)
            {
                this._PowersCRC[i] = (int)Math.Pow(2, i);
            }

            // ReadFile runs on a foreground thread, so a running read keeps the process alive
            // until it ends or is cancelled.
            this._thread = new Thread(this.ReadFile);
            this._thread.Start();
        }

        /// <summary>
        /// Needs MessDaten from Start or InitArchivLogger. With no data it falls back to the
        /// archive's start time.
        /// </summary>
        public DateTime GetMeasDateTimeStart()
        {
            if (this.MessDaten.Count == 0) return this.StartDate;
            return this.StartDate.AddSeconds(this.MessDaten[0].GetTime);
        }

        public DateTime GetMeasDateTimeStop()
        {
            if (this.MessDaten.Count == 0) return this.StartDate;
            return this.StartDate.AddSeconds(this.MessDaten[this.MessDaten.Count-1].GetTime);
        }

        /// <summary>
        /// Returns seconds relative to the archive start. It is 0 when nothing has been loaded.
        /// </summary>
        public float GetMeasSecStart()
        {
            if (this.MessDaten == null || this.MessDaten.Count == 0)
            {
                return 0;
            }
            else
            {
                return this.MessDaten[0].GetTime;
            }
        }

        /// <summary>
        /// Number of points currently plotted, which can be read while loading is still going on.
        /// </summary>
        public int GetCounterMaxX()
        {
            return (int)this._chartPointsList.Count;
        }

        public float GetMeasSecStop()
        {
            if (this.MessDaten == null || this.MessDaten.Count == 0)
            {
                return 0;
            }
            else
            {
                return this.MessDaten[this.MessDaten.Count-1].GetTime;
            }
        }

        /// <summary>
        /// Blocks the caller until the reader thread has left its loop. It returns true even when
        /// no thread was ever started.
        /// </summary>
        public bool CancelThread()
        {
            this.NeedThreadAbort = true;

            if (this._thread != null)
            {
                this._thread.Join();
            }

            return true;
        }

        /// <summary>
        /// Each bracketed line selects the section that the following lines belong to. Lines before
        /// the first header or in unknown sections are ignored, but still enter the CRC and
        /// progress.
        /// </summary>
        private void ReadFile()
        {
            var readPath = this.Filename;
            string zeile;
            string mode = "";
            // Step between progress events, in percent; larger files report more often. For
            // example, a 5,000,000-byte file uses 10, so an event fires each time the read passes
            // roughly another ten percent.
            float fileProzent = 20;
            if (this._fileSize > 1000000) fileProzent = 10;
            if (this._fileSize > 10000000) fileProzent = 5;
            if (this._fileSize > 100000000) fileProzent = 2.5F;
            if (this._fileSize > 200000000) fileProzent = 1F;
            SFAMeasData data1;
            QUAREBEXMeasErrordata derr;
            QUAREBEXMeasArchivLoggerChanelSetPoint sp;
            bool s1;
            bool s2;
            bool s3;
            float fileProzentSave = 0;
            float curProzent = 0;
            // A fresh NumberFormatInfo has culture-independent defaults with '.' as decimal
            // separator, so parsing does not follow the machine's regional settings.
            var formatProvider = new NumberFormatInfo(); // PlayThread must read exsist archivfiles with an different compound character
            try
            {
                // Encoding detection is off, so the bytes are always decoded with code page 1252.
                using (StreamReader sr = new StreamReader(readPath, Encoding.GetEncoding(ENG_CODE_PAGE), false, 40480))
                {
                    while ((zeile = sr.ReadLine()) != null)
                    {
                        if (this.NeedThreadAbort)
                        {
                            return;
                        }

                        // The +2 assumes CR/LF line endings.
                        this._cntReadBytes += (zeile.Length + 2);

                        if (zeile.StartsWith("[") && zeile.EndsWith("]"))
                        {
                            // The header line itself stays as the mode, so a "[SECURITY32]" header
                            // is excluded from the CRC like its contents.
                            mode = zeile;
                        }
                        else if (mode == "[INFO]")
                        {
                            if (zeile.StartsWith("IDENT="))
                            {
                                this.DokuDeviceTypeName = zeile.Substring(10);
                            }
                            else if (zeile.StartsWith("TIME="))
                            {
                                var rgb = new CultureInfo("de-DE");
                                // The time is tried first in German date format, then in the
                                // current culture, and it falls back to the current moment.
                                // Measurement and error timestamps are built from StartDate, so
                                // TIME must come before those sections.
                                if (!DateTime.TryParse(zeile.Substring(5), rgb.DateTimeFormat, System.Globalization.DateTimeStyles.None, out this.StartDate))
                                {
                                    if (!DateTime.TryParse(zeile.Substring(5), out this.StartDate))
                                    {
                                        this.StartDate = DateTime.Now;
                                    }
                                } 
                            }
                            else if (zeile.StartsWith("CAPTION="))
                            {
                                this.DokuDeviceStatioName = zeile.Substring(8);
                            }
                            else if (zeile.StartsWith("DECIMALPLACE="))
                            {
                                int zzz;
                                // A value that fails to parse leaves 0.
                                int.TryParse(zeile.Substring(13), out zzz);
                                this.Decimalplace = zzz;
                            }
                            else if (zeile.StartsWith("MEASMODE="))
                            {
                                int measMode;
                                int.TryParse(zeile.Substring(9), out measMode);
                                // Any integer is cast unchecked into the enum.
                                this.MessModi = (EFAMeasModes)measMode;
                            }
                            else if (zeile.StartsWith("UNIT="))
                            {
                                this.Unit = zeile.Substring(5);
                            }
                            else if (zeile.StartsWith("COMPANY="))
                            {
                                this.DokuCompanyName = zeile.Substring(8);
                            }
                            else if (zeile.StartsWith("CREATOR="))
                            {
                                this.DokuCreaterName = zeile.Substring(8);
                            }
                            else if (zeile.StartsWith("SN="))
                            {
                                this.DokuDeviceSeriennummer = zeile.Substring(3);
                            }
                            else if (zeile.StartsWith("COMPONENTREMARK="))
                            {
                                this.DokuRemark = zeile.Substring(16);
                            }
                        }
                        else if (mode == "[MEAS]")
                        {
                            // Lines are expected as key=seconds;value. A line with any other
                            // number of ';' parts, or with either number unparsable, is dropped
                            // without notice.
                            if (this._curCountValues + this.CurrentCountMeasValues < MAXVALUES)
                            {
                                // im Speicher ---
                                var p1 = zeile.Split('=');
                                if (p1.Length > 1)
                                {
                                    var p = p1[1].Split(';');
                                    if (p.Length == 2)
                                    {
                                        data1 = new SFAMeasData();
                                        s1 = float.TryParse(p[0], NumberStyles.Any, formatProvider, out data1.Sec);
                                        s2 = float.TryParse(p[1], NumberStyles.Any, formatProvider, out data1.Value);
                                        if (s1 & s2)
                                        {
                                            // The absolute time is the start time plus the offset.
                                            // For example, Sec 1.5 gives StartDate + 1500 ms.
                                            data1.Date = this.StartDate.AddMilliseconds(data1.Sec * 1000);
                                            this.Add(data1);
                                        }
                                    }
                                }
                            }
                        }
                        else if (mode == "[MATHLOGIC]")
                        {
                            if (zeile.StartsWith("FORMULAR="))
                            {
                                this.Formel = zeile.Substring(9);
                            }
                        }
                        else if (mode == "[ERRORS]")
                        {
                            // im Speicher ---
                            var p1 = zeile.Split('=');
                            // Error lines carry three ';' fields; the first is the time in seconds
                            // and the second an error code, while the third is not used.
                            if (p1.Length > 1)
                            {
                                var p = p1[1].Split(';');
                                if (p.Length == 3)
                                {
                                    derr = new QUAREBEXMeasErrordata();
                                    s1 = float.TryParse(p[0], NumberStyles.Any, formatProvider, out derr.Sec);
                                    int errorIntVal;
                                    s2 = int.TryParse(p[1], NumberStyles.Any, formatProvider, out errorIntVal);
                                    if (s1 & s2)
                                    {
                                        derr.Error = (EFAComEnumsError)errorIntVal;
                                        derr.Date = this.StartDate.AddMilliseconds(derr.Sec * 1000);
                                        // Numbers errors 1, 2, 3 … in file order.
                                        derr.Count = this.DeviceErrors.Count + 1;
                                        this.DeviceErrors.Add(derr);
                                    }
                                }
                            }
                        }
                        else if (mode == "[SETPOINTS]")
                        {
                            // im Speicher ---
                            var p1 = zeile.Split('=');
                            if (p1.Length > 1)
                            {
                                var p = p1[1].Split(';');
                                // Fields are type;value;count. Modi is set before the check, but
                                // the set point is kept only if all three parse.
                                if (p.Length == 3)
                                {
                                    sp = new QUAREBEXMeasArchivLoggerChanelSetPoint();
                                    int typ;
                                    s1 = int.TryParse(p[0], NumberStyles.Any, formatProvider, out typ);
                                    s2 = float.TryParse(p[1], NumberStyles.Any, formatProvider, out sp.Value);
                                    s3 = int.TryParse(p[2], NumberStyles.Any, formatProvider, out sp.Anzahl);
                                    sp.Modi = (EFAChanelSetPointsModi)typ;
                                    if (s1 & s2 & s3) this.SetPoints.Add(sp);
                                }
                            }
                        }
                        else if (mode == "[SECURITY32]")
                        {
                            // The text after '=' becomes the expected CRC. A value that fails to
                            // parse keeps the earlier one, which is 0 after Start.
                            var p = zeile.Split('=');
                            if (p.Length > 1)
                            {
                                int crcVal;
                                s2 = int.TryParse(p[1], NumberStyles.Any, formatProvider, out crcVal);
                                if (s2)
                                {
                                    this._crc = crcVal;
                                }
                            }
                        }

                        if (mode != "[SECURITY32]")
                        {
                            this.CalcCRC(zeile.ToCharArray());
                        }

                        // Prozent berechnen für Events --------------------------
                        if (this._cntReadBytes > 0)
                        {
                            curProzent = (float)(this._cntReadBytes * 100) / this._fileSize;
                        }

                        // For example, with a 10 percent step, an event fires at the first line
                        // where the read percentage exceeds 10, and the next one fires above that
                        // recorded value plus 10.
                        if (curProzent > (fileProzentSave + fileProzent))
                        {
                            if (this.OnProgress != null) this.OnProgress(this, new QUAREBEXMeasArchivLoggerReadEventArgs(curProzent));
                            fileProzentSave = curProzent;
                        }
                        // Prozent berechnen für Events --------------------------
                    }
                }

                // Copies the read set points into the base class array, which is left untouched
                // when the archive had none.
                if (this.SetPoints != null && this.SetPoints.Count > 0)
                {
                    int zzz = 0;
                    this.ChanelSetPoints = new QUAREBEXChanelSetPoint[this.SetPoints.Count];
                    foreach (QUAREBEXMeasArchivLoggerChanelSetPoint p in this.SetPoints)
                    {
                        this.ChanelSetPoints[zzz++] = p;
                    }
                }
            }
            catch (OutOfMemoryException oom)
            {
                // Reports the failure and returns, leaving CRCState undefined and raising no
                // OnFinishd.
                System.Windows.Forms.MessageBox.Show(oom.ToString());
                return;
            }
            catch (Exception)
            {
            }


            // -1 marks an unset expected CRC. After Start, a file without a [SECURITY32] value
            // compares 0 against the computed CRC.
            if (this._crc == -1)
            {
                this.CRCState = EFAParaCrcState.CrcUndefined;
            }
            else if (this._crc == this._CRCGleitende)
            {
                this.CRCState = EFAParaCrcState.CrcOk;
            }
            else
            {
                this.CRCState = EFAParaCrcState.CrcFailure;
            }

            if (this.OnFinishd != null)
            {
                this.OnFinishd(this, new EventArgs());
            }
        }

        /// <summary>
        /// Counts from 1, because the counter is raised before use. For example, the third point in
        /// Counter mode gets X = 3, while in DateTime mode X is the ZedGraph date of StartDate plus
        /// Sec.
        /// </summary>
        public override bool Add(SFAMeasData data)
        {
            try
            {
                this.CurrentCountMeasValues++;
                switch (this.XAxsisMode)
                {
                    case QUAREBEXChartXAxisModi.DateTime:
                        this.ValueCurrentX = new XDate(this.StartDate.AddMilliseconds(data.Sec * 1000));
                        break;
                    case QUAREBEXChartXAxisModi.Counter:
                        this.ValueCurrentX = this.CurrentCountMeasValues;
                        break;
                    default:
                        this.ValueCurrentX = data.Sec;
                        break;
                }
                this._chartPointsList.Add(this.ValueCurrentX, (double)data.Value);
                data.Count = this.CurrentCountMeasValues;
                this.MessDaten.Add(data);
                this.ValueCurrentY = data.Value;
                this.LastDataTime = data.Sec;
                // Min and max only widen. After Remove they start at 1e9 and -1e10, so the first
                // value replaces both.
                if (this.ValueCurrentY < this.ValueMin)
                {
                    this.ValueMin = this.ValueCurrentY;
                }

                if (this.ValueCurrentY > this.ValueMax)
                {
                    this.ValueMax = this.ValueCurrentY;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }

        /// <summary>
        /// Clears the points and records in place, keeping the same list objects, which ChartPoints
        /// may reference, and creates them if they are null.
        /// </summary>
        public bool Remove()
        {
            try
            {
                this.CurrentCountMeasValues = 0;
                this.ValueMin = 1000000000;
                this.ValueMax = -10000000000;
                if (this._chartPointsList == null) this._chartPointsList = new PointPairList();
                if (this.MessDaten == null) this.MessDaten = new List<SFAMeasData>();
                this._chartPointsList.RemoveRange(0, this._chartPointsList.Count);
                this.MessDaten.RemoveRange(0, this.MessDaten.Count);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Prepares the logger for a new archive from supplied header values instead of a file. The
        /// start time is the current moment, and the lists are empty.
        /// </summary>
        public void InitArchivLogger(
            string deviceTypeName,
            string deviceStationName,
            int decimalplace,
            EFAMeasModes measMode,
            string unit,
            string dokuCompanyName,
            string dokuCreaterName,
            string deviceSeriennummer)
        {
            try
            {
                this.DokuDeviceTypeName = deviceTypeName;
                this.StartDate = DateTime.Now;
                this.DokuDeviceStatioName = deviceStationName;
                this.Decimalplace = decimalplace;
                this.MessModi = measMode;
                this.Unit = unit;
                this.DokuCompanyName = dokuCompanyName;
                this.DokuCreaterName = dokuCreaterName;
                this.DokuDeviceSeriennummer = deviceSeriennummer;

                this.MessDaten = new List<SFAMeasData>();
                this._chartPointsList = new PointPairList();
                this.ChartPoints = this._chartPointsList;
                this.SetPoints = new List<QUAREBEXMeasArchivLoggerChanelSetPoint>();
                this._crc = 0;

                if (this.SetPoints.Count > 0)
                {
                    int i = 0;
                    this.ChanelSetPoints = new QUAREBEXChanelSetPoint[this.SetPoints.Count];
                    foreach (QUAREBEXMeasArchivLoggerChanelSetPoint p in this.SetPoints)
                    {
                        this.ChanelSetPoints[i++] = p;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }


            // Compares the stored value 0 with whatever running CRC is left from an earlier read.
            if (this._crc == -1)
            {
                this.CRCState = EFAParaCrcState.CrcUndefined;
            }
            else if (this._crc == this._CRCGleitende)
            {
                this.CRCState = EFAParaCrcState.CrcOk;
            }
            else
            {
                this.CRCState = EFAParaCrcState.CrcFailure;
            }
        }

        private PointPairList _chartPointsList;
        /// <summary>
        /// -1 stands for no expected CRC until Start or InitArchivLogger sets it to 0.
        /// </summary>
        private int _crc = -1;
    }
}
