/*
 * Holds the single shared multi-timer used by every facade, plus the throttle step threshold that
 * Throttle reads.
 */
namespace ZaldeRel.Timers
{
    public class QUAREBEXMeasThreadResetEventMultiTimerHost
    {
        public static int MeasThrottelBufferTreshold = 250;
        public static int MeasThrottelThreshold = 30;
        public static QUAREBEXMeasThreadResetEventMultiTimer Timer = new QUAREBEXMeasThreadResetEventMultiTimer();
    }
}
