namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Anzahl der Stellen und Paritaet, der Stopbit.
    /// Connect, Port-Info zeigt das DataFormat an.
    /// </summary>
    public enum EFAComEnumsDataFormat
    {
        n_8_2 = 0,
        e_7_1,
        n_8_0,
        n_8_1,
    }
}
