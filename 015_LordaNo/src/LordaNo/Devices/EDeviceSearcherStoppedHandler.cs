/*
 * Declares a handler signature that takes the sender and a plain EventArgs, so no extra data is
 * passed.
 */
using System;

namespace LordaNo.Devices
{
    public delegate void CDeviceSearcherStoppedHandler(Object sender, EventArgs e);
}
