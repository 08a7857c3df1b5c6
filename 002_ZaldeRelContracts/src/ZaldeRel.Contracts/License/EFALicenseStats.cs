namespace ZaldeRel.Contracts.License
{
    /// <summary>
    /// Lizenszustand, steuert zugelässige Geräte in Vollversion.
    /// </summary>
    public enum EFALicensState
    {
        /// <summary>
        /// Nichts freigegeben, dann Programmende für Init
        /// </summary>
        No = 0,
        /// <summary>
        /// 1-200 nur 9205
        /// </summary>
        Limit_9205_1_200 = 1,
        /// <summary>
        /// 1-200 nur 9206
        /// </summary>
        Limit_9206_1_200 = 2,
        /// <summary>
        /// 1-200 nur 9251
        /// </summary>
        Limit_9251_1_200 = 3,
        /// <summary>
        /// Volle Simulation der Geräte
        /// </summary>
        Demo = 4,
        /// <summary>
        /// Alles ok, keine Einschränkungen
        /// </summary>
        Full = 5,
        /// <summary>
        /// 1-200 nur 8625/8661/8663
        /// </summary>
        Limit_862X_863X_1_200 = 6,
        /// <summary>
        /// 1-200 nur 8650/8651/8660/8661
        /// </summary>
        Limit_865X_866X_1_200 = 7,

        NotInitalized = 8,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        NoLicens = No,
        NoLicense = No,
        UNEXPECTED = No,
        Licens9205_1_200 = Limit_9205_1_200,
        ProdukLicens1 = Limit_9205_1_200,
        Licens9206_1_200 = Limit_9206_1_200,
        ProdukLicens2 = Limit_9206_1_200,
        Licens9251_1_200 = Limit_9251_1_200,
        Licens862X_863X_1_200 = Limit_862X_863X_1_200,
        ProdukLicens_Freigabeschein = Limit_862X_863X_1_200,
        Licens865X_866X_1_200 = Limit_865X_866X_1_200,
        ProdukLicens_input_Freigabeschein = Limit_865X_866X_1_200,
        DEMO = Demo,
        IsDemo = Demo,
        DEMO_9163 = Demo,
        DEMO_9180 = Demo,
        DemoMod = Demo,
        DeviceMissing = Demo,
        Test = Demo,
        RestrictedDemo = Demo,
        FreewareMode = Demo,
        Temporarily = Demo,
        FullLicense = Full,
        VOLL = Full,
        VOLL_8625 = Full,
        VOLL_8655 = Full,
        Professionel = Full,
        Premium = Full,
        PremiumExtern = Full,
        Indefinitely = Full,
        #endregion
    }
}
