/*
 * Trigger event data with the same shape as the other measurement event args: a logger state and
 * an optional exception. Error is null unless the second constructor supplied it.
 */
using System;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Meas
{
    public class QUAREBEXMeasLoggerTriggerEventArgs : System.EventArgs
    {
        #region Public Constructors

        public QUAREBEXMeasLoggerTriggerEventArgs(EFAMeasLoggerState state)
        {
            this.State = state;
        }

        public QUAREBEXMeasLoggerTriggerEventArgs(EFAMeasLoggerState state, Exception error)
        {
            this.State = state;
            this.Error = error;
        }
        #endregion Public Constructors

        /// <summary>
        /// These are public fields rather than properties, so any holder of the args can change
        /// State or Error after construction.
        /// </summary>
        public Exception Error;

        public EFAMeasLoggerState State;
    }
}
