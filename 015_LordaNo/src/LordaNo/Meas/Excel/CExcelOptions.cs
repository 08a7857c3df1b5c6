/*
 * Holds the export settings that the Excel export settings dialog reads into its controls and
 * writes back when confirmed.
 */
namespace LordaNo.Meas.Excel
{
    public class ExcelOptions
    {
        public string ExportTargetPath = null;
        public ExcelDialogMode DialogMode;
        public bool IsAuswahlSelectFiles = false;
        public ExcelProtokollAuswahl Auswahl;
        public bool IsSpecExportTargetPath = false;
    }
}
