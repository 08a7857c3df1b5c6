namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// @0 Off; @1 Größer; @2 Kleiner.
    /// </summary>
    public enum EFAChanelSetPointsModi
    {
        Off = 0,
        GroesserGleich = 1,
        KleinerGleich = 2,
    }
}
