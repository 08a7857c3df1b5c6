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
        #region Suche, Viewer-Daten

        /// <summary>Einstellungen wie beim Programmstart (Program.Main), Ini-Dateien im Testordner</summary>
        private void ProgrammEinstellungen()
        {
            LordaNo.AppSettings.Init(Path.Combine(_root, "settings"));
            ZaldeRel.Bases.AppGlobal.AppProgSettings = LordaNo.AppSettings.App;
            ZaldeRel.Resources.Properties.Resources.Culture = new CultureInfo("de");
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




        #endregion
    }
}
