using System;

namespace LordaNo.Meas.Grafen.Uctrls
{
    /// <summary>
    /// Eventdelegate für den Tara EventHandler
    /// </summary>
    public delegate void GraphValueTaraEventHaendler(object sender, GraphValueTaraEventArgs e);
}
