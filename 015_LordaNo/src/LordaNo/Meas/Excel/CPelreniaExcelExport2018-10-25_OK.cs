/*
 * Exports measurement archive files to Excel on a worker thread while a modal progress dialog is
 * shown. Each public constructor sets up one kind of job: a single sum file name, a list of sum
 * files, or a list of measurement files. The shared private constructor stores the caller form,
 * the flag and an optional target directory. Start creates the worker for the list that is set,
 * hands it to the progress dialog and waits on ShowDialog. The worker writes IsOK and then closes
 * the dialog through its DialogResult, and Start reports IsOK once the dialog returns.
 */
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZaldeRel.Measurement.File;
using ZaldeRel.Resources.Properties;
using BU.Reporting.ExcelOpenXml;
using ZaldeRel.Bases.Utils;
using System.Text;

namespace LordaNo.Meas.Excel
{
    public class CExcelExport2018_10_25_OK
    {
        readonly Form Caller;
        readonly List<QUAREBEXMeasArchivSumFile> SumFiles;
        readonly List<QUAREBEXMeasArchivMeasFile> MeasFiles;
        readonly StringBuilder TargetDir;
        readonly short Flag;
        /// <summary>
        /// True only when the constructor got a target directory longer than one character; it
        /// picks the ...Ex native calls that take TargetDir.
        /// </summary>
        readonly bool IsTargetDirSet;
        Thread DoThread;
        frmProgressMultiExcelExport frmMulti;

        /// <summary>
        /// Stays false unless the worker finishes and its export count matches the expected count.
        /// </summary>
        public bool IsOK = false;

        [DllImport("Excel.dll")]
        static extern int ExportEx(StringBuilder FileName, StringBuilder TargetDir, short Flag);
        [DllImport("Excel.dll")]
        static extern int Export(StringBuilder FileName, short Flag);

        [DllImport("Excel.dll")]
        static extern int ExportSumEx(StringBuilder SumFileName, StringBuilder TargetDir, short Flag);
        [DllImport("Excel.dll")]
        static extern int ExportSum(StringBuilder SumFileName, short Flag);

        private CExcelExport2018_10_25_OK(Form Caller, short Flag, string TargetDir)
        {
            this.Caller = Caller;
            this.Flag = Flag;

            // A directory of length 0 or 1, such as "C", is ignored, so TargetDir stays null and
            // exports run without a target directory.
            if (TargetDir != null && TargetDir.Length > 1)
            {
                this.TargetDir = new StringBuilder(TargetDir);
                this.IsTargetDirSet = true;
            }

        }

        public CExcelExport2018_10_25_OK(string SumFileName, string TargetDir, short Flag, Form Caller)
            : this(Caller, Flag, TargetDir)
        {
            this.SumFiles = new List<QUAREBEXMeasArchivSumFile>();
            this.SumFiles.Add(new ZaldeRel.Measurement.File.QUAREBEXMeasArchivSumFile(SumFileName));
        }

        public CExcelExport2018_10_25_OK(List<QUAREBEXMeasArchivSumFile> SumFiles, string TargetDir, short Flag, Form Caller)
            : this(Caller, Flag, TargetDir)
        {
            this.SumFiles = SumFiles;
        }

        public CExcelExport2018_10_25_OK(List<QUAREBEXMeasArchivMeasFile> MeasFiles, string TargetDir, short Flag, Form Caller)
            : this(Caller, Flag, TargetDir)
        {
            this.MeasFiles = MeasFiles;
        }

        public bool Start()
        {
         
            // Each public constructor fills only one of SumFiles and MeasFiles, so only one of
            // these two branches creates the worker.
            if (this.SumFiles != null)
                DoThread = new Thread(DoJobSumFiles);

            if (this.MeasFiles != null)
                DoThread = new Thread(DoJobMeasFiles);

            frmMulti = new frmProgressMultiExcelExport(DoThread, Resources.EXCEL_Progress);

    
            // If the dialog is cancelled, Start returns true without checking IsOK.
            if (frmMulti.ShowDialog(Caller) == DialogResult.Cancel)
                return true;
            else
                return IsOK;
        }

        private void DoJobSumFiles()
        {
            int ret = 0;
            Thread.Sleep(200);
            #region DoThreadJob
            try
            {

                int iFile = 0;
                int ret2 = 0;
                int Count = SumFiles.Count;
                // The expected total is the number of protocol files across all sum files, not the
                // number of sum files.
                int aSumCount = 0;

                foreach (QUAREBEXMeasArchivSumFile sum in SumFiles)
                {
                    aSumCount += sum.ProtocolFiles.Count;
                }

                frmMulti.SetTextSafe(Resources.EXCEL_Progress);

                StringBuilder sSumPathFileName;
            
                foreach (QUAREBEXMeasArchivSumFile SumFile in SumFiles)
                {

                    iFile++;
                    sSumPathFileName = new StringBuilder(SumFile.PathFileName);

                    // iFile is 1-based, so the last sum file reports Count of Count.
                    frmMulti.SetProgressSafe(iFile, Count);
                    frmMulti.SetTextSafe(ZaldeRel.Bases.Utils.QUAREBEXPathHelper.GetLimitedPath(SumFile.PathFileName, 50));

                    Thread.Sleep(100);
                    // The return value of each native export is added to ret and checked against
                    // aSumCount after the loop.
                    if (IsTargetDirSet)
                        ret2 = ExportSumEx(sSumPathFileName, this.TargetDir, this.Flag);
                    else
                        ret2 = ExportSum(sSumPathFileName, this.Flag);

                    ret += ret2;
                }

                Thread.Sleep(500);
                // For example, with sum files holding 3 and 2 protocol files, aSumCount is 5, and
                // returns of 3 and 2 give ret 5, so the export counts as OK.
                if (ret == aSumCount)
                {
                    IsOK = true;
                } else
                    IsOK = false;

            }
            catch
            {
                IsOK = false;
            }
            finally
            {
                // For Abort!!!!!
                frmMulti.DialogResult = DialogResult.OK;
                // Setting DialogResult ends the modal ShowDialog in Start before this thread is
                // aborted.
                this.DoThread.Abort();
            }
            #endregion DoThreadJob
        }

        private void DoJobMeasFiles()
        {
            int ret = 0;
            Thread.Sleep(200);

            #region DoThreadJob
            try
            {
             
                CBRExcelExport ee = new CBRExcelExport();
                // The whole list goes to CBRExcelExport in one call, and the result must equal the
                // number of measurement files for success.
                ret = ee.ExportFiles(MeasFiles);

                int Count = MeasFiles.Count;
                Thread.Sleep(100);
                Thread.Sleep(500);
                if (ret == Count)
                    IsOK = true;
                else
                    IsOK = false;
            }
            catch
            {
                IsOK = false;
            }
            finally
            {
                // For Abort!!!!!
                frmMulti.DialogResult = DialogResult.OK;
                this.DoThread.Abort();
            }
            #endregion DoThreadJob
        }
    }
}
