/*
 * Pairs a value of any type with a display text, set through the constructor or later through the
 * public properties.
 */
namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXTextValuePair<T>
    {
        public T Value { get; set; }
        public string Text { get; set; }

        /// <summary>
        /// Erstellte eine neue Text-Wert-Paar
        /// </summary>
        /// <param name="value">Wert</param>
        /// <param name="text">Text</param>
        public QUAREBEXTextValuePair(T value, string text)
        {
            this.Value = value;
            this.Text = text;
        }

        /// <summary>
        /// Leaves Value at the default of T and Text null until they are set.
        /// </summary>
        public QUAREBEXTextValuePair()
        {
        }
    }
}
