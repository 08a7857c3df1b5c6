using System;

namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Delegate für den GrafWantsSpecialValuesRequest Event, welcher anzeigt das die Grafik
    /// im SpitzeSpitze oder Minwerte/MaxWerte Mode läuft
    /// </summary>
    public delegate void GrafWantsSpecialValuesRequesthaendler(object sender, GrafWantsSpecialValuesRequestEventArgs e);
}
