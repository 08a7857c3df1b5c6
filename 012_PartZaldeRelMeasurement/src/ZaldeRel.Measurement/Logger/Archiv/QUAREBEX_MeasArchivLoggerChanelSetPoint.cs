/*
 * Archive set point that adds a count parsed from its third field.
 */
namespace ZaldeRel.Measurement.Logger.Archiv
{
    using ZaldeRel.Contracts.DataTyps;

    public class QUAREBEXMeasArchivLoggerChanelSetPoint : QUAREBEXChanelSetPoint
    {
        public int Anzahl;
    }
}
