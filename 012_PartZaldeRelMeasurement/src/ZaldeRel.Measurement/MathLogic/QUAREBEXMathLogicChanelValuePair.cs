namespace ZaldeRel.Measurement.MathLogic
{
    /// <summary>
    /// Ergebnis eines MathLogic-Ausganges für einen Messzyklus.
    /// </summary>
    public class QUAREBEXMathLogicChanelValuePair
    {
        #region Properties

        /// <summary>
        /// Graphkanal, in den der Ausgang geschrieben wird (1-basiert).
        /// </summary>
        public int OutChanel { get; private set; }

        public float Value { get; private set; }

        #endregion

        #region Constructors

        public QUAREBEXMathLogicChanelValuePair(int outChanel, float value)
        {
            OutChanel = outChanel;
            Value = value;
        }

        #endregion
    }
}
