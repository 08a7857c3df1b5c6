using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LordaNo.Meas.Archiv;
using LordaNo.Print;
using Xunit;
using ZaldeRel.Measurement.File;

namespace LordaNo.Tests
{
    public partial class Part015ArchivTests
    {
        [Fact]
        public void TmpDbg18_Druck12UndMulti()
        {
            ProgrammEinstellungen();
            DateTime start = new DateTime(2026, 3, 4, 10, 11, 12, 123);
            string a = MeasDatei(start, 1, "9205", 1.5f, -2f), b = MeasDatei(start, 2, "8661", 7.25f);
            SummenDatei(start, a, b);
            var opt = new QUAREBEXMeasFileSearcherOption { DatumStart = new DateTime(2026, 3, 1), DatumEnde = new DateTime(2026, 3, 31) };
            List<QUAREBEXMeasArchivSumFile> gruppen = QUAREBEXMeasProtokollArchiv.LoadSumProtocolDataFiles(
                new QUAREBEXMeasProtokollArchiv(_root).GetMeasArchivSumFileEx(_root, opt));
            string pdf = DruckenAlsPdf(f => new CPrintMeasProtocol12_List(f, gruppen, new PrintOptions()), "MeasProtocolList12.pdf");
            File.WriteAllText("/tmp/lordano18_12.txt", pdf);
            var dateien = QUAREBEXMeasProtokollArchiv.LoadProtocolDataFiles(new List<QUAREBEXMeasArchivMeasFile> { new QUAREBEXMeasArchivMeasFile(a), new QUAREBEXMeasArchivMeasFile(b) });
            pdf = DruckenAlsPdf(f => new CPrintMeasMultiProtocol_List(f, dateien, null, new PrintOptions(), "N"), "MeasMultiProtocolList.pdf");
            File.WriteAllText("/tmp/lordano18_multi.txt", pdf);
        }
    }
}
