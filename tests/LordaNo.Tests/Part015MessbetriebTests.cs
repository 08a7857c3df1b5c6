/*
 * Drives the measurement operation of the whole program on the WinForms test thread: the formula
 * editor, channel assignment in the options, measuring with several devices, tare, the demo time
 * limit, triggers, documentation, printing and restarts. The constructor points the global
 * settings at a fresh temp folder, and Dispose deletes that folder afterwards, so every file a
 * test finds under _dir was written by that test. The AppSettings collection keeps these tests
 * from running at the same time, because they all change the static AppSettings and AppGlobal.
 * Warten pumps the message loop while waiting, and MitMeldungen closes modal messages with a
 * timer, so no dialog blocks a test.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using LordaNo.Devices;
using LordaNo.Meas;
using LordaNo.Meas.Grafen;
using LordaNo.Meas.Grafen.Controls;
using LordaNo.Meas.Konfig;
using LordaNo.Meas.Konfig.Math;
using LordaNo.Settings;
using Resources = ZaldeRel.Resources.Properties.Resources;

namespace LordaNo.Tests
{
    /// <summary>
    /// Der Messbetrieb: Formeleditor, Kanalzuordnung, Messung mit zwei Geräten an ihren Stand-ins, Demo-Ende, Trigger und Dokumentation
    /// </summary>
    [Collection("AppSettings")]
    public class Part015MessbetriebTests : IDisposable
    {
        /// <summary>
        /// A Guid in "N" format, without hyphens, makes the folder unique for each test instance.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "LordaNoMess_" + Guid.NewGuid().ToString("N"));

        public Part015MessbetriebTests()
        {
            // xUnit creates an instance for every test, so each test starts with settings
            // initialised in its own folder.
            Starten();
        }

        /// <summary>
        /// Einstellungen und Geräteliste wie Program.Main (ohne das Laden der Geräteliste)
        /// </summary>
        private void Starten()
        {
            Starten(_dir);
        }

        /// <summary>
        /// Internal and static so that other test classes can initialise with their own folder;
        /// AppSettings.Init must run first because every later line reads AppSettings.App, User or
        /// GeraeteListe.
        /// </summary>
        internal static void Starten(string dir)
        {
            AppSettings.Init(dir);
            AppGlobal.DeviceFactory = new QUAREBEXDeviceFactory();
            AppGlobal.DeviceFunctions = new QUAREBEXDeviceFunctions();
            AppGlobal.LicensManager = AppSettings.App.Licens;
            AppGlobal.AppProgSettings = AppSettings.App;
            AppGlobal.AppUserSettings = AppSettings.User;
            // DeviceList and PortDeviceListe both come from GeraeteListe, so ports added through
            // AppGlobal end up in the list that Save and Load use.
            AppGlobal.DeviceList = AppSettings.GeraeteListe;
            AppGlobal.PortDeviceListe = AppSettings.GeraeteListe.PortDeviceListe;
        }

        public void Dispose()
        {
            // Only IOException is ignored, so a file still held open does not fail the test during
            // cleanup; any other exception still propagates.
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        private static T Finde<T>(Control control, string name) where T : Control
        {
            // Searches child controls recursively and takes the first match; if no control has the
            // name, indexing the empty array throws IndexOutOfRangeException.
            return (T)control.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Läuft die Nachrichtenschleife, bis die Bedingung gilt (höchstens sekunden)
        /// </summary>
        private static bool Warten(Func<bool> bedingung, int sekunden)
        {
            Stopwatch uhr = Stopwatch.StartNew();
            // Checks about every 20 ms until the condition holds or the time is up; the last check
            // after the loop decides the result, so a condition met right at the deadline still
            // counts. Warten(() => false, n) simply pumps messages for n seconds.
            while (!bedingung() && uhr.Elapsed.TotalSeconds < sekunden)
            {
                // The forms run on the test thread, so without DoEvents their WinForms timers and
                // queued messages would not be processed while the test sleeps.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return bedingung();
        }

        /// <summary>
        /// Schließt jede modale Meldung, die während des Aufrufs erscheint, und zählt sie
        /// </summary>
        private static int MitMeldungen(Action aufruf)
        {
            string texte;
            return MitMeldungen(aufruf, out texte);
        }

        /// <summary>
        /// A WinForms timer ticks only while a message loop runs, such as the one a modal dialog
        /// opened inside aufruf runs; each tick closes every open modal form, counts it and records
        /// its title and the text of its direct child controls.
        /// </summary>
        private static int MitMeldungen(Action aufruf, out string texte)
        {
            int meldungen = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    // ToList takes a snapshot first, because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        meldungen++;
                        sb.Append(f.Text).Append(": ");
                        foreach (Control c in f.Controls) sb.Append(c.Text).Append(" ");
                        // Closing the modal form ends its ShowDialog, so the code inside aufruf
                        // can continue.
                        f.Close();
                    }
                };
                timer.Start();
                // aufruf runs inside the using so the timer is active for its whole duration; the
                // timer is disposed once it returns.
                aufruf();
            }
            texte = sb.ToString();
            return meldungen;
        }

        /// <summary>
        /// 9205 an seinem Stand-in (COM22) auf Grafikkanal 1, 9206 (COM41) auf Grafikkanal 2,
        /// zugeordnet wie im Optionendialog über den QUAREBEXMeasSettingsEditController
        /// </summary>
        private void ZweiGeraeteZuordnen()
        {
            IFADeviceFactory fabrik = AppGlobal.DeviceFactory;
            // The 9205 uses COM22 with RS-232 at 115200 baud and the 9206 uses COM41 with the
            // Ctbeusb type at 921600 baud.
            IFAComPort port9205 = AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(115200, 0, "COM22", (int)EFAComEnumsTyp.RS_232), false);
            IFADevice geraet9205 = fabrik.GetNewDeviceObject(Resources.DialogNewDeviceTyp9205_V001);
            port9205.DeviceAdd(geraet9205);
            IFAComPort port9206 = AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(921600, 0, "COM41", (int)EFAComEnumsTyp.Ctbeusb), false);
            IFADevice geraet9206 = fabrik.GetNewDeviceObject(Resources.DialogNewDeviceTyp9206PT100);
            port9206.DeviceAdd(geraet9206);
            // The 9205 rate is set through the factory, the 9206 rate directly in its saved-rate
            // field.
            fabrik.SetSampleRate(geraet9205, "10");
            ((ZaldeRel.D9206.Device.QUAREBEXDevice9206)geraet9206).Meas9206SampleRateSave = 10;    // wie in der Geräteinfo eingestellt

            QUAREBEXMeasSettingsEditController settings = new QUAREBEXMeasSettingsEditController();
            // Graph channel 0 gets input 0 of the 9205 and graph channel 1 input 0 of the 9206;
            // TakeOverMathSettings then takes the assignment over as the options dialog does.
            settings.GraphAssignment[0].InPutNo = 0;
            settings.GraphAssignment[0].Device = geraet9205;
            settings.GraphAssignment[1].InPutNo = 0;
            settings.GraphAssignment[1].Device = geraet9206;
            settings.TakeOverMathSettings();
            // MultiGraf2_1 gives two graphs, which the measurement test expects.
            AppSettings.GeraeteListe.MeasChanelMultiMode = EFAMeasMultiChanelMode.MultiGraf2_1;
        }

        [Fact]
        public void Formeleditor_lehntFalscheFormelAb_nimmtRichtigeAn()
        {
            QUAREBEXMeasSettingsEditController settings = new QUAREBEXMeasSettingsEditController();
            // Output 1 of the math output settings is edited; the editor gets the controller so it
            // can check formulas against the channel assignment.
            IFAMathLogicOutputSettings ausgang = settings.MathOutputSetting[1];
            using (frmFormeleditor editor = new frmFormeleditor { SettingsController = settings, MathOutputSettings = ausgang })
            {
                editor.Show();
                TextBox formel = Finde<TextBox>(editor, "tbOutputFormular");
                Label pruefung = Finde<Label>(editor, "lblOutPutValidText");
                Button ok = Finde<Button>(editor, "cmdOk");

                // An unbalanced parenthesis must fail validation, make OK show exactly one message
                // and leave DialogResult other than OK.
                formel.Text = "(2 * 3 +";
                Assert.NotEqual("Ok", pruefung.Text);
                Assert.Equal(1, MitMeldungen(() => ok.PerformClick()));
                Assert.NotEqual(DialogResult.OK, editor.DialogResult);

                formel.Text = "I1 * 2";          // I1 ist keinem Gerät zugeordnet
                Assert.NotEqual("Ok", pruefung.Text);

                // A valid constant expression shows "Ok", closes without a message and is returned
                // unchanged in FormelText.
                formel.Text = "(2 * 3) + 1";
                Assert.Equal("Ok", pruefung.Text);
                Assert.Equal(0, MitMeldungen(() => ok.PerformClick()));
                Assert.Equal(DialogResult.OK, editor.DialogResult);
                Assert.Equal("(2 * 3) + 1", editor.FormelText);
            }
        }

        [Fact]
        public void Messung_zweiGeraete_Werte_Tara_Reset_MeasUndSumDateien()
        {
            ZweiGeraeteZuordnen();
            // The using has no braces and wraps the try; the finally closes the window inside
            // MitMeldungen so messages shown while closing cannot block, and the form is disposed
            // afterwards.
            using (frmMessbetrieb messbetrieb = new frmMessbetrieb())
            try
            {
                messbetrieb.Show();
                Assert.True(messbetrieb.IsMeasInit);
                uctrlMeasKanalMehrkanal mehrkanal = Finde<uctrlMeasKanalMehrkanal>(messbetrieb, "uctMeasMulti");
                uctrGraph2[] grafen = mehrkanal.Chanel_Grafs;
                Assert.Equal(2, grafen.Length);
                Assert.StartsWith("9205", grafen[0].Chanel_Titel);
                Assert.StartsWith("9206", grafen[1].Chanel_Titel);

                string texte;
                // texte, passed as the assertion message, shows the collected dialog texts when a
                // start unexpectedly produced messages.
                Assert.True(0 == MitMeldungen(() => Finde<Button>(messbetrieb, "cmd_MeasStart").PerformClick(), out texte), texte);     // F5: mit Aufzeichnung
                Assert.True(messbetrieb.IsMeasRunning());
                // The graph array is fetched again after the start, so the checks use the graphs
                // present while measuring.
                grafen = mehrkanal.Chanel_Grafs;
                // Waits up to 10 s until each graph has more than five logged values and more than
                // five plotted points.
                Assert.True(Warten(() => grafen.All(g => g.Logger[0].Count > 5 && g.zGraph.GraphPane.CurveList[0].Points.Count > 5), 10));

                // Wertanzeigen: aktueller Wert, Minimum und Maximum des Loggers
                grafen[0].GuiUpdate();
                // GuiUpdate refreshes the labels first; the current value label only has to start
                // with the logger's current text, so extra text after it is allowed.
                Assert.StartsWith(grafen[0].Logger[0].Current, Finde<Label>(grafen[0], "lblAktuell").Text);
                Assert.Equal(grafen[0].Logger[0].Min, Finde<uctrlGraphValuesFunctions>(grafen[0], "uctMin").FAWert);
                Assert.Equal(grafen[0].Logger[0].Max, Finde<uctrlGraphValuesFunctions>(grafen[0], "uctMax").FAWert);

                // Tara auf dem 9206-Kanal: der aktuelle Wert wird ab jetzt abgezogen
                uctrlGraphValuesFunctions tara = Finde<uctrlGraphValuesFunctions>(grafen[1], "uctTara");
                // The reading taken just before tare must be the value the tare stores.
                float vorher = grafen[1].Logger[0].ValueCurrentY;
                tara.PerformTara();
                Assert.True(grafen[1].Logger[0].Tara.IsActiv);
                Assert.Equal(vorher, grafen[1].Logger[0].Tara.Value);
                tara.ReleaseTara();
                Assert.False(grafen[1].Logger[0].Tara.IsActiv);

                // F7 Tara auf allen Kanälen, nochmals F7 gibt sie wieder frei
                Action f7 = () => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(messbetrieb, new object[] { new KeyEventArgs(Keys.F7) });
                f7();
                Assert.True(grafen.All(g => g.Logger[0].Tara.IsActiv));
                f7();
                Assert.False(grafen.Any(g => g.Logger[0].Tara.IsActiv));

                // F6 alle Min/Max zurück: danach stehen nur noch neue Werte darin
                grafen[0].Logger[0].ValueMax = 1e9f;
                Finde<Button>(messbetrieb, "cmdResetAll").PerformClick();
                Assert.NotEqual(1e9f, grafen[0].Logger[0].ValueMax);

                MitMeldungen(() => Finde<Button>(messbetrieb, "cmdMeasStopp").PerformClick());      // F8
                Assert.False(messbetrieb.IsMeasRunning());
            }
            finally
            {
                MitMeldungen(() => messbetrieb.Close());
            }
            // je Kanal eine Messdatei (.meas9205, .meas9206) und die Zusammenfassung (.sum) unter dem Datenordner
            string[] meas = Directory.GetFiles(_dir, "*.meas*", SearchOption.AllDirectories);
            string[] sum = Directory.GetFiles(_dir, "*.sum*", SearchOption.AllDirectories);
            Assert.Equal(2, meas.Length);
            Assert.Single(sum);
            // Only the first measurement file is checked for content.
            Assert.True(new FileInfo(meas[0]).Length > 0);
        }

        [Fact]
        public void Druck_ausDemMessfenster_schreibtDieMesswerteInsPdf()
        {
            ZweiGeraeteZuordnen();
            uctrGraph2[] grafen;
            // wie LordaNo: das Hauptfenster setzt beim Laden die Programmsprache und öffnet den Messbetrieb
            using (frmMain hauptfenster = new frmMain())
            using (frmMessbetrieb messbetrieb = new frmMessbetrieb(hauptfenster))
            try
            {
                hauptfenster.Show();
                messbetrieb.Show();
                MitMeldungen(() => Finde<Button>(messbetrieb, "cmd_MeasStart").PerformClick());
                grafen = Finde<uctrlMeasKanalMehrkanal>(messbetrieb, "uctMeasMulti").Chanel_Grafs;
                Assert.True(Warten(() => grafen.All(g => g.Logger[0].Count > 5), 10));
                MitMeldungen(() => Finde<Button>(messbetrieb, "cmdMeasStopp").PerformClick());

                // ohne gewählten Drucker sagt das Programm es (eine Meldung) und druckt nicht
                Assert.Equal(1, MitMeldungen(() => Finde<Button>(messbetrieb, "cmd_Drucken").PerformClick()));
                // in Setup gewählter Drucker, Ausgabe als PDF
                AppSettings.User.PrinterName = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().First();
                AppSettings.User.PrintDestination = "PDF";
                AppSettings.User.PrintPDFPath = Path.Combine(_dir, "pdf");
                // "Drucken": in den Druckeinstellungen Einzelseite, OK
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += delegate
                    {
                        LordaNo.Print.frmPrintSettingsMeasProtocol einstellungen = Application.OpenForms.OfType<LordaNo.Print.frmPrintSettingsMeasProtocol>().FirstOrDefault();
                        if (einstellungen == null) return;
                        Finde<RadioButton>(einstellungen, "rb_FunktionEinzelseite").Checked = true;
                        Finde<Button>(einstellungen, "cmdOk").PerformClick();
                    };
                    timer.Start();
                    Finde<Button>(messbetrieb, "cmd_Drucken").PerformClick();
                }
            }
            finally
            {
                MitMeldungen(() => messbetrieb.Close());
            }
            // The PDF bytes are decoded as Windows-1252 so the text of its table can be searched
            // as a string.
            string pdf = System.Text.Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(Path.Combine(_dir, "pdf", "MeasProtocolPage.pdf")));
            // je Kanal Gerät, Minimum und Maximum der Messung
            Assert.Contains(string.Format("| 01 | 9205 |  | {0} | {1} |", grafen[0].Logger[0].Min, grafen[0].Logger[0].Max), pdf);
            Assert.Contains(string.Format("| 02 | 9206 | 9206 | {0} | {1} |", grafen[1].Logger[0].Min, grafen[1].Logger[0].Max), pdf);
        }

        [Fact]
        public void Demomessung_endetNachDerMesszeit()
        {
            ZweiGeraeteZuordnen();
            using (frmMessbetrieb messbetrieb = new frmMessbetrieb())
            try
            {
                messbetrieb.Show();
                // 3-Minuten-Test mit nur noch 2 Sekunden Restzeit
                messbetrieb.DemoMode = messbetrieb.CreateNew3MinuteTest();
                for (int i = 0; i < 178; i++)
                    messbetrieb.DemoMode.DemoPeriodAddSeconds();
                // The assertions run inside the action so that the timer closes the end-of-demo
                // message while Warten pumps the message loop.
                int meldungen = MitMeldungen(() =>
                {
                    Finde<Button>(messbetrieb, "cmdMeasStartOhneAufzeichnung").PerformClick();   // F4
                    Assert.True(messbetrieb.IsMeasRunning());
                    Assert.True(Warten(() => !messbetrieb.IsMeasRunning(), 10));
                });
                Assert.Equal(1, meldungen);        // "Demo-Messzeit erreicht"
                // Once the time is used up CheckDemo returns false, which is why the next start
                // shows one message and does not measure.
                Assert.False(messbetrieb.DemoMode.CheckDemo());

                // ein neuer Start wird abgelehnt
                Assert.Equal(1, MitMeldungen(() => Finde<Button>(messbetrieb, "cmd_MeasStart").PerformClick()));
                Assert.False(messbetrieb.IsMeasRunning());
            }
            finally
            {
                MitMeldungen(() => messbetrieb.Close());
            }
        }

        [Fact]
        public void Optionen_KanalZuordnungLoeschen_undGrenzwertSpeichern()
        {
            ZweiGeraeteZuordnen();
            // The 9205 is taken from the global device list by its type name, to check its mapping
            // after the dialog closes.
            IFADevice geraet9205 = AppGlobal.PortDeviceListe.GetGlobalDeviceList().First(d => d.DeviceTypeName == "9205");
            using (frmMessbetriebOptionen optionen = new frmMessbetriebOptionen())
            {
                optionen.Show();
                // Every tab page holds a channel configuration as its first control; there must be
                // one tab per configured channel.
                MeasChanelConfigControl[] kanaele = optionen.Controls.Find("tab_Kanaele", true)[0].Controls.Cast<TabPage>()
                    .Select(t => (MeasChanelConfigControl)t.Controls[0]).ToArray();
                Assert.Equal(AppSettings.App.MeasChanels, kanaele.Length);

                // Kanal 1: das 9205 wieder lösen
                Finde<Button>(kanaele[0], "cmd_DeviceClear").PerformClick();
                // Kanal 2: erster Grenzwert
                QUAREBEXChanelSetPoint[] grenzwerte = kanaele[1].ChanelSetPoints;
                grenzwerte[0].Modi = EFAChanelSetPointsModi.GroesserGleich;
                grenzwerte[0].Value = 12.5f;
                kanaele[1].ChanelSetPoints = grenzwerte;

                Assert.Equal(0, MitMeldungen(() => Finde<Button>(optionen, "cmdOk").PerformClick()));
                Assert.Equal(DialogResult.OK, optionen.DialogResult);
            }
            // After OK the 9205 has no graph mapping left and channel index 1 keeps the first
            // setpoint, 12.5 with GroesserGleich.
            Assert.Empty(geraet9205.MeasGraphChanelsMapping);
            Assert.Equal(12.5f, AppSettings.GeraeteListe.MeasChanelSetpoints[1][0].Value);
            Assert.Equal(EFAChanelSetPointsModi.GroesserGleich, AppSettings.GeraeteListe.MeasChanelSetpoints[1][0].Modi);
        }

        /// <summary>
        /// Die Messdaten einer Messdatei: "Nr=Sekunde;Wert" zwischen [MEAS] und MIN=
        /// </summary>
        private static string[][] Messwerte(string datei)
        {
            // Skips up to the [MEAS] line and the line itself, stops at the first line starting
            // with MIN=, keeps lines with '=' and splits the text after the first '=' at ';';
            // "3=0.5;12.25" becomes ["0.5", "12.25"].
            return File.ReadAllLines(datei).SkipWhile(z => z != "[MEAS]").Skip(1).TakeWhile(z => !z.StartsWith("MIN="))
                .Where(z => z.Contains("=")).Select(z => z.Substring(z.IndexOf('=') + 1).Split(';')).ToArray();
        }

        /// <summary>
        /// Öffnet die Optionen aus dem Messbetrieb, stellt sie ein und bestätigt sie
        /// </summary>
        private static void Optionen(frmMessbetrieb messbetrieb, Action<frmMessbetriebOptionen> einstellen)
        {
            // The timer starts before the click so it is running when the options dialog opens,
            // and it stops itself on the first tick that finds the dialog so the settings are
            // applied only once.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    frmMessbetriebOptionen optionen = Application.OpenForms.OfType<frmMessbetriebOptionen>().FirstOrDefault();
                    if (optionen == null) return;
                    timer.Stop();
                    einstellen(optionen);
                    Finde<Button>(optionen, "cmdOk").PerformClick();
                };
                timer.Start();
                // The measurement window's cmdOk opens the options, which the timer then fills in
                // and confirms.
                Finde<Button>(messbetrieb, "cmdOk").PerformClick();
            }
        }

        [Fact]
        public void Optionen_TriggerUndDoku_haltenDieAufzeichnungZurueck_beenden_wiederholen_dokumentieren()
        {
            ZweiGeraeteZuordnen();
            using (frmMessbetrieb messbetrieb = new frmMessbetrieb())
            try
            {
                messbetrieb.Show();
                // global: Start 5 s nach jetzt (das OK der Optionen schreibt die porlist.ini einige hundert Mal), Stop nach 5 Messwerten, Wiederholung nach 1 s; Dokumentation des Bauteils
                Optionen(messbetrieb, optionen =>
                {
                    Finde<CheckBox>(optionen, "chkStartTriggerDatumZeit").Checked = true;
                    // The start trigger is set to five seconds from now, so the first recorded
                    // time must be over one second, which is checked at the end.
                    Finde<DateTimePicker>(optionen, "dtpStartTriggerDatumZeit").Value = DateTime.Now.AddSeconds(5);
                    Finde<CheckBox>(optionen, "chkStopTriggerAnzahlMesswerte").Checked = true;
                    Finde<NumericUpDown>(optionen, "nudStopTriggerAnzahlMesswerte").Value = 5;
                    Finde<CheckBox>(optionen, "chkMesswiederholung").Checked = true;
                    Finde<NumericUpDown>(optionen, "nudMesswiederholung").Value = 1;
                    Finde<CheckBox>(optionen, "cbDokuActive").Checked = true;
                    Finde<TextBox>(optionen, "txtBauteil").Text = "Welle";
                    Finde<TextBox>(optionen, "txtBauteilBemerkung").Text = "Probe A";
                });
                ToolStripItem triggerStatus = Finde<StatusStrip>(messbetrieb, "statusStrip1").Items["lblTriggerState"];
                // Confirming the options with a start trigger must show the TriggerSet state in
                // the status bar.
                Assert.Equal(Resources.MEAS_Betrieb_TriggerSet, triggerStatus.Text);
                string texte;
                Assert.True(0 == MitMeldungen(() => Finde<Button>(messbetrieb, "cmd_MeasStart").PerformClick(), out texte), texte);
                Assert.True(messbetrieb.IsMeasRunning());
                // der Stoptrigger beendet die erste Messung, die Wiederholung startet die zweite
                System.Collections.Generic.HashSet<string> zustaende = new System.Collections.Generic.HashSet<string>();
                // Records every status text seen while polling, up to 15 s, until at least two
                // .sum files exist, one for each finished measurement; TriggerEnde must be among
                // the recorded texts.
                Assert.True(Warten(() => { zustaende.Add(triggerStatus.Text); return Directory.GetFiles(_dir, "*.sum", SearchOption.AllDirectories).Length >= 2; }, 15));
                Assert.Contains(Resources.MEAS_Betrieb_TriggerEnde, zustaende);
                MitMeldungen(() => Finde<Button>(messbetrieb, "cmdMeasStopp").PerformClick());
                Assert.False(messbetrieb.IsMeasRunning());
            }
            finally
            {
                MitMeldungen(() => messbetrieb.Close());
            }

            // The 9205 files are sorted by name and the first is treated as the first recording.
            string[] meas9205 = Directory.GetFiles(_dir, "*.meas9205", SearchOption.AllDirectories).OrderBy(d => d).ToArray();
            Assert.True(meas9205.Length >= 2);
            // With documentation active the file name starts with the component name followed by
            // '#', and the remark is written as a header line.
            Assert.StartsWith("Welle#", Path.GetFileName(meas9205[0]));
            Assert.Contains("COMPONENTREMARK=Probe A", File.ReadAllLines(meas9205[0]));
            string[][] erste = Messwerte(meas9205[0]);
            Assert.Equal(5, erste.Length);              // Stop nach 5 Messwerten
            Assert.True(float.Parse(erste[0][0], System.Globalization.CultureInfo.InvariantCulture) > 1f);     // bis zur Startzeit zurückgehalten
            // The repeated measurement must also stop after five values.
            Assert.Equal(5, Messwerte(meas9205[1]).Length);
        }

        [Fact]
        public void Optionen_TriggerJeKanal_nachNeustartZurueck_leereSchwelleAbgewiesen()
        {
            // No device is assigned here; only the options and their persistence are tested.
            using (frmMessbetriebOptionen optionen = new frmMessbetriebOptionen())
            {
                optionen.Show();
                Finde<RadioButton>(optionen, "rbTriggerConfigSingle").Checked = true;
                Control[] kanaele = optionen.Controls.Find("uctrMeasChanelConfigTrigger", true);
                Assert.Equal(AppSettings.App.MeasChanels, kanaele.Length);
                Finde<CheckBox>(kanaele[1], "chkStopTriggerSchwellwert").Checked = true;
                NumericUpDown schwelle = Finde<NumericUpDown>(kanaele[1], "nudStopTriggerSchwellwert");
                // The text is written in the current culture, as "-2.5" or "-2,5", as a user would
                // type it.
                schwelle.Text = (-2.5m).ToString(System.Globalization.CultureInfo.CurrentCulture);       // wie eingetippt
                Assert.Equal(-2.5m, schwelle.Value);
                // ein leerer oder nicht numerischer Schwellwert wird nicht übernommen, der letzte Wert bleibt
                schwelle.Text = "";
                Assert.Equal(-2.5m, schwelle.Value);
                Assert.NotEqual("", schwelle.Text);
                schwelle.Text = "abc";
                Assert.Equal(-2.5m, schwelle.Value);
                Finde<NumericUpDown>(optionen, "nudMesswiederholung").Value = 7;
                Assert.Equal(0, MitMeldungen(() => Finde<Button>(optionen, "cmdOk").PerformClick()));
            }

            // Starten on the same _dir initialises the settings again from the files the OK wrote;
            // the device list is then loaded explicitly.
            Starten();
            Assert.True(AppSettings.GeraeteListe.Load(AppSettings.App.AppDeviceListFileName));
            using (frmMessbetriebOptionen optionen = new frmMessbetriebOptionen())
            {
                optionen.Show();
                Assert.True(Finde<RadioButton>(optionen, "rbTriggerConfigSingle").Checked);
                Control kanal2 = optionen.Controls.Find("uctrMeasChanelConfigTrigger", true)[1];
                Assert.True(Finde<CheckBox>(kanal2, "chkStopTriggerSchwellwert").Checked);
                Assert.Equal(-2.5m, Finde<NumericUpDown>(kanal2, "nudStopTriggerSchwellwert").Value);
                Assert.Equal(7, Finde<NumericUpDown>(optionen, "nudMesswiederholung").Value);
            }
        }

        [Fact]
        public void Neustart_AbtastratenUndManuelleGrenzwerteBleiben()
        {
            // 8661 (COM20) auf Grafikkanal 1, 9206 (COM21) auf Grafikkanal 2; Abtastraten wie in der Geräteinfo
            IFADeviceFactory fabrik = AppGlobal.DeviceFactory;
            // The devices are created by type, without a search, on COM20 and COM21 with the
            // TYP8661 and TYP9206 port types.
            IFADevice geraet8661 = fabrik.GetNewDeviceObject(EFASupportetDevice91xx.D8661);
            AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(115200, 0, "COM20", (int)EFAComEnumsTyp.TYP8661), false).DeviceAdd(geraet8661);
            IFADevice geraet9206 = fabrik.GetNewDeviceObject(EFASupportetDevice91xx.D9206);
            AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(921600, 0, "COM21", (int)EFAComEnumsTyp.TYP9206), false).DeviceAdd(geraet9206);
            // Rates 50 and 5 must still be found in the saved-rate fields after the restart.
            fabrik.SetSampleRate(geraet8661, "50");
            fabrik.SetSampleRate(geraet9206, "5");
            QUAREBEXMeasSettingsEditController settings = new QUAREBEXMeasSettingsEditController();
            settings.GraphAssignment[0].Device = geraet8661;
            settings.GraphAssignment[1].Device = geraet9206;
            settings.TakeOverMathSettings();

            // die Optionen öffnet der Messbetrieb, der vorher die Gerätedaten liest
            Action<Action<frmMessbetriebOptionen, MeasChanelConfigControl>> optionenKanal1 = aktion =>
            {
                using (frmMessbetrieb messbetrieb = new frmMessbetrieb())
                try
                {
                    messbetrieb.Show();
                    using (frmMessbetriebOptionen optionen = new frmMessbetriebOptionen())
                    {
                        optionen.Show();
                        // Tab control, then first tab page, then its first control gives the
                        // configuration of channel 1.
                        aktion(optionen, (MeasChanelConfigControl)optionen.Controls.Find("tab_Kanaele", true)[0].Controls[0].Controls[0]);
                    }
                }
                finally
                {
                    MitMeldungen(() => messbetrieb.Close());
                }
            };
            // Grenzwert 3,5 von Hand; OK speichert die Geräteliste
            optionenKanal1((optionen, kanal) =>
            {
                Finde<RadioButton>(kanal, "rbSetPointsManuel").Checked = true;
                QUAREBEXChanelSetPoint[] grenzwerte = kanal.ChanelSetPoints;
                grenzwerte[0].Value = 3.5f;
                kanal.ChanelSetPoints = grenzwerte;
                Assert.Equal(0, MitMeldungen(() => Finde<Button>(optionen, "cmdOk").PerformClick()));
            });

            // Neustart wie Program.Main
            AppSettings.Init(_dir);
            AppGlobal.DeviceList = AppSettings.GeraeteListe;
            AppGlobal.PortDeviceListe = AppSettings.GeraeteListe.PortDeviceListe;
            Assert.True(AppSettings.GeraeteListe.Load(AppSettings.App.AppDeviceListFileName));
            IFADevice[] geladen = AppGlobal.PortDeviceListe.GetGlobalDeviceList().ToArray();
            // Single throws unless exactly one device of each type was loaded.
            Assert.Equal(50f, geladen.OfType<ZaldeRel.D8661.Device.QUAREBEXDevice8661>().Single().Meas8661SampleRateSave);
            Assert.Equal(5f, geladen.OfType<ZaldeRel.D9206.Device.QUAREBEXDevice9206>().Single().Meas9206SampleRateSave);
            optionenKanal1((optionen, kanal) =>
            {
                // Manual mode and the value 3.5 must survive the restart.
                Assert.Equal(EFAChanelSetPointModi.MANUEL, kanal.ChanelSetPointModi.Modi);
                Assert.Equal(3.5f, kanal.ChanelSetPoints[0].Value);
            });
        }

        /// <summary>
        /// Geräte wie von "Suchen" an den Ports COM&lt;ersterPort&gt;, COM&lt;ersterPort + 1&gt;, ... gefunden, je eines auf
        /// Grafikkanal 1..n, wie der Optionendialog sie übernimmt
        /// </summary>
        private static IFADevice[] GefundenAufGrafik(int ersterPort, params (EFASupportetDevice91xx Typ, EFAComEnumsTyp Port)[] geraete)
        {
            QUAREBEXMeasSettingsEditController settings = new QUAREBEXMeasSettingsEditController();
            IFADevice[] gefunden = new IFADevice[geraete.Length];
            for (int i = 0; i < geraete.Length; i++)
            {
                IFAComPort port = AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(115200, 0, "COM" + (ersterPort + i), (int)geraete[i].Port), false);
                // The plug-in for each device type is obtained through the concrete
                // QUAREBEXDeviceFactory type.
                gefunden[i] = ((QUAREBEXDeviceFactory)AppGlobal.DeviceFactory).GetDevicePlugIn(geraete[i].Typ).SearchDeviceOnPort(ref port, new BackgroundWorker { WorkerReportsProgress = true });
                port.DeviceAdd(gefunden[i]);
                settings.GraphAssignment[i].Device = gefunden[i];
            }
            settings.TakeOverMathSettings();
            return gefunden;
        }

        [Fact]
        public void Messung_nieEingestellteAbtastrate_gibtDerGeraetecode()
        {
            // 8625, 8661, 9206 wie von "Suchen" gefunden, die Geräteinfo nie geöffnet: gespeicherte Rate 0
            IFADevice[] geraete = GefundenAufGrafik(61, (EFASupportetDevice91xx.D8625, EFAComEnumsTyp.TYP8625),
                (EFASupportetDevice91xx.D8661, EFAComEnumsTyp.TYP8661), (EFASupportetDevice91xx.D9206, EFAComEnumsTyp.TYP9206));
            // MultiGraf3_2 is chosen for three devices.
            AppSettings.GeraeteListe.MeasChanelMultiMode = EFAMeasMultiChanelMode.MultiGraf3_2;

            using (frmMessbetrieb messbetrieb = new frmMessbetrieb())
            try
            {
                messbetrieb.Show();
                // die Messthreads haben ihre Rate aus den Feldern genommen, die der Gerätecode gefüllt hat
                foreach (IFADevice geraet in AppGlobal.PortDeviceListe.GetGlobalDeviceList())
                    Assert.True(geraet.MeasSampleRate > 0, geraet.DeviceTypeName);

                string texte;
                Assert.True(0 == MitMeldungen(() => Finde<Button>(messbetrieb, "cmd_MeasStart").PerformClick(), out texte), texte);     // F5
                uctrGraph2[] grafen = Finde<uctrlMeasKanalMehrkanal>(messbetrieb, "uctMeasMulti").Chanel_Grafs;
                // Only the first three graphs are checked, one for each device found.
                Assert.True(Warten(() => grafen.Take(geraete.Length).All(g => g.Logger[0].Count > 0), 10));
                MitMeldungen(() => Finde<Button>(messbetrieb, "cmdMeasStopp").PerformClick());      // F8
            }
            finally
            {
                MitMeldungen(() => messbetrieb.Close());
            }
            foreach (string datei in Directory.GetFiles(_dir, "*.meas*", SearchOption.AllDirectories))
                Assert.Matches(@"SAMPLERATE=(0[.,])?[1-9]", File.ReadAllText(datei));
        }

        [Fact]
        public void Messung_8661_schreibtSovieleWerteWieSeineRate()
        {
            // drei 8661 wie von "Suchen" gefunden: eines nie eingestellt, eines in der Geräteinfo auf 50 gestellt, eines auf 2 (Normalbetrieb)
            IFADevice[] geraete = GefundenAufGrafik(66, (EFASupportetDevice91xx.D8661, EFAComEnumsTyp.TYP8661), (EFASupportetDevice91xx.D8661, EFAComEnumsTyp.TYP8661), (EFASupportetDevice91xx.D8661, EFAComEnumsTyp.TYP8661));
            // Device 0 keeps the rate it was never given, device 1 gets 50 and device 2 gets 2.
            AppGlobal.DeviceFactory.SetSampleRate(geraete[1], "50");
            AppGlobal.DeviceFactory.SetSampleRate(geraete[2], "2");
            AppSettings.GeraeteListe.MeasChanelMultiMode = EFAMeasMultiChanelMode.MultiGraf3_2;

            Stopwatch uhr;
            using (frmMessbetrieb messbetrieb = new frmMessbetrieb())
            try
            {
                messbetrieb.Show();
                // The stopwatch runs from before the start click until after the stop click, so
                // the elapsed time is never shorter than the measurement.
                uhr = Stopwatch.StartNew();
                MitMeldungen(() => Finde<Button>(messbetrieb, "cmd_MeasStart").PerformClick());     // F5
                // A condition that is never true makes Warten pump messages for the full three
                // seconds.
                Warten(() => false, 3);
                // das Feld der Soll-Rate zeigt die Rate des Geräts
                uctrGraph2 graf = Finde<uctrlMeasKanalMehrkanal>(messbetrieb, "uctMeasMulti").Chanel_Grafs[1];
                graf.GuiUpdate();
                // Graph 1 shows geraete[1], whose target rate field must read 50.
                Assert.Equal("50", graf.tsc_MeasSampleRateSoll.Text);
                MitMeldungen(() => Finde<Button>(messbetrieb, "cmdMeasStopp").PerformClick());      // F8
                uhr.Stop();
            }
            finally
            {
                MitMeldungen(() => messbetrieb.Close());
            }
            // je Gerät höchstens so viele Werte, wie seine Rate (SAMPLERATE im Kopf) in der Messzeit erlaubt
            string[] dateien = Directory.GetFiles(_dir, "*.meas8661", SearchOption.AllDirectories);
            Assert.Equal(3, dateien.Length);
            foreach (string datei in dateien)
            {
                // Substring(11) removes the eleven characters of "SAMPLERATE="; the rest is parsed
                // in the current culture.
                float rate = float.Parse(File.ReadAllLines(datei).Single(z => z.StartsWith("SAMPLERATE=")).Substring(11));
                int anzahl = Messwerte(datei).Length;
                // The upper bound allows 10 percent extra: at rate 2 and 4 s elapsed at most 8.8
                // values, so 8.
                Assert.True(anzahl > 0 && anzahl <= 1.1 * rate * uhr.Elapsed.TotalSeconds, anzahl + " Werte, Rate " + rate + ", " + uhr.Elapsed.TotalSeconds + " s");
            }
            // das auf 2: alle 0,5 s ein Wert (ein Zähler für alle Kanäle gab ab 2,1 s Bündel im Abstand 0,1 s, dann Lücken)
            float[] zeiten = Messwerte(dateien.Single(d => d.EndsWith(".03.meas8661"))).Select(z => float.Parse(z[0], System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            // Every gap between successive times must lie between 0.25 and 1 s around the expected
            // 0.5 s, and the count between 2 and 2.2 times the elapsed seconds.
            Assert.All(zeiten.Zip(zeiten.Skip(1), (a, b) => b - a), abstand => Assert.InRange(abstand, 0.25f, 1f));
            Assert.InRange(zeiten.Length, 2, 2.2 * uhr.Elapsed.TotalSeconds);
        }

        [Fact]
        public void Neustart_9205_ohneGespeicherteRate_KurveMitLaufenderZeitachse()
        {
            // 9205 mit "Hinzufügen" auf Grafikkanal 1, Geräteliste gespeichert; das 9205 hält keine Abtastrate
            IFAComPort port = AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(115200, 0, "COM64", (int)EFAComEnumsTyp.RS_232), false);
            port.DeviceAdd(AppGlobal.DeviceFactory.GetNewDeviceObject(Resources.DialogNewDeviceTyp9205_V001));
            QUAREBEXMeasSettingsEditController settings = new QUAREBEXMeasSettingsEditController();
            settings.GraphAssignment[0].Device = port.DevicesOnPortList[0];
            settings.TakeOverMathSettings();
            AppSettings.GeraeteListe.MeasChanelSetpointsModi[0].Modi = EFAChanelSetPointModi.FromDevice;     // wie die Optionen bei einem Gerät, das seine Grenzwerte liefert
            AppSettings.GeraeteListe.MeasChanelMultiMode = EFAMeasMultiChanelMode.MultiGraf2_1;
            // The list is saved with FromDevice limit mode and two-graph mode before the restart.
            Assert.True(AppSettings.GeraeteListe.Save(AppSettings.App.AppDeviceListFileName));

            // Neustart wie Program.Main
            AppSettings.Init(_dir);
            AppGlobal.DeviceList = AppSettings.GeraeteListe;
            AppGlobal.PortDeviceListe = AppSettings.GeraeteListe.PortDeviceListe;
            Assert.True(AppSettings.GeraeteListe.Load(AppSettings.App.AppDeviceListFileName));
            IFADevice geraet = AppGlobal.PortDeviceListe.GetGlobalDeviceList().Single();
            using (frmMessbetrieb messbetrieb = new frmMessbetrieb())
            try
            {
                messbetrieb.Show();
                // After the restart the rate is positive without one being saved, and the
                // measurement file's header must carry that same rate.
                Assert.True(geraet.MeasSampleRate > 0);          // die Rate, die der Gerätecode gibt
                MitMeldungen(() => Finde<Button>(messbetrieb, "cmd_MeasStart").PerformClick());     // F5
                uctrGraph2 graf = Finde<uctrlMeasKanalMehrkanal>(messbetrieb, "uctMeasMulti").Chanel_Grafs[0];
                graf.GuiUpdate();                                  // Kurven und Grenzwertlinien vor dem ersten Messwert
                Assert.True(Warten(() => graf.Logger[0].Count > 0, 10));
                graf.GuiUpdate();
                Assert.True(graf.zGraph.GraphPane.CurveList[0].Points.Count > 0);
                Assert.True(graf.zGraph.GraphPane.XAxis.Scale.Min > 1);     // die Zeitachse beginnt beim Messwert, nicht am 30.12.1899
                MitMeldungen(() => Finde<Button>(messbetrieb, "cmdMeasStopp").PerformClick());      // F8
                Assert.False(messbetrieb.IsMeasRunning());
            }
            finally
            {
                MitMeldungen(() => messbetrieb.Close());
            }
            string datei = Directory.GetFiles(_dir, "*.meas9205", SearchOption.AllDirectories).Single();
            // The expected header line uses the rate's default float text, so file and test must
            // format it the same way.
            Assert.Contains("SAMPLERATE=" + geraet.MeasSampleRate, File.ReadAllLines(datei));
        }

        [Fact]
        public void OhneLizenz_wirdDerDreiMinutenTestAngeboten()
        {
            ZweiGeraeteZuordnen();
            // ein 9163 ohne Lizenz auf Grafikkanal 3
            IFAComPort port9163 = AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(9600, 0, "COM5", (int)EFAComEnumsTyp.RS_232), false);
            IFADevice geraet9163 = AppGlobal.DeviceFactory.GetNewDeviceObject(Resources.DialogNewDeviceTyp9163K1);
            port9163.DeviceAdd(geraet9163);
            QUAREBEXMeasSettingsEditController settings = new QUAREBEXMeasSettingsEditController();
            settings.GraphAssignment[2].InPutNo = 0;
            settings.GraphAssignment[2].Device = geraet9163;
            settings.TakeOverMathSettings();

            using (frmMessbetrieb messbetrieb = new frmMessbetrieb())
            {
                bool lizenzDialog = false;
                // The timer is started before Show because showing the window brings up the
                // license dialog; the tick records that it appeared and chooses the three-minute
                // test.
                using (Timer timer = new Timer { Interval = 200 })
                {
                    timer.Tick += delegate
                    {
                        frmLizenz lizenz = Application.OpenForms.OfType<frmLizenz>().FirstOrDefault();
                        if (lizenz == null) return;
                        lizenzDialog = true;
                        Finde<Button>(lizenz, "cmd_MeasTest3Minuten").PerformClick();
                    };
                    timer.Start();
                    messbetrieb.Show();
                }
                Assert.True(lizenzDialog);
                // Without a license the window runs unlicensed with a demo period of three
                // minutes.
                Assert.False(messbetrieb.IsLicens);
                Assert.Equal(3, messbetrieb.DemoMode.PeriodMinutes);
                messbetrieb.Close();
            }
        }

        [Fact]
        public void Zoomdialog_vonHandGezoomteAchseBleibtEinstellbar()
        {
            // die Y-Achse von Hand auf -2..8 gezoomt: der Dialog zeigt Auto aus und gibt Min/Max frei
            using (uctrlGraphChart chart = new uctrlGraphChart())
            {
                // Both auto flags are turned off and the range set to -2 to 8 before the dialog is
                // created; the checks run without showing it, so the dialog takes these values
                // when it is constructed.
                chart._ChartPaneChanel_YAxis.Scale.MinAuto = chart._ChartPaneChanel_YAxis.Scale.MaxAuto = false;
                chart._ChartPaneChanel_YAxis.Scale.Min = -2;
                chart._ChartPaneChanel_YAxis.Scale.Max = 8;
                using (frmChartZoom zoom = new frmChartZoom(chart))
                {
                    Assert.False(Finde<CheckBox>(zoom, "cbZoomAutoY1").Checked);
                    Assert.True(Finde<Control>(zoom, "nud_ZoomY1Min").Enabled);
                    Assert.True(Finde<Control>(zoom, "nud_ZoomY1Max").Enabled);
                    Assert.Equal(8m, Finde<NumericUpDown>(zoom, "nud_ZoomY1Max").Value);
                    Assert.False(chart._ZoomY1.IsAutoZoom);
                    // Y2 was not changed, so its range fields stay disabled.
                    Assert.False(Finde<Control>(zoom, "nud_ZoomY2Min").Enabled);     // Y2 bleibt automatisch
                }
            }
        }
    }
}
