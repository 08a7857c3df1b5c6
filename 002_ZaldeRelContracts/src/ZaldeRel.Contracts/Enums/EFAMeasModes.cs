/*
 * Chooses continuous (DauerMessung, 0) or single measurement (EinzelMessung, 1); every alias below
 * resolves to one of these two values.
 */
namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// verschiedene Mess-Modis
    /// </summary>
    public enum EFAMeasModes
    {
        DauerMessung,
        EinzelMessung,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        Logging = DauerMessung,
        Total = DauerMessung,
        OneValue = EinzelMessung,
        Single = EinzelMessung,
        Test = EinzelMessung,
        #endregion
    };
}
