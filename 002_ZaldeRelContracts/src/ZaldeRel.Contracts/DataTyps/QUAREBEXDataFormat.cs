/*
 * Builds .NET custom numeric format strings that have a positive section and a negative section,
 * with a fixed number of decimal places.
 */
namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXDataFormat
    {
        /// <summary>
        /// Liefert ein Formatstring
        /// </summary>
        /// <param name="decimalPlace"></param>
        /// <returns></returns>
        public static string GetDataFormatString(int decimalPlace)
        {
            // With decimalPlace 2, -3.456 formats as "-3.46" and 5 as "5.00". Any value of 10 or
            // more, and any negative value, falls to the default case with ten places.
            switch (decimalPlace)
            {
                case 0: return "0;-0";
                case 1: return "0.0;-0.0";
                case 2: return "0.00;-0.00";
                case 3: return "0.000;-0.000";
                case 4: return "0.0000;-0.0000";
                case 5: return "0.00000;-0.00000";
                case 6: return "0.000000;-0.000000";
                case 7: return "0.0000000;-0.0000000";
                case 8: return "0.00000000;-0.00000000";
                case 9: return "0.000000000;-0.000000000";
                default: return "0.0000000000;-0.0000000000";
            }
        }        
    }
}
