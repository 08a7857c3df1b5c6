/*
 * Lists the chart x-axis modes, numbered 0 to 6 by position, with alias names that resolve to
 * Date, Time or Counter.
 */
namespace ZaldeRel.Contracts.DataTyps
{
    public enum QUAREBEXChartXAxisModi
    {
        Date,
        Time,
        Counter,

        /// <summary>
        /// These have no initializer, so YMdHmsf is 3 and Both is 6.
        /// </summary>
        YMdHmsf,
        DateTimeOnlyHour,
        day,
        Both,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        Datum = Date,
        DateTime = Date,
        SystemTime = Date,
        timeOfDay = Date,
        Sec = Time,
        time = Time,
        MeasTime = Time,
        Coung = Counter,
        Nummeric = Counter,
        NumberSerial = Counter,
        Value = Counter,
        #endregion
    };
}
