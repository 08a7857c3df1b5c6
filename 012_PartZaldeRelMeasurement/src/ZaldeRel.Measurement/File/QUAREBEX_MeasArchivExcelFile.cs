/*
 * Describes one summary file from its path. The path is split on both back and forward slashes,
 * the last segment is taken as the file name, and size and creation time come from the file
 * system. Part, batch and serial number are then cut out of the name at the marker characters '#',
 * '~' and '@', and each field needs the marker before it to have been found.
 */
namespace ZaldeRel.Measurement.File
{
    #region Using Directives

    using System;
    using System.IO;

    #endregion

    public class QUAREBEXMeasArchivExcelFile
    {
        #region Constants and Fields

        public const char ENDECHAR_BAUTEIL = '#';

        public const char ENDECHAR_CHARGE = '~';

        public const char ENDECHAR_SERIALNR = '@';

        public const string TRENSTRING_ENDEUHRZEIT = ".sum";

        public string Bauteil = "";

        public string Charge = "";

        public DateTime Date;

        public long FileSize;

        public bool IsDoku;

        public string PathFileName = "";

        public string SerialNr = "";

        #endregion

        #region Private Fields

        private readonly int _lenPathFileNameSplittArray;

        private readonly int _zeigerJahresZahl = -4;

        /// <summary>
        /// Offsets are counted from the end of the split path, and the constructor adds the segment
        /// count to them. For "a/b/c.sum" there are 3 segments, so -1 becomes 2, which is "c.sum".
        /// </summary>
        private readonly int _zeigerMeasFileName = -1;

        private readonly int _zeigerMonatTagZahl = -3;

        private readonly string[] _pathFileNameSplittArray;

        #endregion

        #region Constructors and Destructors

        public QUAREBEXMeasArchivExcelFile(string pathFileName)
        {
            this.PathFileName = pathFileName;
            this._pathFileNameSplittArray = this.PathFileName.Split(new string[] { "\\", "/" }, StringSplitOptions.None);
            this._lenPathFileNameSplittArray = this._pathFileNameSplittArray.Length;

            this._zeigerJahresZahl += this._lenPathFileNameSplittArray;
            this._zeigerMonatTagZahl += this._lenPathFileNameSplittArray;
            this._zeigerMeasFileName += this._lenPathFileNameSplittArray;

            // There is no catch here, so a path that does not exist makes FileInfo.Length throw
            // out of the constructor.
            FileInfo fi = new FileInfo(pathFileName);

            this.FileSize = fi.Length;
            this.Date = fi.CreationTime;
            // 131121_1122_11_933_#_~_@.sum

            int i1 = this._pathFileNameSplittArray[this._zeigerMeasFileName].IndexOf(ENDECHAR_BAUTEIL);
            // The name only counts as documented when '#' sits after the first character; a name
            // that starts with '#' gives i1 = 0 and leaves every field empty.
            if (i1 > 0)
            {
                this.IsDoku = true;
            }

            if (i1 > 0)
            {
                this.Bauteil = this._pathFileNameSplittArray[this._zeigerMeasFileName].Substring(0, i1);
            }

            int i2 = this._pathFileNameSplittArray[this._zeigerMeasFileName].IndexOf(ENDECHAR_CHARGE);
            if (i1 > 0 && i2 > 0)
            {
                this.Charge = this._pathFileNameSplittArray[this._zeigerMeasFileName].Substring(i1 + 1, i2 - i1 - 1);
            }

            int i3 = this._pathFileNameSplittArray[this._zeigerMeasFileName].IndexOf(ENDECHAR_SERIALNR);
            // Serial number is the text between '~' and '@', so "C" in the same example; if '@'
            // comes before '~', Substring throws.
            if (i2 > 0 && i3 > 0)
            {
                this.SerialNr = this._pathFileNameSplittArray[this._zeigerMeasFileName].Substring(i2 + 1, i3 - i2 - 1);
            }
        }

        #endregion
    }
}
