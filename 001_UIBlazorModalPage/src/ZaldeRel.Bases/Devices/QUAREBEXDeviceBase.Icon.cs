using System.Drawing;
using System.IO;

namespace ZaldeRel.Bases.Devices
{
    public abstract partial class QUAREBEXDeviceBase
    {
        #region Symbol

        /// <summary>
        /// Symbol des Gerätes, null wenn die .ico-Datei fehlt
        /// </summary>
        public Icon DeviceIcon { get; private set; }

        /// <summary>
        /// Lädt das Symbol des Gerätes aus dem Symbolverzeichnis der Anwendung
        /// </summary>
        public void LoadIcon(string path, string fileName)
        {
            string file = Path.Combine(path ?? "", fileName);
            this.DeviceIcon = File.Exists(file) ? new Icon(file) : null;
        }

        /// <summary>
        /// Symbol des Gerätes als Bild (z.B. für die Geräteauswahl), null ohne Symbol
        /// </summary>
        public Image GetIcon()
        {
            return this.DeviceIcon != null ? this.DeviceIcon.ToBitmap() : null;
        }

        #endregion
    }
}
