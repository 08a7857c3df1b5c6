/*
 * Paints one device row as five text cells: type, address, serial number, station name, and either
 * the error text or the communication options. Cell widths follow the columns of the shared header
 * ListView, with 100 pixels for any missing column. The owning port group creates the row, docks
 * it, reads its height and sets its BackColor for selection. Text set through SetErrorString
 * replaces the last cell and is drawn in red.
 */
namespace ZaldeRel.Bases.DevList
{
    using System.Drawing;
    using System.Windows.Forms;
    using ZaldeRel.Bases.Devices;
    using ZaldeRel.Contracts;

    /// <summary>
    /// Zeile eines Gerätes in der Geräteliste unter seinem Port. Die Spalten folgen den Spaltenbreiten des Listenkopfes
    /// (Typ, Adresse, Seriennummer, Stationsname, Modus/Fehler).
    /// </summary>
    public class QUAREBEXGuiDeviceListPortDevice : Control
    {
        #region Fields
        private string _ErrorString = "";
        #endregion

        #region Constructor
        public QUAREBEXGuiDeviceListPortDevice(QUAREBEXDeviceBase device)
        {
            this.Device = device;
            // Double buffering avoids flicker when the port group invalidates rows on each
            // UpdateSettings.
            this.DoubleBuffered = true;
            this.BackColor = SystemColors.Window;
            this.Dock = DockStyle.Top;
            // The port group uses this height as the row height when it sizes its device panel.
            this.Height = 20;
            this.ContextMenuStrip = QUAREBEXGuiDeviceListGlobal.MenueContextDevice;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gerät dieser Zeile
        /// </summary>
        public QUAREBEXDeviceBase Device { get; private set; }
        #endregion

        #region Fehlertext
        public void SetErrorString(string error)
        {
            // Invalidates the row so the error cell is repainted at once; an empty or null value
            // brings the communication options back.
            _ErrorString = error ?? "";
            Invalidate();
        }

        public string GetErrorString()
        {
            return _ErrorString;
        }
        #endregion

        #region Zeichnen
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            IFADevice device = this.Device;
            if (device == null) return;
            string[] columns = new string[] {
                device.DeviceTypeName,
                device.DeviceAdress.ToString(),
                device.Seriennummer,
                device.Stationsname,
                _ErrorString.Length > 0 ? _ErrorString : device.KommunikationsOptionen };
            ListView header = QUAREBEXGuiDeviceListGlobal.HeaderListview;
            int x = 0;
            for (int i = 0; i < columns.Length; i++)
            {
                // Example: with a header of three columns, the fourth and fifth cells are 100
                // pixels wide. Each cell is inset by 2 pixels on both sides.
                int width = (header != null && header.Columns.Count > i) ? header.Columns[i].Width : 100;
                Rectangle cell = new Rectangle(x + 2, 0, width - 4, Height);
                Color color = (i == columns.Length - 1 && _ErrorString.Length > 0) ? Color.Red : ForeColor;
                // Text too long for its cell is cut with an ellipsis instead of spilling into the
                // next column.
                TextRenderer.DrawText(e.Graphics, columns[i], Font, cell, color, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                x += width;
            }
        }

        protected override void OnBackColorChanged(System.EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Repaints so the selection color set by the port group shows up immediately.
            Invalidate();
        }
        #endregion
    }
}
