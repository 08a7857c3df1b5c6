/*
 * Runs a background loop that polls the 8625 device over its port and feeds timestamped samples
 * into the per-graph-channel log queues. The constructor fixes the device sample rate from the
 * configured mode. DoWork prepares the port for the SPOM modes, picks one of three loops by that
 * mode, and sends SpomStop when a SPOM loop ends. Each loop runs until NeedThreadAbort is set,
 * counts read failures in Errors, and reports them through FireError.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D8625.Communication;
using ZaldeRel.D8625.Device;


namespace ZaldeRel.D8625.Meas
{
  public class QUAREBEXMeasReadFreeRunThread8625 : QUAREBEXMeasReadFreeRunThreadBase
  {
    #region Properties

    private readonly QUAREBEXDevice8625 _device8625;

    private readonly SampelModi8625 _mode;

    private readonly QUAREBEXPort8625 _port8625;

    private QUAREBEXMeasDeviceChanelMapping _device8625Mapping;

    #endregion

    /// <summary>
    /// 
    /// </summary>
    /// <param name="port"></param>
    /// <param name="measThreadNummer"></param>
    /// <param name="devMeasDevicesMappings"></param>
    public QUAREBEXMeasReadFreeRunThread8625(IFAComPort port, int measThreadNummer, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings) : 
      base(port, measThreadNummer, devMeasDevicesMappings)
    {
      // Only the first mapping is used; its device must be a QUAREBEXDevice8625, or the cast
      // throws.
      _device8625Mapping = devMeasDevicesMappings[0];
      _device8625 = (QUAREBEXDevice8625)_device8625Mapping.Device;
      _mode = _device8625.Meas8625Modi;
      _port8625 = port as QUAREBEXPort8625;
      // SPOM runs the device at a fixed 50; the other modes restore the saved rate.
      if(_mode==SampelModi8625.SPOM)
        _device8625.MeasSampleRate = 50f;
      else
        _device8625.MeasSampleRate = _device8625.Meas8625SampleRateSave;
    }

    private bool isFirstCall;
    protected override void DoWork()
    {
      isFirstCall = true;
      // The SPOM loop reads 200-value packets, so its timeout scales by 200; single-shot reads
      // scale by 1.
      int factor = _mode == SampelModi8625.SPOM ? 200 : 1;

      var pm = (QUAREBEXPort8625)Port;
      var mode = _mode;
      if (mode == SampelModi8625.SPOM || mode == SampelModi8625.SPOMSH)
      {
        var avg = pm.Average;
        // The timeout is only changed for averages above 20. For example, an average of 30 in SPOM
        // gives 30*200*0.13 = 780 ms, while in SPOMSH it gives 3.9, which is raised to the 250 ms
        // floor. The port is closed around the change and then reopened.
        if(avg>20)
        {
          pm.Close();
          float newTimeout = (float)(avg * factor * 0.13);
          if (newTimeout < 250)
            newTimeout = 250;
          pm.SetTimeout((int)newTimeout);
          pm.ReadTimeout = (int)newTimeout;
          pm.Open();
        }
        pm.SpomStart();
      }
      // This check also runs in Normal mode. The channel is reported 1-based.
      if(Port.ErrorCode!=EFAComEnumsError.Ok)
        FireError(Port.ErrorCode, "SopmStart", _device8625Mapping.Mapping.OutputChanel+1);
      Startdt = DateTime.Now;
      mode = _mode;


      switch (mode)
      {
        case SampelModi8625.SPOM:
          DoWork8625Spom();
          break;
        case SampelModi8625.SPOMSH:
          DoWork8625SpomSH();
          break;
        case SampelModi8625.Normal:
          DoWork8625Normal();
          break;
      }
      mode = _mode;
      if (mode == SampelModi8625.SPOM || mode == SampelModi8625.SPOMSH)
      {
        pm.SpomStop();
      }
    }

    private void DoWork8625Spom()
    {
      // Graph numbers are 1-based, and 0 means the channel is not plotted. Such channels get a
      // null queue below and are skipped.
      MeasGraphChanelNr = new int[DevMeasDevicesWithMappings[0].Device.DeviceChanelsCount];
      for (int i = 0; i < MeasGraphChanelNr.Length; i++)
        MeasGraphChanelNr[i] = DevMeasDevicesWithMappings[0].Device.MeasGrafChanel_Nr[i];

      ConcurrentQueue<SFAMeasData>[] deviceLog = new ConcurrentQueue<SFAMeasData>[MeasGraphChanelNr.Length];
      for (int i = 0; i < MeasGraphChanelNr.Length; i++)
        if(MeasGraphChanelNr[i]>0)
          deviceLog[i] = DirectLogBuffers[MeasGraphChanelNr[i]-1];

      int packetLen = 200;
      int packetsPertsecond = 10000;

      int SortPointPackages = 200;

      float[] packetY = new float[packetLen];
      float[] packetYTz = new float[SortPointPackages];

      float[][] valuePacketsXY = { packetY };

      long freq = Stopwatch.Frequency;
      Stopwatch stopwatch = Stopwatch.StartNew();

      long beginLoop = 0;
      long endloop = 0;

      float ssp = 0;

      float[] TimeLast = new float[MeasGraphChanelNr.Length];
      float[] lastOffssett = new float[MeasGraphChanelNr.Length];
      bool packetrounding = true;

      var sampleRate = _device8625.Meas8625SampleRateSave;
      // For example, a saved rate of 50 gives 1/(50*200) = 0.0001 s between kept points, and
      // 10000/(50*200) = 1 for secondsPerPacket.
      float secondsPerData = 1f / (sampleRate * packetLen);
      float secondsPerPacket = packetsPertsecond / (sampleRate * packetLen);
      
      // Forced keeping of points is only possible when secondsPerPacket is a whole number.
      if(secondsPerPacket-(int)secondsPerPacket!=0)
        packetrounding = false;
      int minsort = 1;
      while (!NeedThreadAbort)
      {
        Thread.Sleep(0);
        beginLoop = stopwatch.ElapsedTicks;
        long diff = (beginLoop - endloop);
        // This sets beginLoop to the previous endloop. tp below then spans from the end of the
        // last pass to now, covering the packet's acquisition time.
        beginLoop = beginLoop - diff;

        // The event is reset before each read, so the waits at the end of the pass are not
        // satisfied by an earlier Set.
        PauseEvent.Reset();
        var tick1 = stopwatch.ElapsedTicks;
        _port8625.ResetStatus();
        _port8625.GetSpomValues(ref valuePacketsXY[0]);
        var tick2 = stopwatch.ElapsedTicks;

        var nt = stopwatch.ElapsedTicks;
        float tp = (float)(nt - beginLoop) / freq;
        ssp = (float)nt / freq;
        float inc = tp / SortPointPackages;

        // The packet's 200 samples are spread evenly, ending at now. For example, with tp = 0.2 s,
        // inc is 0.001, packetYTz[199] = ssp, and packetYTz[0] = ssp - 0.199.
        for (int i = 0; i < SortPointPackages; i++)
          packetYTz[SortPointPackages - i - 1] = ssp - inc * i;

        if(_port8625.ErrorCode==EFAComEnumsError.Ok)
        {
          // The first successful packet is not queued; it only clears isFirstCall. TimeLast
          // therefore starts at zero for the next packet.
          if (!isFirstCall)
          {
            for (int ch = 0; ch < MeasGraphChanelNr.Length; ch++)
            {
              for (int i = 0; i < valuePacketsXY[0].Length; i++)
              {
                bool setval = false;
                // A point is forced when minsort reaches the whole-number secondsPerPacket. With
                // secondsPerPacket = 1, minsort is 1 at the start and returns to 1 after each kept
                // point (reset to 0, then incremented), so every sample is kept.
                if ((packetrounding && minsort == (int)secondsPerPacket))
                  setval = true;
                // Otherwise a point is kept once the time since the last kept point, corrected by
                // the accumulated offset, reaches secondsPerData.
                if (packetYTz[i] - TimeLast[ch] + lastOffssett[ch] >= secondsPerData)
                  setval = true;
                {
                  if (setval)
                  {
                    if (deviceLog[0] != null)
                      deviceLog[ch].Enqueue(new SFAMeasData(packetYTz[i], valuePacketsXY[ch][i]));

                    // The offset accumulates how far each kept point's spacing differs from
                    // secondsPerData. This feeds the next comparison.
                    lastOffssett[ch] = lastOffssett[ch] + packetYTz[i] - TimeLast[ch] - secondsPerData;
                    TimeLast[ch] = packetYTz[i];

                    minsort = 0;
                  }
                }
                minsort++;
              }
            }
          }
          isFirstCall = false;
        }
        else
        {
          Errors++;
          FireError(Port.ErrorCode, "GetSpomValues", MeasGraphChanelNr[0]);
        }

        endloop = stopwatch.ElapsedTicks;

        // The first wait lasts up to 2*SampleWait ms unless the event is set. The untimed wait
        // after it then blocks until the event is set.
        PauseEvent.WaitOne(SampleWait * 2);
        PauseEvent.WaitOne();


        // Short waits still yield the time slice once per pass.
        if(SampleWait<2)
          Thread.Sleep(0);
      }
    }
    private void DoWork8625SpomSH()
    {
      MeasGraphChanelNr = new int[DevMeasDevicesWithMappings[0].Device.DeviceChanelsCount];
      for (int i = 0; i < MeasGraphChanelNr.Length; i++)
        MeasGraphChanelNr[i] = DevMeasDevicesWithMappings[0].Device.MeasGrafChanel_Nr[i];

      ConcurrentQueue<SFAMeasData>[] deviceLog = new ConcurrentQueue<SFAMeasData>[MeasGraphChanelNr.Length];
      for (int i = 0; i < MeasGraphChanelNr.Length; i++)
        if (MeasGraphChanelNr[i] > 0)
          deviceLog[i] = DirectLogBuffers[MeasGraphChanelNr[i] - 1];

      int packetLen = 1;

      float[] packetChanelI = new float[packetLen];
      float[] packetChanelId = new float[packetLen];
      float[] packetChanelQ = new float[packetLen];
      float[] packetChanelQd = new float[packetLen];
      float[] packetChanelR = new float[packetLen];
      float[] packetYTz = new float[packetLen];

      // Five channels of one value each. The device call receives a reference to the first element
      // only.
      float[][] valuePacketsXY = { packetChanelI, packetChanelId, packetChanelQ, packetChanelQd, packetChanelR};


      long freq = Stopwatch.Frequency;
      Stopwatch stopwatch = Stopwatch.StartNew();

      long beginLoop = 0;
      long endloop = 0;

      while (!NeedThreadAbort)
      {
        Thread.Sleep(0);
        beginLoop = stopwatch.ElapsedTicks;
        long diff = (beginLoop - endloop);
        beginLoop = beginLoop - diff;

        PauseEvent.Reset();
        var tick1 = stopwatch.ElapsedTicks;
        _port8625.ResetStatus();
        _port8625.GetSpomSingleShotValues(ref valuePacketsXY[0][0]);
        var tick2 = stopwatch.ElapsedTicks;

        var nt = stopwatch.ElapsedTicks;
        float tp = (float)(nt - beginLoop) / freq;
        float ssp = (float)nt / freq;
        float inc = tp / packetLen;

        // With packetLen 1, the single timestamp is the current time ssp.
        for (int i = 0; i < packetLen; i++)
          packetYTz[packetLen - i - 1] = ssp - inc * i;

        if (_port8625.ErrorCode == EFAComEnumsError.Ok)
        {
          for (int ch = 0; ch < MeasGraphChanelNr.Length; ch++)
          {
            for (int i = 0; i < valuePacketsXY[ch].Length; i++)
            {
              if (deviceLog[ch] != null)
                deviceLog[ch].Enqueue(new SFAMeasData(packetYTz[i], valuePacketsXY[ch][i]));
            }
          }
        }
        else
        {
          Errors++;
          FireError(Port.ErrorCode, "GetSpomValues", MeasGraphChanelNr[0]);
        }

        endloop = stopwatch.ElapsedTicks;

        PauseEvent.WaitOne(SampleWait * 2);
        PauseEvent.WaitOne();

        if(SampleWait<2)
          Thread.Sleep(0);
      }
    }
    private void DoWork8625Normal()
    {
      // Channel numbers are taken from this loop's own device rather than the first mapping entry.
      MeasGraphChanelNr = new int[_device8625.DeviceChanelsCount];
      for (int i = 0; i < MeasGraphChanelNr.Length; i++)
        MeasGraphChanelNr[i] = _device8625.MeasGrafChanel_Nr[i];

      ConcurrentQueue<SFAMeasData>[] deviceLog = new ConcurrentQueue<SFAMeasData>[MeasGraphChanelNr.Length];
      for (int i = 0; i < MeasGraphChanelNr.Length; i++)
        if(MeasGraphChanelNr[i]>0)
          deviceLog[i] = base.DirectLogBuffers[MeasGraphChanelNr[i] - 1];

      float[] ang = new float[MeasGraphChanelNr.Length];

      long freq = Stopwatch.Frequency;
      Stopwatch stopwatch = Stopwatch.StartNew();

      while (!NeedThreadAbort)
      {
        PauseEvent.Reset();
        
        _port8625.ResetStatus();

        switch (_mode)
        {
          case SampelModi8625.Normal:
            // In Normal mode the whole value array is replaced by what the port returns.
            ang = _port8625.GetValuesNormal;
            break;
          case SampelModi8625.SPOMSH:
            _port8625.GetSpomSingleShotValues(ref ang[0]);
            break;
          default:
            // Any mode other than the two listed throws.
            throw new NotSupportedException(_mode.ToString());
        }

        if (Port.ErrorCode == EFAComEnumsError.Ok)
        {

          // All channels of one read share one timestamp, in seconds since the loop started.
          float tstamp = (float)stopwatch.ElapsedTicks / freq;

          for (int i = 0; i < MeasGraphChanelNr.Length; i++)
          {
            if (deviceLog[i] != null)
            {
              deviceLog[i].Enqueue(new SFAMeasData(tstamp, ang[i]));
            }
          }
        }
        else
        {
          Errors++;
          if (Port.ErrorCode != EFAComEnumsError.Ok)
            FireError(Port.ErrorCode, "GetValuesNormal", MeasGraphChanelNr[0]);
        }
        // Only the timed wait is used here, so the loop resumes after at most 2*SampleWait ms even
        // if the event is never set.
        PauseEvent.WaitOne(SampleWait * 2);
      }
    }
  }
}
