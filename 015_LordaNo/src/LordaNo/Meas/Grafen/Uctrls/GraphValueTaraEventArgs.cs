/*
 * Event payload holding one boolean flag, which the constructor copies into the public Set field.
 */
using ZaldeRel.Contracts.Enums;
using System;

namespace LordaNo.Meas.Grafen.Uctrls
{
    public class GraphValueTaraEventArgs : EventArgs
    {
        public bool Set;
        public GraphValueTaraEventArgs(bool Set)
        {
            this.Set = Set;
        }
    }
}
