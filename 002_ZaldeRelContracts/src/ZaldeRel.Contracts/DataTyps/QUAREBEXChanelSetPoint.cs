/*
 * Holds one channel setpoint: its mode, its value, the number of decimal places to show, and the
 * two colors for active and inactive display. GetValue prints Value as fixed-point text with
 * Decimalplace digits (Value 3.14159, Decimalplace 2 gives "3.14"), and its overload takes the
 * digit count as an argument instead.
 */
using System.Drawing;

namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXChanelSetPoint
    {
        public Enums.EFAChanelSetPointsModi Modi;
        public float Value;
        public int Decimalplace;
        public Color ColorActiv;
        public Color ColorInActiv;

        public string GetValue()
        {
            return Value.ToString("f" + Decimalplace);
        }

        public string GetValue(int decimalplace)
        {
            return Value.ToString("f" + decimalplace);
        }  
    }
}
