/*
 * Selects whether a channel set point is entered manually (0) or taken from the device (1); every
 * alias below resolves to one of these two numbers.
 */
namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// 0 = Manuell, 1 = FromDevice
    /// </summary>
    public enum EFAChanelSetPointModi
    {
        Manuell = 0,
        FromDevice = 1,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        MANUEL = Manuell,
        FROM_DEVICE = FromDevice,
        Auto = FromDevice,
        /// <summary>
        /// These names all share value 1, so a switch can use only one of them as a case label.
        /// </summary>
        Single = FromDevice,                    // 8625
        ReadFromMessdatenausgabe = FromDevice,  // 8661
        Device = FromDevice,                    // 9163
        DigiToDevice = FromDevice,              // 9180
        ChanelAsInput = FromDevice,             // 9181
        Windows = FromDevice,                   // 9205
        ModeOffline = FromDevice,               // 9206
        LimitValueMode = FromDevice,            // 9250
        #endregion
    }
}
