/*
 * Searches the archive folder tree by date range, device type and channel, and drives the archive
 * search form. In the form, a folder is entered by hand and confirmed with Enter, then a group
 * search runs with no date limit and must list the one group whose sum file refers to a
 * measurement file in that folder.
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
    /// Teil 015: Archivsuche nach Datum und Gerät im Ordnerbaum Jahr/MonatTag/Kanal
    /// </summary>
    public partial class Part015ArchivTests
    {
        #region Suche

        [Fact]
        public void ArchivSucheFindetNachDatumUndGeraet()
        {
            // Two files lie inside the search month; the third is dated in the previous year and
            // falls outside the range.
            string d1 = MeasDatei(new DateTime(2026, 3, 4, 10, 11, 12, 123), 1, "9205", 1.5f);
            MeasDatei(new DateTime(2026, 3, 4, 11, 0, 0, 0), 2, "8661", 2f);
            MeasDatei(new DateTime(2025, 12, 1, 8, 0, 0, 0), 1, "9205", 3f);
            var archiv = new QUAREBEXMeasProtokollArchiv(_root);

            // "*" matches any channel, so only the device type 9205 and the date range filter the
            // result.
            var opt = new QUAREBEXMeasFileSearcherOption { DatumStart = new DateTime(2026, 3, 1), DatumEnde = new DateTime(2026, 3, 31), GeraeteTyp = "9205", KanalNr = "*" };
            List<QUAREBEXMeasArchivMeasFile> treffer = archiv.GetMeasArchivMeasFileEx(_root, opt);
            Assert.Equal(new[] { d1 }, treffer.Select(f => f.PathFileName).ToArray());
            Assert.Equal("9205", treffer[0].Devicetyp);

            opt.GeraeteTyp = "*";
            // With the device type also set to "*", both files inside the range are found.
            Assert.Equal(2, archiv.GetMeasArchivMeasFileEx(_root, opt).Count);
        }

        [Fact]
        public void GruppensucheNachDerManuellenAnsichtEinesKanalordnersZeigtDieGruppe()
        {
            ProgrammEinstellungen();
            // The search form reads its data directory from the settings, so it must point at the
            // test root.
            LordaNo.AppSettings.App.DirectoriesData = _root;
            DateTime start = new DateTime(2026, 3, 4, 10, 11, 12, 123);
            string d1 = MeasDatei(start, 1, "9205", 1.5f);
            SummenDatei(start, d1);
            using (var suche = new frmMeasArchivSearch())
            {
                suche.Show();
                // "Manuell": den Ordner mit der einen Messdatei eingeben, Enter
                TextBox pfad = Weiterleitung.Finde<TextBox>(suche, "txtManuellPath");
                pfad.Text = Path.GetDirectoryName(d1);
                // OnKeyDown is protected, so it is called through reflection to simulate pressing
                // Enter in the text box.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pfad, new object[] { new KeyEventArgs(Keys.Return) });
                // "Gruppenprotokolle": ohne Datumsgrenze (letzter Eintrag der Datumsauswahl), Suchen
                Weiterleitung.Finde<TabControl>(suche, "tab_Auswahl").SelectedTab = Weiterleitung.Finde<TabPage>(suche, "tp_GroupSearch");
                ComboBox datum = Weiterleitung.Finde<ComboBox>(Weiterleitung.Finde<Control>(suche, "uctGroupeProtSerachPara"), "cbDatumArt");
                datum.SelectedIndex = datum.Items.Count - 1;
                Weiterleitung.Finde<Button>(suche, "cmd_Archiv_Groupe_Search").PerformClick();
                // The group list must contain exactly one entry.
                Assert.Equal(1, Weiterleitung.Finde<uctrMeasArchivGruppenListe>(suche, "uctMeasGroupeListe").Count());
            }
        }

        #endregion
    }
}
