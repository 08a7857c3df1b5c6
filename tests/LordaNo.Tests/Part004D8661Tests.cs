/*
 * Runs the same end-to-end checks as the 8625 tests for the 8661 plug-in, reusing PluginFabrik,
 * Einstellungen and Part003D8625Tests.Controls. Ports come from the plug-in's own
 * GetNewDeviceSpecPort, so the port type, either RS232 or its simulation, decides which device the
 * search finds. The parameter checks cover the torque, speed, angle and power channels. Tests that
 * replace AppGlobal members restore them in finally blocks or through Setze's IDisposable.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.License;
using ZaldeRel.D8661;
using ZaldeRel.D8661.Communication;
using ZaldeRel.D8661.Device;
using ZaldeRel.D8661.Params;
using ZaldeRel.D8661.Service;

namespace LordaNo.Tests
{
    [Collection("AppGlobal")]
    public class Part004D8661Tests
    {
        #region Hilfen

        /// <summary>
        /// The plug-in creates the port for the given type, and the type's number is also passed as
        /// the last interface-settings argument.
        /// </summary>
        private static IFAComPort Port(EFAComEnumsTyp typ, string name)
        {
            return new QUAREBEXDevicePlugin8661().GetNewDeviceSpecPort(typ, new QUAREBEXComInterfaceSettings(115200, 0, name, (int)typ), false);
        }

        /// <summary>
        /// Uses the same search as the 8625 tests, and the port is passed by ref in case the search
        /// replaces it.
        /// </summary>
        private static QUAREBEXDevice8661 Suche(ref IFAComPort port)
        {
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            return (QUAREBEXDevice8661)new QUAREBEXDevicePlugin8661().SearchDeviceOnPort(ref port, worker);
        }

        #endregion

        /// <summary>
        /// Both port types must yield a device with the 115200 default rate and leave the port
        /// closed. The simulation reports its own type name and a serial number that contains the
        /// port name.
        /// </summary>
        [Theory]
        [InlineData(EFAComEnumsTyp.TYP_RS232, "8661", "866141")]
        [InlineData(EFAComEnumsTyp.TYP_RS232_SIMULATION, "Simu", "DummyCOM41")]
        public void PluginFindetGeraetAmPort(EFAComEnumsTyp typ, string geraeteTyp, string seriennummer)
        {
            IFAComPort port = Port(typ, "COM41");

            QUAREBEXDevice8661 dev = Suche(ref port);

            Assert.Equal(geraeteTyp, dev.DeviceTypeName);
            Assert.Equal(seriennummer, dev.Seriennummer);
            Assert.Equal(115200, dev.DeviceDefaultBaudRate);
            Assert.False(port.IsOpen);
        }

        [Fact]
        public void ParameterLesenAendernSendenZuruecklesenSpeichernLaden()
        {
            IFAComPort port = Port(EFAComEnumsTyp.TYP_RS232, "COM42");
            QUAREBEXDevice8661 dev = Suche(ref port);
            var plugin = new QUAREBEXDevicePlugin8661();
            var par = (QUAREBEXPara8661)plugin.GetNewParameterObject(dev, port);

            Assert.True(par.ReadFromDevice());
            // The read must return the four units in the order torque, speed, angle, power.
            Assert.Equal(new[] { "Nm", "1/min", "Grad", "W" }, new[] { par.Unit_Torque, par.Unit_Speed, par.Unit_Angle, par.Unit_Power });
            // Only the start of the sensor type is fixed.
            Assert.StartsWith("8661-5020", par.SensorType);

            par.Average = 4;
            par.Unit_Speed = "rpm";
            par.Decimalplace_Power = 2;
            par.ConversionFactor_Torque = 2.5f;
            par.Limit_2 = 7.5f;
            par.TypeLimit_2 = 1;
            Assert.True(par.WriteToDevice(true));

            var zurueck = (QUAREBEXPara8661)plugin.GetNewParameterObject(dev, port);
            Assert.True(zurueck.ReadFromDevice());
            // The same expected array is used for the read-back and for the loaded file, so a
            // value lost in either step fails the test. The boxed types must match as well, so
            // ConversionFactor_Torque and Limit_2 must be floats.
            object[] erwartet = { 4, "rpm", 2, 2.5f, 7.5f, 1 };
            Assert.Equal(erwartet, new object[] { zurueck.Average, zurueck.Unit_Speed, zurueck.Decimalplace_Power, zurueck.ConversionFactor_Torque, zurueck.Limit_2, zurueck.TypeLimit_2 });

            string datei = Path.Combine(Path.GetTempPath(), "lordano004_" + Guid.NewGuid().ToString("N") + ".ini");
            try
            {
                Assert.True(zurueck.Save(datei));
                // This object has no device or port and takes its values from the file alone.
                var geladen = (QUAREBEXPara8661)plugin.GetNewParameterObject();
                Assert.True(geladen.Load(datei));
                Assert.Equal(erwartet, new object[] { geladen.Average, geladen.Unit_Speed, geladen.Decimalplace_Power, geladen.ConversionFactor_Torque, geladen.Limit_2, geladen.TypeLimit_2 });
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void GeraeteInfoStelltDieAbtastrateEin()
        {
            IFALordaNoAppProgSettings alt = AppGlobal.AppProgSettings;
            IFALicensManager alteLizenzen = AppGlobal.LicensManager;
            // Every setting reads as empty, and each GetLicens call returns a key whose state is
            // No.
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object>());
            AppGlobal.LicensManager = Einstellungen.Fuer<IFALicensManager>(new Dictionary<string, object> { { "GetLicens", new QUAREBEXLicensKeyDevice(EFALicensState.No, "") } });
            var plugin = new QUAREBEXDevicePlugin8661();
            try
            {
                using (PluginFabrik.Setze(plugin))
                {
                    IFAComPort port = Port(EFAComEnumsTyp.TYP_RS232, "COM46");
                    QUAREBEXDevice8661 dev = Suche(ref port);
                    // A rate of 10 shows as "10". Choosing 40 must switch the device to SPOM,
                    // whereas the 8625 device switches to SPOMSH at 80.
                    dev.Meas8661DataRate = 10;
                    var info = plugin.GetNewDeviceInfoSpec(dev);
                    Assert.True(info.ValuesSetToDialog());
                    var raten = Part003D8625Tests.Controls(info).OfType<ZaldeRel.Bases.UI.RestrictedNumericComboBox>().Single();
                    Assert.Equal("10", raten.Text);
                    Assert.Contains(40f, raten.Items.Cast<object>());

                    raten.Text = "40";
                    Assert.True(info.ValuesSetToDeviceObject());
                    Assert.Equal(SampelModi8661.SPOM, dev.Meas8661Modi);
                    Assert.Equal(40f, dev.Meas8661DataRate);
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
            // Service mode is on, and every other setting reads as empty.
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object> { { "IsServiceMode", true } });
            try
            {
                IFAComPort port = Port(EFAComEnumsTyp.TYP_RS232, "COM45");
                QUAREBEXDevice8661 dev = Suche(ref port);
                var plugin = new QUAREBEXDevicePlugin8661();
                var par = (QUAREBEXPara8661)plugin.GetNewParameterObject(dev, port);
                Assert.True(par.ReadFromDevice());
                par.Limit_1 = 3.5f;
                par.Limit_3 = 2.5f;
                par.Unit_Power = "kW";
                par.RelationLimit_1 = 1;

                // The form takes its values on creation. Limit_1, Limit_3 and Unit_Power are then
                // cleared on the object and must come back from the form.
                using (var form = plugin.GetNewParameterForm(par))
                {
                    var ctrl = Part003D8625Tests.Controls(form).OfType<ZaldeRel.D8661.UI.uctrl_Para_8661>().Single();
                    // Grenzwert 1 bezieht sich auf das Drehmoment (Kanal 1): er zeigt dessen Nachkommastellen
                    ((System.Windows.Forms.ComboBox)Part003D8625Tests.Controls(form).Single(c => c.Name == "quarebexCb_DrehMomentNachkommastellen")).SelectedIndex = 2;
                    // Index 2 must give the torque limit field 2 decimal places, so the list index
                    // equals the number of decimals.
                    Assert.Equal(2, ((System.Windows.Forms.NumericUpDown)Part003D8625Tests.Controls(form).Single(c => c.Name == "quarebexNum_drehmoment")).DecimalPlaces);
                    par.Limit_1 = 0;
                    par.Limit_3 = 0;
                    par.Unit_Power = "";
                    Assert.True(ctrl.ValuesSetToParameter());
                }
                // The values survive the change of decimal places, and 3.5 needs only one decimal
                // place.
                Assert.Equal(new object[] { 3.5f, 2.5f, "kW" }, new object[] { par.Limit_1, par.Limit_3, par.Unit_Power });
            }
            finally
            {
                AppGlobal.AppProgSettings = alt;
            }
        }

        /// <summary>
        /// Servicedatei wie über den Service-Reiter: der Benutzer hat das Ziel gewählt
        /// </summary>
        private class Service8661 : QUAREBEXService8661
        {
            /// <summary>
            /// Sets the target file in advance, and the override approves file creation
            /// unconditionally.
            /// </summary>
            public Service8661(QUAREBEXDevice8661 device, string ziel) : base(device) { ServiceFileName = ziel; }
            protected override bool FreigabeZurErstellungServicedateiDurchBenutzer() { return true; }
        }

        [Fact]
        public void ServiceDatei()
        {
            using (PluginFabrik.Setze(new QUAREBEXDevicePlugin8661()))
            {
                // The port is added through the global list and registered with the device. Unlike
                // the 8625 test, it is never opened and no reset comes first.
                IFAComPort port = AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(115200, 0, "COM43", (int)EFAComEnumsTyp.TYP_RS232), false);
                IFAComPort p = port;
                QUAREBEXDevice8661 dev = Suche(ref p);
                port.DevicesOnPortList.Add(dev);

                string ziel = Path.Combine(Path.GetTempPath(), "lordano004_" + Guid.NewGuid().ToString("N") + ".ini");
                try
                {
                    // The text must contain TuneCounter=4 and a SECVALUE entry.
                    Assert.True(new Service8661(dev, ziel).CreateServiceFile());
                    string text = File.ReadAllText(ziel);
                    Assert.Contains("TuneCounter=4", text);
                    Assert.Contains("SECVALUE=", text);
                }
                finally
                {
                    File.Delete(ziel);
                }
            }
        }

        [Theory]
        [InlineData(SampelModi8661.Normal, 20f)]
        [InlineData(SampelModi8661.SPOM, 100f)]
        [InlineData(SampelModi8661.SPOMSH, 200f)]
        public void MessThreadLiefertWerte(SampelModi8661 modus, float rate)
        {
            using (PluginFabrik.Setze(new QUAREBEXDevicePlugin8661()))
            {
                IFAComPort port = Port(EFAComEnumsTyp.TYP_RS232, "COM44");
                QUAREBEXDevice8661 dev = Suche(ref port);
                // The rate is set in every case, and the Assert requires 20 to give Normal and 100
                // to give SPOM. SPOMSH is set explicitly after the rate of 200.
                dev.Meas8661DataRate = rate;
                if (modus == SampelModi8661.SPOMSH)
                    dev.Meas8661Modi = modus;
                Assert.Equal(modus, dev.Meas8661Modi);
                var kanal = new QUAREBEXMeasDeviceInputOutputChanels(0, 0, false);
                dev.MeasGraphChanelsMapping.Add(kanal);
                var mapping = new QUAREBEXMeasDeviceChanelMapping(dev, kanal);
                var job = (QUAREBEXMeasReadFreeRunThreadBase)new QUAREBEXDevicePlugin8661().GetNewMeasCollectorJob(port, false, 1, new List<QUAREBEXMeasDeviceChanelMapping> { mapping });
                var puffer = new ConcurrentQueue<SFAMeasData>();
                // Values go to a thread-safe queue that the test reads only after the job has
                // stopped, and error events are counted.
                job.DirectLogBuffers = new[] { puffer };
                int fehler = 0;
                job.OnDeviceMeasErr += (o, e) => fehler++;

                // wie frmMessbetrieb: Ports öffnen, Jobs starten und stoppen
                port.Open();
                // The port opens before the job starts and closes after the job has stopped.
                job.Start();
                Thread.Sleep(600);
                job.Stop();
                port.Close();

                SFAMeasData[] werte = puffer.ToArray();
                Assert.Equal(0, fehler);
                Assert.True(werte.Length >= 3, werte.Length.ToString());
                Assert.True(werte.Select(w => w.Value).Distinct().Count() > 1);
                // At least three values must arrive in 600 ms, not all equal, and each within ±16,
                // a tighter bound than the 8625 test's 40.
                Assert.True(werte.All(w => Math.Abs(w.Value) <= 16));
            }
        }
    }
}
