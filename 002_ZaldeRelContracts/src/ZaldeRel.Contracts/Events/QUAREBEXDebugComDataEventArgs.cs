/*
 * Event data for one logged communication telegram: a running counter, the time, the duration in
 * milliseconds, whether it was sent or received, and the data text. The constructor only copies
 * the arguments into public fields.
 */
using System.Windows.Forms;

using System;

namespace ZaldeRel.Contracts.Events
{
    /// <summary>
    /// Debugtelegramme an bs senden
    /// </summary>
    public class QUAREBEXDebugComDataEventArgs : EventArgs
    {
        public int Zaehler;
        public DateTime Zeit;
        public long DauerMs;
        public bool IsSend;
        public string Daten;

        public QUAREBEXDebugComDataEventArgs(int zaehler, DateTime zeit, long dauerMs, bool isSend, string daten)
        {
            this.Zaehler = zaehler;
            this.Zeit = zeit;
            DauerMs = dauerMs;
            this.IsSend = isSend;
            this.Daten = daten;
        }
    }
}
