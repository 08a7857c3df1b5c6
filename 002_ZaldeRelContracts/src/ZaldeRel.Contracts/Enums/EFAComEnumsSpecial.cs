namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Besonderheit einer seriellen Schnittstelle (IFAComInterfaceSettings.Special)
    /// </summary>
    public enum EFAComEnumsSpecial
    {
        Normal = 0,
        /// <summary>
        /// USB-Schnittstelle des 9205 (der Name des USB-Geräts nennt das Produkt)
        /// </summary>
        D9205 = 9205,
    }
}
