/*
 * Declares the parameter identifier constant and two SignInt9163 arrays belonging to this partial
 * class.
 */
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Resources;

namespace ZaldeRel.D9163.Params
{
    public partial class QUAREBEXPara9163 : QUAREBEXParameterBase
    {
        public const string PARAMETERIDENT = "par9163";

        public SignInt9163[] Lin_Input;
        public SignInt9163[] Lin_Value;
    }
}
