/*
 * Start conditions for a measurement: a threshold with a direction and/or an absolute start time.
 * IsTrigger tells whether any condition is enabled, and CheckAllTrigger tests the enabled ones
 * against a current value and time.
 */
using System;

namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXTriggerStart
    {
        public bool IsTreshold;
        public float Treshold;
        public bool IsTresholdGreather;

        public bool IsTime;
        public DateTime Time;

        public bool IsMessungVollstaendigStarten;

        /// <summary>
        /// Liefert true wenn die Einstellung zur auslösen des Messung vorhanden sind
        /// </summary>
        public bool IsTrigger
        {
            get
            {
                if (this.IsTime || this.IsTreshold)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Enabled conditions are ORed: the time fires once MeasTime reaches Time, and the
        /// threshold is inclusive in the chosen direction (Treshold 10 "greater" fires at 10 but
        /// not at 9.9). With neither enabled it returns false.
        /// </summary>
        public bool CheckAllTrigger(float MeasValue, DateTime MeasTime)
        {
            if (this.IsTime)
            {
                if (MeasTime >= this.Time)
                {
                    return true;
                }
            }
            if (this.IsTreshold)
            {
                if (IsTresholdGreather && MeasValue >= Treshold)
                {
                    return true;
                }
                else if (!IsTresholdGreather && MeasValue <= Treshold)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same inclusive comparison as the threshold branch of CheckAllTrigger, without looking at
        /// IsTreshold.
        /// </summary>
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
    }  
}
