/*
 * Event data for a measurement device error: the error code, the command that failed, an error
 * counter and a chart channel number, all copied from the constructor.
 */
using System;

namespace ZaldeRel.Contracts.Meas
{
    public class QUAREBEXMeasDeviceErrorEventArgs : EventArgs
    {
        public string Command;
        public int ErrCounter;
        public Enums.EFAComEnumsError Error;
        public int GrafChanelNr;

        public QUAREBEXMeasDeviceErrorEventArgs(Enums.EFAComEnumsError error, string command, int errCounter, int grafChanelNr)
        {
                this.Command = command;
                this.Error = error;
                this.ErrCounter = errCounter;
                GrafChanelNr = grafChanelNr;
        }
    }
}
