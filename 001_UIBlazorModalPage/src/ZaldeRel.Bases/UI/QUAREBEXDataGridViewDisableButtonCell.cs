/*
 * A button cell that, while Enabled is false, paints itself as a grayed disabled button and
 * ignores mouse presses; when enabled, the base DataGridViewButtonCell paints and handles it.
 * Enabled belongs to each cell and is carried through Clone.
 */
namespace ZaldeRel.Bases.UI
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    /// <summary>
    /// Button-Zelle, die gesperrt (grau) dargestellt werden kann
    /// </summary>
    public class QUAREBEXDataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        #region Properties
        /// <summary>
        /// Button freigegeben
        /// </summary>
        public bool Enabled { get; set; }
        #endregion

        #region Constructor
        public QUAREBEXDataGridViewDisableButtonCell()
        {
            Enabled = true;
        }
        #endregion

        #region Overrides
        public override object Clone()
        {
            QUAREBEXDataGridViewDisableButtonCell cell = (QUAREBEXDataGridViewDisableButtonCell)base.Clone();
            // base.Clone does not carry the added property, so it is copied here; without this
            // line a copy would keep the true set by the constructor.
            cell.Enabled = Enabled;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (Enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // gesperrter Button: Hintergrund, Rahmen und grauer Text
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                using (SolidBrush brush = new SolidBrush(cellStyle.BackColor))
                {
                    graphics.FillRectangle(brush, cellBounds);
                }
            }
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }
            // The button area is moved by the left and top border widths and shrunk by the Width
            // and Height of BorderWidths, e.g. a 100x22 cell at (0,0) with all widths 1 gives a
            // 99x21 area at (1,1).
            Rectangle buttonArea = cellBounds;
            Rectangle buttonAdjustment = BorderWidths(advancedBorderStyle);
            buttonArea.X += buttonAdjustment.X;
            buttonArea.Y += buttonAdjustment.Y;
            buttonArea.Height -= buttonAdjustment.Height;
            buttonArea.Width -= buttonAdjustment.Width;
            ButtonRenderer.DrawButton(graphics, buttonArea, PushButtonState.Disabled);
            if (formattedValue is string)
            {
                // The text uses the grid's font, not cellStyle.Font, in GrayText; a value that is
                // not a string draws no text.
                TextRenderer.DrawText(graphics, (string)formattedValue, DataGridView.Font, buttonArea, SystemColors.GrayText);
            }
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            // While disabled the base press handling is skipped, so the button is not shown
            // pressed.
            if (Enabled) base.OnMouseDown(e);
        }
        #endregion
    }
}
