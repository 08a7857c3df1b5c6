using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Timers;

namespace ZaldeRel.Bases.Meas
{
    /// <summary>
    /// Klasse die einen Thread aufspannt der TelgrammObjekte prozessiert und im "eigenem" Modus antriggert.
    /// Die Telegramm werden mit "Meas" Command befüllt und können so nahezu ohne zusätzliche Last vor Ort ermittelt werden,
    /// die Mess-Rate ist eigentlich nur noch vom physiklischen Sensor abhängig,
    /// Jeder Port bietet so die Möglichkeit mehrere Geräte schnell zu lesen und hat man mehrere Ports kann deren Anzahl skaliert werden.
    /// Immer auf Minimum-Last prüfen, dieser steigt natürlich je höher die Messsratenanforderung ist,
    /// weiterhin müssen die Software-Timer frühzeitig returnieren dürfen
    /// </summary>
    public class QUAREBEXMeasReadFreeRunThreadBase : IFAMeasValuesCollectorFreeRun
    {
        #region Private Fields

        /// <summary>
        /// Startzeitpunkt
        /// </summary>
        protected DateTime Startdt;

        protected int Errors;
        protected List<QUAREBEXMeasDeviceChanelMapping> DevMeasDevicesWithMappings;
        protected List<IFADeviceComTelegramm> DevMeasTelegramms;
        protected int ErrCounter;

        /// <summary>
        /// Ende des Threads forcieren wenn True
        /// </summary>
        protected bool NeedThreadAbort;

        protected ManualResetEvent PauseEvent;
        protected IFAComPort Port;

        /// <summary>
        /// Hauptarbeitsthread, der Messwerte ermittelt
        /// </summary>
        protected Thread ReadThread;

        protected int SampleWait;
        protected QUAREBEXTimerManualResetEventMMTimerFacade ThreadEventTimer;
        protected int MeasThreadNummer { get; set; }
        protected int[] MeasGraphChanelNr { get; set; }

        #endregion Private Fields

        #region Public Properties

        public float SampleRate { get; set; }

        #endregion Public Properties

        #region Public Constructors

        /// <summary>
        /// Erstellt eine Port-MessThreadDatensammlung
        /// </summary>
        public QUAREBEXMeasReadFreeRunThreadBase(IFAComPort port, int measThreadNummer, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevices)
        {
            this.DevMeasDevicesWithMappings = devMeasDevices;
            this.DevMeasTelegramms = new List<IFADeviceComTelegramm>();
            this.MeasGraphChanelNr = new int[devMeasDevices.Count];
            var cnt = 0;
            foreach (var map in devMeasDevices)
            {
                var dmtg = AppGlobal.DeviceFactory.GetNewTelegramm(map.Device);
                dmtg.CreateMeasAdvancedCommand((byte)map.Device.DeviceAdress, map.Device.MeasDataComsumTyp);
                this.MeasGraphChanelNr[cnt] = map.Mapping.OutputChanel;
                this.DevMeasTelegramms.Add(dmtg);
                cnt++;
            }
            this.MeasThreadNummer = measThreadNummer;
            this.Port = port;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Für die Übergabe der Messwerte
        /// </summary>
        public ConcurrentQueue<SFAMeasData>[] DirectLogBuffers { get; set; }

        #endregion Public Properties

        #region Public Events

        /// <summary>
        /// Gerät nicht erreichbar
        /// </summary>
        public event EventHandler<QUAREBEXMeasDeviceErrorEventArgs> OnDeviceMeasErr;

        #endregion Public Events

        #region Public Methods

        /// <summary>
        /// Startet den Port-Messwerte-Thread
        /// </summary>
        /// <returns></returns>
        public bool Start()
        {
            if (this.ReadThread != null)
            {
                this.ReadThread.Abort();
                this.ReadThread = null;
            }
            // Messthread erstellen
            this.ReadThread = new Thread(this.DoWork);
            this.ReadThread.Name = "DigVision 'free run mode' Measurement Read Thread";
            this.ReadThread.IsBackground = true;
            this.ReadThread.Priority = ThreadPriority.Highest;
            this.NeedThreadAbort = false;
            this.PauseEvent = new ManualResetEvent(false);
            this.SampleWait = (int)(1000.0F / (this.DevMeasDevicesWithMappings[0].Device.MeasSampleRate));
            this.ThreadEventTimer = new QUAREBEXTimerManualResetEventMMTimerFacade(this.PauseEvent);
            this.ThreadEventTimer.Start(this.SampleWait);
            this.ReadThread.Start();
            return true;
        }

        /// <summary>
        /// Beendet den Port-Messwerte-Thread
        /// </summary>
        /// <returns></returns>
        public bool Stop()
        {
            this.NeedThreadAbort = true;
            if (this.ReadThread != null)
            {
                this.PauseEvent.Set();
                this.ReadThread.Join();
                this.ReadThread = null;
            }
            this.ThreadEventTimer?.Stop();
            this.PauseEvent = null;

            // Nachbereitung, alle Wandler auf SingleMessung stellen!
            foreach (var map in this.DevMeasDevicesWithMappings)
                map.Device.PostMeasFunction();

            return true;
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Arbeitsthread, der Messwerte ermittelt
        /// Wartet letztlich in wait(), weil der Eventraiser ein eigenenes Thread-Objekt ist!
        /// Wird per Event aufgerufen bzw. geweckt!
        /// </summary>
        protected virtual void DoWork()
        {
            long tics = Stopwatch.Frequency;
            Stopwatch watch = Stopwatch.StartNew();
            while (!this.NeedThreadAbort)
            {
                this.PauseEvent.Reset();

                var cnt = 0;
                foreach (var tg in this.DevMeasTelegramms)
                {
                    // ReadWrite arbeitet. Einstellungen von Port holen
                    this.Port.ResetStatus();
                    this.Port.ReadWrite(tg);
                    if (this.Port.ErrorCode == EFAComEnumsError.NoError)
                    {
                        var timeElapsed = (float)watch.ElapsedTicks / (float)tics;
                        this.DirectLogBuffers[this.MeasGraphChanelNr[cnt]].Enqueue(new SFAMeasData(timeElapsed, tg.MeasValue));
                    }
                    else
                    {
                        // Auf Error prüfen
                        this.Errors++;
                        // Error feuern
                        FireError(this.Port.ErrorCode, tg.CurrentCommand.ToString(), this.MeasGraphChanelNr[cnt]);
                    }
                    cnt++;
                }
                this.PauseEvent.WaitOne(this.SampleWait * 2);
            }
            // Hier muss eigentlich nicht mehr auf PauseEvet gewartet werden - Signalisiert von Stop()...
        }

        /// <summary>
        /// Sendet einen Fehlerdatensatz an Lisener<br/>
        /// </summary>
        /// <param name="error"></param>
        /// <param name="command"></param>
        /// <param name="grafChanelNr"></param>
        public void FireError(EFAComEnumsError error, string command, int grafChanelNr)
        {
            this.ErrCounter++;
            if (this.OnDeviceMeasErr != null)
            {
                this.OnDeviceMeasErr(this, new QUAREBEXMeasDeviceErrorEventArgs(error, command, this.ErrCounter, grafChanelNr));
            }
        }

        #endregion Protected Methods
    }
}
