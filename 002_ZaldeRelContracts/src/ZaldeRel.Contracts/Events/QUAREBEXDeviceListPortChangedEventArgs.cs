/*
 * Event data for a change on a device-list port: the port name and the kind of change that
 * happened.
 */
using System.Windows.Forms;

using System;

namespace ZaldeRel.Contracts.Events
{
    public class QUAREBEXDeviceListPortChangedEventArgs : EventArgs
    {
        public ZaldeRel.Contracts.Enums.EFADeviceListPortChangedEventMode Event;
        public string Portname;

        public QUAREBEXDeviceListPortChangedEventArgs(string portname, Enums.EFADeviceListPortChangedEventMode @event)
        {

            this.Portname = portname;
            this.Event = @event;
        }
    }
}
