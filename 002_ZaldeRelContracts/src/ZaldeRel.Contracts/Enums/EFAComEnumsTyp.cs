/*
 * Identifies the port or device type by explicit numbers, so each member's value comes from its
 * initializer and not its position; aliases give alternative names for several of them.
 */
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
        /// <summary>
        /// The simulator entries declared next take 997 to 1000, outside the 0 to 12 range.
        /// </summary>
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
        TYP8661S = 1000,

        /// <summary>
        /// These continue the sequence as 11 and 12 even though they are declared after the
        /// simulator entries.
        /// </summary>
        USBPort = 11,
        E918X_KEYLESS = 12,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        /// <summary>
        /// RS_232 and Ser equal TYP9205 (2), not RS232 (0).
        /// </summary>
        RS_232 = TYP9205,
        Ser = TYP9205,
        SIM_PORT = TYP9205S,
        TYP_RS232 = TYP8661,
        Itcp = TYP8661,
        TYP_RS232_SIMULATION = TYP8661S,
        Ctbeusb = TYP9206,
        Det = TYP9206,
        D8625 = TYP8625,
        Bu6060c = TYP9250,
        CFACOMTYP_DIRECT = TYP9251,
        RS232_4800_8N1 = RS232,
        Port = RS232,
        SerialPort = RS232,
        RS485_4800_8N1 = RS485,
        TCPIP = Ethernet_TCP,
        TCP_Port = Ethernet_TCP,
        TCPServer = Ethernet_TCP,
        LAN_TCP = Ethernet_TCP,
        LAN_TCP_MODBUS = Ethernet_TCP,
        UDPServer = Ethernet_UDP,
        DigiIO = Digital_IO,
        #endregion
    }
}
