/*
 * Holds one measurement error record: the time in seconds, the error code, the failing command,
 * and an optional count, date and text. Read-only getters mirror the public fields.
 */
using System;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Meas
{
    public struct QUAREBEXMeasErrordata
    {
        #region Public Fields

        public int Count;
        public DateTime Date;
        public string ErrCmd;
        public EFAComEnumsError Error;
        public string ErrorText;
        public float Sec;

        #endregion Public Fields

        #region Public Constructors

        public QUAREBEXMeasErrordata(float sec, EFAComEnumsError error, string command)
        {
            this.Sec = sec;
            this.Error = error;
            this.Count = 0;
            this.ErrCmd = command;
            // A new record starts with Count zero, Date at DateTime.MinValue and an empty
            // ErrorText, so the caller must set these fields to fill them.
            this.Date = DateTime.MinValue;
            this.ErrorText = String.Empty;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// The getters return the fields unchanged. Because this is a struct, a copy taken earlier
        /// does not see later changes to the fields.
        /// </summary>
        public float GetTime
        {
            get { return this.Sec; }
        }

        public DateTime GetDate
        {
            get { return this.Date; }
        }

        public EFAComEnumsError GetError
        {
            get { return this.Error; }
        }

        public string GetErrorText
        {
            get { return this.ErrorText; }
        }

        public int GetCount
        {
            get { return this.Count; }
        }

        #endregion Public Properties
    }
}
