/*
 * Names ASCII control characters as byte values, so each member casts straight to a single byte;
 * NACK is another name for NAK (0x15).
 */
namespace ZaldeRel.Contracts.Enums
{
    public enum EFAComEnumsByteKonstanten : byte
    {
        NUL = (byte)0x00,
        SOH = (byte)0x01,
        STX = (byte)0x02,
        ETX = (byte)0x03,
        EOT = (byte)0x04,
        ENQ = (byte)0x05,
        ACK = (byte)0x06,
        NAK = (byte)0x15,
        CR = (byte)0x0D,
        LF = (byte)0x0A,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        NACK = NAK,
        #endregion
    }
}
