/*
 * Loads per-user settings from a given ini file into properties in the constructor, and Save
 * writes every key back. These cover message switches, the last device, the measurement window
 * position and size, the Excel export folder, print options and archive search options. They are
 * kept in sections USER, PRINT and ARCHIV. Save writes exactly the keys the constructor reads, so
 * saved values come back on the next start. Enum settings are stored as ints, and points and sizes
 * as separate integer keys.
 */
#region using *.*

using System.Drawing;

using ZaldeRel.Bases.Ini;
using ZaldeRel.Contracts;
using LordaNo.Meas.Grafen;
using LordaNo.Print;

#endregion

namespace LordaNo
{
	/// <summary>
	/// Die Benutzereinstellungen (AppSettings.User), gelesen aus und gespeichert in "LordaNoUser.ini"
	/// </summary>
	public class CUserSettings : IFAAppUserSettings
	{
		#region Konstanten

		/// <summary>
		/// The constructor and Save use the same section names, so changing one here moves both
		/// reading and writing.
		/// </summary>
		private const string SEC_USER = "USER";
		private const string SEC_PRINT = "PRINT";
		private const string SEC_ARCHIV = "ARCHIV";

		#endregion

		#region Felder

		/// <summary>
		/// Opened once in the constructor and reused by Save, so saving always goes to the file
		/// given at construction.
		/// </summary>
		private readonly QUAREBEXIni _ini;
		/// <summary>
		/// Kept only to report the file path through PersitenceFilePathName.
		/// </summary>
		private readonly string _fileName;

		#endregion

		#region Konstruktor
		/// <summary>
		/// Liest die Benutzereinstellungen aus der angegebenen Ini
		/// </summary>
		public CUserSettings(string fileName)
		{
			_fileName = fileName;
			_ini = new QUAREBEXIni(fileName, "");

			MessageSettingsChanged = _ini.ReadValueEx(true, SEC_USER, "MESSAGE_SETTINGSCHANGED");
			ShowMessageTransmitParameter = _ini.ReadValueEx(true, SEC_USER, "MESSAGE_TRANSMITPARAMETER");
			// Stored as an int rather than a bool, defaulting to 1.
			ShowUnsupportedMeasurementDevicesMessage = _ini.ReadValueEx(1, SEC_USER, "MESSAGE_UNSUPPORTEDMEASDEVICES");
			NumberOfLastKnownDevices = _ini.ReadValueEx(0, SEC_USER, "LASTKNOWNDEVICES");
			LastManDevice = _ini.ReadValueEx("", SEC_USER, "LASTMANDEVICE");
			// Missing position keys give -32000 for both coordinates, and the size defaults to
			// 1024 by 768.
			MeasFormLocation = new Point(_ini.ReadValueEx(-32000, SEC_USER, "MEASFORM_X"), _ini.ReadValueEx(-32000, SEC_USER, "MEASFORM_Y"));
			MeasFormSize = new Size(_ini.ReadValueEx(1024, SEC_USER, "MEASFORM_WIDTH"), _ini.ReadValueEx(768, SEC_USER, "MEASFORM_HEIGHT"));
			IsExcelExportSpecDir = _ini.ReadValueEx(false, SEC_USER, "EXCEL_ISSPECDIR");
			ExcelExportSpecDir = _ini.ReadValueEx("", SEC_USER, "EXCEL_SPECDIR");

			PrinterName = _ini.ReadValueEx("", SEC_PRINT, "PRINTER");
			PrintDestination = _ini.ReadValueEx("", SEC_PRINT, "DESTINATION");
			PrintPDFPath = _ini.ReadValueEx("", SEC_PRINT, "PDFPATH");
			PrintProtRemarks = _ini.ReadValueEx("", SEC_PRINT, "REMARKS");
			// The print enums are stored as ints; a missing key yields the enum value 0.
			PrintProtFunction = (PrintFunktionAuswahl)_ini.ReadValueEx(0, SEC_PRINT, "FUNCTION");
			PrintProtSelection = (PrintProtokollAuswahl)_ini.ReadValueEx(0, SEC_PRINT, "SELECTION");
			PrintProtChartZoom = (PrintGrafenMode)_ini.ReadValueEx(0, SEC_PRINT, "CHARTZOOM");
			PrintProtChartSpecialSelection = (ChartModi)_ini.ReadValueEx(0, SEC_PRINT, "CHARTSPECIAL");

			ArchivLoadAllProtocols = _ini.ReadValueEx(false, SEC_ARCHIV, "LOADALL");
			ArchivManSearchMode = _ini.ReadValueEx(0, SEC_ARCHIV, "MANSEARCHMODE");
			// The archive search settings are plain ints, 0 when absent.
			ArchivSearchDate = _ini.ReadValueEx(0, SEC_ARCHIV, "SEARCHDATE");
		}
		#endregion

		#region Eigenschaften

		/// <summary>
		/// Meldung bei geänderten Einstellungen anzeigen
		/// </summary>
		public bool MessageSettingsChanged { get; set; }

		/// <summary>
		/// Explicit interface member that returns MessageSettingsChanged to callers holding the
		/// interface.
		/// </summary>
		bool IFAAppUserSettings.MessageSettingsChangedP { get { return MessageSettingsChanged; } }

		/// <summary>
		/// Pfad der Persistenzdatei
		/// </summary>
		public string PersitenceFilePathName { get { return _fileName; } }

		public bool ShowMessageTransmitParameter { get; set; }
		public int ShowUnsupportedMeasurementDevicesMessage { get; set; }
		public int NumberOfLastKnownDevices { get; set; }
		public string LastManDevice { get; set; }
		public Point MeasFormLocation { get; set; }
		public Size MeasFormSize { get; set; }
		public bool IsExcelExportSpecDir { get; set; }
		public string ExcelExportSpecDir { get; set; }

		public string PrinterName { get; set; }
		public string PrintDestination { get; set; }
		public string PrintPDFPath { get; set; }
		public string PrintProtRemarks { get; set; }
		public PrintFunktionAuswahl PrintProtFunction { get; set; }
		public PrintProtokollAuswahl PrintProtSelection { get; set; }
		public PrintGrafenMode PrintProtChartZoom { get; set; }
		public ChartModi PrintProtChartSpecialSelection { get; set; }

		public bool ArchivLoadAllProtocols { get; set; }
		public int ArchivManSearchMode { get; set; }
		public int ArchivSearchDate { get; set; }

		#endregion

		#region Methoden

		/// <summary>
		/// Speichert die Benutzereinstellungen in die Ini
		/// </summary>
		public void Save()
		{
			// Every property the constructor reads is written back under the same section and key,
			// none of them with the crypt flag.
			_ini.WriteValueEx(SEC_USER, "MESSAGE_SETTINGSCHANGED", MessageSettingsChanged, false);
			_ini.WriteValueEx(SEC_USER, "MESSAGE_TRANSMITPARAMETER", ShowMessageTransmitParameter, false);
			_ini.WriteValueEx(SEC_USER, "MESSAGE_UNSUPPORTEDMEASDEVICES", ShowUnsupportedMeasurementDevicesMessage, false);
			_ini.WriteValueEx(SEC_USER, "LASTKNOWNDEVICES", NumberOfLastKnownDevices, false);
			_ini.WriteValueEx(SEC_USER, "LASTMANDEVICE", LastManDevice, false);
			// Point and Size are split into four int keys, the form the constructor rebuilds them
			// from.
			_ini.WriteValueEx(SEC_USER, "MEASFORM_X", MeasFormLocation.X, false);
			_ini.WriteValueEx(SEC_USER, "MEASFORM_Y", MeasFormLocation.Y, false);
			_ini.WriteValueEx(SEC_USER, "MEASFORM_WIDTH", MeasFormSize.Width, false);
			_ini.WriteValueEx(SEC_USER, "MEASFORM_HEIGHT", MeasFormSize.Height, false);
			_ini.WriteValueEx(SEC_USER, "EXCEL_ISSPECDIR", IsExcelExportSpecDir, false);
			_ini.WriteValueEx(SEC_USER, "EXCEL_SPECDIR", ExcelExportSpecDir, false);

			_ini.WriteValueEx(SEC_PRINT, "PRINTER", PrinterName, false);
			_ini.WriteValueEx(SEC_PRINT, "DESTINATION", PrintDestination, false);
			_ini.WriteValueEx(SEC_PRINT, "PDFPATH", PrintPDFPath, false);
			_ini.WriteValueEx(SEC_PRINT, "REMARKS", PrintProtRemarks, false);
			// The enums are widened to int, matching the casts on load.
			_ini.WriteValueEx(SEC_PRINT, "FUNCTION", (int)PrintProtFunction, false);
			_ini.WriteValueEx(SEC_PRINT, "SELECTION", (int)PrintProtSelection, false);
			_ini.WriteValueEx(SEC_PRINT, "CHARTZOOM", (int)PrintProtChartZoom, false);
			_ini.WriteValueEx(SEC_PRINT, "CHARTSPECIAL", (int)PrintProtChartSpecialSelection, false);

			_ini.WriteValueEx(SEC_ARCHIV, "LOADALL", ArchivLoadAllProtocols, false);
			_ini.WriteValueEx(SEC_ARCHIV, "MANSEARCHMODE", ArchivManSearchMode, false);
			_ini.WriteValueEx(SEC_ARCHIV, "SEARCHDATE", ArchivSearchDate, false);
		}

		#endregion
	}
}
