// Stand-in fuer BU.Reporting.ExcelOpenXml.CBRExcelExport (Fremdbibliothek, hier nicht zu haben):
// schreibt Messdateien (.meas) und Gruppenprotokolle (.sum) als Excel-Arbeitsmappen (.xlsx) mit dem Paket
// DocumentFormat.OpenXml: Kopfdaten der Messung, darunter je Messwert Nr., Zeit [s], Datum/Uhrzeit und Wert.
// Die Werte liest QUAREBEXMeasArchivLogger aus der Messdatei, wenn die Datei sie noch nicht geladen hat.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Measurement.File;
using ZaldeRel.Measurement.Logger.Archiv;

namespace BU.Reporting.ExcelOpenXml
{
    public class CBRExcelExport
    {
        #region Functions

        /// <summary>
        /// Exportiert jede Messdatei in eine eigene .xlsx (neben die Messdatei oder in targetDir)
        /// </summary>
        /// <returns>Anzahl der exportierten Dateien</returns>
        public int ExportFiles(List<QUAREBEXMeasArchivMeasFile> measFiles, string targetDir = null)
        {
            int anzahl = 0;
            foreach (QUAREBEXMeasArchivMeasFile measFile in measFiles)
            {
                using (SpreadsheetDocument doc = NeueMappe(measFile.PathFileName, targetDir))
                {
                    TabelleSchreiben(doc, "Kanal " + measFile.KanalNr, measFile);
                }
                anzahl++;
            }
            return anzahl;
        }

        /// <summary>
        /// Exportiert ein Gruppenprotokoll in eine .xlsx, je Kanal ein Tabellenblatt
        /// </summary>
        /// <returns>Anzahl der exportierten Kanal-Messdateien</returns>
        public int ExportSumFile(QUAREBEXMeasArchivSumFile sumFile, string targetDir = null)
        {
            List<QUAREBEXMeasArchivMeasFile> protokolle = sumFile.GetProtocolFiles();
            if (protokolle == null || protokolle.Count == 0)
                return 0;

            int anzahl = 0;
            using (SpreadsheetDocument doc = NeueMappe(sumFile.PathFileName, targetDir))
            {
                foreach (QUAREBEXMeasArchivMeasFile measFile in protokolle)
                {
                    TabelleSchreiben(doc, "Kanal " + measFile.KanalNr, measFile);
                    anzahl++;
                }
            }
            return anzahl;
        }

        private static SpreadsheetDocument NeueMappe(string quellDatei, string targetDir)
        {
            string ordner = String.IsNullOrEmpty(targetDir) ? Path.GetDirectoryName(quellDatei) : targetDir;
            string datei = Path.Combine(ordner, Path.ChangeExtension(Path.GetFileName(quellDatei), ".xlsx"));
            SpreadsheetDocument doc = SpreadsheetDocument.Create(datei, SpreadsheetDocumentType.Workbook);
            doc.AddWorkbookPart().Workbook = new Workbook(new Sheets());
            return doc;
        }

        private static void TabelleSchreiben(SpreadsheetDocument doc, string blattName, QUAREBEXMeasArchivMeasFile measFile)
        {
            QUAREBEXMeasArchivLogger logger = measFile.Logger;
            if (logger == null || logger.MessDaten == null)
            {
                logger = new QUAREBEXMeasArchivLogger(measFile.PathFileName, QUAREBEXChartXAxisModi.Time);
                logger.Start(0);
                while (!logger.ThreadReadFileFinished())
                    Thread.Sleep(10);
            }

            SheetData daten = new SheetData();
            WorksheetPart blatt = doc.WorkbookPart.AddNewPart<WorksheetPart>();
            blatt.Worksheet = new Worksheet(daten);
            Sheets sheets = doc.WorkbookPart.Workbook.Sheets;
            sheets.Append(new Sheet
            {
                Id = doc.WorkbookPart.GetIdOfPart(blatt),
                SheetId = (uint)sheets.ChildElements.Count + 1,
                Name = blattName
            });

            uint zeile = 0;
            KopfZeile(daten, ++zeile, "Datei", measFile.PathFileName);
            KopfZeile(daten, ++zeile, "Gerät", logger.DokuDeviceTypeName);
            KopfZeile(daten, ++zeile, "Stationsname", logger.DokuDeviceStatioName);
            KopfZeile(daten, ++zeile, "Seriennummer", logger.DokuDeviceSeriennummer);
            KopfZeile(daten, ++zeile, "Kanal", measFile.KanalNr);
            KopfZeile(daten, ++zeile, "Start", logger.StartDate.ToString("dd.MM.yyyy HH:mm:ss"));
            KopfZeile(daten, ++zeile, "Bauteil", measFile.Bauteil);
            KopfZeile(daten, ++zeile, "Charge", measFile.Charge);
            KopfZeile(daten, ++zeile, "Teile-SN", measFile.SerialNr);
            KopfZeile(daten, ++zeile, "Einheit", logger.Unit);
            zeile++;

            Row kopf = new Row { RowIndex = ++zeile };
            kopf.Append(TextZelle("A", zeile, "Nr"), TextZelle("B", zeile, "Zeit [s]"),
                TextZelle("C", zeile, "Datum/Uhrzeit"), TextZelle("D", zeile, "Messwert"));
            daten.Append(kopf);

            foreach (SFAMeasData wert in logger.MessDaten)
            {
                Row r = new Row { RowIndex = ++zeile };
                r.Append(ZahlZelle("A", zeile, wert.Count.ToString(CultureInfo.InvariantCulture)),
                    ZahlZelle("B", zeile, wert.Sec.ToString("R", CultureInfo.InvariantCulture)),
                    TextZelle("C", zeile, wert.Date.ToString("dd.MM.yyyy HH:mm:ss.fff")),
                    ZahlZelle("D", zeile, wert.Value.ToString("R", CultureInfo.InvariantCulture)));
                daten.Append(r);
            }
        }

        private static void KopfZeile(SheetData daten, uint zeile, string name, string wert)
        {
            Row r = new Row { RowIndex = zeile };
            r.Append(TextZelle("A", zeile, name), TextZelle("B", zeile, wert ?? String.Empty));
            daten.Append(r);
        }

        private static Cell TextZelle(string spalte, uint zeile, string text)
        {
            return new Cell
            {
                CellReference = spalte + zeile,
                DataType = CellValues.InlineString,
                InlineString = new InlineString(new Text(text))
            };
        }

        private static Cell ZahlZelle(string spalte, uint zeile, string zahl)
        {
            return new Cell
            {
                CellReference = spalte + zeile,
                DataType = CellValues.Number,
                CellValue = new CellValue(zahl)
            };
        }

        #endregion Functions
    }
}
