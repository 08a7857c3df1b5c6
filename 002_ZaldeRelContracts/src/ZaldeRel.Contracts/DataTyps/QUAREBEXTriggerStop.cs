/*
 * Stop conditions for a measurement: elapsed seconds, a threshold with a direction, and a sample
 * count. The single Check methods each test one condition and ignore its enable flag, while
 * CheckAllTrigger tests only the enabled conditions and returns true on the first match. IsTrigger
 * reports whether any condition is enabled.
 */
using System;

namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXTriggerStop
    {
        public bool IsTreshold;
        public float Treshold;
        public bool IsTresholdGreather;

        public bool IsTime;
        public float Time;

        public bool IsCount;
        public int Count;

        public bool IsMessungVollstaendigBeenden;

        /// <summary>
        /// Compares whole seconds with the float limit and ignores IsTime; Time 60 fires from 60
        /// onward.
        /// </summary>
        public bool CheckTimeTrigger(long Sec)
        {
            return Sec >= Time;
        }

        public bool CheckTresholdTrigger(float Value)
        {
            if (IsTresholdGreather)
            {
                return (Value >= this.Treshold);
            }
            else
            {
                return (Value <= this.Treshold);
            }
        }

        /// <summary>
        /// Inclusive: Count 100 fires once Anzahl reaches 100.
        /// </summary>
        public bool CheckCountTrigger(int Anzahl)
        {
            return (Anzahl >= Count);
        }

        /// <summary>
        /// Tested in the order time, threshold, count. With IsTime and Time 60 and IsCount and
        /// Count 500, Sec 30 with Anzahl 500 returns true through the count. A disabled condition
        /// never fires, even when its value matches.
        /// </summary>
        public bool CheckAllTrigger(float Value, int Anzahl, float Sec)
        {
            if (this.IsTime)
            {
                if (Sec >= this.Time) return true;
            }

            if (this.IsTreshold)
            {
                if (IsTresholdGreather)
                {
                    if (Value >= this.Treshold) return true;
                }
                else
                {
                    if (Value <= this.Treshold) return true;
                }
            }

            if (this.IsCount)
            {
                if (Anzahl >= this.Count) return true;
            }
            return false;
        }

        private bool CheckThresholdValue(float Value)
        {
            if (this.IsTresholdGreather)
            {
                return (Value >= this.Treshold);
            }
            else
            {
                return (Value <= this.Treshold);
            }
        }

        /// <summary>
        /// Liefert true wenn die Einstellung zur auslösen des Messung vorhanden sind
        /// </summary>
        public bool IsTrigger
        {
            get
            {
                // True when at least one of the three stop conditions is enabled.
                if (this.IsTreshold || this.IsCount || this.IsTime)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
