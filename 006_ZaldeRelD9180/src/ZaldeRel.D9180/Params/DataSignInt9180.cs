/*
 * Holds a signed device parameter as a raw integer, dividing by ten to the power of the decimal
 * places for display and multiplying by it when a GUI value is written back.
 */
using System;
using System.Globalization;
using System.Threading;
using ZaldeRel.Bases.UI;

namespace ZaldeRel.D9180.Params {
    public class DataSignInt9180 : Data9180 {
        public int Value;
        public DataSignInt9180(int Adress, int Len)
            : base(Adress, Len) {

        }

        public override Type Typ {
            get { return Value.GetType(); }
        }
        /// <summary>
        /// Keeps the culture's decimal separator but drops grouping; Value 1234 with komma 2 gives
        /// 12.34 where the separator is a period.
        /// </summary>
        public string ToGUIString(int komma) {
            NumberFormatInfo nfi = Thread.CurrentThread.CurrentCulture.NumberFormat;
            NumberFormatInfo myNumberFormat = new NumberFormatInfo();
            myNumberFormat.NumberDecimalDigits = komma;
            myNumberFormat.NumberGroupSeparator = "";
            myNumberFormat.NumberDecimalSeparator = nfi.NumberDecimalSeparator;
            return (Value / System.Math.Pow(10, komma)).ToString("N" + komma, myNumberFormat);
        }
        public decimal ToGUIValue(int komma) {
            return (decimal)(Value / System.Math.Pow(10, komma));
        }
        public bool SetToDeviceValue(decimal Value, int komma) {
            // The cast truncates toward zero, so 1.239 with komma 2 stores 123; results outside
            // the int range throw OverflowException.
            this.Value = (int)(Value * (decimal)(System.Math.Pow(10, komma)));
            return true;
        }
        public bool SetToDeviceValue(NumUpDownEx nudCtrl) {
            // Scales by the control's own DecimalPlaces.
            Value = (int)(nudCtrl.Value * (decimal)(System.Math.Pow(10, nudCtrl.DecimalPlaces)));
            return true;
        }
    }
}
