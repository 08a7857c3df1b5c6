namespace ZaldeRel.Bases.UI
{
    using System.Windows.Forms;

    /// <summary>
    /// TextBox, die nur die Zeichen aus AllowedChars annimmt (Steuerzeichen wie Backspace bleiben erlaubt)
    /// </summary>
    public class RestrictedTextBox : TextBox
    {
        #region Properties
        /// <summary>
        /// Erlaubte Zeichen, leer: alle Zeichen erlaubt
        /// </summary>
        public string AllowedChars { get; set; }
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
        #endregion
    }
}
