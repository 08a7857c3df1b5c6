/*
 * Pairs a system serial port name with a description and its special kind. ToString gives the bare
 * name, which the interface settings then use as their Name.
 */
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Serielle Schnittstelle des Systems mit Name ("COM3", "/dev/ttyUSB0") und Bezeichnung
    /// </summary>
    public class QUAREBEXNamedSerialPort
    {
        #region Konstruktor

        public QUAREBEXNamedSerialPort(string portName, string portBezeichnung, EFAComEnumsSpecial special)
        {
            this.PortName = portName;
            // Null becomes empty, so callers can use the description without a check.
            this.PortBezeichnung = portBezeichnung ?? "";
            this.Special = special;
        }

        #endregion

        #region Eigenschaften

        public string PortName { get; private set; }

        public string PortBezeichnung { get; private set; }

        public EFAComEnumsSpecial Special { get; private set; }

        #endregion

        public override string ToString()
        {
            return this.PortName;
        }
    }
}
