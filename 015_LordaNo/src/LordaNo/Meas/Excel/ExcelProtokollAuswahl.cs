/*
 * Excel protocol choice between all entries or only selected ones; both spellings alias Auswahl.
 */
namespace LordaNo.Meas.Excel
{
    public enum ExcelProtokollAuswahl
    {
        Auswahl,
        Alle,
        Ausgewählte = Auswahl,
        Ausgewaehlte = Auswahl
    }
}
