using System.ComponentModel;

namespace ZaldeRel.Contracts.Meas
{
    public enum EFAMathLogicRegisterTyp
    {
        Counter,
        ShiftBuffer
    }
    public interface IFAMathLogicRegisterSettings:INotifyPropertyChanged
    {
        int No { get; }
        EFAMathLogicRegisterTyp Type { get; }
        double Value { get; set; }
        string Persistence { get; set; }
    }
}
