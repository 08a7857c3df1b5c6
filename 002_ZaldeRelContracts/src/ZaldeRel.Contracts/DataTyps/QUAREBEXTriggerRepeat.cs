using System;
using ZaldeRel.Contracts.Events;
using System.Windows.Forms;

namespace ZaldeRel.Contracts.DataTyps
{    
    /// <summary>
    /// Auslöserwiederholungseinstellungen
    /// </summary>
    public class QUAREBEXTriggerRepeat
    {
        /// <summary>
        /// Mit Wiederholung
        /// </summary>
        public bool IsRepeat;

        /// <summary>
        /// Zeit in sec, bis die Wiederholung ausgelöst wird
        /// </summary>
        public int Time;

        DateTime _startTime;
        private Timer _triggerTimer;

        /// <summary>
        /// Erstellt eine neue Instance
        /// </summary>
        public QUAREBEXTriggerRepeat()
        {
            this._triggerTimer = new Timer();
            this._triggerTimer.Interval = 1000;
            this._triggerTimer.Tick += new EventHandler(this.TriggerTimer_Tick);
        }


        public event EventHandler<EventArgs> RepeatTriggerFired;
        public event EventHandler<QUAREBEXGenericEventArgs<TimeSpan>> RepeatTriggerCoundDownEvent;

        /// <summary>
        /// Liefert true, wenn der Timer aktiv ist
        /// </summary>
        public bool IsRunning
        {
            get
            {
                return this._triggerTimer.Enabled;
            }
        }

        /// <summary>
        /// Löst nach ablauf der Zeit den RepeatTriggerFired aus
        /// </summary>
        private void OnRepeatTriggerFired()
        {
            if (RepeatTriggerFired != null)
                RepeatTriggerFired(this, new EventArgs());
        }

        /// <summary>
        /// Liefert die übrige Zeit
        /// </summary>
        /// <param name="value">verbleibende Zeit</param>
        private void OnRepeatTriggerCoundDownEvent(TimeSpan value)
        {
            if (RepeatTriggerCoundDownEvent != null)
                RepeatTriggerCoundDownEvent(this, new QUAREBEXGenericEventArgs<TimeSpan>(value));
        }


        /// <summary>
        /// Liefert true wenn die Einstellung zur auslösen des Messung vorhanden sind
        /// </summary>
        public bool IsTrigger
        {
            get
            {
                if (this.IsRepeat)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Starte RepeatTimer 
        /// </summary>
        /// <returns></returns>
        public bool Start()
        {            
            this._startTime = DateTime.Now + TimeSpan.FromSeconds(Time);
            this._triggerTimer.Start();
            return true;
        }

        /// <summary>
        /// Stoppt RepeatTimer
        /// </summary>
        /// <returns></returns>
        public bool Stop()
        {
            this._triggerTimer.Stop();
            return true;
        }

        /// <summary>
        /// Wird aufgerufen , wenn der Timer sein intervall abgelaufen ist
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        private void TriggerTimer_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            if (now >= this._startTime)
            {
                OnRepeatTriggerFired();
            }
            else
            {
                OnRepeatTriggerCoundDownEvent(this._startTime - now);                
            }
        }
    }
}
