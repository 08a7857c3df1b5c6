using ZaldeRel.Contracts.DataTyps;

namespace ZaldeRel.Contracts.Meas
{
    /// <summary>
    /// Vollsynchrone Kopplung von Messwertabfrage eines Cyclus, bsp.: 9250/9251 <br/>
    /// Daher wird 9xxx-Device-Kommunikationssteuer hier nicht genutzt.Alles bis zur 9011, ist mit
    /// Hilfe der 9xxx-Devices-Datenbibliothek implementiert.
    /// </summary>
    public interface IFAMeasValuesCollectorSyncTask : IFAMeasValuesCollector
    {
        /// <summary>
        /// Wird erst mit 1Hz=800ms eingeführt, dann mit 2Hz/4Hz/8Hz/80Hz/160Hz/32/64/128 Hz kommen.
        /// Auch hängt es u.a. von der Anzahl der Messkanäle ab.
        /// </summary>
        float SampleRate { get; }
        QUAREBEXMeasDeviceInputOutputChanels[] Mappings { get; set; }
        /// <summary>
        /// Liefert die Messwerte und das Datum zur 
        /// Historien-Anzeige.
        /// </summary>
        SFAMeasReadAsyncResult GetValues();
    }
}
