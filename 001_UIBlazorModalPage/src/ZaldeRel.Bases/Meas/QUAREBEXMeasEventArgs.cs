/*
 * Event data that carries a measurement logger state and, when the second constructor is used, an
 * exception. With the first constructor, Error stays null.
 */
using System;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Meas
{
    public class QUAREBEXMeasEventArgs : System.EventArgs
    {
        #region Public Constructors

        public QUAREBEXMeasEventArgs(EFAMeasLoggerState state)
        {
            this.State = state;
        }

        public QUAREBEXMeasEventArgs(EFAMeasLoggerState state, Exception error)
        {
            this.State = state;
            this.Error = error;
        }
        #endregion Public Constructors

        /// <summary>
        /// These are public fields, so handlers can overwrite them.
        /// </summary>
        public Exception Error;

        public EFAMeasLoggerState State;
    }
}
