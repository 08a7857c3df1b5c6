/*
 * Represents a TCP or UDP port endpoint built on QUAREBEXPortBase, holding the port number taken
 * from the settings parameter. Type, mode and name pass to the base class. The number feeds both
 * the display text and the persisted settings string. Error flags accumulate in a protected field
 * that ErrorCode reads back.
 */
using System;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts;
using System.IO.Ports;

namespace ZaldeRel.Bases.Communication
{
    public class QUAREBEXPortTCP : QUAREBEXPortBase
    {
        protected EFAComEnumsError _ErrorCode;

        /// <summary>
        /// Port number copied from the para argument at construction; it is stored as given, with
        /// no range check.
        /// </summary>
        public int PortNr;

        /// <summary>
        /// Casts the settings' Typ and Mode to their enums and chains to the main constructor, with
        /// Para used as the port number.
        /// </summary>
        public QUAREBEXPortTCP(IFAComInterfaceSettings Settings, bool isComLogger) : this((EFAComEnumsTyp)Settings.Typ, (EFAComEnumsMode)Settings.Mode, Settings.Name, Settings.Para, isComLogger) { }


        public QUAREBEXPortTCP(EFAComEnumsTyp typ, EFAComEnumsMode mode, string friendlyName, int para, bool isComLogger) : base(typ, mode, friendlyName, isComLogger)
        {
            this.PortNr = para;
        }

        public override bool IsOpen
        {
            get 
            {
                throw new NotImplementedException();
            }
        }

        public override EFAComEnumsError ErrorCode { get { return _ErrorCode; } }

        public override string SettingsGui()
        {
            switch (this.Typ)
            {
                // Any type other than TCP_Port gets the UDP label, so TCP_Port with 502 gives
                // "TCP-Port 502" and every other type gives "UDP-Port 502".
                case EFAComEnumsTyp.TCP_Port: return "TCP-Port " + this.PortNr;
                default: return "UDP-Port " + this.PortNr;
            }
        }

        public override string SettingsPersistierung()
        {
            // Every type returns the bare port number, so the persisted string does not record
            // whether the port is TCP or UDP.
            switch (this.Typ)
            {
                case EFAComEnumsTyp.TCP_Port:
                default:
                    return this.PortNr.ToString();
            }
        }

        public override bool Open()
        {
            throw new NotImplementedException();
        }

        public override bool Close()
        {
            throw new NotImplementedException();
        }

        public override bool ResetStatus()
        {
            throw new NotImplementedException();
        }

        public override void SetErrorCode(EFAComEnumsError error)
        {
            // Flags are combined with bitwise OR, so earlier errors stay set and this method never
            // clears any.
            this._ErrorCode |= error;
        }


        public override bool Write()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool Read()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool ReadWrite(IFADeviceComTelegramm Telegramm)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool ReadSearch(IFADeviceComTelegramm Telegramm)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool OnlineSettingsUpdate(params object[] par)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
