namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Modus des Seriennummernzählers.
    /// </summary>
    public enum EFAMeasDokuSerialMode
    {
        /// <summary>bei jedem Start mit 0 anfangen</summary>
        LaufenderZaehlerProCharge = 0,
        /// <summary>1-20.000 nach absturz startet, Letzte Wert auslesen, und weiterfahren.</summary>
        LaufenderZaehlerProBauteil = 1,
        /// <summary>1-20.000 fortlaufend, nach absturz startet, weiter mit dem Zähler, egal an welchen Gerät Absturz</summary>
        FortlaufenderZaehler = 2
    }
}
