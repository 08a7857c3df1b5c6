namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// verschiedene Mess-Modis
    /// </summary>
    public enum EFAMeasModes
    {
        DauerMessung,
        EinzelMessung
    };
}
