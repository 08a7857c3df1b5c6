/*
 * Exercises the 9205 device plugin through the global state that its ports and devices read.
 * Weiterleitung builds interface proxies that answer each call in order: first with a fixed value
 * keyed by member name, then with the same-signature method of a target object, then with the
 * return type's default. Programm installs such proxies and a new port list in AppGlobal. Port
 * reruns Programm, adds a COM port through the port list and attaches a device built from a
 * resource string, so each call replaces the globals left by the previous one. Forms are driven by
 * control names and by private handlers reached through reflection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.License;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.D9205;
using ZaldeRel.D9205.Communication;
using ZaldeRel.D9205.Device;
using ZaldeRel.D9205.Parameter;
using Resources = ZaldeRel.Resources.Properties.Resources;

namespace LordaNo.Tests
{
    /// <summary>
    /// Steht für die Fabrik und die Einstellungen von LordaNo (015): leitet jeden Aufruf an das Objekt weiter,
    /// das eine gleichnamige Methode hat (die Fabrik tut das mit dem Plug-in), sonst an feste Werte, sonst default.
    /// </summary>
    internal class Weiterleitung : RealProxy
    {
        /// <summary>
        /// Object whose public methods answer forwarded calls; when it is null, only _werte and the
        /// type defaults answer.
        /// </summary>
        private readonly object _ziel;
        /// <summary>
        /// Fixed results keyed by member name, checked before _ziel; property getters are keyed
        /// without their get_ prefix, so the key UserCurrent answers the UserCurrent getter.
        /// </summary>
        private readonly Dictionary<string, object> _werte;

        private Weiterleitung(Type typ, object ziel, Dictionary<string, object> werte) : base(typ)
        {
            _ziel = ziel;
            // A missing dictionary becomes an empty one, so Invoke can call TryGetValue without a
            // null check.
            _werte = werte ?? new Dictionary<string, object>();
        }

        public static T Fuer<T>(object ziel, Dictionary<string, object> werte = null)
        {
            // RealProxy requires T to be an interface or a MarshalByRefObject type; every call on
            // the returned transparent proxy arrives in Invoke.
            return (T)new Weiterleitung(typeof(T), ziel, werte).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            // Only get_ is stripped: get_UserCurrent looks up UserCurrent, while a setter such as
            // set_X keeps its prefix and, with no such key, falls through to _ziel or the default.
            string name = call.MethodName.StartsWith("get_") ? call.MethodName.Substring(4) : call.MethodName;
            // The same array goes to the target method and back in the ReturnMessage, so values
            // the target writes into ref or out parameters reach the caller.
            object[] args = call.Args;
            object wert;
            if (!_werte.TryGetValue(name, out wert))
            {
                // The search uses the full interface method name, so a getter matches the target's
                // own get_ method; parameter types must equal those of the called method in order,
                // so a same-named overload with other types is skipped, and the first match wins.
                MethodInfo m = _ziel?.GetType().GetMethods().FirstOrDefault(x => x.Name == call.MethodName && x.GetParameters().Length == args.Length
                    && x.GetParameters().Select(p => p.ParameterType).SequenceEqual(((MethodInfo)call.MethodBase).GetParameters().Select(p => p.ParameterType)));
                Type typ = ((MethodInfo)call.MethodBase).ReturnType;
                try
                {
                    // Without a matching method, a value type gets its zero value (false, 0,
                    // default struct), while void and reference types get null.
                    wert = m != null ? m.Invoke(_ziel, args) : (typ.IsValueType && typ != typeof(void) ? Activator.CreateInstance(typ) : null);
                }
                catch (TargetInvocationException e)
                {
                    // The target's own exception is returned to the caller instead of the
                    // reflection wrapper.
                    return new ReturnMessage(e.InnerException, call);
                }
            }
            return new ReturnMessage(wert, args, args.Length, call.LogicalCallContext, call);
        }

        /// <summary>
        /// LordaNo so weit, wie die Geräteteile es brauchen: Fabrik (= Plug-in), Portliste, Einstellungen mit Senderecht, Lizenz
        /// </summary>
        public static void Programm(IFADevicePlugin plugin, EFALicensState lizenz)
        {
            // Factory calls that the plugin also declares with the same signature are answered by
            // the plugin; any other factory member returns its default.
            AppGlobal.DeviceFactory = Fuer<IFADeviceFactory>(plugin);
            // A new list on every call, so ports added earlier are no longer reachable through
            // AppGlobal.
            AppGlobal.PortDeviceListe = new QUAREBEXPortList();
            // Only the current user (NoRights but RightSend set) and a units manager are answered;
            // GetUnits returns N and kg for any arguments, and every other settings member returns
            // its default.
            AppGlobal.AppProgSettings = Fuer<IFALordaNoAppProgSettings>(null, new Dictionary<string, object>
            {
                { "UserCurrent", new QUAREBEXUser("test", "", Userrights.NoRights) { RightSend = true } },
                { "Einheiten", Fuer<IFAUnitsManager>(null, new Dictionary<string, object> { { "GetUnits", new[] { "N", "kg" } } }) },
            });
            // GetLicens returns a key device carrying the requested license state, whatever its
            // arguments.
            AppGlobal.LicensManager = Fuer<IFALicensManager>(null, new Dictionary<string, object>
            {
                { "GetLicens", new QUAREBEXLicensKeyDevice("", "", 0, 0, 0) { License = lizenz } },
            });
        }

        /// <summary>
        /// Misst mit dem Messthread des Plug-ins eine halbe Sekunde lang, liefert die Messwerte
        /// </summary>
        public static List<SFAMeasData> Messen(IFADevicePlugin plugin, IFAComPort port, IFADevice geraet)
        {
            var mappings = new List<QUAREBEXMeasDeviceChanelMapping> { new QUAREBEXMeasDeviceChanelMapping(geraet, new QUAREBEXMeasDeviceInputOutputChanels(0, 0, false)) };
            // The cast throws InvalidCastException if the plugin returns a collector that is not a
            // free-run collector.
            var job = (IFAMeasValuesCollectorFreeRun)plugin.GetNewMeasCollectorJob(port, false, 0, mappings);
            var puffer = new ConcurrentQueue<SFAMeasData>();
            // A thread-safe queue, because the collector's thread writes into it while the test
            // thread only waits.
            job.DirectLogBuffers = new[] { puffer };
            // The port is opened before Start and closed only after Stop, so the collector has an
            // open port for the whole window.
            port.Open();
            job.Start();
            // About 600 ms of collecting; at 20 Hz that allows roughly twelve values, against the
            // three that the tests require.
            Thread.Sleep(600);
            job.Stop();
            port.Close();
            return puffer.ToList();
        }

        /// <summary>
        /// Liest den Parametersatz; der Fortschrittsdialog, der nach einem Fehler stehen bleibt, wird wie vom Benutzer geschlossen
        /// </summary>
        public static bool LesenMitFehler(QUAREBEXParameterBase para, out string fehler)
        {
            string text = null;
            // A WinForms timer ticks on this thread only while it processes window messages, so a
            // dialog can be closed only while ReadFromDevice keeps a message loop running.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only dialogs reporting an error are closed; ToList copies the matches first
                // because closing a form changes Application.OpenForms.
                foreach (ProgressDialogForm dlg in Application.OpenForms.OfType<ProgressDialogForm>().Where(f => f.IsErrorOccured()).ToList())
                {
                    // The text is taken before closing; if several error dialogs appear, the last
                    // one's text is kept.
                    text = Finde<TextBox>(dlg, "txtError").Text;
                    dlg.Close();
                }
            };
            timer.Start();
            bool ok = para.ReadFromDevice();
            timer.Stop();
            // Null when no dialog reported an error during the read.
            fehler = text;
            return ok;
        }

        public static T Finde<T>(Control control, string name) where T : Control
        {
            // Searches all nested controls by Name and takes the first hit; with no match,
            // indexing the empty array throws IndexOutOfRangeException, and a wrong type throws
            // InvalidCastException.
            return (T)control.Controls.Find(name, true)[0];
        }
    }

    public class Part008D9205Tests
    {
        private readonly QUAREBEXDevicePlugin9205 _plugin = new QUAREBEXDevicePlugin9205();

        /// <summary>
        /// Port wie in der Portliste: COMn über die Fabrik und das Plug-in, das Gerät daran
        /// </summary>
        private QUAREBEXPort9205 Port(int nr, EFAComEnumsTyp typ, out QUAREBEXDevice9205 geraet)
        {
            Weiterleitung.Programm(_plugin, EFALicensState.Professionel);
            // Adds COM plus nr at 115200 baud through the port list; the tests expect SIM_PORT to
            // yield the simulation subclass and RS_232 the plain port class.
            var port = (QUAREBEXPort9205)AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(115200, 0, "COM" + nr, (int)typ), false);
            geraet = (QUAREBEXDevice9205)_plugin.GetNewDeviceObjectFromResourceString(Resources.DialogNewDeviceTyp9205_V001);
            port.DeviceAdd(geraet);
            return port;
        }

        [Fact]
        public void GeraetAnlegen_PortTypen_und_keineSuche()
        {
            QUAREBEXDevice9205 geraet;
            // The simulation port is expected to give fixed readings: serial SIMU, unit mf, and
            // values between 1 and 5.
            QUAREBEXPort9205 sim = Port(21, EFAComEnumsTyp.SIM_PORT, out geraet);
            Assert.IsType<QUAREBEXPort9205Simulation>(sim);
            var para = (QUAREBEXPara9205)_plugin.GetNewParameterObject(geraet, sim);
            Assert.True(para.ReadFromDevice());
            Assert.Equal("SIMU", para.Serial_No);
            Assert.Equal("mf", para.Unit);
            geraet.Meas9205Modi = EFASampelModi9205.Normal;
            geraet.MeasSampleRate = 20f;
            List<SFAMeasData> werte = Weiterleitung.Messen(_plugin, sim, geraet);
            Assert.True(werte.Count >= 3, "Werte: " + werte.Count);
            Assert.All(werte, w => Assert.InRange(w.Value, 1f, 5f));
            // Calling Port again rebuilds AppGlobal and rebinds geraet to the device on COM22.
            QUAREBEXPort9205 port = Port(22, EFAComEnumsTyp.RS_232, out geraet);
            Assert.IsType<QUAREBEXPort9205>(port);
            Assert.Null(_plugin.GetNewDeviceObjectFromResourceString(Resources.DialogNewDeviceTyp9206));

            Assert.True(geraet.IsOnline());
            IFAComPort p = port;
            // A search is expected to return null even on a port whose device is online.
            Assert.Null(_plugin.SearchDeviceOnPort(ref p, new BackgroundWorker { WorkerReportsProgress = true }));
        }

        [Fact]
        public void Parameter_lesen_ohneGeraet_meldetFehler()
        {
            QUAREBEXDevice9205 geraet;
            QUAREBEXPort9205 port = Port(0, EFAComEnumsTyp.RS_232, out geraet);
            Assert.False(geraet.IsOnline());
            var para = (QUAREBEXPara9205)_plugin.GetNewParameterObject(geraet, port);
            string fehler;
            // Reading on COM0 fails, the error text mentions Open, and the parameter set keeps its
            // new defaults: an empty unit and source New.
            Assert.False(Weiterleitung.LesenMitFehler(para, out fehler));
            Assert.Contains("Open", fehler);
            Assert.Equal("", para.Unit);
            Assert.Equal(EFAParaSource.New, para.Info_Source_Current);
        }

        [Fact]
        public void Geraeteinfo_Erfassungsart_und_Abtastrate()
        {
            QUAREBEXDevice9205 geraet;
            Port(23, EFAComEnumsTyp.RS_232, out geraet);
            geraet.Meas9205Modi = EFASampelModi9205.Normal;
            geraet.MeasSampleRate = 10;
            using (var form = new Form())
            {
                QUAREBEXDeviceSpecsUserControl info = _plugin.GetNewDeviceInfoSpec(geraet);
                form.Controls.Add(info);
                form.Show();
                Assert.True(info.ValuesSetToDialog());
                var rate = Weiterleitung.Finde<ComboBox>(info, "cboSampleRate");
                Assert.Equal("10", rate.Text);
                // Setting SelectedIndex from the enum value relies on the list being ordered like
                // EFASampelModi9205; switching to SOSM changes the sample rate list.
                Weiterleitung.Finde<ComboBox>(info, "cboErfassungsArt").SelectedIndex = (int)EFASampelModi9205.SOSM;
                // The list holds boxed ints, so 2500 is compared as an int object, not as a
                // string.
                Assert.Contains((object)2500, rate.Items.Cast<object>().ToList());
                rate.Text = "2500";
                // Writes the dialog back before the form is disposed; the asserts after the using
                // block check the device object itself.
                Assert.True(info.ValuesSetToDeviceObject());
            }
            Assert.Equal(EFASampelModi9205.SOSM, geraet.Meas9205Modi);
            Assert.Equal(2500f, geraet.MeasSampleRate);
        }

        [Fact]
        public void Parameter_lesen_imDialog_aendern_senden()
        {
            QUAREBEXDevice9205 geraet;
            QUAREBEXPort9205 port = Port(24, EFAComEnumsTyp.RS_232, out geraet);
            var para = (QUAREBEXPara9205)_plugin.GetNewParameterObject(geraet, port);
            Assert.True(para.ReadFromDevice());
            Assert.Equal("N", para.Unit);
            Assert.Equal(2, para.Decimalplace);

            using (TemplateParameterEditForm form = _plugin.GetNewParameterForm(para))
            {
                form.Show();
                Assert.Equal("Online", Weiterleitung.Finde<StatusStrip>(form, "ssStatus").Items[0].Text);
                Weiterleitung.Finde<TextBox>(form, "txtUnit").Text = "kg";
                Weiterleitung.Finde<NumUpDownEx>(form, "numUpperScaleValue").ValueAsFloat = 50.5f;
                // The teach handler is private, so it is invoked by reflection with a null sender;
                // teaching must move CalibrationValueUpper away from 2.
                form.GetType().GetMethod("btnTeachMax_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                ((frm_9205)form).ValuesSetToParameter();
            }
            Assert.NotEqual(2f, para.CalibrationValueUpper);
            // A fresh parameter object then reads back unit, scale value and calibration value,
            // proving that the device kept them.
            Assert.True(para.WriteToDevice(true));

            var neu = (QUAREBEXPara9205)_plugin.GetNewParameterObject(geraet, port);
            Assert.True(neu.ReadFromDevice());
            Assert.Equal("kg", neu.Unit);
            Assert.Equal(50.5f, neu.UpperScaleValue);
            Assert.Equal(para.CalibrationValueUpper, neu.CalibrationValueUpper);
        }

        [Fact]
        public void Parameter_speichern_und_laden()
        {
            var para = (QUAREBEXPara9205)_plugin.GetNewParameterObject();
            para.Unit = "bar";
            para.LowerSetpointValue = -3.25f;
            para.Passwort = 4711;
            para.CalibrationDate = new DateTime(2024, 5, 17);
            // A GUID keeps the file name unique; finally deletes the file even when an assertion
            // fails, and File.Delete does not throw if the file is missing.
            string datei = Path.Combine(Path.GetTempPath(), "lordano_9205_" + Guid.NewGuid() + ".par");
            try
            {
                Assert.True(para.Save(datei));
                // The loaded set must report a Valid CRC state as well as the saved values.
                var geladen = (QUAREBEXPara9205)_plugin.GetNewParameterObject(null);
                Assert.True(geladen.LoadParameter(datei));
                Assert.Equal(EFAParaCrcState.Valid, geladen.Info_CRC);
                Assert.Equal("bar", geladen.Unit);
                Assert.Equal(-3.25f, geladen.LowerSetpointValue);
                Assert.Equal(4711, geladen.Passwort);
                Assert.Equal(new DateTime(2024, 5, 17), geladen.CalibrationDate);
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void Parameter_drucken_Tabelle()
        {
            var para = (QUAREBEXPara9205)_plugin.GetNewParameterObject();
            para.Unit = "bar";
            para.UpperSetpointValue = 12.5f;
            para.Decimalplace = 1;
            // Flattens every cell into a string so values are found regardless of row or column.
            var zellen = para.GetDataTableForPrint().Rows.Cast<System.Data.DataRow>().SelectMany(r => r.ItemArray).Select(o => o.ToString()).ToList();
            Assert.Contains("bar", zellen);
            // F1 uses the current culture, so 12.5 with one decimal place is expected as 12.5 or
            // 12,5 depending on the decimal separator.
            Assert.Contains(12.5f.ToString("F1"), zellen);
        }

        [Fact]
        public void Telegramm_Sondermodus_anGeraeteadresse()
        {
            var telegramm = new QUAREBEXTelegramme9205RS();
            Assert.True(telegramm.CreateCommand(2, QUAREBEXTelegramme9205RS.SpecialMode9205.GOTO_SPECIAL_MODE));
            Assert.Equal(new byte[] { 0x02, 0x5a, 0x02, 0xff }, telegramm.SendData.Take(4));
            Assert.True(telegramm.CreateCommand(1, QUAREBEXTelegramme9205RS.SpecialMode9205.GOTO_SPECIAL_MODE));
            byte[] an1 = telegramm.SendData;
            // CreateCommandGotoSOPM is expected to build exactly the special-mode telegram for
            // address 1.
            Assert.True(telegramm.CreateCommandGotoSOPM());
            Assert.Equal(telegramm.SendData, an1);
        }

        [Theory]
        [InlineData(EFASampelModi9205.Normal, 20f)]
        [InlineData(EFASampelModi9205.SOPM, 100f)]
        [InlineData(EFASampelModi9205.SOSM, 100f)]
        public void Messen_inJederErfassungsart(EFASampelModi9205 modi, float rate)
        {
            QUAREBEXDevice9205 geraet;
            // Adding the mode's numeric value to 30 gives each case its own COM port.
            QUAREBEXPort9205 port = Port(30 + (int)modi, EFAComEnumsTyp.RS_232, out geraet);
            geraet.Meas9205Modi = modi;
            geraet.MeasSampleRate = rate;
            geraet.Meas9205SOSMQantity = 20;

            List<SFAMeasData> werte = Weiterleitung.Messen(_plugin, port, geraet);

            Assert.True(werte.Count >= 3, modi + ": " + werte.Count);
            // More than one distinct value shows the readings change rather than repeat a single
            // sample.
            Assert.True(werte.Select(w => w.Value).Distinct().Count() > 1);
            Assert.All(werte, w => Assert.InRange(w.Value, 0f, 100f));
        }
    }
}
