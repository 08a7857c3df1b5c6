using System;

namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Werte unter dem Mauszeiger der Grafik: Cursor, Referenzpunkte, Delta und Minimum (als Text)
    /// </summary>
    public class GrafMausMoveEventEventArgs : EventArgs
    {
        public string x = "";
        public string y = "";
        public string xRefVal = "";
        public string yRefVal = "";
        public string xRefA = "";
        public string yRefA = "";
        public string xRefB = "";
        public string yRefB = "";
        public string deltaX = "";
        public string deltaY = "";
        public string yminX = "";
        public string yminY = "";
    }
}
