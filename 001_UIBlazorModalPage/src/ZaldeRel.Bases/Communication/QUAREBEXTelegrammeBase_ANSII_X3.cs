/*
 * Builds ANSI X3.28-style request frames for a device address and evaluates the device's reply.
 * CreateCommand clears the previous reply state and assembles SOH, two ASCII address digits, STX,
 * the command text, ETX and a block check character; the search and measurement commands only set
 * DeviceAddress and pick a fixed command text. Reading SendData empties the receive buffer, after
 * which received chunks are fed into ReadData. ReadData returns true once a short ACK/NAK reply or
 * a frame ending in ETX plus BCC is buffered, then checks address and BCC and stores the payload
 * in ResponseData, which MeasValue parses.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Telegramm nach ANSI X3.28: SOH, Adresse (2 Ziffern), STX, Befehl, ETX, BCC.
    /// Antwort: Adresse + ACK/NAK oder SOH, Adresse, STX, Daten, ETX, BCC.
    /// Basis der Telegramme 8661, 9206, 9250 und 9251.
    /// </summary>
    public class QUAREBEXTelegrammeBase_ANSII_X3 : QUAREBEXTelegrammeRS
    {
        #region Felder

        /// <summary>
        /// A newly constructed NumberFormatInfo has culture-independent defaults, so '.' is the
        /// decimal separator for both parsing and formatting MeasValue, whatever the system
        /// culture.
        /// </summary>
        private readonly NumberFormatInfo _nfi = new NumberFormatInfo();

        /// <summary>
        /// Set by ReadData from the reply's third byte and cleared again by CreateCommand before
        /// each new request.
        /// </summary>
        private bool _isAck;
        private bool _isNak;

        /// <summary>
        /// Nutzdaten der letzten Antwort (zwischen STX und ETX)
        /// </summary>
        public string ResponseData;

        #endregion

        #region Konstruktor

        public QUAREBEXTelegrammeBase_ANSII_X3()
        {
            // The shortest reply is two address digits plus ACK or NAK, so ReadData waits for 3
            // bytes before it reads index 2.
            this.MinResponseLen = 3;
            this.BytesListSend = new List<byte>();
            this.BytesListRead = new List<byte>();
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Messwert aus den Antwortdaten
        /// </summary>
        public override float MeasValue
        {
            get
            {
                float value;
                // The TryParse result is ignored: when ResponseData is null or not a number, value
                // stays 0 and 0 is returned.
                float.TryParse(this.ResponseData, NumberStyles.Currency, this._nfi, out value);
                return value;
            }
            set { this.ResponseData = value.ToString(this._nfi); }
        }

        public override byte[] SendData
        {
            get
            {
                // Fetching the frame starts a fresh receive buffer, so SendData must be read
                // before the reply is fed to ReadData, or earlier bytes stay in the buffer.
                this.BytesListRead = new List<byte>();
                return this.BytesListSend.ToArray();
            }
        }

        public override int SendDataLen
        {
            get { return this.BytesListSend.Count; }
        }

        /// <summary>
        /// Gerät hat den Befehl mit ACK quittiert
        /// </summary>
        public bool IsAck
        {
            get { return this._isAck; }
        }

        #endregion

        #region Befehle

        /// <summary>
        /// Erzeugt das Sendetelegramm für einen Befehl an DeviceAddress
        /// </summary>
        public virtual bool CreateCommand(string command)
        {
            this.CurrentCommand = command;
            this._isAck = false;
            this._isNak = false;
            this.ResponseData = null;
            this.BytesListSend = new List<byte>(40);

            this.BytesListSend.Add((byte)EFAComEnumsByteKonstanten.SOH);
            // Only the last two decimal digits are sent, e.g. address 7 gives '0','7' and 123
            // gives '2','3' (123/10%10 = 2, 123%10 = 3).
            this.BytesListSend.Add((byte)(this.DeviceAddress / 10 % 10 + 48));
            this.BytesListSend.Add((byte)(this.DeviceAddress % 10 + 48));
            this.BytesListSend.Add((byte)EFAComEnumsByteKonstanten.STX);
            this.BytesListSend.AddRange(Encoding.ASCII.GetBytes(command));
            this.BytesListSend.Add((byte)EFAComEnumsByteKonstanten.ETX);
            // The check covers index 4 (the first command byte) through ETX, which is already in
            // the list at this point; SOH, address and STX are excluded.
            this.BytesListSend.Add(GetBCC(this.BytesListSend, 4, this.BytesListSend.Count));
            return true;
        }

        /// <summary>
        /// Suchbefehl: Gerätetyp abfragen
        /// </summary>
        public override bool CreateSearchCommand(byte deviceAdress)
        {
            this.DeviceAddress = deviceAdress;
            return this.CreateCommand("TT");
        }

        /// <summary>
        /// Messwert abfragen
        /// </summary>
        public override bool CreateMeasSimpleCommand(byte deviceAdress)
        {
            this.DeviceAddress = deviceAdress;
            return this.CreateCommand("0D");
        }

        #endregion

        #region Antwort

        /// <summary>
        /// Hängt die empfangenen Bytes an und prüft, ob die Antwort vollständig ist (ACK, NAK oder ETX+BCC)
        /// </summary>
        /// <returns>true, wenn eine vollständige Antwort vorliegt</returns>
        public override bool ReadData(byte[] readBytes)
        {
            // The error code is reset on every chunk because the whole accumulated buffer is
            // evaluated again each time.
            this.ErrorCode = EFAComEnumsError.NONE;
            this.BytesListRead.AddRange(readBytes);
            if (this.BytesListRead.Count < this.MinResponseLen)
                return false;

            bool haveResponse = false;
            if (this.BytesListRead[2] == (byte)EFAComEnumsByteKonstanten.ACK)
            {
                haveResponse = true;
                this._isAck = true;
            }
            else if (this.BytesListRead[2] == (byte)EFAComEnumsByteKonstanten.NAK)
            {
                haveResponse = true;
                this._isNak = true;
            }
            else if (this.BytesListRead.Count >= 6 && this.BytesListRead[this.BytesListRead.Count - 2] == (byte)EFAComEnumsByteKonstanten.ETX)
            {
                haveResponse = true;
            }
            if (!haveResponse)
                return false;

            // A short ACK/NAK reply begins with the address digits, while a data frame has SOH
            // first, so the digits start at index 1. Example: '0','7',ACK gives (48-48)*10 +
            // (55-48) = 7.
            int adr = (this._isAck || this._isNak) ? 0 : 1;
            byte responseAddr = (byte)((this.BytesListRead[adr] - 48) * 10 + (this.BytesListRead[adr + 1] - 48));
            // Compared modulo 100 because only the last two digits were sent, e.g. DeviceAddress
            // 107 must answer "07".
            if (this.DeviceAddress % 100 != responseAddr)
                this.ErrorCode |= EFAComEnumsError.UNKNOW_DEVICE;

            if (this._isNak)
                this.ErrorCode |= EFAComEnumsError.DEVICE_SENDS_NAK;
            else if (!this._isAck)
            {
                byte bcc = this.BytesListRead[this.BytesListRead.Count - 1];
                // Uses the same range as on sending: from index 4 up to, but not including, the
                // received BCC, so payload plus ETX.
                if (GetBCC(this.BytesListRead, 4, this.BytesListRead.Count - 1) != bcc)
                    this.ErrorCode |= EFAComEnumsError.DEVICE_BCC_ERROR;
                // With a wrong address or BCC, ResponseData is left as it was, which is null after
                // CreateCommand.
                if (this.ErrorCode == EFAComEnumsError.NONE)
                    this.ResponseData = Encoding.ASCII.GetString(this.BytesListRead.ToArray(), 4, this.BytesListRead.Count - 4 - 2);
            }
            // True means only that the reply is complete; callers must check ErrorCode and IsAck
            // to tell success from failure.
            return true;
        }

        /// <summary>
        /// Steuerzeichen lesbar darstellen
        /// </summary>
        protected override string GetDebugString(List<byte> bytList)
        {
            if (bytList == null || bytList.Count == 0)
                return string.Empty;

            StringBuilder buffer = new StringBuilder(20);
            foreach (byte byt in bytList)
            {
                // Control characters are shown by their enum name when the enum defines that
                // value, otherwise by their decimal number, e.g. "<ETX>".
                if (byt < 32)
                    buffer.Append("<" + (Enum.IsDefined(typeof(EFAComEnumsByteKonstanten), byt) ? ((EFAComEnumsByteKonstanten)byt).ToString() : byt.ToString()) + ">");
                else
                    buffer.Append((char)byt);
            }
            return buffer.ToString();
        }

        /// <summary>
        /// Blockprüfzeichen: XOR über die Bytes von start bis ende, Werte unter 32 um 32 erhöht
        /// </summary>
        public static byte GetBCC(List<byte> data, int start, int ende)
        {
            // XOR over data[start] to data[ende - 1]; ende is exclusive.
            int bcc = 0;
            while (start < ende)
                bcc ^= data[start++];
            // Example: 'A' (0x41) XOR 'B' (0x42) = 0x03, which is below 32, so 0x23 is returned.
            if (bcc < 32)
                bcc += 32;
            return (byte)bcc;
        }

        #endregion
    }
}
