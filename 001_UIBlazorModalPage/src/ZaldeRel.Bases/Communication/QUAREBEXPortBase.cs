using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Events;

namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Basisklasse aller Ports (seriell, Geräte-DLL, TCP): Name, Typ, Modus, Geräte am Port, Com-Logger
    /// </summary>
    public abstract class QUAREBEXPortBase : IFAComPort
    {
        #region Felder

        private readonly List<IFADevice> _DevicesOnPortList = new List<IFADevice>();
        private int _DebugZaehler;

        #endregion

        #region Konstruktor

        /// <param name="typ">Porttyp</param>
        /// <param name="mode">Betriebsart</param>
        /// <param name="friendlyName">Anzeigename, z.B. "COM3" oder "COM3 USB Serial Port"</param>
        /// <param name="isComLogger">Kommunikation in eine Logdatei schreiben</param>
        protected QUAREBEXPortBase(EFAComEnumsTyp typ, EFAComEnumsMode mode, string friendlyName, bool isComLogger)
        {
            this.Typ = typ;
            this.Mode = mode;
            this.FriendlyName = friendlyName ?? "";
            this.IsComLogger = isComLogger;
        }

        #endregion

        #region Eigenschaften

        public EFAComEnumsTyp Typ { get; set; }

        public EFAComEnumsMode Mode { get; set; }

        public string FriendlyName { get; protected set; }

        /// <summary>
        /// Kurzname: erster Teil des Anzeigenamens, z.B. "COM3"
        /// </summary>
        public virtual string ShortName
        {
            get { return this.FriendlyName.Split(' ')[0]; }
        }

        public bool IsComLogger { get; set; }

        /// <summary>
        /// Logdatei der Kommunikation (nur bei IsComLogger)
        /// </summary>
        public StreamWriter ComLogger { get; set; }

        public virtual bool IsMultipleDevicePort { get; set; }

        public List<IFADevice> DevicesOnPortList
        {
            get { return this._DevicesOnPortList; }
        }

        public abstract bool IsOpen { get; }

        public abstract EFAComEnumsError ErrorCode { get; }

        #endregion

        #region Geräte

        /// <summary>
        /// Fügt ein neues Gerät am Port hinzu, ein Gerät mit gleichem Key nur einmal
        /// </summary>
        public virtual bool DeviceAdd(IFADevice newDevice)
        {
            if (newDevice == null)
                return false;
            foreach (IFADevice dev in this._DevicesOnPortList)
            {
                if (dev == newDevice || dev.Key == newDevice.Key)
                    return false;
            }
            this._DevicesOnPortList.Add(newDevice);
            return true;
        }

        /// <summary>
        /// Entfernt ein Gerät vom Port
        /// </summary>
        public virtual bool DeviceRemove(IFADevice device)
        {
            return this._DevicesOnPortList.Remove(device);
        }

        #endregion

        #region Schlüssel

        public virtual string GetKey()
        {
            return this.ShortName;
        }

        /// <summary>
        /// Sortierschlüssel: Typ, dann Name mit auf 5 Stellen aufgefüllten Zahlen (COM2 vor COM10)
        /// </summary>
        public virtual string GetSort()
        {
            return ((int)this.Typ).ToString("0000") + Regex.Replace(this.ShortName, @"\d+", m => m.Value.PadLeft(5, '0'));
        }

        public override string ToString()
        {
            return this.FriendlyName;
        }

        #endregion

        #region Logger/Debug

        /// <summary>
        /// Schreibt eine Zeile mit Zeitstempel in die Logdatei
        /// </summary>
        public void LogData(string text)
        {
            StreamWriter logger = this.ComLogger;
            if (!this.IsComLogger || logger == null)
                return;
            lock (logger)
            {
                logger.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + "\t" + text);
                logger.Flush();
            }
        }

        /// <summary>
        /// Sendet Debugdaten an die Abonnenten von DebugComDataEvent
        /// </summary>
        protected void OnDebugComData(DateTime zeit, long dauerMs, bool isSend, string daten)
        {
            EventHandler<QUAREBEXDebugComDataEventArgs> handler = this.DebugComDataEvent;
            if (handler != null)
                handler(this, new QUAREBEXDebugComDataEventArgs(++this._DebugZaehler, zeit, dauerMs, isSend, daten));
        }

        public event EventHandler<QUAREBEXDebugComDataEventArgs> DebugComDataEvent;

        #endregion

        #region Abstrakte Portfunktionen

        public abstract string SettingsGui();

        public abstract string SettingsPersistierung();

        public abstract void SetErrorCode(EFAComEnumsError error);

        public abstract bool OnlineSettingsUpdate(params object[] par);

        public abstract bool Open();

        public abstract bool Close();

        public abstract bool ResetStatus();

        public abstract bool Write();

        public abstract bool Read();

        public abstract bool ReadWrite(IFADeviceComTelegramm telegramm);

        public abstract bool ReadSearch(IFADeviceComTelegramm telegramm);

        #endregion

        #region IDisposable

        public virtual void Dispose()
        {
            if (this.IsOpen)
                this.Close();
            if (this.ComLogger != null)
            {
                this.ComLogger.Dispose();
                this.ComLogger = null;
            }
        }

        #endregion
    }
}
