/*
 * Lets one caller drive its ManualResetEvent from the shared multi-timer in the host class. Start
 * registers the event with the requested period and restarts the shared timer so its tick fits all
 * periods. Stop removes the registration, which stops the shared timer when none remain.
 * Exceptions from both methods are swallowed and only printed to debug output.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace ZaldeRel.Timers
{
    public class QUAREBEXTimerManualResetEventMMTimerFacade
    {
        private readonly ManualResetEvent _pauseEvent;
        private QUAREBEXTimerTriggerObjectMRE _timerTriggerObject;

        public QUAREBEXTimerManualResetEventMMTimerFacade(ManualResetEvent pauseEvent)
        {
            _pauseEvent = pauseEvent;
        }

        public void Start(int msec)
        {
            try
            {
                _timerTriggerObject = QUAREBEXMeasThreadResetEventMultiTimerHost.Timer.Add(msec, _pauseEvent);
                QUAREBEXMeasThreadResetEventMultiTimerHost.Timer.Start();    
            }
            catch
            {
                Debug.Print("Exception QUAREBEXTimerManualResetEventMMTimerFacade Start()");
            }
            
        }

        public void Stop()
        {
            try
            {
                QUAREBEXMeasThreadResetEventMultiTimerHost.Timer.Remove(_timerTriggerObject);
            }
            catch
            {
                Debug.Print("Exception QUAREBEXTimerManualResetEventMMTimerFacade Stop()");
            }
        }
    }
}
