namespace ZaldeRel.D9206.Params
{
    using ZaldeRel.Contracts.Enums;

    /// <summary>
    /// Alter Name der Fehlercodes im 9206-Parametersatz: steht für EFAComEnumsError aus den Contracts.
    /// </summary>
    public static class EFAComErrorCodes
    {
        /// <summary>
        /// Kein Fehler (= EFAComEnumsError.NONE)
        /// </summary>
        public const EFAComEnumsError noErr = EFAComEnumsError.NONE;
    }
}
