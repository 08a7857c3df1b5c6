namespace ZaldeRel.Contracts.DataTyps
{
    /// <summary>
    /// MIN/MAX/NORMAL/PEAKTOPEAK
    /// </summary>
    public enum QUAREBEXDataConsumTyp
    {
        /// <summary>
        /// normal wert wird übernommen.
        /// </summary>
        Normal = 0,
        /// <summary>
        /// Nur der die variablen niedrigen Werte übernehmen.
        /// </summary>
        Min = 1,
        /// <summary>
        /// Nur der die höchsten Werte übernehmen.
        /// </summary>
        Max = 2,
        /// <summary>
        /// Nur der Unterschied ISt von Interesse, eigener wert in device.
        /// </summary>
        SpitzeSpitze = 3
    }
}
