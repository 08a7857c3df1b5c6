/*
 * Pairs one communication port with the list of measuring devices attached to it; both are set in
 * the constructor and only subclasses can replace them.
 */
using System.Collections.Generic;

using ZaldeRel.Bases.Devices;
using ZaldeRel.Contracts;

namespace ZaldeRel.Bases.Meas
{
    public class QUAREBEXMeasPort
    {
        public QUAREBEXMeasPort(IFAComPort port)
        {
            this.Port = port;
            // A capacity of 1 only presizes the list, and more devices can still be added.
            this.MeasDevices = new List<QUAREBEXDeviceBase>(1);
        }
        #region "Properties"

        public IFAComPort Port { get; protected set;}
        public List<QUAREBEXDeviceBase> MeasDevices { get; protected set; }

        #endregion
    }
}
