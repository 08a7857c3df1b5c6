using System;

namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Enum welche Darstellungsarten im liste stehen
    /// </summary>
    public enum ChartModi
    {
        KurvenSchar = 0,
        Minwerte,
        MaxWerte,
        SpitzeSpitzeWerte,
    }
}
