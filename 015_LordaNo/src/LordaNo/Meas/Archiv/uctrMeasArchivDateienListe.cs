/*
 * Lists measurement protocol files in the list view of the base class. SpaltenHinzufuegen declares
 * the columns, and ShowMeasFiles turns each file into row texts in the same order. When ShortList
 * is set, both leave out the count, error count and CRC columns, so the two methods must change
 * together. The selection helpers read the file objects back from the rows.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Measurement.File;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Archiv
{
    /// <summary>
    /// Liste der Messprotokoll-Dateien (*.meas...)
    /// </summary>
    public class uctrMeasArchivDateienListe : uctrMeasArchivListeBase
    {
        #region Properties

        /// <summary>
        /// Die erste ausgewählte Datei oder null
        /// </summary>
        public QUAREBEXMeasArchivMeasFile SelectedFile
        {
            // Relies on each row's Tag holding its file object; the cast fails if a row was added
            // some other way.
            get { return this.lvDateien.SelectedItems.Count > 0 ? (QUAREBEXMeasArchivMeasFile)this.lvDateien.SelectedItems[0].Tag : null; }
        }

        #endregion Properties

        #region Functions

        protected override void SpaltenHinzufuegen()
        {
            Spalte(Resources.ARCHIV_ProtFileList_Date, 120, "Date");
            Spalte(Resources.ARCHIV_ProtFileList_Chanel, 45, "Int");
            Spalte(Resources.ARCHIV_ProtFileList_DeviceTyp, 60, null);
            Spalte(Resources.ARCHIV_ProtFileList_Componet, 80, null);
            Spalte(Resources.ARCHIV_ProtFileList_Batch, 80, null);
            Spalte(Resources.ARCHIV_ProtFileList_CompSN, 80, null);
            // In the long view, the three logger columns sit between the serial number and the
            // size; the row texts in ShowMeasFiles follow the same order.
            if (!ShortList)
            {
                Spalte(Resources.ARCHIV_ProtFileList_MeasCnt, 60, "Int");
                Spalte(Resources.ARCHIV_ProtFileList_ErrCnt, 50, "Int");
                Spalte(Resources.ARCHIV_ProtFileList_CRC, 60, null);
            }
            Spalte(Resources.ARCHIV_ProtFileList_Size, 60, "Int");
            Spalte(Resources.ARCHIV_ProtFileList_File, 300, null);
        }

        public void ShowMeasFiles(List<QUAREBEXMeasArchivMeasFile> Files, ToolStripProgressBar Progress)
        {
            ShowObjects(Files, delegate (QUAREBEXMeasArchivMeasFile f)
            {
                // The first six texts match the first six columns; changing one list without the
                // other shifts every following column.
                List<string> texte = new List<string> { f.Date.ToString(), f.KanalNr, f.Devicetyp, f.Bauteil, f.Charge, f.SerialNr };
                if (!ShortList)
                {
                    // A file whose Logger is not loaded yet shows empty cells here rather than
                    // zero.
                    texte.Add(f.Logger != null ? f.Logger.Count.ToString() : "");
                    // DeviceErrors is checked separately, since a loaded logger may still have no
                    // error list.
                    texte.Add(f.Logger != null && f.Logger.DeviceErrors != null ? f.Logger.DeviceErrors.Count.ToString() : "");
                    texte.Add(f.Logger != null ? CFACRCTool.GetCRCStateString(f.Logger.CRCState) : "");
                }
                texte.Add(f.FileSize.ToString());
                texte.Add(f.PathFileName);
                return texte.ToArray();
            }, Progress);
        }

        /// <summary>
        /// Returns the file objects of every row through the base class helper.
        /// </summary>
        public List<QUAREBEXMeasArchivMeasFile> GetAllFileObjects()
        {
            return GetObjects<QUAREBEXMeasArchivMeasFile>(this.lvDateien.Items);
        }

        public List<QUAREBEXMeasArchivMeasFile> GetSelectedFileObjects()
        {
            return GetObjects<QUAREBEXMeasArchivMeasFile>(this.lvDateien.SelectedItems);
        }

        #endregion Functions
    }
}
