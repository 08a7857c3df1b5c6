/*
 * Lists group protocol files in the base list view. It declares seven columns and reads back the
 * QUAREBEXMeasArchivSumFile objects held in the rows' Tag, either for all rows or only for the
 * selected ones.
 */
using System.Collections.Generic;
using ZaldeRel.Measurement.File;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Archiv
{
    /// <summary>
    /// Liste der Gruppenprotokolle (*.sum); die Zeilen füllt frmMeasArchivSearch.ShowSumFiles über AddRange
    /// </summary>
    public class uctrMeasArchivGruppenListe : uctrMeasArchivListeBase
    {
        #region Functions

        /// <summary>
        /// The base class calls this when it builds columns. The file column must stay last,
        /// because a double-click reports the text of a row's last subitem.
        /// </summary>
        protected override void SpaltenHinzufuegen()
        {
            Spalte(Resources.ARCHIV_GroupeFileList_Date, 120, "Date");
            Spalte(Resources.ARCHIV_GroupeFileList_Component, 80, null);
            Spalte(Resources.ARCHIV_GroupeFileList_Batch, 80, null);
            Spalte(Resources.ARCHIV_GroupeFileList_CompSN, 80, null);
            Spalte(Resources.ARCHIV_GroupeFileList_Chanels, 50, "Int");
            Spalte(Resources.ARCHIV_GroupeFileList_CRC, 60, null);
            Spalte(Resources.ARCHIV_GroupeFileList_File, 300, null);
        }

        public List<QUAREBEXMeasArchivSumFile> GetAllFileObjects()
        {
            return GetObjects<QUAREBEXMeasArchivSumFile>(this.lvDateien.Items);
        }

        public List<QUAREBEXMeasArchivSumFile> GetSelectedFileObjects()
        {
            return GetObjects<QUAREBEXMeasArchivSumFile>(this.lvDateien.SelectedItems);
        }

        #endregion Functions
    }
}
