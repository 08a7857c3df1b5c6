/*
 * Prints archived measurements to PDF and searches the result as text. The helper picks the first
 * installed printer, sets the destination to PDF into a pdf folder below the test root, runs the
 * print action with a temporary Form as owner, and returns the file decoded as codepage 1252. The
 * tests print one protocol page, a group list whose options come from clicking through the print
 * settings dialog, and the parameter sheet of a device form. The group sum file is written in the
 * folder layout the archive search reads.
 */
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
    /// Teil 015: Druck als PDF über den Stand-in von List &amp; Label; braucht einen Drucker im System (CUPS)
    /// </summary>
    public partial class Part015ArchivTests
    {
        #region Druck

        /// <summary>Druck als PDF in den Ordner PrintPDFPath; braucht einen Drucker im System (CUPS)</summary>
        private string DruckenAlsPdf(Action<Form> druck, string pdfName)
        {
            // At least one printer must be installed, otherwise the test fails here.
            string[] drucker = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
            Assert.NotEmpty(drucker);
            LordaNo.AppSettings.User.PrinterName = drucker[0];
            LordaNo.AppSettings.User.PrintDestination = "PDF";
            // The print classes choose the file name; the caller passes that name in so the file
            // can be read back.
            LordaNo.AppSettings.User.PrintPDFPath = Path.Combine(_root, "pdf");
            using (var form = new Form())
                druck(form);
            string pdf = Path.Combine(_root, "pdf", pdfName);
            // Codepage 1252 maps each byte to one character, so text stored unencoded in the PDF
            // can be found with Contains.
            return System.Text.Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
        }

        [Fact]
        public void ProtokollDruckSchreibtDieMessdatenInsPdf()
        {
            ProgrammEinstellungen();
            // This creates one measurement file for station 1 with device type 9205 and the values
            // 1.5 and -2.
            string d1 = MeasDatei(new DateTime(2026, 3, 4, 10, 11, 12, 123), 1, "9205", 1.5f, -2f);
            var dateien = QUAREBEXMeasProtokollArchiv.LoadProtocolDataFiles(new List<QUAREBEXMeasArchivMeasFile> { new QUAREBEXMeasArchivMeasFile(d1) });

            string pdf = DruckenAlsPdf(f => Assert.True(new CPrintMeasProtocol_Page(f, dateien, new PrintOptions()).Print()), "MeasProtocolPage.pdf");

            Assert.StartsWith("%PDF", pdf);
            // The "f2" format uses the current culture, so the expected text has the same decimal
            // separator as the printout. The line lists -2 before 1.5.
            Assert.Contains(string.Format("9205 | Station 1 | {0} | {1}", (-2.0).ToString("f2"), 1.5.ToString("f2")), pdf);
        }

        /// <summary>Ein Gruppenprotokoll wie CreateSumeProtokoll es schreibt: Datenordner\JJJJ\MMTT\__SUM_PROT__\HH_mm_ss_fff.sum,
        /// mit dem Schreiber der Messdateien (Codepage 1252, Prüfsumme) und dem Ordner der Messdatei (hier mit Umlaut)</summary>
        private string SummenDatei(DateTime start, params string[] measDateien)
        {
            // The folder layout is year, then month and day, then __SUM_PROT__; the file name is
            // the start time down to milliseconds.
            string ordner = Path.Combine(_root, start.ToString("yyyy"), start.ToString("MMdd"), "__SUM_PROT__");
            var zeilen = new List<string> { "[INFO]", "IDENT=sum", "TIME=" + start.ToString("dd.MM.yyyy HH:mm:ss"), "CHANELCOUNT=" + measDateien.Length };
            // Each channel gets a [CHANELnn] section, numbered from 01, with the PATH line of its
            // measurement file.
            for (int i = 0; i < measDateien.Length; i++)
                zeilen.AddRange(new[] { string.Format("[CHANEL{0:00}]", i + 1),
                    string.Format("PATH=..\\{0}\\{1}", Path.GetDirectoryName(measDateien[i]), Path.GetFileName(measDateien[i])) });
            // The measurement file writer is reused so the sum file gets the same encoding and
            // checksum.
            var schreiber = new ZaldeRel.Measurement.Logger.QUAREBEXMeasLoggerStreamWriter(ordner, start.ToString("HH_mm_ss_fff") + ".sum", true);
            Assert.True(schreiber.Finish(string.Join(Environment.NewLine, zeilen)));
            return schreiber.FileName;
        }

        [Fact]
        public void ListenDruckDerGruppeSchreibtJedenKanalInsPdf()
        {
            ProgrammEinstellungen();
            DateTime start = new DateTime(2026, 3, 4, 10, 11, 12, 123);
            // Both channels share the start time, so they form one group.
            SummenDatei(start, MeasDatei(start, 1, "9205", 1.5f, -2f), MeasDatei(start, 2, "8661", 7.25f));
            // wie frmMeasArchivSearch: Gruppenprotokolle suchen, laden, als Liste drucken
            var opt = new QUAREBEXMeasFileSearcherOption { DatumStart = new DateTime(2026, 3, 1), DatumEnde = new DateTime(2026, 3, 31) };
            List<QUAREBEXMeasArchivSumFile> gruppen = QUAREBEXMeasProtokollArchiv.LoadSumProtocolDataFiles(
                new QUAREBEXMeasProtokollArchiv(_root).GetMeasArchivSumFileEx(_root, opt));
            // Exactly one group must be found in the date window, and its checksum must read as
            // valid.
            Assert.Equal(ZaldeRel.Contracts.Enums.EFAParaCrcState.Valid, Assert.Single(gruppen).CrcState);
            // "Drucken": in den Druckeinstellungen "Liste" (die Grafik mit Auto-Zoom gedruckt), OK
            PrintOptions optionen;
            // The dialog is shown and used through its controls, so the options come from its own
            // OK handling.
            using (var einstellungen = new frmPrintSettingsMeasProtocol(new PrintOptions { DialogMode = PrintDialogMode.Groupe, IsGrafenModeParameter = false }))
            {
                einstellungen.Show();
                Weiterleitung.Finde<RadioButton>(einstellungen, "rb_FunktionListe").Checked = true;
                Weiterleitung.Finde<Button>(einstellungen, "cmdOk").PerformClick();
                optionen = einstellungen.PrintOptions;
            }
            Assert.True(optionen.Funktion == PrintFunktionAuswahl.Liste && optionen.ZoomPrint[0].IsAutoZoomY);

            string pdf = DruckenAlsPdf(f => Assert.True(new CPrintMeasProtocol_List(f, gruppen, optionen).Print()), "MeasProtocolList.pdf");

            Assert.StartsWith("%PDF", pdf);
            // Each list row has the two-digit channel number, device type, station, three empty
            // columns and then a value.
            Assert.Contains(string.Format("01 | 9205 | Station 1 |  |  |  | {0}", (-2.0).ToString("f2")), pdf);
            Assert.Contains(string.Format("02 | 8661 | Station 2 |  |  |  | {0}", 7.25.ToString("f2")), pdf);
        }

        [Fact]
        public void GeraeteparameterDruckAusDemGeraeteformularSchreibtDieParameterInsPdf()
        {
            ProgrammEinstellungen();
            // This creates a parameter object for device type D9206 through the factory.
            var para = ZaldeRel.Bases.AppGlobal.DeviceFactory.GetNewParameterObject(ZaldeRel.Contracts.EFASupportetDevice91xx.D9206);

            // wie im Formular des 9206: Beschreibung eingeben, "Parameter drucken"
            string pdf = DruckenAlsPdf(f =>
            {
                // The form is created, used and disposed inside the print action, so printing
                // happens while it is open.
                using (Form formular = ZaldeRel.Bases.AppGlobal.DeviceFactory.GetNewParameterForm(para))
                {
                    formular.Show();
                    Weiterleitung.Finde<TextBox>(formular, "txtDescription").Text = "Presse 3";
                    Weiterleitung.Finde<Button>(formular, "cmdPrint").PerformClick();
                }
            }, "DeviceParameter.pdf");

            Assert.Contains("Presse 3", pdf);
        }

        #endregion
    }
}
