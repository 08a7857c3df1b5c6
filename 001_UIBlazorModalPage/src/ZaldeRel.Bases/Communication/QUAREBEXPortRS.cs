/*
 * Drives a serial line through SerialPort. Interface settings become baud rate, data bits, parity
 * and stop bits. Open creates and opens the SerialPort, and when logging is on it also opens a
 * per-day log file in the temp folder. ReadWrite holds a lock while it waits out a minimum gap
 * since the last exchange, clears the input, sends, and feeds arriving bytes to the telegram until
 * the telegram reports the answer complete or the timeout passes. For RS485, sending raises RTS
 * only while transmitting. Errors accumulate as flags in both telegram and port until ResetStatus,
 * which Open calls first.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Serieller Port (RS232/RS485) über System.IO.Ports.SerialPort.
    /// ReadWrite sendet ein Telegramm und liest, bis das Telegramm die Antwort als vollständig meldet.
    /// Die Geräte-DLL-Ports (8625, 8661, 9205, 9206, 9250, 9251) leiten ab und überschreiben Open/Close/IsOpen.
    /// </summary>
    public class QUAREBEXPortRS : QUAREBEXPortBase
    {
        #region Felder

        /// <summary>
        /// Fehler seit dem letzten ResetStatus
        /// </summary>
        protected EFAComEnumsError _ErrorCode;

        /// <summary>
        /// Null while closed. SchliessePort clears it before disposing, so IsOpen turns false at
        /// once.
        /// </summary>
        private SerialPort _CommPort;
        private EFAComEnumsDataFormat _DataFormat;
        /// <summary>
        /// Shared by Write(telegramm) and ReadWrite, so only one telegram is on the line at a time.
        /// </summary>
        private readonly object _SyncRoot = new object();
        /// <summary>
        /// Restarted after each finished ReadWrite. It is not running before the first one, so the
        /// first telegram never waits.
        /// </summary>
        private readonly Stopwatch _SeitLetztemTelegramm = new Stopwatch();

        #endregion

        #region Konstruktoren

        /// <summary>
        /// The stored integers are cast straight to enums, and Para becomes the data format.
        /// </summary>
        public QUAREBEXPortRS(IFAComInterfaceSettings settings, bool isComLogger)
            : this((EFAComEnumsTyp)settings.Typ, (EFAComEnumsMode)settings.Mode, settings.Name, settings.BaudRate, (EFAComEnumsDataFormat)settings.Para, isComLogger)
        {
        }

        public QUAREBEXPortRS(EFAComEnumsTyp typ, EFAComEnumsMode mode, string friendlyName, int baudrate, EFAComEnumsDataFormat dataFormat, bool isComLogger)
            : base(typ, mode, friendlyName, isComLogger)
        {
            // First word of the friendly name: "COM3 USB Serial Port" gives "COM3".
            this.CommName = this.ShortName;
            this.CommBaudrate = baudrate;
            this.DataFormat = dataFormat;
            // Timeouts and RS485 pauses are copied from application-wide values here. A later
            // change to those values does not reach a port that already exists.
            this.ReadTimeout = AppGlobal.RequestTimeout;
            this.RTS_Pause_Start = AppGlobal.RtsPauseStart;
            this.RTS_Pause_Ende = AppGlobal.RtsPauseEnde;
            this.RTS_Pause_NextCommand = AppGlobal.RtsPauseNextCommand;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Name der Schnittstelle, z.B. "COM3" oder "/dev/ttyUSB0"
        /// </summary>
        public string CommName { get; protected set; }

        public int CommBaudrate { get; set; }

        public int CommDataBits { get; protected set; }

        public Parity CommParity { get; protected set; }

        public StopBits CommStopBits { get; protected set; }

        /// <summary>
        /// Datenformat; setzt Datenbits, Parität und Stopbits
        /// </summary>
        public EFAComEnumsDataFormat DataFormat
        {
            get { return this._DataFormat; }
            set
            {
                this._DataFormat = value;
                // For example, e_7_1 gives 7 data bits, even parity and one stop bit. Any format
                // not listed gives 8 data bits, no parity and two stop bits.
                switch (value)
                {
                    case EFAComEnumsDataFormat.e_7_1:
                        this.CommDataBits = 7;
                        this.CommParity = Parity.Even;
                        this.CommStopBits = StopBits.One;
                        break;
                    case EFAComEnumsDataFormat.n_8_0:
                        this.CommDataBits = 8;
                        this.CommParity = Parity.None;
                        this.CommStopBits = StopBits.One;
                        break;
                    case EFAComEnumsDataFormat.n_8_1:
                        this.CommDataBits = 8;
                        this.CommParity = Parity.None;
                        this.CommStopBits = StopBits.One;
                        break;
                    case EFAComEnumsDataFormat.e_8_1:
                        this.CommDataBits = 8;
                        this.CommParity = Parity.Even;
                        this.CommStopBits = StopBits.One;
                        break;
                    default:
                        this.CommDataBits = 8;
                        this.CommParity = Parity.None;
                        this.CommStopBits = StopBits.Two;
                        break;
                }
            }
        }

        /// <summary>
        /// Wartezeit auf die Antwort in ms
        /// </summary>
        public int ReadTimeout { get; set; }

        /// <summary>
        /// RS485: Pause in ms zwischen RTS setzen und Senden
        /// </summary>
        public int RTS_Pause_Start { get; set; }

        /// <summary>
        /// RS485: Pause in ms zwischen Sendeende und RTS zurücknehmen
        /// </summary>
        public int RTS_Pause_Ende { get; set; }

        /// <summary>
        /// Mindestpause in ms vor dem nächsten Telegramm
        /// </summary>
        public int RTS_Pause_NextCommand { get; set; }

        /// <summary>
        /// Die geöffnete serielle Schnittstelle (null, solange nicht geöffnet)
        /// </summary>
        public SerialPort CommPort
        {
            get { return this._CommPort; }
        }

        public override bool IsOpen
        {
            get { return this._CommPort != null && this._CommPort.IsOpen; }
        }

        public override EFAComEnumsError ErrorCode
        {
            get { return this._ErrorCode; }
        }

        /// <summary>
        /// Am RS485-Bus hängen mehrere Geräte
        /// </summary>
        public override bool IsMultipleDevicePort
        {
            get { return base.IsMultipleDevicePort || this.Typ == EFAComEnumsTyp.RS485; }
            set { base.IsMultipleDevicePort = value; }
        }

        #endregion

        #region Einstellungen

        public override string SettingsGui()
        {
            // Example: COM3 at 9600 with n_8_1 gives "COM3 9600 N81", using the first letter of
            // the Parity name and the numeric value of StopBits.
            return string.Format("{0} {1} {2}{3}{4}", this.CommName, this.CommBaudrate, this.CommParity.ToString()[0], this.CommDataBits, (int)this.CommStopBits);
        }

        public override string SettingsPersistierung()
        {
            // Same order as the first five fields of QUAREBEXComInterfaceSettings.Persistable, so
            // that setter can read this string back.
            return string.Format("{0};{1};{2};{3};{4}", this.CommName, (int)this.Typ, (int)this.Mode, this.CommBaudrate, (int)this.DataFormat);
        }

        /// <summary>
        /// Übernimmt Baudrate (par[0]) und Datenformat (par[1]); bei geöffnetem Port sofort
        /// </summary>
        public override bool OnlineSettingsUpdate(params object[] par)
        {
            // Missing or null parameters keep the current values. Convert.ToInt32 throws on a
            // value it cannot convert, and this happens outside the try below.
            if (par != null && par.Length > 0 && par[0] != null)
                this.CommBaudrate = Convert.ToInt32(par[0]);
            if (par != null && par.Length > 1 && par[1] != null)
                this.DataFormat = (EFAComEnumsDataFormat)Convert.ToInt32(par[1]);
            // On a closed port the values are only stored, and they take effect at the next Open.
            if (this._CommPort == null || !this._CommPort.IsOpen)
                return true;
            try
            {
                this._CommPort.BaudRate = this.CommBaudrate;
                this._CommPort.DataBits = this.CommDataBits;
                this._CommPort.Parity = this.CommParity;
                this._CommPort.StopBits = this.CommStopBits;
                return true;
            }
            catch (Exception ex)
            {
                // The flag is added, not replaced. The port stays open with whichever properties
                // were already applied before the exception.
                this._ErrorCode |= EFAComEnumsError.PORT_SETTINGS_INCORRECT;
                this.LogData("OnlineSettingsUpdate " + ex.Message);
                return false;
            }
        }

        #endregion

        #region Status

        public override bool ResetStatus()
        {
            // Clears only the port's flags; each telegram keeps its own ErrorCode.
            this._ErrorCode = EFAComEnumsError.NONE;
            return true;
        }

        public override void SetErrorCode(EFAComEnumsError error)
        {
            // Combined with OR, so several errors can be present at once, as the error text
            // provider also merges them.
            this._ErrorCode |= error;
        }

        #endregion

        #region Öffnen/Schließen

        public override bool Open()
        {
            // Runs even when the port is already open, so Open always clears earlier errors.
            this.ResetStatus();
            if (this.IsOpen)
                return true;
            if (this.IsComLogger && this.ComLogger == null)
            {
                try
                {
                    // One file per day and port, appended across opens. Path.GetFileName reduces
                    // "/dev/ttyUSB0" to "ttyUSB0" so the name stays a plain file name.
                    string name = Path.Combine(Path.GetTempPath(), "LORDANO_RS_" + DateTime.Now.ToString("yyyy-MM-dd") + "_" + Path.GetFileName(this.CommName) + ".log");
                    // If this throws an IOException, ComLogger stays null and LogData then writes
                    // nothing.
                    this.ComLogger = new StreamWriter(name, true);
                }
                catch (IOException)
                {
                }
            }
            this.LogData("Open " + this.SettingsGui());
            try
            {
                this._CommPort = new SerialPort(this.CommName, this.CommBaudrate, this.CommParity, this.CommDataBits, this.CommStopBits);
                this._CommPort.Handshake = Handshake.None;
                this._CommPort.ReadTimeout = this.ReadTimeout;
                this._CommPort.WriteTimeout = this.ReadTimeout;
                // DTR is set on every port. For RS485, RTS starts off so the transceiver listens;
                // Senden raises it only while sending.
                this._CommPort.DtrEnable = true;
                this._CommPort.RtsEnable = this.Typ != EFAComEnumsTyp.RS485;
                this._CommPort.Open();
                // Drops bytes that arrived before the first telegram.
                this._CommPort.DiscardInBuffer();
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                // SerialPort reports a port held by another process with
                // UnauthorizedAccessException, which maps here to PORT_ALREADY_OPEN.
                this._ErrorCode |= EFAComEnumsError.PORT_ALREADY_OPEN;
            }
            catch (ArgumentOutOfRangeException)
            {
                // ArgumentOutOfRangeException derives from ArgumentException, so it must be caught
                // first or it would map to PORT_ARGUMENT_EXCEPTION.
                this._ErrorCode |= EFAComEnumsError.PORT_SETTINGS_INCORRECT;
            }
            catch (ArgumentException)
            {
                this._ErrorCode |= EFAComEnumsError.PORT_ARGUMENT_EXCEPTION;
            }
            catch (IOException)
            {
                this._ErrorCode |= EFAComEnumsError.PORT_NOT_AVAILABLE;
            }
            catch (InvalidOperationException)
            {
                this._ErrorCode |= EFAComEnumsError.PORT_ALREADY_OPEN;
            }
            this.LogData("Open Error " + this._ErrorCode);
            // Disposes a SerialPort that failed to open, so IsOpen stays false and the next Open
            // starts fresh.
            this.SchliessePort();
            return false;
        }

        public override bool Close()
        {
            // Returns true even when the port was not open.
            this.LogData("Close " + this.CommName);
            this.SchliessePort();
            return true;
        }

        private void SchliessePort()
        {
            SerialPort port = this._CommPort;
            // Cleared before closing, so the port counts as closed even if Close throws.
            this._CommPort = null;
            if (port == null)
                return;
            try
            {
                if (port.IsOpen)
                    port.Close();
                port.Dispose();
            }
            catch (IOException)
            {
            }
        }

        #endregion

        #region Senden/Empfangen

        /// <summary>
        /// Schreibt die noch gepufferten Sendedaten
        /// </summary>
        public override bool Write()
        {
            if (!this.IsOpen)
                return false;
            // Returns false only when closed; otherwise it flushes the underlying stream.
            this._CommPort.BaseStream.Flush();
            return true;
        }

        /// <summary>
        /// Liefert true, wenn Empfangsdaten anstehen
        /// </summary>
        public override bool Read()
        {
            // Only checks for pending bytes and consumes none.
            return this.IsOpen && this._CommPort.BytesToRead > 0;
        }

        /// <summary>
        /// Sendet das Telegramm ohne auf eine Antwort zu warten
        /// </summary>
        public virtual bool Write(IFADeviceComTelegramm telegramm)
        {
            // This send-only path neither waits RTS_Pause_NextCommand nor restarts the gap
            // measurement.
            lock (this._SyncRoot)
            {
                if (!this.PruefeOffen(telegramm))
                    return false;
                try
                {
                    this.Senden(telegramm.SendData, telegramm.DebugStringSend);
                    return true;
                }
                catch (Exception ex)
                {
                    return this.Fehler(telegramm, EFAComEnumsError.PORT_NOT_AVAILABLE, ex);
                }
            }
        }

        /// <summary>
        /// Sendet das Telegramm und liest die Antwort, bis telegramm.ReadData true meldet oder ReadTimeout abläuft
        /// </summary>
        /// <returns>true, wenn eine fehlerfreie Antwort empfangen wurde</returns>
        public override bool ReadWrite(IFADeviceComTelegramm telegramm)
        {
            lock (this._SyncRoot)
            {
                if (!this.PruefeOffen(telegramm))
                    return false;
                // Example for the pause below: RTS_Pause_NextCommand 50 with 20 ms since the last
                // exchange gives a 30 ms sleep.
                try
                {
                    // Mindestpause zum vorigen Telegramm
                    if (this._SeitLetztemTelegramm.IsRunning && this._SeitLetztemTelegramm.ElapsedMilliseconds < this.RTS_Pause_NextCommand)
                        Thread.Sleep((int)(this.RTS_Pause_NextCommand - this._SeitLetztemTelegramm.ElapsedMilliseconds));

                    // Reset before each exchange, so the return value reflects only this
                    // exchange's errors.
                    telegramm.ErrorCode = EFAComEnumsError.NONE;
                    // Drops stale bytes, such as a late answer to an earlier telegram, so they are
                    // not taken as this answer.
                    this._CommPort.DiscardInBuffer();
                    this.Senden(telegramm.SendData, telegramm.DebugStringSend);

                    Stopwatch sw = Stopwatch.StartNew();
                    bool vollstaendig = false;
                    // Polls every millisecond, with the timeout counted from the end of sending.
                    // ReadData gets each chunk as it arrives, so the telegram itself must gather a
                    // partial answer until it can report completion.
                    while (!vollstaendig)
                    {
                        int anzahl = this._CommPort.BytesToRead;
                        if (sw.ElapsedMilliseconds > this.ReadTimeout)
                            break;
                        if (anzahl == 0)
                        {
                            Thread.Sleep(1);
                            continue;
                        }
                        byte[] puffer = new byte[anzahl];
                        int gelesen = this._CommPort.Read(puffer, 0, anzahl);
                        // Read can return fewer bytes than BytesToRead reported; trimming the
                        // buffer means ReadData sees only bytes actually received.
                        if (gelesen < anzahl)
                            Array.Resize(ref puffer, gelesen);
                        vollstaendig = telegramm.ReadData(puffer);
                    }
                    // Restarts the gap measurement at the end of every exchange, including one
                    // that timed out.
                    this._SeitLetztemTelegramm.Reset();
                    this._SeitLetztemTelegramm.Start();

                    this.LogData("<- " + telegramm.DebugStringResponse);
                    // The duration is the receive time measured from the end of sending.
                    this.OnDebugComData(DateTime.Now, sw.ElapsedMilliseconds, false, telegramm.DebugStringResponse);
                    if (!vollstaendig)
                    {
                        // The timeout is flagged in both the telegram and the port, and it also
                        // makes the call return false.
                        telegramm.ErrorCode |= EFAComEnumsError.RESPONSE_TIMEOUT_OCCURED;
                        this._ErrorCode |= EFAComEnumsError.RESPONSE_TIMEOUT_OCCURED;
                        return false;
                    }
                    // Errors that ReadData set in the telegram are merged into the port's flags.
                    // Success means the telegram reported none.
                    this._ErrorCode |= telegramm.ErrorCode;
                    return telegramm.ErrorCode == EFAComEnumsError.NONE;
                }
                catch (TimeoutException ex)
                {
                    // WriteTimeout equals ReadTimeout, so a blocked write or read ends here as
                    // REQUEST_TIMEOUT_OCCURED. Any other exception counts as the port no longer
                    // being available.
                    return this.Fehler(telegramm, EFAComEnumsError.REQUEST_TIMEOUT_OCCURED, ex);
                }
                catch (Exception ex)
                {
                    return this.Fehler(telegramm, EFAComEnumsError.PORT_NOT_AVAILABLE, ex);
                }
            }
        }

        /// <summary>
        /// Suche: wie ReadWrite, die Antwort jeder Adresse gilt
        /// </summary>
        public override bool ReadSearch(IFADeviceComTelegramm telegramm)
        {
            // Identical to ReadWrite for a serial port.
            return this.ReadWrite(telegramm);
        }

        private bool PruefeOffen(IFADeviceComTelegramm telegramm)
        {
            // A port that was never opened, or has been closed, flags PORT_NOT_AVAILABLE on both
            // the telegram and the port.
            if (this._CommPort != null && this._CommPort.IsOpen)
                return true;
            telegramm.ErrorCode |= EFAComEnumsError.PORT_NOT_AVAILABLE;
            this._ErrorCode |= EFAComEnumsError.PORT_NOT_AVAILABLE;
            return false;
        }

        private bool Fehler(IFADeviceComTelegramm telegramm, EFAComEnumsError fehler, Exception ex)
        {
            telegramm.ErrorCode |= fehler;
            this._ErrorCode |= fehler;
            // Written only when logging is on and a log file exists.
            this.LogData("Error " + fehler + " " + ex.Message);
            return false;
        }

        /// <summary>
        /// Sendet die Daten; bei RS485 wird RTS für die Senderichtung gesetzt
        /// </summary>
        private void Senden(byte[] daten, string debug)
        {
            // Logged and reported before the bytes go out, with a duration of 0.
            this.LogData("-> " + debug);
            this.OnDebugComData(DateTime.Now, 0, true, debug);
            bool rs485 = this.Typ == EFAComEnumsTyp.RS485;
            if (rs485)
            {
                // RS485 is half duplex: RTS turns on the line driver, and RTS_Pause_Start gives
                // the transceiver time to switch before the first byte.
                this._CommPort.RtsEnable = true;
                Thread.Sleep(this.RTS_Pause_Start);
            }
            this._CommPort.Write(daten, 0, daten.Length);
            if (rs485)
            {
                // Waits until the driver's send buffer is empty, then waits RTS_Pause_Ende so the
                // last bytes are on the line before RTS drops and the transceiver turns back to
                // receiving.
                while (this._CommPort.BytesToWrite > 0)
                    Thread.Sleep(1);
                Thread.Sleep(this.RTS_Pause_Ende);
                this._CommPort.RtsEnable = false;
            }
        }

        #endregion
    }
}
