/*
 * xUnit tests for the 918X device family. Geraet918X creates a socat pseudo-terminal pair, runs
 * dev918x.py on end B and installs Fabrik918X as the plugin factory. It then adds an RS232 port at
 * 9600 baud on end A, and Dispose undoes all of this. Tests that need the serial port first call
 * InTestlaufMitPtyIoctl. If libptyioctl.so is not loaded, that call reruns the same test in a
 * child `dotnet test` with LD_PRELOAD set, and the outer test returns. The other tests work on
 * parameter objects and panels without a port. They swap AppGlobal.AppProgSettings for empty
 * settings and restore it in finally.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.D9180.Communikation;
using ZaldeRel.D9180.Device;
using ZaldeRel.D9180.Meas;
using ZaldeRel.D9180.Params;

namespace LordaNo.Tests
{
    /// <summary>
    /// Ein 918X-Gerät am Port: socat-Paar, an Ende B der Stand-in stubs/dev918x/dev918x.py;
    /// Portliste und Gerätefabrik wie im Programm (RS232-Port QUAREBEXPortRS, Telegramm QUAREBEXTelegramm918X)
    /// </summary>
    internal sealed class Geraet918X : IDisposable
    {
        /// <summary>
        /// Processes in start order: socat first, then the script. Dispose stops them in reverse.
        /// </summary>
        private readonly List<Process> _Prozesse = new List<Process>();
        private readonly IDisposable _Fabrik;
        /// <summary>
        /// Captured when the fixture is built, so Dispose can put back the settings the test run
        /// had before.
        /// </summary>
        private readonly IFALordaNoAppProgSettings _AltEinstellungen = AppGlobal.AppProgSettings;
        /// <summary>
        /// End A of the pair. The script answers on end B.
        /// </summary>
        public readonly IFAComPort Port;

        /// <summary>
        /// typ is passed as --typ to the script and selects its variant. streaming adds
        /// --streaming.
        /// </summary>
        public Geraet918X(string typ, bool streaming = false)
        {
            // A new directory per fixture, so repeated runs never reuse the A and B links.
            string dir = Path.Combine(Path.GetTempPath(), "lordano918x_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string a = Path.Combine(dir, "A"), b = Path.Combine(dir, "B");
            // Two raw pseudo-terminals with echo off, linked to the paths A and B. ignoreeof keeps
            // socat running when one side reaches end of file.
            _Prozesse.Add(Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + a + ",ignoreeof pty,raw,echo=0,link=" + b + ",ignoreeof") { UseShellExecute = false }));
            // Waits at most 100 × 50 ms = 5 s for both links. Execution continues even if they
            // never appear.
            for (int i = 0; i < 100 && !(File.Exists(a) && File.Exists(b)); i++)
                Thread.Sleep(50);
            string skript = Path.Combine(Wurzel(), "stubs", "dev918x", "dev918x.py");
            _Prozesse.Add(Process.Start(new ProcessStartInfo("python3", "\"" + skript + "\" \"" + b + "\" --typ " + typ + (streaming ? " --streaming" : "")) { UseShellExecute = false }));
            // A fixed 300 ms for the script to open end B before the port is used.
            Thread.Sleep(300);
            _Fabrik = PluginFabrik.Setze(new Fabrik918X());
            // Built from an empty dictionary, so the port and devices see fresh settings.
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object>());
            Port = AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(9600, (int)EFAComEnumsDataFormat.n_8_1, a, (int)EFAComEnumsTyp.RS232), false);
        }

        /// <summary>
        /// Gerät an Adresse 1 am Port, wie es die Geräteliste des Programms führt
        /// </summary>
        public T Geraet<T>(T dev) where T : IFADevice
        {
            // Address 1 becomes the byte DeviceAddress of every telegram that
            // Fabrik918X.GetNewTelegramm creates for this device.
            dev.DeviceAdress = 1;
            Port.DevicesOnPortList.Add(dev);
            return dev;
        }

        /// <summary>
        /// Walks up from the test binary directory until a stubs/dev918x folder is found.
        /// TrimEnd('/') makes GetDirectoryName drop a whole folder instead of only a trailing
        /// slash.
        /// </summary>
        private static string Wurzel()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "dev918x")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        /// <summary>
        /// The port is closed before the processes are stopped. The factory and settings are
        /// restored first. WaitForExit makes sure each process has ended before the next fixture
        /// starts its own.
        /// </summary>
        public void Dispose()
        {
            Port.Close();
            _Fabrik.Dispose();
            AppGlobal.AppProgSettings = _AltEinstellungen;
            foreach (Process p in _Prozesse.AsEnumerable().Reverse())
            {
                if (!p.HasExited)
                    p.Kill();
                p.WaitForExit();
            }
        }

        /// <summary>
        /// Ohne LD_PRELOAD=libptyioctl.so lehnt das Pseudo-Terminal die Modemleitungen von SerialPort.Open ab:
        /// dann läuft der Test in einem eigenen Testlauf mit der Bibliothek
        /// </summary>
        public static bool InTestlaufMitPtyIoctl(Type klasse, string test)
        {
            // Reads the memory map of the running process. If the library is already there, the
            // result is false and the caller runs its test in this process.
            if (File.ReadAllText("/proc/self/maps").Contains("libptyioctl.so"))
                return false;
            // CodeBase is a URI; LocalPath turns it into a file path for `dotnet test`.
            string dll = new Uri(klasse.Assembly.CodeBase).LocalPath;
            // Example: class Part006D9180Tests and test MessenNormal give the filter
            // FullyQualifiedName~LordaNo.Tests.Part006D9180Tests.MessenNormal.
            ProcessStartInfo psi = new ProcessStartInfo("dotnet", "test \"" + dll + "\" --filter \"FullyQualifiedName~" + klasse.FullName + "." + test + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // The library is expected next to the test assembly.
            psi.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(Path.GetDirectoryName(dll), "libptyioctl.so");
            using (Process p = Process.Start(psi))
            {
                string ausgabe = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                // The child run passes only with exit code 0 and "Passed!" in its output.
                // Otherwise the combined output becomes the failure message.
                Assert.True(p.ExitCode == 0 && ausgabe.Contains("Passed!"), ausgabe);
            }
            // True tells the caller that the child process has run the test, so the caller returns
            // at once.
            return true;
        }
    }

    /// <summary>
    /// Die Teile der Gerätefabrik des Programms, die 918X-Port und -Telegramm anlegen
    /// </summary>
    public class Fabrik918X
    {
        /// <summary>
        /// Returns a QUAREBEXPortRS whatever typ is passed.
        /// </summary>
        public IFAComPort GetNewDeviceSpecPort(EFAComEnumsTyp typ, IFAComInterfaceSettings settings, bool isComLogger)
        {
            return new QUAREBEXPortRS(settings, isComLogger);
        }

        public IFADeviceComTelegramm GetNewTelegramm(IFADevice device)
        {
            // Takes the low byte of the device address, e.g. address 1 gives 1.
            return new QUAREBEXTelegramm918X { DeviceAddress = (byte)device.DeviceAdress };
        }
    }

    /// <summary>
    /// xUnit does not run tests of one collection in parallel. These tests change AppGlobal state.
    /// </summary>
    [Collection("AppGlobal")]
    public class Part006D9180Tests
    {
        [Fact]
        public void KonfigurationLesenAendernSendenUndZuruecklesen()
        {
            // Returns at once when the child run has already executed and checked this test.
            if (Geraet918X.InTestlaufMitPtyIoctl(GetType(), nameof(KonfigurationLesenAendernSendenUndZuruecklesen)))
                return;
            using (Geraet918X g = new Geraet918X("BM"))
            {
                QUAREBEXDevice9180 dev = g.Geraet(new QUAREBEXDevice9180 { SoftwareVersion = "BM" });
                QUAREBEXPara9180_BM par = (QUAREBEXPara9180_BM)ParameterFactory9180.GetNewParameterObject("BM", dev, g.Port);
                Assert.True(par.ReadFromDevice());
                // The script starts with an all-'0' configuration string of this length.
                Assert.Equal(new string('0', 534), par.TEST_Get_Read_Dev_Config);
                Assert.Equal("BM", par.BOX_Terminal_Typ);

                // Three fields are changed before writing, so reading them back shows that the
                // write reached the device.
                par.Setpoint_1.Value = -1234;
                par.Disp_Decimalpoint.Value = 2;
                par.Setpoint_2_Set.Value = 1;
                Assert.True(par.WriteToDevice(true));

                // A second object reads from the device, so the comparison does not see the values
                // held in par.
                QUAREBEXPara9180_BM zurueck = (QUAREBEXPara9180_BM)ParameterFactory9180.GetNewParameterObject("BM", dev, g.Port);
                Assert.True(zurueck.ReadFromDevice());
                Assert.Equal(new[] { -1234, 2, 1 }, new[] { zurueck.Setpoint_1.Value, zurueck.Disp_Decimalpoint.Value, zurueck.Setpoint_2_Set.Value });
                // The configuration string sent must equal the string read back.
                Assert.Equal(par.TEST_Get_Send_Dev_Config, zurueck.TEST_Get_Read_Dev_Config);
            }
        }

        [Fact]
        public void ParameterSpeichernUndLaden()
        {
            // Needs no port; device and port are null.
            QUAREBEXPara9180_BM par = new QUAREBEXPara9180_BM(null, null);
            par.Setpoint_3.Value = 4711;
            par.Input_Type.Value = 3;
            par.Setpoint_1_Latch.Value = 1;
            string datei = Path.Combine(Path.GetTempPath(), "lordano006_" + Guid.NewGuid().ToString("N") + ".par");
            try
            {
                Assert.True(par.Save(datei));
                QUAREBEXPara9180_BM geladen = new QUAREBEXPara9180_BM(null, null);
                Assert.True(geladen.Load(datei));
                Assert.Equal(new[] { 4711, 3, 1 }, new[] { geladen.Setpoint_3.Value, geladen.Input_Type.Value, geladen.Setpoint_1_Latch.Value });
                // A file that was just saved must load with a valid CRC.
                Assert.Equal(EFAParaCrcState.Valid, geladen.Info_CRC);
            }
            finally
            {
                // Deletes the temporary file even when an assertion fails.
                File.Delete(datei);
            }
        }

        [Fact]
        public void GeraetIstOnlineUndLiestMessdatenAusDerKonfiguration()
        {
            if (Geraet918X.InTestlaufMitPtyIoctl(GetType(), nameof(GeraetIstOnlineUndLiestMessdatenAusDerKonfiguration)))
                return;
            using (Geraet918X g = new Geraet918X("BM"))
            {
                QUAREBEXDevice9180 dev = g.Geraet(new QUAREBEXDevice9180 { SoftwareVersion = "BM" });
                QUAREBEXPara9180_BM par = (QUAREBEXPara9180_BM)ParameterFactory9180.GetNewParameterObject("BM", dev, g.Port);
                // The values are written first, so InitMeasData reads this configuration back from
                // the device.
                par.Disp_Decimalpoint.Value = 3;
                par.Setpoint_1.Value = 1500;
                par.Setpoint_1_Set.Value = 1;
                Assert.True(par.WriteToDevice(true));

                Assert.True(dev.IsOnline());
                Assert.True(dev.InitMeasData());
                Assert.Equal(3, dev.MeasOnlineDecimalplace[0]);
                // Setpoint 1500 with 3 decimal places: 1500 / 10³ = 1.5.
                Assert.Equal(1.5f, dev.MeasOnlineSetpointsValues[0][0]);
            }
        }

        /// <summary>
        /// Maps input channel 0 of the device to output channel 1. The same object is both added to
        /// the device and wrapped in the returned mapping.
        /// </summary>
        private static QUAREBEXMeasDeviceChanelMapping Kanal(IFADevice dev)
        {
            var kanal = new QUAREBEXMeasDeviceInputOutputChanels(0, 1, false);
            dev.MeasGraphChanelsMapping.Add(kanal);
            return new QUAREBEXMeasDeviceChanelMapping(dev, kanal);
        }

        [Fact]
        public void MessenNormal()
        {
            if (Geraet918X.InTestlaufMitPtyIoctl(GetType(), nameof(MessenNormal)))
                return;
            using (Geraet918X g = new Geraet918X("B9"))
            {
                QUAREBEXDevice9180 dev = g.Geraet(new QUAREBEXDevice9180 { SoftwareVersion = "B9" });
                var task = new QUAREBEXMeasReadSyncTask918X(g.Port, new List<QUAREBEXMeasDeviceChanelMapping> { Kanal(dev) });
                // The port is opened before Start.
                g.Port.Open();
                Assert.True(task.Start());
                float erster = task.GetValues().ReadValue[0];
                Thread.Sleep(100);
                SFAMeasReadAsyncResult zweiter = task.GetValues();
                Assert.False(zweiter.IsError);
                // Two reads 100 ms apart must give different values, both within ±100.
                Assert.NotEqual(erster, zweiter.ReadValue[0]);
                Assert.InRange(zweiter.ReadValue[0], -100f, 100f);
            }
        }

        [Fact]
        public void MessenStreaming()
        {
            if (Geraet918X.InTestlaufMitPtyIoctl(GetType(), nameof(MessenStreaming)))
                return;
            using (Geraet918X g = new Geraet918X("BM", true))
            {
                QUAREBEXDevice9180 dev = g.Geraet(new QUAREBEXDevice9180 { SoftwareVersion = "BM", Meas9180Modi = EFASampelModi918X.Streaming });
                var job = new QUAREBEXMeasReadFreeRunThread918XStreaming(g.Port, 1, new List<QUAREBEXMeasDeviceChanelMapping> { Kanal(dev) });
                var puffer = new ConcurrentQueue<SFAMeasData>();
                // Puffer je Ausgangskanal, der 9180 misst auf Kanal 1
                job.DirectLogBuffers = new[] { new ConcurrentQueue<SFAMeasData>(), puffer };
                g.Port.Open();
                job.Start();
                // 600 ms of streaming must give at least 10 samples and more than one distinct
                // value.
                Thread.Sleep(600);
                job.Stop();

                SFAMeasData[] werte = puffer.ToArray();
                Assert.True(werte.Length >= 10, werte.Length.ToString());
                Assert.True(werte.Select(w => w.Value).Distinct().Count() > 1);
            }
        }

        [Fact]
        public void MpLiestUndSendetSeineAchtSensoren()
        {
            if (Geraet918X.InTestlaufMitPtyIoctl(GetType(), nameof(MpLiestUndSendetSeineAchtSensoren)))
                return;
            using (Geraet918X g = new Geraet918X("MP"))
            using (System.Windows.Forms.Timer wache = new System.Windows.Forms.Timer { Interval = 500 })
            {
                // ein Fortschrittsdialog mit Fehlermeldung wartet auf den Benutzer: schließen, der Test scheitert dann
                wache.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.OfType<ProgressDialogForm>().Where(f => f.IsErrorOccured()).ToList().ForEach(f => f.Close());
                // Every 500 ms the timer closes progress dialogs that show an error. Closing one
                // lets the test reach its failing assertions instead of waiting for the user.
                wache.Start();
                QUAREBEXDevice9180 dev = g.Geraet(new QUAREBEXDevice9180 { SoftwareVersion = "MP" });
                QUAREBEXPara9180Base par = ParameterFactory9180.GetNewParameterObject("MP", dev, g.Port);
                Assert.True(par.ReadFromDevice());
                // A printout taken before the edit, to show later that the write changed the
                // device.
                string gelesen = Druckliste(par);

                // Sensor 3 im Panel ändern, wie im Parameterformular
                ParameterControl panel = ParameterFactory9180.GetNewParameterGuiObject("MP");
                panel.Parameter = par;
                // First finds the sensor 3 control, then its table, so a table of another sensor
                // is not picked.
                var tabelle = (System.Windows.Forms.DataGridView)panel.Controls.Find("uct_Sensor_3", true)[0].Controls.Find("Display_Konfig_dgw_LinPoints", true)[0];
                // Entered as text with three decimals, as a user would type it. This is why
                // IsDataChanged must become true.
                tabelle.Rows[0].Cells[0].Value = 2.5.ToString("F3");
                Assert.True(panel.IsDataChanged);
                Assert.True(panel.ValuesSetToParameter());
                Assert.True(par.WriteToDevice(true));

                QUAREBEXPara9180Base zurueck = ParameterFactory9180.GetNewParameterObject("MP", dev, g.Port);
                Assert.True(zurueck.ReadFromDevice());
                // The data read back differs from the first read and equals the edited object.
                Assert.NotEqual(gelesen, Druckliste(zurueck));
                Assert.Equal(Druckliste(par), Druckliste(zurueck));
            }
        }

        [Fact]
        public void LinearisierungstabelleNimmtWertImZahlenfeldAuf()
        {
            IFALordaNoAppProgSettings alt = AppGlobal.AppProgSettings;
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object>());
            try
            {
                // Device and port are null; only the parameter object and its panel are tested.
                QUAREBEXPara9180_BM par = (QUAREBEXPara9180_BM)ParameterFactory9180.GetNewParameterObject("BM", null, null);
                ParameterControl panel = ParameterFactory9180.GetNewParameterGuiObject("BM");
                using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
                {
                    form.Controls.Add(panel);
                    panel.Parameter = par;
                    // The panel sits in a shown form before the grid enters edit mode.
                    form.Show();
                    var tabelle = (System.Windows.Forms.DataGridView)panel.Controls.Find("Display_Konfig_dgw_LinPoints", true)[0];
                    tabelle.CurrentCell = tabelle.Rows[0].Cells[0];
                    Assert.True(tabelle.BeginEdit(true));
                    // der Editor der Spalte (EditType), eingerichtet mit deren Nachkommastellen
                    var editor = Assert.IsType<QUAREBEXDataGridNumericUpDownEditingControl>(tabelle.EditingControl);
                    int stellen = ((QUAREBEXDataGridNumericUpDownBoxColumn)tabelle.Columns[0]).DecimalPlaces;
                    // The editor takes its decimal places from its column.
                    Assert.Equal(stellen, editor.DecimalPlaces);
                    editor.Value = 1.5m;
                    Assert.True(tabelle.EndEdit());
                    Assert.True(panel.ValuesSetToParameter());
                    // The value is stored as an integer scaled by the column's decimal places.
                    // Example: with 3 places, 1.5 becomes 1500.
                    Assert.Equal((int)(1.5m * (decimal)Math.Pow(10, stellen)), par.Disp_INP_P_01.Value);
                }
            }
            finally
            {
                AppGlobal.AppProgSettings = alt;
            }
        }

        /// <summary>
        /// Rows are joined with "|" and cells with ";". Splitting on both gives single cells for
        /// Contains checks.
        /// </summary>
        private static string Druckliste(QUAREBEXPara9180Base par)
        {
            return string.Join("|", par.GetDataTableForPrint().Rows.Cast<System.Data.DataRow>().Select(r => string.Join(";", r.ItemArray)));
        }

        [Fact]
        public void DruckZeigtDenEingangWieEingestellt()
        {
            IFALordaNoAppProgSettings alt = AppGlobal.AppProgSettings;
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object>());
            try
            {
                // B8, Normsignal Spannung: Bereich 4 ist der kleine (1 V), 2 der große (10 V), wie das Panel sie setzt
                QUAREBEXPara9180_B8 b8 = (QUAREBEXPara9180_B8)ParameterFactory9180.GetNewParameterObject("B8", null, null);
                b8.Input_Process.Value = true;
                b8.Input_Range.Value = 4;
                // Range 4 must print the 1 V text.
                Assert.Contains(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_V, Druckliste(b8).Split('|', ';'));
                b8.Input_Range.Value = 2;
                // Range 2 must print the 10 V text.
                Assert.Contains(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_10_V, Druckliste(b8).Split('|', ';'));

                // MP, Sensor 1 im Panel auf PT100: gedruckt werden die PT100-Angaben, keine Thermoelement-Angaben
                QUAREBEXPara9180Base mp = ParameterFactory9180.GetNewParameterObject("MP", null, null);
                ParameterControl panel = ParameterFactory9180.GetNewParameterGuiObject("MP");
                panel.Parameter = mp;
                ((System.Windows.Forms.RadioButton)panel.Controls.Find("uct_Sensor_1", true)[0].Controls.Find("Input_rb_Typ_PT100", true)[0]).Checked = true;
                Assert.True(panel.ValuesSetToParameter());
                string[] druck = Druckliste(mp).Split('|', ';');
                Assert.Contains(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Offset, druck);
                Assert.DoesNotContain(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Typ, druck);
            }
            finally
            {
                AppGlobal.AppProgSettings = alt;
            }
        }

        [Fact]
        public void B8PanelZeigtThermoOffsetInZehntelGrad()
        {
            IFALordaNoAppProgSettings alt = AppGlobal.AppProgSettings;
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object>());
            try
            {
                QUAREBEXPara9180_B8 par = (QUAREBEXPara9180_B8)ParameterFactory9180.GetNewParameterObject("B8", null, null);
                par.Input_Temp_Resolution.Value = false;
                // With the resolution flag false, 15 is in tenths of a degree, shown as 1.5 in
                // both offset fields.
                par.Input_TC_Offset.Value = 15;
                ParameterControl panel = ParameterFactory9180.GetNewParameterGuiObject("B8");
                panel.Parameter = par;
                // Auflösung 0,1 Grad: 1,5 Grad wie beim PT100
                Assert.Equal(1.5m, ((NumUpDownEx)panel.Controls.Find("Input_nud_Typ_Thermo_Offset", true)[0]).Value);
                Assert.Equal(1.5m, ((NumUpDownEx)panel.Controls.Find("Input_nud_Typ_PT100_Offset", true)[0]).Value);
            }
            finally
            {
                AppGlobal.AppProgSettings = alt;
            }
        }

        [Theory]
        [InlineData("B8", 2, "Input_rb_Typ_Thermo")]
        [InlineData("B9", 2, "Input_rb_Typ_Thermo")]
        [InlineData("B9", 3, "Input_rb_Typ_PT100")]
        public void PanelZeigtUndUebernimmtDenEingangstyp(string typ, int eingangstyp, string knopf)
        {
            IFALordaNoAppProgSettings alt = AppGlobal.AppProgSettings;
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object>());
            try
            {
                QUAREBEXPara9180Base par = ParameterFactory9180.GetNewParameterObject(typ, null, null);
                // B8 and B9 each have their own Input_Type field. Only these two types reach this
                // line.
                DataInt9180 typFeld = par is QUAREBEXPara9180_B8 b8 ? b8.Input_Type : ((QUAREBEXPara9180_B9)par).Input_Type;
                typFeld.Value = eingangstyp;
                ParameterControl panel = ParameterFactory9180.GetNewParameterGuiObject(typ);
                panel.Parameter = par;
                // 2 Thermoelement, 3 PT100, wie der Druck: so angezeigt und unverändert zurückgeschrieben
                Assert.True(((System.Windows.Forms.RadioButton)panel.Controls.Find(knopf, true)[0]).Checked);
                Assert.True(panel.ValuesSetToParameter());
                // Applying the panel must leave the input type unchanged.
                Assert.Equal(eingangstyp, typFeld.Value);
            }
            finally
            {
                AppGlobal.AppProgSettings = alt;
            }
        }

        [Theory]
        [InlineData("B8")]
        [InlineData("B9")]
        [InlineData("BA")]
        [InlineData("BM")]
        [InlineData("MP")]
        public void VariantenPanelZeigtUndUebernimmtWerte(string typ)
        {
            IFALordaNoAppProgSettings alt = AppGlobal.AppProgSettings;
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object>());
            try
            {
                QUAREBEXPara9180Base par = ParameterFactory9180.GetNewParameterObject(typ, null, null);
                ParameterControl panel = ParameterFactory9180.GetNewParameterGuiObject(typ);
                panel.Parameter = par;
                // Applies the panel once; the printout after that is the reference.
                Assert.True(panel.ValuesSetToParameter());
                string erste = Druckliste(par);
                panel.Parameter = par;
                Assert.True(panel.ValuesSetToParameter());
                // Binding and applying the same object a second time must not change any printed
                // value.
                Assert.Equal(erste, Druckliste(par));
                Assert.True(panel.Controls.Count > 0);
            }
            finally
            {
                AppGlobal.AppProgSettings = alt;
            }
        }
    }
}
