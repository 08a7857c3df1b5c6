/*
 * Signals one ManualResetEvent periodically from a Windows multimedia timer. The constructor
 * stores the event and the period. Start raises the period to the device minimum and creates a
 * native periodic timer, and each tick calls Set on the event from the timer's callback thread. A
 * ManualResetEvent stays signaled until it is reset, so the waiter must reset it itself before
 * waiting for the next tick. Stop kills the native timer.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ZaldeRel.Timers
{
    public class QUAREBEXMultimediaTimer
    {
        private ManualResetEvent _pauseEvent;
        /// <summary>
        /// Kept in a field so the delegate handed to native code is not collected while the timer
        /// can still call it.
        /// </summary>
        private Callback _callback;
        private bool _isRunning;
        private TimerCaps _mmTimerCaps;
        private int _msIntervall;
        private int _timerId;
        private const int TIME_PERIODIC = 1;

        private delegate void Callback(uint id, uint msg, IntPtr user, IntPtr param1, IntPtr param2);

        [DllImport("winmm.dll", EntryPoint = "timeGetDevCaps")]
        private static extern int timeGetDevCaps(ref TimerCaps caps, int sizeOfTimerCaps);

        [DllImport("winmm.dll", EntryPoint = "timeSetEvent")]
        private static extern int timeSetEvent(int mSec, int resolution, Callback callback, int user, int mode);

        [DllImport("winmm.dll", EntryPoint = "timeKillEvent")]
        private static extern int timeKillEvent(int id);

        [DllImport("winmm.dll", EntryPoint = "timeGetTime")]
        private static extern int timeGetTime();

        [DllImport("winmm.dll", EntryPoint = "timeBeginPeriod")]
        public static extern int timeBeginPeriod(int msec);

        [DllImport("winmm.dll", EntryPoint = "timeEndPeriod")]
        public static extern int timeEndPeriod(int msec);



        public QUAREBEXMultimediaTimer(ManualResetEvent pauseEvent, int msIntervall)
        {
            _pauseEvent = pauseEvent;
            _msIntervall = msIntervall;
        }

        private struct TimerCaps
        {
            internal readonly int periodMin;
            internal readonly int periodMax;
        }

        public void Start()
        {
            // Restarting kills the previous native timer first, so each instance has one active
            // timer.
            if (_isRunning)
            {
                Stop();
            }
            _isRunning = true;
            int result = timeGetDevCaps(ref _mmTimerCaps, Marshal.SizeOf(_mmTimerCaps));
            if (result != 0) throw new Exception("timeGetDevCaps fails!");
            // The clamped value is stored back into _msIntervall, so a raised period stays raised
            // on later Starts. Example: 0 with a periodMin of 1 becomes 1.
            _msIntervall = Math.Max(_msIntervall, _mmTimerCaps.periodMin);
            _callback = TimerCallback;
            _timerId = timeSetEvent(_msIntervall, TIME_PERIODIC, _callback, 0, TIME_PERIODIC);
            if (_timerId == 0) throw new Exception("MMTimer timeSetEvent fail!");
        }

        public void Stop()
        {
            timeKillEvent(_timerId);
            _isRunning = false;
            _callback = null;
        }

        private void TimerCallback(uint id, uint msg, IntPtr user, IntPtr param1, IntPtr param2)
        {
            _pauseEvent.Set();
        }
    }
}
