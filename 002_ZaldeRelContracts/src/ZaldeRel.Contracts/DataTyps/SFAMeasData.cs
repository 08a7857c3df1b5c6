/*
 * One measurement sample: a value with a counter and either seconds relative to the start or an
 * absolute timestamp. The Get* properties return the public fields unchanged.
 */
using System;

namespace ZaldeRel.Contracts.DataTyps
{
    public struct SFAMeasData
    {
        public int Count;
        public DateTime Date;
        public float Sec;
        public float Value;

        /// <summary>
        /// The seconds-based constructors leave Date at DateTime.MinValue; this one also sets Count
        /// to 0.
        /// </summary>
        public SFAMeasData(float sec, float value)
        {
            this.Sec = sec;
            this.Value = value;
            this.Count = 0;
            this.Date = DateTime.MinValue;
        }

        public SFAMeasData(float sec, float value, int count)
        {
            this.Sec = sec;
            this.Value = value;
            this.Count = count;
            this.Date = DateTime.MinValue;
        }

        /// <summary>
        /// The timestamp-based constructor sets Sec to 0 instead.
        /// </summary>
        public SFAMeasData(DateTime date, float value, int count)
        {
            this.Sec = 0f;
            this.Date = date;
            this.Value = value;
            this.Count = count;
        }

        public float GetTime
        {
            get { return this.Sec; }
        }
        public DateTime GetDate
        {
            get { return this.Date; }
        }

        public float GetValue
        {
            get { return this.Value; }
        }

        public int GetCount
        {
            get { return this.Count; }
        }

    }
}
