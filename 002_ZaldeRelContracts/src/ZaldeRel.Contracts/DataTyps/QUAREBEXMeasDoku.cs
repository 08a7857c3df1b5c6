/*
 * Holds the documentation settings for measurements (part name, batch mode, serial mode, counters)
 * and builds document file names from them. GetDokuFileName creates each name as
 * part#batch~serial@time and advances the serial counter as a side effect, so every call uses up
 * one number. SerialOldValue is the key against which the per-part and per-batch counters detect a
 * change. Clone copies every setting, including the counters, but not the cached file name.
 */
using System;
using System.Text;
using System.Globalization;
using System.Threading;

namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXMeasDoku
    {
        public bool IsActiv;

        public string Bauteil;
        public string BauteilBemerkung;

        public Enums.EFAMeasDokuChargenMode ChargeMode;
        public string ChargeManuelleBezeichnung;
        public int ChargeCount;

        public Enums.EFAMeasDokuSerialMode SerialMode;
        public string SerialP1;
        public string SerialP2;
        public int SerialCount;
        public string SerialOldValue;
        /// <summary>
        /// Pads the counter to five digits: 42 becomes "00042", while 123456 keeps all six digits.
        /// </summary>
        public const string SerialCounterFormat = "00000";

        private string _CurentDokuFilename;

        /// <summary>
        /// Prefix, padded counter and suffix; SerialP1 "S", SerialCount 7 and SerialP2 "B" give
        /// "S00007B", and null parts print as empty text.
        /// </summary>
        public string SerialLastNumber
        {
            get
            {
                return string.Format("{0}{1}{2}", SerialP1, SerialCount.ToString(SerialCounterFormat), SerialP2);
            }
        }

        /// <summary>
        /// Only the padded counter plus one, with no prefix or suffix; reading it does not change
        /// SerialCount.
        /// </summary>
        public string SerialNextNumber
        {
            get
            {
                return (SerialCount + 1).ToString(SerialCounterFormat);
            }
        }

        /// <summary>
        /// Reading this property creates a new instance every time. Strings are shared and
        /// _CurentDokuFilename is left unset in the copy.
        /// </summary>
        public QUAREBEXMeasDoku Clone
        {
            get
            {
                QUAREBEXMeasDoku me = new QUAREBEXMeasDoku();
                me.IsActiv = this.IsActiv;
                me.Bauteil = this.Bauteil;
                me.BauteilBemerkung = this.BauteilBemerkung;
                me.ChargeMode = this.ChargeMode;
                me.ChargeManuelleBezeichnung = this.ChargeManuelleBezeichnung;
                me.ChargeCount = this.ChargeCount;
                me.SerialMode = this.SerialMode;
                me.SerialP1 = this.SerialP1;
                me.SerialP2 = this.SerialP2;
                me.SerialCount = this.SerialCount;
                me.SerialOldValue = this.SerialOldValue;

                return me;
            }
        }

        /// <summary>
        /// Zählt den Seriencounter hoch
        /// </summary>
        /// <returns>aktueller Seriencounter</returns>
        private int AddSerialCount()
        {
            return ++this.SerialCount;
        }

        /// <summary>
        /// Zählt den Chargencounter hoch
        /// </summary>
        /// <returns>aktueller Chargecounter</returns>
        private int AddChargeCount()
        {
            return ++this.ChargeCount;
        }

        /// <summary>
        /// Zählt abhängig von der Bedingung den Seriencounter hoch
        /// </summary>
        /// <param name="AktuellesBedingung">Charge bzw. Bauteil</param>
        /// <returns>aktueller Seriencounter</returns>
        private int AddCheckSerialCount(string AktuellesBedingung)
        {
            if (AktuellesBedingung != SerialOldValue)
            {
                this.SerialOldValue = AktuellesBedingung;
                this.SerialCount = 1;
                return SerialCount;
            }
            else return ++this.SerialCount;
        }

        /// <summary>
        /// Liefert den Dokufilenamen mit neuem Seriencounter
        /// </summary>
        /// <param name="FileExtension">Dateiextension</param>
        /// <param name="StartDate">Zeit der Messungsstarts</param>
        /// <returns>Dokufilename</returns>
        public string GetDokuFileName(string FileExtension, DateTime StartDate)
        {
            StringBuilder sb = new StringBuilder();

            // The part name opens the file name and is followed by '#'.
            string Aktuellebaureil = this.Bauteil;
            sb.Append(Aktuellebaureil); sb.Append("#");
            string AktuelleCharge;
            switch (this.ChargeMode)
            {
                // Week number of StartDate under the current thread culture's week rule and first
                // weekday, with two digits (week 3 becomes "03"), so the result depends on the
                // culture.
                case Enums.EFAMeasDokuChargenMode.Kalenderwoche:
                    CultureInfo ci = Thread.CurrentThread.CurrentCulture;
                    Calendar cal = ci.Calendar;
                    AktuelleCharge = cal.GetWeekOfYear(StartDate, ci.DateTimeFormat.CalendarWeekRule, ci.DateTimeFormat.FirstDayOfWeek).ToString("00");
                    break;
                // Uses the current clock rather than StartDate, without padding, so the 32nd day
                // of the year gives "32".
                case Enums.EFAMeasDokuChargenMode.Tageszaehler:
                    AktuelleCharge = DateTime.Now.DayOfYear.ToString();
                    break;
                // Any other mode uses the manually entered batch text, which can be null and then
                // appends nothing.
                default:
                    AktuelleCharge = this.ChargeManuelleBezeichnung;
                    break;

            }
            sb.Append(AktuelleCharge); sb.Append("~");

            // The number that is appended comes from SerialLastNumber, which reads the SerialCount
            // field that the chosen branch has just updated.
            int Serial = this.SerialCount;
            switch (this.SerialMode)
            {
                // The per-part counter starts again at 1 whenever Bauteil differs from the stored
                // SerialOldValue; the per-batch mode does the same with the batch text.
                case Enums.EFAMeasDokuSerialMode.LaufenderZaehlerProBauteil:
                    Serial = this.AddCheckSerialCount(Aktuellebaureil);
                    break;
                case Enums.EFAMeasDokuSerialMode.LaufenderZaehlerProCharge:
                    Serial = this.AddCheckSerialCount(AktuelleCharge);
                    break;
                // Plain increment that never resets.
                default:
                    this.AddSerialCount();
                    break;
            }
            sb.Append(this.SerialLastNumber);

            sb.Append("@");

            // Start time of day down to milliseconds, for example "14_05_09_123"; the date itself
            // is not part of the name.
            sb.Append(StartDate.ToString("HH_mm_ss_fff"));
            
            sb.Append(".");
            this._CurentDokuFilename = sb.ToString();
            return _CurentDokuFilename + FileExtension;
        }
    }
}
