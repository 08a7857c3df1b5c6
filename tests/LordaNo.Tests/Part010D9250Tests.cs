/*
 * Exercises the 9250 device plugin over a COM port created through the port list, with a device
 * found by the plugin's own search. The Weiterleitung helpers set up AppGlobal with a Premium
 * license. Device tests start with Suchen, which replaces the global state, then drive dialogs
 * through control names, private fields and private handlers reached by reflection. Meldungen
 * closes the message boxes those handlers raise and collects their titles. Results are checked by
 * reading back from the device, either through fresh parameter objects or with raw commands on the
 * port.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.License;
using ZaldeRel.D9250;
using ZaldeRel.D9250.Communication;
using ZaldeRel.D9250.Device;
using ZaldeRel.D9250.Params;
using ZaldeRel.D9250.UI;
using Resources = ZaldeRel.Resources.Properties.Resources;

namespace LordaNo.Tests
{
    public class Part010D9250Tests
    {
        private readonly QUAREBEXDevicePlugin9250 _plugin = new QUAREBEXDevicePlugin9250();

        /// <summary>
        /// Port COMn über die Portliste (Fabrik = Plug-in) und das dort gesuchte Gerät
        /// </summary>
        private QUAREBEXPort9250 Suchen(int nr, out QUAREBEXDevice9250 geraet)
        {
            Weiterleitung.Programm(_plugin, EFALicensState.Premium);
            // COM plus nr at 921600 baud with the Bu6060c port type, created through the port list
            // and thus through the plugin acting as factory.
            IFAComPort port = AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(921600, 0, "COM" + nr, (int)EFAComEnumsTyp.Bu6060c), false);
            // The search takes the port by ref and may replace it, so the port returned below is
            // taken from the variable after the call.
            geraet = (QUAREBEXDevice9250)_plugin.SearchDeviceOnPort(ref port, new BackgroundWorker { WorkerReportsProgress = true });
            port.DeviceAdd(geraet);
            return (QUAREBEXPort9250)port;
        }

        [Fact]
        public void GeraetSuchen_und_Identifizieren()
        {
            QUAREBEXDevice9250 geraet;
            QUAREBEXPort9250 port = Suchen(51, out geraet);
            Assert.Equal("92500051", geraet.Seriennummer);
            Assert.Equal("9250-V01", geraet.GeraeteVersion);
            Assert.Equal("202104", geraet.SoftwareVersion);
            // The search leaves the port closed, while the device still counts as online.
            Assert.False(port.IsOpen);
            Assert.True(geraet.IsOnline());

            Assert.IsType<QUAREBEXDevice9250>(_plugin.GetNewDeviceObjectFromResourceString(Resources.DialogNewDeviceTyp9250));
            // The plugin builds a device for its own resource string but returns null for the 9251
            // one.
            Assert.Null(_plugin.GetNewDeviceObjectFromResourceString(Resources.DialogNewDeviceTyp9251));
        }

        [Fact]
        public void Geraeteinfo_Abtastrate()
        {
            QUAREBEXDevice9250 geraet;
            Suchen(52, out geraet);
            using (var form = new Form())
            {
                QUAREBEXDeviceSpecsUserControl info = _plugin.GetNewDeviceInfoSpec(geraet);
                form.Controls.Add(info);
                form.Show();
                Assert.True(info.ValuesSetToDialog());
                var rate = Weiterleitung.Finde<ComboBox>(info, "cboSampleRate");
                // The default 0.1 is shown in the current culture's format, for example 0,1 with a
                // comma separator.
                Assert.Equal(0.1.ToString(), rate.Text);
                rate.Text = "5";
                Assert.True(info.ValuesSetToDeviceObject());
            }
            Assert.Equal(5f, geraet.MeasSampleRate);
            Assert.Equal(5f, geraet.Meas9250SampleRateSave);
        }

        [Fact]
        public void Parameter_lesen_imDialog_aendern_senden()
        {
            QUAREBEXDevice9250 geraet;
            QUAREBEXPort9250 port = Suchen(53, out geraet);
            var para = (QUAREBEXPara9250)_plugin.GetNewParameterObject(geraet, port);
            Assert.True(para.ReadFromDevice());
            Assert.Equal("N", para.Unit);
            Assert.Equal(4, para.MeasurementInput);

            using (TemplateParameterEditForm form = _plugin.GetNewParameterForm(para))
            {
                form.Show();
                Weiterleitung.Finde<ComboBox>(form, "lstEinh").Text = "kg";
                // Index 1 is expected to become measurement input 1, so the list order follows the
                // input numbers.
                Weiterleitung.Finde<ComboBox>(form, "lstEing").SelectedIndex = 1;
                Weiterleitung.Finde<NumUpDownEx>(form, "numWeih").ValueAsFloat = 250f;
                // The panel inside the form takes over the edited values and must report success
                // before the write.
                Assert.True(Weiterleitung.Finde<uctrl_Para_9250>(form, "uctrl_Para_9250").ValuesSetToParameter());
            }
            Assert.True(para.WriteToDevice(true));

            // Reading into a new parameter object proves that the unit, input and scale value are
            // stored on the device.
            var neu = (QUAREBEXPara9250)_plugin.GetNewParameterObject(geraet, port);
            Assert.True(neu.ReadFromDevice());
            Assert.Equal("kg", neu.Unit);
            Assert.Equal(1, neu.MeasurementInput);
            Assert.Equal(250f, neu.ScaleValueInputHigh);
        }

        [Fact]
        public void Parameter_drucken_Tabelle()
        {
            var para = (QUAREBEXPara9250)_plugin.GetNewParameterObject();
            para.MeasurementInput = 3;
            para.Unit = "kNm";
            var zellen = para.GetDataTableForPrint().Rows.Cast<System.Data.DataRow>().SelectMany(r => r.ItemArray).Select(o => o.ToString()).ToList();
            // The table must contain the label listed for input 3, the input set above.
            Assert.Contains(QUAREBEXPara9250_PrintDataListFactory.EingWithIncrementalTtl()[3].Text, zellen);
            Assert.Contains(zellen, z => z.Contains("kNm"));

            // Schaltpunkt 2 in der Ausgangseinheit, Schaltpunkt 1 in der Benutzereinheit
            para.Switchpoint1Unit = 0;
            para.Switchpoint2Unit = 1;
            // Switchpoint unit 1 is expected to print limit value 2 with the voltage unit suffix;
            // First throws if no row carries that label.
            object[] grenze2 = para.GetDataTableForPrint().Rows.Cast<System.Data.DataRow>().Select(r => r.ItemArray)
                .First(r => r.Contains(string.Format("{0} {1}", Resources.PARA9250_Limitvalue, 2)));
            Assert.Contains(grenze2, o => o.ToString().EndsWith(" " + Resources.PARA9250_Unit_V));
        }

        [Fact]
        public void Panel_Einlernen_und_Tara()
        {
            QUAREBEXDevice9250 geraet;
            QUAREBEXPort9250 port = Suchen(59, out geraet);
            var para = (QUAREBEXPara9250)_plugin.GetNewParameterObject(geraet, port);
            Assert.True(para.ReadFromDevice());
            using (TemplateParameterEditForm form = _plugin.GetNewParameterForm(para))
            {
                form.Show();
                var panel = Weiterleitung.Finde<uctrl_Para_9250>(form, "uctrl_Para_9250");
                // Private click handlers are called by name with a null sender and empty event
                // arguments.
                Action<string> klick = name => typeof(uctrl_Para_9250).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { null, EventArgs.Empty });
                // Tara steht im Service-Reiter (nur im Service-Modus sichtbar)
                Func<string, NumUpDownEx> feld = name => (NumUpDownEx)typeof(uctrl_Para_9250).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
                List<string> titel = Meldungen(() => klick("btn_TeachMax_Click"));
                // Teaching raises exactly one message box, titled with the 9206 teach-in resource,
                // which Meldungen closes.
                Assert.Equal(new[] { Resources.DLG_TeachIn_9206_Titel }, titel);
                Assert.InRange(feld("numTeih").ValueAsFloat, 0.1f, 1.9f);
                // The taught value lies between 0.1 and 1.9 and differs from 1, so teaching
                // changed it.
                Assert.NotEqual(1f, feld("numTeih").ValueAsFloat);

                klick("cmdMeasTara_Click");
                // Measuring tare puts the current reading, which the tests expect between 10 and
                // 190, into the tare field; resetting sets it back to 0.
                Assert.InRange(feld("numTareUserUnit").ValueAsFloat, 10f, 190f);
                klick("cmdResetTara_Click");
                Assert.Equal(0f, feld("numTareUserUnit").ValueAsFloat);
            }
        }

        [Fact]
        public void Parameter_speichern_und_laden()
        {
            var para = (QUAREBEXPara9250)_plugin.GetNewParameterObject();
            para.Unit = "Nm";
            para.MeasurementInput = 3;
            para.ScaleValueInputHigh = 12.5f;
            para.Info_Description = "Prüfstand 9";
            string datei = Path.Combine(Path.GetTempPath(), "lordano_9250_" + Guid.NewGuid() + ".par");
            try
            {
                Assert.True(para.Save(datei));
                var geladen = (QUAREBEXPara9250)_plugin.GetNewParameterObject(null);
                // This type loads with Load, where the 9205 parameter set uses LoadParameter.
                Assert.True(geladen.Load(datei));
                Assert.Equal(EFAParaCrcState.Valid, geladen.Info_CRC);
                Assert.Equal("Nm", geladen.Unit);
                Assert.Equal(3, geladen.MeasurementInput);
                Assert.Equal(12.5f, geladen.ScaleValueInputHigh);
                Assert.Equal("Prüfstand 9", geladen.Info_Description);
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void Teds_pruefen_und_lesen()
        {
            QUAREBEXDevice9250 geraet;
            QUAREBEXPort9250 port = Suchen(54, out geraet);
            var para = (QUAREBEXPara9250)_plugin.GetNewParameterObject(geraet, port);
            var teds = new QUAREBEXPara9250_TEDS();
            Assert.True(port.Open());
            // Each TEDS! command carries a start value, a count equal to the text length (8 for
            // Sensor09), and the text converted by TextToRaw and GetRawDataArray.
            Assert.True(port.WriteCommand("TEDS! 1000,2," + new string(teds.GetRawDataArray(teds.TextToRaw("\x02\x00")))));
            Assert.True(port.WriteCommand("TEDS! 1030,2," + new string(teds.GetRawDataArray(teds.TextToRaw("\x01\x00")))));
            Assert.True(port.WriteCommand("TEDS! 1040,8," + new string(teds.GetRawDataArray(teds.TextToRaw("Sensor09")))));
            Assert.True(para.CheckTedsAvailable());

            Assert.True(port.Open());
            // The private read task is called directly, so the base class's private ProgressDialog
            // field is given a new dialog beforehand.
            typeof(QUAREBEXParameterBase).GetField("ProgressDialog", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(para, new ProgressDialogForm());
            para.GetType().GetMethod("ReadTedsTaskFromDevice", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(para, new object[] { teds });
            port.Close();
            Assert.Equal(3, teds.TEDS_Selected_Prototype);
            Assert.Contains("Hersteller: Sensor09", teds.GetTedsInfo());
        }

        [Fact]
        public void Messen_und_Tara()
        {
            QUAREBEXDevice9250 geraet;
            QUAREBEXPort9250 port = Suchen(55, out geraet);
            Assert.True(port.Open());
            // Output 1 gets limits 12.5 and 80, and output 2 gets 5 and 150; the other arguments
            // are 0.
            port.SetLimitValuesDigitalOutput1(0, 12.5f, 0f, 80f, 0f);
            port.SetLimitValuesDigitalOutput2(0, 5f, 0f, 150f, 0f);
            port.Close();
            Assert.True(geraet.InitMeasData());
            Assert.Equal("N", geraet.MeasOnlineUnit[0]);
            Assert.Equal(3, geraet.MeasOnlineDecimalplace[0]);
            // Schaltpunkte im Grenzwertmodus: die Grenzwerte des Geräts
            var liste = new LordaNo.Settings.DeviceList();
            liste.MeasChanelSetpointsModi[0].Modi = EFAChanelSetPointModi.LimitValueMode;
            AppGlobal.DeviceList = liste;
            Assert.True(geraet.SetOnlineDeviceDatenToAppSettings(new QUAREBEXMeasDeviceInputOutputChanels(0, 0, false)));
            // In limit value mode, the setpoints of channel 0 become the device limits in output
            // order: 12.5 and 80 from output 1, then 5 and 150 from output 2.
            Assert.Equal(new[] { 12.5f, 80f, 5f, 150f }, liste.MeasChanelSetpoints[0].Select(s => s.Value));
            List<SFAMeasData> werte = Weiterleitung.Messen(_plugin, port, geraet);
            Assert.True(werte.Count >= 3, "Werte: " + werte.Count);
            Assert.True(werte.Select(w => w.Value).Distinct().Count() > 1);
            // Untared readings are expected between 10 and 190; MeasureTare brings the value near
            // 0, and ResetTare returns it to that range.
            Assert.All(werte, w => Assert.InRange(w.Value, 10f, 190f));

            Assert.True(port.Open());
            Assert.True(port.MeasureTare());
            Assert.InRange(port.GetValueNormal, -5f, 5f);
            Assert.True(port.ResetTare());
            Assert.InRange(port.GetValueNormal, 10f, 190f);
            port.Close();
        }

        [Fact]
        public void Messfenster_Messwert_und_Tara_perKlick()
        {
            QUAREBEXDevice9250 geraet;
            QUAREBEXPort9250 port = Suchen(56, out geraet);
            using (var form = new frm9250Measurement(geraet))
            {
                form.Show();
                // Messen is private, so each measuring step is run by reflection and must return
                // true.
                MethodInfo messen = typeof(frm9250Measurement).GetMethod("Messen", BindingFlags.Instance | BindingFlags.NonPublic);
                var slave = Weiterleitung.Finde<SlaveUi9250>(form, "slaveUi92500");
                Assert.True((bool)messen.Invoke(form, null));
                Assert.EndsWith(" N", slave.labMeasvalueValue.Text);
                Assert.EndsWith(" V", slave.labXout.Text);
                Assert.False(slave.chkTare.Checked);

                // OnClick is protected on Control, so the click on the tare box is raised by
                // reflection; at first it only marks a pending state change.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(slave.chkTare, new object[] { EventArgs.Empty });
                Assert.True(slave.SetNewState);
                // The next step applies the pending tare and clears SetNewState; the step after
                // that shows the box checked, the tare label visible and a value near 0.
                Assert.True((bool)messen.Invoke(form, null));
                Assert.False(slave.SetNewState);
                Assert.True((bool)messen.Invoke(form, null));
                Assert.True(slave.chkTare.Checked);
                Assert.True(slave.labTara.Visible);
                Assert.InRange(float.Parse(slave.labMeasvalueValue.Text.Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture), -5f, 5f);
                // Spannungsausgang: die Tara in Volt
                Assert.Equal($"({port.GetTare[1].ToString("0.00")} V)", slave.labTara.Text);
                form.Close();
            }
            Assert.True(port.Open());
            // The tare stays on the device after the form closes.
            Assert.NotEqual(0f, port.GetTare[0]);
            port.Close();
        }

        /// <summary>
        /// Führt aktion aus und schließt dabei jede Meldung (MessageBox); liefert deren Titel
        /// </summary>
        internal static List<string> Meldungen(Action aktion)
        {
            var titel = new List<string>();
            // A 50 ms WinForms timer ticks only while aktion keeps a message loop running, such as
            // a modal dialog's, so boxes are closed from within aktion.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Boxes are recognised by the type name MessageBoxForm; ToList copies the
                    // matches before closing changes Application.OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        titel.Add(f.Text);
                        f.Close();
                    }
                };
                timer.Start();
                // The using block disposes the timer once aktion returns, so later forms are not
                // closed.
                aktion();
            }
            return titel;
        }

        [Fact]
        public void Geraeteversion_einrichten_schreibt_Typ_und_Freischaltungen()
        {
            QUAREBEXDevice9250 geraet;
            QUAREBEXPort9250 port = Suchen(57, out geraet);
            using (var form = new frm9250SetupDeviceVersion(geraet))
            {
                form.Show();
                Assert.Equal("9250", Weiterleitung.Finde<TextBox>(form, "txtDeviceNumber").Text);
                Assert.True(Weiterleitung.Finde<CheckBox>(form, "chkDeviceFunctionDigitalIO").Checked);
                // Typing the version is expected to switch the function boxes: incremental TTL on,
                // digital IO off.
                Weiterleitung.Finde<TextBox>(form, "txtVersion").Text = "010010";
                Assert.True(Weiterleitung.Finde<CheckBox>(form, "chkDeviceFunctionIncrementalTtl").Checked);
                Assert.False(Weiterleitung.Finde<CheckBox>(form, "chkDeviceFunctionDigitalIO").Checked);
                // The private OK handler is invoked by reflection and must raise exactly one
                // message, titled with the new device type resource.
                List<string> titel = Meldungen(() => form.GetType().GetMethod("cmdOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }));
                Assert.Equal(new[] { Resources.TitleSetNewDeviceType }, titel);
            }
            string antwort = "";
            Assert.True(port.Open());
            Assert.True(port.WriteReadCommand("TYPE?", ref antwort));
            // The device reports the typed version after 9250-V, and its feature list starts with
            // 0,0,1,1.
            Assert.Equal("9250-V010010", antwort);
            Assert.True(port.WriteReadCommand("FREI?", ref antwort));
            Assert.StartsWith("0,0,1,1", antwort);
            port.Close();
        }

        [Fact]
        public void Versionsupgrade_ohne_gueltigen_Schluessel_abgelehnt()
        {
            QUAREBEXDevice9250 geraet;
            QUAREBEXPort9250 port = Suchen(58, out geraet);
            using (var form = new frm9250VersionUpgrade(geraet))
            {
                form.Show();
                for (int i = 1; i <= 6; i++)
                    Weiterleitung.Finde<TextBox>(form, "txt_Key_" + i).Text = "ABCDE";
                // Starting at true means the assertion below passes only if the call really
                // returned false.
                bool ok = true;
                List<string> titel = Meldungen(() => ok = (bool)form.GetType().GetMethod("CheckLicenceKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                Assert.False(ok);
                Assert.Equal(new[] { Resources.TitleInvalidActivationCode }, titel);
            }
            string antwort = "";
            Assert.True(port.Open());
            Assert.True(port.WriteReadCommand("TYPE?", ref antwort));
            // The device type is still the one found by the search, so the rejected key changed
            // nothing.
            Assert.Equal("9250-V01", antwort);
            port.Close();
        }
    }
}
