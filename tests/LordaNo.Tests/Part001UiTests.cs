/*
 * Drives the Windows Forms side of the base library under Mono's message loop: scaling of integer
 * device values in NumUpDownEx, the device list control with its mouse, context menu and search
 * flows, the port check dialog and ProgressDialogForm. Every device-list test resets AppGlobal's
 * factory, settings and port list through Geraeteliste; this shared static state is why parallel
 * test execution is switched off. Modal dialogs are driven by a WinForms timer that ticks inside
 * the dialog's own loop, waits for a condition and then clicks a button, or aborts after ten
 * seconds. Protected Control and ToolStrip handlers are called through reflection to simulate
 * mouse and menu input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.DeviceChecker;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.DevList;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Resources.Properties;

// Die Tests teilen AppGlobal (statisch) und die Windows-Forms-Nachrichtenschleife von Mono: nacheinander ausführen
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LordaNo.Tests
{
    public class Part001UiTests
    {
        #region Hilfen
        /// <summary>
        /// Plain holder for an integer device value with its decimal places and device range, as
        /// NumUpDownEx expects it.
        /// </summary>
        private class GeraeteWert : IFAIntDeviceValueWithDecimaplace
        {
            public int Decimalplace { get; set; }
            public int IntValue { get; set; }
            public int IntDeviceMin { get; set; }
            public int IntDeviceMax { get; set; }
        }

        /// <summary>
        /// Zeigt den Dialog modal; ein Timer ruft action, sobald condition erfüllt ist (spätestens nach 10 s wird geschlossen)
        /// </summary>
        private static DialogResult ModalMitAktion(Form form, Func<bool> condition, Action action)
        {
            // Deadline after which the dialog is forced closed, so a hung dialog fails the test
            // instead of blocking it.
            DateTime ende = DateTime.Now.AddSeconds(10);
            // A WinForms timer ticks on the UI thread inside ShowDialog's message loop, so the
            // action runs on the dialog's own thread.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    if (condition())
                    {
                        // Stopping first makes the action run only once, even if it takes longer
                        // than one interval.
                        timer.Stop();
                        action();
                    }
                    else if (DateTime.Now > ende)
                    {
                        timer.Stop();
                        // Setting DialogResult closes the modal form; Abort lets the calling
                        // assertion see that the condition was never met.
                        form.DialogResult = DialogResult.Abort;
                    }
                };
                timer.Start();
                return form.ShowDialog();
            }
        }

        private class TestGeraet : QUAREBEXDeviceBase
        {
            public TestGeraet(string name) : base(EFASupportetDevice91xx.D9205)
            {
                Stationsname = name;
            }
        }

        /// <summary>
        /// Gerätefabrik des Tests: legt serielle Ports an und "findet" bei der Suche das vorgegebene Gerät
        /// </summary>
        private class TestFabrik : IFADeviceFactory
        {
            public IFADevice Gefunden;
            public IFAComPort NeuerPort;

            /// <summary>
            /// The only working member used by the port list: it builds a serial port from the
            /// given settings.
            /// </summary>
            public IFAComPort GetNewDeviceSpecPort(EFAComEnumsTyp comTyp, IFAComInterfaceSettings interfaceSettings, bool isComLogger) => new QUAREBEXPortRS(interfaceSettings, isComLogger);

            /// <summary>
            /// Reports progress once, as a real search would, then returns the preset device; a
            /// null Gefunden means nothing was found.
            /// </summary>
            public IFADevice SearchDeviceOnPort(ref IFAComPort port, BackgroundWorker brWorker)
            {
                brWorker.ReportProgress(0);
                // When NeuerPort is set, the ref parameter hands the caller a replacement port for
                // the found device.
                if (NeuerPort != null) port = NeuerPort;
                return Gefunden;
            }

            /// <summary>
            /// The remaining members throw, so any call the tests do not expect fails loudly.
            /// </summary>
            public List<QUAREBEXMeasPort> GetMeasPortsDevicesAndMappings() => throw new NotImplementedException();
            public IFADeviceComTelegramm GetNewTelegramm(EFASupportetDevice91xx device) => throw new NotImplementedException();
            public IFADeviceComTelegramm GetNewTelegramm(IFADevice device) => throw new NotImplementedException();
            public TemplateParameterEditForm GetNewParameterForm(IFADeviceParameter param) => throw new NotImplementedException();
            public IFADeviceParameter GetNewParameterObject(IFADevice device, IFAComPort port) => throw new NotImplementedException();
            public EFAComEnumsTyp GetComEnumTyp(string DeviceType) => throw new NotImplementedException();
            public IFADeviceParameter GetNewParameterObject(EFASupportetDevice91xx deviceTyp, string gereateVersion) => throw new NotImplementedException();
            public IFADeviceParameter GetNewParameterObject(EFASupportetDevice91xx deviceTyp) => throw new NotImplementedException();
            public IFADeviceParameter GetNewParameterObject(string deviceTyp) => throw new NotImplementedException();
            public IFADeviceParameter GetNewParameterObject(string deviceTyp, QUAREBEXIni ini) => throw new NotImplementedException();
            public QUAREBEXDeviceSpecsUserControl GetNewDeviceInfoSpec(IFADevice device) => throw new NotImplementedException();
            public IFADevice GetNewDeviceObject(EFASupportetDevice91xx device) => throw new NotImplementedException();
            public IFADevice GetNewDeviceObject(string deviceTypName) => throw new NotImplementedException();
            public IFAMeasValuesCollector GetNewMeasCollectorJob(IFADevice firstDevice, IFAComPort port, bool isInMath, int jobNo, List<QUAREBEXMeasDeviceChanelMapping> measDeviceMappings) => throw new NotImplementedException();
            public List<object> GetSampleRates(IFADevice device, ref string selectedText) => throw new NotImplementedException();
            public void SetSampleRate(IFADevice device, string sampleRate) => throw new NotImplementedException();
        }

        /// <summary>
        /// Programmeinstellungen des Tests: nur der angemeldete Benutzer (darf die Geräteliste ändern)
        /// </summary>
        private class TestEinstellungen : IFALordaNoAppProgSettings
        {
            /// <summary>
            /// A user without general rights except the right to change the device list, which the
            /// list control needs before it offers editing.
            /// </summary>
            public QUAREBEXUser UserCurrent { get; } = new QUAREBEXUser("test", "", Userrights.NoRights) { RightChangeDevicelist = true };
            public string AppDeviceIconPath => "";
            public string AppDeviceListFileName => "";
            public string AppPath => "";
            public string DirectoriesData => "";
            public string DirectoriesParam => "";
            public string PersitenceFilePathName => "";
            public int MeasGraphHistoryPointsCount => 0;
            public QUAREBEXChartXAxisModi MeasGraphXAxsisModi => default(QUAREBEXChartXAxisModi);
            public string Company => "";
            public string ProgVersion => "";
            public bool IsTest32Virtual9205 => false;
            public bool IsTestVirtual8661 => false;
            public bool IsTest32Virtual9206 => false;
            public bool IsServiceMode => false;
            public bool IsEntwicklerVersion => false;
            public void ShowHelpRes(Form caller, string resKeyword) { }
            public void ShowHelp(Form caller) { }
            public IFAUnitsManager Einheiten => null;
            public int MeasChanels => 0;
            public bool IsLoggerRawData => false;
            public bool IsMathLogicLicensd => false;
        }

        /// <summary>
        /// Geräteliste mit einem Port COM91 (nicht vorhanden) und einem Gerät daran, in einem angezeigten Fenster
        /// </summary>
        private static QUAREBEXGuiDeviceListControl Geraeteliste(Form form, TestFabrik fabrik, out IFAComPort port, out TestGeraet geraet)
        {
            // Replaces the global factory, settings and port list, so every test starts with
            // exactly one port and one device.
            AppGlobal.DeviceFactory = fabrik;
            AppGlobal.AppProgSettings = new TestEinstellungen();
            AppGlobal.PortDeviceListe = new QUAREBEXPortList();
            // Interface type 0 is passed as a plain int; COM91 is never opened by these tests.
            port = AppGlobal.PortDeviceListe.PortAdd(new QUAREBEXComInterfaceSettings(9600, 0, "COM91", 0), false);
            geraet = new TestGeraet("Presse 1");
            // The device is added before the control receives the list, so the control builds its
            // entries from the existing ports and devices.
            port.DeviceAdd(geraet);
            QUAREBEXGuiDeviceListControl ctrl = new QUAREBEXGuiDeviceListControl { Dock = DockStyle.Fill };
            form.Controls.Add(ctrl);
            ctrl.PortList = AppGlobal.PortDeviceListe;
            ctrl.RightsChangeDevicelist = true;
            // Showing the form creates the window handles that the mouse, menu and dialog code
            // need.
            form.Show();
            return ctrl;
        }

        private static void Maus(Control control, string methode)
        {
            // OnMouseDown and OnMouseDoubleClick are protected on Control, so they are called
            // through reflection with a left click at (5,5).
            typeof(Control).GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        private static QUAREBEXDeviceListPortMenueItemClickEventArgs Menue(QUAREBEXGuiDeviceListControl ctrl, Control quelle, string item)
        {
            // Captures the event raised by the click; the handler is removed afterwards so later
            // menu calls do not overwrite this result.
            QUAREBEXDeviceListPortMenueItemClickEventArgs args = null;
            EventHandler<QUAREBEXDeviceListPortMenueItemClickEventArgs> handler = (s, e) => args = e;
            ctrl.OnDeviceMenueItemClick += handler;
            // wie beim Rechtsklick auf das Control: Quelle des Kontextmenüs setzen (Mono: Feld source_control)
            FieldInfo quelleFeld = typeof(ContextMenuStrip).GetField("source_control", BindingFlags.Instance | BindingFlags.NonPublic);
            // When the field does not exist the source is not set and the menu is shown as is.
            if (quelleFeld != null) quelleFeld.SetValue(ctrl.ctMenueDevice, quelle);
            ctrl.ctMenueDevice.Show(quelle, new Point(1, 1));
            // Klick auf den Menüeintrag (wie ToolStrip beim Mausklick)
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctrl.ctMenueDevice, new object[] { new ToolStripItemClickedEventArgs(ctrl.ctMenueDevice.Items[item]) });
            ctrl.OnDeviceMenueItemClick -= handler;
            return args;
        }
        #endregion

        #region NumUpDownEx
        [Fact]
        public void NumUpDownExRechnetGeraeteWerteMitNachkommastellen()
        {
            using (NumUpDownEx nud = new NumUpDownEx(null))
            {
                nud.SetFromDeviceIntValue(new GeraeteWert { Decimalplace = 2, IntValue = -1234, IntDeviceMin = -9999, IntDeviceMax = 9999 });
                Assert.Equal(2, nud.DecimalPlaces);
                // Two decimal places scale the device integers: -1234 becomes -12.34 and the
                // minimum -9999 becomes -99.99; back again, 56.78 gives 5678.
                Assert.Equal(-12.34m, nud.Value);
                Assert.Equal(-99.99m, nud.Minimum);
                nud.Value = 56.78m;
                Assert.Equal(5678, nud.GetFromControlValueInt());

                // -1: die Nachkommastellen des Controls bleiben (Wert mit Kommastelle aus einem anderen Parameter)
                nud.SetFromDeviceIntValue(new GeraeteWert { Decimalplace = 152, IntValue = 500, IntDeviceMin = -999, IntDeviceMax = 999 }, -1);
                Assert.Equal(5.00m, nud.Value);
                Assert.Equal(500, nud.GetFromControlValueInt());
            }
        }

        [Fact]
        public void NumUpDownExBegrenztNeueNachkommastellenUndFloatWerte()
        {
            using (NumUpDownEx nud = new NumUpDownEx())
            {
                nud.Maximum = 1000;
                nud.ValueAsFloat = 250F;
                // Afterwards the range is -99.9..99.9, and both the existing 250 and the later
                // -500 are clamped into it.
                nud.NewDecimaPlace(1, -99.9m);
                Assert.Equal(99.9m, nud.Maximum);
                Assert.Equal(99.9m, nud.Value);
                nud.ValueAsFloat = -500F;
                Assert.Equal(-99.9m, nud.Value);
            }
        }
        #endregion

        #region Geräteliste
        [Fact]
        public void GeraetelisteZeigtPortsMitGeraetenUndMeldetAuswahlDoppelklickUndMenue()
        {
            using (Form form = new Form())
            {
                QUAREBEXGuiDeviceListControl ctrl = Geraeteliste(form, new TestFabrik(), out IFAComPort port, out TestGeraet geraet);
                QUAREBEXGuiDeviceListPort guiPort = ctrl.PortsGuiList.Single();
                QUAREBEXGuiDeviceListPortDevice guiGeraet = guiPort.GuiDevices.Single();
                Assert.Same(port, guiPort.Port);
                Assert.Same(geraet, guiGeraet.Device);

                QUAREBEXDeviceSelectionChangedEventArgs auswahl = null;
                QUAREBEXDeviceDoubleClickEventArgs doppelklick = null;
                ctrl.OnDeviceSelectChanged += (s, e) => auswahl = e;
                ctrl.OnDeviceDoubleClick += (s, e) => doppelklick = e;
                // Mouse down selects the device entry and raises the selection event; the double
                // click reports the underlying device.
                Maus(guiGeraet, "OnMouseDown");
                Maus(guiGeraet, "OnMouseDoubleClick");
                Assert.Same(guiGeraet, auswahl.GuiDevice);
                Assert.Same(guiGeraet, ctrl.SelectDevice);
                Assert.Same(geraet, doppelklick.Device);

                // The menu event reports the action chosen for the entry it was opened on:
                // DeviceDel for the device entry, DeviceSearch for the port, PortAddManuel for the
                // control itself.
                QUAREBEXDeviceListPortMenueItemClickEventArgs loeschen = Menue(ctrl, guiGeraet, "cms_DeviceDel");
                Assert.Equal(EFADeviceListMenueItemClickEventMode.DeviceDel, loeschen.EventMode);
                Assert.Same(geraet, loeschen.Device);
                QUAREBEXDeviceListPortMenueItemClickEventArgs suchen = Menue(ctrl, guiPort, "cms_DeviceSearch");
                Assert.Equal(EFADeviceListMenueItemClickEventMode.DeviceSearch, suchen.EventMode);
                Assert.Same(guiPort, suchen.GuiPort);
                Assert.Equal(EFADeviceListMenueItemClickEventMode.PortAddManuel, Menue(ctrl, ctrl, "cms_PortAdd").EventMode);

                // DeleteDevice removes the device both from its GUI port entry and from the port's
                // own device list.
                Assert.True(ctrl.DeviceDelete(geraet));
                Assert.Empty(guiPort.GuiDevices);
                Assert.Empty(port.DevicesOnPortList);
            }
        }

        [Fact]
        public void GeraetesucheFindetGeraetUeberDieFabrikUndZeigtEsAmPort()
        {
            using (Form form = new Form())
            {
                TestFabrik fabrik = new TestFabrik();
                QUAREBEXGuiDeviceListControl ctrl = Geraeteliste(form, fabrik, out IFAComPort port, out TestGeraet geraet);
                List<EFADeviceListPortClickEventMode> buttons = new List<EFADeviceListPortClickEventMode>();
                ctrl.OnPortButtonClick += (s, e) => buttons.Add(e.EventMode);

                fabrik.Gefunden = new TestGeraet("Presse 2") { DeviceAdress = 2 };
                Suchen(ctrl.PortsGuiList.Single());
                // Starting the search raises the Search button event exactly once.
                Assert.Equal(new[] { EFADeviceListPortClickEventMode.Search }, buttons.ToArray());
                Assert.Contains(fabrik.Gefunden, port.DevicesOnPortList);
                Assert.Equal(2, ctrl.PortsGuiList.Single().GuiDevices.Count);

                // das Plugin liefert einen eigenen Port für das Gerät: er ersetzt den bisherigen
                fabrik.NeuerPort = new QUAREBEXPortRS(new QUAREBEXComInterfaceSettings(19200, 0, "COM91", 0), false);
                fabrik.Gefunden = new TestGeraet("Presse 3") { DeviceAdress = 3 };
                Suchen(ctrl.PortsGuiList.Single());
                // The replacement port takes index 0 in the global list, and the rebuilt GUI port
                // entry shows it together with the newly found device.
                Assert.Same(fabrik.NeuerPort, AppGlobal.PortDeviceListe.GetPort(0));
                QUAREBEXGuiDeviceListPort guiPort = ctrl.PortsGuiList.Single();
                Assert.Same(fabrik.NeuerPort, guiPort.Port);
                Assert.Contains(guiPort.GuiDevices, g => g.Device == fabrik.Gefunden);
            }
        }

        private static void Suchen(QUAREBEXGuiDeviceListPort guiPort)
        {
            guiPort.SearchStart();
            DateTime ende = DateTime.Now.AddSeconds(10);
            // Pumps messages while waiting, so whatever the search posts to the UI thread is
            // handled; the wait is capped at ten seconds.
            while (guiPort.IsSeacherRunning && DateTime.Now < ende)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // One last pass processes what was posted right before the search flag was cleared.
            Application.DoEvents();
            Assert.False(guiPort.IsSeacherRunning);
        }

        [Fact]
        public void PortpruefungListetNichtErreichbarenPortEndeBehaeltIhnLoeschenEntferntIhn()
        {
            using (Form form = new Form())
            {
                QUAREBEXGuiDeviceListControl ctrl = Geraeteliste(form, new TestFabrik(), out IFAComPort port, out TestGeraet geraet);
                // Ende (Abbrechen) nach der Prüfung: der Port bleibt
                PruefeUndKlicke(ctrl, dlg => dlg.CancelButton, DialogResult.Cancel);
                Assert.Equal(1, AppGlobal.PortDeviceListe.CountPort());
                // Löschen (OK): der ausgewählte fehlerhafte Port wird entfernt
                PruefeUndKlicke(ctrl, dlg => dlg.AcceptButton, DialogResult.OK);
                Assert.Equal(0, AppGlobal.PortDeviceListe.CountPort());
                Assert.Empty(ctrl.PortsGuiList);
            }
        }

        private static void PruefeUndKlicke(QUAREBEXGuiDeviceListControl ctrl, Func<Form, IButtonControl> button, DialogResult erwartet)
        {
            ProgressPortDeviceCheckDialogForm dlg = null;
            DateTime ende = DateTime.Now.AddSeconds(10);
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Looks for the open check dialog; its accept button becoming visible marks
                    // the end of the check.
                    dlg = Application.OpenForms.OfType<ProgressPortDeviceCheckDialogForm>().FirstOrDefault();
                    // Clicks only once the check is done, so the button acts on the finished
                    // result.
                    if (dlg != null && ((Button)dlg.AcceptButton).Visible)
                    {
                        timer.Stop();
                        button(dlg).PerformClick();
                    }
                    else if (dlg != null && DateTime.Now > ende)
                    {
                        timer.Stop();
                        dlg.DialogResult = DialogResult.Abort;
                    }
                };
                timer.Start();
                // The checker's constructor runs the check dialog modally, so it returns only
                // after the timer's click has closed the dialog.
                new QUAREBEXPortDeviceChecker(ctrl);
            }
            Assert.Equal(erwartet, dlg.DialogResult);
        }
        #endregion

        #region ProgressDialogForm
        [Fact]
        public void FortschrittsdialogSchliesstNachDerUebertragungMitOK()
        {
            using (ProgressDialogForm dlg = new ProgressDialogForm())
            {
                // The thread is started by the dialog itself; the worker uses the thread-safe
                // Do...Safe calls to update the form.
                dlg.DoThread = new Thread(() =>
                {
                    dlg.DoBeginSafe(0, 3, "Read");
                    // Three increments fill the range 0..3 before the transfer state is cleared
                    // and the dialog is ended.
                    for (int i = 0; i < 3; i++) dlg.DoIncrementNextSafe();
                    dlg.SetTransmitionState(false);
                    dlg.DoEndSafe();
                });
                // The condition is never true, so the timer serves only as the ten-second abort
                // guard; the dialog must close by itself with OK.
                Assert.Equal(DialogResult.OK, ModalMitAktion(dlg, () => false, null));
                Assert.False(dlg.IsErrorOccured());
                Assert.False(dlg.IsCancelled);
            }
        }

        [Fact]
        public void FortschrittsdialogBleibtBeiFehlerOffenUndMeldetAbbruch()
        {
            using (ProgressDialogForm dlg = new ProgressDialogForm())
            {
                dlg.DoThread = new Thread(() =>
                {
                    dlg.DoBeginSafe(0, 5);
                    dlg.DoSetErrorTextSafe("Timeout");
                    dlg.DoEndSafe();
                });
                // der Fehler bleibt stehen, bis der Benutzer schließt
                Assert.Equal(DialogResult.Cancel, ModalMitAktion(dlg, () => ((Button)dlg.CancelButton).Text == Resources.CHECK_DLG_Close, () => ((Button)dlg.CancelButton).PerformClick()));
                Assert.True(dlg.IsErrorOccured());
                // Closing after an error does not count as a user cancellation.
                Assert.False(dlg.IsCancelled);
            }
            using (ProgressDialogForm dlg = new ProgressDialogForm())
            {
                bool abbrechen = false;
                // The cancel handler sets the flag that lets the worker loop below finish.
                dlg.FACancel_Click += new ProgressDialogForm.FAButtonDelegate((s, e) => abbrechen = true);
                dlg.DoThread = new Thread(() =>
                {
                    dlg.DoBeginSafe(0, 5);
                    while (!abbrechen) Thread.Sleep(10);
                });
                // Clicks cancel only while the worker is still running, so the click really
                // interrupts a running transfer.
                Assert.Equal(DialogResult.Cancel, ModalMitAktion(dlg, () => dlg.DoThread.IsAlive, () => ((Button)dlg.CancelButton).PerformClick()));
                Assert.True(dlg.IsCancelled);
                // Once the flag is set the worker leaves its loop, so the thread must end within 2
                // s.
                Assert.True(dlg.DoThread.Join(2000));
            }
        }
        #endregion
    }
}
