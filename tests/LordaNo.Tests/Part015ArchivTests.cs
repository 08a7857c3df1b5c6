/*
 * Builds measurement files in the archive layout under a per-test temporary folder and checks the
 * workbook export on them. MeasDatei writes a file with an [INFO] header and one [MEAS] line per
 * value and returns its path. The tests pass such paths to the export. ExcelMesswerte then opens
 * each resulting workbook read-only and returns the device from cell B2 and the values from column
 * D below the header row. Dispose removes the whole folder after each test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using LordaNo.Meas.Excel;
using Xunit;
using ZaldeRel.Measurement.File;

namespace LordaNo.Tests
{
    /// <summary>
    /// Teil 015: Messarchiv (Suche, Viewer), Excel-Export und Druck über die Klassen des Programms.
    /// Das Archiv liegt wie beim Messbetrieb: Datenordner\JJJJ\MMTT\Kanal\HH_mm_ss_fff.KK.meas[Gerät]
    /// </summary>
    public partial class Part015ArchivTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives each test its own folder, since xUnit creates a new class
        /// instance for every test.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "lordano015_Prüfdaten_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_root))
                Directory.Delete(_root, true);
        }

        /// <summary>Eine Messdatei wie QUAREBEXMeasDataLogger sie schreibt: [INFO], dann [MEAS] n=Sekunden;Wert</summary>
        private string MeasDatei(DateTime start, int kanal, string geraet, params float[] werte)
        {
            // One folder per year, per day as MMdd and per two-digit channel, so channel 1 ends in
            // a folder named 01.
            string ordner = Path.Combine(_root, start.ToString("yyyy"), start.ToString("MMdd"), kanal.ToString("00"));
            Directory.CreateDirectory(ordner);
            // The name joins start time and channel: a start at 10:11:12.123 on channel 1 with
            // device 9205 gives 10_11_12_123.01.meas9205.
            string datei = Path.Combine(ordner, string.Format("{0}.{1:00}.meas{2}", start.ToString("HH_mm_ss_fff"), kanal, geraet));
            var zeilen = new List<string>
            {
                "[INFO]", "IDENT=meas" + geraet, "TIME=" + start.ToString("dd.MM.yyyy HH:mm:ss"), "SN=4711",
                "CAPTION=Station " + kanal, "DECIMALPLACE=2", "UNIT=N", "MEASMODE=1", "", "[MEAS]"
            };
            for (int i = 0; i < werte.Length; i++)
                zeilen.Add(string.Format(CultureInfo.InvariantCulture, "{0}={1:f5};{2}", i + 1, i * 0.5, werte[i]));
            File.WriteAllLines(datei, zeilen);
            return datei;
        }

        /// <summary>Die Messwert-Spalte (D) unter der Überschrift "Messwert" aus der ersten Tabelle der Mappe</summary>
        private static List<double> ExcelMesswerte(string xlsx, out string geraet)
        {
            using (var doc = SpreadsheetDocument.Open(xlsx, false))
            {
                var zellen = doc.WorkbookPart.WorksheetParts.First().Worksheet.Descendants<Cell>().ToList();
                // B2 holds the device type; the tests compare it with the device part of the
                // measurement file's extension.
                geraet = zellen.First(c => c.CellReference == "B2").InnerText;
                // The header row is found by its text, so data rows are those with a higher row
                // index wherever the header sits.
                uint kopf = zellen.First(c => c.InnerText == "Messwert").Ancestors<Row>().First().RowIndex;
                // Only column D cells below the header count; the row number is parsed from the
                // reference after the letter, and values are read in invariant culture.
                return zellen.Where(c => c.CellReference.Value.StartsWith("D") &&
                                         uint.Parse(c.CellReference.Value.Substring(1)) > kopf)
                             .Select(c => double.Parse(c.CellValue.Text, CultureInfo.InvariantCulture)).ToList();
            }
        }

        #region Excel

        [Fact]
        public void ExcelExportSchreibtJeMessdateiEineMappeMitDenWerten()
        {
            string d1 = MeasDatei(new DateTime(2026, 3, 4, 10, 11, 12, 123), 1, "9205", 1.5f, 2.25f, -3f);
            string d2 = MeasDatei(new DateTime(2026, 3, 4, 10, 11, 12, 123), 2, "8661", 7f);
            string ziel = Path.Combine(_root, "excel");
            Directory.CreateDirectory(ziel);

            var export = new CExcelExport(new List<QUAREBEXMeasArchivMeasFile> { new QUAREBEXMeasArchivMeasFile(d1), new QUAREBEXMeasArchivMeasFile(d2) },
                                          ziel, 0, null);
            // Start reports success with true.
            Assert.True(export.Start());

            string geraet;
            // Each workbook is named after its measurement file without the device part and placed
            // in the target folder, so the two channels give .01 and .02 workbooks.
            Assert.Equal(new[] { 1.5, 2.25, -3.0 }, ExcelMesswerte(Path.Combine(ziel, "10_11_12_123.01.xlsx"), out geraet));
            Assert.Equal("9205", geraet);
            Assert.Equal(new[] { 7.0 }, ExcelMesswerte(Path.Combine(ziel, "10_11_12_123.02.xlsx"), out geraet));
            Assert.Equal("8661", geraet);
        }

        [Fact]
        public void ExcelExportOhneZielordnerSchreibtNebenDieMessdatei()
        {
            string d1 = MeasDatei(new DateTime(2026, 3, 4, 9, 0, 0, 5), 1, "9206", 0.5f);

            // With a null target folder the workbook is written next to the measurement file, with
            // only the extension changed to .xlsx.
            Assert.True(new CExcelExport(new List<QUAREBEXMeasArchivMeasFile> { new QUAREBEXMeasArchivMeasFile(d1) }, null, 0, null).Start());

            string geraet;
            Assert.Equal(new[] { 0.5 }, ExcelMesswerte(Path.ChangeExtension(d1, ".xlsx"), out geraet));
        }

        [Fact]
        public void ExcelExportMeldetFehlerWennDieMappeNichtGeschriebenWerdenKann()
        {
            string d1 = MeasDatei(new DateTime(2026, 3, 4, 9, 0, 0, 5), 1, "9206", 0.5f);

            // A target folder that does not exist makes writing fail, and Start reports that with
            // false instead of throwing.
            Assert.False(new CExcelExport(new List<QUAREBEXMeasArchivMeasFile> { new QUAREBEXMeasArchivMeasFile(d1) },
                                          Path.Combine(_root, "gibtsnicht"), 0, null).Start());
        }

        #endregion Excel
    }
}
