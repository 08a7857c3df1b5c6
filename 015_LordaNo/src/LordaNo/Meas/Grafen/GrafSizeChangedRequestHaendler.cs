namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Eventdelegate für den internen SizeChangedEvent des Grafikfensters
    /// </summary>
    public delegate void GrafSizeChangeRequesthaendler(object sender, GrafSizeChangeRequestEventArgs e);
}
