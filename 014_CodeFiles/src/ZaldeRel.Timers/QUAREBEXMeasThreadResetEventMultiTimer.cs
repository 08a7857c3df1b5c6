/*
 * Drives many periodic signals from one Windows multimedia timer. Callers register a trigger
 * object with Add, and each trigger holds a target period and a ManualResetEvent. Start picks a
 * tick length that divides every registered period and starts a native periodic timer. On each
 * tick, TimerCallback adds that tick length to every trigger, and a trigger sets its event once
 * its target is reached. Throttle lengthens every trigger's period by one millisecond after a set
 * number of calls and reports this through ThrottleDownEvent. Changes to the trigger list and
 * walks over it run under _locker, because the native callback thread shares the list with
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace ZaldeRel.Timers
{
    public class QUAREBEXMeasThreadResetEventMultiTimer
    {
        readonly List<QUAREBEXTimerTriggerObjectMRE> _lstIntervalle = new List<QUAREBEXTimerTriggerObjectMRE>();
        /// <summary>
        /// Holds the delegate handed to native code so that it stays referenced, and is not garbage
        /// collected, while the timer can still call it.
        /// </summary>
        private Callback _callback;
        private bool _isRunning;
        private TimerCaps _mmTimerCaps;
        private int _msIntervall;
        /// <summary>
        /// The throttled period reported to handlers; it starts equal to the tick length and grows
        /// by one on each throttle step.
        /// </summary>
        private int _msThrottelIntervall;
        /// <summary>
        /// Counts Throttle calls that got the lock; every MeasThrottelThreshold-th one makes a
        /// throttle step.
        /// </summary>
        private int _throttelWantedCounter = 0;
        private int _throttelCurrentCounter = 0;
        private int _timerId;
        private const int TIME_PERIODIC = 1;
        private object _locker = new object();
        private object _throttleLock = new object();

        private delegate void Callback(uint id, uint msg, IntPtr user, IntPtr param1, IntPtr param2);

        [DllImport("winmm.dll", EntryPoint = "timeGetDevCaps")]
        private static extern int timeGetDevCaps(ref TimerCaps caps, int sizeOfTimerCaps);

        [DllImport("winmm.dll", EntryPoint = "timeSetEvent")]
        private static extern int timeSetEvent(int mSec, int resolution, Callback callback, int user, int mode);

        [DllImport("winmm.dll", EntryPoint = "timeKillEvent")]
        private static extern int timeKillEvent(int id);

        [DllImport("winmm.dll", EntryPoint = "timeGetTime")]
        private static extern uint timeGetTime();

        public uint GetTime()
        {
            return timeGetTime();
        }

        private struct TimerCaps
        {
            internal readonly int periodMin;
            internal readonly int periodMax;
        }

        public event EventHandler<EVFATimerThrottleEventArgs> ThrottleDownEvent;

        public void Start()
        {
            if (_isRunning)
            {
                Stop();
            }

            _throttelWantedCounter = 0;

            _isRunning = true;
            
            int result = timeGetDevCaps(ref _mmTimerCaps, Marshal.SizeOf(_mmTimerCaps));
            if (result != 0) throw new Exception("timeGetDevCaps fails!");

            // Recomputed from all registered triggers on each Start, so a newly added period only
            // takes effect after Start runs again.
            _msIntervall = GetMinIntervall();
            _msThrottelIntervall = _msIntervall;
            _throttelCurrentCounter = 0;
            _throttelWantedCounter = 0;

            // The native timer cannot tick faster than the device minimum, so the tick is raised
            // to periodMin.
            if(_msIntervall< _mmTimerCaps.periodMin) _msIntervall = _mmTimerCaps.periodMin;
            _callback = TimerCallback;



            // The second argument is the resolution in milliseconds (1), and the last one selects
            // periodic mode; a returned id of zero means no timer was created.
            _timerId = timeSetEvent(_msIntervall, TIME_PERIODIC, _callback, 0, TIME_PERIODIC);
            if (_timerId == 0) throw new Exception("timeSetEvent fails!");
        }

        public void Stop()
        {
            timeKillEvent(_timerId);
            _isRunning = false;
            _callback = null;
        }

        /// <summary>
        /// Runs on a thread owned by the multimedia timer, so the walk over the list is locked
        /// against Add, Remove and Throttle.
        /// </summary>
        private void TimerCallback(uint id, uint msg, IntPtr user, IntPtr param1, IntPtr param2)
        {
            lock (_locker)
            {
                foreach (QUAREBEXTimerTriggerObjectMRE mre in _lstIntervalle)
                {
                    mre.AddCurrentIntervall(_msIntervall);
                }
            }
        }

        /// <summary>
        /// Returns the largest candidate that divides every registered period. Example: periods 30
        /// and 50 fail at 50, 40 and 20, and both pass at 10, giving 10. With no triggers, the
        /// match count and the list size are both zero, so the first candidate, 10000, is returned.
        /// The final candidate, 1, divides any period, so the loop always ends on a fitting value.
        /// </summary>
        private int GetMinIntervall()
        {
            int[] penIntervall = new int[]
                                     {
                                          10000, 5000, 2000, 1000, 200, 100, 50, 40, 20, 10, 8, 5, 4, 2, 1
                                     };

            int retIvall = 1;

            lock (_locker)
            {
                int cnt;
                int ilNb = _lstIntervalle.Count;

                foreach (int i in penIntervall)
                {
                    retIvall = i;

                    cnt = 0;
                    
                    foreach (QUAREBEXTimerTriggerObjectMRE mre in _lstIntervalle)
                    {
                        if (mre.Intervall%retIvall == 0) cnt++;
                    }

                    if (cnt == ilNb)
                    {
                        break;
                    }
                }
            }

            return retIvall;
        }

        public void Throttle()
        {
            // Waits at most 2 ms for the throttle lock; a call that does not get it is dropped
            // without being counted.
            if (Monitor.TryEnter(_throttleLock, 2))
            {
                _throttelWantedCounter++;

                // With the default threshold of 30, calls 30, 60, 90 and so on each make one
                // throttle step.
                if (_throttelWantedCounter % QUAREBEXMeasThreadResetEventMultiTimerHost.MeasThrottelThreshold == 0)
                {
                    _throttelCurrentCounter++;
                    _msThrottelIntervall++;
                    lock (_locker)
                    {
                        foreach (QUAREBEXTimerTriggerObjectMRE mre in _lstIntervalle)
                        {
                            // Only the trigger periods grow; the native tick stays at
                            // _msIntervall. Example: with a tick of 10 and a period raised from 10
                            // to 11, the counter goes 10 then 20 and resets to zero, so the event
                            // fires every 20 ms.
                            mre.Intervall++;
                        }
                    }

                    // Handlers run on the calling thread while the throttle lock is still held.
                    if(ThrottleDownEvent != null) ThrottleDownEvent(this, new EVFATimerThrottleEventArgs(_msIntervall, _msThrottelIntervall, _throttelCurrentCounter));
                }

                Monitor.Exit(_throttleLock);
            }
        }

        /// <summary>
        /// Registers a trigger without restarting the native timer; Start must follow so the tick
        /// length is refitted.
        /// </summary>
        internal QUAREBEXTimerTriggerObjectMRE Add(int intervall, ManualResetEvent pauseEvent)
        {
            QUAREBEXTimerTriggerObjectMRE mre = new QUAREBEXTimerTriggerObjectMRE(intervall, pauseEvent);

            lock (_locker)
            {
                _lstIntervalle.Add(mre);
            }

            return mre;
        }

        internal void Remove(QUAREBEXTimerTriggerObjectMRE mre)
        {
            lock (_locker)
            {
                if(_lstIntervalle.Contains(mre)) _lstIntervalle.Remove(mre);
            }

            // Kills the native timer once the last trigger is gone.
            if (_lstIntervalle.Count == 0) Stop();

        }


    }
}
