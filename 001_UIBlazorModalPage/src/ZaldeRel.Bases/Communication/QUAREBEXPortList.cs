using System;
using System.Collections.Generic;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Events;

namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Liste der Ports des Systems mit den Geräten an jedem Port (AppGlobal.PortDeviceListe).
    /// Neue Ports erzeugt die Gerätefabrik passend zum Porttyp.
    /// </summary>
    public class QUAREBEXPortList : IFAPortList
    {
        #region Felder

        private readonly List<IFAComPort> _Ports = new List<IFAComPort>();

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Die Ports, sortiert nach Typ und Name
        /// </summary>
        public List<IFAComPort> Ports
        {
            get { return new List<IFAComPort>(this._Ports); }
        }

        #endregion

        #region Ports verwalten

        /// <summary>
        /// Legt den Port zu den Einstellungen an (über AppGlobal.DeviceFactory); ein vorhandener Port wird zurückgegeben
        /// </summary>
        public IFAComPort PortAdd(IFAComInterfaceSettings interfaceSettings, bool isComLogger)
        {
            IFAComPort port = this.PortFind(interfaceSettings.Name);
            if (port != null)
                return port;
            port = AppGlobal.DeviceFactory.GetNewDeviceSpecPort((EFAComEnumsTyp)interfaceSettings.Typ, interfaceSettings, isComLogger);
            if (port == null)
                return null;
            this.Einfuegen(port);
            this.OnChanged(port.GetKey(), EFADeviceListPortChangedEventMode.New);
            return port;
        }

        /// <summary>
        /// Legt alle Ports an, liefert den zuletzt angelegten
        /// </summary>
        public IFAComPort PortAdd(List<IFAComInterfaceSettings> interfaceSettings, bool isComLogger)
        {
            IFAComPort port = null;
            foreach (IFAComInterfaceSettings settings in interfaceSettings)
                port = this.PortAdd(settings, isComLogger) ?? port;
            return port;
        }

        /// <summary>
        /// Ersetzt einen Port (z.B. nach der Suche mit anderer Baudrate) an derselben Stelle
        /// </summary>
        public bool PortReplace(IFAComPort orgPort, IFAComPort newPort)
        {
            int index = this._Ports.IndexOf(orgPort);
            if (index < 0 || newPort == null)
                return false;
            // erst den alten Port entfernen und melden, dann den neuen einfuegen: die Geraeteliste
            // entfernt beim Melden den Port dieses Namens
            this._Ports.RemoveAt(index);
            this.OnChanged(orgPort.GetKey(), EFADeviceListPortChangedEventMode.Delete);
            this._Ports.Insert(index, newPort);
            this.OnChanged(newPort.GetKey(), EFADeviceListPortChangedEventMode.New);
            return true;
        }

        /// <summary>
        /// Entfernt den Port mit seinen Geräten aus der Liste
        /// </summary>
        public void PortRemove(string Name)
        {
            IFAComPort port = this.PortFind(Name);
            if (port == null)
                return;
            this._Ports.Remove(port);
            this.OnChanged(port.GetKey(), EFADeviceListPortChangedEventMode.Delete);
        }

        /// <summary>
        /// Sucht den Port nach Schlüssel, Kurz- oder Anzeigename
        /// </summary>
        public IFAComPort PortFind(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            string kurz = name.Split(' ')[0];
            foreach (IFAComPort port in this._Ports)
            {
                if (string.Equals(port.GetKey(), kurz, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(port.ShortName, kurz, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(port.FriendlyName, name, StringComparison.OrdinalIgnoreCase))
                    return port;
            }
            return null;
        }

        public bool PortIsExist(string Name)
        {
            return this.PortFind(Name) != null;
        }

        private void Einfuegen(IFAComPort port)
        {
            int index = 0;
            while (index < this._Ports.Count && string.CompareOrdinal(this._Ports[index].GetSort(), port.GetSort()) <= 0)
                index++;
            this._Ports.Insert(index, port);
        }

        #endregion

        #region Abfragen

        public int CountPort()
        {
            return this._Ports.Count;
        }

        public int CountDevices()
        {
            int anzahl = 0;
            foreach (IFAComPort port in this._Ports)
                anzahl += port.DevicesOnPortList.Count;
            return anzahl;
        }

        /// <summary>
        /// Alle Geräte aller Ports
        /// </summary>
        public List<IFADevice> GetGlobalDeviceList()
        {
            List<IFADevice> liste = new List<IFADevice>();
            foreach (IFAComPort port in this._Ports)
                liste.AddRange(port.DevicesOnPortList);
            return liste;
        }

        /// <summary>
        /// Gerät, dessen Grafikkanal-Zuordnung den Messkanal (1..n; OutputChanel zählt ab 0) belegt
        /// </summary>
        public IFADevice GetDeviceToMeasChanel(int MeasChanel)
        {
            foreach (IFADevice device in this.GetGlobalDeviceList())
            {
                if (device.MeasGraphChanelsMapping == null)
                    continue;
                foreach (var mapping in device.MeasGraphChanelsMapping)
                {
                    if (mapping.OutputChanel + 1 == MeasChanel)
                        return device;
                }
            }
            return null;
        }

        public IFAComPort GetPort(int PortNr)
        {
            if (PortNr < 0 || PortNr >= this._Ports.Count)
                return null;
            return this._Ports[PortNr];
        }

        public IFAComPort GetPort(string Name)
        {
            return this.PortFind(Name);
        }

        /// <summary>
        /// Port, an dem das Gerät hängt
        /// </summary>
        public IFAComPort GetPort(IFADevice Device)
        {
            foreach (IFAComPort port in this._Ports)
            {
                if (port.DevicesOnPortList.Contains(Device))
                    return port;
            }
            return null;
        }

        #endregion

        #region Events

        private void OnChanged(string portname, EFADeviceListPortChangedEventMode mode)
        {
            EventHandler<QUAREBEXDeviceListPortChangedEventArgs> changed = this.OnPortChanged;
            if (changed != null)
                changed(this, new QUAREBEXDeviceListPortChangedEventArgs(portname, mode));
            EventHandler<EventArgs> count = this.OnPortCountChanged;
            if (count != null)
                count(this, EventArgs.Empty);
        }

        public event EventHandler<EventArgs> OnPortCountChanged;

        public event EventHandler<QUAREBEXDeviceListPortChangedEventArgs> OnPortChanged;

        #endregion
    }
}
