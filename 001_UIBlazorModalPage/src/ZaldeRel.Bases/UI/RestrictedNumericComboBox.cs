namespace ZaldeRel.Bases.UI
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using ZaldeRel.Bases.Utils;

    /// <summary>
    /// ComboBox für Zahlenwerte: nimmt nur die Zeichen aus AllowedChars an und begrenzt den eingegebenen Wert auf Min/Max
    /// </summary>
    public class RestrictedNumericComboBox : ComboBox
    {
        #region Fields
        private float _Min = float.MinValue;
        private float _Max = float.MaxValue;
        #endregion

        #region Properties
        /// <summary>
        /// Erlaubte Zeichen, leer: alle Zeichen erlaubt
        /// </summary>
        public string AllowedChars { get; set; }
        #endregion

        #region Grenzen
        /// <summary>
        /// Setzt den erlaubten Wertebereich
        /// </summary>
        public void SetMinMax(float min, float max)
        {
            _Min = min;
            _Max = max;
        }
        #endregion

        #region Overrides
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !string.IsNullOrEmpty(AllowedChars) && AllowedChars.IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            float value = QUAREBEXFormat.GetSingle(Text);
            if (value < _Min)
            {
                Text = _Min.ToString();
            }
            else if (value > _Max)
            {
                Text = _Max.ToString();
            }
            base.OnValidating(e);
        }
        #endregion
    }
}
