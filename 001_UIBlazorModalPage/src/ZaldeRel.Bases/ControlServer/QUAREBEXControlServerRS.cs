/*
 * Runs a control server over an RS232 serial port provided by the base class. StartServer opens
 * the port, gives it the Windows-1252 encoding and subscribes to its data-received event. From
 * then on, each received line is raised to subscribers through OnServerDataRecieved. ServerWrite
 * appends the optional suffix and passes the command to the base Write as a
 * QUAREBEXControlServerTelegramm. StopServer closes the port, and IsOnline reports whether it is
 * open.
 */
namespace ZaldeRel.Bases.ControlServer
{
    using System;
    using System.Text;
    using System.IO.Ports;
    using Contracts;
    using Contracts.Enums;
    using Contracts.Events;
    using Communication;


    public class QUAREBEXControlServerRS : QUAREBEXPortRS, IFAControlServer
    {
        /// <summary>
        /// Code page 1252 is single-byte, so each character read or written maps to exactly one
        /// byte.
        /// </summary>
        const Int32 ENG_CODE_PAGE = 1252; //Western European (Windows)
        #region Fields
        /// <summary>
        /// Stays false whenever no suffix bytes were given, even if the caller asked for one, so
        /// ServerWrite never appends a null suffix.
        /// </summary>
        private readonly bool _isUseSuffix;
        private readonly string _suffix;
        private readonly Encoding _encoder = Encoding.GetEncoding(ENG_CODE_PAGE);
        #endregion

        #region Constructor
        public QUAREBEXControlServerRS(string commAdresse, int commBaudrate, bool isUseSuffix, byte[] suffix, bool isComLogger)
            : base(EFAComEnumsTyp.RS232, EFAComEnumsMode.Data, commAdresse, commBaudrate, EFAComEnumsDataFormat.DecAS, isComLogger)
        {
            this._isUseSuffix = isUseSuffix;
            // Each suffix byte becomes one char whose code equals the byte value, so a two-byte
            // suffix becomes a two-character string.
            if (suffix != null && suffix.Length > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte bt in suffix)
                {
                    sb.Append((char)bt);
                }
                this._suffix = sb.ToString();
            }
            else
            {
                // An empty or null suffix disables suffixing regardless of isUseSuffix.
                this._isUseSuffix = false;
            }
        }
        #endregion

        #region Methods
        public bool StopServer()
        {
            this.Close();
            return true;
        }
        /// <summary>
        /// Returns false while CommPort is null or when building or writing the telegram throws;
        /// otherwise returns the base Write result.
        /// </summary>
        public bool ServerWrite(string command)
        {
            try
            {
                if (this.CommPort == null)
                    return false;

                if (this._isUseSuffix)
                {
                    // The suffix is added before the telegram is built, so it is encoded into the
                    // same byte array as the command.
                    command = command + this._suffix;
                }
                QUAREBEXTelegrammBase txmTel = new QUAREBEXControlServerTelegramm(command);

                return this.Write(txmTel);
            }
            catch (Exception)
           {
                //Yes we hide every error 
            }
            return false;
        }
        public bool IsOnline()
        {
            if(this.CommPort != null && this.CommPort.IsOpen == true)
            {
                return true;
            }
            return false;
        }
        private void Server()
        {

        }
        #endregion


        #region Events
        /// <summary>
        /// Runs on the serial port's event thread, not the UI thread, so subscribers are called on
        /// that thread. ReadLine waits for the port's NewLine sequence; if it throws, no event is
        /// raised for that data.
        /// </summary>
        private void CommPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                string data = this.CommPort.ReadLine();
                if (this.OnServerDataRecieved != null)
                {
                    QUAREBEXControlServerDataRecieveEventArgs argse = new QUAREBEXControlServerDataRecieveEventArgs(data);
                    this.OnServerDataRecieved(this, argse);
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Exposes the error code kept by the base port class, for example after a failed
        /// StartServer.
        /// </summary>
        public EFAComEnumsError Error
        {
            get { return this.ErrorCode; }
        }
        #endregion

        #region Events

        public event EventHandler<QUAREBEXControlServerDataRecieveEventArgs> OnServerDataRecieved;
        public event EventHandler<QUAREBEXControlServerErrorEventArgs> OnServerError;

        #endregion

        #region IFAControlServer Members


        /// <summary>
        /// The encoding and the receive handler are set only after Open succeeds. On failure,
        /// OnServerError carries the base error code and the method returns false.
        /// </summary>
        public bool StartServer()
        {
            if (this.Open() == false)
            {
                if (this.OnServerError != null)
                {
                    this.OnServerError(this, new QUAREBEXControlServerErrorEventArgs(this._ErrorCode))   ;
                }
                return false;
            }
            // Received lines are then decoded with the same code page that the telegram uses for
            // sending.
            this.CommPort.Encoding = this._encoder;
            this.CommPort.DataReceived += new SerialDataReceivedEventHandler(this.CommPort_DataReceived);
            return true;

        }
        #endregion
    }
}
