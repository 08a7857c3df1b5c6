using System;

namespace LordaNo.Meas.Grafen.Uctrls
{
    /// <summary>
    /// Delegate für den Max/Rest-Taster
    /// </summary>
    public delegate void GraphValueMaxResetEventHaendler(object sender, EventArgs e);
}
