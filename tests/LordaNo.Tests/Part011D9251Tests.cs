/*
 * Tests the 9251 device plug-in against devices that answer on numbered COM ports. Most tests
 * start with Suchen, which registers a port in the global port list, lets the plug-in search a
 * device on it and attaches that device. Each test then drives one feature through the plug-in's
 * objects and forms: identification, the device info control, parameters read, edited in the
 * dialog and written back, printing, saving to a file, measuring with tare, the measurement window
 * and the device version setup. Each test uses its own COM number, so the values it expects, such
 * as the serial number, differ from test to test.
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
using ZaldeRel.D9251;
using ZaldeRel.D9251.Communication;
using ZaldeRel.D9251.Device;
using ZaldeRel.D9251.Params;
using ZaldeRel.D9251.UI;
using Resources = ZaldeRel.Resources.Properties.Resources;

namespace LordaNo.Tests
{
    public class Part011D9251Tests
    {
        /// <summary>
        /// xUnit creates a new class instance for every test, so each test gets its own plug-in; it
        /// serves as the device search factory and creates the parameter objects, forms and
        /// controls.
        /// </summary>
        private readonly QUAREBEXDevicePlugin9251 _plugin = new QUAREBEXDevicePlugin9251();

        /// <summary>
        /// Port COMn über die Portliste (Fabrik = Plug-in) und das dort gesuchte Gerät
        /// </summary>
        private QUAREBEXPort9251 Suchen(int nr, out QUAREBEXDevice9251 geraet)
        {
            // Runs before any port is added, so every search starts after Weiterleitung.Programm
            // has received the plug-in and the Premium license state.
            Weiterleitung.Programm(_plugin, EFALicensState.Premium);
            // The port runs at 921600 baud with the direct interface type; for nr = 61 its name is
            // "COM61".
            IFAComPort port = AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(921600, 0, "COM" + nr, (int)EFAComEnumsTyp.CFACOMTYP_DIRECT), false);
            // The port is passed by ref, so after this call the variable may hold a different port
            // object, and the return value below is cast from that variable; the worker must
            // report progress because it is created with WorkerReportsProgress set.
            geraet = (QUAREBEXDevice9251)_plugin.SearchDeviceOnPort(ref port, new BackgroundWorker { WorkerReportsProgress = true });
            // Attaching the found device to the port lets later calls through the port and the
            // global list reach it.
            port.DeviceAdd(geraet);
            return (QUAREBEXPort9251)port;
        }

        [Fact]
        public void GeraetSuchen_und_Identifizieren()
        {
            QUAREBEXDevice9251 geraet;
            // With port 61 the expected serial number 92510061 is the type 9251 followed by the
            // port number padded to four digits.
            QUAREBEXPort9251 port = Suchen(61, out geraet);
            Assert.Equal("92510061", geraet.Seriennummer);
            Assert.Equal("9251-V01", geraet.GeraeteVersion);
            Assert.Equal("9251", geraet.Stationsname);
            // The port is closed once the search ends, yet the device still reports itself online.
            Assert.False(port.IsOpen);
            Assert.True(geraet.IsOnline());

            // Checked separately from the search: the resource string for a new 9251 must produce
            // the same device type.
            Assert.IsType<QUAREBEXDevice9251>(_plugin.GetNewDeviceObjectFromResourceString(Resources.DialogNewDeviceTyp9251));
        }

        [Fact]
        public void Geraeteinfo_Abtastrate()
        {
            QUAREBEXDevice9251 geraet;
            Suchen(62, out geraet);
            // The control is hosted on a shown form so it is created; disposing the form at the
            // end of the using also disposes the control before the device values are checked.
            using (var form = new Form())
            {
                QUAREBEXDeviceSpecsUserControl info = _plugin.GetNewDeviceInfoSpec(geraet);
                form.Controls.Add(info);
                form.Show();
                // ValuesSetToDialog fills the controls from the device, and the sample rate box
                // then shows 0.1; ToString keeps the decimal separator of the current culture so
                // the comparison holds in any culture.
                Assert.True(info.ValuesSetToDialog());
                var rate = Weiterleitung.Finde<ComboBox>(info, "cboSampleRate");
                Assert.Equal(0.1.ToString(), rate.Text);
                // Typing "10" and calling ValuesSetToDeviceObject must set both the current rate
                // and the saved rate to 10.
                rate.Text = "10";
                Assert.True(info.ValuesSetToDeviceObject());
            }
            Assert.Equal(10f, geraet.MeasSampleRate);
            Assert.Equal(10f, geraet.Meas9251SampleRateSave);
        }

        [Fact]
        public void Parameter_lesen_imDialog_aendern_senden()
        {
            QUAREBEXDevice9251 geraet;
            QUAREBEXPort9251 port = Suchen(63, out geraet);
            // The parameter object is tied to both the device and its port, so ReadFromDevice and
            // WriteToDevice go over that port.
            var para = (QUAREBEXPara9251)_plugin.GetNewParameterObject(geraet, port);
            Assert.True(para.ReadFromDevice());
            Assert.Equal("N", para.Unit);
            // A device without PotiDms must show the standard panel and hide the PotiDms panel,
            // which the first check in the form confirms.
            Assert.False(para.DeviceWithPotiDms);

            using (TemplateParameterEditForm form = _plugin.GetNewParameterForm(para))
            {
                form.Show();
                Assert.False(Weiterleitung.Finde<Control>(form, "uctrl_Para_9251_2_PotiDms1").Visible);
                var panel = Weiterleitung.Finde<ParameterControl>(form, "uctrl_Para_9251");
                // Unit, upper input scale value and upper switch point in user units are changed
                // through the panel's own controls.
                Weiterleitung.Finde<ComboBox>(panel, "lstEinh").Text = "kg";
                Weiterleitung.Finde<NumUpDownEx>(panel, "numWeih").ValueAsFloat = 250f;
                Weiterleitung.Finde<NumUpDownEx>(panel, "numLimaUpperUserUnit").ValueAsFloat = 42.5f;
                // ein Messwert vom Gerät vor dem Senden lässt die Änderungen zum Senden offen
                panel.GetType().GetMethod("cmdMessen_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { null, EventArgs.Empty });
                // After the measurement the panel must still report changes, otherwise
                // ValuesSetToParameter would have nothing to take over.
                Assert.True(panel.IsDataChanged);
                Assert.True(panel.ValuesSetToParameter());
            }
            // Writing happens after the form is disposed, using only the values the panel copied
            // into para.
            Assert.True(para.WriteToDevice(true));

            // A second, fresh parameter object read from the device shows the changes reached the
            // device and were not only kept in para.
            var neu = (QUAREBEXPara9251)_plugin.GetNewParameterObject(geraet, port);
            Assert.True(neu.ReadFromDevice());
            Assert.Equal("kg", neu.Unit);
            Assert.Equal(250f, neu.ScaleValueInputHigh);
            Assert.Equal(42.5f, neu.SwitchpointUpperValue1UserUnit);
        }

        [Fact]
        public void PotiDms_Geraet_zeigt_eigenes_Panel()
        {
            QUAREBEXDevice9251 geraet;
            QUAREBEXPort9251 port = Suchen(64, out geraet);
            var para = (QUAREBEXPara9251)_plugin.GetNewParameterObject(geraet, port);
            Assert.True(para.ReadFromDevice());
            // Setting option 2 to 1 after reading switches the form to the PotiDms panel and hides
            // the standard one.
            para.SpecialSoftwareOptions2 = 1;
            using (TemplateParameterEditForm form = _plugin.GetNewParameterForm(para))
            {
                form.Show();
                Assert.False(Weiterleitung.Finde<Control>(form, "uctrl_Para_9251").Visible);
                var panel = Weiterleitung.Finde<ParameterControl>(form, "uctrl_Para_9251_2_PotiDms1");
                Weiterleitung.Finde<ComboBox>(panel, "lstEinh").Text = "mm";
                Assert.True(panel.ValuesSetToParameter());
            }
            // ValuesSetToParameter alone updates para; nothing is written to the device in this
            // test.
            Assert.Equal("mm", para.Unit);
        }

        [Fact]
        public void Parameter_drucken_Tabelle()
        {
            // Created without a device or port, so the print table is built only from the values
            // set here.
            var para = (QUAREBEXPara9251)_plugin.GetNewParameterObject();
            para.SpecialSoftwareOptions2 = 1;
            // Input 3 selects entry 3 of the EingPotiDms list, whose text must appear as a cell of
            // the print table.
            para.MeasurementInput = 3;
            para.Unit = "kNm";
            // All cells of all rows are flattened into one list of strings so the checks need not
            // know the table layout.
            var zellen = para.GetDataTableForPrint().Rows.Cast<System.Data.DataRow>().SelectMany(r => r.ItemArray).Select(o => o.ToString()).ToList();
            Assert.Contains(QUAREBEXPara9251_PrintDataListFactory.EingPotiDms()[3].Text, zellen);
            // The unit only has to appear inside some cell, which may also hold other text.
            Assert.Contains(zellen, z => z.Contains("kNm"));
        }

        [Fact]
        public void Parameter_speichern_und_laden()
        {
            var para = (QUAREBEXPara9251)_plugin.GetNewParameterObject();
            para.Unit = "Nm";
            para.ScaleValueInputHigh = 12.5f;
            para.Info_Description = "Prüfstand 11";
            // A Guid in the temp file name keeps parallel runs from sharing a file; the finally
            // deletes it even when an assertion fails.
            string datei = Path.Combine(Path.GetTempPath(), "lordano_9251_" + Guid.NewGuid() + ".par");
            try
            {
                Assert.True(para.Save(datei));
                // Created with a null device, so the loaded values can only come from the file.
                var geladen = (QUAREBEXPara9251)_plugin.GetNewParameterObject(null);
                Assert.True(geladen.Load(datei));
                // A loaded file must report a valid CRC as well as the saved values.
                Assert.Equal(EFAParaCrcState.Valid, geladen.Info_CRC);
                Assert.Equal("Nm", geladen.Unit);
                Assert.Equal(12.5f, geladen.ScaleValueInputHigh);
                Assert.Equal("Prüfstand 11", geladen.Info_Description);
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void Messen_und_Tara()
        {
            QUAREBEXDevice9251 geraet;
            QUAREBEXPort9251 port = Suchen(65, out geraet);
            // The two limit pairs are written while the port is open and the port is closed again
            // before InitMeasData.
            Assert.True(port.Open());
            port.SetLimitValuesDigitalOutput1(12.5f, 80f);
            port.SetLimitValuesDigitalOutput2(5f, 150f);
            port.Close();
            Assert.True(geraet.InitMeasData());
            Assert.Equal("N", geraet.MeasOnlineUnit[0]);
            Assert.Equal(3, geraet.MeasOnlineDecimalplace[0]);
            // Schaltpunkte im Grenzwertmodus: die Grenzwerte des Geräts
            var liste = new LordaNo.Settings.DeviceList();
            // A new device list with limit value mode on channel 0 is set as AppGlobal.DeviceList
            // before the call, so SetOnlineDeviceDatenToAppSettings writes its setpoints into this
            // list.
            liste.MeasChanelSetpointsModi[0].Modi = EFAChanelSetPointModi.LimitValueMode;
            AppGlobal.DeviceList = liste;
            Assert.True(geraet.SetOnlineDeviceDatenToAppSettings(new QUAREBEXMeasDeviceInputOutputChanels(0, 0, false)));
            // Expected order is output 1 lower and upper, then output 2: 12.5, 80, 5, 150.
            Assert.Equal(new[] { 12.5f, 80f, 5f, 150f }, liste.MeasChanelSetpoints[0].Select(s => s.Value));
            List<SFAMeasData> werte = Weiterleitung.Messen(_plugin, port, geraet);
            // At least three values, more than one distinct value and every value within 10 to 190
            // show that a changing reading was measured.
            Assert.True(werte.Count >= 3, "Werte: " + werte.Count);
            Assert.True(werte.Select(w => w.Value).Distinct().Count() > 1);
            Assert.All(werte, w => Assert.InRange(w.Value, 10f, 190f));

            Assert.True(port.Open());
            // After tare the tare value is non-zero and the reading falls to within ±5; after
            // ResetTare it is back in the 10 to 190 range.
            Assert.True(port.MeasureTare());
            Assert.NotEqual(0f, port.GetTare);
            Assert.InRange(port.GetValue9251, -5f, 5f);
            Assert.True(port.ResetTare());
            Assert.InRange(port.GetValue9251, 10f, 190f);
            port.Close();
        }

        [Fact]
        public void Messfenster_Buskoppler_und_Slaves_Tara_perKlick()
        {
            QUAREBEXDevice9251 geraet;
            QUAREBEXPort9251 port = Suchen(66, out geraet);
            using (var form = new frm9251Measurement(geraet))
            {
                form.Show();
                // The private Messen method returns whether a cycle succeeded; the test calls it
                // itself to drive each measurement cycle.
                MethodInfo messen = typeof(frm9251Measurement).GetMethod("Messen", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.True((bool)messen.Invoke(form, null));
                var koppler = Weiterleitung.Finde<ZaldeRel.D9250.UI.SlaveUi9250>(form, "slaveUi92500");
                var slave1 = Weiterleitung.Finde<ZaldeRel.D9250.UI.SlaveUi9250>(form, "slaveUi92501");
                Assert.True(slave1.Enabled);
                // The controls slaveUi92500 and slaveUi92501 are enabled or read, while
                // slaveUi92503 must be disabled.
                Assert.False(Weiterleitung.Finde<ZaldeRel.D9250.UI.SlaveUi9250>(form, "slaveUi92503").Enabled);
                // The coupler control's serial label must contain the serial number for port 66,
                // 92510066.
                Assert.Contains("92510066", koppler.labSerial.Text);
                Assert.NotEqual("", slave1.labMeasvalueValue.Text);

                // OnClick is invoked on the tare box as a user click would be; it takes two
                // further Messen cycles before the box shows checked, with SetNewState already
                // false after the first.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(slave1.chkTare, new object[] { EventArgs.Empty });
                Assert.True((bool)messen.Invoke(form, null));
                Assert.False(slave1.SetNewState);
                Assert.True((bool)messen.Invoke(form, null));
                Assert.True(slave1.chkTare.Checked);
                // Only the clicked slave is tared; the coupler's tare box stays unchecked.
                Assert.False(koppler.chkTare.Checked);
                form.Close();
            }
        }

        [Fact]
        public void Geraeteversion_einrichten_schreibt_Typ_und_Normsignal()
        {
            QUAREBEXDevice9251 geraet;
            QUAREBEXPort9251 port = Suchen(67, out geraet);
            using (var form = new frm9251SetupDeviceVersion(geraet))
            {
                form.Show();
                // Entering version 11 leads to the type answer 9251-V11 read back below.
                Weiterleitung.Finde<TextBox>(form, "txtVersion").Text = "11";
                Assert.True(Weiterleitung.Finde<CheckBox>(form, "chkDeviceFunctionNormsignal10V").Checked);
                // cmdOk_Click runs with a null sender inside Meldungen, whose result is the list
                // of message titles shown; exactly one, TitleSetNewDeviceType, is expected.
                List<string> titel = Part010D9250Tests.Meldungen(() => form.GetType().GetMethod("cmdOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }));
                Assert.Equal(new[] { Resources.TitleSetNewDeviceType }, titel);
            }
            string antwort = "";
            Assert.True(port.Open());
            // The same answer variable is passed by ref to both commands and holds each command's
            // reply in turn.
            Assert.True(port.WriteReadCommand("TYPE?", ref antwort));
            Assert.Equal("9251-V11", antwort);
            Assert.True(port.WriteReadCommand("FREI?", ref antwort));
            // The FREI? reply must start with "1,0" after setup with the 10 V standard signal box
            // checked.
            Assert.StartsWith("1,0", antwort);
            port.Close();
        }
    }
}
