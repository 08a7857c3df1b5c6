using System;

namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Die Grafik wünscht eine andere Darstellungsart (Kurvenschar, Min-, Max- oder Spitze-Spitze-Werte)
    /// </summary>
    public class GrafWantsSpecialValuesRequestEventArgs : EventArgs
    {
        public readonly ChartModi ValueType;

        public GrafWantsSpecialValuesRequestEventArgs(ChartModi valueType)
        {
            ValueType = valueType;
        }
    }
}
