/*
 * Runs the measurement read loop for the device of the first channel mapping. The constructor
 * takes the device, mode and port from that mapping and sets the device sample rate. DoWork wraps
 * a mode-specific loop in SpomStart and SpomStop. Each loop reads from the port until
 * NeedThreadAbort is set, stamps values with seconds from a Stopwatch, folds angles into 0 to 360
 * degrees and enqueues SFAMeasData into the DirectLogBuffers queue picked by each channel's graph
 * number. Port errors increment Errors and go to FireError with the 1-based output channel, and
 * the loop carries on.
 */
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D8661.Communication;
using ZaldeRel.D8661.Device;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace ZaldeRel.D8661.Meas;

public class QUAREBEXMeasReadFreeRunThread8661 : QUAREBEXMeasReadFreeRunThreadBase
{
    private readonly QUAREBEXDevice8661 _device8661;

    /// <summary>
    /// Fixed at construction; DoWork and DoWork8661Normal both dispatch on it.
    /// </summary>
    private readonly SampelModi8661 _mode;

    private readonly QUAREBEXPort8661 _port8661;

    private QUAREBEXMeasDeviceChanelMapping _device8661Mapping;

    /// <summary>
    /// Set true at the start of each DoWork run and cleared after the first error-free block in
    /// DoWork8661Spom, so that loop never forwards its first block.
    /// </summary>
    private bool isFirstCall;

    public QUAREBEXMeasReadFreeRunThread8661(IFAComPort port, int measThreadNummer, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings)
        : base(port, measThreadNummer, devMeasDevicesMappings)
    {
        // Only the first mapping is used, so the list must hold at least one entry or the index
        // throws.
        _device8661Mapping = devMeasDevicesMappings[0];
        _device8661 = (QUAREBEXDevice8661)_device8661Mapping.Device;
        _mode = _device8661.Meas8661Modi;
        // The port is expected to be a QUAREBEXPort8661, since `as` yields null for any other
        // type.
        _port8661 = port as QUAREBEXPort8661;
        // In Normal mode the rate is 20 only for a V2 device on a two-channel port and 40 in every
        // other case. Other modes restore Meas8661SampleRateSave.
        if (_mode == SampelModi8661.Normal)
            if (_device8661.IsV2 && _port8661.IntegratedOptions == QUAREBEXPort8661.IntegrierteOptionen8661.Einkanal)
                _device8661.MeasSampleRate = 40f;
            else if (_device8661.IsV2 && _port8661.IntegratedOptions == QUAREBEXPort8661.IntegrierteOptionen8661.Zweikanal)
                _device8661.MeasSampleRate = 20f;
            else
                _device8661.MeasSampleRate = 40f;
        else
            _device8661.MeasSampleRate = _device8661.Meas8661SampleRateSave;
    }

    /// <summary>
    /// isFirstCall is reset so each run discards its first block again. Streaming starts for
    /// Normal, SPOM and SPOMSH but not FFT, and stops for the same modes once the read loop
    /// returns.
    /// </summary>
    protected override void DoWork()
    {
        isFirstCall = true;
        QUAREBEXPort8661 port = (QUAREBEXPort8661)Port;
        SampelModi8661 mode = _mode;
        if (mode == SampelModi8661.Normal || mode == SampelModi8661.SPOMSH || mode == SampelModi8661.SPOM)
            port.SpomStart();

        // A SpomStart error is only reported; the read loop still runs.
        if (Port.ErrorCode != 0)
            FireError(Port.ErrorCode, "SopmStart", _device8661Mapping.Mapping.OutputChanel + 1);

        Startdt = DateTime.Now;
        // Normal uses the block reader DoWork8661Spom, while SPOM, SPOMSH and FFT use the
        // single-value reader DoWork8661Normal. Any other mode reads nothing.
        switch (_mode)
        {
            case SampelModi8661.Normal:
                DoWork8661Spom();
                break;
            case SampelModi8661.SPOM:
            case SampelModi8661.SPOMSH:
            case SampelModi8661.FFT:
                DoWork8661Normal();
                break;
        }

        mode = _mode;
        if (mode == SampelModi8661.Normal || mode == SampelModi8661.SPOMSH || mode == SampelModi8661.SPOM)
            port.SpomStop();
    }

    private void DoWork8661Spom()
    {
        // Copies the device's graph channel numbers, where 0 means the channel is not shown.
        base.MeasGraphChanelNr = new int[DevMeasDevicesWithMappings[0].Device.DeviceChanelsCount];
        for (int h = 0; h < MeasGraphChanelNr.Length; h++)
            MeasGraphChanelNr[h] = DevMeasDevicesWithMappings[0].Device.MeasGrafChanel_Nr[h];

        // Graph numbers are 1-based, so number 3 selects DirectLogBuffers[2]. A channel with
        // number 0 keeps a null queue and is never enqueued.
        ConcurrentQueue<SFAMeasData>[] directLogLooks = new ConcurrentQueue<SFAMeasData>[MeasGraphChanelNr.Length];
        for (int i = 0; i < MeasGraphChanelNr.Length; i++)
            if (MeasGraphChanelNr[i] > 0)
                directLogLooks[i] = DirectLogBuffers[MeasGraphChanelNr[i] - 1];

        // Block size per GetSpomValues call and the count target both depend on the V2 flag and
        // the integrated option: 50 and 2000, 25 and 1000, otherwise 10 and 400.
        int arrayLengthMax = 10;
        int spomValueNewAverage = 0;
        if (_device8661.IsV2 && _port8661.IntegratedOptions == QUAREBEXPort8661.IntegrierteOptionen8661.Einkanal)
        {
            arrayLengthMax = 50;
            spomValueNewAverage = 2000;
        }
        else if (_device8661.IsV2 && _port8661.IntegratedOptions == QUAREBEXPort8661.IntegrierteOptionen8661.Zweikanal)
        {
            arrayLengthMax = 25;
            spomValueNewAverage = 1000;
        }
        else
        {
            arrayLengthMax = 10;
            spomValueNewAverage = 400;
        }

        float[] buffertorquerl = new float[arrayLengthMax];
        float[] buffertorquerr = new float[arrayLengthMax];
        float[] bufferangle = new float[arrayLengthMax];
        float[] bufferrpmmax = new float[arrayLengthMax];
        float[] bufferrpmmin = new float[arrayLengthMax];
        float[] buffersampletime = new float[arrayLengthMax];
        // Channel order is left torque, right torque, angle, max rpm and min rpm, matching channel
        // index m below.
        float[][] values = new float[5][] { buffertorquerl, buffertorquerr, bufferangle, bufferrpmmax, bufferrpmmin };

        long freq = Stopwatch.Frequency;
        Stopwatch sw = Stopwatch.StartNew();
        long ExecTime = 0L;
        long executeTime = 0L;
        float sampleRate = 0f;
        float[] firstTimeStamps = new float[MeasGraphChanelNr.Length];
        float[] remTimeStamps = new float[MeasGraphChanelNr.Length];
        bool spomOptions1or2 = true;
        sampleRate = _device8661.Meas8661SampleRateSave;
        // This is the minimum spacing in seconds between forwarded samples. With a saved rate of
        // 40 and block size 10 it is 1 / 400 = 0.0025 s.
        float sampleRateMin = 1f / (sampleRate * (float)arrayLengthMax);
        // Counts samples per forwarded value. For example, 400 / (40 * 10) = 1 and 1000 / (20 *
        // 25) = 2.
        float SpomValueNewAverage = (float)spomValueNewAverage / (sampleRate * (float)arrayLengthMax);
        // A fractional count, such as 400 / (30 * 10) = 1.33, disables the count trigger, so only
        // the time trigger remains.
        if ((int)SpomValueNewAverage - SpomValueNewAverage != 0)
            spomOptions1or2 = false;

        int[] triggerValue = new int[] { 1, 1, 1, 1, 1 };     // je Kanal (values[m]), wie firstTimeStamps
        while (!NeedThreadAbort)
        {
            Thread.Sleep(0);
            long getSpomValuesStartTick = sw.ElapsedTicks;
            executeTime = getSpomValuesStartTick - ExecTime;
            // This equals ExecTime, the tick at the end of the previous pass, so the span below
            // covers the whole previous cycle including its wait.
            long calcSpomValueTicks1 = getSpomValuesStartTick - executeTime;
            _port8661.ResetStatus();
            // Reset before the read so the waits at the end of the pass block until the event is
            // signalled again.
            PauseEvent.Reset();
            long sw3 = sw.ElapsedTicks;
            _port8661.GetSpomValues(ref values[0], ref values[1], ref values[2], ref values[3], ref values[4]);
            long getSpomValuesEndTick = sw.ElapsedTicks;
            long elapsedTime = getSpomValuesEndTick;
            float getSpomValuesNeedTicks = elapsedTime - calcSpomValueTicks1;
            // Despite the name, this value is in seconds, because ticks are divided by
            // Stopwatch.Frequency.
            float getSpomValuesNeedsTimeMs = getSpomValuesNeedTicks / (float)freq;
            float spomTimeEndSecond = (float)elapsedTime / (float)freq;
            float calcStep = getSpomValuesNeedsTimeMs / (float)arrayLengthMax;
            int sampleTimeLen = buffersampletime.Length;
            // Spreads the block evenly backwards from the read's end time. For example, an end of
            // 2.0 s, a span of 0.1 s and 10 samples give 1.91 for the first sample up to 2.0 for
            // the last.
            for (int k = 0; k < arrayLengthMax; k++)
                buffersampletime[arrayLengthMax - k - 1] = spomTimeEndSecond - calcStep * (float)k;

            if (((QUAREBEXPortBase)_port8661).ErrorCode == EFAComEnumsError.NO_ERROR)
            {
                // Applies only when the angle channel is shown and not open-ended. For example,
                // -30 becomes 330 and 370 becomes 10. NaN stays NaN.
                if (!_device8661.IsMeasAngleOpenEnd && MeasGraphChanelNr.Length >= 3 && MeasGraphChanelNr[2] > 0)
                    for (int l = 0; l < arrayLengthMax; l++)
                        if (!float.IsNaN(values[2][l]))
                            values[2][l] = ((values[2][l] % 360f) + 360f) % 360f;

                // On the first pass ExecTime is 0, so the span runs from stopwatch start and the
                // timestamps are not meaningful. That block is skipped.
                if (!isFirstCall)
                    for (int m = 0; m < MeasGraphChanelNr.Length; m++)
                    {
                        for (int n = 0; n < values[m].Length; n++)
                        {
                            bool initToSend = false;
                            // The count trigger fires when the per-channel counter reaches the
                            // target. A target of 2 sends every second sample, because the counter
                            // restarts at 1 after each send.
                            if (spomOptions1or2 && triggerValue[m] == (int)SpomValueNewAverage)
                                initToSend = true;

                            // The time trigger fires once the gap since the last sent sample, plus
                            // the carried remainder, reaches sampleRateMin.
                            if (buffersampletime[n] - firstTimeStamps[m] + remTimeStamps[m] >= sampleRateMin)
                                initToSend = true;

                            if (initToSend)
                            {
                                if (directLogLooks[m] != null)
                                    directLogLooks[m].Enqueue(new SFAMeasData(buffersampletime[n], values[m][n]));

                                // Carries the overshoot so the average spacing holds. With a
                                // minimum of 0.0025, a last send at 1.000 and a sample at 1.003,
                                // the remainder becomes 0.0005, so the next send needs only 0.002
                                // s more.
                                remTimeStamps[m] = remTimeStamps[m] + buffersampletime[n] - firstTimeStamps[m] - sampleRateMin;
                                firstTimeStamps[m] = buffersampletime[n];
                                triggerValue[m] = 0;
                            }
                            triggerValue[m]++;
                        }
                    }

                isFirstCall = false;
            }
            else
            {
                Errors++;
                FireError(Port.ErrorCode, "GetSpomValues", _device8661Mapping.Mapping.OutputChanel + 1);
            }

            // The end tick of this pass becomes the start of the next timestamp span.
            ExecTime = sw.ElapsedTicks;
            // The first wait times out after twice SampleWait ms. The untimed wait then blocks
            // until PauseEvent is signalled.
            PauseEvent.WaitOne(SampleWait * 2, exitContext: false);
            PauseEvent.WaitOne();
            // With a very short SampleWait the thread yields once more before the next read.
            if (SampleWait < 2)
                Thread.Sleep(0);
        }
    }

    /// <summary>
    /// Same block read and timestamp spreading as DoWork8661Spom, but it forwards every sample
    /// without thinning or skipping a first block, and it only does the timed wait.
    /// </summary>
    private void DoWork8661SpomSH()
    {
        base.MeasGraphChanelNr = new int[DevMeasDevicesWithMappings[0].Device.DeviceChanelsCount];
        for (int h = 0; h < MeasGraphChanelNr.Length; h++)
            MeasGraphChanelNr[h] = DevMeasDevicesWithMappings[0].Device.MeasGrafChanel_Nr[h];

        ConcurrentQueue<SFAMeasData>[] directLogLooks = new ConcurrentQueue<SFAMeasData>[MeasGraphChanelNr.Length];
        for (int i = 0; i < MeasGraphChanelNr.Length; i++)
            if (MeasGraphChanelNr[i] > 0)
                directLogLooks[i] = DirectLogBuffers[MeasGraphChanelNr[i] - 1];

        int arrayLengthMax = 10;
        // Blocks hold 50 samples on V2 devices and 10 otherwise.
        arrayLengthMax = _device8661.IsV2 ? 50 : 10;
        float[] buffertorquerl = new float[arrayLengthMax];
        float[] buffertorquerr = new float[arrayLengthMax];
        float[] bufferangle = new float[arrayLengthMax];
        float[] bufferrpmmax = new float[arrayLengthMax];
        float[] bufferrpmmin = new float[arrayLengthMax];
        float[] buffersampletime = new float[arrayLengthMax];
        float[][] values = new float[5][] { buffertorquerl, buffertorquerr, bufferangle, bufferrpmmax, bufferrpmmin };
        long freq = Stopwatch.Frequency;
        Stopwatch sw = Stopwatch.StartNew();
        long execTime = 0L;
        long executeTime = 0L;
        while (!NeedThreadAbort)
        {
            Thread.Sleep(0);
            long loopStartTick = sw.ElapsedTicks;
            executeTime = loopStartTick - execTime;
            // Equals execTime, the end of the previous pass, so the span covers one full cycle.
            long calcStartTick = loopStartTick - executeTime;
            ((QUAREBEXPortBase)_port8661).ResetStatus();
            PauseEvent.Reset();
            long getSpomValuesStartTick = sw.ElapsedTicks;
            _port8661.GetSpomValues(ref values[0], ref values[1], ref values[2], ref values[3], ref values[4]);
            long getSpomValuesEndTick = sw.ElapsedTicks;
            long elapsedTime = sw.ElapsedTicks;
            long getSpomValuesNeedTicks = elapsedTime - getSpomValuesStartTick;
            long spanTicks = elapsedTime - calcStartTick;
            float spanSeconds = (float)spanTicks / (float)freq;
            float spomTimeEndSecond = (float)elapsedTime / (float)freq;
            float calcStep = spanSeconds / (float)arrayLengthMax;
            int sampleTimeLen = buffersampletime.Length;
            for (int k = 0; k < arrayLengthMax; k++)
                buffersampletime[arrayLengthMax - k - 1] = spomTimeEndSecond - calcStep * (float)k;

            if (((QUAREBEXPortBase)_port8661).ErrorCode == EFAComEnumsError.NO_ERROR)
            {
                if (!_device8661.IsMeasAngleOpenEnd && MeasGraphChanelNr.Length >= 3 && MeasGraphChanelNr[2] > 0)
                    for (int l = 0; l < arrayLengthMax; l++)
                        if (!float.IsNaN(values[2][l]))
                            values[2][l] = ((values[2][l] % 360f) + 360f) % 360f;

                // Every sample of every mapped channel is enqueued with its spread timestamp.
                for (int m = 0; m < MeasGraphChanelNr.Length; m++)
                    for (int n = 0; n < values[m].Length; n++)
                        if (directLogLooks[m] != null)
                            directLogLooks[m].Enqueue(new SFAMeasData(buffersampletime[n], values[m][n]));
            }
            else
            {
                Errors++;
                FireError(Port.ErrorCode, "GetSpomValues", _device8661Mapping.Mapping.OutputChanel + 1);
            }

            execTime = sw.ElapsedTicks;
            PauseEvent.WaitOne(SampleWait * 2, exitContext: false);
            if (SampleWait < 2)
                Thread.Sleep(0);
        }
    }

    /// <summary>
    /// Reads one value per channel each pass and stamps every channel with the same read time, with
    /// no thinning.
    /// </summary>
    private void DoWork8661Normal()
    {
        base.MeasGraphChanelNr = new int[_device8661.DeviceChanelsCount];
        for (int i = 0; i < MeasGraphChanelNr.Length; i++)
            MeasGraphChanelNr[i] = _device8661.MeasGrafChanel_Nr[i];

        ConcurrentQueue<SFAMeasData>[] directLogLooks = new ConcurrentQueue<SFAMeasData>[MeasGraphChanelNr.Length];
        for (int j = 0; j < MeasGraphChanelNr.Length; j++)
            if (MeasGraphChanelNr[j] > 0)
                directLogLooks[j] = DirectLogBuffers[MeasGraphChanelNr[j] - 1];

        float[] values = new float[5];
        long freq = Stopwatch.Frequency;
        Stopwatch sw = Stopwatch.StartNew();
        while (!NeedThreadAbort)
        {
            PauseEvent.Reset();
            ((QUAREBEXPortBase)_port8661).ResetStatus();
            switch (_mode)
            {
                case SampelModi8661.Normal:
                case SampelModi8661.FFT:
                    // GetValuesNormal returns an array that replaces values, so its length sets
                    // which channel indexes are valid.
                    values = _port8661.GetValuesNormal;
                    break;
                case SampelModi8661.SPOM:
                case SampelModi8661.SPOMSH:
                    // Fills the five entries of values in place.
                    _port8661.GetSpomSingleShotValues(ref values[0], ref values[1], ref values[2], ref values[3], ref values[4]);
                    break;
                default:
                    // Reached for any mode other than the four listed.
                    throw new NotSupportedException(_mode.ToString());
            }

            if (Port.ErrorCode == EFAComEnumsError.NO_ERROR)
            {
                // The timestamp is seconds since this loop started, taken after the read.
                float timeStamp = (float)sw.ElapsedTicks / (float)freq;
                // A non-null angle queue is the same as a nonzero graph number for channel 3.
                if (directLogLooks.Length >= 3 && directLogLooks[2] != null && !_device8661.IsMeasAngleOpenEnd && !float.IsNaN(values[2]))
                    values[2] = ((values[2] % 360f) + 360f) % 360f;

                for (int k = 0; k < MeasGraphChanelNr.Length; k++)
                    if (directLogLooks[k] != null)
                        directLogLooks[k].Enqueue(new SFAMeasData(timeStamp, values[k]));
            }
            else
            {
                Errors++;
                if (Port.ErrorCode != EFAComEnumsError.NO_ERROR)
                    FireError(Port.ErrorCode, "GetValuesNormal", _device8661Mapping.Mapping.OutputChanel + 1);
            }

            // Only the timed wait is used, so the loop continues after at most twice SampleWait
            // ms.
            PauseEvent.WaitOne(SampleWait * 2, exitContext: false);
        }
    }
}
