namespace ZaldeRel.Bases.UI
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ZaldeRel.Contracts;

    /// <summary>
    /// NumericUpDown mit Float-Wert und Umrechnung der ganzzahligen Gerätewerte (Wert * 10^Nachkommastellen)
    /// </summary>
    public class NumUpDownEx : NumericUpDown
    {
        #region Constructor
        public NumUpDownEx()
        {
        }

        public NumUpDownEx(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Wert als float, wird beim Setzen auf Minimum/Maximum begrenzt
        /// </summary>
        public float ValueAsFloat
        {
            get { return (float)Value; }
            set { Value = Begrenzen((decimal)value); }
        }
        #endregion

        #region Eingabe
        /// <summary>
        /// Wie unter .NET ist ChangingText nach dem Setzen des Textes wieder false, auch wenn der Text gleich blieb:
        /// Mono lässt es sonst stehen und nimmt die nächste Eingabe (ein Zeichen, ein geleertes Feld) nicht als Eingabe,
        /// so dass sie weder übernommen noch abgewiesen wird
        /// </summary>
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ChangingText = false;
        }
        #endregion

        #region Nachkommastellen
        /// <summary>
        /// Neue Nachkommastellen mit symmetrischem Bereich min..-min
        /// </summary>
        public void NewDecimaPlace(int decimalPlace, decimal min)
        {
            NewDecimaPlace(decimalPlace, min, -min);
        }

        /// <summary>
        /// Neue Nachkommastellen mit Bereich min..max, der Wert bleibt im Bereich
        /// </summary>
        public void NewDecimaPlace(int decimalPlace, decimal min, decimal max)
        {
            DecimalPlaces = decimalPlace;
            Minimum = Math.Min(min, max);
            Maximum = Math.Max(min, max);
            Value = Begrenzen(Value);
        }
        #endregion

        #region Gerätewerte
        /// <summary>
        /// Übernimmt den ganzzahligen Gerätewert mit den Nachkommastellen des Wertes
        /// </summary>
        public void SetFromDeviceIntValue(IFAIntDeviceValueWithDecimaplace deviceValue)
        {
            SetFromDeviceIntValue(deviceValue, deviceValue.Decimalplace);
        }

        /// <summary>
        /// Übernimmt den ganzzahligen Gerätewert, decimalPlace &lt; 0: die aktuellen Nachkommastellen bleiben
        /// </summary>
        public void SetFromDeviceIntValue(IFAIntDeviceValueWithDecimaplace deviceValue, int decimalPlace)
        {
            if (decimalPlace >= 0)
            {
                DecimalPlaces = decimalPlace;
            }
            decimal factor = Faktor();
            if (deviceValue.IntDeviceMin < deviceValue.IntDeviceMax)
            {
                Minimum = deviceValue.IntDeviceMin / factor;
                Maximum = deviceValue.IntDeviceMax / factor;
            }
            Value = Begrenzen(deviceValue.IntValue / factor);
        }

        /// <summary>
        /// Liefert den Wert als ganzzahligen Gerätewert (Wert * 10^Nachkommastellen)
        /// </summary>
        public int GetFromControlValueInt()
        {
            return (int)Math.Round(Value * Faktor());
        }

        private decimal Faktor()
        {
            decimal factor = 1;
            for (int i = 0; i < DecimalPlaces; i++) factor *= 10;
            return factor;
        }

        private decimal Begrenzen(decimal value)
        {
            return Math.Max(Minimum, Math.Min(Maximum, value));
        }
        #endregion
    }
}
