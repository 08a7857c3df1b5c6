/*
 * Tests the program start: settings read from and written back to the ini, master and user login
 * through CPasswort, licence keys being rejected, the device list saved and reloaded, port and
 * device dialogs, and the demo time limits. Each test instance creates its own temporary directory
 * in the constructor and deletes it in Dispose. Every test calls AppSettings.Init on that
 * directory, so it starts from an empty or freshly written ini. MitMeldung runs a call while a
 * timer closes any modal form and reports whether one appeared. The second class sets
 * STANDIN_<device>_PORTS environment variables and runs alone in a collection with parallelization
 * disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.DevList;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.License;
using LordaNo;
using LordaNo.Devices;
using LordaNo.Dialoge;
using LordaNo.Settings;
using ZaldeRel.D9205.Communication;
using ZaldeRel.D9205.Parameter;

namespace LordaNo.Tests
{
    /// <summary>
    /// Der Programmstart: Einstellungen aus der Ini, Anmeldung, Lizenz, Geräteliste
    /// </summary>
    [Collection("AppSettings")]
    public class Part015StartTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so the Guid gives each test its own
        /// directory and no ini or device list file leaks between tests.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "LordaNoTest_" + Guid.NewGuid().ToString("N"));

        public Part015StartTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // Deletes recursively because tests leave the ini and device list files inside the
            // directory.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Schließt die Meldung, die CPasswort bei falscher Eingabe zeigt
        /// </summary>
        private static T MitMeldung<T>(Func<T> aufruf, out bool meldung)
        {
            // Captured by the tick handler, so the handler can record that a modal form was seen
            // and the method can report it after the call returns.
            bool gezeigt = false;
            // This is the Windows Forms timer, which ticks on the UI thread's message loop. Its
            // ticks only arrive while aufruf pumps messages, as a modal dialog does. If aufruf
            // shows no modal form, there may be no tick at all and meldung stays false. Disposing
            // the timer at the end of the using block stops it.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Modal)
                        {
                            gezeigt = true;
                            f.Close();
                            // Closes only the first modal form found per tick; a further dialog
                            // would be closed on a later tick.
                            return;
                        }
                    }
                };
                timer.Start();
                // Runs synchronously; a modal dialog opened here blocks until the tick closes it,
                // and then the call continues with the dialog's result.
                T ergebnis = aufruf();
                meldung = gezeigt;
                return ergebnis;
            }
        }

        [Fact]
        public void EinstellungenAusDerIniUndZurueck()
        {
            // The values are written before AppSettings.Init so that Init reads them from disk.
            QUAREBEXIni ini = new QUAREBEXIni(Path.Combine(_dir, "LordaNo.ini"), "");
            ini.WriteValueEx("APP", "COMPANY", "Prüflabor", false);
            ini.WriteValueEx("SECURITY", "MASTERPWD", "geheim1", true);
            ini.WriteValueEx("SECURITY", "MODE", 1, false);

            AppSettings.Init(_dir);
            Assert.Equal("Prüflabor", AppSettings.App.Company);
            Assert.Equal("geheim1", AppSettings.App.MasterPasswort);
            Assert.False(AppSettings.App.IsMaster);          // mit Passwort ist eine Anmeldung nötig

            // The users, a line colour and the master settings are changed, saved, and then read
            // back by a second Init, so the asserts after it check a full round trip through the
            // file.
            AppSettings.App.Users = new[] { new QUAREBEXUser("Anna", "anna1234", Userrights.ChangeDevicelist) };
            AppSettings.App.MeasGraphChanelLineStyles[2].Color = System.Drawing.Color.Olive;
            AppSettings.App.Save();

            AppSettings.Init(_dir);
            QUAREBEXUser anna = Assert.Single(AppSettings.App.Users);
            Assert.Equal("anna1234", anna.Pwd);
            Assert.True(anna.RightChangeDevicelist);
            // Compared via ToArgb because Color equality also compares the known-colour name, so
            // Color.Olive would not equal the same colour read back as plain ARGB.
            Assert.Equal(System.Drawing.Color.Olive.ToArgb(), AppSettings.App.MeasGraphChanelLineStyles[2].Color.ToArgb());
            // MODE was written as 1 before the first Init and must survive the Save.
            Assert.Equal(1, AppSettings.App.UserSecurityMode);
        }

        [Fact]
        public void OhneMasterpasswortKeineAnmeldung()
        {
            // The directory has no ini, so there is no master password and the program logs in
            // directly as the master user.
            AppSettings.Init(_dir);
            Assert.True(AppSettings.App.IsMaster);
            Assert.Equal("Master", AppSettings.App.UserCurrent.Username);
        }

        [Fact]
        public void FalschesPasswortAbgelehntRichtigesLaesstHinein()
        {
            new QUAREBEXIni(Path.Combine(_dir, "LordaNo.ini"), "").WriteValueEx("SECURITY", "MASTERPWD", "geheim1", true);
            AppSettings.Init(_dir);
            AppSettings.App.Users = new[] { new QUAREBEXUser("Anna", "anna1234", Userrights.Send) };
            bool meldung;

            // A wrong master password returns false and shows a message; the right one returns
            // true without any message.
            Assert.False(MitMeldung(() => CPasswort.CheckMasterPasswort(null, "geheim2"), out meldung));
            Assert.True(meldung);
            Assert.True(MitMeldung(() => CPasswort.CheckMasterPasswort(null, "geheim1"), out meldung));
            Assert.False(meldung);

            Assert.Null(MitMeldung(() => CPasswort.CheckUserNamePasswort(null, "Anna", "falsch12"), out meldung));
            // The lowercase "anna" still finds the user "Anna", so the name comparison ignores
            // case. A user login leaves IsMaster false, while "MASTER" with the master password
            // returns the Master user and sets IsMaster.
            QUAREBEXUser anna = MitMeldung(() => CPasswort.CheckUserNamePasswort(null, "anna", "anna1234"), out meldung);
            Assert.Equal("Anna", anna.Username);
            Assert.False(AppSettings.App.IsMaster);
            Assert.Equal("Master", MitMeldung(() => CPasswort.CheckUserNamePasswort(null, "MASTER", "geheim1"), out meldung).Username);
            Assert.True(AppSettings.App.IsMaster);
        }

        [Fact]
        public void LizenzschluesselWirdAbgelehnt()
        {
            // ein Schlüssel aus der Ini wird beim Start geprüft und abgelehnt
            QUAREBEXIni ini = new QUAREBEXIni(Path.Combine(_dir, "LordaNo.ini"), "");
            ini.WriteValueEx("LICENCE", "KEY1", "ABCDE-FGHIJ-KLMNO-PQRST", true);
            ini.WriteValueEx("LICENCE", "COUNT", 1, false);
            AppSettings.Init(_dir);
            // After rejection the licence is invalid: D9163 gets no licence and D9205 falls back
            // to Limit_9205_1_200.
            Assert.False(AppSettings.App.Licens.IsValid);
            Assert.Equal(EFALicensState.No, AppSettings.App.Licens.GetLicens(EFASupportetDevice91xx.D9163).License);
            Assert.Equal(EFALicensState.Limit_9205_1_200, AppSettings.App.Licens.GetLicens(EFASupportetDevice91xx.D9205).License);

            // ein im Lizenzdialog eingegebener Schlüssel (Voll- und Demoschlüssel) ebenso
            using (frmLizenz frm = new frmLizenz(false))
            {
                frm.Show();
                foreach (string key in new[] { "ABCDE-FGHIJ-KLMNO-PQRST", "ABCDE-FGHIJ-KLMNO-PQRST-UVW" })
                {
                    // Find searches all child controls, and [0] takes the first match; it throws
                    // if the name is missing.
                    frm.Controls.Find("txtKey", true)[0].Text = key;
                    bool meldung;
                    // The click is wrapped in a lambda returning 0 only because MitMeldung needs a
                    // result type. Each activation must show a message, which the timer closes.
                    MitMeldung(() => { ((Button)frm.Controls.Find("cmd_License_activate", true)[0]).PerformClick(); return 0; }, out meldung);
                    Assert.True(meldung);
                }
                // After both keys are rejected, the dialog reports that the licence did not
                // change.
                Assert.False(frm.IsLicensChanged);
            }
            Assert.False(AppSettings.App.Licens.IsValid);
        }

        [Fact]
        public void GeraetelisteGespeichertUndBeimStartZurueck()
        {
            AppSettings.Init(_dir);
            AppGlobal.DeviceFactory = new QUAREBEXDeviceFactory();
            DeviceList liste = AppSettings.GeraeteListe;
            // One port with one 9205 at address 3, a channel mapping of input 1 to output 4, a
            // documentation text and a setpoint are set up so that each can be checked after
            // reloading.
            IFAComPort port = liste.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(19200, 0, "/dev/ttyS7", 0), false);
            IFADevice geraet = AppGlobal.DeviceFactory.GetNewDeviceObject(EFASupportetDevice91xx.D9205);
            geraet.DeviceAdress = 3;
            geraet.Stationsname = "Presse 2";
            geraet.MeasGraphChanelsMapping.Add(new QUAREBEXMeasDeviceInputOutputChanels(1, 4, false));
            port.DeviceAdd(geraet);
            liste.MeasChanel_All_Doku.Bauteil = "Welle";
            liste.MeasChanelSetpoints[1][2].Value = 12.5f;
            Assert.True(liste.Save(AppSettings.App.AppDeviceListFileName));

            // Init runs again before Load, so the values asserted below can only come from the
            // saved file.
            AppSettings.Init(_dir);
            Assert.True(AppSettings.GeraeteListe.Load(AppSettings.App.AppDeviceListFileName));
            IFAComPort geladen = AppSettings.GeraeteListe.PortDeviceListe.GetPort("/dev/ttyS7");
            IFADevice zurueck = Assert.Single(geladen.DevicesOnPortList);
            Assert.Equal(EFASupportetDevice91xx.D9205, zurueck.DeviceTyp);
            Assert.Equal(3, zurueck.DeviceAdress);
            Assert.Equal("Presse 2", zurueck.Stationsname);
            // The mapping was created as (1, 4, false), so its single entry must give output
            // channel 4.
            Assert.Equal(4, Assert.Single(zurueck.MeasGraphChanelsMapping).OutputChanel);
            Assert.Equal("Welle", AppSettings.GeraeteListe.MeasChanel_All_Doku.Bauteil);
            Assert.Equal(12.5f, AppSettings.GeraeteListe.MeasChanelSetpoints[1][2].Value);
        }

        private static T Feld<T>(object o, string name)
        {
            // Reads a private instance field by reflection. GetField returns null for an unknown
            // name, so GetValue then throws NullReferenceException; a wrong T throws
            // InvalidCastException.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Programmstart wie Program.Main, ohne Anmeldung (ohne Masterpasswort ist jeder Master)
        /// </summary>
        private void Start()
        {
            // Init must come first, because the lines after it read AppSettings.App and
            // GeraeteListe.
            AppSettings.Init(_dir);
            AppGlobal.DeviceFactory = new QUAREBEXDeviceFactory();
            AppGlobal.DeviceFunctions = new QUAREBEXDeviceFunctions();
            AppGlobal.AppProgSettings = AppSettings.App;
            AppGlobal.PortDeviceListe = AppSettings.GeraeteListe.PortDeviceListe;
        }

        [Fact]
        public void PortMitUsbNamenDes9205WirdBeimHinzufuegenEin9205Port()
        {
            // das Gerät steckt: Linux legt die Schnittstelle an und benennt sie unter /dev/serial/by-id nach dem Produkt
            const string name = "/dev/ttyUSB98", usbName = "/dev/serial/by-id/usb-ZaldeRel_9205_92050098-if00-port0";
            // Creates the by-id directory and two symbolic links. name points to /dev/null, and
            // usbName points relatively to ../../ttyUSB98, which resolves to /dev/ttyUSB98.
            // WaitForExit makes sure both links exist before the dialog lists the ports. ln -sf
            // replaces links left behind by an earlier run.
            Directory.CreateDirectory(Path.GetDirectoryName(usbName));
            Process.Start("ln", "-sf /dev/null " + name).WaitForExit();
            Process.Start("ln", "-sf ../../ttyUSB98 " + usbName).WaitForExit();
            try
            {
                Start();
                // The watcher is set before the dialog is built, because the dialog receives it
                // through DefaultSettings.
                DefaultSettings.NewSerialPortEventWatcher = new QUAREBEXNewPortEventWatcher();
                QUAREBEXComInterfaceSettings neu;
                using (frmDeviceListPortAdd frm = new frmDeviceListPortAdd(AppSettings.GeraeteListe.PortDeviceListe))
                {
                    frm.Show();
                    Weiterleitung.Finde<ComboBox>(frm, "cboFreePortList").SelectedItem = name;
                    frm.AcceptButton.PerformClick();
                    neu = frm.NewPortSettings;
                }
                // wie frmMain: Port in die Liste, das 9205 von Hand dazu, Parameter lesen
                IFAComPort port = AppSettings.GeraeteListe.PortDeviceListe.PortAdd(neu, false);
                // The port type is recognised from the by-id link pointing to the chosen port, and
                // PortAdd then creates the matching QUAREBEXPort9205.
                Assert.Equal(EFAComEnumsTyp.TYP9205, (EFAComEnumsTyp)neu.Typ);
                Assert.IsType<QUAREBEXPort9205>(port);
                IFADevice geraet = AppGlobal.DeviceFactory.GetNewDeviceObject(EFASupportetDevice91xx.D9205);
                port.DeviceAdd(geraet);
                var para = (QUAREBEXPara9205)AppGlobal.DeviceFunctions.ParameterReadFromDevice(geraet, port);

                // The serial number read back equals the digits in the by-id link name.
                Assert.Equal("92050098", para.Serial_No);
                Assert.Equal("par9205", para.Info_Ident);
            }
            finally
            {
                // Runs even when an assert fails, so the links do not disturb later runs; the
                // by-id directory itself stays in place.
                File.Delete(usbName);
                File.Delete(name);
            }
        }

        [Fact]
        public void DialogeDerVorlageZeigenIhreButtonsImFenster()
        {
            Start();
            DefaultSettings.NewSerialPortEventWatcher = new QUAREBEXNewPortEventWatcher();
            // frmNewDeviceTyp lässt OK, Abbrechen und Hilfe, wo die Vorlage sie hat; frmDeviceListPortAdd setzt sie selbst
            foreach (Form dlg in new Form[] { new frmNewDeviceTyp(EFAComEnumsTyp.RS232), new frmDeviceListPortAdd(AppSettings.GeraeteListe.PortDeviceListe) })
                using (dlg)
                {
                    // Find with false searches only the dialog's direct children; [0] throws if a
                    // button is missing.
                    List<Rectangle> buttons = new[] { "cmdOk", "cmdCancel", "cmdHelp" }.Select(n => dlg.Controls.Find(n, false)[0].Bounds).ToList();
                    foreach (Rectangle b in buttons)
                    {
                        Assert.True(dlg.ClientRectangle.Contains(b), dlg.Name + " " + b + " " + dlg.ClientRectangle);
                        // The predicate also matches b itself, so Assert.Single passes only when
                        // no other button overlaps b.
                        Assert.Single(buttons, x => x.IntersectsWith(b));
                    }
                }
        }

        [Fact]
        public void GeraetAmFalschenPorttypMeldetDenFehlerOhneParameterformular()
        {
            Start();
            IFAComPort port = AppSettings.GeraeteListe.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(19200, 0, "/dev/ttyS7", 0), false);
            // A D8625 on a plain serial port cannot have its parameters read: the call returns
            // null and shows a message.
            IFADevice geraet = AppGlobal.DeviceFactory.GetNewDeviceObject(EFASupportetDevice91xx.D8625);
            port.DeviceAdd(geraet);

            bool meldung;
            Assert.Null(MitMeldung(() => AppGlobal.DeviceFunctions.ParameterReadFromDevice(geraet, port), out meldung));
            Assert.True(meldung);
        }

        [Fact]
        public void GeraeteinfoLaesstDieAdresseDesGeraetsAendern()
        {
            Start();
            IFAComPort port = AppSettings.GeraeteListe.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(19200, 0, "/dev/ttyS7", 0), false);
            IFADevice geraet = AppGlobal.DeviceFactory.GetNewDeviceObject(EFASupportetDevice91xx.D9163);
            geraet.DeviceAdress = 3;
            port.DeviceAdd(geraet);

            using (frmDeviceInfo frm = new frmDeviceInfo(geraet))
            {
                frm.Show();
                // The address field is private, so it is read through Feld; it shows the address 3
                // set above and can be edited.
                Control adresse = Feld<Control>(frm, "nudDeviceID");
                Assert.Equal("3", adresse.Text);
                Assert.True(adresse.Enabled);
                // eine negative Abtastrate (eingefügt) ist zu klein: beim nächsten Öffnen gilt die kleinste Rate
                frm.Controls.Find("cboSampleRate", true)[0].Text = "-2,5";
                ((Button)frm.Controls.Find("cmdOk", true)[0]).PerformClick();
            }
            // Constructing the form, without showing it, is enough to load the clamped rate into
            // the device.
            using (new frmDeviceInfo(geraet))
                Assert.Equal(1f, geraet.MeasSampleRate);
        }

        [Fact]
        public void EinstellungenAmPortZeigenDieNeuenWerteInDerZeile()
        {
            Start();
            AppSettings.GeraeteListe.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(115200, 0, "/dev/ttyS7", 0), false);
            using (frmMain main = new frmMain())
            using (Timer timer = new Timer { Interval = 100 })
            {
                main.Show();
                QUAREBEXGuiDeviceListPort zeile = main.Controls.OfType<QUAREBEXGuiDeviceListControl>().Single().PortsGuiList.Single();
                // Pressing cmdSettings opens the serial settings dialog modally. This tick handler
                // changes the baud rate in that dialog from 115200 to 19200 and accepts it. ToList
                // copies OpenForms first, because accepting the dialog closes it and changes that
                // collection.
                timer.Tick += delegate
                {
                    foreach (frmSetupPortSettingsSeriell frm in Application.OpenForms.OfType<frmSetupPortSettingsSeriell>().ToList())
                    {
                        frm.cboBaudRate.Text = "19200";
                        frm.AcceptButton.PerformClick();
                    }
                };
                timer.Start();
                // PerformClick returns only after the modal dialog has closed, so the label
                // already shows the new values.
                Feld<Button>(zeile, "cmdSettings").PerformClick();

                Assert.Equal("/dev/ttyS7 19200 N82", Feld<Label>(zeile, "lblPort").Text);
            }
        }

        [Fact]
        public void DreiMinutenTestEndetNach180Sekunden()
        {
            MeasDemoMode demo = new MeasDemoMode(3);
            // 179 calls, for i = 1 to 179, each stay within the three minutes. The 180th call, on
            // the next line, reaches 180 seconds and returns false.
            for (int i = 1; i < 180; i++)
                Assert.True(demo.DemoPeriodAddSeconds());
            Assert.False(demo.DemoPeriodAddSeconds());
            Assert.False(demo.CheckDemo());

            // A demo that ends today is still valid. One that ended yesterday counts as expired,
            // and DemoExpireDt then reports today, as the next assert checks.
            Assert.True(new MeasDemoMode(DateTime.Today).CheckDemo());               // letzter gültiger Tag
            MeasDemoMode abgelaufen = new MeasDemoMode(DateTime.Today.AddDays(-1));
            Assert.True(abgelaufen.IsDateExpired);
            Assert.Equal(DateTime.Today, abgelaufen.DemoExpireDt);
        }
    }

    /// <summary>
    /// DisableParallelization keeps the search tests from running at the same time as the other
    /// test collections.
    /// </summary>
    [CollectionDefinition("StandinPorts", DisableParallelization = true)]
    public class StandinPortsSammlung
    {
    }

    /// <summary>
    /// Suchen am Port mit den Stand-ins, jedes Gerät an seinem eigenen Port (STANDIN_<Gerät>_PORTS);
    /// läuft allein, weil die anderen Tests die Geräte an jedem Port erwarten
    /// </summary>
    [Collection("StandinPorts")]
    public class Part015SucheTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "LordaNoTest_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Maps each device type name to a port number. The number sets the
        /// STANDIN_&lt;device&gt;_PORTS variable and names the port /dev/ttyUSB&lt;number&gt;.
        /// </summary>
        private readonly Dictionary<string, int> _ports = new Dictionary<string, int> { { "8661", 61 }, { "9206", 62 }, { "8625", 63 }, { "9250", 64 }, { "9251", 65 } };

        public Part015SucheTests()
        {
            Directory.CreateDirectory(_dir);
            // Set in the constructor, so the variables exist before each search runs.
            foreach (KeyValuePair<string, int> p in _ports)
                Environment.SetEnvironmentVariable("STANDIN_" + p.Key + "_PORTS", p.Value.ToString());
        }

        public void Dispose()
        {
            foreach (string geraet in _ports.Keys)
                Environment.SetEnvironmentVariable("STANDIN_" + geraet + "_PORTS", null);
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void SuchenFindetAnJedemPortDasGeraetDiesesPorts()
        {
            AppSettings.Init(_dir);
            AppGlobal.DeviceFactory = new QUAREBEXDeviceFactory();
            foreach (KeyValuePair<string, int> p in _ports)
            {
                // With 61, for example, the port is /dev/ttyUSB61, and the search must find the
                // 8661 there.
                IFAComPort port = AppSettings.GeraeteListe.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(115200, 0, "/dev/ttyUSB" + p.Value, 0), false);

                // WorkerReportsProgress is enabled because BackgroundWorker.ReportProgress throws
                // InvalidOperationException otherwise. The port is passed by ref, so the search
                // may replace it.
                IFADevice geraet = AppGlobal.DeviceFactory.SearchDeviceOnPort(ref port, new BackgroundWorker { WorkerReportsProgress = true });

                Assert.Equal(p.Key, geraet.DeviceTypeName);
                // The serial number ends with the port number, for example "61", which ties the
                // device found to its own port.
                Assert.EndsWith(p.Value.ToString(), geraet.Seriennummer);
            }
        }
    }
}
