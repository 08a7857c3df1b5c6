/*
 * Runs the program's control server on the loopback interface and talks to it as a PLC client
 * would, with text commands ended by CR LF. MitClient finds a free port, creates and starts the
 * server through AppGlobal.ServerLogic and connects a TcpClient with retries. It hands the stream
 * to the test, then stops the server within a time limit and clears the global so the next test
 * can start its own. Sende writes one command and collects the reply up to CR LF. The tests cover
 * a parameter upload to a channel's device, the mode query, setting and reading a channel remark,
 * an unknown command and a client that resets its connection.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Contracts.Enums;
using LordaNo;
using LordaNo.Meas.Konfig;
using LordaNo.Steuerungskommunikation;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Contracts;
using ZaldeRel.D9205.Parameter;

namespace LordaNo.Tests
{
    /// <summary>
    /// Steuerung (SPS) über TCP: ein Client auf 127.0.0.1 fragt den Modus ab, setzt und liest eine Kanal-Bemerkung
    /// </summary>
    [Collection("AppSettings")]
    public class Part015ControlServerTests : IDisposable
    {
        /// <summary>
        /// Own settings folder per test; the class is in the AppSettings collection, so xUnit does
        /// not run it at the same time as other classes in that collection that change the same
        /// globals.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "LordaNoTest015Cs_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Sendet eine Anweisung mit CR LF und liest die Antwort bis CR LF (höchstens 3 s)
        /// </summary>
        private static string Sende(NetworkStream stream, string anweisung)
        {
            // ASCII with CR LF appended, the line end the server is created with in MitClient.
            byte[] buf = Encoding.ASCII.GetBytes(anweisung + "\r\n");
            stream.Write(buf, 0, buf.Length);
            StringBuilder antwort = new StringBuilder();
            byte[] lese = new byte[256];
            // Reads in chunks until the text gathered so far ends with CR LF, so a reply split
            // over several reads is joined.
            while (!antwort.ToString().EndsWith("\r\n"))
            {
                int n = stream.Read(lese, 0, lese.Length);   // ReadTimeout wirft IOException
                // Zero bytes means the server closed the connection; whatever arrived so far is
                // returned.
                if (n == 0) break;
                antwort.Append(Encoding.ASCII.GetString(lese, 0, n));
            }
            // The line end is cut off, so callers compare only the reply text such as :1.
            return antwort.ToString().TrimEnd('\r', '\n');
        }

        /// <summary>
        /// Startet die Steuerung wie frmMain.StartControlServer auf einem freien Port und verbindet einen Client
        /// </summary>
        private static void MitClient(Action<NetworkStream> aufruf)
        {
            // Binding to port 0 lets the system pick a free port, which is read and released at
            // once for the server to use.
            TcpListener frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            int port = ((IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();

            // The terminator bytes 13 and 10 are CR LF; the new object is not kept, and the next
            // line starts the server through AppGlobal.ServerLogic.
            new ControlServer(port, true, new byte[] { 13, 10 });
            AppGlobal.ServerLogic.StartServer();
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    // The server may not accept connections right after the start, so connecting
                    // is retried every 50 ms for up to 5 s before the SocketException is passed
                    // on.
                    DateTime ende = DateTime.Now.AddSeconds(5);
                    while (true)
                    {
                        try { client.Connect(IPAddress.Loopback, port); break; }
                        catch (SocketException) { if (DateTime.Now > ende) throw; Thread.Sleep(50); }
                    }
                    NetworkStream stream = client.GetStream();
                    // The timeouts make Sende fail with an IOException after 3 s instead of
                    // hanging when no reply comes.
                    stream.ReadTimeout = 3000;
                    stream.WriteTimeout = 3000;
                    aufruf(stream);
                }
            }
            finally
            {
                // StopServer runs on a task, so a stop that hangs fails the test after 5 s instead
                // of blocking it; after that the global is cleared for the next test.
                Assert.True(Task.Run(() => AppGlobal.ServerLogic.StopServer()).Wait(5000));
                AppGlobal.ServerLogic = null;
            }
        }

        [Fact]
        public void UploadFileLaedtDieParameterdateiUndUebertraegtSieZumGeraetDesKanals()
        {
            // wie Program.Main: Einstellungen, Fabrik; ein 9205 an seinem Port (Stand-in), im Optionendialog auf Kanal 1
            Part015MessbetriebTests.Starten(_dir);
            // Port and device are put into the device list as after loading, with the 9205 on that
            // port.
            IFAComPort port = AppSettings.GeraeteListe.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(115200, 0, "COM23", (int)EFAComEnumsTyp.TYP9205), false);
            IFADevice geraet = AppGlobal.DeviceFactory.GetNewDeviceObject(EFASupportetDevice91xx.D9205);
            port.DeviceAdd(geraet);
            // Channel 1 gets input 0 of the device, taken over as the options dialog does.
            QUAREBEXMeasSettingsEditController optionen = new QUAREBEXMeasSettingsEditController();
            optionen.GraphAssignment[0].InPutNo = 0;
            optionen.GraphAssignment[0].Device = geraet;
            optionen.TakeOverMathSettings();

            // Parametersatz vom Gerät, geändert in eine Datei gespeichert (das Passwort verschlüsselt)
            QUAREBEXPara9205 para = (QUAREBEXPara9205)AppGlobal.DeviceFunctions.ParameterReadFromDevice(geraet, port);
            para.Unit = "kg";
            para.Passwort = 4711;
            string datei = Path.Combine(_dir, "uf9205.ini");
            Assert.True(para.Save(datei));
            Assert.DoesNotContain("Passwort=4711", File.ReadAllLines(datei));

            MitClient(stream =>
            {
                // Channel 2 has no device, so the upload is refused with :-1; channel 1 accepts it
                // with :1.
                Assert.Equal(":-1", Sende(stream, "UF 2 " + datei));     // Kanal ohne Gerät
                Assert.Equal(":1", Sende(stream, "UF 1 " + datei));
            });
            // Reading the parameters again shows the uploaded unit and password, so the file
            // reached the device and the password was read back from its saved form.
            QUAREBEXPara9205 zurueck = (QUAREBEXPara9205)AppGlobal.DeviceFunctions.ParameterReadFromDevice(geraet, port);
            Assert.Equal("kg", zurueck.Unit);
            Assert.Equal(4711, zurueck.Passwort);
        }

        [Fact]
        public void ClientSetztUndLiestDokuUndUnbekannteAnweisungGibtFehler()
        {
            AppSettings.Init(_dir);
            // Individual mode keeps a remark per channel, which SR sets and GR reads.
            AppSettings.GeraeteListe.MeasChanelDokuConfig = EFAChanelDokuConfigModi.Individual;

            MitClient(stream =>
            {
                Assert.Equal(":1 -1", Sende(stream, "GM"));             // keine Messung aktiv
                Assert.Equal(":0", Sende(stream, "XY 1"));              // unbekannte Anweisung
                Assert.Equal(":1", Sende(stream, "SR 1 Bauteil ohne Befund"));
                Assert.Equal(":1 Bauteil ohne Befund", Sende(stream, "GR 1"));
                // Channel 1 of the command maps to index 0 of the channel documentation list.
                Assert.Equal("Bauteil ohne Befund", AppSettings.GeraeteListe.MeasChanelDoku[0].BauteilBemerkung);
            });
        }

        [Fact]
        public void NachEinemHartAbgebrochenenClientAntwortetDerServerDemNaechsten()
        {
            AppSettings.Init(_dir);

            MitClient(stream =>
            {
                Assert.Equal(":1 -1", Sende(stream, "GM"));
                // der Client bricht die Verbindung hart ab (RST statt FIN)
                Socket socket = (Socket)typeof(NetworkStream).GetProperty("Socket", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(stream);
                // On the client socket the remote end point is the server, so this gives the
                // server port for the second client.
                int port = ((IPEndPoint)socket.RemoteEndPoint).Port;
                // Linger on with timeout 0 makes Close reset the connection instead of closing it
                // in order.
                socket.LingerState = new LingerOption(true, 0);
                socket.Close();

                using (TcpClient zweiter = new TcpClient())
                {
                    zweiter.Connect(IPAddress.Loopback, port);
                    NetworkStream stream2 = zweiter.GetStream();
                    stream2.ReadTimeout = 3000;
                    // The server must still answer a new client after the reset connection.
                    Assert.Equal(":1 -1", Sende(stream2, "GM"));
                }
            });
        }
    }
}
