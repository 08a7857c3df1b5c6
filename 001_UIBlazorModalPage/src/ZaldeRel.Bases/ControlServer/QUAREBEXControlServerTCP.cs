/*
 * Runs a TCP control server that listens on all local addresses at the configured port in a
 * background thread and serves one client at a time. StartServer launches Server on that thread,
 * and StopServer tears it down. Each received chunk is decoded with code page 1252 and raised as
 * one OnServerDataRecieved event. ServerWrite sends text to the stream of the most recently
 * accepted client. When the listen loop ends, its exception is mapped to an error code, and
 * OnServerError fires unless that code is eNoError.
 */
namespace ZaldeRel.Bases.ControlServer
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using Contracts;
    using Contracts.Enums;
    using Contracts.Events;
    using Communication;


    public class QUAREBEXControlServerTCP : QUAREBEXPortTCP, IFAControlServer
    {
        const Int32 ENG_CODE_PAGE = 1252; //Western European (Windows)
        #region Fields

        /// <summary>
        /// Forced to false by the constructor when no suffix bytes are given, so the flag alone
        /// never appends anything.
        /// </summary>
        private readonly bool _isUseSuffix;
        private readonly string _suffix;
        Thread    _serverThread = null;
        private TcpClient _serverClient = null;
        /// <summary>
        /// Set only after the listener has started, and cleared by StopServer and by the finally
        /// block in Server. The read loop checks it to tell a deliberate stop from a dropped
        /// client.
        /// </summary>
        private bool _serverIsOnline;
        private TcpListener _server = null;
        /// <summary>
        /// Belongs to the current client and is still set after that client closes, so a later
        /// write goes to a closed stream and returns false.
        /// </summary>
        private NetworkStream _stream = null;
        private readonly Encoding _encoder = Encoding.GetEncoding(ENG_CODE_PAGE);
        #endregion



        #region Methods

        /// <summary>
        /// The flag is cleared first, so an IOException in the read loop is rethrown instead of
        /// moving on to the next client. Stopping the listener unblocks AcceptTcpClient with
        /// SocketError.Interrupted, which Server records as eNoError. Join waits until the thread
        /// has exited.
        /// </summary>
        public bool StopServer()
        {
            this._serverIsOnline = false;
            if (this._server != null)
            {
                this._server.Stop();
            }
            if (this._serverClient != null)
            {
                this._serverClient.Close();
            }

            if (this._serverThread != null)
            {
                this._serverThread.Abort();
                this._serverThread.Join();
            }
            return true;
        }
        /// <summary>
        /// Returns false if no client has connected yet or if encoding or writing throws.
        /// </summary>
        public bool ServerWrite(string command)
        {
            try
            {
                if (this._stream == null)
                    return false;
                if (this._isUseSuffix)
                {
                    // For example, suffix bytes 13 and 10 turn "GO" into "GO\r\n" before it is
                    // encoded.
                    command = command + this._suffix;
                }
                byte[] buf = this._encoder.GetBytes(command);
                
                this._stream.Write(buf, 0, buf.Length);
                return true;
            }
            catch (Exception)
            {
                //Yes we hide every error 
            }
            return false;

        }
        public bool IsOnline()
        {
            return this._serverIsOnline;
        }
        private void Server()
        {
            try
            {
                Int32 port = this.PortNr;
                IPAddress localAddr =  IPAddress.Any;
                this._server = new TcpListener(localAddr, port);
                this._server.Start();
                this._serverIsOnline = true;


                // There is no message framing: text split across reads raises several events, one
                // for each chunk of up to 1000 bytes.
                Byte[] bytes = new Byte[1000];
                String data = string.Empty;

                while (true)
                {
                    // The next client is accepted only after the current one disconnects.
                    this._serverClient = this._server.AcceptTcpClient();
                    this._stream = this._serverClient.GetStream();
                    int i;
                    try
                    {
                        // Read returns 0 when the client closes its side, which ends this client's
                        // loop.
                        while ((i = this._stream.Read(bytes, 0, bytes.Length)) != 0)
                        {
                            data = this._encoder.GetString(bytes, 0, i);

                            if (this.OnServerDataRecieved != null)
                            {
                                QUAREBEXControlServerDataRecieveEventArgs argse = new QUAREBEXControlServerDataRecieveEventArgs(data);
                                this.OnServerDataRecieved(this, argse);
                            }
                        }
                    }
                    catch (System.IO.IOException)
                    {
                        // While the server is online, a client dropping only ends that connection.
                        // After StopServer the exception is rethrown, and the outer handler
                        // records eNoError.
                        if (!this._serverIsOnline)
                        {
                            throw;
                        }
                    }
                    this._serverClient.Close();
                }
            }
            catch (SocketException se)
            {
                // Interrupted is the code produced when StopServer stops the listener during a
                // blocking accept.
                if (se.ErrorCode == (int)SocketError.Interrupted)
                {
                    this._ErrorCode = EFAComEnumsError.eNoError;    // OK User Abort Listening Server
                }
                else if (se.ErrorCode == (int)SocketError.AddressAlreadyInUse)
                {
                    this._ErrorCode = EFAComEnumsError.eServer_AddressAlreadyInUse;
                }
                else
                {
                    this._ErrorCode = EFAComEnumsError.eServer_NotListing;
                }
                return;
            }
            catch (ThreadAbortException)
            {
                this._ErrorCode = EFAComEnumsError.eNoError;
                return;
            }
            catch (System.IO.IOException)
            {
                this._ErrorCode = EFAComEnumsError.eNoError;
                return;
            }
            catch (Exception)
            {
                this._ErrorCode = EFAComEnumsError.eServer_NotListing;
                return;
            }
            finally
            {
                // Runs on every exit path, so IsOnline turns false even after a failure to bind
                // the port.
                this._serverIsOnline = false;
                if (this._ErrorCode != EFAComEnumsError.eNoError && this.OnServerError != null)
                {
                    this.OnServerError(this, new Contracts.Events.QUAREBEXControlServerErrorEventArgs(this._ErrorCode));
                }
                if (this._server != null)
                {
                    this._server.Stop();
                }
            }
        }
 
        #endregion

        #region Constructor
        public QUAREBEXControlServerTCP(Int32 tcpipServerPortNr, bool isUseSuffix, byte[] suffix, bool isComLogger)
            : base(EFAComEnumsTyp.TCPIP, EFAComEnumsMode.Data, "Ethernet", tcpipServerPortNr, isComLogger)
        {
            this._isUseSuffix = isUseSuffix;
            if (suffix != null && suffix.Length > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte bt in suffix)
                {
                    // Each byte is cast straight to a char, not decoded through code page 1252.
                    // For example, 0x0D becomes '\r'.
                    sb.Append((char)bt);
                }
                this._suffix = sb.ToString();
            }
            else
            {
                this._isUseSuffix = false;
            }
        }
        #endregion

        #region Properties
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
        /// Any existing thread is stopped first, so at most one listener thread is active. The
        /// method returns true at once, before the listener has bound; IsOnline stays false until
        /// the listener has started.
        /// </summary>
        public bool StartServer()
        {
            if (this._serverThread != null)
            {
                this.StopServer();
                this._serverThread = null;
            }
            this._serverThread = new Thread(this.Server);

            this._serverThread.Name = "Seldetec Control Server TCP";
            // As a background thread it does not keep the process alive.
            this._serverThread.IsBackground = true;
            this._serverThread.Start();
            return true;
        }
        #endregion
    }
}
