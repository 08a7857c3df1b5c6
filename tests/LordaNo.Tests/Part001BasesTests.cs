/*
 * Exercises the base library: a parameter set is saved to an INI file with a checksum and an
 * encrypted field and then loaded back, raw INI and unit storage are checked, a threaded device
 * read reports progress, the port list tracks ports, devices and channel mapping, and ANSI X3.28
 * telegrams go over a real serial port. The helpers supply a minimal parameter class, a
 * proxy-backed device factory, a device subclass, unique temp names and a pseudo-terminal pair
 * whose B end plays the device in a background thread. Serial tests re-run themselves in a child
 * test process with LD_PRELOAD set when the ioctl library is not loaded, and the outer run only
 * checks that child's result. The test that swaps AppGlobal.DeviceFactory restores it in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Threading;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Events;

namespace LordaNo.Tests
{
    public class Part001BasesTests
    {
        #region Hilfen

        /// <summary>
        /// Parametersatz wie die der Geräte: Felder mit FAParamAttribSettingsField, Datenklasse mit Value
        /// </summary>
        private class TestParameter : QUAREBEXParameterBase
        {
            /// <summary>
            /// Offset uses this class so the save/load test covers a field whose stored value sits
            /// in the nested Value member rather than in the field itself; the test writes -250
            /// into Offset.Value and expects it back after loading.
            /// </summary>
            public class DatenInt
            {
                public int Value;
            }

            /// <summary>
            /// The third attribute argument is the default text. The test expects 4 here and Nm in
            /// Einheit right after construction, so the New() call in the constructor parses these
            /// defaults into the fields.
            /// </summary>
            [FAParamAttribSettingsField(EFAParaSec.BASIC, "Mittelwert", "4")]
            public int Mittelwert;

            [FAParamAttribSettingsField(EFAParaSec.BASIC, "Faktor", "0.5")]
            public float Faktor;

            [FAParamAttribSettingsField(EFAParaSec.DISPLAY, "Einheit", "Nm")]
            public string Einheit;

            [FAParamAttribSettingsField(EFAParaSec.DISPLAY, "Aktiv", "false")]
            public bool Aktiv;

            [FAParamAttribSettingsField(EFAParaSec.DEVICE, "CalibrationDate", "1.1.0001")]
            public DateTime Kalibrierdatum;

            /// <summary>
            /// The default is comma separated for the int array; the save/load test round-trips the
            /// values 1, 0 and 2 through this field.
            /// </summary>
            [FAParamAttribSettingsField(EFAParaSec.SETPOINTS, "Setpoint_Mode", "0,0,0")]
            public int[] Schaltpunkte;

            [FAParamAttribSettingsField(EFAParaSec.INPUT, "Offset", "0")]
            public DatenInt Offset = new DatenInt();

            /// <summary>
            /// IsCrypt marks the field for encryption in the file: after saving, the test expects
            /// the plain user code not to appear anywhere in the file text.
            /// </summary>
            [FAParamAttribSettingsField(EFAParaSec.LOCK, "Secure_UserCode", "", IsCrypt = true)]
            public string Code;

            public TestParameter()
                : base("partest")
            {
                // Applies the attribute defaults, so a fresh instance already holds valid values
                // before Load or ReadFromDevice.
                this.New();
            }

            public override DataTable GetDataTableForPrint()
            {
                // Printing is not under test, so an empty table is enough to satisfy the abstract
                // member.
                return new DataTable();
            }

            /// <summary>
            /// Liest wie die Geräte im Thread mit Fortschrittsanzeige
            /// </summary>
            protected override void DoReadFromDevice()
            {
                // The range 0..2 matches the two DoIncrementNextSafe calls below, so the progress
                // reaches its end before the transfer state is cleared and the dialog is ended.
                this.ProgressDialog.DoBeginSafe(0, 2);
                this.Mittelwert = 99;
                this.ProgressDialog.DoIncrementNextSafe();
                // Copies the port's FriendlyName so the test can prove that the Port assigned
                // before ReadFromDevice is the one visible inside the read thread; it expects
                // COM77.
                this.Einheit = this.Port.FriendlyName;
                this.ProgressDialog.DoIncrementNextSafe();
                // Transfer state is cleared before DoEndSafe; the UI tests use the same order for
                // a dialog that closes with OK.
                this.ProgressDialog.SetTransmitionState(false);
                this.ProgressDialog.DoEndSafe();
            }

            /// <summary>
            /// Writing is never exercised, so the override does nothing.
            /// </summary>
            protected override void DoWriteToDevice()
            {
            }
        }

        /// <summary>
        /// Gerätefabrik für die Portliste: legt wie die des Programms für RS232 einen QUAREBEXPortRS an
        /// </summary>
        private class PortFabrik : RealProxy
        {
            /// <summary>
            /// A transparent proxy over IFADeviceFactory lets the test handle just the one factory
            /// method the port list calls; every other interface call fails the assertion in
            /// Invoke.
            /// </summary>
            public PortFabrik()
                : base(typeof(IFADeviceFactory))
            {
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                Assert.Equal("GetNewDeviceSpecPort", call.MethodName);
                // The argument positions follow GetNewDeviceSpecPort(comTyp, interfaceSettings,
                // isComLogger): index 1 is the settings and index 2 the logger flag.
                IFAComPort port = new QUAREBEXPortRS((IFAComInterfaceSettings)call.Args[1], (bool)call.Args[2]);
                // Returns the new port as the call's return value, with no out arguments and no
                // exception.
                return new ReturnMessage(port, null, 0, call.LogicalCallContext, call);
            }
        }

        private class TestGeraet : QUAREBEXDeviceBase
        {
            /// <summary>
            /// kanaele defaults to 0, so devices built with only an address have no measuring
            /// channels to map.
            /// </summary>
            public TestGeraet(int adresse, int kanaele = 0)
                : base(EFASupportetDevice91xx.D9180)
            {
                this.DeviceAdress = adresse;
                this.DeviceChanelsCount = kanaele;
            }
        }

        private static string TempDatei(string endung)
        {
            // The N format gives 32 hex digits without dashes, so every call yields a new name; an
            // empty endung yields a path that PtyPaar uses as a directory.
            return Path.Combine(Path.GetTempPath(), "lordano_" + Guid.NewGuid().ToString("N") + endung);
        }

        /// <summary>
        /// true, wenn libptyioctl.so (stubs/native/ptyioctl.c) per LD_PRELOAD geladen ist
        /// </summary>
        private static bool PtyIoctlGeladen()
        {
            // /proc/self/maps lists the files mapped into the current process; where that file
            // does not exist the method returns false.
            return File.Exists("/proc/self/maps") && File.ReadAllText("/proc/self/maps").Contains("libptyioctl.so");
        }

        /// <summary>
        /// Ohne LD_PRELOAD lehnt ein Pseudo-Terminal die Modemleitungen ab, die SerialPort.Open setzt:
        /// dann läuft der Test in einem eigenen Testlauf mit LD_PRELOAD=libptyioctl.so (neben diesem Assembly).
        /// </summary>
        private static bool InTestlaufMitPtyIoctl(string testName)
        {
            // Inside the child run the library is already loaded, so false tells the caller to run
            // the test body here.
            if (PtyIoctlGeladen())
                return false;
            // CodeBase is a file URI; LocalPath turns it into the assembly path that dotnet test
            // and the library lookup need.
            string dll = new Uri(typeof(Part001BasesTests).Assembly.CodeBase).LocalPath;
            string dir = Path.GetDirectoryName(dll);
            string lib = Path.Combine(dir, "libptyioctl.so");
            Assert.True(File.Exists(lib), lib + " fehlt (stubs/native/ptyioctl.c)");
            // The filter selects exactly this one test by its fully qualified name, so the child
            // run does not repeat the whole class.
            ProcessStartInfo psi = new ProcessStartInfo("dotnet", "test \"" + dll + "\" --filter \"FullyQualifiedName=" + typeof(Part001BasesTests).FullName + "." + testName + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            psi.EnvironmentVariables["LD_PRELOAD"] = lib;
            using (Process p = Process.Start(psi))
            {
                // Both streams are read to the end before waiting, so the full output is available
                // as the failure message.
                string ausgabe = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                // The child counts as passed only if it exits with 0 and its output contains the
                // runner's Passed! summary.
                Assert.True(p.ExitCode == 0 && ausgabe.Contains("Passed!"), ausgabe);
            }
            // true means the test already ran in the child, so the caller returns without touching
            // the serial port itself.
            return true;
        }

        /// <summary>
        /// Ein Paar verbundener Pseudo-Terminals (socat): A ist der Port des Programms, B das Gerät
        /// </summary>
        private sealed class PtyPaar : IDisposable
        {
            private readonly Process _Socat;
            public readonly string A;
            public readonly string B;

            public PtyPaar()
            {
                // A unique empty directory holds the two symlinks A and B, so parallel or repeated
                // runs never share device names.
                string dir = TempDatei("");
                Directory.CreateDirectory(dir);
                this.A = Path.Combine(dir, "A");
                this.B = Path.Combine(dir, "B");
                // socat joins two raw pseudo-terminals without echo and exposes them through the
                // link names; ignoreeof is set on both ends.
                this._Socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + this.A + ",ignoreeof pty,raw,echo=0,link=" + this.B + ",ignoreeof") { UseShellExecute = false });
                // Waits up to 100 × 50 ms = 5 s for both links to appear; after that the
                // constructor returns regardless.
                for (int i = 0; i < 100 && !(File.Exists(this.A) && File.Exists(this.B)); i++)
                    Thread.Sleep(50);
            }

            /// <summary>
            /// Gerät: liest ein Telegramm von B und schreibt die Antwort zurück
            /// </summary>
            public Thread Geraet(Func<byte[], byte[]> antwort)
            {
                Thread t = new Thread(() =>
                {
                    // Separate read and write streams on the same B path, both with buffer size 1,
                    // so the answer is written straight to the terminal rather than held in a
                    // FileStream buffer.
                    using (FileStream lesen = new FileStream(this.B, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
                    using (FileStream schreiben = new FileStream(this.B, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
                    {
                        byte[] puffer = new byte[256];
                        // One Read returns whatever is available, up to 256 bytes, and the array
                        // is trimmed to that count so the callback sees exactly the received
                        // bytes.
                        int n = lesen.Read(puffer, 0, puffer.Length);
                        Array.Resize(ref puffer, n);
                        byte[] daten = antwort(puffer);
                        // A null answer means the device stays silent, which the timeout test
                        // relies on.
                        if (daten != null)
                            schreiben.Write(daten, 0, daten.Length);
                    }
                }) { IsBackground = true };
                t.Start();
                return t;
            }

            public void Dispose()
            {
                // Kills socat only if it is still running, then waits for it to exit so the
                // pseudo-terminals are released before the next test.
                if (!this._Socat.HasExited)
                    this._Socat.Kill();
                this._Socat.WaitForExit();
            }
        }

        /// <summary>
        /// Antwort eines ANSI-X3.28-Gerätes: SOH, Adresse, STX, Daten, ETX, BCC
        /// </summary>
        private static byte[] GeraeteAntwort(int adresse, string daten, bool bccFalsch)
        {
            // Frame start: byte 1, the address as two ASCII digits, then byte 2; address 7 gives
            // the bytes 1, '0', '7', 2.
            List<byte> antwort = new List<byte> { 1, (byte)('0' + adresse / 10), (byte)('0' + adresse % 10), 2 };
            antwort.AddRange(Encoding.ASCII.GetBytes(daten));
            antwort.Add(3);
            // The BCC is computed from index 4, the first data byte after the start bytes, up to
            // the end of the list, so it covers the data and the closing byte 3.
            byte bcc = QUAREBEXTelegrammeBase_ANSII_X3.GetBCC(antwort, 4, antwort.Count);
            // XOR with 0x01 flips the lowest bit, so the corrupted checksum always differs from
            // the correct one.
            antwort.Add(bccFalsch ? (byte)(bcc ^ 0x01) : bcc);
            return antwort.ToArray();
        }

        #endregion

        #region Parameter speichern und laden (QUAREBEXIni)

        [Fact]
        public void ParameterWerdenGespeichertUndMitGueltigerPruefsummeGeladen()
        {
            string datei = TempDatei(".par");
            try
            {
                // A fresh instance must already hold the attribute defaults before anything is
                // loaded.
                TestParameter par = new TestParameter();
                Assert.Equal(4, par.Mittelwert);
                Assert.Equal("Nm", par.Einheit);
                par.Mittelwert = 16;
                par.Faktor = 1.25f;
                par.Einheit = "kN";
                par.Aktiv = true;
                par.Kalibrierdatum = new DateTime(2024, 3, 17, 8, 30, 0);
                par.Schaltpunkte = new int[] { 1, 0, 2 };
                par.Offset.Value = -250;
                par.Code = "4711";
                par.Info_Name = "Station 3";
                Assert.True(par.Save(datei));

                // Loading into a second, separate instance proves that the values come from the
                // file and not from the object that was saved.
                TestParameter geladen = new TestParameter();
                Assert.True(geladen.Load(datei));
                Assert.Equal(16, geladen.Mittelwert);
                Assert.Equal(1.25f, geladen.Faktor);
                Assert.Equal("kN", geladen.Einheit);
                Assert.True(geladen.Aktiv);
                Assert.Equal(new DateTime(2024, 3, 17, 8, 30, 0), geladen.Kalibrierdatum);
                Assert.Equal(new int[] { 1, 0, 2 }, geladen.Schaltpunkte);
                Assert.Equal(-250, geladen.Offset.Value);
                Assert.Equal("4711", geladen.Code);
                Assert.Equal("Station 3", geladen.Info_Name);
                // After Load the source is reported as File, and the checksum written by Save is
                // recognised as valid.
                Assert.Equal(EFAParaSource.File, geladen.Info_Source_Current);
                Assert.Equal(EFAParaCrcState.Valid, geladen.Info_CRC);
                Assert.DoesNotContain("4711", File.ReadAllText(datei));
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void GeaenderteParameterdateiWirdAlsManipuliertGemeldet()
        {
            string datei = TempDatei(".par");
            try
            {
                TestParameter par = new TestParameter();
                par.Mittelwert = 16;
                Assert.True(par.Save(datei));
                // The value line is edited directly in the file text, leaving the stored checksum
                // as it was.
                File.WriteAllText(datei, File.ReadAllText(datei).Replace("Mittelwert=16", "Mittelwert=17"));

                TestParameter geladen = new TestParameter();
                // Load still succeeds and takes over the altered value 17; the manipulation shows
                // only as the Faild checksum state.
                Assert.True(geladen.Load(datei));
                Assert.Equal(17, geladen.Mittelwert);
                Assert.Equal(EFAParaCrcState.Faild, geladen.Info_CRC);
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void IniOhnePruefsummeUndFehlendeWerte()
        {
            string datei = TempDatei(".ini");
            try
            {
                // A path that does not exist yet stands for a new INI file, so no checksum section
                // is present and the state is Missing.
                QUAREBEXIni ini = new QUAREBEXIni(datei, "");
                Assert.Equal(EFAParaCrcState.Missing, ini.GetCRCState());
                // ReadValueEx returns the given default, 7, when the key is missing, and again
                // below when the stored text x cannot be read as an int.
                Assert.Equal(7, ini.ReadValueEx(7, "MEAS", "Anzahl"));
                ini.WriteValue("MEAS", "Anzahl", "x");
                Assert.Equal(7, ini.ReadValueEx(7, "MEAS", "Anzahl"));
                ini.WriteValueEx("MEAS", "Anzahl", 12, false);
                ini.WriteValue("GRAPH", "Titel", "Drehmoment");
                Assert.Equal(12, ini.ReadValueEx(7, "MEAS", "Anzahl"));
                ini.RemoveValue("MEAS", "Anzahl");
                // Removing the key makes the read fall back to the default 7 again.
                Assert.Equal(7, ini.ReadValueEx(7, "MEAS", "Anzahl"));
                Assert.Equal("Drehmoment", ini.ReadValueEx("", "GRAPH", "Titel"));
                Assert.Equal(EFAParaCrcState.Missing, ini.GetCRCState());

                // Neue Abschnitte nach dem Schreiben der Prüfsumme gehören in den CRC
                ini.WriteValue(QUAREBEXCryptCRC.SECURITY_KEY, QUAREBEXCryptCRC.SECURITY_VALUE_KEY, ini.GetCRC().ToString());
                // The checksum was just computed over the current content, so the file counts as
                // valid.
                Assert.Equal(EFAParaCrcState.Valid, ini.GetCRCState());
                ini.WriteValue("TRIGGER", "Start", "1");
                Assert.Equal(EFAParaCrcState.Faild, ini.GetCRCState());
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void EinheitenWerdenInDerIniGespeichert()
        {
            string datei = TempDatei(".ini");
            try
            {
                // A unit manager on an empty INI file starts with a built-in list that contains Nm
                // and lbf in but not kNm.
                QUAREBEXUnitsManager units = new QUAREBEXUnitsManager(new QUAREBEXIni(datei, ""));
                Assert.Contains("Nm", units.GetUnits());
                Assert.DoesNotContain("kNm", units.GetUnits());
                units.Add("kNm");
                Assert.True(units.Save());

                string[] geladen = new QUAREBEXUnitsManager(new QUAREBEXIni(datei, "")).GetUnits();
                Assert.Contains("kNm", geladen);
                Assert.Contains("Nm", geladen);
                Assert.Contains("lbf in", geladen);
                // Equal counts show that loading the saved list adds the built-in units without
                // duplicating them.
                Assert.Equal(units.GetUnits().Length, geladen.Length);
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void ParameterWerdenImThreadMitFortschrittsdialogGelesen()
        {
            TestParameter par = new TestParameter();
            // Without a Port the read is refused and returns false.
            Assert.False(par.ReadFromDevice());
            // COM77 is never opened by DoReadFromDevice, which only reads the port's name, so the
            // read can succeed without that serial port existing.
            par.Port = new QUAREBEXPortRS(EFAComEnumsTyp.RS232, EFAComEnumsMode.Meas, "COM77", 9600, EFAComEnumsDataFormat.n_8_1, false);
            Assert.True(par.ReadFromDevice());
            Assert.Equal(99, par.Mittelwert);
            Assert.Equal("COM77", par.Einheit);
            Assert.Equal(EFAParaSource.Device, par.Info_Source_Current);
            // After the threaded read the port is left closed.
            Assert.False(par.Port.IsOpen);
        }

        #endregion

        #region Portliste mit Ports und Geräten

        [Fact]
        public void PortlisteHaeltPortsUndIhreGeraete()
        {
            IFADeviceFactory alteFabrik = AppGlobal.DeviceFactory;
            // The factory is global state, so the previous one is saved first and restored in
            // finally.
            AppGlobal.DeviceFactory = (IFADeviceFactory)new PortFabrik().GetTransparentProxy();
            try
            {
                QUAREBEXPortList liste = new QUAREBEXPortList();
                List<KeyValuePair<string, EFADeviceListPortChangedEventMode>> ereignisse = new List<KeyValuePair<string, EFADeviceListPortChangedEventMode>>();
                liste.OnPortChanged += (s, e) => ereignisse.Add(new KeyValuePair<string, EFADeviceListPortChangedEventMode>(e.Portname, e.Event));

                IFAComPort com10 = liste.PortAdd(new QUAREBEXComInterfaceSettings(9600, 0, "COM10", (int)EFAComEnumsTyp.RS232), false);
                // The list keys ports by the COM name without the descriptive suffix: the event
                // reports COM2, and adding COM2 again, even at 19200 baud, returns the existing
                // instance and adds no port.
                IFAComPort com2 = liste.PortAdd(new QUAREBEXComInterfaceSettings(9600, 0, "COM2 USB Serial Port", (int)EFAComEnumsTyp.RS232), false);
                Assert.IsType<QUAREBEXPortRS>(com10);
                Assert.Same(com2, liste.PortAdd(new QUAREBEXComInterfaceSettings(19200, 0, "COM2", (int)EFAComEnumsTyp.RS232), false));
                Assert.Equal(2, liste.CountPort());
                // Index 0 is COM2 although COM10 was added first, so port order is not insertion
                // order.
                Assert.Same(com2, liste.GetPort(0));
                Assert.True(liste.PortIsExist("COM10"));

                TestGeraet geraet1 = new TestGeraet(1);
                TestGeraet geraet2 = new TestGeraet(2);
                TestGeraet geraet3 = new TestGeraet(1);
                Assert.True(com2.DeviceAdd(geraet1));
                Assert.True(com2.DeviceAdd(geraet2));
                // A second device with address 2 on the same port is refused, while geraet3, also
                // at address 1, is accepted on COM10, so addresses only need to be unique within
                // one port.
                Assert.False(com2.DeviceAdd(new TestGeraet(2)));
                Assert.True(com10.DeviceAdd(geraet3));
                geraet2.MeasGraphChanelsMapping.Add(new QUAREBEXMeasDeviceInputOutputChanels(1, 5, false));

                Assert.Equal(3, liste.CountDevices());
                // The global device list follows the port order: the COM2 devices first, then the
                // COM10 device.
                Assert.Equal(new IFADevice[] { geraet1, geraet2, geraet3 }, liste.GetGlobalDeviceList());
                Assert.Same(com10, liste.GetPort(geraet3));
                Assert.Same(geraet2, liste.GetDeviceToMeasChanel(6));     // Messkanal 1..n, OutputChanel ab 0
                Assert.Null(liste.GetDeviceToMeasChanel(5));

                // eine neue Zuordnung gleicher Länge (Kanal 2 auf Grafik 3 statt 6) gilt auch für die Grafikkanäle
                TestGeraet geraet4 = new TestGeraet(4, 2);
                geraet4.MeasGraphChanelsMapping.Add(new QUAREBEXMeasDeviceInputOutputChanels(1, 5, false));
                // Input channel 1 mapped to output 5 gives measuring channel 6, while unmapped
                // channel 0 stays 0.
                Assert.Equal(new[] { 0, 6 }, geraet4.MeasGrafChanel_Nr);
                geraet4.MeasGraphChanelsMapping = new List<QUAREBEXMeasDeviceInputOutputChanels> { new QUAREBEXMeasDeviceInputOutputChanels(1, 2, false) };
                Assert.Equal(new[] { 0, 3 }, geraet4.MeasGrafChanel_Nr);

                // Removing the port also detaches its devices from lookups, so geraet3 no longer
                // resolves to a port.
                liste.PortRemove("COM10");
                Assert.Equal(1, liste.CountPort());
                Assert.Null(liste.GetPort(geraet3));
                // The refused duplicate COM2 add raised no event; only the two real additions and
                // the removal are reported, in that order.
                Assert.Equal(new[]
                {
                    new KeyValuePair<string, EFADeviceListPortChangedEventMode>("COM10", EFADeviceListPortChangedEventMode.New),
                    new KeyValuePair<string, EFADeviceListPortChangedEventMode>("COM2", EFADeviceListPortChangedEventMode.New),
                    new KeyValuePair<string, EFADeviceListPortChangedEventMode>("COM10", EFADeviceListPortChangedEventMode.Delete),
                }, ereignisse);
            }
            finally
            {
                AppGlobal.DeviceFactory = alteFabrik;
            }
        }

        #endregion

        #region Telegramm über die serielle Schnittstelle (QUAREBEXPortRS)

        [Fact]
        public void TelegrammWirdGesendetUndDieAntwortGelesen()
        {
            // Returns at once when the child test run with the preloaded library has already
            // executed and passed this test.
            if (InTestlaufMitPtyIoctl("TelegrammWirdGesendetUndDieAntwortGelesen"))
                return;
            using (PtyPaar pty = new PtyPaar())
            {
                // This constructor takes baud rate, data format, port name and interface type.
                QUAREBEXPortRS port = new QUAREBEXPortRS(new QUAREBEXComInterfaceSettings(9600, (int)EFAComEnumsDataFormat.n_8_1, pty.A, (int)EFAComEnumsTyp.RS232), false);
                Assert.True(port.Open(), port.ErrorCode.ToString());
                try
                {
                    byte[] empfangen = null;
                    // The device thread captures the request bytes and replies for address 7 with
                    // the data text 12.5 and a correct checksum.
                    Thread geraet = pty.Geraet(t => { empfangen = t; return GeraeteAntwort(7, "12.5", false); });
                    QUAREBEXTelegrammeBase_ANSII_X3 tel = new QUAREBEXTelegrammeBase_ANSII_X3();
                    tel.CreateMeasSimpleCommand(7);

                    Assert.True(port.ReadWrite(tel), QUAREBEXComErrorStringProvider.GetErrorString(port, tel));
                    // Joining before the comparison ensures that the device thread has finished
                    // assigning empfangen.
                    geraet.Join(5000);
                    Assert.Equal(tel.SendData, empfangen);
                    Assert.Equal(12.5f, tel.MeasValue);
                    Assert.Equal(EFAComEnumsError.NONE, port.ErrorCode);
                }
                finally
                {
                    port.Close();
                }
            }
        }

        [Fact]
        public void FehlendeOderFalscheAntwortSetztDenFehlercode()
        {
            if (InTestlaufMitPtyIoctl("FehlendeOderFalscheAntwortSetztDenFehlercode"))
                return;
            using (PtyPaar pty = new PtyPaar())
            {
                QUAREBEXPortRS port = new QUAREBEXPortRS(EFAComEnumsTyp.RS232, EFAComEnumsMode.Meas, pty.A, 9600, EFAComEnumsDataFormat.n_8_1, false);
                // A 300 ms read timeout keeps the silent-device case short.
                port.ReadTimeout = 300;
                QUAREBEXTelegrammeBase_ANSII_X3 tel = new QUAREBEXTelegrammeBase_ANSII_X3();
                tel.CreateMeasSimpleCommand(7);
                // ReadWrite on a port that was never opened fails with PORT_NOT_AVAILABLE instead
                // of throwing.
                Assert.False(port.ReadWrite(tel));
                Assert.Equal(EFAComEnumsError.PORT_NOT_AVAILABLE, port.ErrorCode);

                Assert.True(port.Open());
                try
                {
                    // The device consumes the request but answers nothing, so the read runs into
                    // the timeout.
                    Thread geraet = pty.Geraet(t => null);
                    Assert.False(port.ReadWrite(tel));
                    Assert.Equal(EFAComEnumsError.RESPONSE_TIMEOUT_OCCURED, port.ErrorCode);
                    // The error text is the caller's prefix followed by the port name in brackets
                    // and a colon.
                    Assert.StartsWith("Messwert [" + pty.A + "]: ", QUAREBEXComErrorStringProvider.GetErrorString(port, "Messwert"));
                    geraet.Join(5000);

                    // Clears the timeout error, so the error code checked next comes only from the
                    // bad checksum exchange.
                    port.ResetStatus();
                    geraet = pty.Geraet(t => GeraeteAntwort(7, "12.5", true));
                    Assert.False(port.ReadWrite(tel));
                    Assert.Equal(EFAComEnumsError.DEVICE_BCC_ERROR, port.ErrorCode);
                    geraet.Join(5000);
                }
                finally
                {
                    port.Close();
                }
            }
        }

        #endregion
    }
}
