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
            Assert.Contains(string.Format("9205 | Station 1 | {0} | {1}", (-2.0).ToString("f2"), 1.5.ToString("f2")), pdf);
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
