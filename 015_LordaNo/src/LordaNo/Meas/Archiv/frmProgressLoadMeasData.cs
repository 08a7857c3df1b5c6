/*
 * Loads the logger values of measurement files behind a progress bar, with a Cancel button. The
 * files are given either directly or as group protocols whose protocol files are gathered first.
 * Loading runs on the UI thread in the Shown handler. Application.DoEvents between files lets a
 * Cancel click set _IsAbort, which stops the loop before the next file. The file objects are
 * loaded in place, and the dialog ends with OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Measurement.File;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Archiv
{
    /// <summary>
    /// Lädt die Messwerte der ausgewählten Messdateien (bzw. der Messdateien der Gruppenprotokolle)
    /// mit Fortschrittsanzeige; OK, wenn alle geladen sind, Abbrechen bricht das Laden ab
    /// </summary>
    public class frmProgressLoadMeasData : TemplateDialogForm
    {
        #region Declarations

        /// <summary>
        /// Only one of the two lists is set, depending on the constructor used; the other stays
        /// null, and the Shown handler allows for either.
        /// </summary>
        private readonly List<QUAREBEXMeasArchivMeasFile> _MeasFiles;
        private readonly List<QUAREBEXMeasArchivSumFile> _SumFiles;
        /// <summary>
        /// Set by the Cancel click during DoEvents and read at the head of the loop, so the file
        /// being loaded is still finished.
        /// </summary>
        private bool _IsAbort;

        private Label lblCurrentFileName;
        private ProgressBar pgbFiles;

        #endregion Declarations

        #region Constructors

        private frmProgressLoadMeasData()
        {
            InitializeComponent();
            UpdateLanguageUI();
        }

        public frmProgressLoadMeasData(List<QUAREBEXMeasArchivMeasFile> MeasFiles)
            : this()
        {
            this._MeasFiles = MeasFiles;
        }

        public frmProgressLoadMeasData(List<QUAREBEXMeasArchivSumFile> SumFiles)
            : this()
        {
            this._SumFiles = SumFiles;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Die geladenen Messdateien
        /// </summary>
        public List<QUAREBEXMeasArchivMeasFile> MeasFiles
        {
            get { return this._MeasFiles; }
        }

        /// <summary>
        /// Die Gruppenprotokolle mit geladenen Messdateien
        /// </summary>
        public List<QUAREBEXMeasArchivSumFile> SumFiles
        {
            get { return this._SumFiles; }
        }

        #endregion Properties

        #region Event handlers

        private void frmProgressLoadMeasData_Shown(object sender, EventArgs e)
        {
            List<QUAREBEXMeasArchivMeasFile> dateien = new List<QUAREBEXMeasArchivMeasFile>();
            if (this._MeasFiles != null)
                dateien.AddRange(this._MeasFiles);
            if (this._SumFiles != null)
                foreach (QUAREBEXMeasArchivSumFile sumFile in this._SumFiles)
                    dateien.AddRange(sumFile.GetProtocolFiles());

            // At least 1, so an empty set still gives a valid range. The value is the index before
            // each file, so 4 files show 0, 1, 2 and 3 out of 4.
            this.pgbFiles.Maximum = Math.Max(1, dateien.Count);
            for (int i = 0; i < dateien.Count && !this._IsAbort; i++)
            {
                this.lblCurrentFileName.Text = QUAREBEXPathHelper.GetLimitedPath(dateien[i].PathFileName, 50);
                this.pgbFiles.Value = i;
                // Repaints the label and bar and processes a pending Cancel click before the next
                // file is read.
                Application.DoEvents();
                // Files whose Logger is already set are skipped, so repeated runs do not read them
                // again.
                if (dateien[i].Logger == null)
                    dateien[i].ReadLoggerValuesFromFile();
            }
            // Setting DialogResult closes the dialog. If Cancel was seen during the last DoEvents,
            // that last file is still loaded but the result is Cancel.
            DialogResult = this._IsAbort ? DialogResult.Cancel : DialogResult.OK;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this._IsAbort = true;
        }

        #endregion Event handlers

        #region Helper

        protected override bool UpdateLanguageUI()
        {
            Text = Resources.MEAS_LoadDataDlgTitel;
            return true;
        }

        /// <summary>
        /// OK and Help are hidden, leaving only Cancel, whose click sets the abort flag; the
        /// loading starts from the Shown event wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCurrentFileName = new Label();
            this.pgbFiles = new ProgressBar();
            this.SuspendLayout();
            this.cmdOk.Visible = false;
            this.cmdHelp.Visible = false;
            this.cmdCancel.Location = new System.Drawing.Point(127, 76);
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            this.lblCurrentFileName.Location = new System.Drawing.Point(12, 48);
            this.lblCurrentFileName.Size = new System.Drawing.Size(318, 15);
            this.lblCurrentFileName.Text = Resources.MEAS_LoadDataDlgProgress;
            this.pgbFiles.Location = new System.Drawing.Point(12, 25);
            this.pgbFiles.Size = new System.Drawing.Size(318, 16);
            this.ClientSize = new System.Drawing.Size(342, 112);
            this.Controls.Add(this.lblCurrentFileName);
            this.Controls.Add(this.pgbFiles);
            this.Name = "frmProgressLoadMeasData";
            this.Shown += new EventHandler(this.frmProgressLoadMeasData_Shown);
            this.ResumeLayout(false);
        }

        #endregion Helper
    }
}
