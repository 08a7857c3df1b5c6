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
    }
}
