using ZaldeRel.Contracts.Events;

namespace ZaldeRel.Contracts
{
    /// <summary>
    /// Interface für Rückmeldungen des Messbetriebs an den ControlServer
    /// </summary>
    public interface IFAControlServerMeasurementFeedback
    {
        /// <summary>
        /// Ordnet die Outputnr den Grenzwerten zu
        /// </summary>
        /// <param name="outputNr">OutputNr 1 - 16</param>
        /// <returns>Erfolgsmeldung</returns>
        bool ZuordnungGrenzwerte(int outputNr, int value);

        /// <summary>
        /// Schaltet den gewünschten Alarm ein oder aus
        /// </summary>
        /// <param name="signalNr">Signal</param>
        /// <param name="state">Status</param>
        /// <returns>Erfolgsmeldung</returns>
        bool SendeAlarm(int signalNr, bool state);

        /// <summary>
        /// Schaltet den gewünschten Alarm ein oder aus inkl. Zeit und Meßwert
        /// </summary>
        /// <param name="signalNr">Signal</param>
        /// <param name="state">Status</param>
        /// <param name="time">Zeit in sec</param>
        /// <param name="val">Wert zur Zeit</param>
        /// <returns>Erfolgsmeldung</returns>
        bool SendeAlarmMitZeitUndWert(int signalNr, bool state, float time, float val);

        /// <summary>
        /// Teilt mit, ob ein Messbetrieb aktiv ist
        /// </summary>
        /// <param name="isAktiv">Status</param>
        /// <returns>Erfolgsmeldung</returns>
        bool SendeStatusMessbetrieb(bool isAktiv);

        /// <summary>
        /// Teilt mit, ob die Messaufzeichnung läuft
        /// </summary>
        /// <param name="isAktiv">Status</param>
        /// <returns>Erfolgsmeldung</returns>
        bool SendeStatusMessaufzeichnung(bool isAktiv);

        void ResetAllOutputs();
    }
}
