/*
 * Two-way protocol print choice: Auswahl is zero and the default, Alle is one.
 */
namespace LordaNo.Print
{
    public enum PrintProtokollAuswahl
    {
        Auswahl,
        Alle
    }
}
