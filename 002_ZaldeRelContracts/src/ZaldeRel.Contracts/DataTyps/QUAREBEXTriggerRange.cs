/*
 * Optional lower and upper limits that decide whether a value lies in an allowed range.
 */
namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXTriggerRange
    {
        public bool IsRangeRangeMinActiv;
        public float RangeMinValue;

        public bool IsRangeRangeMaxActiv;
        public float RangeMaxValue;

        public bool CheckRange(float valueCurrent)
        {
            // Both bounds are inclusive and a bound counts only when its flag is set; with only a
            // minimum of 2 active, 7 passes and 1 fails, and with no bound active every value
            // passes.
            if (IsRangeRangeMinActiv && IsRangeRangeMaxActiv) return valueCurrent >= RangeMinValue && valueCurrent <= RangeMaxValue;
            else
              if (IsRangeRangeMinActiv && !IsRangeRangeMaxActiv) return valueCurrent >= RangeMinValue;
            else
                  if (!IsRangeRangeMinActiv && IsRangeRangeMaxActiv) return valueCurrent <= RangeMaxValue;
             else return true;
        }
    }
}
