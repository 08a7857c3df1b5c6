/*
 * Reads one archived measurement summary file, whose path and file name carry its metadata. The
 * constructor splits the path on either slash, takes a timestamp from the year and month-day
 * folders plus the file name, and parses part, batch and serial number from marker characters in
 * the name. It then calls GetProtocolFiles, which reads the channel count and CRC state from the
 * file as an INI and lists each channel file that exists. The result is cached in ProtocolFiles.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

using ZaldeRel.Bases.Ini;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Measurement.File {
  public class QUAREBEXMeasArchivSumFile {
    private readonly int _lenPathFileNameSplittArray;
    private readonly string[] _pathFileNameSplittArray;
    /// <summary>
    /// Offsets from the end of the split path: with 6 segments the year is at index 2, month-day at
    /// 3 and the file name at 5.
    /// </summary>
    private readonly int _zeigerJahresZahl = -4;
    private readonly int _zeigerMeasFileName = -1;
    private readonly int _zeigerMonatTagZahl = -3;
    public string Bauteil = "";
    public string Charge = "";
    public EFAParaCrcState CrcState;
    public DateTime Date;
    public long FileSize;
    public bool IsDoku;
    public int Kanalanzahl;
    public string PathFileName = "";
    public string SerialNr = "";
    public List<QUAREBEXMeasArchivMeasFile> ProtocolFiles;

    #region "QUAREBEXMessProtkollArchivSumDatei"

    public QUAREBEXMeasArchivSumFile(string pathFileName) {
      PathFileName = pathFileName;
      _pathFileNameSplittArray = PathFileName.Split(new[] {"\\", "/"}, StringSplitOptions.None);
      _lenPathFileNameSplittArray = _pathFileNameSplittArray.Length;

      _zeigerJahresZahl += _lenPathFileNameSplittArray;
      _zeigerMonatTagZahl += _lenPathFileNameSplittArray;
      _zeigerMeasFileName += _lenPathFileNameSplittArray;
      var fileinfo = new FileInfo(pathFileName);
      FileSize = fileinfo.Length;

      // Points at the 12 characters just before ".sum", which match the HH_mm_ss_fff time part;
      // the result is -1 or less when the name is too short.
      var zeiger = _pathFileNameSplittArray[_zeigerMeasFileName].LastIndexOf(TRENSTRING_ENDEUHRZEIT) - 12;
      var datestr = string.Format("{0}{1}{2}", _pathFileNameSplittArray[_zeigerJahresZahl],
        _pathFileNameSplittArray[_zeigerMonatTagZahl], zeiger >= 0 ? _pathFileNameSplittArray[_zeigerMeasFileName].Substring(zeiger, 12) : "");
      var dtFormatInfo = new DateTimeFormatInfo {
                                                  FullDateTimePattern = "yyyyMMddHH_mm_ss_fff"
                                                };
      // The "F" pattern resolves to the custom FullDateTimePattern, so the string must be year,
      // month-day and time with no separators.
      if (!DateTime.TryParseExact(datestr, "F", dtFormatInfo, DateTimeStyles.None, out Date)) {
        // On failure, the file is read as an INI and INFO/TIME is used; if that also fails to
        // parse, Date stays DateTime.MinValue.
        new QUAREBEXIni(pathFileName, "").ReadValue("INFO", "TIME", "01.01.1900 00:00:00", out datestr);
        dtFormatInfo.FullDateTimePattern = "dd.MM.yyyy HH:mm:ss";
        DateTime.TryParseExact(datestr, "F", dtFormatInfo, DateTimeStyles.None, out Date);
      }

      var zeiger1 = _pathFileNameSplittArray[_zeigerMeasFileName].IndexOf(ENDECHAR_BAUTEIL);
      if (zeiger1 > 0) {
        IsDoku = true;
      }
      if (zeiger1 > 0) {
        Bauteil = _pathFileNameSplittArray[_zeigerMeasFileName].Substring(0, zeiger1);
      }

      var zeiger2 = _pathFileNameSplittArray[_zeigerMeasFileName].IndexOf(ENDECHAR_CHARGE);
      if (zeiger2 > 0) {
        // Takes the text between the part marker and the batch marker.
        Charge = _pathFileNameSplittArray[_zeigerMeasFileName].Substring(zeiger1 + 1, zeiger2 - zeiger1 - 1);
      }

      var zeiger3 = _pathFileNameSplittArray[_zeigerMeasFileName].IndexOf(ENDECHAR_SERIALNR);
      if (zeiger3 > 0) {
        SerialNr = _pathFileNameSplittArray[_zeigerMeasFileName].Substring(zeiger2 + 1, zeiger3 - zeiger2 - 1);
      }

      GetProtocolFiles();
    }
    #endregion

    #region "Funktionen"

    public List<QUAREBEXMeasArchivMeasFile> GetProtocolFiles() {
      // Later calls return the cached list.
      if (ProtocolFiles != null) {
        return ProtocolFiles;
      }

      var inifile = new QUAREBEXIni(PathFileName, "");
      Kanalanzahl = inifile.ReadValueEx(0, "INFO", "CHANELCOUNT");
      CrcState = inifile.GetCRCState();
      ProtocolFiles = new List<QUAREBEXMeasArchivMeasFile>();

      string file;
      var dir = new DirectoryInfo(PathFileName);
      // ProtocolFiles is already an empty list here, so a later call returns it rather than null.
      if (!dir.Parent.Exists && !dir.Parent.Parent.Exists) {
        return null;
      }
      var mainpath = dir.Parent.Parent.FullName;

      for (var n = 1; n < Kanalanzahl + 1; n++) {
        file = inifile.ReadValueEx("", string.Format("CHANEL{0}", n.ToString("00")), "PATH");
        // Drops the first three characters of the stored path and resolves the rest against the
        // summary file's grandparent directory; short entries give "", which never exists.
        var newfile = file.Length > 3 ? Path.Combine(mainpath, file.Substring(3)) : "";
        if (file.Length > 0 && System.IO.File.Exists(newfile)) {
          ProtocolFiles.Add(new QUAREBEXMeasArchivMeasFile(newfile));
        }
      }

      return ProtocolFiles;
    }
    #endregion

    #region "Konstanten"
    public const char ENDECHAR_BAUTEIL = '#';
    public const char ENDECHAR_CHARGE = '~';
    public const char ENDECHAR_SERIALNR = '@';
    public const string TRENSTRING_ENDEUHRZEIT = ".sum";
    #endregion
  }
}
