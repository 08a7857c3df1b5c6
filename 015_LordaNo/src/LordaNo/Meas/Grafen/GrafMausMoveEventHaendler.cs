using System;

namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Delegate der Maus MouseMove Event
    /// </summary>
    public delegate void GrafMausMoveEventhaendler(object sender, GrafMausMoveEventEventArgs e);
}
