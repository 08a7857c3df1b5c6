/*
 * Searches a measurement archive on disk for protocol, summary and Excel files and wraps each hit
 * in an archive file object. The Ex searches walk a fixed tree: numeric year folders, numeric
 * month-day folders inside them, then either a __SUM_PROT__ folder for summary files or numeric
 * channel folders for protocol files. They narrow by date range and channel before matching names
 * against a wildcard pattern built from the search options. The flat searches list one folder and
 * raise OnProgress. Each search replaces the matching public list field, so these fields hold only
 * the latest result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

using ZaldeRel.Measurement;
using ZaldeRel.Measurement.File;
using ZaldeRel.Measurement.Logger.Archiv;
using ZaldeRel.Resources.Properties;


namespace LordaNo.Meas.Archiv
{
    class QUAREBEXMeasProtokollArchiv
    {


        /// <summary>
        /// Results of the latest search of each kind; the search methods assign a new list here and
        /// return that same list.
        /// </summary>
        public List<QUAREBEXMeasArchivExcelFile> ListeExcelFiles;
        public List<QUAREBEXMeasArchivMeasFile> ListeMeasFiles;
        public List<QUAREBEXMeasArchivSumFile> ListeSumFiles;

        private String defPath;

        /// <summary>
        /// Name of the folder inside each month-day folder that holds summary files.
        /// </summary>
        private String DefilterSumDir = "__SUM_PROT__";
        /// <summary>
        /// Default protocol pattern: the .meas extension plus exactly four more characters.
        /// </summary>
        private String defFilterProt = "*.meas????";
        private String defFilterSum = "*.sum";

        /// <summary>
        /// Raised by the flat folder searches while scanning; the Ex searches do not raise it.
        /// </summary>
        public event SearcheProgressEventHaendler OnProgress;

        /// <summary>
        /// Takes the application's data directory setting as the default archive root.
        /// </summary>
        public QUAREBEXMeasProtokollArchiv()
        {
            defPath = AppSettings.App.DirectoriesData;
        }

        public QUAREBEXMeasProtokollArchiv(String defPath)
        {
            this.defPath = defPath;
        }

        /// <summary>
        /// Returns null when no year folder or no month-day folder falls in the date range,
        /// otherwise the summary files found, which may be an empty list. DatumStart and DatumEnde
        /// are inclusive, and DateTime.MinValue disables either bound.
        /// </summary>
        public List<QUAREBEXMeasArchivSumFile> GetMeasArchivSumFileEx(string InitPfad, QUAREBEXMeasFileSearcherOption filter)
        {
            DirectoryInfo DirInfo = new DirectoryInfo(InitPfad);
            // alle Jahresverzeichnisse sind von Interresse (FullName[]) , wenn die 
            // zulässigen Verzeichnisse ausgewählt worden sind, dann kann das XXXX JJJJ Format hergestellt werden

            List<string> strLstYearDirs = GetYearDirectories(InitPfad, filter.DatumStart, filter.DatumEnde);

            if (strLstYearDirs.Count == 0)
            {
                return null;
            }
            List<string> strLstMonthDayDirs = GetMonthDayDirectoriesToYearsDirs(strLstYearDirs, filter.DatumStart, filter.DatumEnde);

            if (strLstMonthDayDirs.Count == 0)
            {
                return null;
            }

            return GetMeasArchivSumFilesFromDirs(strLstMonthDayDirs, filter);

        }

        /// <summary>
        /// Builds one wildcard pattern from Bauteil, Charge and TeileSn, then applies it in the
        /// __SUM_PROT__ subfolder of each month-day folder; month-day folders without that
        /// subfolder are skipped.
        /// </summary>
        private List<QUAREBEXMeasArchivSumFile> GetMeasArchivSumFilesFromDirs(List<String> Dirs, QUAREBEXMeasFileSearcherOption filter)
        {

            ListeSumFiles = new List<QUAREBEXMeasArchivSumFile>();

            DirectoryInfo DirInfo;
            FileInfo[] fis;

            StringBuilder sbFilter = new StringBuilder();

            // The pattern follows a Bauteil#Charge~TeileSn@ layout: each given value is followed
            // by its separator, and a null or "*" value becomes a single "*". Example: Bauteil
            // "A", Charge "B", TeileSn "C" give "A#B~C@*.sum"; all three unset give "****.sum".
            if (filter.Bauteil != null && filter.Bauteil != "*")
            {
                sbFilter.Append(filter.Bauteil + "#");
            }
            else
                sbFilter.Append("*");

            if (filter.Charge != null && filter.Charge != "*")
            {
                // When Bauteil is exactly "*", a "*" is already in place, so '#' is prepended to
                // anchor the Charge; e.g. Bauteil "*", Charge "B" gives "*#B~".
                if (filter.Bauteil != "*")
                    sbFilter.Append(filter.Charge + "~");
                else
                    sbFilter.Append("#" + filter.Charge + "~");
            }
            else
                sbFilter.Append("*");

            if (filter.TeileSn != null && filter.TeileSn != "*")
            {
                // Same anchoring for TeileSn: with Charge "*", '~' is prepended, giving "...*~C@".
                if (filter.Charge != "*")
                    sbFilter.Append(filter.TeileSn + "@");
                else
                    sbFilter.Append("~" + filter.TeileSn + "@");
            }
            else
                sbFilter.Append("*");

            sbFilter.Append(defFilterSum);
            string strFilter = sbFilter.ToString();
            foreach (String item in Dirs)
            {
                DirInfo = new DirectoryInfo(Path.Combine(item, DefilterSumDir));
                if (Directory.Exists(DirInfo.FullName))
                {
                    if (strFilter.Length > 0)
                        fis = DirInfo.GetFiles(strFilter);
                    else
                        fis = DirInfo.GetFiles();

                    foreach (FileInfo fi in fis)
                    {
                        ListeSumFiles.Add(new QUAREBEXMeasArchivSumFile(fi.FullName));

                    }

                }

            }

            return ListeSumFiles;
        }

        /// <summary>
        /// Lists only the top level of Pfad and keeps files whose extension is exactly .xls or
        /// .xlsx (case-sensitive); an empty Pfad returns null.
        /// </summary>
        public List<QUAREBEXMeasArchivExcelFile> GetMeasArchivExcelFile(String Pfad)
        {
            if (Pfad == "")
                return null;

            Int32 i = 0;

            ListeExcelFiles = new List<QUAREBEXMeasArchivExcelFile>();
            Int32 Max;
            DirectoryInfo DirInfo = new DirectoryInfo(Pfad);

            FileInfo[] fis = DirInfo.GetFiles();
            Max = fis.Length;

            foreach (FileInfo fi in fis)
            {
                if (fi.Extension == ".xls" || fi.Extension == ".xlsx")
                {
                    ListeExcelFiles.Add(new QUAREBEXMeasArchivExcelFile(fi.FullName));

                    // i counts every file, matching or not, and Max is the total file count, so
                    // progress fires only when a matching file sits at index 0, 50, 100 and so on.
                    // For example, with 120 files and matches at indexes 0 and 60, one event is
                    // raised, with Current 0.
                    if ((i % 50 == 0) && (OnProgress != null))
                        OnProgress(this, new SearcheProgressEventArs(i, Max));

                }
                i++;
            }

            return ListeExcelFiles;
        }

        /// <summary>
        /// Wraps Directory.GetFiles: Filter is a standard wildcard pattern,
        /// SearchOption.AllDirectories recurses into subfolders, and no progress is reported.
        /// </summary>
        public List<QUAREBEXMeasArchivMeasFile> GetMeasArchivMeasFile(String Pfad, String Filter, SearchOption SearchOptions)
        {

            ListeMeasFiles = new List<QUAREBEXMeasArchivMeasFile>();

            String[] strFiles = Directory.GetFiles(Pfad, Filter, SearchOptions);
            foreach (String item in strFiles)
            {


                ListeMeasFiles.Add(new QUAREBEXMeasArchivMeasFile(item));

            }

            return ListeMeasFiles;

        }

        /// <summary>
        /// Returns null for an empty Pfad or a folder that does not exist. Otherwise it keeps the
        /// top-level files whose extension starts with .meas and reports progress as the Excel
        /// search does.
        /// </summary>
        public List<QUAREBEXMeasArchivMeasFile> GetMeasArchivMeasFile(String Pfad)
        {
            if (Pfad == "")
                return null;

            Int32 i = 0;

            ListeMeasFiles = new List<QUAREBEXMeasArchivMeasFile>();
            Int32 Max;
            DirectoryInfo DirInfo = new DirectoryInfo(Pfad);

            if (!DirInfo.Exists)
                return null;

            FileInfo[] fis = DirInfo.GetFiles();

            Max = fis.Length;

            foreach (FileInfo fi in fis)
            {

                if (fi.Extension.StartsWith(".meas"))
                {
                    ListeMeasFiles.Add(new QUAREBEXMeasArchivMeasFile(fi.FullName));

                    if ((i % 50 == 0) && (OnProgress != null))
                        OnProgress(this, new SearcheProgressEventArs(i, Max));

                }
                i++;


            }
            return ListeMeasFiles;


        }

        /// <summary>
        /// Keeps top-level files whose extension starts with .sum. A null or empty Pfad returns
        /// null, but a folder that does not exist is not checked first, so GetFiles throws
        /// DirectoryNotFoundException.
        /// </summary>
        public List<QUAREBEXMeasArchivSumFile> GetMeasArchivSumFile(String Pfad)
        {
            if (Pfad == null || Pfad.Length == 0)
                return null;

            Int32 i = 0;

            ListeSumFiles = new List<QUAREBEXMeasArchivSumFile>();

            Int32 Max;
            DirectoryInfo DirInfo = new DirectoryInfo(Pfad);
            FileInfo[] fis = DirInfo.GetFiles();

            Max = fis.Length;

            foreach (FileInfo fi in fis)
            {
                if (fi.Extension.StartsWith(".sum"))
                {
                    ListeSumFiles.Add(new QUAREBEXMeasArchivSumFile(fi.FullName));

                    if ((i % 50 == 0) && (OnProgress != null))
                        OnProgress(this, new SearcheProgressEventArs(i, Max));
                }
                i++;

            }

            return ListeSumFiles;
        }

        /// <summary>
        /// Uses the same year and month-day narrowing as the summary search, then one more level:
        /// numeric channel folders chosen by filter.KanalNr, whose files are matched against the
        /// name pattern.
        /// </summary>
        public List<QUAREBEXMeasArchivMeasFile> GetMeasArchivMeasFileEx(string InitPfad, QUAREBEXMeasFileSearcherOption filter)
        {

            DirectoryInfo DirInfo = new DirectoryInfo(InitPfad);
            // alle Jahresverzeichnisse sind von Interresse (FullName[]) , wenn die 
            // zulässigen Verzeichnisse ausgewählt worden sind, dann kann das XXXX JJJJ Format hergestellt werden

            List<string> strLstYearDirs = GetYearDirectories(InitPfad, filter.DatumStart, filter.DatumEnde);

            if (strLstYearDirs.Count == 0)
            {
                return null;
            }
            List<string> strLstMonthDayDirs = GetMonthDayDirectoriesToYearsDirs(strLstYearDirs, filter.DatumStart, filter.DatumEnde);

            if (strLstMonthDayDirs.Count == 0)
            {
                return null;
            }


            List<string> strLstKanalDir;

            strLstKanalDir = GetKanalDirectoriesToDirs(strLstMonthDayDirs, filter.KanalNr);

            if (strLstMonthDayDirs.Count == 0)
            {
                return null;
            }


            return GetMeasArchivMeasFilesFromDirs(strLstKanalDir, filter);

        }

        /// <summary>
        /// Builds the same Bauteil/Charge/TeileSn prefix as the summary search, then appends
        /// "*.meas" plus GeraeteTyp when that is set, else "*.meas????". For example, Bauteil "A",
        /// the others unset and GeraeteTyp "X" give "A#***.measX".
        /// </summary>
        private List<QUAREBEXMeasArchivMeasFile> GetMeasArchivMeasFilesFromDirs(List<String> Dirs, QUAREBEXMeasFileSearcherOption filter)
        {

            ListeMeasFiles = new List<QUAREBEXMeasArchivMeasFile>();
            QUAREBEXMeasArchivMeasFile MeasFile = null;
            DirectoryInfo DirInfo;
            FileInfo[] fis;

            StringBuilder sbFilter = new StringBuilder();

            if (filter.Bauteil != null && filter.Bauteil != "*")
            {
                sbFilter.Append(filter.Bauteil + "#");
            }
            else
                sbFilter.Append("*");

            if (filter.Charge != null && filter.Charge != "*")
            {
                if (filter.Bauteil != "*")
                    sbFilter.Append(filter.Charge + "~");
                else
                    sbFilter.Append("#" + filter.Charge + "~");
            }
            else
                sbFilter.Append("*");

            if (filter.TeileSn != null && filter.TeileSn != "*")
            {
                if (filter.Charge != "*")
                    sbFilter.Append(filter.TeileSn + "@");
                else
                    sbFilter.Append("~" + filter.TeileSn + "@");
            }
            else
                sbFilter.Append("*");


            if (filter.GeraeteTyp != null && filter.GeraeteTyp != "*")
            {
                sbFilter.Append("*");
                sbFilter.Append(".meas");
                sbFilter.Append(filter.GeraeteTyp);
            }
            else
                sbFilter.Append(defFilterProt);

            string strFilter = sbFilter.ToString();

            foreach (String item in Dirs)
            {
                DirInfo = new DirectoryInfo(item);

                if (strFilter.Length > 0)
                    fis = DirInfo.GetFiles(strFilter);
                else
                    fis = DirInfo.GetFiles();

                foreach (FileInfo fi in fis)
                {

                    // Empty files are skipped without building an object, and a file is kept only
                    // if the built object also reports a FileSize above zero.
                    if (fi.Length > 0)
                        MeasFile = new QUAREBEXMeasArchivMeasFile(fi.FullName);

                    if (fi.Length > 0 && MeasFile.FileSize > 0)
                        ListeMeasFiles.Add(MeasFile);

                }


            }



            return ListeMeasFiles;
        }

        /// <summary>
        /// Returns every numeric-named subfolder of the given folders: all of them when KanalFilter
        /// is null or "*", otherwise only those whose number equals the parsed filter. A filter
        /// that does not parse leaves the target at 0, so only folders such as "0" or "00" match.
        /// </summary>
        private List<string> GetKanalDirectoriesToDirs(List<string> Dirs, string KanalFilter)
        {
            List<string> strRetDirecories = new List<string>();

            DirectoryInfo DirInfo;

            Int32 intKanalFilter = 0;
            bool match = true;
            if (KanalFilter == null || KanalFilter == "*")
                match = false;
            else
            {
                Int32.TryParse(KanalFilter, out intKanalFilter);
            }
            bool FilterMatch = false;
            bool isInt;
            Int32 intOut;

            foreach (String item in Dirs)
            {
                DirInfo = new DirectoryInfo(item);

                foreach (FileSystemInfo fsi in DirInfo.GetDirectories())
                {
                    isInt = Int32.TryParse(fsi.Name, out intOut);
                    if (isInt)
                    {
                        FilterMatch = (!match || (intOut == intKanalFilter));
                        if (FilterMatch)
                        {
                            strRetDirecories.Add(fsi.FullName);
                        }
                    }
                }


            }



            return strRetDirecories;
        }

        /// <summary>
        /// Joins each year folder with its numeric month-day subfolders into a yyyymmdd integer and
        /// keeps the subfolders inside the inclusive range. For example, year folder Y with
        /// subfolder "0315" becomes Y*10000 + 315 and is compared with Start.Year*10000 +
        /// Start.Month*100 + Start.Day. A MinValue bound is ignored.
        /// </summary>
        private List<string> GetMonthDayDirectoriesToYearsDirs(List<string> YearDirs, DateTime dtStart, DateTime dtEnde)
        {
            List<string> strRetDirecories = new List<string>();

            DirectoryInfo DirInfo;

            Boolean bDtStartOk = dtStart != DateTime.MinValue;
            Boolean bDtEndeOk = dtEnde != DateTime.MinValue;
            Boolean b1stOk = false;
            Boolean b2ndOk = false;
            Boolean isInt;
            Int32 intMonthDay;

            // die einzelnen Jahresverzeichnisse müssen auf die Kalendertage geöffnet werdenATTENTION:(XXXX YYYY) sonst nix  wie XXXXYYYY ist falsch !!!!
            foreach (String item in YearDirs)
            {
                DirInfo = new DirectoryInfo(item);

                foreach (FileSystemInfo fsi in DirInfo.GetDirectories())
                {
                    isInt = Int32.TryParse(fsi.Name, out intMonthDay);
                    if (isInt)
                    {
                        b1stOk = false;
                        b2ndOk = false;
                        // The year folder name parses here because GetYearDirectories passed only
                        // folders whose names are integers.
                        intMonthDay += Int32.Parse(DirInfo.Name) * 10000;
                        b1stOk = !bDtStartOk || !(intMonthDay < ((dtStart.Year * 10000) + (dtStart.Month * 100) + (dtStart.Day)));
                        b2ndOk = !bDtEndeOk || !(intMonthDay > ((dtEnde.Year * 10000) + (dtEnde.Month * 100) + (dtEnde.Day)));
                        if (b1stOk & b2ndOk)
                        {

                            strRetDirecories.Add(fsi.FullName);
                        }
                    }
                }


            }



            return strRetDirecories;
        }

        /// <summary>
        /// Keeps direct subfolders of Path whose names parse as integers and lie between the start
        /// and end years inclusive; non-numeric folders are ignored, and a MinValue bound is left
        /// open.
        /// </summary>
        private List<string> GetYearDirectories(string Path, DateTime dtStart, DateTime dtEnde)
        {
            List<string> strRetDirecories = new List<string>();

            DirectoryInfo DirMeas = new DirectoryInfo(Path);
            Boolean bDtStartOk = dtStart != DateTime.MinValue;
            Boolean bDtEndeOk = dtEnde != DateTime.MinValue;
            Boolean b1stOk = false;
            Boolean b2ndOk = false;
            Boolean isInt;
            Int32 intYear;

            foreach (FileSystemInfo di in DirMeas.GetDirectories())
            {
                isInt = Int32.TryParse(di.Name, out intYear);
                if (isInt)
                {
                    b1stOk = false;
                    b2ndOk = false;
                    b1stOk = !bDtStartOk || !(intYear < dtStart.Year);
                    b2ndOk = !bDtEndeOk || !(intYear > dtEnde.Year);
                    if (b1stOk & b2ndOk)
                    {
                        strRetDirecories.Add(di.FullName);
                    }
                }
            }

            return strRetDirecories;
        }

        /// <summary>
        /// Shows the loading progress dialog modally for the given files and returns its MeasFiles
        /// only when the dialog closes with OK, else null.
        /// </summary>
        public static List<QUAREBEXMeasArchivMeasFile> LoadProtocolDataFiles(List<QUAREBEXMeasArchivMeasFile> ProtFiles)
        {
            frmProgressLoadMeasData fm = new frmProgressLoadMeasData(ProtFiles);
            if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return fm.MeasFiles;
            }
            return null;
        }

        /// <summary>
        /// Summary-file counterpart of LoadProtocolDataFiles, returning the dialog's SumFiles on
        /// OK.
        /// </summary>
        public static List<QUAREBEXMeasArchivSumFile> LoadSumProtocolDataFiles(List<QUAREBEXMeasArchivSumFile> SumFiles)
        {
            frmProgressLoadMeasData fm = new frmProgressLoadMeasData(SumFiles);
            if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return fm.SumFiles;
            }
            return null;
        }

        /// <summary>
        /// Flattens the protocol files of each summary file, in order, into one array of their
        /// Logger objects.
        /// </summary>
        public static QUAREBEXMeasArchivLogger[] GetArchivLoggerArray(List<QUAREBEXMeasArchivSumFile> SumFiles)
        {
            List<QUAREBEXMeasArchivMeasFile> lst;
            List<QUAREBEXMeasArchivLogger> Loggers = new List<QUAREBEXMeasArchivLogger>();
            foreach (QUAREBEXMeasArchivSumFile item in SumFiles)
            {
                lst = item.GetProtocolFiles();
                foreach (QUAREBEXMeasArchivMeasFile item1 in lst)
                {
                    Loggers.Add(item1.Logger);
                }
            }
            QUAREBEXMeasArchivLogger[] log = new QUAREBEXMeasArchivLogger[Loggers.Count];
            Loggers.CopyTo(log);
            return log;
        }

        /// <summary>
        /// Collects the Logger of each measurement file, in list order, into an array.
        /// </summary>
        public static QUAREBEXMeasArchivLogger[] GetArchivLoggerArray(List<QUAREBEXMeasArchivMeasFile> MeasFiles)
        {
            List<QUAREBEXMeasArchivLogger> Loggers = new List<QUAREBEXMeasArchivLogger>();
            foreach (QUAREBEXMeasArchivMeasFile item in MeasFiles)
            {
                Loggers.Add(item.Logger);
            }
            QUAREBEXMeasArchivLogger[] log = new QUAREBEXMeasArchivLogger[Loggers.Count]; ;
            Loggers.CopyTo(log);
            return log;
        }

        /// <summary>
        /// Concatenates the ProtocolFiles of all summary files, in order, into one new list.
        /// </summary>
        public static List<QUAREBEXMeasArchivMeasFile> GetArchivMeasFileObjects(List<QUAREBEXMeasArchivSumFile> MeasSumFiles)
        {
            List<QUAREBEXMeasArchivMeasFile> lst = new List<QUAREBEXMeasArchivMeasFile>();
            foreach (QUAREBEXMeasArchivSumFile item in MeasSumFiles)
            {
                foreach (QUAREBEXMeasArchivMeasFile item1 in item.ProtocolFiles)
                {
                    lst.Add(item1);
                }
            }
            return lst;
        }

    }
}
