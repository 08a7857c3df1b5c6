/*
 * Holds an integer value paired with its text; both properties stay publicly settable after
 * construction.
 */
namespace ZaldeRel.D8661.UI
{
    public class QUAREBEXComboBoxItem
    {
        public int Value { get; set; }
        public string Text { get; set; }

        public QUAREBEXComboBoxItem(int value, string text)
        {
            this.Value = value;
            this.Text = text;
        }
    }
}
