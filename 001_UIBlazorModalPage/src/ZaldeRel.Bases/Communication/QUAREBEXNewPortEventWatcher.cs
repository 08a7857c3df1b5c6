using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Überwacht die seriellen Schnittstellen des Systems (an- und abgesteckte USB-Adapter)
    /// und meldet Änderungen über OnWMIEventArrived.
    /// </summary>
    public class QUAREBEXNewPortEventWatcher : IDisposable
    {
        #region Felder

        private const int INTERVALL_MS = 2000;

        private readonly Timer _Timer;
        private string _LetzteListe;

        #endregion

        #region Konstruktor

        public QUAREBEXNewPortEventWatcher()
        {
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
                    liste.Add(new QUAREBEXNamedSerialPort(name, "", ZaldeRel.Contracts.Enums.EFAComEnumsSpecial.Normal));
                return liste.ToArray();
            }
        }

        #endregion

        #region Methoden

        private static string[] GetPortNames()
        {
            string[] namen = SerialPort.GetPortNames();
            Array.Sort(namen, StringComparer.OrdinalIgnoreCase);
            return namen;
        }

        private void Pruefen(object state)
        {
            string liste = string.Join(";", GetPortNames());
            if (liste == this._LetzteListe)
                return;
            this._LetzteListe = liste;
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
