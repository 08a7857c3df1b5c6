namespace LordaNo.Print
{
    /// <summary>
    /// definiert den AnzeigeMode für den PrintDialog
    /// </summary>
    public enum PrintDialogMode
    {
        Groupe,
        Protocol
    }
}
