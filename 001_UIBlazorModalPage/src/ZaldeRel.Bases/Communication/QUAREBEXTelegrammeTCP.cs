namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Basisklasse für Telegramme über TCP
    /// </summary>
    public abstract class QUAREBEXTelegrammeTCP : QUAREBEXTelegrammBase
    {
    }
}
