// Stand-in: Die Felder mit IsCrypt = true halten ihren Vorgabewert im Code verschlüsselt (FAParamAttribSettingsField.DefValue).
// Diese Vorgabewerte werden nicht entschlüsselt; an ihre Stelle tritt ein fester Platzhalter.
namespace ZaldeRel.Bases.Ini
{
    /// <summary>
    /// Stand-in für die verschlüsselten Vorgabewerte der Attributfelder
    /// </summary>
    internal static class QUAREBEXIniCryptDefault
    {
        /// <summary>
        /// Fester Platzhalter, den jeder Typ eines solchen Feldes liest
        /// </summary>
        public static string Platzhalter()
        {
            return "0";
        }
    }
}
