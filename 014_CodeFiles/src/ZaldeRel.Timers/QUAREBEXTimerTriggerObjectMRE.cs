/*
 * Adds the elapsed milliseconds on each tick and sets the event once the total reaches Intervall,
 * then restarts from zero and drops any excess. Example: with a tick of 10 and a period of 25, the
 * event fires every third tick.
 */
using System.Threading;

namespace ZaldeRel.Timers
{
    class QUAREBEXTimerTriggerObjectMRE
    {
        private readonly ManualResetEvent _pauseEvent;
        public int Intervall;
        private int _curCounter; 

        internal QUAREBEXTimerTriggerObjectMRE(int intervall, ManualResetEvent pauseEvent)
        {
            Intervall = intervall;
            _pauseEvent = pauseEvent;
        }

        internal void AddCurrentIntervall(int cur)
        {
            _curCounter += cur;
            if(_curCounter >= Intervall)
            {
                _pauseEvent.Set();
                _curCounter = 0;
            }
        }

    }
}
