namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Lesemodus des Ports
    /// </summary>
    public enum EFAPortMode
    {
        /// <summary>
        /// Normales Lesen mit Zeilenumbruch als Endezeichen, Übergabe 918x
        /// </summary>
        ASCII_CHAR_918x = 0,

        /// <summary>
        /// ModbusRTU mit Nutzdatenlänge im Telegramm, Übergabe 9163
        /// </summary>
        MODBUSRTU_BYTE_9163 = 1,

        /// <summary>
        /// Byteprotokoll mit Nutzdatenlänge im Telegramm, Übergabe 9205,9165
        /// </summary>
        LORENZ_BYTE_9205 = 2
    }
}
