using ZaldeRel.Contracts;

namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Serieller Port für Geräte mit ANSI X3.28 Telegrammen (QUAREBEXTelegrammeBase_ANSII_X3), z.B. im Terminal
    /// </summary>
    public class QUAREBEXPortRS_ANSII_X3 : QUAREBEXPortRS
    {
        public QUAREBEXPortRS_ANSII_X3(IFAComInterfaceSettings settings, bool isComLogger)
            : base(settings, isComLogger)
        {
        }
    }
}
