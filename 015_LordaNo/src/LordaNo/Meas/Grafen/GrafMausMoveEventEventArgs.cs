using System;

namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Werte unter dem Mauszeiger der Grafik: Cursor, Referenzpunkte, Delta, Minimum und Maximum (als Text);
    /// die Indizes nennen die Kurve des Punktes (-1: keiner)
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
        public string ymaxX = "";
        public string ymaxY = "";
        public int indexRefA = -1;
        public int indexRefB = -1;
        public int indexMin = -1;
        public int indexMax = -1;
    }
}
