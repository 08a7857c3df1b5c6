using System;

namespace LordaNo.Meas.Grafen.Uctrls
{
    /// <summary>
    /// Delegate für den Min/Rest-Taster
    /// </summary>
    public delegate void GraphValueMinResetEventHaendler(object sender, EventArgs e);
}
