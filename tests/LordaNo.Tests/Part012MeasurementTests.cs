/*
 * Exercises the measurement chain: the formula engine that turns device inputs I1.. into outputs
 * O1.., the data logger that writes a checksummed protocol file, the archive reader that reads it
 * back, the collection worker paced by a multimedia timer, and that timer on its own. Each engine
 * cycle runs in the order set inputs, Eval, read OutPut, Reset. Each archive read starts the
 * reader thread and polls it until it finishes. The worker test replaces the three AppGlobal
 * objects with table-driven proxies and restores them in finally. Written files go under a temp
 * name made unique by a GUID, and matching folders are removed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Threading;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Measurement;
using ZaldeRel.Measurement.File;
using ZaldeRel.Measurement.Logger;
using ZaldeRel.Measurement.Logger.Archiv;
using ZaldeRel.Measurement.MathLogic;
using ZaldeRel.Timers;

namespace LordaNo.Tests
{
    public class Part012MeasurementTests
    {
        #region MathLogic

        /// <summary>
        /// Ausgänge wie in der INI (OUTPUT_nn), so wie QUAREBEXMeasInitController sie an die MathLogic gibt.
        /// </summary>
        private static QUAREBEXMathLogicSettings MathSettings(params string[] outputs)
        {
            var settings = new QUAREBEXMathLogicSettings();
            for (int i = 0; i < outputs.Length; i++)
            {
                // Index i of OutPutSettingsDict is output O(i+1), so the first string configures
                // O1. Assigning Persistence parses the INI line: active flag, graph channel, a
                // third number, then quoted name, unit and formula.
                settings.OutPutSettingsDict[i].Persistence = outputs[i];
            }
            return settings;
        }

        [Fact]
        public void MathKanalRechnetAusgaengeAusEingaengen()
        {
            // Function arguments are separated by ';' because ',' is the decimal separator (see
            // "2,5" in FormelpruefungDesEditors). The second output reads the first output of the
            // same cycle.
            QUAREBEXMathLogicSettings settings = MathSettings(
                "TRUE,1,3,\"Summe\",\"N\",\"I1 + I2 * 2\"",
                "TRUE,2,3,\"Hilf\",\"\",\"Sqrt(O1 - 5) ^ 2 + Round(PI; 2)\"",
                "TRUE,3,3,\"Gleitend\",\"N\",\"Mittelwert(RS1(I1)) + RC1\"");
            var logic = new QUAREBEXMathLogic(settings.OutPutSettingsDict.Values.ToList());
            // The list names the input numbers that have a device, so only I1 and I2 may be
            // referenced. The error text is the assert message, so a failed compile shows why.
            Assert.True(logic.ValidateAndCompile(new List<int> { 1, 2 }), logic.ValidationErrorText);

            var zyklen = new List<Dictionary<int, float>>();
            foreach (float i1 in new[] { 1f, 2f, 6f })
            {
                // wie QUAREBEXMeasCollectionWorkerThread.DoWork: Eingänge setzen, rechnen, Ausgänge holen, zurücksetzen
                logic.SetInputValue(1, i1);
                logic.SetInputValue(2, 10f);
                logic.Eval();
                zyklen.Add(logic.OutPut.ToDictionary(p => p.OutChanel, p => p.Value));
                // Reset clears the inputs to NaN and any error (see
                // EingangsfehlerWirdFuerDenZyklusGemeldet), so values never leak into the next
                // cycle. The RC1 counter and the RS1 register keep their state across the reset.
                logic.Reset();
            }

            // Graphkanal 1: I1 + 2*I2; 2: aus Ausgang O1; 3: gleitender Mittelwert über RS1 (5 Werte) + Zähler RC1 (0,1 je Zyklus)
            Assert.Equal(new[] { 1, 2, 3 }, zyklen[0].Keys.OrderBy(k => k).ToArray());
            // With I2 fixed at 10, O1 = I1 + 20, which gives 21, 22 and 26 for I1 = 1, 2 and 6.
            Assert.Equal(new[] { 21f, 22f, 26f }, zyklen.Select(z => z[1]).ToArray());
            // In the first cycle O1 = 21, so Sqrt(21 - 5)^2 = 16, and Round(PI; 2) adds 3.14.
            Assert.Equal(16f + 3.14f, zyklen[0][2], 4);
            // In the first cycle RS1 holds only 1, so its mean is 1, and RC1 is still 0.
            Assert.Equal(1f, zyklen[0][3], 4);
            // In the second cycle the mean of 1 and 2 is 1.5, and RC1 has advanced to 0.1.
            Assert.Equal(1.5f + 0.1f, zyklen[1][3], 4);
            // In the third cycle the mean of 1, 2 and 6 is 3, and RC1 is 0.2, so the counter
            // survives Reset.
            Assert.Equal(3f + 0.2f, zyklen[2][3], 4);
        }

        [Fact]
        public void FehlerhafteFormelWirdMitFehlertextAbgelehnt()
        {
            // The first formula lacks its closing parenthesis. The second formula is valid, which
            // shows that errors are reported per output.
            QUAREBEXMathLogicSettings settings = MathSettings("TRUE,1,3,\"A\",\"\",\"Sin(I1\"", "TRUE,2,3,\"B\",\"\",\"I1 * 2\"");
            var logic = new QUAREBEXMathLogic(settings.OutPutSettingsDict.Values.ToList());

            Assert.False(logic.ValidateAndCompile(new List<int> { 1 }));
            Assert.False(logic.IsValid);
            // Each message is prefixed with the output number and its quoted name.
            Assert.Contains("O1 (A): ')' fehlt am Ende der Formel", logic.ValidationErrorText);
            Assert.DoesNotContain("O2", logic.ValidationErrorText);
            // Validation writes its result back into each output's settings object: a flag, plus a
            // hint that reads "Ok" on success.
            Assert.False(settings.OutPutSettingsDict[0].IsFormularValid);
            Assert.Equal("Ok", settings.OutPutSettingsDict[1].FormularValidHint);
        }

        [Fact]
        public void FormelpruefungDesEditors()
        {
            // Compile(string) checks a single formula against default settings and returns a hint
            // text instead of a bool.
            var logic = new QUAREBEXMathLogic(new QUAREBEXMathLogicSettings().OutPutSettingsDict.Values.ToList());

            // This covers a unary minus before a variable and a decimal comma inside a
            // ';'-separated argument list.
            Assert.Equal("Ok", logic.Compile("Log(8; 2) * -I1 + Max(O1; 2,5; 3)"));
            Assert.Equal("Unbekannter Name 'Sinus' an Position 1", logic.Compile("Sinus(I1)"));
            Assert.Equal("Pow erwartet 2 Argument(e), nicht 1", logic.Compile("Pow(I1)"));
            // Positions count from 1: in "I1 ** 2" the second '*' is the fifth character.
            Assert.Equal("Unerwartetes Zeichen '*' an Position 5", logic.Compile("I1 ** 2"));
            // "Median(" has seven characters, so the offending I1 starts at position 8.
            Assert.Equal("Median erwartet ein Schieberegister RS1..RS10 an Position 8", logic.Compile("Median(I1)"));
            Assert.Equal("Die Formel ist leer", logic.Compile(" "));

            // Eingänge ohne Gerät, der eigene und spätere Ausgänge, Register über 10
            List<string> fehler = logic.CheckForValidInOutputs("I1 + I3 + O1 + O2 + O3 + RC11", new List<int> { 1 }, new List<int> { 1 }, 1);
            Assert.Equal(4, fehler.Count);
            Assert.EndsWith("I3", fehler[0]);
            Assert.EndsWith("O2", fehler[1]);
            Assert.EndsWith("O3", fehler[2]);
            Assert.EndsWith("RC11", fehler[3]);
        }

        [Fact]
        public void SpaeterOderInaktiverAusgangIstNichtErlaubt()
        {
            // O1 refers to O2, a later output, and O2 refers to O3, which is not configured.
            // Compile() checks every output and collects both errors.
            QUAREBEXMathLogicSettings settings = MathSettings("TRUE,1,3,\"A\",\"\",\"O2\"", "TRUE,2,3,\"B\",\"\",\"O3 + 1\"");
            var logic = new QUAREBEXMathLogic(settings.OutPutSettingsDict.Values.ToList());

            // The parameterless Compile returns a bool and fills ValidationErrorText.
            Assert.False(logic.Compile());
            Assert.Contains("O1 (A): Ausgang O2", logic.ValidationErrorText);
            Assert.Contains("O2 (B): Ausgang O3", logic.ValidationErrorText);
        }

        [Fact]
        public void AusgangseinstellungUeberlebtDieIni()
        {
            // The constructor index is zero-based, so index 4 gets the default name "MC Out 05".
            var output = new QUAREBEXMathLogicOutputSettings(4);
            Assert.Equal("FALSE,0,3,\"MC Out 05\",\"\",\"\"", output.Persistence);

            // The quoted name contains a comma, so the round trip proves that quoted fields are
            // not split at commas.
            output.Persistence = "TRUE,7,2,\"Kraft, gesamt\",\"kN\",\"Max(I1; I2)\"";
            var kopie = new QUAREBEXMathLogicOutputSettings(4) { Persistence = output.Persistence };
            Assert.True(kopie.IsActiv);
            Assert.Equal(7, kopie.OutputGraph);
            Assert.Equal("Kraft, gesamt", kopie.Name);
            Assert.Equal("Max(I1; I2)", kopie.MathFormular);
        }

        [Fact]
        public void EingangsfehlerWirdFuerDenZyklusGemeldet()
        {
            QUAREBEXMathLogicSettings settings = MathSettings("TRUE,1,3,\"A\",\"\",\"I1\"");
            var logic = new QUAREBEXMathLogic(settings.OutPutSettingsDict.Values.ToList());
            logic.ValidateAndCompile(new List<int> { 1 });

            // A read result marked as a timeout for command "READ" simulates a failed device read.
            var result = new SFAMeasReadAsyncResult();
            result.SetError(EFAComEnumsError.RESPONSE_TIMEOUT_OCCURED, "READ");
            logic.SetError(result);
            // Eval reports the stored error through IsError and ErrorResult rather than throwing.
            logic.Eval();
            Assert.True(logic.IsError);
            Assert.Equal("READ", logic.ErrorResult.ErrorCommand);

            logic.Reset();
            Assert.False(logic.IsError);
            // Without a new input, I1 is NaN after Reset, so the output I1 is NaN as well.
            logic.Eval();
            Assert.True(float.IsNaN(logic.OutPut.Single().Value));
        }

        #endregion

        #region Protokoll und Archiv

        /// <summary>
        /// Reads a protocol file the way the archive does: Start(0) launches the reader thread, and
        /// the loop polls every 10 ms until it reports completion. The returned reader then holds
        /// values, CRC state and header data.
        /// </summary>
        private static QUAREBEXMeasArchivLogger LiesArchiv(string datei)
        {
            // wie QUAREBEXMeasArchivMeasFile.ReadLoggerValuesFromFile
            var archiv = new QUAREBEXMeasArchivLogger(datei, QUAREBEXChartXAxisModi.Nummeric);
            archiv.Start(0);
            while (!archiv.ThreadReadFileFinished())
            {
                Thread.Sleep(10);
            }
            return archiv;
        }

        [Fact]
        public void MessungWirdProtokolliertUndZurueckgelesen()
        {
            // A GUID-based name keeps parallel runs apart, and the finally block removes folders
            // whose names start with it.
            string basis = Path.Combine(Path.GetTempPath(), "lordano012_" + Guid.NewGuid().ToString("N"));
            QUAREBEXMathLogicSettings settings = MathSettings("TRUE,1,2,\"Kraft\",\"kN\",\"I1 * 2\"");
            // The math device exposes one graph mapping per active output, so one active output
            // makes Single succeed.
            var device = new QUAREBEXMathLogicDevice { MathLogicSettings = settings };
            // wie QUAREBEXMeasInitController.CreateLogger, mit Starttrigger ab 0
            var logger = new QUAREBEXMeasDataLogger(device.GraphDeviceChanelMappings.Single(), 100, QUAREBEXChartXAxisModi.Sec, basis,
                new QUAREBEXTriggerStart { IsTreshold = true, IsTresholdGreather = true, Treshold = 0f }, null, null,
                new QUAREBEXMeasDoku(), true, EFAMeasModes.DauerMessung, "Prüfer", "Firma", "9.9");
            // The upper limit 2.5 is checked against the recorded values; see the count asserted
            // below.
            logger.Chanel_SetPoints = new[] { new QUAREBEXChanelSetPoint { Modi = EFAChanelSetPointsModi.Upper, Value = 2.5f, Decimalplace = 1 } };

            // wie frmMessbetrieb.CheckMeasRawFiles und der Messablauf des Worker-Threads
            Assert.True(logger.CreateWriter());
            logger.IsRunning = true;
            float sec = 0;
            foreach (float wert in new[] { 1f, 2f, 3f, 2.5f })
            {
                logger.BufferQueue.Enqueue(new SFAMeasData(sec += 0.1f, wert));
            }
            logger.ConsumBuffer();
            logger.IsRunning = false;

            try
            {
                var measFile = new QUAREBEXMeasArchivMeasFile(logger.LoggerFileName);
                Assert.Equal("Kraft", measFile.StationName);

                // der erste Wert löst den Trigger aus, ab dem zweiten wird aufgezeichnet
                QUAREBEXMeasArchivLogger archiv = LiesArchiv(logger.LoggerFileName);
                Assert.Equal(EFAParaCrcState.CrcOk, archiv.CRCState);
                Assert.Equal(new[] { 2f, 3f, 2.5f }, archiv.MessDaten.Select(d => d.Value).ToArray());
                measFile.Logger = archiv;
                // The peak-to-peak value needs the archive reader assigned first: max 3 minus min
                // 2 gives 1.
                Assert.Equal(1f, measFile.PeakToPeakValue);
                // The times are rounded because the summed float steps of 0.1 do not land exactly
                // on 0.2, 0.3 and 0.4.
                Assert.Equal(new[] { 0.2f, 0.3f, 0.4f }, archiv.MessDaten.Select(d => (float)Math.Round(d.Sec, 3)).ToArray());
                Assert.Equal("kN", archiv.Unit);
                Assert.Equal("I1 * 2", archiv.Formel);
                QUAREBEXMeasArchivLoggerChanelSetPoint grenze = archiv.SetPoints.Single();
                Assert.Equal(EFAChanelSetPointsModi.Upper, grenze.Modi);
                Assert.Equal(2.5f, grenze.Value);
                // Of the recorded values 2, 3 and 2.5, two reach the limit 2.5, so a value equal
                // to the limit counts.
                Assert.Equal(2, grenze.Anzahl);

                // ein geänderter Messwert fällt an der Prüfsumme auf
                string text = System.IO.File.ReadAllText(logger.LoggerFileName, Encoding.GetEncoding(1252));
                // Values are written as ";" followed by two decimals in codepage 1252. Changing
                // 3.00 to 3.50 leaves the file readable but breaks its checksum.
                System.IO.File.WriteAllText(logger.LoggerFileName, text.Replace(";3.00", ";3.50"), Encoding.GetEncoding(1252));
                Assert.Equal(EFAParaCrcState.CrcFailure, LiesArchiv(logger.LoggerFileName).CRCState);
            }
            finally
            {
                // Only directories whose names start with the unique base name are deleted.
                foreach (string eintrag in Directory.GetFileSystemEntries(Path.GetTempPath(), Path.GetFileName(basis) + "*"))
                {
                    if (Directory.Exists(eintrag)) Directory.Delete(eintrag, true);
                }
            }
        }

        #endregion

        #region Messbetrieb

        /// <summary>
        /// Beantwortet die Aufrufe einer Schnittstelle aus einer Tabelle (Name -> Wert oder Func über die Argumente).
        /// </summary>
        private class Antworten : RealProxy
        {
            /// <summary>
            /// Maps a member name to a fixed return value, or to a Func&lt;object[], object&gt;
            /// that computes the value from the call arguments.
            /// </summary>
            private readonly Dictionary<string, object> _werte;

            private Antworten(Type typ, Dictionary<string, object> werte)
                : base(typ)
            {
                _werte = werte;
            }

            public static T Fuer<T>(Dictionary<string, object> werte)
            {
                // The transparent proxy implements T and routes every member call to Invoke below.
                return (T)new Antworten(typeof(T), werte).GetTransparentProxy();
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // Property reads arrive as "get_Name"; stripping the prefix lets the table use
                // plain property names.
                string name = call.MethodName.StartsWith("get_") ? call.MethodName.Substring(4) : call.MethodName;
                object wert;
                if (!_werte.TryGetValue(name, out wert))
                    return new ReturnMessage(new NotSupportedException(name), call);
                var func = wert as Func<object[], object>;
                // A Func entry receives the call's argument array. The reply has no out arguments.
                return new ReturnMessage(func != null ? func(call.Args) : wert, null, 0, call.LogicalCallContext, call);
            }
        }

        private class TestGeraet : QUAREBEXDeviceBase
        {
            public TestGeraet()
                : base(EFASupportetDevice91xx.D9180)
            {
                Stationsname = "Waage";
                // The rate of 20 is what the controller reports as SyncSampleRate in the worker
                // test.
                MeasSampleRate = 20;
                // Gerätekanal 1 auf Graphkanal 1 und auf den MathLogic-Eingang I1
                MeasGraphChanelsMapping.Add(new QUAREBEXMeasDeviceInputOutputChanels(0, 0, false));
                MeasMathChanelsMapping.Add(new QUAREBEXMeasDeviceInputOutputChanels(0, 0, true));
            }
        }

        /// <summary>
        /// Der Lesejob des Gerätes: liefert bei jedem Abruf den nächsten Wert 1, 2, 3, ...
        /// </summary>
        private class TestLeseJob : QUAREBEXMeasReadSyncTaskBase
        {
            /// <summary>
            /// Counts the GetValues calls, so the test can compare reads per second with the sample
            /// rate.
            /// </summary>
            public int Abrufe;

            public TestLeseJob(List<QUAREBEXMeasDeviceChanelMapping> mappings)
                : base(mappings)
            {
            }

            public override bool Start()
            {
                return true;
            }

            public override bool Stop()
            {
                return true;
            }

            public override SFAMeasReadAsyncResult GetValues()
            {
                // The pre-increment makes the first delivered value 1, so the recorded device
                // values must be exactly 1, 2, 3 and so on.
                return new SFAMeasReadAsyncResult { Error = EFAComEnumsError.NONE, ReadValue = new float[] { ++Abrufe } };
            }
        }

        [Fact]
        public void MessbetriebTaktetLesenRechnenUndProtokollieren()
        {
            string basis = Path.Combine(Path.GetTempPath(), "lordano012_" + Guid.NewGuid().ToString("N"));
            var geraet = new TestGeraet();
            var port = new QUAREBEXMeasPort(new QUAREBEXPortRS(new QUAREBEXComInterfaceSettings(9600, 0, "COM91", 0), false));
            port.MeasDevices.Add(geraet);
            TestLeseJob job = null;
            // The single math output goes to graph channel 2 and doubles I1 plus one, e.g. 3
            // becomes 7.
            QUAREBEXMathLogicSettings math = MathSettings("TRUE,2,3,\"Doppelt\",\"kg\",\"I1 * 2 + 1\"");
            // One empty set-point array per channel, matching the four channels answered for
            // MeasChanels.
            var setpoints = Enumerable.Range(0, 4).Select(i => new QUAREBEXChanelSetPoint[0]).ToArray();

            // The globals are process-wide and shared with other tests, so the originals are kept
            // and put back in finally.
            IFALordaNoAppProgSettings alteSettings = AppGlobal.AppProgSettings;
            IFADeviceList alteListe = AppGlobal.DeviceList;
            IFADeviceFactory alteFabrik = AppGlobal.DeviceFactory;
            AppGlobal.AppProgSettings = Antworten.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object>
            {
                { "MeasChanels", 4 }, { "IsMathLogicLicensd", true }, { "MeasGraphHistoryPointsCount", 100 },
                { "MeasGraphXAxsisModi", QUAREBEXChartXAxisModi.Sec }, { "DirectoriesData", basis }, { "IsLoggerRawData", true },
                { "UserCurrent", new QUAREBEXUser("test", "", Userrights.NoRights) }, { "Company", "Firma" }, { "ProgVersion", "9.9" }
            });
            AppGlobal.DeviceList = Antworten.Fuer<IFADeviceList>(new Dictionary<string, object>
            {
                { "MathLogicSettings", math }, { "MeasChanelY2AxisChanels", new int[0] }, { "MeasChanelMultiMode", EFAMeasMultiChanelMode.SINGLE },
                { "MeasChanelTriggerConfig", EFAChanelTriggerConfigModi.GLOBALS }, { "MeasChanel_All_TriggerStart", new QUAREBEXTriggerStart() },
                { "MeasChanel_All_TriggerStop", new QUAREBEXTriggerStop() }, { "MeasChanel_All_Range", new QUAREBEXTriggerRange() },
                { "MeasChanelDokuConfig", EFAChanelDokuConfigModi.GLOBALS }, { "MeasChanel_All_Doku", new QUAREBEXMeasDoku() },
                { "MeasModi", EFAMeasModes.DauerMessung }, { "MeasChanelSetpoints", setpoints }
            });
            AppGlobal.DeviceFactory = Antworten.Fuer<IFADeviceFactory>(new Dictionary<string, object>
            {
                { "GetMeasPortsDevicesAndMappings", new List<QUAREBEXMeasPort> { port } },
                { "GetNewMeasCollectorJob", (Func<object[], object>)(a => job = new TestLeseJob((List<QUAREBEXMeasDeviceChanelMapping>)a[4])) },
                { "GetSampleRates", new List<object>() }
            });
            try
            {
                // wie frmMessbetrieb: Init, MathLogic prüfen, Rohdateien anlegen, Worker starten und stoppen
                var controller = new QUAREBEXMeasInitController();
                controller.Init();
                Assert.True(controller.MathLogic.IsValid, controller.MathLogic.ValidationErrorText);
                Assert.Equal(20f, controller.SyncSampleRate);
                // Every logger that exists gets its writer before the worker starts, as the
                // measurement form does.
                Assert.True(controller.MeasChanelLogger.Where(l => l != null).All(l => l.CreateWriter()));
                var worker = new QUAREBEXMeasCollectionWorkerThread(controller, basis, "9.9", EFAChanelDokuConfigModi.GLOBALS, new QUAREBEXMeasDoku());
                var zustaende = new List<EFAMeasLoggerState>();
                worker.OnStateChanged += (o, e) => zustaende.Add(e.State);
                worker.Start();
                Stopwatch uhr = Stopwatch.StartNew();
                // The worker runs for about one second; the stopwatch measures the real span for
                // the rate check.
                Thread.Sleep(1000);
                worker.Stop();
                uhr.Stop();

                // 20 Hz: der MM-Timer gibt alle 50 ms einen Lesezyklus frei
                Assert.InRange(job.Abrufe / uhr.Elapsed.TotalSeconds, 12, 24);
                // Exactly one start event and one stop event are expected, in that order.
                Assert.Equal(new[] { (int)EFAMeasLoggerState.stMeasStart, (int)EFAMeasLoggerState.stMeasStop }, zustaende.Select(z => (int)z).ToArray());

                var sum = new QUAREBEXMeasArchivSumFile(worker.MeasSumFileName);
                Assert.Equal(EFAParaCrcState.CrcOk, sum.CrcState);
                // Two protocol files are expected: one for the device channel and one for the math
                // output.
                Assert.Equal(2, sum.ProtocolFiles.Count);
                float[] geraeteWerte = LiesArchiv(sum.ProtocolFiles[0].PathFileName).MessDaten.Select(d => d.Value).ToArray();
                QUAREBEXMeasArchivLogger mathArchiv = LiesArchiv(sum.ProtocolFiles[1].PathFileName);
                Assert.Equal("I1 * 2 + 1", mathArchiv.Formel);
                float[] mathWerte = mathArchiv.MessDaten.Select(d => d.Value).ToArray();
                Assert.True(geraeteWerte.Length > 5);
                // Every device read was logged in order with no gaps, so the values run 1, 2, 3
                // and so on.
                Assert.Equal(Enumerable.Range(1, geraeteWerte.Length).Select(i => (float)i).ToArray(), geraeteWerte);
                // The math file may be shorter than the device file. Each math value is the device
                // value of the same cycle times 2 plus 1, e.g. 1 becomes 3 and 2 becomes 5.
                Assert.Equal(geraeteWerte.Take(mathWerte.Length).Select(w => w * 2 + 1).ToArray(), mathWerte);
            }
            finally
            {
                AppGlobal.AppProgSettings = alteSettings;
                AppGlobal.DeviceList = alteListe;
                AppGlobal.DeviceFactory = alteFabrik;
                foreach (string eintrag in Directory.GetFileSystemEntries(Path.GetTempPath(), Path.GetFileName(basis) + "*"))
                {
                    if (Directory.Exists(eintrag)) Directory.Delete(eintrag, true);
                }
            }
        }

        #endregion

        #region Timer

        [Fact]
        public void MMTimerTaktetDasEvent()
        {
            var ev = new ManualResetEvent(false);
            var timer = new QUAREBEXTimerManualResetEventMMTimerFacade(ev);
            // The window of 25 to 60 ticks within one second fits a 20 ms period, about 50 ticks.
            timer.Start(20);
            int takte = 0;
            Stopwatch sw = Stopwatch.StartNew();
            // The loop ends after one second, or earlier if no tick arrives within 500 ms.
            while (sw.ElapsedMilliseconds < 1000 && ev.WaitOne(500))
            {
                // A ManualResetEvent stays signalled until reset, so without this call each pass
                // would count as a new tick.
                ev.Reset();
                takte++;
            }
            timer.Stop();

            Assert.InRange(takte, 25, 60);
            // Waiting 50 ms lets a tick already under way land before the reset. Silence for 150
            // ms afterwards shows that Stop really halted the timer.
            Thread.Sleep(50);
            ev.Reset();
            Assert.False(ev.WaitOne(150));
        }

        #endregion
    }
}
