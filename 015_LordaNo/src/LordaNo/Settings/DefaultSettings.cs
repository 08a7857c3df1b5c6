/*
 * Lists the serial ports reported by the shared port watcher for selection.
 * GetFreePortsListe(DeviceList) keeps only ports that neither the device list nor the control port
 * already uses, and turns them into interface settings. The parameterless overload reduces that
 * result to plain names for the global device list. GetPortsListe lists every normal port together
 * with its description. The static fields are assigned elsewhere, and NewSerialPortEventWatcher
 * must be set before any of these methods runs.
 */
using System.Collections.Generic;

namespace LordaNo.Settings
{
    class DefaultSettings
    {
        public static frmMain FormMain;
        public static LordaNo.Meas.frmMessbetrieb FormMessbetrieb;
        public static ZaldeRel.Bases.Communication.QUAREBEXNewPortEventWatcher NewSerialPortEventWatcher;

        public static List<ZaldeRel.Contracts.IFAComInterfaceSettings> GetFreePortsListe(DeviceList devList)
        {
            ZaldeRel.Bases.Communication.QUAREBEXNamedSerialPort[] aports = NewSerialPortEventWatcher.AvailableSerialPorts;
            List<ZaldeRel.Contracts.IFAComInterfaceSettings> freePortList = new List<ZaldeRel.Contracts.IFAComInterfaceSettings>();

            foreach (ZaldeRel.Bases.Communication.QUAREBEXNamedSerialPort p in aports)
            {
                bool test = false;
                // Ports are matched against the device list by their ToString text.
                test = devList.PortDeviceListe.PortIsExist(p.ToString());

                // In COM-driver mode with a serial control port, the port named as the control
                // port also counts as used.
                if(!test && 
                    AppSettings.App.ControlMode == ZaldeRel.Contracts.Enums.EFAComEnumsMode.ComDriver && 
                    AppSettings.App.ControlPortTyp == ZaldeRel.Contracts.Enums.EFAComEnumsTyp.SerialPort &&
                    AppSettings.App.ControlSerialPortSettings.Name == p.ToString())
                        test = true;

                if (!test)
                {
                    // A free port is turned into interface settings built from the port object
                    // alone.
                    ZaldeRel.Bases.Communication.QUAREBEXComInterfaceSettings inSet=
                        ZaldeRel.Bases.Communication.QUAREBEXComInterfaceSettings.GetInterfaceFromPersistierung(null,p);
                    freePortList.Add(inSet);
                }
            }
            return freePortList;
        }

        /// <summary>
        /// Alle freien Ports zurückgeben
        /// </summary>
        /// <returns></returns>
        public static object[] GetFreePortsListe()
        {
            List<ZaldeRel.Contracts.IFAComInterfaceSettings> list = GetFreePortsListe(AppSettings.GeraeteListe);

            // Names keep the order of the free list; the string array is returned as object[]
            // through array covariance.
            string[] strList = new string[list.Count];

            int i = 0;
            foreach (ZaldeRel.Bases.Communication.QUAREBEXComInterfaceSettings s in list)
            {
                strList[i++] = s.Name;
            }
            return strList;
        }

        public static object[] GetPortsListe()
        {
            ZaldeRel.Bases.Communication.QUAREBEXNamedSerialPort[] aports = NewSerialPortEventWatcher.AvailableSerialPorts;
            List<string> list = new List<string>();
            foreach (ZaldeRel.Bases.Communication.QUAREBEXNamedSerialPort p in aports)
            {
                // Only ports of the Normal kind are listed, whether used or not, each as "PortName
                // PortBezeichnung" joined by a space.
                if (p.Special == ZaldeRel.Contracts.Enums.EFAComEnumsSpecial.Normal)
                {
                    list.Add(p.PortName + " " + p.PortBezeichnung);
                }
            }

            return list.ToArray();
        }

    }
}
