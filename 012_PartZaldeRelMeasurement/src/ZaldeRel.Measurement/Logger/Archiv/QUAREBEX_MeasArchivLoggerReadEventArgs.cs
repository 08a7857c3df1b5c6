/*
 * Carries the percentage of the archive read so far to OnProgress handlers.
 */
using System;

namespace ZaldeRel.Measurement.Logger.Archiv
{
    public class QUAREBEXMeasArchivLoggerReadEventArgs : EventArgs
    {
        public float ReadProzent;

        public QUAREBEXMeasArchivLoggerReadEventArgs(float readProzent)
        {
            ReadProzent = readProzent;
        }
    }
}
