namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// verschiedene Modis
    /// </summary>
    public enum EFAChanelDokuConfigModi
    {
        Globale, //global für alle kanäle, nur Chanel1 ist auswählbar
        Single,  // pro kanal unterschiedlich, hier ist die globale nicht wählbar

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        GLOBALS = Globale,
        Group = Globale,
        Eigene = Single,
        Individual = Single,
        #endregion
    };
}
