/*
 * Maps a terminal type code to the matching 9180 parameter object and to its editing control.
 * Codes B8, B9, BA and BB must match exactly, while any code starting with MP or BM is accepted by
 * prefix. An unknown code raises NotSupportedException, and its message names the code.
 */
using System;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Contracts;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9180.UI;
using ZaldeRel.D9180.Device;

namespace ZaldeRel.D9180.Params
{
    ///<summary>
    /// Summary description for ParameterFactory9180.
    ///</summary>
    public static class ParameterFactory9180
    {
        public static QUAREBEXPara9180Base GetNewParameterObject(string terminaltyp, IFADevice device, IFAComPort port)
        {
            if (terminaltyp == "B8")
                return new QUAREBEXPara9180_B8(port, device);

            if (terminaltyp == "B9")
                return new QUAREBEXPara9180_B9(port, device);

            if (terminaltyp == "BA")
                return new QUAREBEXPara9180_BA(port, device);

            if (terminaltyp == "BB")
                return new QUAREBEXPara9180_BB(port, device);

            // A null code fails every equality test and then throws at StartsWith, so it never
            // reaches the NotSupportedException.
            if (terminaltyp.StartsWith("MP"))
                return new QUAREBEXPara9180_MP(port, device);

            if (terminaltyp.StartsWith("BM"))
                return new QUAREBEXPara9180_BM(port, device);

            throw new NotSupportedException("GetNewParameterObject 9180 V:" + terminaltyp);
        }

        public static ParameterControl GetNewParameterGuiObject(string Terminaltyp)
        {
            if (Terminaltyp == "B8")
                return new uctrl_Para_9180_B8();
            if (Terminaltyp == "B9")
                return new uctrl_Para_9180_B9();
            // BA and BB get the same control as B9, even though their parameter objects are
            // separate classes.
            if (Terminaltyp == "BA")
                return new uctrl_Para_9180_B9();
            if (Terminaltyp == "BB")
                return new uctrl_Para_9180_B9();
            if (Terminaltyp.StartsWith("MP"))
                return new uctrl_Para_9180_MP();

            if (Terminaltyp.StartsWith("BM"))
                return new uctrl_Para_9180_BM();

            throw new NotSupportedException("GetNewParameterGuiObject 9180 V:" + Terminaltyp);
        }
    }
}
