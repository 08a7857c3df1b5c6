/*
 * Checks the measurement archive end to end: measurement files are written into a temporary
 * archive folder, then searched by date range and device type, loaded for the viewer and shown in
 * the viewer form. Tests that need program settings or resources first run ProgrammEinstellungen.
 * It sets up the settings and device globals the way the program start does and shows the main
 * window once. The files come from MeasDatei in the other part of this class, so every test works
 * in its own folder under _root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LordaNo.Meas.Archiv;
using LordaNo.Print;
using Xunit;
using ZaldeRel.Measurement.File;

namespace LordaNo.Tests
{
    /// <summary>
    /// Teil 015: Archivsuche, Messwerte für den Viewer und Druck (über AppSettings wie beim Programmstart)
    /// </summary>
    public partial class Part015ArchivTests
    {
        #region Suche, Viewer-Daten

        /// <summary>Programmstart wie Program.Main, Ini-Dateien im Testordner; das Hauptfenster setzt beim Laden die Programmsprache</summary>
        private void ProgrammEinstellungen()
        {
            // Init must come first, because the next line hands AppSettings.App to the global
            // program settings.
            LordaNo.AppSettings.Init(Path.Combine(_root, "settings"));
            ZaldeRel.Bases.AppGlobal.AppProgSettings = LordaNo.AppSettings.App;
            ZaldeRel.Bases.AppGlobal.DeviceFactory = new LordaNo.Devices.QUAREBEXDeviceFactory();
            ZaldeRel.Bases.AppGlobal.DeviceFunctions = new LordaNo.Devices.QUAREBEXDeviceFunctions();
            // Showing the window runs its load step, which sets the program language; disposing it
            // right after closes it again, and only that side effect is kept.
            using (var hauptfenster = new frmMain())
                hauptfenster.Show();
        }


        [Fact]
        public void ArchivSucheOhneTrefferGibtKeineDateien()
        {
            // The only file lies outside both search ranges below, so both searches must find
            // nothing.
            MeasDatei(new DateTime(2026, 3, 4, 10, 11, 12, 123), 1, "9205", 1.5f);
            var archiv = new QUAREBEXMeasProtokollArchiv(_root);

            var opt = new QUAREBEXMeasFileSearcherOption { DatumStart = new DateTime(2024, 1, 1), DatumEnde = new DateTime(2024, 12, 31) };
            // With only a date range set and no file inside it, the search gives null rather than
            // a list.
            Assert.Null(archiv.GetMeasArchivMeasFileEx(_root, opt));
            opt = new QUAREBEXMeasFileSearcherOption { GeraeteTyp = "9251", KanalNr = "*" };
            // With a device type that no file has and every channel allowed, the search gives an
            // empty list.
            Assert.Empty(archiv.GetMeasArchivMeasFileEx(_root, opt));
        }

        [Fact]
        public void ArchivSucheUeberDenJahreswechselFindetDieTageBeiderJahre()
        {
            // Two files lie inside the range, which spans the change of year, and two lie outside
            // it, one before the start and one after the end.
            string d1 = MeasDatei(new DateTime(2025, 12, 30, 10, 0, 0, 0), 1, "9205", 1f);
            string d2 = MeasDatei(new DateTime(2026, 1, 2, 10, 0, 0, 0), 1, "9205", 2f);
            MeasDatei(new DateTime(2025, 12, 1, 10, 0, 0, 0), 1, "9205", 3f);
            MeasDatei(new DateTime(2026, 1, 20, 10, 0, 0, 0), 1, "9205", 4f);
            var archiv = new QUAREBEXMeasProtokollArchiv(_root);

            var opt = new QUAREBEXMeasFileSearcherOption { DatumStart = new DateTime(2025, 12, 20), DatumEnde = new DateTime(2026, 1, 10), GeraeteTyp = "*", KanalNr = "*" };
            // The paths are sorted before comparing, so the test does not depend on the order the
            // search returns.
            Assert.Equal(new[] { d1, d2 }, archiv.GetMeasArchivMeasFileEx(_root, opt).Select(f => f.PathFileName).OrderBy(f => f).ToArray());
        }

        [Fact]
        public void ViewerDatenLadenDieMesswerteDerDatei()
        {
            ProgrammEinstellungen();
            // The values 1.5 and -2 put the minimum on the second value, not the first.
            string d1 = MeasDatei(new DateTime(2026, 3, 4, 10, 11, 12, 123), 1, "9205", 1.5f, -2f);

            List<QUAREBEXMeasArchivMeasFile> geladen = QUAREBEXMeasProtokollArchiv.LoadProtocolDataFiles(
                new List<QUAREBEXMeasArchivMeasFile> { new QUAREBEXMeasArchivMeasFile(d1) });

            // Loading fills the logger from the [MEAS] lines in file order; the station name comes
            // from the CAPTION line, which MeasDatei builds as Station plus the channel number.
            Assert.Equal(new[] { 1.5f, -2f }, geladen[0].Logger.MessDaten.Select(m => m.Value).ToArray());
            Assert.Equal(-2f, geladen[0].MinValue);
            Assert.Equal("Station 1", geladen[0].Logger.DokuDeviceStatioName);
        }

        [Fact]
        public void ViewerZeigtDieWerteDerGeoeffnetenMessdatei()
        {
            ProgrammEinstellungen();
            string d1 = MeasDatei(new DateTime(2026, 3, 4, 10, 11, 12, 123), 1, "9205", 1.5f, -2f);
            // wie frmMeasArchivSearch.cmdOk_Click: Dateien laden, Viewer öffnen
            var geladen = QUAREBEXMeasProtokollArchiv.LoadProtocolDataFiles(new List<QUAREBEXMeasArchivMeasFile> { new QUAREBEXMeasArchivMeasFile(d1) });

            using (var viewer = new frmMeasArchivViewer(geladen))
            {
                viewer.Show();
                var daten = new List<uctrlArchivData>();
                // Walks the whole control tree of the viewer depth first with an explicit stack
                // and keeps every archive data control that shows a caption.
                var offen = new Stack<Control>(new Control[] { viewer });
                while (offen.Count > 0)
                    foreach (Control c in offen.Pop().Controls)
                    {
                        offen.Push(c);
                        if (c is uctrlArchivData && c.Text != "") daten.Add((uctrlArchivData)c);
                    }
                // Zusammenfassung und Protokolldaten: Min, Max, Anzahl der Messwerte
                Assert.Equal(2, daten.Count(d => d.Text == ZaldeRel.Resources.Properties.Resources.ARCHIV_VIEWER_YMin && d.Value == (-2.0).ToString("f2")));
                // Values are formatted with two decimals in the current culture, like the viewer
                // shows them, so the check holds in any locale.
                Assert.Equal(2, daten.Count(d => d.Text == ZaldeRel.Resources.Properties.Resources.ARCHIV_VIEWER_YMax && d.Value == 1.5.ToString("f2")));
                Assert.Contains(daten, d => d.Text == ZaldeRel.Resources.Properties.Resources.ARCHIV_VIEWER_Anzahl && d.Value == "2");
            }
        }

        #endregion
    }
}
