using ZaldeRel.Contracts.DataTyps;

namespace ZaldeRel.Contracts.Meas
{
    public interface IFAMathLogicInputSettings
    {
        /// <summary>
        /// Inputdefinition, welcher Geber (intern immer D1..D8) und welcher Kanal da gemeint ist.
        /// </summary>
        int InputNo { get; }
        QUAREBEXMeasDeviceInputOutputChanels ChanelMappings { get; set; }
        IFADevice Device { get; set; }
    }
}
