/*
 * Builds and parses the serial telegrams for a D9180 device. CreateCommand frames an ASCII command
 * as SOH, two address digits, STX, the command, ETX and a check byte from GetBCC918x, and the
 * Create...Command overrides set DeviceAddress and pick the command code. Reading SendData empties
 * BytesListRead, so the send must come before the reply is collected; ReadData then gathers
 * incoming chunks until a short ACK/NACK reply or a full ETX telegram is present, checks address
 * and check byte, and stores the payload in ResponseData. MeasValue parses that payload as a
 * number, and GetDebugString renders a byte list as readable text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

using ZaldeRel.Bases.Communication;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9180.Device;
using ZaldeRel.Bases;

namespace ZaldeRel.D9180.Communikation
{
    public class QUAREBEXTelegramm918X : QUAREBEXTelegrammeRS
    {
        /// <summary>
        /// A new NumberFormatInfo carries culture-independent defaults, so the device's '.' decimal
        /// point parses the same on any machine.
        /// </summary>
        private readonly NumberFormatInfo _nfi = new NumberFormatInfo();

        /// <summary>
        /// Set by ReadData when the reply is a bare ACK or NACK, and cleared only by CreateCommand,
        /// so they persist across ReadData calls for one command.
        /// </summary>
        private bool _isAck;
        private bool _isNack;

        /// <summary>
        /// Payload text of the last valid full telegram, without framing, ETX and check byte.
        /// </summary>
        public string ResponseData;

        public QUAREBEXTelegramm918X()
        {
            MaxDeviceAddress = (byte)DefaultDeviceSettings.GetSupportetDevicesMaxAddress(EFASupportetDevice91xx.D9180);
            // Three bytes is the shortest reply, two address digits plus ACK or NACK.
            MinResponseLen = 3;
            SupportetBaudRates = DefaultDeviceSettings.GetSupportetDevicesBaudRates(EFASupportetDevice91xx.D9180);
            SupportetDataFormat = DefaultDeviceSettings.GetSupportetDevicesDataFormat(EFASupportetDevice91xx.D9180);
        }

        #region override Props

        /// <summary>
        /// Readed Measure Value from Device
        /// </summary>
        public override Single MeasValue
        {
            get
            {
                Single value;
                // On a failed parse TryParse leaves value at 0, so null or non-numeric data reads
                // as 0 rather than throwing.
                Single.TryParse(ResponseData, NumberStyles.Currency, _nfi, out value);
                return value;
            }
            set { ResponseData = value.ToString(); }
        }

        public override byte[] SendData
        {
            get
            {
                // Clears the receive buffer, so replies to a previous command cannot mix into the
                // next one.
                BytesListRead = new List<byte>();
                return BytesListSend.ToArray();
            }
        }

        public override int SendDataLen
        {
            get { return BytesListSend.Count; }
        }

        #endregion override Props
        
        #region CreateCommand

        public virtual bool CreateCommand(string command)
        {
            CurrentCommand = command;
            _isAck = false;
            _isNack = false;
            BytesListSend = new List<byte>(40);

            BytesListSend.Add((byte)EFAComEnumsByteKonstanten.SOH);
            // The address goes out as two ASCII digits: address 7 gives '0','7', address 42 gives
            // '4','2'.
            BytesListSend.Add((byte)(DeviceAddress / 10 + 48));
            BytesListSend.Add((byte)(DeviceAddress % 10 + 48));
            BytesListSend.Add((byte)EFAComEnumsByteKonstanten.STX);

            BytesListSend.AddRange(new ASCIIEncoding().GetBytes(command));

            BytesListSend.Add((byte)EFAComEnumsByteKonstanten.ETX);
            // The check byte covers index 4 up to and including ETX, i.e. the command and ETX but
            // not SOH, address or STX.
            BytesListSend.Add(GetBCC918x(BytesListSend, 4, BytesListSend.Count));
            return true;
        }

        public override bool CreateSearchCommand(byte deviceAdress)
        {
            DeviceAddress = deviceAdress;
            CreateCommand("TT");
            return true;
        }

        public override bool CreateMeasSimpleCommand(byte deviceAdress)
        {
            DeviceAddress = deviceAdress;
            CreateCommand("0D");
            return true;
        }

        public override bool CreateMeasAdvancedCommand(byte deviceAdress, int specialChanel)
        {
            DeviceAddress = deviceAdress;
            // DeviceAddress is already set when an unsupported channel throws below, and no new
            // command has been built then.
            var channel = (SampelChanel918x) specialChanel;

            switch (channel)
            {
                case SampelChanel918x.Value:
                    CreateCommand("0D");
                    break;
                case SampelChanel918x.Min:
                    CreateCommand("0V");
                    break;
                case SampelChanel918x.Max:
                    CreateCommand("0P");
                    break;
                case SampelChanel918x.PeakToPeak:
                    CreateCommand("0Y");
                    break;
                default:
                    throw new NotSupportedException(channel.ToString());
            }
            return true;
        }
        #endregion CreateCommand

        #region ReadData
        /// <summary>
        /// Kombiniert seit letzten Telegramm empfangene Daten 
        /// mit neu empfangenen und prüft ob Telegramm 
        /// empfangen wurde
        /// </summary>
        /// <param name="readBytes">neu empfangene Daten</param>
        /// <returns>true wenn Telegramm empfangen wurde</returns>
        public override bool ReadData(byte[] readBytes)
        {
            // Each call re-evaluates the whole accumulated buffer, so the error code is rebuilt
            // from scratch rather than carried over.
            ErrorCode = EFAComEnumsError.NO_ERROR;
            //Eintreffende Daten an bestehende Daten anhängen
            BytesListRead.AddRange(readBytes);
            if (BytesListRead.Count < MinResponseLen) return false;

            var haveResponse = false;
            // A short reply is address digit, address digit, ACK or NACK, so the marker sits at
            // index 2.
            if (BytesListRead[2] == (byte)EFAComEnumsByteKonstanten.ACK)
            {
                haveResponse = true;
                _isAck = true;
            }
            else if (BytesListRead[2] == (byte)EFAComEnumsByteKonstanten.NACK)
            {
                haveResponse = true;
                _isNack = true;
            }
            else if (BytesListRead[BytesListRead.Count - 2] == (byte)EFAComEnumsByteKonstanten.ETX)
            {
                // A full telegram ends with ETX followed by the check byte, so ETX second to last
                // means it is complete.
                haveResponse = true;
            }

            // Past 2000 bytes the buffer is treated as a finished reply flagged as too long, which
            // keeps it from growing without end.
            if (BytesListRead.Count > 2000)
            {
                ErrorCode |= EFAComEnumsError.RESPONSE_TOO_LONG;
                haveResponse = true;
            }

            if (!_isAck && !_isNack && !haveResponse)
            {
                return false; // no Telegramm
            }

            byte responseAddr;
            if (_isAck || _isNack)
            {
                // Short replies carry the address digits at indices 0 and 1: '0','7' gives
                // (48-48)*10+(55-48) = 7.
                responseAddr = (byte)((BytesListRead[0] - 48) * 10 + (BytesListRead[1] - 48));
            }
            else
            {
                // Full telegrams start with a framing byte, so the address digits sit at indices 1
                // and 2.
                responseAddr = (byte)((BytesListRead[1] - 48) * 10 + (BytesListRead[2] - 48));
            }

            if (DeviceAddress != responseAddr)
            {
                ErrorCode |= EFAComEnumsError.INVALID_ADDRESS;
            }

            if (!_isAck && !_isNack && haveResponse)
            {
                var bcc = BytesListRead[BytesListRead.Count - 1];

                // Recomputed over index 4 up to ETX and compared with the last byte, matching the
                // range used when sending.
                if (GetBCC918x(BytesListRead, 4, BytesListRead.Count - 1) != bcc)
                {
                    ErrorCode |= EFAComEnumsError.WRONG_CHECKSUM;
                }

                if (ErrorCode == EFAComEnumsError.NO_ERROR)
                {
                    // Payload runs from index 4 and drops ETX and check byte: for SOH '0' '7' STX
                    // '1' '2' '3' ETX BCC (9 bytes) the length is 9-4-2 = 3, giving "123".
                    ResponseData = Encoding.ASCII.GetString(BytesListRead.ToArray(), 4, BytesListRead.Count - 4 - 2);
                }
            }
            return haveResponse;
        }

        public string GetResponseData()
        {
            return ResponseData;
        }
        #endregion ReadData

        protected override string GetDebugString(List<byte> bytList)
        {
            // Control bytes appear as their enum name in angle brackets, other bytes as
            // characters.
            if (bytList == null || bytList.Count == 0)
            {
                return string.Empty;
            }

            var buffer = new StringBuilder(20);
            for (var i = 0; i < bytList.Count - 1; i++)
            {
                var byt = bytList[i];
                switch (byt)
                {
                    case (byte)EFAComEnumsByteKonstanten.SOH:
                    case (byte)EFAComEnumsByteKonstanten.STX:
                    case (byte)EFAComEnumsByteKonstanten.ETX:
                    case (byte)EFAComEnumsByteKonstanten.ACK:
                    case (byte)EFAComEnumsByteKonstanten.NACK:
                        buffer.Append($"<{(EFAComEnumsByteKonstanten) bytList[i]}>");
                        break;
                    default:
                        buffer.Append((char) bytList[i]);
                        break;
                }
            }
            // The last byte is usually the check byte, so it is shown as a number unless it is a
            // control byte, as with the ACK ending a short reply.
            var lastByte = bytList[bytList.Count - 1];
            switch (lastByte)
            {
                case (byte)EFAComEnumsByteKonstanten.SOH:
                case (byte)EFAComEnumsByteKonstanten.STX:
                case (byte)EFAComEnumsByteKonstanten.ETX:
                case (byte)EFAComEnumsByteKonstanten.ACK:
                case (byte)EFAComEnumsByteKonstanten.NACK:
                    buffer.Append($"<{(EFAComEnumsByteKonstanten)lastByte}>");
                    break;
                default:
                    buffer.Append($"<CRC {lastByte}>");
                    break;
            }

            return buffer.ToString();
        }

        #region AddCRC zu Telegram

        /// <summary>
        /// addieren Parity von Root(sende Data)
        /// </summary>
        private byte GetBCC918x(List<Byte> data, int start, int ende)
        {
            // XOR of every byte from start up to but not including ende.
            var crc = 0;
            while (start < ende)
            {
                crc ^= data[start++];
            }
            // Results below 32 are shifted up by 32, so an XOR of 5 sends 37.
            if (crc < 32)
            {
                crc += 32;
            }
            return (byte)crc;
        }
        #endregion AddCRC zu Telegram
    }
}
