/*
 * Reads measurement values from a single-channel 9206 device on a worker thread and queues
 * time-stamped samples into the direct log buffer of the mapped output channel. The constructor
 * fixes the mode and the effective sample rate from the device settings. DoWork then sends the
 * start command for the SPOM modes with retries, runs one read loop until NeedThreadAbort is set,
 * and finally sends the stop command for the SPOM modes. Normal and SPOMSH read one value per
 * cycle in DoWorkSingle, while SPOM reads a block of values per cycle in DoWorkMulti and thins it
 * down to the requested rate. A failed read increments Errors, is reported through FireError with
 * a 1-based channel number, and produces no sample.
 */
namespace ZaldeRel.D9206.Meas
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Threading;
    using ZaldeRel.Bases.Meas;
    using ZaldeRel.Contracts;
    using ZaldeRel.Contracts.DataTyps;
    using ZaldeRel.Contracts.Enums;
    using ZaldeRel.D9206.Communication;
    using ZaldeRel.D9206.Device;

    public class QUAREBEXMeasReadFreeRunThread9206 : QUAREBEXMeasReadFreeRunThreadBase
    {
        /// <summary>
        /// Device taken from the first mapping; its mode, data rate and saved sample rate drive
        /// both the start sequence and the read loops.
        /// </summary>
        private readonly QUAREBEXDevice9206 _device9206;

        private readonly SampelModi9206 _mode;

        /// <summary>
        /// Null when the port passed in is not a QUAREBEXPort9206; the read loops call it directly.
        /// </summary>
        private readonly QUAREBEXPort9206 _port9206;

        /// <summary>
        /// Only the first mapping of the list is used; its OutputChanel selects the log buffer and
        /// the channel number reported with errors.
        /// </summary>
        private QUAREBEXMeasDeviceChanelMapping _device9206Mapping;

        public QUAREBEXMeasReadFreeRunThread9206(IFAComPort port, int measThreadNummer, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings)
            : base(port, measThreadNummer, devMeasDevicesMappings)
        {
            this._device9206Mapping = devMeasDevicesMappings[0];
            // The mapping's device must be a QUAREBEXDevice9206, otherwise this cast throws
            // InvalidCastException.
            this._device9206 = (QUAREBEXDevice9206)this._device9206Mapping.Device;

            this._mode = this._device9206.Meas9206Modi;
            this._port9206 = port as QUAREBEXPort9206;

            // In SPOM the sample rate is derived from the data rate by integer division by 50, so
            // the remainder is dropped: 400 gives 8, 1200 gives 24 and 60 gives 1. The other modes
            // reuse the saved sample rate.
            if (this._mode == SampelModi9206.SPOM)
            {
                this._device9206.MeasSampleRate = this._device9206.Meas9206DataRate / 50;
            }
            else
            {
                this._device9206.MeasSampleRate = this._device9206.Meas9206SampleRateSave;
            }
        }

        protected override void DoWork()
        {
            // Up to 3 retries, so there are at most four start attempts with a 100 ms pause
            // between them; after the last failure the loop gives up, but measurement still
            // proceeds.
            const int SpomStartMaxRetry = 3;
            int SpomStartRetry = 0;
            QUAREBEXPort9206 port = (QUAREBEXPort9206)this.Port;

            do
            {
                // Normal mode sends no start command, so the error check below sees whatever error
                // code the port currently holds.
                switch (this._mode)
                {
                    case SampelModi9206.SPOM:
                        // SPOM writes the stored data rate to the device before every start
                        // attempt, so the device streams at the rate DoWorkMulti bases its
                        // thinning on.
                        this._port9206.MeasurementDatarate = this._device9206.Meas9206DataRate;
                        port.SpomStart();
                        break;
                    case SampelModi9206.SPOMSH:
                        port.SpomStart();
                        break;
                }

                if (this.Port.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                {
                    break;
                }

                // OutputChanel is zero-based; adding 1 reports it as a 1-based channel number.
                this.FireError(
                    this.Port.ErrorCode,
                    "SopmStart",
                    this._device9206Mapping.Mapping.OutputChanel + 1);

                if (SpomStartRetry >= SpomStartMaxRetry)
                {
                    break;
                }

                SpomStartRetry++;
                Thread.Sleep(100);
            }
            while (true);

            // Marks the start of measurement; DoWorkMulti sets it again after its dummy read.
            this.Startdt = DateTime.Now;
            switch (this._mode)
            {
                case SampelModi9206.SPOM:
                    this.DoWorkMulti();
                    break;
                case SampelModi9206.Normal:
                case SampelModi9206.SPOMSH:
                    this.DoWorkSingle();
                    break;
            }

            // Reached only after the read loop has exited on NeedThreadAbort; both SPOM modes are
            // stopped, while Normal needs no stop command.
            switch (this._mode)
            {
                case SampelModi9206.SPOM:
                case SampelModi9206.SPOMSH:
                    port.SpomStop();
                    break;
            }
        }

        /// <summary>
        /// Reads one value per cycle, through GetValueNormal in Normal mode or a single-shot read
        /// in SPOMSH, and enqueues it with a timestamp in seconds since the loop started. Cycles
        /// are paced against a fixed schedule, so timing error does not accumulate.
        /// </summary>
        private void DoWorkSingle()
        {
            ConcurrentQueue<SFAMeasData> directLogBuffer = this.DirectLogBuffers[this._device9206Mapping.Mapping.OutputChanel];
            long frequency = Stopwatch.Frequency;
            Stopwatch elapsedStopWatch = Stopwatch.StartNew();
            float dt_g;
            float _SpomValue = 0.0F;
            long MeasureAccu = 0;
            long MeasureCount = 0;
            DateTime starttime;

            DateTime ende;
            DateTime SolllaufEnde = DateTime.Now;
            while (!this.NeedThreadAbort)
            {
                starttime = DateTime.Now;

                // Timestamp base: seconds elapsed on the stopwatch before the read, from raw ticks
                // divided by Stopwatch.Frequency.
                dt_g = (float)elapsedStopWatch.ElapsedTicks / frequency;

                // read SpomValues from device.
                this._port9206.ResetStatus();
                
                switch (this._mode)
                {
                    case SampelModi9206.Normal:
                        _SpomValue = this._port9206.GetValueNormal;
                        break;
                    case SampelModi9206.SPOMSH:
                        this._port9206.GetSpomValueSingleShot(ref _SpomValue);
                        break;

                    default:
                        // DoWork routes only Normal and SPOMSH here; any other mode throws.
                        throw new NotSupportedException(this._mode.ToString());
                }

                ende = DateTime.Now;
                if (this._port9206.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                {
                    TimeSpan dif = ende - starttime;
                    int measuretime = (int)dif.TotalMilliseconds;
                    // Read durations of successful cycles are summed in whole milliseconds;
                    // MeasureCount also drives the pacing below.
                    MeasureAccu = MeasureAccu + measuretime;
                    MeasureCount = MeasureCount + 1;
                    double measureavg = MeasureAccu / MeasureCount / 1000;

                    dt_g = dt_g + (float)measureavg;
                    directLogBuffer.Enqueue(new SFAMeasData(dt_g, _SpomValue));
                }
                else
                {
                    // A failed read does not advance MeasureCount, so the schedule target below
                    // stays where it was and the next read starts without waiting.
                    this.Errors++;
                    this.FireError(
                            this.Port.ErrorCode,
                            this._mode == SampelModi9206.Normal ? "GetValueNormal" : "GetSpomValueSingleShot",
                            this._device9206Mapping.Mapping.OutputChanel + 1);
                }
                // The schedule is anchored at SolllaufEnde, set once before the loop: the next
                // cycle may start only once MeasureCount × SampleWait ms have passed since then.
                // Example: with SampleWait 100 and 3 successful reads it waits until 300 ms after
                // loop start, however long each read took.
                DateTime SoLlZeit = SolllaufEnde.AddMilliseconds(MeasureCount * SampleWait);
                while (DateTime.Now < SoLlZeit)
                {
                    Thread.Sleep(1);}    
            }
        }

        /// <summary>
        /// Reads blocks of CountMeassurementPerCycle values per cycle, gives each value an
        /// interpolated timestamp, and enqueues only the values needed for the requested sample
        /// rate. The counter, _pre_dt and _pre_resync carry over from one block to the next, so
        /// thinning stays continuous across block borders.
        /// </summary>
        private void DoWorkMulti()
        {
            ConcurrentQueue<SFAMeasData> directLogBuffer = this.DirectLogBuffers[this._device9206Mapping.Mapping.OutputChanel];

            long frequency = Stopwatch.Frequency;
            DateTime startTime;
            DateTime endTime;
            TimeSpan measureTime;

            // SPOM delivers 50 values per GetSpomValues call; the value and timestamp arrays below
            // are sized from this.
            int CountMeassurementPerCycle = 50;

            float evryXDatarate;
            float dt_g, dt_gTemp;
            int counter;

            float _pre_dt = 0.0F;
            float _pre_resync = 0.0F;
            bool timeCorrection = true;
            float samplerate = 0.0F;

            DateTime SolllaufEnde = DateTime.Now;

            // check the needet sample rate and the device data rate.
            // needet sample rate is always sampelrate / 50
            // because the device is always sample at 50 hz (if SPOM).
            // if sample rate == datarate the device can sample once per cycle.
            // if sample rate < datarate the device have time to sample other value and take a average.
            if (this._mode == SampelModi9206.SPOMSH)
            {
                CountMeassurementPerCycle = 1;
                evryXDatarate = 1;
                counter = 1;
            }
            else
            {
                float datarate = this._device9206.Meas9206DataRate;
                samplerate = this._device9206.Meas9206SampleRateSave;

                // Ratio of transmitted values to wanted values. Example: data rate 1200 and saved
                // sample rate 4 give 1200 / 200 = 6, so every sixth value is kept; data rate 400
                // and sample rate 8 give 1, so every value is kept.
                evryXDatarate = datarate / (samplerate * 50F);
                counter = 1;
            }

            float[] spomValue = new float[CountMeassurementPerCycle];
            float[] spomDt = new float[CountMeassurementPerCycle];

            // A whole-number ratio such as 6.0 keeps timeCorrection on, which means pure counting;
            // a fraction such as 1200 / 350 ≈ 3.43 switches to the time-based selection below.
            if ((int)evryXDatarate - evryXDatarate != 0)
            {
                timeCorrection = false;
            }

            // Target spacing in seconds between kept samples, e.g. 1 / (8 × 50) = 0.0025 s.
            float everyXSeconds = 1 / (samplerate * CountMeassurementPerCycle);
            long MeasureAccu = 0;
            long MeasureCount = 0;

            long elapsedStopWatchTicks;

            long FreeRunCounter = 0;
            // Tick count at the end of the previous cycle's processing, before its pacing wait; 0
            // for the first cycle.
            long Sollzeit_old = 0;
            long pauseTime = 0;

            // first dummy measurement without reading from queue. This is done to update the value for safety.
            this._port9206.GetSpomValues(ref spomValue);

            // Started after the dummy read, so timestamps count from the first real block.
            Stopwatch elapsedStopWatch = Stopwatch.StartNew();
            this.Startdt = DateTime.Now;

            while (!this.NeedThreadAbort)
            {
                // save the start tim of the measurement cycle
                startTime = DateTime.Now;

                #region secure measure
                // reset the comport errorcodes.
                this._port9206.ResetStatus();

                // save tick before measurement, this is the end of the ssavety pause.
                elapsedStopWatchTicks = elapsedStopWatch.ElapsedTicks;
                // Subtracting pauseTime sets elapsedStopWatchTicks back to Sollzeit_old, so the
                // span measured below covers the previous wait plus this read.
                pauseTime = elapsedStopWatchTicks - Sollzeit_old;
                elapsedStopWatchTicks -= pauseTime;

                this.PauseEvent.Reset();
                // get measurement value from port
                this._port9206.GetSpomValues(ref spomValue);
                endTime = DateTime.Now;
                // Tick count right after the block arrived; the newest value of the block is
                // stamped with this time.
                FreeRunCounter = elapsedStopWatch.ElapsedTicks;

                // if error occures measurement paused till next cycle
                if (this._port9206.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                {
                    // calc measure time
                    measureTime = endTime - startTime;
                    int measuretime = (int)measureTime.TotalMilliseconds;

                    MeasureAccu += measuretime;
                    MeasureCount++;

                    // calc the time correction before saving overall, only neded for SPOM
                    float diff_resync = (float)(FreeRunCounter - elapsedStopWatchTicks) / frequency;

                    // take the current time
                    dt_g = (float)FreeRunCounter / frequency;
                    // calc the time correction, only neded for SPOM
                    dt_gTemp = diff_resync / CountMeassurementPerCycle;

                    // calc every mesure time from 1 to CountMeassurementPerCycle
                    int spomDtLength = spomDt.Length;
                    // The block's values are spread evenly over the span since the previous cycle,
                    // ending at dt_g: the last element gets dt_g and each earlier one dt_gTemp
                    // less. Example: a span of 0.125 s over 50 values gives steps of 0.0025 s, so
                    // spomDt[0] = dt_g − 0.1225.
                    for (int i = 0; i < CountMeassurementPerCycle; i++)
                        spomDt[spomDtLength - i - 1] = dt_g - (dt_gTemp * i);

                    // save to buffer or ignore measurement
                    bool noempty = false; // needed for SPOM to save the first and last value
                    float buffer = 0.0F;
                    for (int i = 0; i < CountMeassurementPerCycle; i++)
                    {

                        #region save needed data in the buffer
                        noempty = false;
                        // Counting mode: counter runs from 1 up to the ratio, and the value at
                        // which it equals the ratio is kept. With ratio 6 the first block keeps
                        // indices 5, 11, … 47, and the count carries on into the next block, whose
                        // first kept index is 2.
                        if (timeCorrection && counter == evryXDatarate)
                        {
                            noempty = true;
                        }
                        else
                        {
                            if (!timeCorrection)
                            {

                                // Fraction mode keeps a value once the counter reaches the ratio,
                                // e.g. the 4th value for 3.43, or earlier once the time since the
                                // last kept value plus the carried resync reaches everyXSeconds.
                                if (counter >= evryXDatarate)
                                {
                                    buffer = (counter - evryXDatarate);
                                    noempty = true;
                                }
                                else
                                {
                                    // check if the time interval is over
                                    if (((spomDt[i] - _pre_dt) + _pre_resync) >= everyXSeconds)
                                    {
                                        buffer = (spomDt[i] - _pre_dt) + _pre_resync - everyXSeconds;
                                        noempty = true;
                                    }
                                }
                            }

                        }

                        if (noempty)
                        {
                            // save to buffer, this is the max 1200hz buffer
                            directLogBuffer.Enqueue(new SFAMeasData(spomDt[i], spomValue[i]));
                            // save the resync value
                            _pre_resync = _pre_resync + spomDt[i] - _pre_dt - everyXSeconds;
                            // _pre_dt records the timestamp of the last kept value; _pre_resync,
                            // updated just above, sums actual minus target spacing, so a late
                            // sample makes the next time check pass sooner and drift is
                            // compensated.
                            _pre_dt = spomDt[i];
                            // Set to 0 so that the increment below restarts counting at 1 for the
                            // next value.
                            counter = 0;
                        }

                        counter++;
                        #endregion
                    }
                }
                else
                {
                    // A failed block is discarded as a whole: counter and resync state stay
                    // unchanged and MeasureCount is not incremented.
                    this.Errors++;
                    this.FireError(
                            this.Port.ErrorCode,
                            "GetSpomValues",
                            this._device9206Mapping.Mapping.OutputChanel + 1);
                }
                #endregion
                // Stamped before waiting, so the next cycle's span starts here and includes the
                // wait.
                Sollzeit_old = elapsedStopWatch.ElapsedTicks;
                // Same absolute schedule as in DoWorkSingle: block n may start only n × SampleWait
                // ms after SolllaufEnde, counting successful blocks only.
                DateTime SoLlZeit = SolllaufEnde.AddMilliseconds(MeasureCount * SampleWait);
                while (DateTime.Now < SoLlZeit)
                {
                    Thread.Sleep(1);
                }
            }
        }



        /// <summary>
        /// Same block reading and selection as DoWorkMulti, but cycles are paced with PauseEvent
        /// instead of a schedule: the event is reset before each read and the loop blocks in
        /// WaitOne until it is set again. No read-time statistics are kept.
        /// </summary>
        private void DoWorkMultiAlt2023()
        {
            ConcurrentQueue<SFAMeasData> directLogBuffer = this.DirectLogBuffers[this._device9206Mapping.Mapping.OutputChanel];

            long frequency = Stopwatch.Frequency;

            int CountMeassurementPerCycle = 50;

            float evryXDatarate;
            float dt_g, dt_gTemp;
            int counter;

            float _pre_dt = 0.0F;
            float _pre_resync = 0.0F;
            bool timeCorrection = true;
            float samplerate = 0.0F;

            // check the needet sample rate and the device data rate.
            // needet sample rate is always sampelrate / 50
            // because the device is always sample at 50 hz (if SPOM).
            // if sample rate == datarate the device can sample once per cycle.
            // if sample rate < datarate the device have time to sample other value and take a average.
            if (this._mode == SampelModi9206.SPOMSH)
            {
                CountMeassurementPerCycle = 1;
                evryXDatarate = 1;
                counter = 1;
            }
            else
            {
                float datarate = this._device9206.Meas9206DataRate;
                samplerate = this._device9206.Meas9206SampleRateSave;

                evryXDatarate = datarate / (samplerate * 50F);
                counter = 1;
            }

            float[] spomValue = new float[CountMeassurementPerCycle];
            float[] spomDt = new float[CountMeassurementPerCycle];

            if ((int)evryXDatarate - evryXDatarate != 0)
            {
                timeCorrection = false;
            }

            float everyXSeconds = 1 / (samplerate * CountMeassurementPerCycle);

            long elapsedStopWatchTicks;

            long FreeRunCounter = 0;
            long pauseTime = 0;

            // first dummy measurement without reading from queue. This is done to update the value for safety.
            this._port9206.GetSpomValues(ref spomValue);

            Stopwatch elapsedStopWatch = Stopwatch.StartNew();
            this.Startdt = DateTime.Now;

            while (!this.NeedThreadAbort)
            {
                #region secure measure
                // reset the comport errorcodes.
                this._port9206.ResetStatus();

                // save tick before measurement, this is the end of the ssavety pause.
                elapsedStopWatchTicks = elapsedStopWatch.ElapsedTicks;
                // FreeRunCounter here holds the ticks stamped at the end of the previous cycle, 0
                // on the first one, so removing the pause leaves elapsedStopWatchTicks at that
                // point and the span again covers the wait plus the read.
                pauseTime = elapsedStopWatchTicks - FreeRunCounter;

                elapsedStopWatchTicks -= pauseTime;

                this.PauseEvent.Reset();
                // get measurement value from port
                this._port9206.GetSpomValues(ref spomValue);

                // Between here and the end of the cycle it marks when the block arrived, and it is
                // the timestamp of the block's newest value.
                FreeRunCounter = elapsedStopWatch.ElapsedTicks;

                // if error occures measurement paused till next cycle
                if (this._port9206.ErrorCode == EFAComEnumsError.ERR_NOERROR)
                {
                    // calc the time correction before saving overall, only neded for SPOM
                    float diff_resync = (float)(FreeRunCounter - elapsedStopWatchTicks) / frequency;

                    // take the current time
                    dt_g = (float)FreeRunCounter / frequency;
                    // calc the time correction, only neded for SPOM
                    dt_gTemp = diff_resync / CountMeassurementPerCycle;

                    // calc every mesure time from 1 to CountMeassurementPerCycle
                    int spomDtLength = spomDt.Length;
                    for (int i = 0; i < CountMeassurementPerCycle; i++)
                        spomDt[spomDtLength - i - 1] = dt_g - (dt_gTemp * i);

                    // save to buffer or ignore measurement
                    bool noempty = false; // needed for SPOM to save the first and last value
                    float buffer = 0.0F;
                    for (int i = 0; i < CountMeassurementPerCycle; i++)
                    {

                        #region save needed data in the buffer
                        noempty = false;
                        if (timeCorrection && counter == evryXDatarate)
                        {
                            noempty = true;
                        }
                        else
                        {
                            if (!timeCorrection)
                            {

                                if (counter >= evryXDatarate)
                                {
                                    buffer = (counter - evryXDatarate);
                                    noempty = true;
                                }
                                else
                                {
                                    // check if the time interval is over
                                    if (((spomDt[i] - _pre_dt) + _pre_resync) >= everyXSeconds)
                                    {
                                        buffer = (spomDt[i] - _pre_dt) + _pre_resync - everyXSeconds;
                                        noempty = true;
                                    }
                                }
                            }

                        }

                        if (noempty)
                        {
                            // save to buffer, this is the max 1200hz buffer
                            directLogBuffer.Enqueue(new SFAMeasData(spomDt[i], spomValue[i]));
                            // save the resync value
                            _pre_resync = _pre_resync + spomDt[i] - _pre_dt - everyXSeconds;
                            _pre_dt = spomDt[i];
                            counter = 0;
                        }

                        counter++;
                        #endregion
                    }
                }
                else
                {
                    this.Errors++;
                    this.FireError(
                            this.Port.ErrorCode,
                            "GetSpomValues",
                            this._device9206Mapping.Mapping.OutputChanel + 1);
                }
                #endregion
                // Stamped again before WaitOne, so the pause that follows is counted in the next
                // cycle's span.
                FreeRunCounter = elapsedStopWatch.ElapsedTicks;
                // Blocks until PauseEvent is set; NeedThreadAbort is checked only after this
                // returns.
                this.PauseEvent.WaitOne();
            }
        }
    }


}
