namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// 0 = Manuell, 1 = FromDevice
    /// </summary>
    public enum EFAChanelSetPointModi
    {
        Manuell = 0,
        FromDevice = 1,
    }
}
