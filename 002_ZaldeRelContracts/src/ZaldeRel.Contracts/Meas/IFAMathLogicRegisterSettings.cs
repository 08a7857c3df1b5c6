/*
 * Types a math-logic register as a counter or a shift buffer, and defines its settings contract,
 * which inherits INotifyPropertyChanged; No and Type are read-only, while Value and Persistence
 * can be set.
 */
using System.ComponentModel;

namespace ZaldeRel.Contracts.Meas
{
    public enum EFAMathLogicRegisterTyp
    {
        Counter,
        ShiftBuffer,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        COUNTER = Counter,
        SHIFTBUFFER = ShiftBuffer,
        #endregion
    }
    public interface IFAMathLogicRegisterSettings:INotifyPropertyChanged
    {
        int No { get; }
        EFAMathLogicRegisterTyp Type { get; }
        double Value { get; set; }
        string Persistence { get; set; }
    }
}
