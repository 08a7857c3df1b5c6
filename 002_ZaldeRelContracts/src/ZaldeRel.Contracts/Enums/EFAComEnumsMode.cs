/*
 * Selects inactive (0), measuring (1) or control (2) operation; each alias below, such as Server
 * or OFF, resolves to one of these numbers.
 */
namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Inactiv, Meas oder Control operation.
    /// </summary>
    public enum EFAComEnumsMode
    {
        Inactiv = 0,
        Meas = 1,
        Control = 2,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        OFF = Inactiv,
        Normal = Meas,
        COM_MODE_9PIN = Meas,
        CFACOMMODE_SLAVE = Meas,
        Data = Control,
        Server = Control,
        ComDriver = Control,
        #endregion
    }
}
