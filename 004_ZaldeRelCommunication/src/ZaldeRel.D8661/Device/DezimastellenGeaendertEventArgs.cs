using System;
namespace ZaldeRel.D8661.Device
{
    /// <summary>
    /// Eventargument für das geänderte Dezimastellen-Ereignis
    /// </summary>
    public class DezimastellenGeaendertEventArgs : System.EventArgs
    {
        public int Kanal;
        public int Nachkommastllen;
        public DezimastellenGeaendertEventArgs(int kanal, int nachkommastllen) 
        {
            Kanal = kanal;
            Nachkommastllen = nachkommastllen;
        }
    }//End class DezimastellenGeaendertEventArgs
}//End namespace ZaldeRel.D8661.Device
