/*
 * Checks every port and device shown in a device-list GUI, and drives a modal progress dialog
 * while doing so. The constructor creates the worker thread and the dialog, then blocks in
 * ShowDialog; the dialog's Shown handler starts the thread. Check opens each port if needed,
 * checks the devices of each opened port and then closes the port. Along the way it records error
 * strings and raises progress, error and end events, which the dialog handles. Cancel sets a flag
 * that Check reads between steps, then waits for the thread to finish.
 */
namespace ZaldeRel.Bases.DeviceChecker
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    using DevList;

    public class QUAREBEXPortDeviceChecker
    {
        #region Fields
        readonly Thread _doThread;
        readonly ProgressPortDeviceCheckDialogForm _progress;
        internal QUAREBEXGuiDeviceListControl GuiCtrl;
        /// <summary>
        /// Set by Cancel from the UI thread and read by the worker before each port, before each
        /// device and after each port is closed.
        /// </summary>
        bool _needThreadAbort;
        #endregion
        #region Constructor
        /// <summary>
        /// Does not return until the dialog closes, so the whole check happens inside construction.
        /// </summary>
        public QUAREBEXPortDeviceChecker(QUAREBEXGuiDeviceListControl guiCtrl)
        {
            this.GuiCtrl = guiCtrl;
            this._doThread = new Thread(this.Check);
            this._progress = new ProgressPortDeviceCheckDialogForm(this, this._doThread);
            this._progress.ShowDialog();
        }
        #endregion
        private void Check()
        {
            bool isOpen = false;

            List<ZaldeRel.Bases.DevList.QUAREBEXGuiDeviceListPort> lstPorts = this.GuiCtrl.PortsGuiList;
            // The progress total is the global port count plus the global device count. For
            // example, two ports and three devices give max 5. The loop itself walks GuiCtrl's
            // port list.
            int max = AppGlobal.PortDeviceListe.CountPort();
            max += AppGlobal.PortDeviceListe.GetGlobalDeviceList().Count;
            int currentpos = 0;
            // With nothing to check, no OnCheckEnd is raised, so the dialog stays in its first
            // state until Cancel is pressed.
            if (max == 0)
            {
                return;
            }
            if (this.OnCheckProgress != null)
            {
                // Post-increment: the first event reports 0, and each later port or device
                // advances the position by one.
                this.OnCheckProgress(this, new QUAREBEXPortDeviceCheckerProgressEventArgs(currentpos++, max, ""));
            }
            foreach (QUAREBEXGuiDeviceListPort port in lstPorts)
            {
                if (this._needThreadAbort)
                {
                    break;
                }
                if (this.OnCheckProgress != null)
                {
                    this.OnCheckProgress(this, new QUAREBEXPortDeviceCheckerProgressEventArgs(currentpos++, max, port.Port.FriendlyName));
                }

                // A port that is already open is not reopened; the 50 ms pauses space out the
                // open, check and close steps.
                isOpen = port.Port.IsOpen;
                Thread.Sleep(50);
                if (!isOpen)
                {
                    isOpen = port.Port.Open();
                }
                Thread.Sleep(50);
                if (isOpen == false)
                {
                    // A failed open stores the provider's error text on the port and reports it; a
                    // successful open clears any earlier text.
                    port.SetErrorString(Communication.QUAREBEXComErrorStringProvider.GetErrorString(port.Port, ""));
                    if (this.OnCheckError != null)
                    {
                        this.OnCheckError(this, new QUAREBEXPortDeviceCheckerErrArgs(port));
                    }
                }
                else
                {
                    port.SetErrorString("");
                }
                Thread.Sleep(50);
                // Devices are checked only on a port that opened. The devices of a failed port get
                // no progress step and no error, so the position can end below max.
                if (isOpen)
                {
                    foreach (QUAREBEXGuiDeviceListPortDevice guiDevice in port.GuiDevices)
                    {
                        if (this._needThreadAbort)
                            break;
                        if (this.OnCheckProgress != null)
                        {
                            this.OnCheckProgress(this, new QUAREBEXPortDeviceCheckerProgressEventArgs(currentpos++, max, guiDevice.Device.Stationsname));
                        }
                        if (guiDevice.Device.IsOnline())
                        {
                            guiDevice.SetErrorString("");
                        }
                        else
                        {
                            guiDevice.SetErrorString(Communication.QUAREBEXComErrorStringProvider.GetErrorString(port.Port, ""));
                            if (this.OnCheckError != null)
                            {
                                this.OnCheckError(this, new QUAREBEXPortDeviceCheckerErrArgs(guiDevice));
                            }
                        }
                    }
                }
                Thread.Sleep(50);
                // The port is closed after its check even if it was already open before the check
                // started.
                if (port.Port.IsOpen)
                {
                    port.Port.Close();
                }
                if (this._needThreadAbort)
                {
                    break;
                }
                Thread.Sleep(50);
                }
            // Also raised after a cancel, since the aborted loop ends with a break and still
            // reaches this point.
            if (this.OnCheckEnd != null)
            {
                this.OnCheckEnd(this, new EventArgs());
            }
            }
        /// <summary>
        /// Blocks the caller until Check returns and always returns true. The thread must already
        /// have been started, or Join throws ThreadStateException.
        /// </summary>
        public bool Cancel()
        {
            this._needThreadAbort = true;
            if (this._doThread != null)
            {
                this._doThread.Join();
            }
            return true;
        }
        public event EventHandler<QUAREBEXPortDeviceCheckerErrArgs> OnCheckError;
        public event EventHandler<QUAREBEXPortDeviceCheckerProgressEventArgs> OnCheckProgress;
        public event EventHandler<EventArgs> OnCheckEnd;
    }
    /// <summary>
    /// Exactly one of Device or Port is set, depending on which constructor was used.
    /// </summary>
    public class QUAREBEXPortDeviceCheckerErrArgs : EventArgs
    {
        public QUAREBEXGuiDeviceListPortDevice Device;
        public QUAREBEXGuiDeviceListPort Port;
        public QUAREBEXPortDeviceCheckerErrArgs(QUAREBEXGuiDeviceListPortDevice device)
        {
            this.Device = device;
        }
        public QUAREBEXPortDeviceCheckerErrArgs(QUAREBEXGuiDeviceListPort port)
        {
            this.Port = port;
        }
    }
    /// <summary>
    /// Current is the zero-based position and Max the total from Check. Status is the name being
    /// checked, and is empty for the first event.
    /// </summary>
    public class QUAREBEXPortDeviceCheckerProgressEventArgs: EventArgs
    {
        public int Current;
        public int Max;
        public string Status;
        public QUAREBEXPortDeviceCheckerProgressEventArgs(int current, int max, string status)
        {
            this.Current = current;
            this.Max = max;
            this.Status = status;
        }
    }
}
