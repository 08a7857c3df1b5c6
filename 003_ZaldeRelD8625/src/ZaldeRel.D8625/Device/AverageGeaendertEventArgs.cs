/*
 * Event data with an IsWinkelMode flag fixed by the constructor and an IsUserCancle flag that
 * starts false.
 */
using System;

namespace ZaldeRel.D8625.Device
{
    public class AverageGeaendertEventArgs : EventArgs
    {
        public bool IsWinkelMode { get; set; }
        public bool IsUserCancle { get; set; }

        public AverageGeaendertEventArgs(bool isWinkelMode)
        {
            this.IsWinkelMode = isWinkelMode;
        }
    }
}
