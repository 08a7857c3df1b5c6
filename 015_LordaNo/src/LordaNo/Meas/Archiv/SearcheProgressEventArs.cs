/*
 * Carries search progress and clamps Current so it never exceeds Max; e.g. Current 120 with Max
 * 100 is stored as 100.
 */
using System;
namespace LordaNo.Meas.Archiv
{
    public class SearcheProgressEventArs : EventArgs
    {
        public int Current;
        public int Max;

        public SearcheProgressEventArs(int Current, int Max)
        {
            this.Max = Max;
            if (Current < Max)
                this.Current = Current;
            else
                this.Current = Max;
        }
    }
}
