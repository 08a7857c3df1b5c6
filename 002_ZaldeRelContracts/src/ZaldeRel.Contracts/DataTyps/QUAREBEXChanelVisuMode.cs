/*
 * Wraps a single channel display-mode enum value; the second constructor sets it directly.
 */
namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXChanelVisuMode
    {
        public Enums.EFAChanelVisuMode Modi;

        public QUAREBEXChanelVisuMode()
        { }

        public QUAREBEXChanelVisuMode(Enums.EFAChanelVisuMode modi)
        {
            Modi = modi;
        }
    }
}
