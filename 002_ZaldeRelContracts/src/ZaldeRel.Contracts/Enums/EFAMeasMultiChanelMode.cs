namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Verwendung von 1,2,4,8,16 oder 32 Kanälen (Für die 9251 kommt noch 4Ausgang/8Ausgang), für die 9011, bis zu 32.
    /// Wird nach der EFASupportetDevice-Base-Typ ausgewählt.
    /// </summary>
    public enum EFAMeasMultiChanelMode
    {
        SINGLE       = 0, // SingleX/Y/Z-Kanal Device 9206/9250D1
        SINGLEOVERLOAD = 1, // Perfomance 9206/P2X/Z9011/9201G gleiche Zuordnung alle Kanäle, 4-6-8-16-24-32
        MULTI2A      = 2, // DualX/Y...P1;P2 9205/ 4... P1;P2;P3;P4;
        MULTI2B      = 3, // DualZ...P1;P2.
        MULTI3       = 4, //3-fach          P1;P2;P3;
        MULTI4       = 5, //4-fach 8661...4: P1;P2;P3;P4;
        MULTI6       = 6, //6-fach 9205/9206 XYZ ...xyzXyzXyzXyzXyzXyz  P1..P6
        MULTI8       = 7, //8-fach          X ...xXxXxXxXyYyYyYyYzZzZzZzZ  P1..P8
        MULTI16      = 8,
        MULTI24      = 9,
        MULTI32      = 10,

        MultiGraf3_2 = 11,
        MultiGrafParameter = 12,
        MultiGraf2_2_AndMathAndLogic = 13,
        SUMMENPRINT = 14,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        Einzelkaele = SINGLE,
        MultiGrafOverride4 = SINGLEOVERLOAD,
        MultiGraf2_1 = MULTI2A,
        MultiGraf2_2 = MULTI2B,
        MultiGraf3_1 = MULTI3,
        MultiGraf45 = MULTI4,
        MultiGraf6665 = MULTI6,
        #endregion
    }
    /* Tabelle 8661
     * 2-fach X->P1, Y->P2
     * 3-fach X->P1, Y->P2, Z->P3
     * 4-fach X->P1, Y->P2, Z->P3, Z->P4
     * Doppelkan. Z->P3, Z->P4
     */
}
