/*
 * Supplies DataGridView columns: a button column built on a disable-capable button cell template,
 * and a column whose cells edit decimals through a numeric up-down editing control. The numeric
 * column holds DecimalPlaces, Minimum and Maximum, and pushes each change to its cell template and
 * to every matching cell already in the grid. When a cell starts editing, InitializeEditingControl
 * reads the limits back from the owning column rather than from the cell. It then clamps the
 * cell's current value into them before handing it to the control.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZaldeRel.Bases.UI
{
    public class QUAREBEXDataColumnDisableButtonColumn  : DataGridViewButtonColumn
    {
        public QUAREBEXDataColumnDisableButtonColumn()
        {
          this.CellTemplate = new QUAREBEXDataGridViewDisableButtonCell();
        }
   }

    public class QUAREBEXDataGridNumericUpDownBoxColumn : DataGridViewColumn
    {
        /// <summary>
        /// The three limits start at 0, so until Minimum and Maximum are set, any edited value is
        /// clamped to 0.
        /// </summary>
        private int _DecimalPlaces = 0;

        private decimal _Minimum = 0;

        private decimal _Maximum = 0;
        public QUAREBEXDataGridNumericUpDownBoxColumn() : base(new NumericUpDownBoxCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a NumericUpDownBoxCell. 
                if (value != null && !value.GetType().IsAssignableFrom(typeof(NumericUpDownBoxCell)))
                {
                    throw new InvalidCastException("Cell type is not based upon the NumericUpDownBoxCell.");
                }
                base.CellTemplate = value;
            }
        }

        public virtual int DecimalPlaces
        {
            get { return _DecimalPlaces; }
            set
            {
                // The template copy covers rows added later; the loop below updates cells already
                // in the grid.
                _DecimalPlaces = value;
                ((NumericUpDownBoxCell)CellTemplate).Decimalplace = value;

                if (DataGridView != null && DataGridView.Rows != null)
                {
                    for (var i = 0; i < DataGridView.Rows.Count; i++)
                    {
                        // SharedRow reads rows without unsharing them, so the update does not
                        // force each shared row into its own instance. Cells of other types are
                        // skipped.
                        for (var j = 0; j < DataGridView.Rows.SharedRow(i).Cells.Count; j++)
                        {
                            var cell = DataGridView.Rows.SharedRow(i).Cells[j];
                            if (cell is NumericUpDownBoxCell)
                            {
                                ((NumericUpDownBoxCell)cell).Decimalplace = value;
                            }
                        }
                    }
                }
            }
        }

        public virtual decimal Maximum
        {
            get { return _Maximum; }
            set
            {
                // Same propagation as DecimalPlaces: template first, then existing cells.
                _Maximum = value;
                ((NumericUpDownBoxCell)CellTemplate).Maximum = value;
                if (DataGridView != null && DataGridView.Rows != null)
                {
                    for (var i = 0; i < DataGridView.Rows.Count; i++)
                    {
                        for (var j = 0; j < DataGridView.Rows.SharedRow(i).Cells.Count; j++)
                        {
                            var cell = DataGridView.Rows.SharedRow(i).Cells[j];
                            if (cell is NumericUpDownBoxCell)
                            {
                                ((NumericUpDownBoxCell)cell).Maximum = value;
                            }
                        }
                    }
                }
            }
        }

        public virtual decimal Minimum
        {
            get { return _Minimum; }
            set
            {
                // Same propagation as DecimalPlaces: template first, then existing cells.
                _Minimum = value;
                ((NumericUpDownBoxCell)CellTemplate).Minimum = value;
                if (DataGridView != null && DataGridView.Rows != null)
                {
                    for (var i = 0; i < DataGridView.Rows.Count; i++)
                    {
                        for (var j = 0; j < DataGridView.Rows.SharedRow(i).Cells.Count; j++)
                        {
                            var cell = DataGridView.Rows.SharedRow(i).Cells[j];
                            if (cell is NumericUpDownBoxCell)
                            {
                                ((NumericUpDownBoxCell)cell).Minimum = value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps false to False and true to True; NotSet is never produced.
        /// </summary>
        private static DataGridViewTriState TriBool(bool value)
        {
            if (value == false) return DataGridViewTriState.False;
            return DataGridViewTriState.True;
        }
    }

    class NumericUpDownBoxCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get
            {
                return typeof(QUAREBEXDataGridNumericUpDownEditingControl);
            }
        }

        /// <summary>
        /// Per-cell copies of the column settings; InitializeEditingControl reads the column's
        /// values instead of these.
        /// </summary>
        public virtual int Decimalplace
        {
            get;
            set;
        }

        public virtual decimal Minimum
        {
            get;
            set;
        }
        public virtual decimal Maximum
        {
            get;
            set;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's DataGridViewTextBoxCell replaces the editing control of EditType with its own TextBox here;
            // .NET only sets up a TextBox editing control. So the NumericUpDown editing control skips the base call.
            if (!(DataGridView?.EditingControl is QUAREBEXDataGridNumericUpDownEditingControl))
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            QUAREBEXDataGridNumericUpDownEditingControl ctl = DataGridView.EditingControl as QUAREBEXDataGridNumericUpDownEditingControl;
            // Limits are applied only when the owning column is the numeric column; otherwise the
            // control keeps whatever settings it had.
            var actualCell = OwningColumn;
            if (actualCell is QUAREBEXDataGridNumericUpDownBoxColumn)
            {
                var numericUpDownColumn = (actualCell as QUAREBEXDataGridNumericUpDownBoxColumn);
                ctl.DecimalPlaces = numericUpDownColumn.DecimalPlaces;
                ctl.Minimum = numericUpDownColumn.Minimum;
                ctl.Maximum = numericUpDownColumn.Maximum;
                try
                {
                    // Parses the cell value's text and clamps it into range: with Minimum 0 and
                    // Maximum 10, "12.5" becomes 10 and "-3" becomes 0. decimal.Parse follows the
                    // current culture.
                    ctl.Value = Math.Min(ctl.Maximum, Math.Max(ctl.Minimum, decimal.Parse(Value.ToString())));
                }
                catch
                {
                    // A null value, or text that does not parse, lands here and starts the control
                    // at 0 clamped into range; with Minimum 5 that gives 5.
                    ctl.Value = Math.Min(ctl.Maximum, Math.Max(ctl.Minimum, 0m));
                }
            }
        }

        protected static bool BoolFromTri(DataGridViewTriState tri)
        {
            // Only True gives true; both False and NotSet give false.
            if (tri == DataGridViewTriState.True) return true;
            return false;
        }
    }
}
