namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXMeasDeviceInputOutputChanels
    {
        /// <summary>
        /// Kommt von der Mathmap
        /// </summary>
        public bool IsMathMap { get; protected set; }

        /// <summary>
        /// InputNr
        /// </summary>
        public int InputChanel { get; protected set; }
        /// <summary>
        /// OutputNr
        /// </summary>
        public int OutputChanel { get; protected set; }

        /// <summary>
        /// Erstellt ein QUAREBEXMeasDeviceInputOutputChanels
        /// </summary>
        /// <param name="inputChanel">InputNr</param>
        /// <param name="outputChanel">OutputNr</param>
        /// <param name="isMathMap">Kommt von der Mathmap</param>
        public QUAREBEXMeasDeviceInputOutputChanels(int inputChanel, int outputChanel, bool isMathMap)
        {
            this.InputChanel = inputChanel;
            this.OutputChanel = outputChanel;
            this.IsMathMap = isMathMap;
        }
    }
}
