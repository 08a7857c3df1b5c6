using System;

namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Argumente des internen SizeChangedEvent des Grafikfensters
    /// </summary>
    public class GrafSizeChangeRequestEventArgs : EventArgs
    {
    }
}
