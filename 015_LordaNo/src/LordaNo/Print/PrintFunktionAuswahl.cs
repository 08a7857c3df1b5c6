/*
 * Two-way print choice; Einzelseite is value zero, so it is the default.
 */
namespace LordaNo.Print
{
    public enum PrintFunktionAuswahl
    {
        Einzelseite,
        Liste,
    }
}
