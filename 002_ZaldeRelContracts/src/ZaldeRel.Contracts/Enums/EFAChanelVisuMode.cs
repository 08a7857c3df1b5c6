namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Kennzeichnet welche Information der QUAREBEXDeviceChanelUserControl zeigen muss.
    /// </summary>
    public enum EFAChanelVisuMode
    {
        /// <summary>
        /// Zeigt das Diagramm und den Messwert an.
        /// </summary>
        ChartAndValues,
        /// <summary>
        /// Zeigt nur den Messwert.
        /// </summary>
        Values,
        /// <summary>
        /// Zeigt nur das Diagramm.
        /// </summary>
        Chart,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        Measure = Chart,
        #endregion
    };
}
