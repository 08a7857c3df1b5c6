/*
 * Bit flags for the visible chart elements, combined with bitwise OR; Nothing (0) has no bit set.
 */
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
        /// <summary>
        /// All is the separate bit 256, not 1|2|4, so HasFlag(Scales) on All alone is false.
        /// </summary>
        All = 256,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        NONE = Nothing,
        None = Nothing,
        AXSISSKALE = Scales,
        AxsisSkale = Scales,
        AxsisSkales = Scales,
        AxsisLables = Scales,
        XYSkale = Scales,
        ChannelNames = StationName,
        UNITS = Units,
        #endregion
    }
}
