namespace ZaldeRel.D9251.Device
{
    /// <summary>
    /// Abtastmodi des 9251 Gerätes
    /// </summary>
    public enum SampelModi9251
    {
        /// <summary>
        /// Normaler Modus
        /// </summary>
        Normal = 0
    }
}
