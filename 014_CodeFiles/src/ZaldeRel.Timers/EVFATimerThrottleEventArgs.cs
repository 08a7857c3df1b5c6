/*
 * Carries throttle state to ThrottleDownEvent handlers: the base tick length, the throttled
 * period, and the number of throttle steps so far.
 */
using System;

namespace ZaldeRel.Timers
{
    public class EVFATimerThrottleEventArgs : EventArgs
    {
        public int Count { get; set; }
        public int BaseMs { get; set; }
        public int CurrentMs { get; set; }

        public EVFATimerThrottleEventArgs(int baseMs, int currentMs, int count)
        {
            BaseMs = baseMs;
            CurrentMs = currentMs;
            Count = count;
        }
    }
}
