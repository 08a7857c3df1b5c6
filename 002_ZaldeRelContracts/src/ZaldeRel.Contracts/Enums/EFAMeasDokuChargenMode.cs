namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Hier den Zaehler
    /// </summary>
    public enum EFAMeasDokuChargenMode
    {
        /// <summary>Tageszaehler</summary>
        Tageszaehler  = 0,
        /// <summary>KW</summary>
        Kalenderwoche = 1,
        /// <summary>Manuel</summary>
        ManuelleBezeichnung = 2
    }
}
