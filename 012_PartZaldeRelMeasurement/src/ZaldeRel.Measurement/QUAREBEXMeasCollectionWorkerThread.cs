/*
 * Runs one measurement session. Start launches the collectors, a 5 ms logger timer and a dedicated
 * loop thread running DoWork. Each DoWork cycle reads every sync collector in parallel, sends each
 * mapped value either into the math logic or into a per-channel ConcurrentQueue, then logs the
 * math outputs. OnLoggerTimerElapsed moves those queues into each logger's own BufferQueue. Logger
 * trigger events call Stop when every logger has stopped or one stops on error. Stop shuts
 * everything down, writes a summary protocol if the run did not fail, and raises OnStateChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZaldeRel.Measurement.Logger;
using ZaldeRel.Timers;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Measurement.MathLogic;

namespace ZaldeRel.Measurement
{
  public class QUAREBEXMeasCollectionWorkerThread
  {


    /// <summary>
    /// Replaced on every Start so the same instance can run again with a fresh token;
    /// _cancellationToken is taken from it there.
    /// </summary>
    private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
    private CancellationToken _cancellationToken;
    /// <summary>
    /// Stopwatch ticks per second, used to turn tick differences into seconds in OnDeviceMeasErr.
    /// </summary>
    private readonly long _tickPerSek = Stopwatch.Frequency;
    private QUAREBEXMathLogic _mathLogic;
    /// <summary>
    /// When false, DoWork reads nothing and only waits on the timer, with a fixed 200 ms period.
    /// </summary>
    private bool _isMathLogicLicensed;
    private Stopwatch _stpWatch = new Stopwatch();

    #region Properties
    /// <summary>
    /// Number of non-null loggers, counted in the constructor; OnLoggerStateChanged calls Stop once
    /// this many stLoggerStop events have arrived.
    /// </summary>
    private readonly int _anzahlLogger;


    /// <summary>
    /// Indexed by zero-based output channel and may hold nulls, which are skipped everywhere; index
    /// i pairs with queue i in _logBufferQueue.
    /// </summary>
    private readonly QUAREBEXMeasDataLogger[] _dataLogger;

    /// <summary>
    /// Gibt an, ob die Messung läuft
    /// </summary>
    public bool IsRunning
    {
      get;
      private set;
    }

    #endregion
    #region private members
    private readonly string _dokSwVersion;
    private readonly EFAChanelDokuConfigModi _dokuConfigModi;
    private readonly QUAREBEXMeasDoku _dokuGlobalMeas;
    /// <summary>
    /// One queue per logger slot, null where the logger is null. DoWork and the free-run collectors
    /// fill it, and OnLoggerTimerElapsed drains it.
    /// </summary>
    private readonly ConcurrentQueue<SFAMeasData>[] _logBufferQueue;

    private readonly string _measSumPath;

    /// <summary>
    /// Die Array von Meas-Threads.
    /// </summary>
    private readonly IFAMeasValuesCollector[] _measThreads;
    private readonly IFAMeasValuesCollectorFreeRun[] _measThreadsFreeRun;
    private readonly IFAMeasValuesCollectorSyncTask[] _measThreadsSync; 

    private int _anzahlLoggerTriggerStoped;
    private bool _isDokuSaved;
    private bool _isFaild;
    /// <summary>
    /// Reentrancy guard for OnLoggerTimerElapsed: System.Timers.Timer callbacks run on pool threads
    /// and can overlap, so a call that finds it set returns at once.
    /// </summary>
    private bool _isLoggerTimerWorking;
    private Exception _loggerException;
    private System.Timers.Timer _loggerTimer;
    private ThreadPriority _measGuiThreadPriority = ThreadPriority.Lowest;
    private ThreadPriority _measThreadPriority = ThreadPriority.AboveNormal;
    private ProcessPriorityClass _measProcessPriorityClass = ProcessPriorityClass.High;
    public string MeasSumFileName;
    /// <summary>
    /// Synchronisation Event für Messreader-Threads.
    /// </summary>
    private ManualResetEvent _pauseEvent;



    private float _syncSampleTime;

    /// <summary>
    /// Timer für Messdaten
    /// </summary>
    private QUAREBEXTimerManualResetEventMMTimerFacade _threadEventTimer;


    /// <summary>
    /// Thread für die Meas-Zyklen
    /// </summary>
    private Thread _thread;

    #endregion

    public event EventHandler<QUAREBEXMeasEventArgs> OnStateChanged;

    private QUAREBEXMeasInitController _settingsCtrl;
    /// <summary>
    /// Stopwatch tick at which DoWork began; error timestamps in OnDeviceMeasErr are measured from
    /// it.
    /// </summary>
    private long _startTick;
    public DateTime Startdt;

    #region Constructors

    public QUAREBEXMeasCollectionWorkerThread(QUAREBEXMeasInitController settingsCtrl, string measSumPath, string dokSwVersion, EFAChanelDokuConfigModi dokuConfigModi, QUAREBEXMeasDoku dokuGlobalMeas)
    {
      // Runs first so that valid app-setting values replace the default priority fields before
      // anything uses them.
      InitAppSettingsData();

      _settingsCtrl = settingsCtrl;
      _syncSampleTime = _settingsCtrl.SyncSampleRate;
      _dataLogger = _settingsCtrl.MeasChanelLogger;
      _measThreads = _settingsCtrl.MeasPortReaderJobs.ToArray();
      _dokSwVersion = dokSwVersion;
      _dokuConfigModi = dokuConfigModi;
      _dokuGlobalMeas = dokuGlobalMeas;
      _mathLogic = _settingsCtrl.MathLogic;
      _isMathLogicLicensed = ZaldeRel.Bases.AppGlobal.AppProgSettings.IsMathLogicLicensd;
      _measSumPath = measSumPath;

      // Collectors are split by interface: free-run collectors are given the log queues and
      // started, and sync collectors are polled by DoWork.
      _measThreadsFreeRun = (from m in _measThreads where m is IFAMeasValuesCollectorFreeRun select m as IFAMeasValuesCollectorFreeRun).ToArray();
      _measThreadsSync = (from m in _measThreads where m is IFAMeasValuesCollectorSyncTask select m as IFAMeasValuesCollectorSyncTask).ToArray();


      // Same length as _dataLogger, so index i always pairs queue i with logger i.
      _logBufferQueue = new ConcurrentQueue<SFAMeasData>[_dataLogger.Length];
      for (int i = 0; i < _logBufferQueue.Length; i++)
      {
        if (_dataLogger[i] != null) { _logBufferQueue[i] = new ConcurrentQueue<SFAMeasData>(); }
      }

      foreach (QUAREBEXMeasDataLogger dataLogger in _dataLogger)
      {
        if (dataLogger != null)
        {
          _anzahlLogger++;
          // Removed again in Stop, so repeated Start/Stop cycles do not stack handlers.
          dataLogger.OnTriggerStateChanged += new EventHandler<QUAREBEXMeasLoggerTriggerEventArgs>(OnLoggerStateChanged);
        }
      }
    }

    #endregion

    /// <summary>
    /// The order matters. The token and _pauseEvent must exist before DoWork runs, because DoWork
    /// hands _pauseEvent to the timer facade. Loggers are marked running before the timer can feed
    /// them. _stpWatch restarts just before the thread, so _startTick counts from here.
    /// </summary>
    public void Start()
    {
      IsRunning = true;
      //Cancellation TokenInit
      _cancellationTokenSource = new CancellationTokenSource();
      _cancellationToken = _cancellationTokenSource.Token;

      // Lowers the priority of the calling thread so the measurement thread wins the CPU; Stop
      // restores Normal.
      Thread.CurrentThread.Priority = _measGuiThreadPriority;

      _pauseEvent = new ManualResetEvent(false);

      //nur für startmessung zugewiesen per variable
      foreach (IFAMeasValuesCollectorFreeRun MeasThread in _measThreadsFreeRun)
      {
        MeasThread.DirectLogBuffers = _logBufferQueue;
        MeasThread.OnDeviceMeasErr += new EventHandler<QUAREBEXMeasDeviceErrorEventArgs>(OnDeviceMeasErr);
        MeasThread.Start();
      }

      foreach (IFAMeasValuesCollectorSyncTask MeasThread in _measThreadsSync)
      {
        MeasThread.Start();
      }

      foreach (QUAREBEXMeasDataLogger dataL in _dataLogger)
      {
        if (dataL != null) { dataL.IsRunning = true; }
      }


      // 5 ms interval.
      _loggerTimer = new System.Timers.Timer(5.0f);
      _loggerTimer.Elapsed += OnLoggerTimerElapsed;
      _loggerTimer.Start();

      _thread = new Thread(DoWork);
      _thread.Name = "LordaNo MeasSyncTimer Thread";
      _thread.IsBackground = true;
      _thread.Priority = _measThreadPriority;
      _stpWatch = new Stopwatch();
      _stpWatch.Start();
      _thread.Start();

      Startdt = DateTime.Now;
      if (this.OnStateChanged != null) { OnStateChanged(this, new QUAREBEXMeasEventArgs(EFAMeasLoggerState.stMeasStart)); }
    }

    /// <summary>
    /// May also be called from OnLoggerStateChanged on an event thread. The token is cancelled
    /// first so DoWork's loop condition fails, and the event is then set so a WaitOne returns at
    /// once. Join waits for DoWork to leave its loop before the collectors are stopped.
    /// </summary>
    public void Stop()
    {
      IsRunning = false;

      _cancellationTokenSource.Cancel();

      _loggerTimer.Stop();

      if (_pauseEvent != null) { _pauseEvent.Set(); }

      _thread.Join();
      // _threadEventTimer is created inside DoWork, so it exists only once the thread has run.
      _threadEventTimer.Stop();
      _pauseEvent = null;

      foreach (IFAMeasValuesCollectorFreeRun measThread in _measThreadsFreeRun)
      {
        // Removing with a new delegate works because delegate equality compares target and method.
        measThread.OnDeviceMeasErr -= new EventHandler<QUAREBEXMeasDeviceErrorEventArgs>(OnDeviceMeasErr);
        measThread.Stop();
      }

      foreach (IFAMeasValuesCollectorSyncTask measThread in _measThreadsSync)
      {
        measThread.Stop();
      }

      foreach (QUAREBEXMeasDataLogger dataL in _dataLogger)
      {
        if (dataL != null)
        {
          dataL.ConsumBuffer();
          dataL.IsRunning = false;
          //event demelden
          dataL.OnTriggerStateChanged -= new EventHandler<QUAREBEXMeasLoggerTriggerEventArgs>(OnLoggerStateChanged);
        }
      }


      
      // _isDokuSaved stops a second Stop from writing the summary again; a failed run writes no
      // summary.
      if (!_isFaild && !_isDokuSaved)
      {
        CreateSumeProtokoll();
        _isDokuSaved = true;
      }
      if (_isFaild)
      {
        if (this.OnStateChanged != null) { OnStateChanged(this, new QUAREBEXMeasEventArgs(EFAMeasLoggerState.stMeasFaild, _loggerException)); }
      }
      else
      {
        if (this.OnStateChanged != null) { OnStateChanged(this, new QUAREBEXMeasEventArgs(EFAMeasLoggerState.stMeasStop)); }
      }

      Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Normal;
    }





    public void DoWork()
    {
      _startTick = _stpWatch.ElapsedTicks;
      Startdt = DateTime.Now;
      Process.GetCurrentProcess().PriorityClass = _measProcessPriorityClass;

      // Cycle period in milliseconds: 50 Hz gives 1000/50 = 20 ms, and 3 Hz gives 333 after
      // truncation.
      int i = (int)(1000f / _settingsCtrl.SyncSampleRate);
      if (!_isMathLogicLicensed) { i = 200; }

      _threadEventTimer = new QUAREBEXTimerManualResetEventMMTimerFacade(_pauseEvent);
      _threadEventTimer.Start(i);

      long Frequency = Stopwatch.Frequency;
      // Started with the thread; its elapsed seconds become measTaskTime, the timestamp shared by
      // every value of one cycle.
      System.Diagnostics.Stopwatch SyncTaskWatch = Stopwatch.StartNew();
      float measTaskTime;

      IFAMeasValuesCollectorSyncTask syncTask;
      SFAMeasReadAsyncResult syncTaskResult;
      int outputChanel, inputChanel;


      // Reused each cycle; slot i holds the read task for _measThreadsSync[i], and the results are
      // read back by the same index.
      Task<SFAMeasReadAsyncResult>[] taskValues = new Task<SFAMeasReadAsyncResult>[_measThreadsSync.Length];
      while (!_cancellationToken.IsCancellationRequested)
      {
        //warten auf neue messwert
        _pauseEvent.Reset();
        if (!_isMathLogicLicensed)
        {
          _pauseEvent.WaitOne();
        }
        else
        {

          if (_measThreadsSync.Length > 0)
          {
            for (int i1 = 0; i1 < _measThreadsSync.Length; i1++)
            {
              // Loop-local copy, so each lambda captures its own collector instead of the shared
              // i1.
              IFAMeasValuesCollectorSyncTask syncRead = _measThreadsSync[i1];
              taskValues[i1] = Task.Factory.StartNew<SFAMeasReadAsyncResult>(() =>
              {
                return DoGetValueAsync(syncRead);
              });
            }
            Task[] regTasks = taskValues;

            //prüft bei jedem Durchgang ob Eingabe-Task beendet wurde
            //sind alle Tasks beendet wird weiter gemacht
            Task.WaitAll(regTasks);
          }

          if (!_cancellationToken.IsCancellationRequested)
          {

            // Ticks converted to seconds: 3,000,000 ticks at a 10 MHz frequency gives 0.3 s.
            measTaskTime = (float)SyncTaskWatch.ElapsedTicks / (float)Frequency;
            for (int i1 = 0; i1 < _measThreadsSync.Length; i1++)
            {
              syncTask = _measThreadsSync[i1];

              //hier gelesene wert
              syncTaskResult = taskValues[i1].Result;
              //hier dataBuffer -->> inputBuffers für mathCalc
              for (int i2 = 0; i2 < syncTask.Mappings.Length; i2++)
              {
                QUAREBEXMeasDeviceInputOutputChanels mappingPair = syncTask.Mappings[i2];
                outputChanel = mappingPair.OutputChanel;
                inputChanel = mappingPair.InputChanel;

                // Math-mapped values feed the math input numbered OutputChanel + 1, which is
                // 1-based. Other values go straight into the zero-based queue of OutputChanel.
                if (mappingPair.IsMathMap)
                {
                  //ohne error direct in eingang schreiben
                  if (syncTaskResult.Error == EFAComEnumsError.eaNone)
                  {
                    _mathLogic.SetInputValue(outputChanel + 1, syncTaskResult.ReadValue[inputChanel]);
                  }
                  else//mit error dem mathLogic sagen auf reset schalten Eingänge="NAN"
                  {
                    _mathLogic.SetError(syncTaskResult);
                  }
                }
                else
                {
                  if (syncTaskResult.Error == EFAComEnumsError.eaNone)
                  {
                    _logBufferQueue[outputChanel].Enqueue(new SFAMeasData(measTaskTime, syncTaskResult.ReadValue[inputChanel]));
                  }
                  else
                  {
                    // The channel is passed 1-based because OnDeviceMeasErr subtracts one and
                    // treats 0 as no channel.
                    OnDeviceMeasErr(taskValues[i1], new QUAREBEXMeasDeviceErrorEventArgs(syncTaskResult.Error, syncTaskResult.ErrorCommand, syncTaskResult.ErrorCounter, outputChanel + 1));
                  }
                }
              }

            }

            if (!_cancellationToken.IsCancellationRequested)
            {

              //eingänge an Logik übergeben richtung mathLogic schreiben (konvertieren)
              _mathLogic.Eval();
              //outputs holen ind Buffer schreiben

              foreach (QUAREBEXMathLogicChanelValuePair outPutPair in _mathLogic.OutPut)
              {
                //in 0basedes Array umrechnen
                int outputIndex = outPutPair.OutChanel - 1;
                // IsError is a single flag for the whole evaluation, so either every output is
                // logged or every output reports the error. OutChanel 3 maps to queue index 2.
                if (!_mathLogic.IsError)
                {
                  _logBufferQueue[outputIndex].Enqueue(new SFAMeasData(measTaskTime, outPutPair.Value));
                }
                else
                {
                  OnDeviceMeasErr(_mathLogic, new QUAREBEXMeasDeviceErrorEventArgs(_mathLogic.ErrorResult.Error, _mathLogic.ErrorResult.ErrorCommand, _mathLogic.ErrorResult.ErrorCounter, outPutPair.OutChanel));
                }
              }
              // Clears the math state after its outputs are read, so the next cycle starts from
              // fresh inputs.
              _mathLogic.Reset();
              // Returns on the next timer signal, or at once when Stop sets the event.
              _pauseEvent.WaitOne();
            }
          }
        }
      }
      // Restores the process priority raised at the start of DoWork.
      Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.Normal;
    }



    /// <summary>
    /// Runs inside a Task started by DoWork, so reads from different collectors overlap.
    /// </summary>
    private SFAMeasReadAsyncResult DoGetValueAsync(IFAMeasValuesCollectorSyncTask syncReader)
    {
      return syncReader.GetValues();
    }

    /// <summary>
    /// Handles errors from free-run collector events and from DoWork. GrafChanelNr is 1-based and 0
    /// is ignored: channel 4 sets _dataLogger[3].Error, stamped with the seconds since _startTick.
    /// </summary>
    private void OnDeviceMeasErr(object sender, QUAREBEXMeasDeviceErrorEventArgs e)
    {
      if (e.GrafChanelNr == 0) { return; }
      float curTime = (float)(_stpWatch.ElapsedTicks - _startTick) / (float)_tickPerSek;
      _dataLogger[e.GrafChanelNr - 1].Error = new QUAREBEXMeasErrordata(curTime, e.Error, e.Command);
    }

    private void OnLoggerTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
      if (_isLoggerTimerWorking) { return; }
      if (_cancellationTokenSource.IsCancellationRequested) { return; }
      _isLoggerTimerWorking = true;

      int count = 0;
      int bufferSize = 0;
      for (int i = 0; i < _logBufferQueue.Length; i++)
      {
        //werte aus mess-thread in logger-Thread übernehmen
        ConcurrentQueue<SFAMeasData> tmpQueue = _logBufferQueue[i];
        if (tmpQueue != null)
        {
          // Count is taken once, so only the items already present are moved; items added during
          // the move wait for the next tick.
          count = tmpQueue.Count;
          if (count != 0)
          {
            //logger-Queue vorrufen
            ConcurrentQueue<SFAMeasData> dataLoggerQueue = _dataLogger[i].BufferQueue;
            for (bufferSize = 0; bufferSize < count; bufferSize++)
            {
              SFAMeasData data;
              if (tmpQueue.TryDequeue(out data))
              {
                dataLoggerQueue.Enqueue(data);
              }
            }
          }
        }
      }
      _isLoggerTimerWorking = false;
    }

    /// <summary>
    /// Events that arrive after cancellation are ignored, so a Stop already under way does not
    /// trigger further Stop calls.
    /// </summary>
    private void OnLoggerStateChanged(object sender, QUAREBEXMeasLoggerTriggerEventArgs e)
    {
      if (_cancellationToken.IsCancellationRequested) { return; }
      if (e.State == EFAMeasLoggerState.stLoggerStop) { _anzahlLoggerTriggerStoped++; }

      if (e.State == EFAMeasLoggerState.stLoggerStopOnError)
      {
        _isFaild = true;
        _loggerException = e.Error;
        Stop();

      }
      if (_anzahlLoggerTriggerStoped == _anzahlLogger) { Stop(); }
    }

    /// <summary>
    /// Each setting must be the integer value of the enum. MeasThreadPriority "2" gives
    /// ThreadPriority.Normal, and MeasProcessPriorityClass "128" gives High. Text such as "High"
    /// fails TryParse, and a missing or undefined value leaves the default.
    /// </summary>
    private void InitAppSettingsData()
    {
      int priority;
      string syncThreadPriorty = System.Configuration.ConfigurationManager.AppSettings.Get("MeasThreadPriority");
      if (syncThreadPriorty != null && int.TryParse(syncThreadPriorty, out priority) && Enum.IsDefined(typeof(ThreadPriority), priority))
      {
        _measThreadPriority = (ThreadPriority)priority;
      }

      string guiThreadPriorty = System.Configuration.ConfigurationManager.AppSettings.Get("MeasGuiThreadPriority");
      if (guiThreadPriorty != null && int.TryParse(guiThreadPriorty, out priority) && Enum.IsDefined(typeof(ThreadPriority), priority))
      {
        _measGuiThreadPriority = (ThreadPriority)priority;
      }

      string measProcessPriority = System.Configuration.ConfigurationManager.AppSettings.Get("MeasProcessPriorityClass");
      if (measProcessPriority != null && int.TryParse(measProcessPriority, out priority) && Enum.IsDefined(typeof(ProcessPriorityClass), priority))
      {
        _measProcessPriorityClass = (ProcessPriorityClass)priority;
      }
    }

    /// <summary>
    /// Returns false when no logger has raw data and writes nothing; otherwise returns true. It
    /// builds an INI-style text with an [INFO] section and one [CHANELnn] section per logger that
    /// has raw data.
    /// </summary>
    public bool CreateSumeProtokoll()
    {
      int sumChanelValue = 0;
      foreach (QUAREBEXMeasDataLogger dataLog in _dataLogger)
      {
        if (dataLog != null)
        {
          if (dataLog.IsHasRawData) { sumChanelValue++; }
        }
      }

      if (sumChanelValue == 0) { return false; }
      // Builds the folder <root>\yyyy\MMdd\__SUM_PROT__\ from the run's start time.
      string messFilePath = String.Format("{0}\\{1}\\{2}\\{3}\\", _measSumPath, Startdt.ToString("yyyy"), Startdt.ToString("MMdd"), "__SUM_PROT__");

      StringBuilder sb = new StringBuilder();
      sb.AppendLine(String.Format("[INFO]"));
      sb.AppendLine(String.Format("IDENT={0}", "sum"));
      sb.AppendLine(String.Format("TIME={0}", Startdt.ToString("dd.MM.yyyy HH:mm:ss")));
      sb.AppendLine(String.Format("VERSION={0}", _dokSwVersion));
      sb.AppendLine(String.Format("CHANELCOUNT={0}", sumChanelValue));

      string tmpMessDir;
      // Reset and reused as the section number, so sections are CHANEL01, CHANEL02 and so on,
      // counting only loggers with raw data.
      sumChanelValue = 0;
      foreach (QUAREBEXMeasDataLogger dataLog in _dataLogger)
      {
        if (dataLog != null)
        {
          if (dataLog.IsHasRawData)
          {
            sumChanelValue++;
            sb.AppendLine("");
            sb.AppendLine(String.Format("[CHANEL{0}]", sumChanelValue.ToString("00")));
            var di = new DirectoryInfo(dataLog.LoggerFileName);
            // Relative path from the logger file's parent folder name and file name: a logger file
            // ...\A\b.dat becomes ..\A\b.dat.
            tmpMessDir = String.Format("..\\{0}\\{1}", di.Parent, di.Name);
            sb.AppendLine(String.Format("PATH={0}", tmpMessDir));
          }
        }
      }

      // This local shadows the public field of the same name; the field is set from the writer
      // below.
      string MeasSumFileName;
      if (sumChanelValue > 0)
      {
        // Uses its own time-based name such as HH_mm_ss_fff.sum unless a global documentation is
        // active and the config mode is not Eigene.
        if (_dokuConfigModi == EFAChanelDokuConfigModi.Eigene || !_dokuGlobalMeas.IsActiv)
        {
          MeasSumFileName = String.Format("{0}.{1}", Startdt.ToString("HH_mm_ss_fff"), "sum");
        }
        else
        {
          MeasSumFileName = _dokuGlobalMeas.GetDokuFileName("sum", Startdt);
        }

        QUAREBEXMeasLoggerStreamWriter streamWriter = new QUAREBEXMeasLoggerStreamWriter(messFilePath, MeasSumFileName, true);
        // Publishes the file name the writer actually used.
        this.MeasSumFileName = streamWriter.FileName;
        streamWriter.Finish(sb.ToString());
        streamWriter = null;
      }

      return true;
    }
  }
}
