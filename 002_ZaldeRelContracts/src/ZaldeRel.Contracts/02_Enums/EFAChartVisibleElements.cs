using System;

namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Sichtbare Elemente des Diagramms.
    /// </summary>
    [FlagsAttribute]
    public enum EFAChartVisibleElements
    {
        Nothing = 0,
        Scales = 1,
        StationName = 2,
        Units = 4,
        All = 256,
    }
}
