/*
 * Exercises the 9206 device plugin end to end: device search and identification on a numbered COM
 * port, the sample-rate control of the device info, reading, editing in the parameter dialog and
 * writing parameters back, saving and loading a parameter file, building the print table, and
 * measuring in two sampling modes. Most tests go through the private Suchen helper, which
 * registers a port in the static AppGlobal.PortDeviceListe, runs the plugin's search on it and
 * attaches the device found. Each test uses its own port number, and the expected serial numbers
 * carry that number. Dialogs are driven by control names and by private handlers invoked through
 * reflection, so renaming them breaks the tests at run time, not at compile time. Results are
 * checked by reading the device again or by loading the file into a fresh parameter object.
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
using ZaldeRel.D9206;
using ZaldeRel.D9206.Communication;
using ZaldeRel.D9206.Device;
using ZaldeRel.D9206.Params;
using ZaldeRel.D9206.UI;
using Resources = ZaldeRel.Resources.Properties.Resources;

namespace LordaNo.Tests
{
    public class Part009D9206Tests
    {
        /// <summary>
        /// xUnit creates a new instance of the test class for every test, so each test gets its own
        /// plugin object, while the port list in AppGlobal is shared state outside the class.
        /// </summary>
        private readonly QUAREBEXDevicePlugin9206 _plugin = new QUAREBEXDevicePlugin9206();

        /// <summary>
        /// Port COMn über die Portliste (Fabrik = Plug-in) und das dort gesuchte Gerät
        /// </summary>
        private QUAREBEXPort9206 Suchen(int nr, out QUAREBEXDevice9206 geraet)
        {
            Weiterleitung.Programm(_plugin, EFALicensState.Premium);
            // The returned IFAComPort is cast to QUAREBEXPort9206 at the end, so the port list
            // must hand back that port type for these settings.
            IFAComPort port = AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(921600, 0, "COM" + nr, (int)EFAComEnumsTyp.Ctbeusb), false);
            // The port is passed by ref, so the search may replace it, and the helper returns
            // whatever port it leaves there. WorkerReportsProgress is set so that a ReportProgress
            // call during the search does not throw InvalidOperationException.
            geraet = (QUAREBEXDevice9206)_plugin.SearchDeviceOnPort(ref port, new BackgroundWorker { WorkerReportsProgress = true });
            port.DeviceAdd(geraet);
            return (QUAREBEXPort9206)port;
        }

        [Fact]
        public void GeraetSuchen_vonHand_und_Identifizieren()
        {
            QUAREBEXDevice9206 geraet;
            // COM41 gives the serial "920641", which is the type number followed by the port
            // number.
            QUAREBEXPort9206 port = Suchen(41, out geraet);
            Assert.Equal("920641", geraet.Seriennummer);
            Assert.Equal("9206-V0001", geraet.GeraeteVersion);
            Assert.Equal(new DateTime(2023, 6, 1), geraet.CalibrationDate);
            // The search is expected to leave the port closed, and IdentifyDevice still succeeds
            // afterwards.
            Assert.False(port.IsOpen);
            Assert.True(geraet.IdentifyDevice());

            // The resource string from the new-device dialog maps back to the 9206 device type.
            Assert.IsType<QUAREBEXDevice9206>(_plugin.GetNewDeviceObjectFromResourceString(Resources.DialogNewDeviceTyp9206PT100));
        }

        [Fact]
        public void Suche_ohneGeraet_und_Lesen_meldenFehler()
        {
            Weiterleitung.Programm(_plugin, EFALicensState.Premium);
            IFAComPort port = AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(921600, 0, "COM0", (int)EFAComEnumsTyp.Ctbeusb), false);
            // COM0 has no device, so the search returns null. The same port is still used below to
            // build a parameter object for an unattached new device.
            Assert.Null(_plugin.SearchDeviceOnPort(ref port, new BackgroundWorker { WorkerReportsProgress = true }));

            var para = (QUAREBEXPara9206)_plugin.GetNewParameterObject(new QUAREBEXDevice9206(), port);
            string fehler;
            // Reading through this port fails with a non-empty message and leaves the parameter
            // source at New.
            Assert.False(Weiterleitung.LesenMitFehler(para, out fehler));
            Assert.False(string.IsNullOrEmpty(fehler));
            Assert.Equal(EFAParaSource.New, para.Info_Source_Current);
        }

        [Fact]
        public void Geraeteinfo_Abtastrate_waehltSpom()
        {
            QUAREBEXDevice9206 geraet;
            Suchen(43, out geraet);
            // Disposing the form also disposes the info control, so the values are copied to the
            // device object inside the using block and checked after it.
            using (var form = new Form())
            {
                QUAREBEXDeviceSpecsUserControl info = _plugin.GetNewDeviceInfoSpec(geraet);
                form.Controls.Add(info);
                form.Show();
                Assert.True(info.ValuesSetToDialog());
                var rate = Weiterleitung.Finde<ComboBox>(info, "cboSampleRate");
                Assert.Equal("10", rate.Text);
                // Choosing 400 switches the device to SPOM on transfer. The theory at the end
                // shows that "10" gives Normal.
                rate.Text = "400";
                Assert.True(info.ValuesSetToDeviceObject());
            }
            Assert.Equal(SampelModi9206.SPOM, geraet.Meas9206Modi);
            Assert.Equal(400, geraet.Meas9206DataRate);
        }

        [Fact]
        public void Parameter_lesen_imDialog_aendern_senden()
        {
            QUAREBEXDevice9206 geraet;
            QUAREBEXPort9206 port = Suchen(44, out geraet);
            var para = (QUAREBEXPara9206)_plugin.GetNewParameterObject(geraet, port);
            Assert.True(para.ReadFromDevice());
            Assert.Equal("mV/V", para.Unit);
            Assert.Equal("920644", para.Serial_No);

            using (TemplateParameterEditForm form = _plugin.GetNewParameterForm(para))
            {
                form.Show();
                // A parameter set read from the device opens with "Online" in the first status
                // item.
                Assert.Equal("Online", Weiterleitung.Finde<StatusStrip>(form, "ssStatus").Items[0].Text);
                Weiterleitung.Finde<ComboBox>(form, "cboMeasurementMode").SelectedValue = (int)API9206.ENMeasurementModes.MEAS_MODE_DMS_30mV_AC;
                // Assert.Equal compares the texts in order, so the excitation list for the 30 mV
                // AC mode must hold exactly these three entries in this order.
                Assert.Equal(new[] { "0V", "2,5Veff", "5Veff" }, Weiterleitung.Finde<ComboBox>(form, "cboExcitation").Items.Cast<QUAREBEXTextValuePair<int>>().Select(i => i.Text));
                Weiterleitung.Finde<TextBox>(form, "txtUnit").Text = "kN";
                Weiterleitung.Finde<NumUpDownEx>(form, "numLimit_2").ValueAsFloat = 1.25f;
                Weiterleitung.Finde<ComboBox>(form, "cboTypeLimit_2").SelectedValue = 2;
                // The coefficient is typed as text in the current culture's format. The read-back
                // below expects exactly -5.5E-7f, so the text must parse back to the same float.
                Weiterleitung.Finde<TextBox>(form, "txtCoefficientB").Text = (-5.5E-7f).ToString();
                Weiterleitung.Finde<NumUpDownEx>(form, "numTeachInValueForSmallLoad").ValueAsFloat = 99f;
                // The private teach-in handler is invoked by name with a null sender. Afterwards
                // the parameter holds a taught value rather than the 99 typed into the box.
                form.GetType().GetMethod("btnTeachMin_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                ((frm_9206)form).ValuesSetToParameter();
            }
            // Editing in the dialog leaves the source as Device.
            Assert.Equal(EFAParaSource.Device, para.Info_Source_Current);
            Assert.NotEqual(99f, para.TeachInValueForSmallLoad);
            Assert.True(para.WriteToDevice(true));

            // A fresh parameter object reads the device again, so each value below must have gone
            // through WriteToDevice rather than only staying in para.
            var neu = (QUAREBEXPara9206)_plugin.GetNewParameterObject(geraet, port);
            Assert.True(neu.ReadFromDevice());
            Assert.Equal((int)API9206.ENMeasurementModes.MEAS_MODE_DMS_30mV_AC, neu.MeasurementMode);
            Assert.Equal("kN", neu.Unit);
            Assert.Equal(1.25f, neu.Limit_2);
            Assert.Equal(2, neu.TypeLimit_2);
            Assert.Equal(-5.5E-7f, neu.CoefficientB);
            Assert.Equal(para.TeachInValueForSmallLoad, neu.TeachInValueForSmallLoad);
        }

        [Fact]
        public void Parameter_speichern_und_laden()
        {
            var para = (QUAREBEXPara9206)_plugin.GetNewParameterObject();
            para.Unit = "Nm";
            para.MeasurementMode = (int)API9206.ENMeasurementModes.MEAS_MODE_PT100_600_AC;
            para.Limit_4 = -7.5f;
            para.Info_Description = "Prüfstand 3";
            // A GUID makes the temp file name unique. The finally block deletes the file even when
            // an assertion fails, and File.Delete does not throw when the file was never written.
            string datei = Path.Combine(Path.GetTempPath(), "lordano_9206_" + Guid.NewGuid() + ".par");
            try
            {
                Assert.True(para.Save(datei));
                // The object is created with a null device, so only the file supplies the values.
                var geladen = (QUAREBEXPara9206)_plugin.GetNewParameterObject(null);
                Assert.True(geladen.Load(datei));
                Assert.Equal(EFAParaCrcState.Valid, geladen.Info_CRC);
                Assert.Equal("Nm", geladen.Unit);
                // The PT100 600 AC mode is stored as its integer value, which the test expects to
                // be 31.
                Assert.Equal(31, geladen.MeasurementMode);
                Assert.Equal(-7.5f, geladen.Limit_4);
                Assert.Equal("Prüfstand 3", geladen.Info_Description);
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void Parameter_drucken_Tabelle()
        {
            var para = (QUAREBEXPara9206)_plugin.GetNewParameterObject();
            para.HardwareConfiguration = 0;
            para.MeasurementMode = (int)API9206.ENMeasurementModes.MEAS_MODE_DMS_15mV_AC;
            para.Excitation = 2;
            para.TypeLimit_3 = 1;
            // Every cell of every print row is flattened to its string, so the checks below only
            // ask whether a text appears somewhere in the table. Excitation 2 is expected as
            // "5Veff" and TypeLimit_3 = 1 as ">=".
            var zellen = para.GetDataTableForPrint().Rows.Cast<System.Data.DataRow>().SelectMany(r => r.ItemArray).Select(o => o.ToString()).ToList();
            Assert.Contains(Resources.PARA9206_Special_DMS_15_mV_AC, zellen);
            Assert.Contains("5Veff", zellen);
            Assert.Contains(">=", zellen);

            // neuer Parametersatz: Hardwarekonfiguration 1 (nur PT100), Messmodus 0
            var neu = (QUAREBEXPara9206)_plugin.GetNewParameterObject();
            // The table of a default set still carries the measurement-mode label.
            Assert.Contains(Resources.PARA9206_lbl_MeasurementMode, neu.GetDataTableForPrint().Rows.Cast<System.Data.DataRow>().SelectMany(r => r.ItemArray).Select(o => o.ToString()));
        }

        [Theory]
        [InlineData("10", SampelModi9206.Normal)]
        [InlineData("400", SampelModi9206.SPOM)]
        public void Messen_Normal_und_Spom(string rate, SampelModi9206 modi)
        {
            QUAREBEXDevice9206 geraet;
            // Each mode gets its own port: COM46 for SPOM and COM45 for Normal.
            QUAREBEXPort9206 port = Suchen(modi == SampelModi9206.SPOM ? 46 : 45, out geraet);
            // The rate is passed as text. "10" is expected to select Normal and "400" to select
            // SPOM.
            _plugin.SetSampleRate(geraet, rate);
            Assert.Equal(modi, geraet.Meas9206Modi);

            List<SFAMeasData> werte = Weiterleitung.Messen(_plugin, port, geraet);

            // SPOM must deliver at least 50 values and Normal at least 3. If this fails, the
            // message names the mode and the count.
            Assert.True(werte.Count >= (modi == SampelModi9206.SPOM ? 50 : 3), modi + ": " + werte.Count);
            // More than one distinct value shows that the readings change rather than repeating a
            // single value.
            Assert.True(werte.Select(w => w.Value).Distinct().Count() > 1);
            Assert.All(werte, w => Assert.InRange(w.Value, -1.5f, 1.5f));
        }
    }
}
