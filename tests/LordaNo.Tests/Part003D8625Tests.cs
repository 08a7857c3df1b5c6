/*
 * Drives the 8625 device plug-in end to end, from finding the device on a port through parameters,
 * the info and parameter forms, the service file and the measurement thread. Two RealProxy helpers
 * stand in for global services. PluginFabrik routes IFADeviceFactory calls to the plug-in and
 * installs a fresh port list, and Einstellungen answers settings interfaces from a dictionary,
 * falling back to empty values. Every test that swaps AppGlobal members restores them, either in a
 * finally block or through the IDisposable that Setze returns. The class is in the AppGlobal
 * collection, so xUnit does not run it in parallel with other classes of that collection.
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
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.License;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.D8625;
using ZaldeRel.D8625.Communication;
using ZaldeRel.D8625.Device;
using ZaldeRel.D8625.Params;
using ZaldeRel.D8625.Service;

namespace LordaNo.Tests
{
    /// <summary>
    /// Fabrik wie QUAREBEXDeviceFactory (015) für ein einziges Plug-in: jeder Aufruf geht an die gleichnamige
    /// Methode des Plug-ins (GetNewTelegramm, GetNewDeviceSpecPort, ...). Die Geräte sind die Stand-ins lib8625/lib8661.
    /// </summary>
    internal class PluginFabrik : RealProxy
    {
        /// <summary>
        /// The target object. Its public methods are matched by name and parameter types against
        /// the interface method that was called.
        /// </summary>
        private readonly object _plugin;

        /// <summary>
        /// Passing IFADeviceFactory to the base makes the transparent proxy implement that
        /// interface.
        /// </summary>
        private PluginFabrik(object plugin)
            : base(typeof(IFADeviceFactory))
        {
            _plugin = plugin;
        }

        /// <summary>
        /// Installs the proxy as the global factory together with an empty port list. The returned
        /// object's Dispose puts both earlier values back, and with a using block this also happens
        /// when an assertion throws.
        /// </summary>
        public static IDisposable Setze(object plugin)
        {
            IFADeviceFactory alteFabrik = AppGlobal.DeviceFactory;
            QUAREBEXPortList alteListe = AppGlobal.PortDeviceListe;
            AppGlobal.DeviceFactory = (IFADeviceFactory)new PluginFabrik(plugin).GetTransparentProxy();
            AppGlobal.PortDeviceListe = new QUAREBEXPortList();
            return new Zurueck(() => { AppGlobal.DeviceFactory = alteFabrik; AppGlobal.PortDeviceListe = alteListe; });
        }

        /// <summary>
        /// Every interface call arrives here as a message. The plug-in method is looked up by name
        /// plus the exact parameter types, so a same-named overload with other types is not chosen.
        /// </summary>
        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            Type[] typen = ((MethodInfo)call.MethodBase).GetParameters().Select(p => p.ParameterType).ToArray();
            MethodInfo m = _plugin.GetType().GetMethod(call.MethodName, typen);
            // A method the plug-in lacks becomes a NotSupportedException that the proxy rethrows
            // to the caller.
            if (m == null)
                return new ReturnMessage(new NotSupportedException(call.MethodName), call);
            // MethodInfo.Invoke writes ref and out results into args. The same array is returned
            // as the out arguments, so those values reach the caller.
            object[] args = call.Args;
            return new ReturnMessage(m.Invoke(_plugin, args), args, args.Length, call.LogicalCallContext, call);
        }

        /// <summary>
        /// Turns the restore action into an IDisposable, so Setze can be used in a using statement.
        /// </summary>
        private class Zurueck : IDisposable
        {
            private readonly Action _aktion;
            public Zurueck(Action aktion) { _aktion = aktion; }
            public void Dispose() { _aktion(); }
        }
    }

    /// <summary>
    /// Programmeinstellungen wie die von LordaNo (015): gesetzte Werte, sonst leere Werte (Schnittstellen wieder als solche)
    /// </summary>
    internal class Einstellungen : RealProxy
    {
        /// <summary>
        /// Values are keyed by member name. A property getter get_X is looked up as X, and any
        /// other method, such as GetLicens, is looked up by its own name.
        /// </summary>
        private readonly Dictionary<string, object> _werte;

        private Einstellungen(Type typ, Dictionary<string, object> werte)
            : base(typ)
        {
            _werte = werte;
        }

        /// <summary>
        /// RealProxy needs T to be an interface or a MarshalByRefObject type. The result is the
        /// transparent proxy cast to T.
        /// </summary>
        public static T Fuer<T>(Dictionary<string, object> werte)
        {
            return (T)new Einstellungen(typeof(T), werte).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            // Only the get_ prefix is stripped. A setter keeps its set_X name, finds no key and,
            // because it returns void, gets null.
            string name = call.MethodName.StartsWith("get_") ? call.MethodName.Substring(4) : call.MethodName;
            Type typ = ((MethodInfo)call.MethodBase).ReturnType;
            object wert;
            // An unknown member gets an empty value chosen by its return type. Void gives null,
            // string gives "", an array type gives an empty array, and a value type gives its
            // default, such as 0 or false. An interface gives a nested empty proxy, so chained
            // reads do not hit null, and any other class gives null.
            if (!_werte.TryGetValue(name, out wert))
                wert = typ == typeof(void) ? null : typ == typeof(string) ? "" : typ.IsArray ? Array.CreateInstance(typ.GetElementType(), 0)
                    : typ.IsInterface ? new Einstellungen(typ, new Dictionary<string, object>()).GetTransparentProxy()
                    : typ.IsValueType ? Activator.CreateInstance(typ) : null;
            // Arguments are ignored and no out arguments are returned, so each answer depends only
            // on the member name.
            return new ReturnMessage(wert, null, 0, call.LogicalCallContext, call);
        }
    }

    [Collection("AppGlobal")]
    public class Part003D8625Tests
    {
        #region Hilfen

        /// <summary>
        /// Builds an 8625 port directly, without the factory. Each test passes its own port name.
        /// </summary>
        private static QUAREBEXPort8625 Port(string name)
        {
            return new QUAREBEXPort8625(EFAComEnumsTyp.TYP8625, EFAComEnumsMode.COM_MODE_9PIN, name, 921600, EFAComEnumsDataFormat.ff, false);
        }

        /// <summary>
        /// The worker allows progress reports for the search. The port is passed by ref because the
        /// search may replace it with a device-specific port, as PluginFindetGeraetAmPort checks.
        /// </summary>
        private static QUAREBEXDevice8625 Suche(ref IFAComPort port)
        {
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            return (QUAREBEXDevice8625)new QUAREBEXDevicePlugin8625().SearchDeviceOnPort(ref port, worker);
        }

        #endregion

        [Fact]
        public void PluginFindetGeraetAmPort()
        {
            // Starts from a generic RS port. After the search it must have been swapped for an
            // 8625 port and left closed.
            IFAComPort port = new QUAREBEXPortRS(new QUAREBEXComInterfaceSettings(921600, 0, "COM31", 0), false);

            QUAREBEXDevice8625 dev = Suche(ref port);

            Assert.IsType<QUAREBEXPort8625>(port);
            Assert.Equal("8625", dev.DeviceTypeName);
            Assert.Equal("862531", dev.Seriennummer);
            Assert.Equal("V1.12", dev.SoftwareVersion);
            Assert.Equal(new DateTime(2023, 6, 1), dev.CalibrationDate.Date);
            Assert.Equal("USB_MEAS", dev.KommunikationsOptionen);
            Assert.False(port.IsOpen);
        }

        [Fact]
        public void ParameterLesenAendernSendenZuruecklesenSpeichernLaden()
        {
            IFAComPort port = Port("COM32");
            QUAREBEXDevice8625 dev = Suche(ref port);
            var plugin = new QUAREBEXDevicePlugin8625();
            // The parameter object is bound to the found device and its port, so ReadFromDevice
            // talks to the device, and Info_Source then reports Device.
            var par = (QUAREBEXPara8625)plugin.GetNewParameterObject(dev, port);

            Assert.True(par.ReadFromDevice());
            Assert.Equal("Nm", par.Unit_Torque);
            Assert.Equal("8625-50Nm", par.SensorType);
            Assert.Equal(EFAParaSource.Device, par.Info_Source);

            // A fresh object reads the changed values back, so a value that lives only in the
            // first object cannot pass.
            par.Average = 8;
            par.Unit_Torque = "kNm";
            par.Decimalplace_Torque = 3;
            par.Limit_1 = 12.5f;
            par.RelationLimit_1 = 1;
            par.TypeLimit_1 = 2;
            Assert.True(par.WriteToDevice(true));

            var zurueck = (QUAREBEXPara8625)plugin.GetNewParameterObject(dev, port);
            Assert.True(zurueck.ReadFromDevice());
            // The object arrays compare boxed types as well as values, so Limit_1 must come back
            // as a float and Average as an int.
            Assert.Equal(new object[] { 8, "kNm", 3, 12.5f, 1, 2 },
                new object[] { zurueck.Average, zurueck.Unit_Torque, zurueck.Decimalplace_Torque, zurueck.Limit_1, zurueck.RelationLimit_1, zurueck.TypeLimit_1 });

            // A unique temporary name keeps runs apart, and the finally block deletes the file
            // even when an assertion fails.
            string datei = Path.Combine(Path.GetTempPath(), "lordano003_" + Guid.NewGuid().ToString("N") + ".ini");
            try
            {
                Assert.True(zurueck.Save(datei));
                // This object has no device or port but must still load. SensorType, which was
                // never changed, must survive the file round trip too.
                var geladen = (QUAREBEXPara8625)plugin.GetNewParameterObject();
                Assert.True(geladen.Load(datei));
                Assert.Equal(new object[] { 8, "kNm", 3, 12.5f, 1, 2, "8625-50Nm" },
                    new object[] { geladen.Average, geladen.Unit_Torque, geladen.Decimalplace_Torque, geladen.Limit_1, geladen.RelationLimit_1, geladen.TypeLimit_1, geladen.SensorType });
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void GeraeteInfoStelltDieAbtastrateEin()
        {
            // Both globals are saved before they are replaced and restored in finally, because
            // other tests in the collection read them.
            IFALordaNoAppProgSettings alt = AppGlobal.AppProgSettings;
            IFALicensManager alteLizenzen = AppGlobal.LicensManager;
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object>());
            // Since arguments are ignored, every GetLicens call returns this same key, whose state
            // is No.
            AppGlobal.LicensManager = Einstellungen.Fuer<IFALicensManager>(new Dictionary<string, object> { { "GetLicens", new QUAREBEXLicensKeyDevice(EFALicensState.No, "") } });
            var plugin = new QUAREBEXDevicePlugin8625();
            try
            {
                using (PluginFabrik.Setze(plugin))
                {
                    IFAComPort port = Port("COM36");
                    QUAREBEXDevice8625 dev = Suche(ref port);
                    // A rate of 10 must show as the text "10" in the single restricted combo box,
                    // and 80 must be among its float items.
                    dev.Meas8625DataRate = 10;
                    var info = plugin.GetNewDeviceInfoSpec(dev);
                    Assert.True(info.ValuesSetToDialog());
                    var raten = Controls(info).OfType<ZaldeRel.Bases.UI.RestrictedNumericComboBox>().Single();
                    Assert.Equal("10", raten.Text);
                    Assert.Contains(80f, raten.Items.Cast<object>());

                    // Choosing 80 and writing back switches the device to SPOMSH, so the sampling
                    // mode follows the chosen rate.
                    raten.Text = "80";
                    Assert.True(info.ValuesSetToDeviceObject());
                    Assert.Equal(SampelModi8625.SPOMSH, dev.Meas8625Modi);
                    Assert.Equal(80f, dev.Meas8625DataRate);
                }
            }
            finally
            {
                AppGlobal.AppProgSettings = alt;
                AppGlobal.LicensManager = alteLizenzen;
            }
        }

        [Fact]
        public void ParameterformZeigtWerteUndGibtSieZurueck()
        {
            IFALordaNoAppProgSettings alt = AppGlobal.AppProgSettings;
            // IsServiceMode is the only setting given, and every other setting reads as empty.
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object> { { "IsServiceMode", true } });
            try
            {
                IFAComPort port = Port("COM35");
                QUAREBEXDevice8625 dev = Suche(ref port);
                var plugin = new QUAREBEXDevicePlugin8625();
                var par = (QUAREBEXPara8625)plugin.GetNewParameterObject(dev, port);
                Assert.True(par.ReadFromDevice());
                par.Average = 16;
                par.Limit_2 = 4.25f;
                par.Unit_Torque = "Ncm";

                // The form takes its values when it is created. The object is then overwritten,
                // and ValuesSetToParameter must copy the form's values 16, 4.25 and Ncm back into
                // it.
                using (var form = plugin.GetNewParameterForm(par))
                {
                    var ctrl = Controls(form).OfType<ZaldeRel.D8625.UI.uctrl_Para_8625>().Single();
                    par.Average = 1;
                    par.Limit_2 = 0;
                    par.Unit_Torque = "";
                    Assert.True(ctrl.ValuesSetToParameter());
                }
                Assert.Equal(new object[] { 16, 4.25f, "Ncm" }, new object[] { par.Average, par.Limit_2, par.Unit_Torque });
            }
            finally
            {
                AppGlobal.AppProgSettings = alt;
            }
        }

        [Fact]
        public void UmrechnungsfaktorMitKommaGesendetUndZurueckgelesen()
        {
            // getippt, wie das System die Zahl schreibt: unter de_DE.UTF-8 (README, CI) "2,5"
            string faktor = 2.5f.ToString();
            IFALordaNoAppProgSettings alt = AppGlobal.AppProgSettings;
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object>());
            try
            {
                IFAComPort port = Port("COM37");
                QUAREBEXDevice8625 dev = Suche(ref port);
                var plugin = new QUAREBEXDevicePlugin8625();
                var par = (QUAREBEXPara8625)plugin.GetNewParameterObject(dev, port);
                Assert.True(par.ReadFromDevice());
                using (var form = plugin.GetNewParameterForm(par))
                {
                    // The conversion factor box is found by name anywhere in the form's control
                    // tree.
                    Controls(form).Single(c => c.Name == "tb_urf_drehmoment").Text = faktor;
                    Assert.True(Controls(form).OfType<ZaldeRel.D8625.UI.uctrl_Para_8625>().Single().ValuesSetToParameter());
                }
                Assert.True(par.WriteToDevice(true));

                var zurueck = (QUAREBEXPara8625)plugin.GetNewParameterObject(dev, port);
                Assert.True(zurueck.ReadFromDevice());
                // Reading back exactly 2.5f, not 25, shows that the form parsed the typed text in
                // the current culture.
                Assert.Equal(2.5f, zurueck.ConversionFactor_Torque);
                // A new form built on the read-back object must show the factor in the same
                // culture format.
                using (var form = plugin.GetNewParameterForm(zurueck))
                    Assert.Equal(faktor, Controls(form).Single(c => c.Name == "tb_urf_drehmoment").Text);
            }
            finally
            {
                AppGlobal.AppProgSettings = alt;
            }
        }

        /// <summary>
        /// Yields every descendant control depth-first, each parent before its children, but not
        /// the root itself. The 8661 tests use this method too.
        /// </summary>
        internal static IEnumerable<System.Windows.Forms.Control> Controls(System.Windows.Forms.Control c)
        {
            return c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(k => new[] { k }.Concat(Controls(k)));
        }

        /// <summary>
        /// Servicedatei wie über den Service-Reiter: der Benutzer hat das Ziel gewählt
        /// </summary>
        private class Service8625 : QUAREBEXService8625
        {
            /// <summary>
            /// Sets the target file before CreateServiceFile runs, and the override approves file
            /// creation unconditionally.
            /// </summary>
            public Service8625(QUAREBEXDevice8625 device, string ziel) : base(device) { ServiceFileName = ziel; }
            protected override bool FreigabeZurErstellungServicedateiDurchBenutzer() { return true; }
        }

        [Fact]
        public void ServiceDateiNachRuecksetzen()
        {
            using (PluginFabrik.Setze(new QUAREBEXDevicePlugin8625()))
            {
                // The port is added through the global port list, which runs with the plug-in's
                // factory installed, and the cast requires an 8625 port back.
                var port = (QUAREBEXPort8625)AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(921600, 0, "COM33", (int)EFAComEnumsTyp.TYP8625), false);
                IFAComPort p = port;
                QUAREBEXDevice8625 dev = Suche(ref p);
                // The found device is registered on the port before the port is opened.
                port.DevicesOnPortList.Add(dev);
                port.Open();
                // Values are read twice with a pause between, and the first result is discarded.
                // After that, the two torque overload entries must not sum to zero.
                float wert = port.GetValuesNormal[0];
                Thread.Sleep(100);
                wert = port.GetValuesNormal[0];
                Assert.NotEqual(0f, port.OverloadTorque[0] + port.OverloadTorque[1]);
                // The reset runs while the port is open, and the port is closed before the service
                // file is written.
                Assert.True(port.ResetOverloadTorque());
                port.Close();

                string ziel = Path.Combine(Path.GetTempPath(), "lordano003_" + Guid.NewGuid().ToString("N") + ".ini");
                try
                {
                    // The file is checked as plain text for key=value entries, so the checks do
                    // not depend on the order of its sections.
                    Assert.True(new Service8625(dev, ziel).CreateServiceFile());
                    string text = File.ReadAllText(ziel);
                    Assert.Contains("TuneCounter=2", text);
                    Assert.Contains("Overload_Right_Torque=0", text);
                    Assert.Contains("SECVALUE=", text);
                }
                finally
                {
                    File.Delete(ziel);
                }
            }
        }

        [Theory]
        [InlineData(SampelModi8625.SPOM, 10000f)]
        [InlineData(SampelModi8625.SPOMSH, 20f)]
        [InlineData(SampelModi8625.Normal, 0f)]
        public void MessThreadLiefertWerte(SampelModi8625 modus, float rate)
        {
            using (PluginFabrik.Setze(new QUAREBEXDevicePlugin8625()))
            {
                IFAComPort port = Port("COM34");
                QUAREBEXDevice8625 dev = Suche(ref port);
                // A positive rate selects the mode through the rate, so 10000 gives SPOM and 20
                // gives SPOMSH. A rate of 0 marks the Normal case, where the mode is set directly.
                if (rate > 0)
                    dev.Meas8625DataRate = rate;
                else
                {
                    // Normal kommt aus den Einstellungen des Gerätes, nicht aus der Rate
                    dev.Meas8625Modi = SampelModi8625.Normal;
                    dev.Meas8625SampleRateSave = 20;
                }
                Assert.Equal(modus, dev.Meas8625Modi);
                // A single channel mapping is added to the device and passed to the job.
                var kanal = new QUAREBEXMeasDeviceInputOutputChanels(0, 0, false);
                dev.MeasGraphChanelsMapping.Add(kanal);
                var mapping = new QUAREBEXMeasDeviceChanelMapping(dev, kanal);
                var job = (QUAREBEXMeasReadFreeRunThreadBase)new QUAREBEXDevicePlugin8625().GetNewMeasCollectorJob(port, false, 1, new List<QUAREBEXMeasDeviceChanelMapping> { mapping });
                var puffer = new ConcurrentQueue<SFAMeasData>();
                // A thread-safe queue is used because the job writes from its own thread, while
                // the test reads only after Stop.
                job.DirectLogBuffers = new[] { puffer };
                int fehler = 0;
                // Counts error events, and the count must stay zero.
                job.OnDeviceMeasErr += (o, e) => fehler++;

                // wie frmMessbetrieb: Ports öffnen, Jobs starten und stoppen
                port.Open();
                // Follows this order so the job never reads from a closed port: the port opens
                // before the job starts, and the job stops before the port closes.
                job.Start();
                // In 600 ms the job must deliver at least three values. They must not all be
                // equal, and each must lie within ±40.
                Thread.Sleep(600);
                job.Stop();
                port.Close();

                SFAMeasData[] werte = puffer.ToArray();
                Assert.Equal(0, fehler);
                Assert.True(werte.Length >= 3, werte.Length.ToString());
                Assert.True(werte.Select(w => w.Value).Distinct().Count() > 1);
                Assert.True(werte.All(w => Math.Abs(w.Value) <= 40));
            }
        }
    }
}
