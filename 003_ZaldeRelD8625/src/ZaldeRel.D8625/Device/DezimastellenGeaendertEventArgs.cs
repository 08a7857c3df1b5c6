/*
 * Event data pairing Kanal with Nachkommastllen, both copied unchanged into public fields that any
 * receiver can overwrite.
 */
using System;

namespace ZaldeRel.D8625.Device
{
    public class DezimastellenGeaendertEventArgs : EventArgs
    {
        public int Kanal;
        public int Nachkommastllen;

        public DezimastellenGeaendertEventArgs(int kanal, int nachkommastllen)
        {
            this.Kanal = kanal;
            this.Nachkommastllen = nachkommastllen;
        }
    }
}
