using System;

namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// verschiedene Modis
    /// </summary>
    public enum EFAChanelTriggerConfigModi
    {
        Globale, //global für Start und Stop nur Chanel1 ist auswählbar
        Single,  // pro kanal unterschiedlich, hier ist die globale nicht wählbar

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        GLOBALS = Globale,
        Od2Cannels = Globale,
        #endregion
    };
}
