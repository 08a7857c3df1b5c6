/*
 * Defines two terminal-type variants of the B9 parameter class that pass port and device unchanged
 * to the base and differ only in the type string they set.
 */
using ZaldeRel.Contracts;

namespace ZaldeRel.D9180.Params
{
    /// <summary>
    /// Terminal Typ BA 
    /// </summary>
    public class QUAREBEXPara9180_BA : QUAREBEXPara9180_B9
    {
        public QUAREBEXPara9180_BA(IFAComPort port, IFADevice device) : base(port, device)
        {
            // Runs after the base constructor, so it replaces any values the base assigned to both
            // fields.
            SUPPORTET_TERMINAL_TYP = "BA"; BOX_Terminal_Typ = SUPPORTET_TERMINAL_TYP;
        }
    }

    /// <summary>
    /// Terminal Typ BB 
    /// </summary>
    public class QUAREBEXPara9180_BB : QUAREBEXPara9180_B9
    {
        public QUAREBEXPara9180_BB(IFAComPort port, IFADevice device) : base(port, device)
        {
            // Same as the BA variant, but with "BB".
            SUPPORTET_TERMINAL_TYP = "BB"; BOX_Terminal_Typ = SUPPORTET_TERMINAL_TYP;
        }
    }
}
