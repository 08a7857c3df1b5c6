using System;
using System.Collections.Generic;
using System.Globalization;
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
        #region Suche, Viewer-Daten, Druck

        /// <summary>Einstellungen wie beim Programmstart (Program.Main), Ini-Dateien im Testordner</summary>
        private void ProgrammEinstellungen()
        {
            LordaNo.AppSettings.Init(Path.Combine(_root, "settings"));
            ZaldeRel.Bases.AppGlobal.AppProgSettings = LordaNo.AppSettings.App;
            ZaldeRel.Resources.Properties.Resources.Culture = new CultureInfo("de");
        }

        [Fact]
        public void ArchivSucheFindetNachDatumUndGeraet()
        {
            string d1 = MeasDatei(new DateTime(2026, 3, 4, 10, 11, 12, 123), 1, "9205", 1.5f);
            MeasDatei(new DateTime(2026, 3, 4, 11, 0, 0, 0), 2, "8661", 2f);
            MeasDatei(new DateTime(2025, 12, 1, 8, 0, 0, 0), 1, "9205", 3f);
            var archiv = new QUAREBEXMeasProtokollArchiv(_root);

            var opt = new QUAREBEXMeasFileSearcherOption { DatumStart = new DateTime(2026, 3, 1), DatumEnde = new DateTime(2026, 3, 31), GeraeteTyp = "9205", KanalNr = "*" };
            List<QUAREBEXMeasArchivMeasFile> treffer = archiv.GetMeasArchivMeasFileEx(_root, opt);
            Assert.Equal(new[] { d1 }, treffer.Select(f => f.PathFileName).ToArray());
            Assert.Equal("9205", treffer[0].Devicetyp);

            opt.GeraeteTyp = "*";
            Assert.Equal(2, archiv.GetMeasArchivMeasFileEx(_root, opt).Count);
        }

        [Fact]
        public void ArchivSucheOhneTrefferGibtKeineDateien()
        {
            MeasDatei(new DateTime(2026, 3, 4, 10, 11, 12, 123), 1, "9205", 1.5f);
            var archiv = new QUAREBEXMeasProtokollArchiv(_root);

            var opt = new QUAREBEXMeasFileSearcherOption { DatumStart = new DateTime(2024, 1, 1), DatumEnde = new DateTime(2024, 12, 31) };
            Assert.Null(archiv.GetMeasArchivMeasFileEx(_root, opt));
            opt = new QUAREBEXMeasFileSearcherOption { GeraeteTyp = "9251", KanalNr = "*" };
            Assert.Empty(archiv.GetMeasArchivMeasFileEx(_root, opt));
        }

        [Fact]
        public void ViewerDatenLadenDieMesswerteDerDatei()
        {
            ProgrammEinstellungen();
            string d1 = MeasDatei(new DateTime(2026, 3, 4, 10, 11, 12, 123), 1, "9205", 1.5f, -2f);

            List<QUAREBEXMeasArchivMeasFile> geladen = QUAREBEXMeasProtokollArchiv.LoadProtocolDataFiles(
                new List<QUAREBEXMeasArchivMeasFile> { new QUAREBEXMeasArchivMeasFile(d1) });

            Assert.Equal(new[] { 1.5f, -2f }, geladen[0].Logger.MessDaten.Select(m => m.Value).ToArray());
            Assert.Equal(-2f, geladen[0].MinValue);
            Assert.Equal("Station 1", geladen[0].Logger.DokuDeviceStatioName);
        }

        /// <summary>Druck als PDF in den Ordner PrintPDFPath; braucht einen Drucker im System (CUPS)</summary>
        private string DruckenAlsPdf(Func<Form, CPrintBase> druck, string pdfName)
        {
            string[] drucker = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
            Assert.NotEmpty(drucker);
            LordaNo.AppSettings.User.PrinterName = drucker[0];
            LordaNo.AppSettings.User.PrintDestination = "PDF";
            LordaNo.AppSettings.User.PrintPDFPath = Path.Combine(_root, "pdf");
            using (var form = new Form())
                Assert.True(druck(form).Print());
            string pdf = Path.Combine(_root, "pdf", pdfName);
            return System.Text.Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
        }

        [Fact]
        public void ProtokollDruckSchreibtDieMessdatenInsPdf()
        {
            ProgrammEinstellungen();
            string d1 = MeasDatei(new DateTime(2026, 3, 4, 10, 11, 12, 123), 1, "9205", 1.5f, -2f);
            var dateien = QUAREBEXMeasProtokollArchiv.LoadProtocolDataFiles(new List<QUAREBEXMeasArchivMeasFile> { new QUAREBEXMeasArchivMeasFile(d1) });

            string pdf = DruckenAlsPdf(f => new CPrintMeasProtocol_Page(f, dateien, new PrintOptions()), "MeasProtocolPage.pdf");

            Assert.StartsWith("%PDF", pdf);
            Assert.Contains(string.Format("01 | 9205 | Station 1 | {0} | {1}", (-2.0).ToString("f2"), 1.5.ToString("f2")), pdf);
        }

        [Fact]
        public void GeraeteparameterDruckSchreibtDieParameterInsPdf()
        {
            ProgrammEinstellungen();
            var para = new ZaldeRel.D8625.Params.QUAREBEXPara8625(null, null);
            para.Info_Ident = "par8625";
            para.Info_Name = "Presse 3";

            string pdf = DruckenAlsPdf(f => new CPrintDeviceParameter(f, para, new PrintOptions()), "DeviceParameter.pdf");

            Assert.Contains("Presse 3", pdf);
        }

        #endregion
    }
}
