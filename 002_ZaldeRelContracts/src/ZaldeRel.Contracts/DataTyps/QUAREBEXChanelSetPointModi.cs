/*
 * Wraps a single setpoint-mode enum value in a class instance.
 */
namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXChanelSetPointModi
    {
        public Enums.EFAChanelSetPointModi Modi;        
    }
}
