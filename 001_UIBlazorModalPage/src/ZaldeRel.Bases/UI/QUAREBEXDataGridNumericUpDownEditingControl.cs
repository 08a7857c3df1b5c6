/*
 * Hosts NumUpDownEx as the cell editor of a DataGridView. The grid fills the EditingControl
 * properties, pushes the cell value in through EditingControlFormattedValue and reads the edited
 * text back through GetEditingControlFormattedValue. Every value change flags the control and
 * marks the current cell dirty, so the grid knows there is an edit to commit.
 */
namespace ZaldeRel.Bases.UI
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// NumUpDownEx als Editor in der Spalte QUAREBEXDataGridNumericUpDownBoxColumn
    /// </summary>
    public class QUAREBEXDataGridNumericUpDownEditingControl : NumUpDownEx, IDataGridViewEditingControl
    {
        #region IDataGridViewEditingControl
        public DataGridView EditingControlDataGridView { get; set; }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            // Fixed-point text with DecimalPlaces digits in the current culture, e.g. 3.14159 with
            // DecimalPlaces 2 gives "3.14".
            get { return Value.ToString("F" + DecimalPlaces); }
            set
            {
                decimal newValue;
                if (value is decimal)
                {
                    // A decimal is assigned as is, without the clamping done for parsed text.
                    Value = (decimal)value;
                }
                else if (value != null && decimal.TryParse(value.ToString(), out newValue))
                {
                    // Parsed text is clamped into Minimum..Maximum, e.g. "150" with Maximum 100
                    // gives 100; null or unparsable text leaves Value unchanged.
                    Value = Math.Max(Minimum, Math.Min(Maximum, newValue));
                }
            }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // The arrow keys, Home and End always stay in the editor so they act on the number;
            // any other key goes to the editor only when the grid does not claim it.
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Home:
                case Keys.End:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // With selectAll the whole text is selected, so the first typed key replaces the
            // value.
            if (selectAll) Select(0, Text.Length);
        }
        #endregion

        #region Overrides
        protected override void OnValueChanged(EventArgs e)
        {
            EditingControlValueChanged = true;
            // The grid reference is null until the grid attaches the control; only the flag is set
            // then.
            if (EditingControlDataGridView != null)
            {
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnValueChanged(e);
        }
        #endregion
    }
}
