/*
 * Event data that carries a single communication error code given to the constructor.
 */
using System.Windows.Forms;

using System;
using ZaldeRel.Contracts;

namespace ZaldeRel.Contracts.Events
{
    public class QUAREBEXControlServerErrorEventArgs : EventArgs
    {
        public Enums.EFAComEnumsError Error;

        public QUAREBEXControlServerErrorEventArgs(Enums.EFAComEnumsError error)
        {
            this.Error = error;
        }
    } 
}
