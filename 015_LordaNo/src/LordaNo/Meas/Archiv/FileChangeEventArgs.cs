/*
 * Declares a handler delegate that receives the sender and a plain EventArgs, with no extra data.
 */
using System;

namespace LordaNo.Meas.Archiv
{
    public delegate void FileChangeEventHaendler(Object sender, EventArgs e);
}
