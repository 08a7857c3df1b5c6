/*
 * Defines a registry of COM ports. Ports can be added from one or several interface settings,
 * replaced, removed and found, devices can be listed or found by measuring channel, and two events
 * report changes.
 */
using System;
using System.Collections.Generic;
using ZaldeRel.Contracts.Events;

namespace ZaldeRel.Contracts
{
    public interface IFAPortList
    {
        IFAComPort PortAdd(IFAComInterfaceSettings interfaceSettings, bool isComLogger);

        IFAComPort PortAdd(List<IFAComInterfaceSettings> interfaceSettings, bool isComLogger);

        bool PortReplace(IFAComPort orgPort, IFAComPort newPort);

        void PortRemove(string Name);

        IFAComPort PortFind(string name);

        bool PortIsExist(string Name);

        int CountPort();

        int CountDevices();

        List<IFADevice> GetGlobalDeviceList();

        IFADevice GetDeviceToMeasChanel(int MeasChanel);

        /// <summary>
        /// Overloaded by number, name or device. A bare null argument is ambiguous between the
        /// string and device overloads and will not compile.
        /// </summary>
        IFAComPort GetPort(int PortNr);

        IFAComPort GetPort(string Name);

        IFAComPort GetPort(IFADevice Device);

        event EventHandler<EventArgs> OnPortCountChanged;

        event EventHandler<QUAREBEXDeviceListPortChangedEventArgs> OnPortChanged;
    }
}
