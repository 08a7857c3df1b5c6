/*
 * Describes one measurement file from its path and its INI-style content. The last three folders
 * in front of the file name are read as year, month-day and channel, and together with a
 * 12-character time in the name they must parse as "yyyyMMddHH_mm_ss_fff". If that parse fails,
 * the private fallback reads the date from the file header instead. Part, batch and serial number
 * come from the marker characters, and the device type is whatever follows ".meas". Min, max and
 * peak values are read through Logger, so a logger must first be assigned or loaded with
 * ReadLoggerValuesFromFile.
 */
namespace ZaldeRel.Measurement.File
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Threading;

    using static ZaldeRel.Bases.AppGlobal;
    using ZaldeRel.Bases.Ini;
    using ZaldeRel.Contracts.DataTyps;
    using ZaldeRel.Contracts.Enums;
    using ZaldeRel.Measurement.Logger.Archiv;

    #endregion

    public class QUAREBEXMeasArchivMeasFile
    {
        #region Constants and Fields

        public const char ENDECHAR_BAUTEIL = '#';

        public const char ENDECHAR_CHARGE = '~';

        public const char ENDECHAR_SERIALNR = '@';

        public const string TRENSTRING_ENDEUHRZEIT = ".meas";

        public string Bauteil = "";

        public string Charge = "";

        public string Devicetyp = "";

        public DateTime Date;

        public long FileSize;

        public bool IsDokuFile;

        public string KanalNr = "";

        public List<SFAMeasData> MessDaten;

        public string StationName = "";

        public string PathFileName = "";

        public string SerialNr = "";

        #endregion

        #region Private Fields

        private readonly int _lenPathFileNameSplittArray;

        private readonly int _zeigerJahresZahl = -4;

        private readonly int _zeigerMeasFileName = -1;

        /// <summary>
        /// -2 resolves to the parent folder of the file, and that folder name is used as the
        /// channel number.
        /// </summary>
        private readonly int _zeigerMeasKanalNr = -2;

        private readonly int _zeigerMonatTagZahl = -3;

        private QUAREBEXIni measFile;

        private QUAREBEXMeasArchivLogger _archivLogger;

        private string[] _pathFileNameSplittArray;

        #endregion

        #region Constructors and Destructors

        public QUAREBEXMeasArchivMeasFile(string pathFileName)
        {
            try
            {
                this.PathFileName = pathFileName;
                this._pathFileNameSplittArray = this.PathFileName.Split(new string[] { "\\", "/" }, StringSplitOptions.None);
                this._lenPathFileNameSplittArray = this._pathFileNameSplittArray.Length;

                this._zeigerJahresZahl += this._lenPathFileNameSplittArray;
                this._zeigerMonatTagZahl += this._lenPathFileNameSplittArray;
                this._zeigerMeasFileName += this._lenPathFileNameSplittArray;
                this._zeigerMeasKanalNr += this._lenPathFileNameSplittArray;

                this.measFile = new QUAREBEXIni(pathFileName, "");

                FileInfo fi = new FileInfo(pathFileName);
                this.FileSize = fi.Length;

                this.measFile.ReadValue("INFO", "CAPTION", "", out this.StationName);
                this.KanalNr = this._pathFileNameSplittArray[this._zeigerMeasKanalNr];

                // Ende Uhrzeit.meas im Dateinamen suchen und die Position davor berechnen (Anfang 12 Stellen)
                int posEndeZeit = this._pathFileNameSplittArray[this._zeigerMeasFileName].LastIndexOf(TRENSTRING_ENDEUHRZEIT) - 2;
                if (this.KanalNr.Length > 1)
                {
                    posEndeZeit--;
                }

                int anfangzeitpos = posEndeZeit - 12; 

                string s = DateTime.MinValue.ToString();
                // A path needs at least five segments to reach the year folder. Otherwise s keeps
                // the DateTime.MinValue text, which does not fit the pattern, so the header
                // fallback normally runs.
                if (this._zeigerJahresZahl > 0)
                {
                    s = string.Format("{0}{1}{2}", this._pathFileNameSplittArray[this._zeigerJahresZahl], this._pathFileNameSplittArray[this._zeigerMonatTagZahl], this._pathFileNameSplittArray[this._zeigerMeasFileName].Substring(anfangzeitpos, 12));
                }
                var measFileFormat = new DateTimeFormatInfo() { FullDateTimePattern = "yyyyMMddHH_mm_ss_fff" };
                // With "F", TryParseExact uses the FullDateTimePattern of measFileFormat, so the
                // combined text must match "yyyyMMddHH_mm_ss_fff" exactly.
                var datePassed = DateTime.TryParseExact(s, "F", measFileFormat, DateTimeStyles.None, out this.Date);

                if (!datePassed)
                {
                    // The fallback fills every field again from the name and the header, so the
                    // return skips the parsing that follows here.
                    this.FromManuelSearchMeasArchivMeasFile(pathFileName);
                    return;
                }

                int i1 = this._pathFileNameSplittArray[this._zeigerMeasFileName].IndexOf(ENDECHAR_BAUTEIL);
                if (i1 > 0)
                {
                    this.Bauteil = this._pathFileNameSplittArray[this._zeigerMeasFileName].Substring(0, i1);
                }

                int i2 = this._pathFileNameSplittArray[this._zeigerMeasFileName].IndexOf(ENDECHAR_CHARGE);
                // When there is no '#', i1 is -1, so Substring(0, i2) takes the batch from the
                // start of the name.
                if (i2 > 0)
                {
                    this.Charge = this._pathFileNameSplittArray[this._zeigerMeasFileName].Substring(i1 + 1, i2 - i1 - 1);
                }

                int i3 = this._pathFileNameSplittArray[this._zeigerMeasFileName].IndexOf(ENDECHAR_SERIALNR);
                if (i3 > 0)
                {
                    this.SerialNr = this._pathFileNameSplittArray[this._zeigerMeasFileName].Substring(i2 + 1, i3 - i2 - 1);
                }

                // i4 is the position just after the '.' of ".meas", or 0 when the extension is
                // missing. Adding the length minus one points past ".meas", so "x.meas" gives an
                // empty device type.
                int i4 = this._pathFileNameSplittArray[this._zeigerMeasFileName].IndexOf(TRENSTRING_ENDEUHRZEIT) + 1;
                if (i4 > 0)
                {
                    this.Devicetyp = this._pathFileNameSplittArray[this._zeigerMeasFileName].Substring(i4 + TRENSTRING_ENDEUHRZEIT.Length - 1);
                }

                if (this.Charge.Length > 0 || this.Bauteil.Length > 0 || this.SerialNr.Length > 0)
                {
                    this.IsDokuFile = true;
                }

                // Single-digit channels are padded, so "1" becomes "01".
                if (this.KanalNr.Length == 1)
                {
                    this.KanalNr = string.Format("0{0}", this.KanalNr);
                }
            }
            catch
            {
                // Any failure, such as a missing file or a name too short for Substring, leaves
                // FileSize at 0 together with whatever fields were already set.
                this.FileSize = 0;
            }
        }

        /// <summary>
        /// Every field keeps its default here; MessDaten and the logger stay null.
        /// </summary>
        public QUAREBEXMeasArchivMeasFile()
        {
        }

        #endregion

        #region Properties

        public QUAREBEXMeasArchivLogger Logger
        {
            get
            {
                return this._archivLogger;
            }

            set
            {
                // The channel number is only passed on when KanalNr parses as an integer, so "01"
                // becomes 1.
                this._archivLogger = value;

                int n;
                if (int.TryParse(this.KanalNr, out n))
                {
                    this._archivLogger.ChartChanelNummer = n;
                }
            }
        }

        public float MinValue
        {
            get
            {
                // This and the properties below dereference Logger, so they throw while it is
                // still null.
                return this.Logger.ValueMin;
            }
        }

        public string MinValueStr
        {
            get
            {
                return this.Logger.Min;
            }
        }

        public string MaxValueStr
        {
            get
            {
                return this.Logger.Max;
            }
        }

        public float PeakToPeakValue
        {
            get
            {
                // Peak-to-peak is the maximum minus the minimum; for a maximum of 3.5 and a
                // minimum of -1.0 it is 4.5.
                float a1 = this.Logger.ValueMin;
                return this.Logger.ValueMax - a1;
            }
        }

        public string PeakToPeakValueStr
        {
            get
            {
                var a1 = this.Logger.ValueMin;
                return (this.Logger.ValueMax - a1).ToString();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fallback used when the date cannot be built from the path. The date comes from INFO/TIME
        /// in "dd.MM.yyyy HH:mm:ss", and "01.01.1900 00:00:00" is used when the key is missing. If
        /// that parse fails, Date becomes DateTime.MinValue.
        /// </summary>
        private void FromManuelSearchMeasArchivMeasFile(string pathFileName)
        {
            try
            {
                this.PathFileName = pathFileName;
                this._pathFileNameSplittArray = this.PathFileName.Split(new string[] { "\\", "/" }, StringSplitOptions.None);
                string FileName = this._pathFileNameSplittArray[this._pathFileNameSplittArray.Length - 1];

                FileInfo fi = new FileInfo(pathFileName);
                this.FileSize = fi.Length;
                this.measFile = new QUAREBEXIni(pathFileName, "");

                string zeitImKopf;
                this.measFile.ReadValue("INFO", "TIME", "01.01.1900 00:00:00", out zeitImKopf);
                var DateFormat = new DateTimeFormatInfo() { FullDateTimePattern = "dd.MM.yyyy HH:mm:ss" };
                DateTime.TryParseExact(zeitImKopf, "F", DateFormat, DateTimeStyles.None, out this.Date);

                this.measFile.ReadValue("INFO", "CAPTION", "", out this.StationName);
                int i1 = FileName.IndexOf(ENDECHAR_BAUTEIL);
                if (i1 > 0)
                {
                    this.Bauteil = FileName.Substring(0, i1);
                }

                int i2 = FileName.IndexOf(ENDECHAR_CHARGE);
                if (i2 > 0)
                {
                    this.Charge = FileName.Substring(i1 + 1, i2 - i1 - 1);
                }

                int i3 = FileName.IndexOf(ENDECHAR_SERIALNR);
                if (i3 > 0)
                {
                    this.SerialNr = FileName.Substring(i2 + 1, i3 - i2 - 1);
                }

                int i4 = FileName.IndexOf(TRENSTRING_ENDEUHRZEIT) + 1;
                if (i4 > 0)
                {
                    this.Devicetyp = FileName.Substring(i4 + TRENSTRING_ENDEUHRZEIT.Length - 1);
                }

                // Only the single character just before the '.' is taken as the channel. For
                // "..._3.meas" this gives "3", which is padded to "03" below.
                if (i4 > 0)
                {
                    // Kanalnr. steht vor dem '.'
                    this.KanalNr = FileName.Substring(i4 - 2, 1);
                }
                else
                {
                    // Names without ".meas" fall back to channel "01".
                    this.KanalNr = "01";
                }


                if (this.Charge.Length > 0 || this.Bauteil.Length > 0 || this.SerialNr.Length > 0)
                {
                    this.IsDokuFile = true;
                }

                if (this.KanalNr.Length == 1)
                {
                    this.KanalNr = string.Format("0{0}", this.KanalNr);
                }

            }
            catch
            {
                this.FileSize = 0;
            }
        }

        public bool ReadLoggerValuesFromFile()
        {
            // A new logger is created directly instead of through the Logger setter, so its
            // ChartChanelNummer is not set here.
            this._archivLogger = new QUAREBEXMeasArchivLogger(this.PathFileName, AppProgSettings.MeasGraphXAxsisModi);
            this._archivLogger.Start(0);

            // Polls every 10 ms until the logger's reader thread has finished, which blocks the
            // caller, and the method then always returns true.
            while (!this._archivLogger.ThreadReadFileFinished())
            {
                Thread.Sleep(10);
            }

            return true;
        }

        #endregion
    }
}
