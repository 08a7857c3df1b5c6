/*
 * Lists exported Excel files with six columns. ShowExcelFiles produces six texts per file in the
 * same order as the columns declared in SpaltenHinzufuegen. The other two methods read the file
 * objects back from all rows or from the selected rows.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldeRel.Measurement.File;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Archiv
{
    /// <summary>
    /// Liste der exportierten Excel-Dateien (*.xls, *.xlsx)
    /// </summary>
    public class uctrMeasArchivExcelDateienListe : uctrMeasArchivListeBase
    {
        #region Functions

        protected override void SpaltenHinzufuegen()
        {
            Spalte(Resources.ARCHIV_ExcelFileList_Date, 120, "Date");
            Spalte(Resources.ARCHIV_ExcelFileList_Component, 80, null);
            Spalte(Resources.ARCHIV_ExcelFileList_Batch, 80, null);
            Spalte(Resources.ARCHIV_ExcelFileList_CompSn, 80, null);
            Spalte(Resources.ARCHIV_ExcelFileList_Size, 60, "Int");
            Spalte(Resources.ARCHIV_ExcelFileList_File, 300, null);
        }

        public void ShowExcelFiles(List<QUAREBEXMeasArchivExcelFile> Files, ToolStripProgressBar Progress)
        {
            // The six texts match the columns in order: date, component, batch, serial number,
            // size and path.
            ShowObjects(Files, f => new string[] { f.Date.ToString(), f.Bauteil, f.Charge, f.SerialNr, f.FileSize.ToString(), f.PathFileName }, Progress);
        }

        public List<QUAREBEXMeasArchivExcelFile> GetAllFileObjects()
        {
            return GetObjects<QUAREBEXMeasArchivExcelFile>(this.lvDateien.Items);
        }

        /// <summary>
        /// Only the selected rows; with nothing selected the list comes from an empty selection.
        /// </summary>
        public List<QUAREBEXMeasArchivExcelFile> GetSelectedFileObjects()
        {
            return GetObjects<QUAREBEXMeasArchivExcelFile>(this.lvDateien.SelectedItems);
        }

        #endregion Functions
    }
}
