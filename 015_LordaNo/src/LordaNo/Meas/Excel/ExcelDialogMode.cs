namespace LordaNo.Meas.Excel
{
    /// <summary>
    /// definiert den AnzeigeMode für den ExcelPrintDialog
    /// </summary>
    public enum ExcelDialogMode
    {
        Groupe,
        Protokoll
    }
}
