/*
 * Tests the 9163 driver at three levels. The first is its telegram framing and CRC, with no
 * device. The second is its parameter set, dialogs and device info, run against a Python script
 * that answers on one end of a socat pseudo-terminal pair. The third is multi-channel reading in
 * the free-run thread. Geraet9163 starts socat and the script, makes Fabrik9163 the global device
 * factory, registers a 19200 baud E81 port on the other end and adds one device at address 1. Each
 * test that opens the port first calls InTestlaufMitPtyIoctl and returns at once when it reports
 * true, because the real run then happens in a child process.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.License;
using ZaldeRel.D9163.Communication;
using ZaldeRel.D9163.Device;
using ZaldeRel.D9163.Meas;
using ZaldeRel.D9163.Params;
using ZaldeRel.D9163.UI;

namespace LordaNo.Tests
{
    public class Part005D9163Tests
    {
        #region Hilfen

        /// <summary>
        /// Was QUAREBEXDeviceFactory (015) für den 9163 tut: serieller Port, Telegramm mit Nachkommastellen, Abtastraten
        /// </summary>
        public class Fabrik9163
        {
            /// <summary>
            /// Returns an RS port for every typ; Geraet9163 casts the port it gets from the port
            /// list to QUAREBEXPortRS and relies on this.
            /// </summary>
            public IFAComPort GetNewDeviceSpecPort(EFAComEnumsTyp typ, IFAComInterfaceSettings settings, bool isComLogger)
            {
                return new QUAREBEXPortRS(settings, isComLogger);
            }

            public IFADeviceComTelegramm GetNewTelegramm(IFADevice device)
            {
                // The cast needs a QUAREBEXDevice9163 and throws InvalidCastException for any
                // other device; the telegram takes the device's MeasOnlineDecimalplace and its
                // address narrowed to one byte.
                return new QUAREBEXTelegramm9163 { Decimalplaces = ((QUAREBEXDevice9163)device).MeasOnlineDecimalplace, DeviceAddress = (byte)device.DeviceAdress };
            }

            public List<object> GetSampleRates(IFADevice device, ref string aktuell)
            {
                // aktuell receives the device's current rate, which need not be one of the three
                // listed; the list is the same for every device.
                aktuell = device.MeasSampleRate.ToString();
                return new List<object> { "1", "5", "10" };
            }
        }

        /// <summary>
        /// socat-Paar A/B, der Stand-in stubs/dev9163/dev9163.py auf B, der Port auf A in der Portliste und das Gerät daran.
        /// Ohne LD_PRELOAD=libptyioctl.so läuft der Test in einem eigenen Testlauf damit (wie Part001).
        /// </summary>
        private sealed class Geraet9163 : IDisposable
        {
            private readonly Process _Socat;
            private readonly Process _Standin;
            public readonly QUAREBEXPortRS Port;
            public readonly QUAREBEXDevice9163 Device = new QUAREBEXDevice9163 { DeviceAdress = 1 };

            public Geraet9163()
            {
                // A fresh directory per instance keeps the A and B links of different runs apart.
                string dir = Path.Combine(Path.GetTempPath(), "lordano_9163_" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                string a = Path.Combine(dir, "A"), b = Path.Combine(dir, "B");
                // socat joins two raw pseudo-terminals without echo and links them to A and B;
                // ignoreeof keeps it from ending when a side reads end-of-file.
                _Socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + a + ",ignoreeof pty,raw,echo=0,link=" + b + ",ignoreeof") { UseShellExecute = false });
                // Polls up to 100 times at 50 ms, 5 s in all, for both links; if they are still
                // missing, the constructor goes on anyway.
                for (int i = 0; i < 100 && !(File.Exists(a) && File.Exists(b)); i++)
                    Thread.Sleep(50);
                // Walks up from the test assembly's folder to the first ancestor holding
                // stubs/dev9163/dev9163.py; if none has it, GetDirectoryName ends at null and
                // Path.Combine throws ArgumentNullException.
                string stub = Path.GetDirectoryName(new Uri(typeof(Geraet9163).Assembly.CodeBase).LocalPath);
                while (!File.Exists(Path.Combine(stub, "stubs", "dev9163", "dev9163.py")))
                    stub = Path.GetDirectoryName(stub);
                // The device script is started on end B; the program side later opens end A.
                _Standin = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(stub, "stubs", "dev9163", "dev9163.py") + "\" \"" + b + "\" 1") { UseShellExecute = false });
                // A fixed 300 ms pause before the port is set up gives the script time to open B.
                Thread.Sleep(300);

                Weiterleitung.Programm(null, EFALicensState.Premium);
                // Fabrik9163 implements no interface; Weiterleitung.Fuer is used to present it as
                // IFADeviceFactory.
                AppGlobal.DeviceFactory = Weiterleitung.Fuer<IFADeviceFactory>(new Fabrik9163());
                AppGlobal.RtsPauseNextCommand = 2;
                // 19200 baud, data format E81, on end A; the cast relies on the factory installed
                // above creating QUAREBEXPortRS.
                Port = (QUAREBEXPortRS)AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(19200, (int)EFAComEnumsDataFormat.E81, a, (int)EFAComEnumsTyp.RS232), false);
                Port.DeviceAdd(Device);
            }

            public void Dispose()
            {
                // The script is stopped before socat; each process is killed only if it is still
                // running, and then awaited.
                foreach (Process p in new[] { _Standin, _Socat })
                {
                    if (!p.HasExited)
                        p.Kill();
                    p.WaitForExit();
                }
            }
        }

        /// <summary>
        /// Returns false when libptyioctl.so is already mapped into this process, as read from
        /// /proc/self/maps, so the caller runs the test itself. Otherwise it runs dotnet test on
        /// this assembly for just the named test, with LD_PRELOAD pointing at the library next to
        /// the DLL. It asserts exit code 0 and "Passed!" in the child's output, then returns true
        /// so the caller returns without doing the work a second time.
        /// </summary>
        private static bool InTestlaufMitPtyIoctl(string testName)
        {
            if (File.ReadAllText("/proc/self/maps").Contains("libptyioctl.so"))
                return false;
            string dll = new Uri(typeof(Part005D9163Tests).Assembly.CodeBase).LocalPath;
            // FullyQualifiedName= matches the full name exactly, so only this one test runs in the
            // child.
            ProcessStartInfo psi = new ProcessStartInfo("dotnet", "test \"" + dll + "\" --filter \"FullyQualifiedName=" + typeof(Part005D9163Tests).FullName + "." + testName + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            psi.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(Path.GetDirectoryName(dll), "libptyioctl.so");
            using (Process p = Process.Start(psi))
            {
                string ausgabe = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0 && ausgabe.Contains("Passed!"), ausgabe);
            }
            return true;
        }

        /// <summary>
        /// Appends the CRC16 over all given bytes, low byte first, so a reply can be built the way
        /// the device frames it.
        /// </summary>
        private static byte[] MitCrc(params byte[] daten)
        {
            ushort crc = QUAREBEXTelegramm9163.GetCRC16(daten, daten.Length);
            return daten.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
        }

        /// <summary>
        /// Reads an instance field by name through reflection, public or not, from the runtime
        /// type; if no such field is found, GetField returns null and the GetValue call throws
        /// NullReferenceException.
        /// </summary>
        private static T Feld<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        #endregion

        [Fact]
        public void Telegramm_Crc_Antwort_in_Teilen_und_Fehlerantworten()
        {
            var tel = new QUAREBEXTelegramm9163 { DeviceAddress = 1 };
            // Address 0 and count 10 go out high byte first, after address 1 and function 3; the
            // CRC bytes C5 CD follow, low byte first.
            tel.CreateCommand(0, QUAREBEXTelegramm9163.RTUCommands.READ_N_WORDS, 10);
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD }, tel.SendData);

            tel.CreateCommand(122, QUAREBEXTelegramm9163.RTUCommands.READ_N_WORDS, 1);
            byte[] antwort = MitCrc(1, 3, 2, 0xFF, 0xFE);
            // ReadData collects input across calls: the first three bytes are not yet a full reply
            // and give false, and the remaining bytes complete it.
            Assert.False(tel.ReadData(antwort.Take(3).ToArray()));
            Assert.True(tel.ReadData(antwort.Skip(3).ToArray()));
            Assert.Equal(EFAComEnumsError.NONE, tel.ErrorCode);
            // The data word FF FE is read as a signed 16-bit value, so -2.
            Assert.Equal(-2, tel.ResponseData1);

            byte[] falsch = MitCrc(1, 3, 2, 0, 7);
            // Flipping bit 0 of byte 4 after the CRC was computed turns 07 into 06, so the frame
            // is complete but its CRC no longer matches.
            falsch[4] ^= 1;
            // CreateCommand starts a new exchange; the request is again 8 bytes long.
            tel.CreateCommand(122, QUAREBEXTelegramm9163.RTUCommands.READ_N_WORDS, 1);
            Assert.Equal(8, tel.SendData.Length);
            Assert.True(tel.ReadData(falsch));
            Assert.Equal(EFAComEnumsError.DEVICE_BCC_ERROR, tel.ErrorCode);

            tel.CreateCommand(9999, QUAREBEXTelegramm9163.RTUCommands.WRITE_N_WORDS, 2, 70000);
            // Address 9999 is 27 0F, then 2 words and 4 data bytes; 70000 is 0x00011170, sent as
            // high word 00 01 and then low word 11 70.
            Assert.Equal(new byte[] { 1, 0x10, 0x27, 0x0F, 0, 2, 4, 0, 1, 0x11, 0x70 }, tel.SendData.Take(11).ToArray());
            // Function 0x90 is 0x10 with the top bit set, which marks an error reply; its code 2
            // maps to RTU_ILLEGAL_ADRESS_2.
            Assert.True(tel.ReadData(MitCrc(1, 0x90, 2)));
            Assert.Equal(EFAComEnumsError.RTU_ILLEGAL_ADRESS_2, tel.ErrorCode);
        }

        [Fact]
        public void Parameter_lesen_imDialog_aendern_senden()
        {
            if (InTestlaufMitPtyIoctl(nameof(Parameter_lesen_imDialog_aendern_senden)))
                return;
            using (var g = new Geraet9163())
            {
                // Reading from the script gives version 170, two main channels and Device as the
                // parameter source.
                var para = new QUAREBEXPara9163(g.Port, g.Device);
                Assert.True(para.ReadFromDevice());
                Assert.Equal(170, para.Info_Device_SW_Version.Value);
                Assert.Equal(2, para.HauptKanalAnzahl);
                Assert.Equal(EFAParaSource.Device, para.Info_Source_Current);
                // Bezugsgröße Spitzenwert (12); davor war ein Satz mit gesetzten Zusätzen im Dialog
                para.AL_1_Input.Value = 12;
                para.AL_Fault.Value = 1;
                para.Hard_PV_Inp.Value = 1;
                // vorher carries extra bits in AL_Fault (0x11) and Hard_PV_Inp (0x201). After it
                // is shown and replaced by para, the readback below must still give 1, so none of
                // its bits may pass into para.
                var vorher = new QUAREBEXPara9163(null, null);
                vorher.AL_Fault.Value = 0x11;
                vorher.Hard_PV_Inp.Value = 0x201;

                using (var form = new frm_9163(para))
                {
                    form.Show();
                    var uc = Weiterleitung.Finde<uctrl_Para_9163>(form, "uctrl_Para_91631");
                    uc.Parameter = vorher;
                    uc.Parameter = para;
                    // With para read from the device, the first item of the status strip shows the
                    // online text.
                    Assert.Equal(ZaldeRel.Resources.Properties.Resources.PARA_DEVICE_Online, Weiterleitung.Finde<StatusStrip>(form, "ssStatus").Items[0].Text);
                    // The channel controls are fields of the parameter control, reached by
                    // reflection through Feld.
                    var kanal1 = Feld<uctrl_Para_9163_Kanal_1_2>(uc, "Input_Chanel_uc_1");
                    // Dialog values and their expected raw readback: filter 12.5 gives 1250, list
                    // index 2 gives 2 decimals, upper limit 150.25 gives 15025, and the checkbox
                    // on channel 3 sets bit 0x10 of Inp_3_Decimal.
                    kanal1.Kanal_1_2_nud_DigiFilter.Value = 12.5m;
                    kanal1.Kanal_1_2_lst_PosDeci.SelectedIndex = 2;
                    kanal1.Kanal_1_2_nud_SkaleObereGrenze.Value = 150.25m;
                    Feld<uctrl_Para_9163_Kanal_3_4>(uc, "Input_Chanel_uc_3").Kanal_3_4_Zusatz_chk_2.Checked = true;
                    // The dialog values are copied into para while the form still exists; the
                    // write below runs after the form is disposed.
                    Assert.True(uc.ValuesSetToParameter());
                }
                Assert.True(para.WriteToDevice(true));

                var neu = new QUAREBEXPara9163(g.Port, g.Device);
                Assert.True(neu.ReadFromDevice());
                Assert.Equal(1250, neu.Inp_1_Filter.Value);
                Assert.Equal(2, neu.Inp_1_Decimal.Value);
                Assert.Equal(15025, neu.Inp_1_Max.Value);
                Assert.Equal(0x10, neu.Inp_3_Decimal.Value & 0x10);
                Assert.Equal(12, neu.AL_1_Input.Value);
                Assert.Equal(1, neu.AL_Fault.Value);
                Assert.Equal(1, neu.Hard_PV_Inp.Value);
                // The write also updates the device's decimal places for the first channel to 2.
                Assert.Equal(2, g.Device.MeasOnlineDecimalplace[0]);
            }
        }

        [Fact]
        public void Parameter_speichern_laden_und_drucken()
        {
            // No port and no device: only the file and print paths are used.
            var para = new QUAREBEXPara9163(null, null);
            para.Inp_2_Max.Value = -12345;
            // 77777 is above 65535, so the round trip must keep values wider than 16 bits.
            para.AL_3.Value = 77777;
            para.Math_A_Typ.Value = 3;
            para.OUT_W_In.Value = 12;
            para.Hard_LED_1.Value = 7;
            string datei = Path.Combine(Path.GetTempPath(), "lordano_9163_" + Guid.NewGuid().ToString("N") + ".par");
            try
            {
                Assert.True(para.Save(datei));
                var neu = new QUAREBEXPara9163(null, null);
                Assert.True(neu.LoadParameter(datei));
                Assert.Equal(-12345, neu.Inp_2_Max.Value);
                Assert.Equal(77777, neu.AL_3.Value);
                Assert.Equal(3, neu.Math_A_Typ.Value);
            }
            finally
            {
                File.Delete(datei);
            }
            // The print table is flattened to the text of every cell; list values must appear as
            // their list item texts, and the LED cell must start with its item text followed by a
            // line break.
            var zellen = para.GetDataTableForPrint().Rows.Cast<DataRow>().SelectMany(r => r.ItemArray).Select(o => o.ToString()).ToList();
            Assert.Contains("77777", zellen);
            Assert.Contains(ZaldeRel.Resources.Properties.Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_12, zellen);
            Assert.Contains(zellen, z => z.StartsWith(ZaldeRel.Resources.Properties.Resources.PARA9163_Hard_Led_Function_ListItem_7 + "\n"));
        }

        [Fact]
        public void Geraeteinfo_online_Einheiten_und_Nachkommastellen()
        {
            if (InTestlaufMitPtyIoctl(nameof(Geraeteinfo_online_Einheiten_und_Nachkommastellen)))
                return;
            using (var g = new Geraet9163())
            {
                // para is used only for its register addresses.
                var para = new QUAREBEXPara9163(null, null);
                var tel = new QUAREBEXTelegramm9163 { DeviceAddress = 1 };
                Assert.True(g.Port.Open());
                // der 9163 spricht E81: gerade Parität, 8 Datenbits, 1 Stoppbit; so steht es auch in der Portzeile
                Assert.Equal(Parity.Even, g.Port.CommPort.Parity);
                Assert.Equal(StopBits.One, g.Port.CommPort.StopBits);
                Assert.EndsWith(" 19200 E81", g.Port.SettingsGui());
                // Written straight to the registers: 3 into the display unit of channel 2 and 1
                // into its decimals, both picked up below by InitMeasData.
                tel.CreateCommand(para.Inp_2_PV_Displ.Adress, QUAREBEXTelegramm9163.RTUCommands.WRITE_N_WORDS, 1, 3);
                Assert.True(g.Port.ReadWrite(tel));
                tel.CreateCommand(para.Inp_2_Decimal.Adress, QUAREBEXTelegramm9163.RTUCommands.WRITE_N_WORDS, 1, 1);
                Assert.True(g.Port.ReadWrite(tel));
                // The device calls below run with the port closed.
                g.Port.Close();

                Assert.True(g.Device.IsOnline());
                Assert.True(g.Device.InitMeasData());
                Assert.Equal(1, g.Device.MeasOnlineDecimalplace[1]);
                // Unit list item 3 matches the 3 written above.
                Assert.Equal(ZaldeRel.Resources.Properties.Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_3, g.Device.MeasDataChanel02_Unit.Unit);

                using (var form = new Form())
                {
                    var info = new uctrlDeviceInfoSpecs9163(g.Device);
                    form.Controls.Add(info);
                    form.Show();
                    Assert.True(info.ValuesSetToDialog());
                }
            }
            // A device never added to a port reports not online; this runs after the script and
            // socat have been stopped.
            var ohne = new QUAREBEXDevice9163 { DeviceAdress = 1 };
            Assert.False(ohne.IsOnline());
        }

        [Fact]
        public void Messen_mehrkanalig_im_Messthread()
        {
            if (InTestlaufMitPtyIoctl(nameof(Messen_mehrkanalig_im_Messthread)))
                return;
            using (var g = new Geraet9163())
            {
                Assert.True(g.Device.InitMeasData());
                g.Device.MeasSampleRate = 20;
                var mappings = new List<QUAREBEXMeasDeviceChanelMapping>();
                // Six mappings, channel k-1 to k-1, each with its own log queue below.
                for (int k = 1; k <= 6; k++)
                {
                    g.Device.MeasGraphChanelsMapping.Add(new QUAREBEXMeasDeviceInputOutputChanels(k - 1, k - 1, false));
                    mappings.Add(new QUAREBEXMeasDeviceChanelMapping(g.Device, g.Device.MeasGraphChanelsMapping[k - 1]));
                }
                var job = new QUAREBEXMeasReadFreeRunThread9163(g.Port, 0, mappings);
                var puffer = Enumerable.Range(0, 6).Select(i => new ConcurrentQueue<SFAMeasData>()).ToArray();
                // One queue per channel; the assertions below read the values the thread leaves
                // there.
                job.DirectLogBuffers = puffer;
                g.Port.Open();
                job.Start();
                // About one second of running; Stop comes before the port is closed.
                Thread.Sleep(1000);
                job.Stop();
                g.Port.Close();

                for (int k = 0; k < 6; k++)
                {
                    // Each channel needs at least three values, all within 500 of (k+1)*1000 (for
                    // example channel 3 between 2500 and 3500), and not all equal.
                    Assert.True(puffer[k].Count >= 3, "Kanal " + (k + 1) + ": " + puffer[k].Count);
                    Assert.All(puffer[k], w => Assert.InRange(w.Value, (k + 1) * 1000 - 500, (k + 1) * 1000 + 500));
                    Assert.True(puffer[k].Select(w => w.Value).Distinct().Count() > 1);
                }
            }
        }
    }
}
