namespace ZaldeRel.Contracts.Enums
{
    public enum EFAComEnumsTyp
    {
        RS232   = 0,
        RS485   = 1,
        TYP9205 = 2,
        TYP8661 = 3,
        TYP9206 = 4,
        Ethernet_UDP = 5,
        Ethernet_TCP = 6,
        /// <summary>
        /// DigitalIO
        /// </summary>
        Digital_IO = 7,
        TYP8625 = 8,
        TYP9250 = 9,
        TYP9251 = 10,
        /// <summary>
        /// Simulator/Dummy-Device 9250
        /// </summary>
        TYP9250S = 997,
        /// <summary>
        /// Simulator/Dummy-Device 8625
        /// </summary>
        TYP8625S = 998,
        /// <summary>
        /// Simulator/Dummy-Device 9205
        /// </summary>
        TYP9205S = 999,
        /// <summary>
        /// Simulator/Dummy-Device 8661
        /// </summary>
        TYP8661S = 1000
    }
}
