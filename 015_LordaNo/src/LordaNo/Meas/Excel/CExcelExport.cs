/*
 * Exports either summary files or measurement files to Excel on a worker thread while a modal
 * progress dialog is shown. Each public constructor fills one of the two lists, and Start builds
 * the thread for that list and hands it to frmProgressMultiExcelExport, which starts it once the
 * dialog is shown. The worker reports progress through the dialog's cross-thread setters and
 * decides IsOK by comparing the exported count with the expected count. It then sets the dialog
 * result to end the modal dialog, so Start can return.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;

using ZaldeRel.Bases.Utils;
using ZaldeRel.Measurement.File;
using ZaldeRel.Resources.Properties;
using BU.Reporting.ExcelOpenXml;

namespace LordaNo.Meas.Excel
{
    public class CExcelExport
    {
        #region Declarations

        private readonly System.Windows.Forms.Form Caller;
        private readonly short Flag;
        private readonly bool IsTargetDirSet;
        private readonly List<QUAREBEXMeasArchivMeasFile> MeasFiles;
        private readonly List<QUAREBEXMeasArchivSumFile> SumFiles;
        private readonly StringBuilder TargetDir;
        private Thread DoThread;

        #region Interface

        /// <summary>
        /// Written by the worker thread and read by Start after the dialog has closed.
        /// </summary>
        public bool IsOK;

        #endregion Declarations

        private frmProgressMultiExcelExport frmMulti;

        #endregion Interface

        private delegate void SetCallback();

        #region Constructors

        /// <summary>
        /// A target directory counts only when it is longer than one character; null, "" or "C"
        /// leave IsTargetDirSet false, and the export then uses its own default location.
        /// </summary>
        private CExcelExport(System.Windows.Forms.Form Caller, short Flag, string TargetDir)
        {
            this.Caller = Caller;
            this.Flag = Flag;
            if ((TargetDir != null) && (TargetDir.Length > 1))
            {
                this.TargetDir = new StringBuilder(TargetDir);
                IsTargetDirSet = true;
            }
        }

        /// <summary>
        /// A single summary file name is wrapped in a one-element list, so DoJobSumFiles handles
        /// both summary-file constructors the same way.
        /// </summary>
        public CExcelExport(string SumFileName, string TargetDir, short Flag, System.Windows.Forms.Form Caller)
            : this(Caller, Flag, TargetDir)
        {
            SumFiles = new List<QUAREBEXMeasArchivSumFile>();
            SumFiles.Add(new QUAREBEXMeasArchivSumFile(SumFileName));
        }

        public CExcelExport(List<QUAREBEXMeasArchivSumFile> SumFiles, string TargetDir, short Flag, System.Windows.Forms.Form Caller)
            : this(Caller, Flag, TargetDir)
        {
            this.SumFiles = SumFiles;
        }

        public CExcelExport(List<QUAREBEXMeasArchivMeasFile> MeasFiles, string TargetDir, short Flag, System.Windows.Forms.Form Caller)
            : this(Caller, Flag, TargetDir)
        {
            this.MeasFiles = MeasFiles;
        }

        #endregion Constructors

        #region Funtions

        public bool Start()
        {
            if (SumFiles != null)
            {
                DoThread = new Thread(DoJobSumFiles);
            }
            if (MeasFiles != null)
            {
                DoThread = new Thread(DoJobMeasFiles);
            }
            frmMulti = new frmProgressMultiExcelExport(DoThread, Resources.EXCEL_Progress);
            // Cancel comes from the dialog's cancel button after it aborts the worker, and in that
            // case Start returns true without looking at IsOK.
            if (frmMulti.ShowDialog(Caller) == System.Windows.Forms.DialogResult.Cancel)
                return true;
            return IsOK;
        }

        private void DoJobSumFiles()
        {
            int Result = 0;
            var Export = new CBRExcelExport();
            Thread.Sleep(200);
            try
            {
                int i = 0;
                int I = 0;
                // Max counts summary files and drives the progress bar, while ifiles counts their
                // protocol files and is the total that the results must reach.
                int Max = SumFiles.Count;
                int ifiles = 0;
                foreach (QUAREBEXMeasArchivSumFile sumFile in SumFiles)
                {
                    ifiles += sumFile.ProtocolFiles.Count;
                }
                frmMulti.SetTextSafe(Resources.EXCEL_Progress);
                StringBuilder sbuilder;
                foreach (QUAREBEXMeasArchivSumFile SumFile in SumFiles)
                {
                    i++;
                    sbuilder = new StringBuilder(SumFile.PathFileName);
                    frmMulti.SetProgressSafe(i, Max);
                    frmMulti.SetTextSafe(QUAREBEXPathHelper.GetLimitedPath(SumFile.PathFileName, 50));
                    Thread.Sleep(100);
                    // ExportSumFile's return values are added up, so 3 summary files with 4, 2 and
                    // 1 protocol files need a total of 7 for IsOK.
                    if (IsTargetDirSet)
                        I = Export.ExportSumFile(SumFile, TargetDir.ToString());
                    else
                        I = Export.ExportSumFile(SumFile);
                    Result += I;
                }
                Thread.Sleep(500);
                if (Result == ifiles)
                {
                    IsOK = true;
                }
                else
                    IsOK = false;
            }
            catch
            {
                // Any exception during the export marks it failed; the finally block still closes
                // the dialog.
                IsOK = false;
                return;
            }
            finally
            {
                // Setting DialogResult ends the dialog's ShowDialog call in Start, which then
                // returns IsOK.
                frmMulti.DialogResult = System.Windows.Forms.DialogResult.OK;
                // DoThread is the current thread here, so this ends the worker with a
                // ThreadAbortException.
                DoThread.Abort();
            }
        }

        private void DoJobMeasFiles()
        {
            int Result = 0;
            Thread.Sleep(200);

            try
            {
                var Export = new CBRExcelExport();
                int i = 0;
                int Max = MeasFiles.Count;
                frmMulti.SetTextSafe(Resources.EXCEL_Progress);
                StringBuilder sbuilder;
                foreach (QUAREBEXMeasArchivMeasFile MeasFile in MeasFiles)
                {
                    i++;
                    sbuilder = new StringBuilder(MeasFile.PathFileName);
                    frmMulti.SetProgressSafe(i, Max);
                    frmMulti.SetTextSafe(QUAREBEXPathHelper.GetLimitedPath(MeasFile.PathFileName, 50));
                    Thread.Sleep(100);
                    // Each measurement file is exported in a list of its own, so progress and
                    // result are counted per file.
                    var f = new List<QUAREBEXMeasArchivMeasFile>(1);
                    f.Add(MeasFile);
                    if (IsTargetDirSet)
                        Result += Export.ExportFiles(f, TargetDir.ToString());
                    else
                        Result += Export.ExportFiles(f);
                }
                {   Thread.Sleep(500);
                    // Succeeds only when the exports report as many as there are files, e.g. 5
                    // files each returning 1 give 5.
                    if (Result == Max)
                        IsOK = true;
                    else
                        IsOK = false;
                }
            }
            catch
            {
                IsOK = false;
                return;
            }
            finally
            {
                frmMulti.DialogResult = System.Windows.Forms.DialogResult.OK;
                DoThread.Abort();
            }
        }

        #endregion Funtions
    }
}
