/*
 * Holds the settings for one numbered math-logic input: the number fixed at construction, plus a
 * settable device and the channel mapping that links that device to this input.
 */
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Meas;

namespace ZaldeRel.Measurement.MathLogic
{
    public class QUAREBEXMathLogicInputSettings : IFAMathLogicInputSettings
    {
        public int InputNo { get; protected set; }

       

        public QUAREBEXMathLogicInputSettings(int inputNo)
        {
            InputNo = inputNo;
        }

        public QUAREBEXMeasDeviceInputOutputChanels ChanelMappings { get; set; }
        public IFADevice Device { get; set; }
    }
}
