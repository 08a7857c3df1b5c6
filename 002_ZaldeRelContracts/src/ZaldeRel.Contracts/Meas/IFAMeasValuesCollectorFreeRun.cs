using System;
using System.Collections.Concurrent;
using ZaldeRel.Contracts.DataTyps;

namespace ZaldeRel.Contracts.Meas
{
    /// <summary>
    /// Free Run Modus, die Daten, wie in der 9000ere, setzen einen TimerTick-Zeitpunkt und der Data-get-consumer
    /// holt den letzten wert ab.
    /// </summary>
    public interface IFAMeasValuesCollectorFreeRun : IFAMeasValuesCollector
    {
        ConcurrentQueue<SFAMeasData>[] DirectLogBuffers { get; set; }
        /// <summary>
        /// Wenn das Device in einen anderen Modus fällt, wird das Event aufgerufen.
        /// Evtl. Fehler obere Ebene... Device-Fehler: NAK, Überlauf, Range-Trigger
        /// </summary>
        event EventHandler<QUAREBEXMeasDeviceErrorEventArgs> OnDeviceMeasErr;
    }
}
