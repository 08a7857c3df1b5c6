/*
 * Chooses how a channel set point compares: off (0), greater-or-equal (1), less-or-equal (2), or
 * as both bounds (3).
 */
namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// @0 Off; @1 Größer; @2 Kleiner.
    /// </summary>
    public enum EFAChanelSetPointsModi
    {
        Off = 0,
        GroesserGleich = 1,
        /// <summary>
        /// SetPointToMinMax has no initializer and so takes 3, and no alias refers to it.
        /// </summary>
        KleinerGleich = 2,

        /// <summary>
        /// Schaltpunkt sowohl als Minimum als auch als Maximum (9181)
        /// </summary>
        SetPointToMinMax,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        Aus = Off,
        Disable = Off,
        NO_SETPOINT = Off,
        SetpointsOff = Off,
        /// <summary>
        /// Unknow has value 0, so an unknown mode reads back as Off.
        /// </summary>
        Unknow = Off,
        Max = GroesserGleich,
        MainMax = GroesserGleich,
        SetPointToMax = GroesserGleich,
        SetpointsMax = GroesserGleich,
        Upper = GroesserGleich,
        Min = KleinerGleich,
        MainMin = KleinerGleich,
        SetPointToMin = KleinerGleich,
        SetpointsMin = KleinerGleich,
        #endregion
    }
}
