/*
 * Result of an asynchronous read: the values read plus error state. SetError records an error and
 * counts it; ResetError clears the flag, code and command. As a struct, calling these on a copy
 * changes only that copy.
 */
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts;

namespace ZaldeRel.Contracts.Meas
{
    public struct SFAMeasReadAsyncResult
    {
        public bool IsError;
        public int ErrorCounter;
        public EFAComEnumsError Error;
        public string ErrorCommand;
        //Ergebnis
        public float[] ReadValue;

        /// <summary>
        /// Setzt einen Fehler
        /// </summary>
        /// <param name="error"></param>
        /// <param name="command"></param>
        public void SetError(EFAComEnumsError error, string command)
        {
            this.IsError = true;
            // ResetError does not clear ErrorCounter, so the count keeps growing across resets;
            // ReadValue is untouched by both methods.
            this.ErrorCounter++;
            this.Error = error;
            this.ErrorCommand = command;

        }

        /// <summary>
        /// Setzt alle Fehler zurück
        /// </summary>
        public void ResetError()
        {
            this.IsError = false;
            this.Error = EFAComEnumsError.NONE;
            this.ErrorCommand = null;
        }

    }
}
