using System;

namespace ZaldeRel.Contracts.Events
{
    /// <summary>
    /// Ereignisdaten, die einen einzelnen Wert beliebigen Typs weiterreichen
    /// (z.B. die Restzeit des Wiederholungsauslösers oder eine Ausgangsnummer).
    /// </summary>
    /// <typeparam name="T">Typ des Wertes</typeparam>
    public class QUAREBEXGenericEventArgs<T> : EventArgs
    {
        public T Value;

        public QUAREBEXGenericEventArgs(T value)
        {
            this.Value = value;
        }
    }
}
