namespace ZaldeRel.Contracts
{
    /// <summary>
    /// Interface für den ControlServer, welche durch den ControlServerDigIO aufgerufen werden, wo entsprechend diese Funktionen im ControlServer implementiert werden muß
    /// </summary>
    public interface IFAControlServerDigiIO
    {
        /// <summary>
        /// Ordnet die Inputnr den Meßstart zu
        /// </summary>
        /// <param name="inputNr">InputNr 1 - 16</param>
        /// <returns>Erfolgsmeldung</returns>
        bool ZuordnungInputMessungStart(int inputNr);

        /// <summary>
        /// Ordnet die Inputnr den Meßende zu
        /// </summary>
        /// <param name="inputNr">InputNr 1 - 16</param>
        /// <returns>Erfolgsmeldung</returns>
        bool ZuordnungInputMessungEnde(int inputNr);

        /// <summary>
        /// Ordnet die Outputnr den Messbetrieb zu
        /// </summary>
        /// <param name="outputNr">OutputNr 1 - 16</param>
        /// <returns>Erfolgsmeldung</returns>
        bool ZuordnungOutputMessbetriebLaeuft(int outputNr);

        /// <summary>
        /// Ordnet die Outputnr den Messaufzeichnung zu
        /// </summary>
        /// <param name="outputNr">OutputNr 1 - 16</param>
        /// <returns>Erfolgsmeldung</returns>
        bool ZuordnungOutputMessbetriebAufzeichnungLaeuft(int outputNr);
    }
}
