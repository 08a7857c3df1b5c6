using System;

namespace LordaNo.Meas.Grafen.Uctrls
{
    /// <summary>
    /// definiert ob die KeyMove Methoden einer Kurve, die YMin/YMax ( jeweils) einer anderen Kurve, oder
    /// beide ändern soll.
    /// </summary>
    [Flags()]
    internal enum ChartKeyMoveMode
    { 
        Y1,
        Y2,
        Both
    }
}
