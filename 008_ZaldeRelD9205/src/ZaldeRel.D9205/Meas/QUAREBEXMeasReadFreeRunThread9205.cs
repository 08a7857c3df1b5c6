/*
 * Reads values from a 9205 device on a worker thread in one of three modes, taken from the
 * device's Meas9205Modi, and queues time-stamped SFAMeasData into the base class's
 * DirectLogBuffers. DoWork wraps the SOPM mode in SopmStart and SopmStop and runs one loop per
 * mode until NeedThreadAbort is set, reporting port errors through FireError with a one-based
 * channel number. In SOSM, DoWorkSosm reads value blocks from the port and hands each one, under
 * _sosmLock and signalled by SosmPauseEvent, to a background thread running FireDataSOSM, which
 * spreads the block over time into the queue.
 */
using System.Diagnostics;
using System.Threading;

using ZaldeRel.D9205.Communication;
using ZaldeRel.D9205.Device;

using Contracts = ZaldeRel.Contracts;

namespace ZaldeRel.D9205.Meas
{
    public class QUAREBEXMeasReadFreeRunThread9205 : Bases.Meas.QUAREBEXMeasReadFreeRunThreadBase
    {
        /// <summary>
        /// Read once in the constructor; it picks both the loop in DoWork and whether the SOSM
        /// consumer thread exists.
        /// </summary>
        private readonly EFASampelModi9205 _mode;

        private readonly QUAREBEXPort9205 _port9205;
        private readonly QUAREBEXDevice9205 _device9205;

        #region SOSM
        /// <summary>
        /// Number of values requested per SOSM block; it also sizes every block array and sets the
        /// time span a block covers.
        /// </summary>
        private readonly int _sosmQuantity;
        private readonly float _sampleRate;

        /// <summary>
        /// Count of the latest SOSM block; written by the reader thread and read by FireDataSOSM,
        /// both under _sosmLock.
        /// </summary>
        private int _sosmCount;
        /// <summary>
        /// Wakes FireDataSOSM after each block read; it is created unsignaled, so the consumer's
        /// first pass finds a count of zero and waits.
        /// </summary>
        protected ManualResetEvent SosmPauseEvent;

        /// <summary>
        /// Start of the latest SOSM block in seconds since DoWorkSosm started its stopwatch.
        /// </summary>
        private float _sosmStartTime;
        protected Thread SosmThreadFireDataArray;
        private float[] _sosmValues;
        /// <summary>
        /// Guards the SOSM count, array and start time so the consumer copies all three from the
        /// same block.
        /// </summary>
        private readonly object _sosmLock = new object();

        #endregion SOSM

        /// <summary>
        /// Queue for the mapped output channel; the SOPM and SOSM loops set it before use, and
        /// FireDataSOSM writes to it.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentQueue<Contracts.DataTyps.SFAMeasData> _directLogBufferSingleChanel;

        /// <summary>
        /// Only the first mapping in the list is used; its device must be a QUAREBEXDevice9205,
        /// otherwise the cast gives null and the next line throws.
        /// </summary>
        private Bases.Meas.QUAREBEXMeasDeviceChanelMapping _device9205Mapping;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="port"></param>
        /// <param name="measThreadNummer"></param>
        /// <param name="devMeasDevicesMappings"></param>
        public QUAREBEXMeasReadFreeRunThread9205(Contracts.IFAComPort port, int measThreadNummer, System.Collections.Generic.List<Bases.Meas.QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings)
            : base(port, measThreadNummer, devMeasDevicesMappings)
        {
            this._device9205Mapping = devMeasDevicesMappings[0];

            //Einzelnen Chanel Geräte Regeln - Anfang
            this._device9205 = this._device9205Mapping.Device as QUAREBEXDevice9205;
            this._mode = this._device9205.Meas9205Modi;
            this._sampleRate = this._device9205.MeasSampleRate;
            //Einzelnen Chanel Geräte Regeln - Ende
            this._sosmQuantity = this._device9205.Meas9205SOSMQantity;
            
            // SOPM and Normal call the port through this field, so the port must be a
            // QUAREBEXPort9205.
            this._port9205 = port as QUAREBEXPort9205;

            if (this._mode == EFASampelModi9205.SOSM)
            {
                this.SosmThreadFireDataArray = new Thread(this.FireDataSOSM);
                this.SosmThreadFireDataArray.Name = "Seldetec 9205 SOSM FireDataArray Thread";
                // A background thread does not keep the process alive if it is never stopped.
                this.SosmThreadFireDataArray.IsBackground = true;
                this.SosmPauseEvent = new ManualResetEvent(false);

                this.SosmThreadFireDataArray.Start();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        protected override void DoWork()
        {
            if (this._mode == EFASampelModi9205.SOPM)
            {
                this._port9205.SopmStart();
            }

            // This check runs in every mode, not only after SopmStart.
            if (this.Port.ErrorCode != Contracts.Enums.EFAComEnumsError.NOERROR)
            {
                this.FireError(this.Port.ErrorCode, "SopmStart", this._device9205Mapping.Mapping.OutputChanel + 1);
            }

            // Set after the optional SOPM start, just before the loop begins.
            this.Startdt = System.DateTime.Now;

            switch (this._mode)
            {
                case EFASampelModi9205.Normal:
                    this.DoWorkNormal();
                    break;
                case EFASampelModi9205.SOPM:
                    this.DoWorkSopmBufferDirect();
                    break;
                case EFASampelModi9205.SOSM:
                    this.DoWorkSosm();
                    break;   
            }

            // Runs only after the mode loop ends, that is, once NeedThreadAbort is set.
            if (this._mode == EFASampelModi9205.SOPM)
            {
                this._port9205.SopmStop();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private void DoWorkNormal()
        {
            //Iniziierung der Millesekunden Timmer und alle anderen Eigenschaften des Masgerät 9205 - Anfang
            long ticksPerSecond = Stopwatch.Frequency;
            var sw = Stopwatch.StartNew();
            //Iniziierung der Millesekunden Timmer und alle anderen Eigenschaften des Masgerät  9205 - Ende

            while (!this.NeedThreadAbort)
            {
                Thread.Sleep(0);
                // Resetting first makes the WaitOne at the end of the pass wait unless another
                // party sets PauseEvent.
                this.PauseEvent.Reset();

                //Port 9205 walzelnutes für jeder durchlauf bereinigen
                this._port9205.ResetStatus();

                //Port 9205 Gewicht Variabel - Anfang
                float messwert;
                //Port 9205 Gewicht Variabel - Ende
                //Port 9205 Port 9205 Gewicht holen - Anfang

                float tmp = this._port9205.GetMeasValue;

                //Port 9205 Port 9205 Gewicht holen - Ende

                //Port 9205 Port 9205 Prüfung Com Ergibnis
                if (this._port9205.ErrorCode == Contracts.Enums.EFAComEnumsError.NOERROR)
                {
                    // The first SFAMeasData value is elapsed seconds: 5,000,000 ticks at a
                    // frequency of 10,000,000 give 0.5.
                    messwert = (float)sw.ElapsedTicks / (float)ticksPerSecond;
                    // This mode picks the queue by MeasGraphChanelNr[0], while SOPM and SOSM use
                    // the mapping's OutputChanel.
                    this.DirectLogBuffers[this.MeasGraphChanelNr[0]].Enqueue(new Contracts.DataTyps.SFAMeasData(messwert, tmp));
                }
                else
                {
                    this.Errors++;
                    this.FireError(this.Port.ErrorCode, "GetMeasValue", 
                        this._device9205Mapping.Mapping.OutputChanel + 1);
                }
                // Waits at most twice SampleWait unless PauseEvent is set sooner.
                PauseEvent.WaitOne(this.SampleWait * 2);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private void DoWorkSopmBufferDirect()
        {
            // Stored in the field so the throttle check and the enqueue act on the same queue.
            this._directLogBufferSingleChanel = this.DirectLogBuffers[this._device9205Mapping.Mapping.OutputChanel];

            //Iniziierung der Millesekunden Timmer und alle anderen Eigenschaften des Masgerät 9205 - Anfang
            long ticksPerSecond = Stopwatch.Frequency;
            var sw = Stopwatch.StartNew();
            //Iniziierung der Millesekunden Timmer und alle anderen Eigenschaften des Masgerät  9205 - Ende

            while (!this.NeedThreadAbort)
            {
                Thread.Sleep(0);
                this.PauseEvent.Reset();

                //Prüfung ob genung plätze im Buffer frei sind,
                //andernfals wird über 80% Belegung den Event des Timer gesperrt durch die klasse QUAREBEXMeasThreadResetEventMultiTimerHost
                if (this._directLogBufferSingleChanel.Count < ZaldeRel.Timers.QUAREBEXMeasThreadResetEventMultiTimerHost.MeasThrottelBufferTreshold)
                {
                    //Port 9205 walzelnutes für jeder durchlauf bereinigen
                    this._port9205.ResetStatus();

                    //Port 9205 Gewicht Variabel - Anfang
                    float gewicht;
                    //Port 9205 Gewicht Variabel - Ende
                    //Port 9205 Port 9205 Gewicht holen - Anfang

                    float tmp = this._port9205.SopmValueGet();

                    //Port 9205 Port 9205 Gewicht holen - Ende

                    //Port 9205 Port 9205 Prüfung Com Ergibnis
                    if (this._port9205.ErrorCode == Contracts.Enums.EFAComEnumsError.NOERROR)
                    {
                        // Same seconds formula as in DoWorkNormal: ElapsedTicks divided by
                        // Stopwatch.Frequency.
                        gewicht = (float)sw.ElapsedTicks / (float)ticksPerSecond;
                        this._directLogBufferSingleChanel.Enqueue(new Contracts.DataTyps.SFAMeasData(gewicht, tmp));
                    }
                    else
                    {
                        this.Errors++;
                        this.FireError(this.Port.ErrorCode, "SopmValueGet", 
                            this._device9205Mapping.Mapping.OutputChanel + 1);
                    }
                    //Port 9205 Prüfung Com Ergibnis - Ende
                }
                else
                {
                    // Reached when the queue is at or above MeasThrottelBufferTreshold; the read
                    // for this pass is skipped, the shared timer is throttled and an overrun is
                    // reported.
                    ZaldeRel.Timers.QUAREBEXMeasThreadResetEventMultiTimerHost.Timer.Throttle();
                    this.Errors++;
                    this.FireError(Contracts.Enums.EFAComEnumsError.DLFB_BUFFEROVERRUN, "BufferOverRun",
                            this._device9205Mapping.Mapping.OutputChanel + 1);
                }

                // No timeout: each pass waits until PauseEvent is set from outside this class.
                this.PauseEvent.WaitOne();
            }
        }

        private void DoWorkSosm()
        {
            // Must be set before a block with a count above zero is published, because
            // FireDataSOSM writes to this field.
            this._directLogBufferSingleChanel = this.DirectLogBuffers[this._device9205Mapping.Mapping.OutputChanel];

            var sw = Stopwatch.StartNew();
            // The port fills this array; after a successful handoff a new one is allocated so the
            // next read never writes into the array the consumer holds.
            var dataArray = new float[this._sosmQuantity];

            while (!this.NeedThreadAbort)
            {
                Thread.Sleep(0);

                // The block's start time is taken before the read, in seconds from milliseconds.
                float now = sw.ElapsedMilliseconds / 1000.0f;

                this.Port.ResetStatus();
                var portIst9205 = (QUAREBEXPort9205)this.Port;
                // The array is passed by ref, so the port may replace it; the return value is the
                // number of valid entries.
                int count = portIst9205.GetSosmValues(this._sosmQuantity, (int)this._sampleRate, ref dataArray);

                if (this.Port.ErrorCode == Contracts.Enums.EFAComEnumsError.NOERROR)
                {
                    lock (this._sosmLock)
                    {
                        this._sosmCount = count;
                        this._sosmValues = dataArray;
                        this._sosmStartTime = now;
                    }
                    dataArray = new float[this._sosmQuantity];
                    
                    this.SosmPauseEvent.Set();
                }
                else
                {
                    this.Errors++;
                    // Only the count is published here; the array and start time stay from the
                    // last successful block.
                    lock (this._sosmLock) { this._sosmCount = count; }
                    this.FireError(this.Port.ErrorCode, "GetSosmValues", 
                        this._device9205Mapping.Mapping.OutputChanel + 1);
                    this.SosmPauseEvent.Set();
                }

                Thread.Sleep(0);
            }

            // Setting the event releases FireDataSOSM from WaitOne before it is aborted and
            // joined.
            this.SosmPauseEvent.Set();
            this.SosmThreadFireDataArray.Abort();
            this.SosmThreadFireDataArray.Join();
            this.SosmThreadFireDataArray = null;
        }

        /// <summary>
        /// Loops in the SOSM thread: copies the latest snapshot under the lock, enqueues its
        /// values, then sleeps on SosmPauseEvent until the next block.
        /// </summary>
        private void FireDataSOSM()
        {
            while (!this.NeedThreadAbort)
            {
                this.SosmPauseEvent.Reset();
                float[] values;
                int count;
                float startTime;
                lock (this._sosmLock)
                {
                    values = this._sosmValues;
                    count = this._sosmCount;
                    startTime = this._sosmStartTime;
                }
                if (count > 0)
                {
                    // The span works out to _sosmQuantity divided by _sampleRate: 100 values at
                    // 1000 per second give 0.1 seconds.
                    float dif = startTime + (this._sosmQuantity / this._sampleRate) - startTime;
                    // Continuing the example, 0.1 seconds over a count of 100 gives a step of
                    // 0.001 seconds.
                    float step = dif / count;
                    for (int i = 0; i < count; i++)
                    {
                        // Each value gets startTime plus i steps, so with a start of 2.0 the
                        // values lie at 2.000, 2.001 and so on.
                        this._directLogBufferSingleChanel.Enqueue(new Contracts.DataTyps.SFAMeasData(startTime + (step * i), values[i]));
                    }
                }
                this.SosmPauseEvent.WaitOne();
            }
        }


    }
}
