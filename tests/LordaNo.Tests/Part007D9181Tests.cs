/*
 * Exercises the 9181 parameter set and device: read, change, send and re-read a configuration;
 * save to and load from a file; read measurement data; check the parameter dialog, panel and print
 * table. Aendern applies one fixed set of changes, and Werte pulls seven values back out in a
 * fixed order. GEAENDERT holds the expected result, so every round trip compares against that one
 * array.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.D9180.Meas;
using ZaldeRel.D9181.Device;
using ZaldeRel.D9181.Params;
using ZaldeRel.D9181.UI;

namespace LordaNo.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, which matters because several tests
    /// here replace the shared AppGlobal.AppProgSettings while they run.
    /// </summary>
    [Collection("AppGlobal")]
    public class Part007D9181Tests
    {
        /// <summary>
        /// The order must match GEAENDERT: Setpoint_2, its DelHys, the decimal point, entries 0 and
        /// 3 of Setpoint_Mode_2, Secure_Input as 1 or 0, then Analog_Output_Hi.
        /// </summary>
        private static int[] Werte(QUAREBEXPara9181 par)
        {
            return new[] { par.Setpoint_2.Value, par.Setpoint_2_DelHys.Value, par.Disp_Decimalpoint.Value, par.Setpoint_Mode_2.Value[0], par.Setpoint_Mode_2.Value[3], par.Secure_Input.Value ? 1 : 0, par.Analog_Output_Hi.Value };
        }

        /// <summary>
        /// Changes exactly the fields Werte reads; the mode array has five entries, but only
        /// indices 0 and 3 are compared.
        /// </summary>
        private static void Aendern(QUAREBEXPara9181 par)
        {
            par.Disp_Decimalpoint.Value = 2;
            par.Setpoint_2.Value = -1234;
            par.Setpoint_2_DelHys.Value = 25;
            par.Setpoint_Mode_2.Value = new[] { 1, 3, 1, 1, 2 };
            par.Secure_Input.Value = true;
            par.Analog_Output_Hi.Value = 5000;
        }

        /// <summary>
        /// Worked from Aendern: -1234, 25 and 2 pass straight through, the two 1s are entries 0 and
        /// 3 of {1, 3, 1, 1, 2}, true becomes 1, and 5000 is the analog output.
        /// </summary>
        private static readonly int[] GEAENDERT = { -1234, 25, 2, 1, 1, 1, 5000 };

        [Fact]
        public void KonfigurationLesenAendernSendenUndZuruecklesen()
        {
            // When this helper returns true, the body is not run and the test passes without a
            // device.
            if (Geraet918X.InTestlaufMitPtyIoctl(GetType(), nameof(KonfigurationLesenAendernSendenUndZuruecklesen)))
                return;
            using (Geraet918X g = new Geraet918X("M"))
            {
                QUAREBEXDevice9181 dev = g.Geraet(new QUAREBEXDevice9181());
                QUAREBEXPara9181 par = new QUAREBEXPara9181(g.Port, dev);
                Assert.True(par.ReadFromDevice());
                Assert.Equal(new string('0', QUAREBEXPara9181.SUPPORTET_CONFIGSTRING_LEN), par.TEST_Get_Read_Dev_Config);

                Aendern(par);
                Assert.True(par.WriteToDevice(true));

                // A fresh parameter object reads from the same device, so the comparison sees what
                // the device stored, not what par still holds.
                QUAREBEXPara9181 zurueck = new QUAREBEXPara9181(g.Port, dev);
                Assert.True(zurueck.ReadFromDevice());
                Assert.Equal(GEAENDERT, Werte(zurueck));
            }
        }

        [Fact]
        public void ParameterSpeichernUndLaden()
        {
            QUAREBEXPara9181 par = new QUAREBEXPara9181(null, null);
            Aendern(par);
            // A GUID in the name keeps repeated runs from sharing a file; finally deletes it even
            // when an assertion fails.
            string datei = Path.Combine(Path.GetTempPath(), "lordano007_" + Guid.NewGuid().ToString("N") + ".par");
            try
            {
                Assert.True(par.Save(datei));
                QUAREBEXPara9181 geladen = new QUAREBEXPara9181(null, null);
                Assert.True(geladen.Load(datei));
                Assert.Equal(GEAENDERT, Werte(geladen));
            }
            finally
            {
                File.Delete(datei);
            }
        }

        [Fact]
        public void GeraetIstOnlineUndLiestMessdatenAusDerKonfiguration()
        {
            if (Geraet918X.InTestlaufMitPtyIoctl(GetType(), nameof(GeraetIstOnlineUndLiestMessdatenAusDerKonfiguration)))
                return;
            using (Geraet918X g = new Geraet918X("M"))
            {
                QUAREBEXDevice9181 dev = g.Geraet(new QUAREBEXDevice9181());
                QUAREBEXPara9181 par = new QUAREBEXPara9181(g.Port, dev);
                Aendern(par);
                Assert.True(par.WriteToDevice(true));

                // Once the configuration is written, InitMeasData takes the setpoint from it:
                // -1234 with decimal point 2 gives -12.34 at MeasOnlineSetpointsValues[0][1].
                Assert.True(dev.IsOnline());
                Assert.True(dev.InitMeasData());
                Assert.True(dev.IsMeasOnlineDataFromDevice);
                Assert.Equal(2, dev.MeasOnlineDecimalplace[0]);
                Assert.Equal(-12.34f, dev.MeasOnlineSetpointsValues[0][1]);
            }
        }

        [Fact]
        public void MessenNormal()
        {
            if (Geraet918X.InTestlaufMitPtyIoctl(GetType(), nameof(MessenNormal)))
                return;
            using (Geraet918X g = new Geraet918X("M"))
            {
                QUAREBEXDevice9181 dev = g.Geraet(new QUAREBEXDevice9181());
                // One mapping from input 0 to output 0 is registered on the device and handed to
                // the read task; the port must be open before the first GetValues.
                var kanal = new QUAREBEXMeasDeviceInputOutputChanels(0, 0, false);
                dev.MeasGraphChanelsMapping.Add(kanal);
                var task = new QUAREBEXMeasReadSyncTask918X(g.Port, new List<QUAREBEXMeasDeviceChanelMapping> { new QUAREBEXMeasDeviceChanelMapping(dev, kanal) });
                g.Port.Open();
                float erster = task.GetValues().ReadValue[0];
                // Two reads 100 ms apart must differ, and the second must carry no error, so the
                // task has to deliver fresh values.
                Thread.Sleep(100);
                SFAMeasReadAsyncResult zweiter = task.GetValues();
                Assert.False(zweiter.IsError);
                Assert.NotEqual(erster, zweiter.ReadValue[0]);
            }
        }

        [Fact]
        public void ParameterDialogHatSeineButtonsImFensterNebenDemPanel()
        {
            IFALordaNoAppProgSettings alt = AppGlobal.AppProgSettings;
            // The settings are replaced by an empty Einstellungen set and restored in finally, so
            // the change stays inside this test.
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object>());
            try
            {
                using (frm_9181 form = new frm_9181(new QUAREBEXPara9181(null, null)))
                {
                    // Abbrechen und Hilfe setzt frm_9181 nicht selbst: sie stehen, wo die Vorlage sie hat
                    Rectangle panel = form.Controls.Find("uctrl_Para_91811", false)[0].Bounds;
                    List<Rectangle> buttons = new[] { "btn_send", "btn_save", "btn_cancel", "but_Help" }.Select(n => form.Controls.Find(n, false)[0].Bounds).ToList();
                    foreach (Rectangle b in buttons)
                    {
                        Assert.True(form.ClientRectangle.Contains(b), b + " " + form.ClientRectangle);
                        Assert.False(b.IntersectsWith(panel), b + " " + panel);
                        // Only b itself may intersect b, so none of the four buttons overlaps
                        // another.
                        Assert.Single(buttons, x => x.IntersectsWith(b));
                    }
                }
            }
            finally
            {
                AppGlobal.AppProgSettings = alt;
            }
        }

        [Fact]
        public void DruckZeigtStandbyUndVerzoegerungAusDemModus()
        {
            QUAREBEXPara9181 par = new QUAREBEXPara9181(null, null);
            Aendern(par);
            // Print rows whose column 1 is the setpoint-2 title become a map from column 2 (the
            // group label) to column 3 (the chosen option); ToDictionary throws if a label occurs
            // twice there.
            var grenzwert2 = par.GetDataTableForPrint().Rows.Cast<System.Data.DataRow>()
                .Where(r => r[1] as string == ZaldeRel.Resources.Properties.Resources.PARA9181_Setpoints_tp_2)
                .ToDictionary(r => r[2] as string, r => r[3] as string);
            Assert.Equal(ZaldeRel.Resources.Properties.Resources.PARA9181_Setpoints_rb_Standby_On, grenzwert2[ZaldeRel.Resources.Properties.Resources.PARA9181_Setpoints_gb_Standby]);
            Assert.Equal(ZaldeRel.Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Hyst_1, grenzwert2[ZaldeRel.Resources.Properties.Resources.PARA9181_Setpoints_gb_DelHys]);
        }

        [Fact]
        public void ParameterPanelZeigtUndUebernimmtWerte()
        {
            IFALordaNoAppProgSettings alt = AppGlobal.AppProgSettings;
            AppGlobal.AppProgSettings = Einstellungen.Fuer<IFALordaNoAppProgSettings>(new Dictionary<string, object>());
            try
            {
                QUAREBEXPara9181 par = new QUAREBEXPara9181(null, null);
                Aendern(par);
                using (uctrl_Para_9181 panel = new uctrl_Para_9181())
                {
                    // Filling the panel through Parameter must not count as a user change.
                    panel.Parameter = par;
                    Assert.False(panel.IsDataChanged);
                    // par.New() runs before the write-back, so matching GEAENDERT afterwards
                    // depends on the panel writing its shown values into par.
                    par.New();
                    Assert.True(panel.ValuesSetToParameter());
                    Assert.Equal(GEAENDERT, Werte(par));
                }
            }
            finally
            {
                AppGlobal.AppProgSettings = alt;
            }
        }
    }
}
