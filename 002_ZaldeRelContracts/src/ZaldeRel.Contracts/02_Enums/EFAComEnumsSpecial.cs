namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Besonderheit einer seriellen Schnittstelle (IFAComInterfaceSettings.Special)
    /// </summary>
    public enum EFAComEnumsSpecial
    {
        Normal = 0,
    }
}
