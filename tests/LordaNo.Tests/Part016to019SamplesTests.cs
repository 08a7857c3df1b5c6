/*
 * Drives the sample WinForms programs for the 9206, 8625 and 8661 devices and checks their results
 * against direct calls into each device API. The extern aliases let the three sample assemblies
 * load side by side, since each declares types with the same names in a `Sample` namespace.
 * Controls are reached by name through reflection: buttons are clicked with `PerformClick`, and
 * label texts are read back. Some tests open the port through `Form1`. Others open the interface
 * directly, pass the handle to a measurement form through `DeviceHnd`, and close the interface
 * only after that form has been disposed.
 */
extern alias S8625;
extern alias S8661;
extern alias S9206;

using System;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZaldeRel.D9206.Communication;
using API8625 = S8625::Sample.API8625;
using API8661 = S8661::Sample.API8661;

namespace LordaNo.Tests
{
    /// <summary>
    /// Die Beispielprogramme 017 (9206), 018 (8625) und 019 (8661) gegen die nativen Stand-ins der Geraete-DLLs.
    /// Jeder Test nimmt eigene Portnummern, weil die Stand-ins die Geraete je Port im Prozess halten.
    /// </summary>
    public class Part016to019SamplesTests
    {
        #region Hilfen
        /// <summary>
        /// Looks up a member by name: first as an instance property, then as a field, then as a
        /// field with a leading underscore. Public and non-public members are both found, so
        /// designer-private controls work. If no member matches, `fi` is null and `GetValue` throws
        /// a `NullReferenceException`. The value is cast to `T` without a check, so a wrong type
        /// fails with an `InvalidCastException`.
        /// </summary>
        private static T Feld<T>(object o, string name)
        {
            const BindingFlags f = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            PropertyInfo p = o.GetType().GetProperty(name, f);
            if (p != null)
                return (T)p.GetValue(o);
            FieldInfo fi = o.GetType().GetField(name, f) ?? o.GetType().GetField("_" + name, f);
            return (T)fi.GetValue(o);
        }

        private static void Klick(object o, string name) => Feld<Button>(o, name).PerformClick();
        private static string Text(object o, string name) => Feld<Control>(o, name).Text;

        /// <summary>
        /// Polls the condition for at most five seconds. A timeout returns silently, so the
        /// caller's next assertion reports the failure.
        /// </summary>
        private static void Warte(Func<bool> bis)
        {
            DateTime ende = DateTime.Now.AddSeconds(5);
            while (!bis() && DateTime.Now < ende)
            {
                // Pumping the message queue is what lets a `System.Windows.Forms.Timer` tick on
                // this thread; sleeping alone would block the cyclic update forever.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Form1 zeigen, den Port waehlen (wie er unter Windows in der Liste stuende) und "Open port" klicken</summary>
        private static Form Geoeffnet(Form form, string port)
        {
            form.Show();
            // Adds the port name to the combo box before selecting it. Setting `SelectedItem` to a
            // value that is not in `Items` would leave the selection empty.
            ComboBox cbo = Feld<ComboBox>(form, "cbo_SelectPort");
            cbo.Items.Add(port);
            cbo.SelectedItem = port;
            Klick(form, "btn_OpenPort");
            return form;
        }

        /// <summary>
        /// Any device string other than "9206" and "8625" falls through to the 8661 sample.
        /// </summary>
        private static Form Form1(string geraet)
        {
            switch (geraet)
            {
                case "9206": return new S9206::Sample.Form1();
                case "8625": return new S8625::Sample.Form1();
                default: return new S8661::Sample.Form1();
            }
        }

        /// <summary>Einmal lesen, dann zyklisch: der Timer muss die geleerte Anzeige wieder fuellen</summary>
        private static void EinmalUndZyklisch(Form form, string anzeige, string einheit)
        {
            Klick(form, "btn_SingleShotValue");
            Assert.EndsWith(" " + einheit, Text(form, anzeige));
            // Clearing the display first means the wait below can only succeed once the cyclic
            // timer has written a new value.
            Feld<Control>(form, anzeige).Text = "";
            Feld<CheckBox>(form, "cb_CyclicValue").Checked = true;
            Warte(() => Text(form, anzeige) != "");
            Assert.EndsWith(" " + einheit, Text(form, anzeige));
        }
        #endregion

        #region Form1: DLL-Angaben, Port oeffnen, Kennung
        /// <summary>
        /// The expected serial number is the device name followed by the port's digits, for example
        /// "9206" and "COM11" give "920611".
        /// </summary>
        [Theory]
        [InlineData("9206", "COM11", "920611")]
        [InlineData("8625", "COM12", "862512")]
        [InlineData("8661", "COM13", "866113")]
        public void Form1ZeigtDieDllUndLiestNachDemOeffnenDieKennung(string geraet, string port, string seriennummer)
        {
            using (Form form = Geoeffnet(Form1(geraet), port))
            {
                Assert.Contains(geraet + ".dll", Text(form, "lbl_ManufacturerInfo"));
                Assert.NotEqual("", Text(form, "lbl_LibVersion"));
                Assert.NotEqual("", Text(form, "lbl_CreationDate"));
                Assert.Equal("open", Text(form, "lbl_PortStatus"));
                // The form's private handle is kept so it can be reused after closing, to prove
                // the native side no longer accepts it.
                int hnd = Feld<int>(form, "_deviceHnd");
                Assert.True(hnd > 0);
                Assert.Equal(seriennummer, Text(form, "lbl_SerialNr"));
                Assert.StartsWith(geraet, Text(form, "lbl_GetSensorType"));
                Assert.Equal("01.06.2023", Text(form, "lbl_GetTuneAsString"));
                Assert.True(Feld<Button>(form, "btn_MeasureNormalMode").Enabled);

                Klick(form, "btnClosePort");
                Assert.Equal("closed", Text(form, "lbl_PortStatus"));
                Assert.False(Feld<Button>(form, "btn_MeasureNormalMode").Enabled);
                // der geschlossene Port antwortet nicht mehr
                int dummy = 0;
                // Calls the matching device API with the old handle; each API exposes
                // `GetTuneCounter` with the same signature.
                int ret = geraet == "9206" ? API9206.GetTuneCounter(hnd, ref dummy)
                        : geraet == "8625" ? API8625.GetTuneCounter(hnd, ref dummy) : API8661.GetTuneCounter(hnd, ref dummy);
                // -131 is the return code the test requires for a handle whose port has been
                // closed.
                Assert.Equal(-131, ret);
            }
        }

        [Fact]
        public void PortnameOhneZahlWirdAbgewiesen()
        {
            // 9206 und 8625 wandeln mit Convert.ToInt32 (FormatException), 8661 prueft mit int.TryParse und tut nichts
            foreach (string geraet in new[] { "9206", "8625", "8661" })
                using (Form form = Form1(geraet))
                {
                    // Only the 8661 sample must open the port without throwing.
                    if (geraet == "8661")
                        Geoeffnet(form, "/dev/ttyUSB7");
                    else
                        Assert.Throws<FormatException>(() => Geoeffnet(form, "/dev/ttyUSB7"));
                    // In every device case, a rejected port name must leave the handle at 0, the
                    // status not "open" and the measurement button disabled.
                    Assert.Equal(0, Feld<int>(form, "_deviceHnd"));
                    Assert.NotEqual("open", Text(form, "lbl_PortStatus"));
                    Assert.False(Feld<Button>(form, "btn_MeasureNormalMode").Enabled);
                }
        }
        #endregion

        #region Normalmodus
        [Fact]
        public void NormalModus9206LiestUndSchreibtEinstellungenUndMisst()
        {
            // Opens the interface directly on port number 21 instead of going through `Form1`, and
            // passes the handle in before `Show` so that `Load` reads the device settings.
            int hnd = API9206.OpenInterface(21);
            using (var form = new S9206::Sample.frm_MeasureNormalMode { DeviceHnd = hnd })
            {
                form.Show();
                Assert.Equal("MEAS_MODE_DMS_15mV_DC", Text(form, "cbo_MeasurementMode"));
                Assert.Equal("DATARATE_10", Text(form, "cbo_MeasurementDatarate"));
                Assert.Equal(3, Feld<NumericUpDown>(form, "nud_Decimal").Value);
                Assert.Equal("mV/V", Text(form, "tb_Unit"));

                Feld<ComboBox>(form, "cbo_MeasurementMode").Text = "MEAS_MODE_U_20V";
                Feld<ComboBox>(form, "cbo_MeasurementDatarate").Text = "DATARATE_50";
                Feld<NumericUpDown>(form, "nud_Decimal").Value = 2;
                Feld<TextBox>(form, "tb_Unit").Text = "V";
                Klick(form, "btn_WriteMeasurementParameter");
                int mode = 0, rate = 0, dec = 0;
                // Capacity 11 is the size of the buffer the native getter writes the unit text
                // into.
                var unit = new StringBuilder(11);
                API9206.GetMeasurementMode(hnd, ref mode);
                API9206.GetMeasurementDatarate(hnd, ref rate);
                API9206.GetDecimals(hnd, ref dec);
                API9206.GetUnit(hnd, unit);
                // The values read back from the device, not the form's controls, prove that the
                // write button sent all four settings.
                Assert.Equal((20, 50, 2, "V"), (mode, rate, dec, unit.ToString()));

                EinmalUndZyklisch(form, "lbl_Value", "V");
                // Two digits after the point follow from setting decimals to 2 above.
                Assert.Matches(@"^-?\d+\.\d\d V$", Text(form, "lbl_ValueAsString"));
            }
            // Closed only after the form is disposed, because the form's timer could still use the
            // handle.
            API9206.CloseInterface(hnd);

            // ohne Geraet (Handle 0) bricht Load beim ersten Lesen ab; Schreiben schickt dann die ersten Eintraege
            using (var form = new S9206::Sample.frm_MeasureNormalMode())
            {
                form.Show();
                // Passes as long as no exception escapes from `Load` or the write on a form
                // without a device.
                Klick(form, "btn_WriteMeasurementParameter");
            }
        }

        [Fact]
        public void NormalModus9206SchreibtReferenzwerteUndLiestDieTeachInWerte()
        {
            int hnd = API9206.OpenInterface(22);
            using (var form = new S9206::Sample.frm_MeasureNormalMode { DeviceHnd = hnd })
            {
                form.Show();
                // Sets 1.5 and 8 through the form's controls; the device getters must then return
                // them exactly as floats.
                Feld<NumericUpDown>(form, "nud_LowerRefernceValue").Value = 1.5m;
                Feld<NumericUpDown>(form, "nud_UpperReferenceValue").Value = 8m;
                Klick(form, "btn_WriteLowerReference");
                Klick(form, "btn_WriteUpperReference");
                float klein = 0, gross = 0;
                API9206.GetReferenceValueForSmallLoad(hnd, ref klein);
                API9206.GetReferenceValueForBigLoad(hnd, ref gross);
                Assert.Equal((1.5f, 8f), (klein, gross));

                Klick(form, "btn_LowerCalibration");
                API9206.GetTeachInValueForSmallLoad(hnd, ref klein);
                // The label must match the device's teach-in value formatted with
                // `float.ToString()` in the current culture.
                Assert.Equal(klein.ToString(), Text(form, "lbl_LowerCalibrationValue"));
                Thread.Sleep(300);
                Klick(form, "btn_UpperCalibration");
                API9206.GetTeachInValueForBigLoad(hnd, ref gross);
                Assert.Equal(gross.ToString(), Text(form, "lbl_UpperCalibrationValue"));
                // Only checks that calculating the calibration value from the two teach-in values
                // does not throw.
                Klick(form, "btn_CalcCalibrationValue");
            }
            API9206.CloseInterface(hnd);
        }

        [Fact]
        public void NormalModus8625LiestUndSchreibtEinstellungenUndMisst()
        {
            int hnd = API8625.OpenInterface(31);
            using (var form = new S8625::Sample.frm_MeasureNormalMode { DeviceHnd = hnd })
            {
                form.Show();
                Assert.Equal(2, Feld<NumericUpDown>(form, "nud_DecimalsTorque").Value);
                Assert.Equal("Nm", Text(form, "tb_UnitTorque"));
                // Changes decimals, averaging and unit away from the defaults asserted just above,
                // so the read-back cannot pass by chance.
                Feld<NumericUpDown>(form, "nud_DecimalsTorque").Value = 1;
                Feld<NumericUpDown>(form, "nud_Average").Value = 16;
                Feld<TextBox>(form, "tb_UnitTorque").Text = "kNm";
                Klick(form, "btn_WriteMeasurementParameter");
                int dec = 0, avg = 0;
                var unit = new StringBuilder(11);
                API8625.GetDecimalPlaceTorque(hnd, ref dec);
                API8625.GetAverage(hnd, ref avg);
                API8625.GetUnitTorque(hnd, unit);
                Assert.Equal((1, 16, "kNm"), (dec, avg, unit.ToString()));

                EinmalUndZyklisch(form, "lbl_ValueTorque", "kNm");
                // One decimal place matches the decimals value of 1 written above.
                Assert.Matches(@"^-?\d+\.\d kNm$", Text(form, "lbl_ValueTorqueAsString"));
            }
            API8625.CloseInterface(hnd);
        }

        [Fact]
        public void NormalModus8661LiestUndSchreibtEinstellungenUndMisstAlleKanaele()
        {
            int hnd = API8661.OpenInterface(41);
            using (var form = new S8661::Sample.frm_MeasureNormalMode { DeviceHnd = hnd })
            {
                form.Show();
                // A new port on the 8661 starts with three decimals and "Nm", which differs from
                // the 8625 default of two decimals.
                Assert.Equal(3, Feld<NumericUpDown>(form, "nud_DecimalsTorque").Value);
                Assert.Equal("Nm", Text(form, "tb_UnitTorque"));
                Feld<NumericUpDown>(form, "nud_DecimalsTorque").Value = 2;
                Feld<NumericUpDown>(form, "nud_Average").Value = 4;
                Feld<TextBox>(form, "tb_UnitTorque").Text = "Ncm";
                Klick(form, "btn_WriteMeasurementParameter");
                int dec = 0, avg = 0;
                var unit = new StringBuilder(11);
                API8661.GetDecimalPlaceTorque(hnd, ref dec);
                API8661.GetAverage(hnd, ref avg);
                API8661.GetUnitTorque(hnd, unit);
                Assert.Equal((2, 4, "Ncm"), (dec, avg, unit.ToString()));

                EinmalUndZyklisch(form, "lbl_ValueTorque", "Ncm");
                // Besides torque, the single and cyclic reads must also fill speed and increment.
                // Speed is parsed with the current culture and must be positive, and the increment
                // label must have left its "---" placeholder.
                Assert.Matches(@"^-?\d+\.\d\d Ncm$", Text(form, "lbl_ValueTorqueAsString"));
                Assert.EndsWith(" 1/min", Text(form, "lbl_ValueSpeedAsString"));
                Assert.True(float.Parse(Text(form, "lbl_ValueSpeed")) > 0);
                Assert.NotEqual("---", Text(form, "lbl_ValueInc"));
            }
            API8661.CloseInterface(hnd);
        }
        #endregion

        #region SPOM
        /// <summary>SPOM starten, einen Block lesen, zyklisch lesen, stoppen; danach liefert das Geraet keine SPOM-Werte mehr und wird nicht mehr abgefragt</summary>
        private static void SpomStartLesenStop(Form form, string liste, int anzahl)
        {
            // All SPOM forms share the same control names, so one routine serves all three
            // devices. Only the list box name and the block size differ.
            form.Show();
            Assert.Equal("OFF", Text(form, "lbl_SPOMStatus"));
            Klick(form, "btn_StartSpom");
            Assert.Equal("ON", Text(form, "lbl_SPOMStatus"));
            Klick(form, "btn_SingleShotValue");
            ListBox werte = Feld<ListBox>(form, liste);
            Assert.Equal(anzahl, werte.Items.Count);
            // First and last entries must differ, so a block filled with one repeated value fails.
            Assert.NotEqual(werte.Items[0], werte.Items[anzahl - 1]);
            // Cyclic reading is switched on before stopping, so the stop must also turn off the
            // checkbox and the timer.
            Feld<CheckBox>(form, "cb_CyclicValue").Checked = true;
            Klick(form, "btn_StopSpom");
            Assert.Equal("OFF", Text(form, "lbl_SPOMStatus"));
            Assert.False(Feld<Button>(form, "btn_SingleShotValue").Enabled);
            Assert.False(Feld<CheckBox>(form, "cb_CyclicValue").Checked);
            Assert.False(Feld<System.Windows.Forms.Timer>(form, "tim_CycleVal").Enabled);
        }

        [Fact]
        public void SpomModus9206()
        {
            int hnd = API9206.OpenInterface(23);
            using (var form = new S9206::Sample.frm_MeasureSpomMode { DeviceHnd = hnd })
                SpomStartLesenStop(form, "listbox_ValuesAsFloat", 50);
            // The block is passed as `ref block[0]`, the form in which the API takes its value
            // buffer. After the form stopped SPOM, the device must answer with `FUNCTION_ERROR`.
            var block = new float[50];
            Assert.Equal((int)API9206.ENErrors.FUNCTION_ERROR, API9206.GetSpomValue(hnd, ref block[0]));
            API9206.CloseInterface(hnd);
        }

        [Fact]
        public void SpomModus8625OeffnetBeiLangerMittelungNeuUndLiest()
        {
            // Mittelung 10: 10 * 200 * 0,13 ms > 250 ms, das Formular schliesst, setzt das Timeout und oeffnet Form1.Port neu
            S8625::Sample.Form1.Port = 32;
            // Averaging is set on the device before the form is created, so the form sees the long
            // averaging when SPOM starts.
            int hnd = API8625.OpenInterface(32);
            API8625.SetAverage(hnd, 10);
            using (var form = new S8625::Sample.frm_MeasureSpomMode { DeviceHnd = hnd })
                SpomStartLesenStop(form, "listbox_ValuesTorqueAsFloat", 200);
            API8625.CloseInterface(hnd);
        }

        [Fact]
        public void SpomModus8661LiestAlleKanaele()
        {
            int hnd = API8661.OpenInterface(42);
            using (var form = new S8661::Sample.frm_MeasureSpomMode { DeviceHnd = hnd })
            {
                // The expected block size comes from the device itself instead of a fixed count.
                // Speed and increment lists must each hold 10 entries.
                SpomStartLesenStop(form, "listbox_ValuesTorqueAsFloat", API8661.GetSpomCountOfSpomValues(hnd));
                Assert.Equal(10, Feld<ListBox>(form, "listbox_ValuesSpeedAsFloat").Items.Count);
                Assert.Equal(10, Feld<ListBox>(form, "listbox_ValuesIncAsFloat").Items.Count);
            }
            // die Textfassung mit fuenf Puffern: der erste erhaelt den Drehmomentwert
            API8661.GotoSpom(hnd);
            var moment = new StringBuilder(32);
            // The call must return 1 and fill the torque buffer with a number that has exactly
            // three decimals. Before closing the interface, SPOM is stopped again.
            Assert.Equal(1, API8661.GetSpomValueString(hnd, moment, new StringBuilder(32), new StringBuilder(32), new StringBuilder(32), new StringBuilder(32)));
            Assert.Matches(@"^-?\d+\.\d{3}$", moment.ToString());
            API8661.StopSpom(hnd);
            API8661.CloseInterface(hnd);
        }
        #endregion
    }
}
