/*
 * Adds to the partial parameter control a nested delegate type for parameterless methods that
 * return a string.
 */
using System.Windows.Forms;

using ZaldeRel.Bases.UI;

namespace ZaldeRel.D9180.UI
{
    public partial class uctrl_Para_9180_BM : ParameterControl
    {
        public delegate string myMethodDelegate();
    }
}
