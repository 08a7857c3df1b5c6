/*
 * Finds measurement protocol files in an archive directory and hands the chosen ones to a viewer,
 * a printer or an Excel export. Three tabs share one archive object and one root path. The
 * single-protocol search and the group search both query that root with filter options. The manual
 * tab lists the files in a directory picked in the explorer tree or typed into the path box, shown
 * as plain protocols, as groups or as Excel files. Saved user settings are pushed into the
 * controls in the constructor and written back on closing, and every list change feeds the two
 * status-bar counters and the shared progress bar.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Measurement.File;
using TreeViewExplorer;



//=============================================================================


namespace LordaNo.Meas.Archiv
{
	/// <summary>
	/// Dialog für die Suche des Messdaten Archiv
	/// und für die Manuelle Messprotokollerkennung
	/// </summary>
	//-------------------------------------------------------------------------
	public partial class frmMeasArchivSearch : TemplateDialogForm
	{
		//---------------------------------------------------------------------
		private readonly bool IsXLSAppExist = false;

		#region public properties

		//---------------------------------------------------------------------
		private readonly QUAREBEXMeasProtokollArchiv protArchi = null;

        //---------------------------------------------------------------------
        private String InitPath = String.Empty;

        //---------------------------------------------------------------------
        private List<QUAREBEXLaufwerk> Lauwerke = new List<QUAREBEXLaufwerk>();


        //---------------------------------------------------------------------
        public ListView.SelectedListViewItemCollection SelectedProtFileList;

		#endregion properties

		#region constructors

		//---------------------------------------------------------------------
		public frmMeasArchivSearch()
		{
			// Controls must exist before any caption or state is set on them, so the designer
			// initialisation runs first and the localized captions are applied right after it.
			InitializeComponent();
            UpdateLanguageUI();

            // Whether a program is registered for the .xls extension decides if the Excel mode of
            // the manual tab is offered at all.
            this.IsXLSAppExist = QUAREBEXFileExecute.CheckExtensionApplikation(".xls");
            // With no such program the Excel radio button is both hidden and disabled, and
            // ValuesSetToDialog uses the disabled state to fall back to protocol mode.
            this.rb_ManuellModeExcel.Visible = this.IsXLSAppExist;
            this.rb_ManuellModeExcel.Enabled = this.IsXLSAppExist;

            // The root for both archive searches starts at the configured data directory; the
            // change-path and reset buttons replace it later.
            this.InitPath = AppSettings.App.DirectoriesData;
            // Sets the path box, explorer start path and status text for the root, and lists its
            // files in whichever manual mode is checked at this point.
            this.ShowCurrentFiles(InitPath);

            // The archive object works on the same root path.
            this.protArchi = new QUAREBEXMeasProtokollArchiv(InitPath);
            // Its progress events resize and advance the shared status progress bar through
            // protArchi_OnProgress.
            this.protArchi.OnProgress += protArchi_OnProgress;

            // Applies the saved manual mode, the load-all flag and the default filter values once
            // the other controls and the archive object are set up.
            ValuesSetToDialog();

			// wir setzen diese Controls auf Short-Modus
			uctMeasArchivFiles_Archiv.ShortList                  = true;
			// The two group lists and the Excel list keep their default display mode.
			uctMeasArchivFiles_ManuellProtokoll.ShortList        = true;
            uctMeasArchivFiles_FromGroupe.ShortList = true;
		}

		#endregion constructors

		#region Form-Handlers

		//---------------------------------------------------------------------
		private void frmMeasArchiv_FormClosing(object sender, FormClosingEventArgs e)
		{
            // Settings are saved whenever the form closes, no matter which button ended the
            // dialog, so the date type, the load-all flag and the manual mode carry over to the
            // next opening.
            ValuesSetToParameter();
        }

		#endregion Form-Handlers

		#region Buttons-Handlers

		//---------------------------------------------------------------------
		private void cmd_Archiv_Single_Search_Click(object sender, EventArgs e)
		{
			// The wait cursor and progress bar are shown and the old hits are cleared before
			// searching, so a failed search leaves an empty list instead of stale results.
			this.ShowAnimation(true);
			this.uctMeasArchivFiles_Archiv.Clear();
			try
			{
				// Each filter field of the single-search panel is copied into the options; start
				// and end date are only set when the panel reports them as active, otherwise the
				// options keep their own default dates.
				QUAREBEXMeasFileSearcherOption opt = new QUAREBEXMeasFileSearcherOption();
				if (this.uctSingleProtSerachPara.IsDateStart)
					opt.DatumStart = this.uctSingleProtSerachPara.DateStart;
				if (this.uctSingleProtSerachPara.IsDateEnd)
					opt.DatumEnde = this.uctSingleProtSerachPara.DateEnd;
				opt.Bauteil = this.uctSingleProtSerachPara.Component;
				opt.Charge = this.uctSingleProtSerachPara.Batch;
				opt.TeileSn = this.uctSingleProtSerachPara.SerialNr;
				// Unlike the group search, this search also filters by device type and graph
				// channel number, which ValuesSetToDialog presets to "*".
				opt.GeraeteTyp = this.uctSingleProtSerachPara.Device;
				opt.KanalNr = this.uctSingleProtSerachPara.GrafChanelNr;

				// The bar is fixed to 0..100 and set to 10 before the search, but
				// protArchi_OnProgress may change Maximum to twice the reported total while the
				// search runs; 20 then marks the hand-over to the list display.
				this.tsp_Progressbar.Minimum = 0;
				this.tsp_Progressbar.Maximum = 100;
				this.tsp_Progressbar.Value = 10;
				List<QUAREBEXMeasArchivMeasFile> list =
					this.protArchi.GetMeasArchivMeasFileEx(this.InitPath, opt);
				this.tsp_Progressbar.Value = 20;
				// A null or empty result skips filling, and the count below then reports zero
				// because the list was cleared above.
				if (list != null && list.Count > 0)
				{
					// The list display receives the progress bar and continues advancing it while
					// rows are added.
					this.uctMeasArchivFiles_Archiv.ShowMeasFiles(list, this.tsp_Progressbar);
				}

                // The found count is read from the list control rather than from the search
                // result, so it matches what is actually displayed.
                this.tssl_AnzahlMesswerteDateien.Text =
                    String.Format(ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_Found, this.uctMeasArchivFiles_Archiv.Count());
			}
			catch
			{
			}
			finally
			{
				// Runs even when the search throws, so the cursor and the progress bar are reset
				// in every case.
				this.ShowAnimation(false);
			}
		}

        //---------------------------------------------------------------------
        private void UpdateStatusSelectFiles(int CountAll, int CountSelect)
        {
            // Rebuilds both status labels from resource format strings; callers pass the total
            // count of the list visible on the current tab and the number of its selected entries.
            this.tssl_AnzahlMesswerteDateien.Text =
                    String.Format(ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_Found, CountAll);
            this.tssl_AnzahlMesswerteSelect.Text =
                    String.Format(ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_Select, CountSelect);
        }

		//---------------------------------------------------------------------
		private bool ShowSumFiles(List<QUAREBEXMeasArchivSumFile> lst, uctrMeasArchivGruppenListe uctLV)
		{
			// Turns group summary files into list rows, one array slot per file, so the rows can
			// be added in a single batch.
			ListViewItem[] wLVItems = new ListViewItem[lst.Count];
			int i = 0;
			foreach (QUAREBEXMeasArchivSumFile wFile in lst)
			{
				wLVItems[i] = new ListViewItem();
				// The date is the row text and the file object is kept in Tag; the sub-items
				// follow in the order component, batch, serial number, channel count, CRC state
				// text and path.
				wLVItems[i].Text = wFile.Date.ToString();
				wLVItems[i].Tag = wFile;
				wLVItems[i].SubItems.AddRange(new String[]{
											  wFile.Bauteil,
											  wFile.Charge,
											  wFile.SerialNr,
											  wFile.Kanalanzahl.ToString(),
											  CFACRCTool.GetCRCStateString(wFile.CrcState),
											  wFile.PathFileName	
										   });
				// Every tenth row advances the bar by 10 and repaints the status strip; for
				// example 25 files give two steps, after rows 10 and 20, and fewer than 10 files
				// give none.
				i++;
				if (i % 10 == 0)
				{
					this.tsp_Progressbar.Increment(10);
					this.ssStatusBar.Refresh();
				}
			}

			// All rows are added to the list in one call after the loop.
			uctLV.AddRange(wLVItems);

            // The found count includes any rows the list already held before this call.
            this.tssl_AnzahlMesswerteDateien.Text =
                    String.Format(ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_Found, uctLV.Count());

			// The result is always true.
			return true;
		}

		//---------------------------------------------------------------------
		private bool ShowAnimation(bool Show)
		{
			// The form cursor and UseWaitCursor follow the flag, the bar is reset to 0 and shown
			// only while busy, and the status strip is painted at once so the change is visible
			// before a blocking search begins.
			if (Show)
				this.Cursor = Cursors.WaitCursor;
			else
				this.Cursor = Cursors.Default;
			this.UseWaitCursor = Show;
			this.tsp_Progressbar.Value = 0;
			this.tsp_Progressbar.Visible = Show;
			this.ssStatusBar.Update();

			// Returns the bar's new visibility, which equals the flag passed in.
			return this.tsp_Progressbar.Visible;
		}
        #endregion Buttons-Handlers

        #region work Buttons-Handlers

        //---------------------------------------------------------------------
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // The files to open come from the list that belongs to the active tab and, on the
            // manual tab, to the checked mode; the load-all checkbox takes the whole list instead
            // of the selection.
            QUAREBEXUseWaitCursor wUseWait = new QUAREBEXUseWaitCursor(this, this);

            List<QUAREBEXMeasArchivMeasFile> wLstMeasFile = null;

            if (this.tab_Auswahl.SelectedTab == this.tp_Search)
            {
                if (chkOpenAllFiles.Checked)
                    wLstMeasFile = this.uctMeasArchivFiles_Archiv.GetAllFileObjects();
                else
                    wLstMeasFile = this.uctMeasArchivFiles_Archiv.GetSelectedFileObjects();
            }
            else if (this.tab_Auswahl.SelectedTab == this.tp_Manuell)
            {
                // Excel mode bypasses the viewer: each chosen workbook is opened with its
                // associated program and the method returns at once, ending the wait state first.
                if (this.rb_ManuellModeExcel.Checked)
                {
                    if (chkOpenAllFiles.Checked)
                        LoadExcelFiles(uctMeasArchivFiles_ManuellExcel.GetAllFileObjects());
                    else
                        LoadExcelFiles(uctMeasArchivFiles_ManuellExcel.GetSelectedFileObjects());
                    wUseWait.Reset();
                    return;
                }
                else if (this.rb_ManuellModeGruppe.Checked)
                {
                    // Group mode expands each chosen group into its protocol files, so the viewer
                    // receives measurement files as in the other modes; for example two groups
                    // with 3 and 4 protocols give a list of 7.
                    List<QUAREBEXMeasArchivSumFile> wSumFiles = null;
                    if (chkOpenAllFiles.Checked)
                        wSumFiles = this.uctMeasArchivFiles_ManuellGruppe.GetAllFileObjects();
                    else
                        wSumFiles = this.uctMeasArchivFiles_ManuellGruppe.GetSelectedFileObjects();

                    wLstMeasFile = new List<QUAREBEXMeasArchivMeasFile>();

                    foreach (QUAREBEXMeasArchivSumFile FileSum in wSumFiles)
                    {
                        wLstMeasFile.AddRange(FileSum.GetProtocolFiles());
                    }
                }
                else
                {
                    // Protocol mode is the remaining case when neither Excel nor group mode is
                    // checked.
                    if (chkOpenAllFiles.Checked)
                        wLstMeasFile = this.uctMeasArchivFiles_ManuellProtokoll.GetAllFileObjects();
                    else
                        wLstMeasFile = this.uctMeasArchivFiles_ManuellProtokoll.GetSelectedFileObjects();
                }
            }
            else
            {
                // Any other tab, such as the group search, uses the list of protocols derived from
                // the selected groups.
                if (chkOpenAllFiles.Checked)
                    wLstMeasFile = this.uctMeasArchivFiles_FromGroupe.GetAllFileObjects();
                else
                    wLstMeasFile = this.uctMeasArchivFiles_FromGroupe.GetSelectedFileObjects();
            }
            // With nothing chosen the wait state ends before the message box, so the cursor is
            // normal while the message is read.
            if (wLstMeasFile == null || wLstMeasFile.Count == 0)
            {
                wUseWait.Reset();
                MessageBox.Show(ZaldeRel.Resources.Properties.Resources.MSGBOXTEXT_ArchivNoFilesSelect,
                    ZaldeRel.Resources.Properties.Resources.MSGBOXTITEL_Archiv);
                return;
            }

            // The chosen files are loaded with their data; only a non-empty result opens the
            // viewer, and an empty one ends without a message.
            List<QUAREBEXMeasArchivMeasFile> all = QUAREBEXMeasProtokollArchiv.LoadProtocolDataFiles(wLstMeasFile);
            if (all != null && all.Count > 0)
            {
                frmMeasArchivViewer wDlg = new frmMeasArchivViewer(all);
                // The viewer is modal, so this handler continues only after it has been closed.
                wDlg.ShowDialog();
            }

            // The wait state ends after the viewer is closed.
            wUseWait.Reset();
        }

        //---------------------------------------------------------------------
        private void cmd_GroupeProtocolsPrint_Click(object sender, EventArgs e)
        {
            // Print and export buttons exist on both the group-search tab and the manual tab; each
            // button passes its own group list to the shared print or export routine.
            GroupeProtokollPrint(this.uctMeasGroupeListe);
        }

        //---------------------------------------------------------------------
        private void cmd_ManuGroupeProtocolsExport_Click(object sender, EventArgs e)
        {
            GroupeProtokollExport(this.uctMeasArchivFiles_ManuellGruppe);
        }

        //---------------------------------------------------------------------
        private void cmd_ManuGroupeProtocolsPrint_Click(object sender, EventArgs e)
        {
            GroupeProtokollPrint(this.uctMeasArchivFiles_ManuellGruppe);
        }

        //---------------------------------------------------------------------
        private void cmd_GroupeProtocolsExport_Click(object sender, EventArgs e)
        {
            GroupeProtokollExport(this.uctMeasGroupeListe);
        }

        //---------------------------------------------------------------------
        private void cmdHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic stored under this resource key.
            AppSettings.ShowHelpRes(this, "HELP_Dialog_MeasArchivSearcher");
        }

        #endregion work Buttons-Handlers

        //---------------------------------------------------------------------
        private void cmd_ManuellPfadResett_Click(object sender, EventArgs e)
        {
            // Reset returns the root to the configured data directory and lists its files.
            this.InitPath = AppSettings.App.DirectoriesData;
            this.ShowCurrentFiles(InitPath);
            // The explorer tree moves to the path box, which ShowCurrentFiles has just set to that
            // same directory.
            uctrlExplorer1.PathToTreeView(this.txtManuellPath.Text);
        }

        //---------------------------------------------------------------------
        private void cmd_Archiv_ChangePfad_Click(object sender, EventArgs e)
        {
            // Lets the user pick another archive root; cancelling the folder dialog keeps the
            // current root and lists.
            folderBrowserDialog1.Description =
                    ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_ALTERNATIV;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // The new root applies to both archive searches and is also listed in the manual
                // lists.
                this.InitPath = folderBrowserDialog1.SelectedPath;
                ShowCurrentFiles(InitPath);
            }
        } 

        //---------------------------------------------------------------------
        private void cmd_Archiv_Groupe_Search_Click(object sender, EventArgs e)
        {
            // Besides the form-level busy state, the wait cursor is set for the whole application
            // and for the button; all three are undone in the finally block.
            this.cmd_Archiv_Groupe_Search.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            this.ShowAnimation(true);
            // The derived protocol list is cleared along with the group list, because it only
            // mirrors groups selected in the previous result.
            this.uctMeasGroupeListe.Clear();
            this.uctMeasArchivFiles_FromGroupe.Clear();
            try
            {
                // Only dates, component, batch and serial number are used here; device type and
                // channel number are not set for group files.
                QUAREBEXMeasFileSearcherOption opt = new QUAREBEXMeasFileSearcherOption();
                if (this.uctGroupeProtSerachPara.IsDateStart)
                    opt.DatumStart = this.uctGroupeProtSerachPara.DateStart;
                if (this.uctGroupeProtSerachPara.IsDateEnd)
                    opt.DatumEnde = this.uctGroupeProtSerachPara.DateEnd;
                opt.Bauteil = this.uctGroupeProtSerachPara.Component;
                opt.Charge = this.uctGroupeProtSerachPara.Batch;
                opt.TeileSn = this.uctGroupeProtSerachPara.SerialNr;

                // Math.Min keeps the value inside the bar range, which earlier progress events may
                // have shrunk, because a value above Maximum would throw; for example a reported
                // Max of 3 leaves Maximum 6, so 10 is lowered to 6.
                this.tsp_Progressbar.Value = Math.Min(10, this.tsp_Progressbar.Maximum);
                List<QUAREBEXMeasArchivSumFile> list =
                    this.protArchi.GetMeasArchivSumFileEx(this.InitPath, opt);
                this.tsp_Progressbar.Value = Math.Min(20, this.tsp_Progressbar.Maximum);
                // Only non-empty results are shown, and ShowSumFiles also updates the found count.
                if (list != null && list.Count > 0)
                {
                    ShowSumFiles(list, this.uctMeasGroupeListe);
                }
            }
            catch
            {
            }
            finally
            {
                Application.UseWaitCursor = false;
                this.cmd_Archiv_Groupe_Search.Cursor = Cursors.Default;
                this.ShowAnimation(false);
            }
        }

        //---------------------------------------------------------------------
        private void LoadExcelFiles(List<QUAREBEXMeasArchivExcelFile> List)
        {
            // Opens each listed Excel file with its associated program, skipping null entries and
            // null or empty paths; an empty list opens nothing.
            foreach (QUAREBEXMeasArchivExcelFile File in List)
            {
                if (File != null && File.PathFileName != null && File.PathFileName.Length > 0)
                {
                    FileProcessStart.FileOpenViaSystem(this, File.PathFileName, false);
                }
            }
        }

        //---------------------------------------------------------------------
        private void GroupeProtokollPrint(uctrMeasArchivGruppenListe uctListe)
        {
            // Printing stops at once when the printer check fails.
            if (!LordaNo.Print.CPrintBase.CheckPrinter(true))
                return;

            // The settings dialog opens in group mode, and its selected-files choice is offered
            // only if at least one group is selected.
            LordaNo.Print.PrintOptions wPrintOption = new LordaNo.Print.PrintOptions();
            wPrintOption.DialogMode = LordaNo.Print.PrintDialogMode.Groupe;
            wPrintOption.IsGrafenModeParameter = false;
            wPrintOption.IsAuswahlSelectFiles = uctListe.SelectedFiles().Count > 0;

            LordaNo.Print.frmPrintSettingsMeasProtocol wDlg =
                new LordaNo.Print.frmPrintSettingsMeasProtocol(wPrintOption);
            if (wDlg.ShowDialog() != DialogResult.OK)
                return;

            // The options edited in the dialog replace the defaults built above.
            wPrintOption = wDlg.PrintOptions;

            // The chosen scope must contain files: Selected with no selection, or All with an
            // empty list, shows the same message and stops.
            if (wPrintOption.Auswahl == LordaNo.Print.PrintProtokollAuswahl.Ausgewaehlte &&
                uctListe.SelectedFiles().Count == 0)
            {
                MessageBox.Show(ZaldeRel.Resources.Properties.Resources.ARCHIV_VIEWER_NoFilesSelectet);
                return;
            }
            else if (wPrintOption.Auswahl == LordaNo.Print.PrintProtokollAuswahl.Alle &&
                      uctListe.Count() == 0)
            {
                MessageBox.Show(ZaldeRel.Resources.Properties.Resources.ARCHIV_VIEWER_NoFilesSelectet);
                return;
            }
            List<QUAREBEXMeasArchivSumFile> wLstProtFile =
                  ((wPrintOption.Auswahl == LordaNo.Print.PrintProtokollAuswahl.Alle) ?
                       uctListe.GetAllFileObjects() :
                       uctListe.GetSelectedFileObjects());

            // Loads the data of the chosen groups; a null result ends printing without a message.
            wLstProtFile =
                QUAREBEXMeasProtokollArchiv.LoadSumProtocolDataFiles(wLstProtFile);

            if (wLstProtFile == null)
                return;

            LordaNo.Print.CPrintBase wPrint;

            {
                // Single-page printing flattens the groups into their measurement files, while
                // list printing keeps the groups.
                if (wPrintOption.Funktion == LordaNo.Print.PrintFunktionAuswahl.Einzelseite)
                {
                    List<QUAREBEXMeasArchivMeasFile> lstMeasProt = QUAREBEXMeasProtokollArchiv.GetArchivMeasFileObjects(wLstProtFile);
                    wPrint = new LordaNo.Print.CPrintMeasProtocol_Page(this, lstMeasProt, wPrintOption);
                }
                else
                {
                    // The list printer is chosen by group size: if any group holds more than 11
                    // protocol files, the 12 variant prints the whole job; groups with 5 and 12
                    // files pick it, groups with 5 and 11 files do not, and a group with a null
                    // file list counts as small.
                    bool ThereIsMorePages = false;
                    foreach(QUAREBEXMeasArchivSumFile sumfile in wLstProtFile)
                    {
                        if(sumfile.ProtocolFiles!= null && sumfile.ProtocolFiles.Count>11)
                        {
                            ThereIsMorePages = true;
                            break;
                        }
                    }
                    if (!ThereIsMorePages)
                    {
                        wPrint = new LordaNo.Print.CPrintMeasProtocol_List(this, wLstProtFile, wPrintOption);
                    }
                    else
                    {
                        wPrint = new LordaNo.Print.CPrintMeasProtocol12_List(this, wLstProtFile, wPrintOption);
                    }
                }
            }
            // Runs the chosen print job.
            wPrint.Print();
        }

        //---------------------------------------------------------------------
        private void GroupeProtokollExport(uctrMeasArchivGruppenListe uctListe)
        {
            // Export mirrors printing: an options dialog in group mode, with selection offered
            // only if groups are selected and the target directory prefilled when the user has a
            // special export directory set.
            LordaNo.Meas.Excel.ExcelOptions wExcelOption = new LordaNo.Meas.Excel.ExcelOptions();
            wExcelOption.DialogMode = LordaNo.Meas.Excel.ExcelDialogMode.Groupe;
            wExcelOption.IsAuswahlSelectFiles = uctListe.SelectedFiles().Count > 0;
            wExcelOption.IsSpecExportTargetPath = AppSettings.User.IsExcelExportSpecDir;
            if (wExcelOption.IsSpecExportTargetPath)
                wExcelOption.ExportTargetPath = AppSettings.User.ExcelExportSpecDir;
            LordaNo.Meas.Excel.frmExcelExportSettings wDlg =
                new LordaNo.Meas.Excel.frmExcelExportSettings(wExcelOption);

            if (wDlg.ShowDialog() != DialogResult.OK)
                return;

            // The options confirmed in the dialog replace the ones built above.
            wExcelOption = wDlg.ExpOption;

            // Same empty-scope checks as for printing.
            if (wExcelOption.Auswahl == LordaNo.Meas.Excel.ExcelProtokollAuswahl.Ausgewaehlte &&
                uctListe.SelectedFiles().Count == 0)
            {
                MessageBox.Show(ZaldeRel.Resources.Properties.Resources.ARCHIV_VIEWER_NoFilesSelectet);
                return;
            }
            else if (wExcelOption.Auswahl == LordaNo.Meas.Excel.ExcelProtokollAuswahl.Alle &&
                      uctListe.Count() == 0)
            {
                MessageBox.Show(ZaldeRel.Resources.Properties.Resources.ARCHIV_VIEWER_NoFilesSelectet);
                return;
            }
            List<QUAREBEXMeasArchivSumFile> wLstProtFile =
                ((wExcelOption.Auswahl == LordaNo.Meas.Excel.ExcelProtokollAuswahl.Alle) ?
                    uctListe.GetAllFileObjects() :
                    uctListe.GetSelectedFileObjects());


            // A special target directory is checked or created first; if that fails, a warning
            // naming the path is shown and nothing is exported.
            if (wExcelOption.IsSpecExportTargetPath && !QUAREBEXPathHelper.CheckCreateDirectory(wExcelOption.ExportTargetPath))
            {
                MessageBox.Show(
                    String.Format(ZaldeRel.Resources.Properties.Resources.EXCEL_ERRDLG_Text, wExcelOption.ExportTargetPath),
                    ZaldeRel.Resources.Properties.Resources.CREATPATH_ERRDLG_Titel,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                // The export receives the group files as listed, without the data loading step
                // used for printing, together with the target path and the program language cast
                // to short.
                LordaNo.Meas.Excel.CExcelExport wExcelExp =
                        new LordaNo.Meas.Excel.CExcelExport(
                                wLstProtFile,
                                wExcelOption.ExportTargetPath,
                                (short)AppSettings.App.ProgrammSprache, this);
                // On failure a warning is shown and the stored export settings stay unchanged.
                bool ok = wExcelExp.Start();
                if (!ok)
                {
                    MessageBox.Show(
                            ZaldeRel.Resources.Properties.Resources.EXCEL_ERRDLG_Text,
                            ZaldeRel.Resources.Properties.Resources.EXCEL_ERRDLG_Titel,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                }
                else
                {
                    // Only a successful export stores the special-directory choice and, when it is
                    // on, its path; switching it off keeps the previously stored path.
                    AppSettings.User.IsExcelExportSpecDir = wExcelOption.IsSpecExportTargetPath;
                    if (AppSettings.User.IsExcelExportSpecDir)
                        AppSettings.User.ExcelExportSpecDir = wExcelOption.ExportTargetPath;
                }
            }
        }

        //---------------------------------------------------------------------
        private void uctMeasGroupeListe_OnFileChange(object sender, EventArgs e)
        {
            // Keeps the protocol list of the group-search tab in step with the group selection.
            Application.UseWaitCursor = true;

            this.uctMeasArchivFiles_FromGroupe.Clear();

            List<QUAREBEXMeasArchivSumFile> wLstMeasFile = this.uctMeasGroupeListe.GetSelectedFileObjects();
            // The status counters show groups here, total and selected, not protocol files.
            UpdateStatusSelectFiles(uctMeasGroupeListe.Count(), wLstMeasFile.Count);

            // The list is rebuilt from the protocol files of every selected group, so deselected
            // groups drop out.
            List<QUAREBEXMeasArchivMeasFile> wMeasLst = new List<QUAREBEXMeasArchivMeasFile>();
            List<QUAREBEXMeasArchivMeasFile> wProtoLst;
            foreach (QUAREBEXMeasArchivSumFile wItem in wLstMeasFile)
            {
                wProtoLst = wItem.GetProtocolFiles();
                wMeasLst.AddRange(wProtoLst);
            }

            this.uctMeasArchivFiles_FromGroupe.ShowMeasFiles(wMeasLst, this.tsp_Progressbar);
            // All derived protocols start selected, so OK without further changes opens all of
            // them.
            this.uctMeasArchivFiles_FromGroupe.SelectAll();

            Application.UseWaitCursor = false;
        }

        private void rb_ManuellMode_XXX_CheckedChanged(object sender, EventArgs e)
		{
            // Radio buttons also raise this for the button turning off; only the checked sender is
            // handled, so each switch does the work once.
            RadioButton wRadio = sender as RadioButton;
            if (wRadio != null && wRadio.Checked)
            {
                // All three manual lists and the group button panel are hidden first, then only
                // the one matching the mode is shown.
                this.uctMeasArchivFiles_ManuellProtokoll.Visible = false;
                this.uctMeasArchivFiles_ManuellExcel.Visible = false;
                this.uctMeasArchivFiles_ManuellGruppe.Visible = false;
                this.panManGroupeButtons.Visible = false;
                if (wRadio.Equals(this.rb_ManuellModeProtokolle))
                {
                    this.uctMeasArchivFiles_ManuellProtokoll.Visible = true;
                    // The split container fills the tab down to 5 pixels above its bottom; for
                    // example a tab height of 400 and a container top of 60 give a height of 335.
                    this.sc_ManSearch.Height = tp_Manuell.Height - sc_ManSearch.Top - 5;
                    // The current path is listed again in the new mode, since ShowCurrentFiles
                    // only fills the list of the checked mode.
                    this.ManuellFilesShow(this.txtManuellPath.Text);
                }
                else if (wRadio.Equals(this.rb_ManuellModeGruppe))
                {
                    this.uctMeasArchivFiles_ManuellGruppe.Visible = true;
                    this.panManGroupeButtons.Visible = true;
                    // Group mode leaves 50 pixels instead of 5, making room for the print and
                    // export panel shown above.
                    this.sc_ManSearch.Height = tp_Manuell.Height - sc_ManSearch.Top - 50;
                    this.ManuellFilesShow(this.txtManuellPath.Text);
                }
                else if (wRadio.Equals(this.rb_ManuellModeExcel))
                {
                    this.uctMeasArchivFiles_ManuellExcel.Visible = true;
                    this.sc_ManSearch.Height = tp_Manuell.Height - sc_ManSearch.Top - 5;
                    this.ManuellFilesShow(this.txtManuellPath.Text);
                }
            }
		}

        //---------------------------------------------------------------------
        private void uctMeasArchivFiles_Archiv_OnFileChange(object sender, EventArgs e)
        {
            // Each list's file-change event refreshes the total and selected counts in the status
            // bar.
            UpdateStatusSelectFiles(uctMeasArchivFiles_Archiv.Count(),
                uctMeasArchivFiles_Archiv.SelectedFiles().Count);
        }

		//---------------------------------------------------------------------
		private void uctMeasArchivFiles_ManuellExcel_OnFileChange(object sender, EventArgs e)
		{
            // The Excel list reports its selection through GetSelectedFileObjects instead of
            // SelectedFiles.
            UpdateStatusSelectFiles(uctMeasArchivFiles_ManuellExcel.Count(),
                uctMeasArchivFiles_ManuellExcel.GetSelectedFileObjects().Count);
		}

		//---------------------------------------------------------------------
		private void uctMeasArchivFiles_ManuellProtokoll_OnFileChange(object sender, EventArgs e)
		{
            UpdateStatusSelectFiles(uctMeasArchivFiles_ManuellProtokoll.Count(),
                uctMeasArchivFiles_ManuellProtokoll.SelectedFiles().Count);
		}

        //---------------------------------------------------------------------
        private void uctMeasArchivFiles_ManuellGruppe_OnFileChange(object sender, EventArgs e)
        {
            UpdateStatusSelectFiles(uctMeasArchivFiles_ManuellGruppe.Count(),
                uctMeasArchivFiles_ManuellGruppe.SelectedFiles().Count);
        }

        //---------------------------------------------------------------------
        private void uctMeasGroupeListe_OnItemDoubleClick(object sender, ItemDoubleClickEventArs e)
        {
            // A double-click in any of the lists opens the clicked file with its associated
            // program; null or empty file names are ignored.
            if(e!=null && e.FileName!=null && e.FileName.Length>0)
            {
                FileProcessStart.FileOpenViaSystem(this, e.FileName, false);
            }
        }

        //---------------------------------------------------------------------
        private void uctMeasArchivFiles_FromGroupe_OnItemDoubleClick(object sender, ItemDoubleClickEventArs e)
        {
            if (e != null && e.FileName != null && e.FileName.Length > 0)
            {
                FileProcessStart.FileOpenViaSystem(this, e.FileName, false);
            }
        }

        //---------------------------------------------------------------------
        private void uctMeasArchivFiles_Archiv_OnItemDoubleClick(object sender, ItemDoubleClickEventArs e)
        {
            if (e != null && e.FileName != null && e.FileName.Length > 0)
            {
                FileProcessStart.FileOpenViaSystem(this, e.FileName, false);
            }
        }

        //---------------------------------------------------------------------
        private void uctMeasArchivFiles_ManuellProtokoll_OnItemDoubleClick(object sender, ItemDoubleClickEventArs e)
        {
            if (e != null && e.FileName != null && e.FileName.Length > 0)
            {
                FileProcessStart.FileOpenViaSystem(this, e.FileName, false);
            }
        }

        //---------------------------------------------------------------------
        private void uctMeasArchivFiles_ManuellExcel_OnItemDoubleClick(object sender, ItemDoubleClickEventArs e)
        {
            if (e != null && e.FileName != null && e.FileName.Length > 0)
            {
                FileProcessStart.FileOpenViaSystem(this, e.FileName, false);
            }
        }

        //---------------------------------------------------------------------
        private void uctMeasArchivFiles_ManuellGruppe_OnItemDoubleClick(object sender, ItemDoubleClickEventArs e)
        {
            if (e != null && e.FileName != null && e.FileName.Length > 0)
            {
                FileProcessStart.FileOpenViaSystem(this, e.FileName, false);
            }
        }
    
        //---------------------------------------------------------------------
        private void tab_Auswahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After a tab change the status bar shows the counts of the list that is now visible.
            if (this.tab_Auswahl.SelectedTab.Equals(this.tp_GroupSearch))
            {
                // Both search tabs list the root in the manual lists again before updating the
                // status.
                this.ShowCurrentFiles(InitPath);
                UpdateStatusSelectFiles(uctMeasGroupeListe.Count(),
                    uctMeasGroupeListe.SelectedFiles().Count);
            }
            else if (this.tab_Auswahl.SelectedTab.Equals(this.tp_Search))
            {
                this.ShowCurrentFiles(InitPath);
                UpdateStatusSelectFiles(uctMeasArchivFiles_Archiv.Count(),
                   uctMeasArchivFiles_Archiv.SelectedFiles().Count);       
            }
            else if (this.tab_Auswahl.SelectedTab.Equals(this.tp_Manuell))
            {
                // On the manual tab the checked mode decides which list is counted, and the
                // explorer tree then moves to the archive root.
                if (this.rb_ManuellModeProtokolle.Checked)
                    UpdateStatusSelectFiles(uctMeasArchivFiles_ManuellProtokoll.Count(),
                        uctMeasArchivFiles_ManuellProtokoll.SelectedFiles().Count);
                else if (this.rb_ManuellModeGruppe.Checked)
                    UpdateStatusSelectFiles(uctMeasArchivFiles_ManuellGruppe.Count(),
                        uctMeasArchivFiles_ManuellGruppe.SelectedFiles().Count);
                else
                    UpdateStatusSelectFiles(uctMeasArchivFiles_ManuellExcel.Count(),
                        uctMeasArchivFiles_ManuellExcel.GetSelectedFileObjects().Count);
                this.uctrlExplorer1.PathToTreeView(InitPath);
            }
            else
            {
                // Tabs without a file list show zero found and zero selected.
                UpdateStatusSelectFiles(0, 0);
            }
            // Changing the archive root is only offered outside the manual tab, where the
            // directory comes from the explorer or the path box instead.
            this.cmd_Archiv_ChangePfad.Enabled = !this.tab_Auswahl.SelectedTab.Equals(this.tp_Manuell);
        
        }

        //---------------------------------------------------------------------
        private void ManuellFilesShow(String Path)
        {
         // An empty path is ignored before any list is cleared.
         if (Path == "") return;
           ShowCurrentFiles(Path);
        }
		
        //---------------------------------------------------------------------
        private void uctrlExplorer1_PathChanged(object sender, EventArgs e)
        {
            // Selecting a directory in the explorer tree lists its files in the current manual
            // mode.
            ShowCurrentFiles(uctrlExplorer1.CurrentPath);
        }

        //---------------------------------------------------------------------
        private bool ShowCurrentFiles(String Path)
        {
            // The path box is set before the empty check, so even an empty path is shown; an empty
            // path returns false without touching the lists.
            this.txtManuellPath.Text = Path;
            if (Path.Equals(String.Empty))
                return false;
            try
            {

                // All three manual lists are cleared although only the checked mode is refilled,
                // so switching modes never shows files from an older directory.
                this.uctMeasArchivFiles_ManuellProtokoll.Clear();
                this.uctMeasArchivFiles_ManuellGruppe.Clear();
                this.uctMeasArchivFiles_ManuellExcel.Clear();

                if (this.rb_ManuellModeProtokolle.Checked)
                {

                    // Protocol mode lists the measurement files of the directory, and the status
                    // counts refer to that list.
                    List<QUAREBEXMeasArchivMeasFile> list = this.protArchi.GetMeasArchivMeasFile(Path);
                    if (list != null && list.Count > 0)
                    {
                        this.uctMeasArchivFiles_ManuellProtokoll.ShowMeasFiles(list, this.tsp_Progressbar);
                    }
                    UpdateStatusSelectFiles(uctMeasArchivFiles_ManuellProtokoll.Count(),
                        uctMeasArchivFiles_ManuellProtokoll.SelectedFiles().Count);
                }
                else if (this.rb_ManuellModeGruppe.Checked)
                {
                    // Group mode shows the group summary files through ShowSumFiles.
                    List<QUAREBEXMeasArchivSumFile> list = this.protArchi.GetMeasArchivSumFile(Path);
                    if (list != null && list.Count > 0)
                    {
                        ShowSumFiles(list, this.uctMeasArchivFiles_ManuellGruppe);
                    }
                    UpdateStatusSelectFiles(uctMeasArchivFiles_ManuellGruppe.Count(), 
                        uctMeasArchivFiles_ManuellGruppe.SelectedFiles().Count);
                }
                else if (this.rb_ManuellModeExcel.Checked)
                {

                    // Excel mode lists the Excel files found in the directory.
                    List<QUAREBEXMeasArchivExcelFile> list = this.protArchi.GetMeasArchivExcelFile(Path);
                    if (list != null && list.Count > 0)
                    {
                        this.uctMeasArchivFiles_ManuellExcel.ShowExcelFiles(list, this.tsp_Progressbar);
                    }
                    UpdateStatusSelectFiles(uctMeasArchivFiles_ManuellExcel.Count(), 
                        uctMeasArchivFiles_ManuellExcel.GetSelectedFileObjects().Count);
                }
            }
            catch
            {
            }
            finally
            {
                // Hides the progress bar and resets the cursor even if listing threw.
                this.ShowAnimation(false);
            }
            // After listing, the path box, the explorer start path and the status bar all show the
            // directory, and pending window messages are processed so these updates are painted
            // right away.
            this.txtManuellPath.Text = Path;
            this.uctrlExplorer1.InitPath = Path;
            this.tssl_AktuellerPfad.Text =
                    String.Format(ZaldeRel.Resources.Properties.Resources.ARCHIV_SEARCHER_PATH, Path);
            Application.DoEvents();
            // True means a non-empty path was handled, even if listing failed inside.
            return true;
        }

        //---------------------------------------------------------------------
        private void txtManuellPath_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key acts: an existing directory moves the explorer tree there and
            // lists its files, otherwise an error box appears and the lists stay as they are.
            if (e.KeyCode == Keys.Return)
            {
                if (Directory.Exists(this.txtManuellPath.Text))
                {
                    uctrlExplorer1.PathToTreeView(this.txtManuellPath.Text);
                    ManuellFilesShow(this.txtManuellPath.Text);
                }
                else
                    MessageBox.Show(this,
                        ZaldeRel.Resources.Properties.Resources.PathNotFound,
                        ZaldeRel.Resources.Properties.Resources.PathNotFoundTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
        }
        //---------------------------------------------------------------------
        private void protArchi_OnProgress(object sender, SearcheProgressEventArs e)
        {
            // The bar range is twice the reported total, so a search reaching Current equal to Max
            // fills half the bar; for example Max 50 gives Maximum 100, and Current 25 shows a
            // quarter.
            this.tsp_Progressbar.Maximum = e.Max * 2;
            this.tsp_Progressbar.Value = e.Current;
        }

        
        #region Override

        //---------------------------------------------------------------------
        protected override bool ValuesSetToDialog()
        {
            // Both search panels start with "*" for device type and graph channel and with the
            // saved date type; the flag tells each panel whether it serves single protocols or
            // groups.
            this.uctGroupeProtSerachPara.Device = "*";
            this.uctGroupeProtSerachPara.GrafChanelNr = "*";
            this.uctGroupeProtSerachPara.ArchivSearchDateTyp = AppSettings.User.ArchivSearchDate;
            this.uctGroupeProtSerachPara.IsSingleProtocol = false;
            
            this.uctSingleProtSerachPara.Device = "*";
            this.uctSingleProtSerachPara.GrafChanelNr = "*";
            this.uctSingleProtSerachPara.ArchivSearchDateTyp = AppSettings.User.ArchivSearchDate;
            this.uctSingleProtSerachPara.IsSingleProtocol = true;
                        
            // Restores whether OK opens the whole list or only the selection.
            this.chkOpenAllFiles.Checked = AppSettings.User.ArchivLoadAllProtocols;
            // A saved mode of 1 selects group mode, 2 selects Excel mode only when Excel is
            // available and protocol mode otherwise, and any other value selects protocol mode.
            switch (AppSettings.User.ArchivManSearchMode)
            {
                case 1: rb_ManuellModeGruppe.Checked = true; break;
                case 2: if(!rb_ManuellModeExcel.Enabled) rb_ManuellModeProtokolle.Checked = true;
                        else rb_ManuellModeExcel.Checked = true; break; 
                default: rb_ManuellModeProtokolle.Checked = true; break;
            }

            return true;
        }
        
        //---------------------------------------------------------------------
        protected override bool ValuesSetToParameter()
        {

            // The date type is read from the group panel when the group tab is active and from the
            // single panel otherwise, so only the panel last used is saved.
            AppSettings.User.ArchivLoadAllProtocols = this.chkOpenAllFiles.Checked;
            if (tab_Auswahl.SelectedTab == this.tp_GroupSearch)
                AppSettings.User.ArchivSearchDate = this.uctGroupeProtSerachPara.ArchivSearchDateTyp;
            else
                AppSettings.User.ArchivSearchDate = this.uctSingleProtSerachPara.ArchivSearchDateTyp;

            // The mode is stored with the same numbers ValuesSetToDialog reads: 0 protocols, 1
            // groups, 2 Excel; if none is checked, the previous value stays.
            if (rb_ManuellModeProtokolle.Checked)
                AppSettings.User.ArchivManSearchMode = 0;
            if (rb_ManuellModeGruppe.Checked)
                AppSettings.User.ArchivManSearchMode = 1;
            if (rb_ManuellModeExcel.Checked)
                AppSettings.User.ArchivManSearchMode = 2;
            
            // Writes the user settings back after all values are set.
            AppSettings.User.Save();
            return true;
        }
		
        //---------------------------------------------------------------------
        protected override bool UpdateLanguageUI()
        {
            // Layout is suspended while all captions are replaced and resumed at the end, so the
            // form is laid out once.
            this.SuspendLayout();

            this.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_frmMeasArchivSearch;
            this.tp_Search.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_tp_Search;
            this.tp_GroupSearch.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_tp_GroupeSearcher;
            this.tp_Manuell.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_tp_Manuell;
            // The two group boxes of the group tab reuse the captions of the group and protocol
            // radio buttons.
            this.gb_GroupeGroupeProtocols.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_rb_ManuellModeGruppen;
            this.gb_GroupeMeasProtocols.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_rb_ManuellModeProtokolle;
            this.cmd_Archiv_ChangePfad.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_cmd_Archiv_ChangePfad;
            this.cmdCancel.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_cmdCancel;
            this.cmdOk.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_cmdOk;
            // Both search buttons share one caption, as do the two export buttons and the two
            // print buttons.
            this.cmd_Archiv_Single_Search.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_cmd_Archiv_Search;
            this.cmd_Archiv_Groupe_Search.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_cmd_Archiv_Search;
            this.cmd_GroupeProtocolsExport.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_cmd_GroupeExport;
            this.cmd_ManuGroupeProtocolsExport.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_cmd_GroupeExport;
            this.cmd_GroupeProtocolsPrint.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_cmd_GroupePrint;
            this.cmd_ManuGroupeProtocolsPrint.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_cmd_GroupePrint;
            this.cmd_ManuellPfadResett.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_cmd_ManuellPfadResett;
            this.lblVerzeichnis.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_lblVerzeichnis;
            this.chkOpenAllFiles.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_chkOpenAllFiles;
            this.rb_ManuellModeProtokolle.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_rb_ManuellModeProtokolle;
            this.rb_ManuellModeGruppe.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_rb_ManuellModeGruppen;
            this.rb_ManuellModeExcel.Text = ZaldeRel.Resources.Properties.Resources.
                    ARCHIV_SEARCHER_rb_ManuellModeExcel;

            this.ResumeLayout();

            // Always returns true.
            return true;
		}

        #endregion Override
    }
}
