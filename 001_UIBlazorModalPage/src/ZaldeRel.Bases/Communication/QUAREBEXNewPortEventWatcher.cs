/*
 * Polls the system's serial port names on a timer and raises OnWMIEventArrived whenever the
 * sorted, joined name list differs from the last one seen. Adding or removing an adapter is
 * therefore reported once per change. The first list is taken in the constructor, so ports present
 * at start raise no event. AvailableSerialPorts and GetSpecial read the current state directly and
 * do not depend on the timer. Dispose stops the polling.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Überwacht die seriellen Schnittstellen des Systems (an- und abgesteckte USB-Adapter)
    /// und meldet Änderungen über OnWMIEventArrived.
    /// </summary>
    public class QUAREBEXNewPortEventWatcher : IDisposable
    {
        #region Felder

        /// <summary>
        /// Used both as the first delay and as the period of the timer.
        /// </summary>
        private const int INTERVALL_MS = 2000;

        /// <summary>
        /// Linux benennt hier jede USB-Schnittstelle nach dem Gerät (Hersteller_Produkt_Seriennummer),
        /// als Verweis auf die Schnittstelle
        /// </summary>
        private const string USB_NAMEN = "/dev/serial/by-id";

        private readonly Timer _Timer;
        private string _LetzteListe;

        #endregion

        #region Konstruktor

        public QUAREBEXNewPortEventWatcher()
        {
            // Joined with ';' so that a single string comparison detects any added or removed
            // port.
            this._LetzteListe = string.Join(";", GetPortNames());
            this._Timer = new Timer(this.Pruefen, null, INTERVALL_MS, INTERVALL_MS);
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Die aktuell vorhandenen seriellen Schnittstellen, sortiert
        /// </summary>
        public QUAREBEXNamedSerialPort[] AvailableSerialPorts
        {
            get
            {
                List<QUAREBEXNamedSerialPort> liste = new List<QUAREBEXNamedSerialPort>();
                foreach (string name in GetPortNames())
                    liste.Add(new QUAREBEXNamedSerialPort(name, "", GetSpecial(name)));
                return liste.ToArray();
            }
        }

        #endregion

        #region Methoden

        private static string[] GetPortNames()
        {
            string[] namen = SerialPort.GetPortNames();
            // Sorting without case makes the same set of ports always give the same joined string,
            // whatever order the system reports them in.
            Array.Sort(namen, StringComparer.OrdinalIgnoreCase);
            return namen;
        }

        /// <summary>
        /// Besonderheit der Schnittstelle: die USB-Schnittstelle des 9205, wenn ihr USB-Name das Produkt 9205 nennt
        /// </summary>
        public static EFAComEnumsSpecial GetSpecial(string portName)
        {
            // Without the by-id directory, as on Windows, every port is Normal.
            if (string.IsNullOrEmpty(portName) || !Directory.Exists(USB_NAMEN))
                return EFAComEnumsSpecial.Normal;
            foreach (string usbName in Directory.GetFiles(USB_NAMEN))
            {
                byte[] ziel = new byte[4096];
                // readlink writes the link target without a terminating zero and returns its
                // length, or -1 on failure. A relative target such as ../../ttyUSB0 is resolved
                // against the by-id directory, giving /dev/ttyUSB0, before it is compared with
                // portName.
                int laenge = readlink(usbName, ziel, ziel.Length);
                if (laenge <= 0 || Path.GetFullPath(Path.Combine(USB_NAMEN, Encoding.UTF8.GetString(ziel, 0, laenge))) != portName)
                    continue;
                // The file name is split on '_' and '-', and one part must equal "9205" exactly.
                // For example, "usb-Maker_9205_123-if00" matches, while a part "9205A" would not.
                if (Array.IndexOf(Path.GetFileName(usbName).Split('_', '-'), "9205") >= 0)
                    return EFAComEnumsSpecial.D9205;
            }
            return EFAComEnumsSpecial.Normal;
        }

        [DllImport("libc")]
        private static extern int readlink(string pfad, byte[] ziel, int laenge);

        private void Pruefen(object state)
        {
            string liste = string.Join(";", GetPortNames());
            // Timer callback on a thread-pool thread, so handlers also run there and not on the UI
            // thread.
            if (liste == this._LetzteListe)
                return;
            this._LetzteListe = liste;
            // Copied to a local so that a handler removed between the null check and the call
            // cannot cause a null call.
            CFAWMIEventArrivedHandler handler = this.OnWMIEventArrived;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            this._Timer.Dispose();
        }

        #endregion

        #region Events

        /// <summary>
        /// Eine Schnittstelle wurde hinzugefügt oder entfernt
        /// </summary>
        public event CFAWMIEventArrivedHandler OnWMIEventArrived;

        #endregion
    }
}
