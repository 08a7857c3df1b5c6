/*
 * Loads the program settings from LordaNo.ini in a given settings folder into properties when
 * constructed, and Save writes the same keys back. The constructor reads sections APP, SECURITY,
 * USERS, CONTROL and MEAS in turn through one ini object. The license manager and the unit manager
 * receive that same object, so all of them share one file. Derived paths such as the device list,
 * the last-parameter file and the report bitmap are built from the settings folder on each access.
 * Encrypted values go through ReadCrypt on load and the crypt flag on save. Chart line styles are
 * stored as semicolon-joined strings through ReadLineStyle and WriteLineStyle.
 */
#region using *.*

#region using *System.*

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

#endregion

#region using *LordaNo.*

using ZaldeRel.Bases;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using LordaNo.Settings;

#endregion

#endregion

namespace LordaNo
{
	/// <summary>
	/// Die Programmeinstellungen (AppSettings.App), gelesen aus und gespeichert in "LordaNo.ini"
	/// </summary>
	public class CAppBase : IFALordaNoAppProgSettings
	{
		#region Konstanten

		/// <summary>
		/// Modi der Benutzersicherheit (Wert von UserSecurityMode)
		/// </summary>
		public static class EnUserSecurityMode
		{
			/// <summary>
			/// einfache Anmeldung: Master mit Passwort oder Benutzer ohne Passwort
			/// </summary>
			public const int SecModDeactivated = 0;
		}

		/// <summary>
		/// Masterpasswort zurückgesetzt: keine Anmeldung notwendig
		/// </summary>
		private const string NONE_PWD = "_NONE_PWD_";

		/// <summary>
		/// Section names of LordaNo.ini; the constructor reads and Save writes each key under the
		/// same section, so a renamed section would be read back with defaults.
		/// </summary>
		private const string SEC_APP = "APP";
		private const string SEC_SECURITY = "SECURITY";
		private const string SEC_USERS = "USERS";
		private const string SEC_CONTROL = "CONTROL";
		private const string SEC_MEAS = "MEAS";

		/// <summary>
		/// Höchste Anzahl Messkanäle (mit Lizenz)
		/// </summary>
		private const int MAXCHANELS = 32;

		#endregion

		#region Felder

		/// <summary>
		/// Shared by the constructor, Save, ReadCrypt and the line-style helpers, and handed to the
		/// license and unit managers; it is readonly, so every save goes to the file chosen in the
		/// constructor.
		/// </summary>
		private readonly QUAREBEXIni _ini;
		/// <summary>
		/// Root of every derived file path in this class.
		/// </summary>
		private readonly string _settingsDirectory;
		/// <summary>
		/// Cache of the custom report image; null means either not loaded yet or no custom image,
		/// and the getter resolves which.
		/// </summary>
		private Image _reportBitmap;

		#endregion

		#region Konstruktor
		/// <summary>
		/// Liest die Programmeinstellungen aus der Ini "LordaNo.ini" im angegebenen Ordner
		/// </summary>
		/// <param name="settingsDirectory">Ordner der Einstellungen</param>
		public CAppBase(string settingsDirectory)
		{
			_settingsDirectory = settingsDirectory;
			_ini = new QUAREBEXIni(Path.Combine(settingsDirectory, "LordaNo.ini"), "");

			// Both managers get the same ini object before any value is read; Save later asks each
			// of them to write its own part.
			Licens = new QUAREBEXLicensManager(_ini);
			Einheiten = new QUAREBEXUnitsManager(_ini);

			#region Programm
			// A missing key falls back to the company name of the running assembly.
			Company = _ini.ReadValueEx(Application.CompanyName, SEC_APP, "COMPANY");
			Footnote = _ini.ReadValueEx("", SEC_APP, "FOOTNOTE");
			// Stored as an int and narrowed to byte here; Save widens it back to int, so values 0
			// to 255 round-trip unchanged.
			ProgrammSprache = (byte)_ini.ReadValueEx(0, SEC_APP, "LANGUAGE");
			HilfeSprache = (byte)_ini.ReadValueEx(0, SEC_APP, "HELPLANGUAGE");
			// The default folders sit under the settings folder, as Data and Param beside
			// LordaNo.ini, until the ini names others.
			DirectoriesData = _ini.ReadValueEx(Path.Combine(settingsDirectory, "Data"), SEC_APP, "DIR_DATA");
			Directories_Param = _ini.ReadValueEx(Path.Combine(settingsDirectory, "Param"), SEC_APP, "DIR_PARAM");
			IsLoggerRawData = _ini.ReadValueEx(true, SEC_APP, "LOGGER_RAWDATA");
			IsLoggerExeclData = _ini.ReadValueEx(false, SEC_APP, "LOGGER_EXCELDATA");
			IsComLogger = _ini.ReadValueEx(false, SEC_APP, "COMLOGGER");
			DeleteUnusedPortsAfterDeviceSearch = _ini.ReadValueEx(false, SEC_APP, "DELETE_UNUSED_PORTS");
			#endregion

			#region Sicherheit
			MasterName = _ini.ReadValueEx("Master", SEC_SECURITY, "MASTERNAME");
			// A missing or empty MASTERPWD yields the NONE_PWD sentinel, which the check below
			// turns into an automatic master login.
			MasterPasswort = ReadCrypt(NONE_PWD, SEC_SECURITY, "MASTERPWD");
			UserSecurityMode = _ini.ReadValueEx(EnUserSecurityMode.SecModDeactivated, SEC_SECURITY, "MODE");
			// Rights are stored as their int value; a missing key gives NoRights.
			UserRights = (Userrights)_ini.ReadValueEx((int)Userrights.NoRights, SEC_SECURITY, "USERRIGHTS");

			// Users are stored as numbered keys NAME1, PWD1, RIGHTS1 up to COUNT; a missing or
			// zero COUNT gives an empty list, and a missing NAMEi or RIGHTSi becomes an empty name
			// or rights value 0.
			List<QUAREBEXUser> users = new List<QUAREBEXUser>();
			int count = _ini.ReadValueEx(0, SEC_USERS, "COUNT");
			for (int i = 1; i <= count; i++)
			{
				// Each password goes through ReadCrypt with an empty default, so a user without a
				// stored password gets an empty string.
				users.Add(new QUAREBEXUser(_ini.ReadValueEx("", SEC_USERS, "NAME" + i),
					ReadCrypt("", SEC_USERS, "PWD" + i),
					(Userrights)_ini.ReadValueEx(0, SEC_USERS, "RIGHTS" + i)));
			}
			// Save enumerates this list again and renumbers the entries from 1.
			Users = users;

			//ohne Masterpasswort ist keine Anmeldung notwendig: jeder arbeitet als Master
			if (MasterPasswort == NONE_PWD)
			{
				// Otherwise IsMaster stays false and UserCurrent stays null until something else
				// sets them.
				IsMaster = true;
				// Casting int.MaxValue gives a rights value with every bit except the sign bit
				// set.
				UserCurrent = new QUAREBEXUser(MasterName, string.Empty, (Userrights)int.MaxValue);
			}
			#endregion

			#region Steuerung
			// The enum values are stored as ints; 0 is used when a key is missing.
			ControlMode = (EFAComEnumsMode)_ini.ReadValueEx(0, SEC_CONTROL, "MODE");
			ControlPortTyp = (EFAComEnumsTyp)_ini.ReadValueEx(0, SEC_CONTROL, "PORTTYP");
			ControlSerialPortSettings = new QUAREBEXComInterfaceSettings();
			// The serial settings object receives its stored string form through Persistable; an
			// empty string is passed when the key is absent.
			ControlSerialPortSettings.Persistable = _ini.ReadValueEx("", SEC_CONTROL, "SERIALPORT");
			ControlTCPPortSettings = _ini.ReadValueEx(5000, SEC_CONTROL, "TCPPORT");
			ControlUseSuffix = _ini.ReadValueEx(true, SEC_CONTROL, "USESUFFIX");
			InputStartMeas = _ini.ReadValueEx(0, SEC_CONTROL, "INPUT_STARTMEAS");
			InputStopMeas = _ini.ReadValueEx(0, SEC_CONTROL, "INPUT_STOPMEAS");
			OutputMeasActive = _ini.ReadValueEx(0, SEC_CONTROL, "OUTPUT_MEASACTIVE");
			OutputMeasRecordingActive = _ini.ReadValueEx(0, SEC_CONTROL, "OUTPUT_MEASRECORDING");
			#endregion

			#region Messung / Grafik
			// Only the mode number is stored; it is wrapped in a new visualization object, and
			// Save writes back that object's Modi value.
			MeasDefVisuMode = new QUAREBEXChanelVisuMode((EFAChanelVisuMode)_ini.ReadValueEx(0, SEC_MEAS, "VISUMODE"));
			MeasGraphHistoryPointsCount = _ini.ReadValueEx(10000, SEC_MEAS, "HISTORYPOINTS");
			MeasGraphRefreshTimeMS = _ini.ReadValueEx(500, SEC_MEAS, "REFRESHTIME");
			MeasGraphShowAxsisSkale = _ini.ReadValueEx(true, SEC_MEAS, "SHOWAXSISSKALE");
			MeasGraphShowStationName = _ini.ReadValueEx(true, SEC_MEAS, "SHOWSTATIONNAME");
			MeasGraphShowUnits = _ini.ReadValueEx(true, SEC_MEAS, "SHOWUNITS");
			MeasGraphVisibleTimeWindows = _ini.ReadValueEx(60, SEC_MEAS, "TIMEWINDOW");
			MeasGraphXAutoscale = _ini.ReadValueEx(true, SEC_MEAS, "XAUTOSCALE");
			MeasGraphXAxsisModi = (QUAREBEXChartXAxisModi)_ini.ReadValueEx(0, SEC_MEAS, "XAXSISMODI");

			// Default colors repeat every eight channels: channel 9 (i = 8) gets farben[8 % 8],
			// which is Blue again.
			Color[] farben = { Color.Blue, Color.Red, Color.Green, Color.Magenta, Color.DarkOrange, Color.Teal, Color.Brown, Color.Black };
			// All three arrays always hold MAXCHANELS entries, whatever limit MeasChanels reports
			// from the license; the loops in Save rely on that length.
			MeasGraphChanelLineStyles = new QUAREBEXChartLineStyle[MAXCHANELS];
			MeasGraphChanelSymbolStyles = new QUAREBEXChartSymbolStyle[MAXCHANELS];
			MeasPrintMultiColor = new Color[MAXCHANELS];
			for (int i = 0; i < MAXCHANELS; i++)
			{
				Color farbe = farben[i % farben.Length];
				// Keys are 1-based, so i = 0 reads LINE1.
				MeasGraphChanelLineStyles[i] = ReadLineStyle("LINE" + (i + 1), farbe, DashStyle.Solid);
				// Symbols reuse the line-style string format with style 0 as the default; the
				// style number is then carried over as an int, and Save converts it back the same
				// way.
				QUAREBEXChartLineStyle symbol = ReadLineStyle("SYMBOL" + (i + 1), farbe, 0);
				MeasGraphChanelSymbolStyles[i] = new QUAREBEXChartSymbolStyle { Color = symbol.Color, Style = (int)symbol.Style, Width = symbol.Width, IsVisible = symbol.IsVisible };
				// Print colors are stored as ARGB ints and default to the channel's line color.
				MeasPrintMultiColor[i] = Color.FromArgb(_ini.ReadValueEx(farbe.ToArgb(), SEC_MEAS, "PRINTCOLOR" + (i + 1)));
			}
			// Four setpoint lines, SETPOINT1 to SETPOINT4, default to dark red dashes.
			MeasGraphSetPointStyles = new QUAREBEXChartLineStyle[4];
			for (int i = 0; i < MeasGraphSetPointStyles.Length; i++)
				MeasGraphSetPointStyles[i] = ReadLineStyle("SETPOINT" + (i + 1), Color.DarkRed, DashStyle.Dash);
			MeasGraphMinMax_Line = ReadLineStyle("MINMAX", Color.Gray, DashStyle.Dot);
			MeasGraphReferentz_Line = ReadLineStyle("REF", Color.Black, DashStyle.Dash);
			MeasGraphReferentzA_Line = ReadLineStyle("REFA", Color.DarkGreen, DashStyle.Dash);
			MeasGraphReferentzB_Line = ReadLineStyle("REFB", Color.DarkBlue, DashStyle.Dash);
			#endregion
		}
		#endregion

		#region Pfade

		/// <summary>
		/// Programmordner (mit abschließendem Trennzeichen)
		/// </summary>
		public string AppPath { get { return Application.StartupPath + Path.DirectorySeparatorChar; } }

		/// <summary>
		/// Ordner der Reportvorlagen unter AppPath
		/// </summary>
		public string AppReportPath { get { return "Reports"; } }

		/// <summary>
		/// Ordner der Einstellungen (Ini-Dateien, Geräteliste, Reportbitmap)
		/// </summary>
		public string AppCommonApplicationData { get { return _settingsDirectory; } }

		/// <summary>
		/// Ordner der Gerätesymbole (Typ.ico) unter AppPath: der Programmordner selbst
		/// </summary>
		public string AppDeviceIconPath { get { return string.Empty; } }

		/// <summary>
		/// Ini-Datei der Geräteliste (Ports und Geräte)
		/// </summary>
		public string AppDeviceListFileName { get { return Path.Combine(_settingsDirectory, "porlist.ini"); } }

		/// <summary>
		/// Persistenzdatei für das letzte Parameterset
		/// </summary>
		public string PersitenceFilePathName { get { return Path.Combine(_settingsDirectory, "LastParameter.ini"); } }

		/// <summary>
		/// Ablage der Messdaten
		/// </summary>
		public string DirectoriesData { get; set; }

		/// <summary>
		/// Ablage der Geräteparameter
		/// </summary>
		public string Directories_Param { get; set; }

		/// <summary>
		/// Explicit interface member: callers that hold the interface see DirectoriesParam, which
		/// returns the same folder as Directories_Param.
		/// </summary>
		string IFALordaNoAppProgSettings.DirectoriesParam { get { return Directories_Param; } }

		#endregion

		#region Programm

		public string Company { get; set; }
		public string Footnote { get; set; }
		/// <summary>
		/// Read from the assembly on each call, not from the ini.
		/// </summary>
		public string ProgVersion { get { return Application.ProductVersion; } }
		/// <summary>
		/// These flags and the RC text are fixed values; they are neither read from nor written to
		/// the ini.
		/// </summary>
		public string RCVersion { get { return string.Empty; } }
		public bool IsBETA_SOFTWARE { get { return false; } }
		public bool IsRC_SOFTWARE { get { return false; } }
		public bool IsDemoVersion { get { return false; } }
		public bool IsEntwicklerVersion { get { return false; } }
		public bool IsServiceMode { get { return false; } }
		public bool IsLLDesigner { get { return false; } }
		public bool IsTest32Virtual9205 { get { return false; } }
		public bool IsTestVirtual8661 { get { return false; } }
		public bool IsTest32Virtual9206 { get { return false; } }
		public byte ProgrammSprache { get; set; }
		public byte HilfeSprache { get; set; }
		public bool IsLoggerRawData { get; set; }
		public bool IsLoggerExeclData { get; set; }
		public bool IsComLogger { get; set; }
		public bool DeleteUnusedPortsAfterDeviceSearch { get; set; }

		/// <summary>
		/// Globale Einheiten
		/// </summary>
		public IFAUnitsManager Einheiten { get; private set; }

		/// <summary>
		/// Bild im Report; null setzt das Standardbild zurück
		/// </summary>
		public Image ReportBitmap
		{
			// Loads lazily: the file is read only when no image is cached and ReportBitmap.bmp
			// exists.
			get
			{
				// The image from Image.FromFile is copied into a new Bitmap and then disposed,
				// which releases the file GDI+ would otherwise keep locked; the setter can then
				// overwrite or delete it.
				if (_reportBitmap == null && IsCustomReportBitmap)
					using (Image datei = Image.FromFile(ReportBitmapFileName))
						_reportBitmap = new Bitmap(datei);
				// Without a custom image the built-in resource image is returned; it is not
				// cached, so a file added later is still picked up.
				return _reportBitmap ?? ZaldeRel.Resources.Properties.Resources._ReportBitmap;
			}
			set
			{
				// Assigning null clears the cache and deletes the file, so the next get falls back
				// to the built-in image; any other image is cached and saved as BMP, which makes
				// IsCustomReportBitmap true.
				_reportBitmap = value;
				if (value == null)
					File.Delete(ReportBitmapFileName);
				else
					value.Save(ReportBitmapFileName, System.Drawing.Imaging.ImageFormat.Bmp);
			}
		}

		/// <summary>
		/// Ein eigenes Reportbild ist gesetzt
		/// </summary>
		public bool IsCustomReportBitmap { get { return File.Exists(ReportBitmapFileName); } }

		/// <summary>
		/// Fixed file in the settings folder; its existence alone decides IsCustomReportBitmap.
		/// </summary>
		private string ReportBitmapFileName { get { return Path.Combine(_settingsDirectory, "ReportBitmap.bmp"); } }

		#endregion

		#region Sicherheit

		/// <summary>
		/// Angemeldet als Master
		/// </summary>
		public bool IsMaster { get; set; }
		public string MasterName { get; set; }
		/// <summary>
		/// Holds the decrypted value; Save writes it with the crypt flag set.
		/// </summary>
		public string MasterPasswort { get; set; }

		/// <summary>
		/// 0 = einfache Anmeldung (Master/Benutzer), 1 = Benutzername und Passwort
		/// </summary>
		public int UserSecurityMode { get; set; }

		/// <summary>
		/// Rechte des einfachen Benutzers
		/// </summary>
		public Userrights UserRights { get; set; }

		/// <summary>
		/// aktuell angemeldeter Benutzer
		/// </summary>
		public QUAREBEXUser UserCurrent { get; set; }

		/// <summary>
		/// Benutzerliste für die Anmeldung mit Benutzername und Passwort
		/// </summary>
		public IEnumerable<QUAREBEXUser> Users { get; set; }

		#endregion

		#region Lizenz

		/// <summary>
		/// Lizenzen aus der Ini
		/// </summary>
		public QUAREBEXLicensManager Licens { get; private set; }

		/// <summary>
		/// Mathematikkanäle sind lizenziert
		/// </summary>
		public bool IsMathLogicLicensd { get { return Licens.IsMathChanelsFromLicence; } }

		/// <summary>
		/// Anzahl zulässiger Messkanäle: 16, mit Lizenz 32
		/// </summary>
		public int MeasChanels { get { return Licens.Is32ChanelsFromLicence ? MAXCHANELS : 16; } }

		#endregion

		#region Steuerung

		/// <summary>
		/// Control settings from section CONTROL; the enums are stored as ints.
		/// </summary>
		public EFAComEnumsMode ControlMode { get; set; }
		public EFAComEnumsTyp ControlPortTyp { get; set; }
		public QUAREBEXComInterfaceSettings ControlSerialPortSettings { get; set; }
		public int ControlTCPPortSettings { get; set; }
		public bool ControlUseSuffix { get; set; }
		/// <summary>
		/// Fixed text, not stored in the ini.
		/// </summary>
		public string SETUp_Control_DigiIO { get { return "Digi-IO"; } }
		public int InputStartMeas { get; set; }
		public int InputStopMeas { get; set; }
		public int OutputMeasActive { get; set; }
		public int OutputMeasRecordingActive { get; set; }

		#endregion

		#region Messung / Grafik

		public QUAREBEXChanelVisuMode MeasDefVisuMode { get; set; }
		public int MeasGraphHistoryPointsCount { get; set; }
		public int MeasGraphRefreshTimeMS { get; set; }
		public bool MeasGraphShowAxsisSkale { get; set; }
		public bool MeasGraphShowStationName { get; set; }
		public bool MeasGraphShowUnits { get; set; }
		public int MeasGraphVisibleTimeWindows { get; set; }
		public bool MeasGraphXAutoscale { get; set; }
		public QUAREBEXChartXAxisModi MeasGraphXAxsisModi { get; set; }
		/// <summary>
		/// The setters are private: the arrays are created once in the constructor, and only their
		/// elements change afterwards.
		/// </summary>
		public QUAREBEXChartLineStyle[] MeasGraphChanelLineStyles { get; private set; }
		public QUAREBEXChartSymbolStyle[] MeasGraphChanelSymbolStyles { get; private set; }
		public QUAREBEXChartLineStyle[] MeasGraphSetPointStyles { get; private set; }
		public QUAREBEXChartLineStyle MeasGraphMinMax_Line { get; set; }
		public QUAREBEXChartLineStyle MeasGraphReferentz_Line { get; set; }
		public QUAREBEXChartLineStyle MeasGraphReferentzA_Line { get; set; }
		public QUAREBEXChartLineStyle MeasGraphReferentzB_Line { get; set; }
		/// <summary>
		/// One ARGB print color per channel, 32 entries.
		/// </summary>
		public Color[] MeasPrintMultiColor { get; private set; }

		#endregion

		#region Methoden

		/// <summary>
		/// Zeigt die Hilfe zum Schlüssel aus der Übersetzung (HELP_*):
		/// der Text des Schlüssels ist das Thema in der Hilfedatei der Hilfesprache
		/// </summary>
		public void ShowHelpRes(Form caller, string resKeyword)
		{
			// If the resource has no entry for the keyword, the keyword itself becomes the help
			// topic.
			string thema = ZaldeRel.Resources.Properties.Resources.ResourceManager.GetString(resKeyword) ?? resKeyword;
			// Language 0 opens LordaNo.chm and any other value opens LordaNo_en.chm, both in the
			// program folder; AppPath ends with a separator, so plain concatenation builds the
			// path.
			Help.ShowHelp(caller, AppPath + (HilfeSprache == 0 ? "LordaNo.chm" : "LordaNo_en.chm"), HelpNavigator.Topic, thema);
		}

		/// <summary>
		/// Zeigt die Hilfe für die aktuelle Anzeige
		/// </summary>
		public void ShowHelp(Form caller)
		{
			// The topic key comes from the form's Name: a form named frmMeas uses HELP_frmMeas.
			ShowHelpRes(caller, "HELP_" + caller.Name);
		}

		/// <summary>
		/// Speichert die Programmeinstellungen in die Ini
		/// </summary>
		public void Save()
		{
			// Keys and sections mirror the constructor one to one, so a value saved here is read
			// back on the next start; the last argument marks whether the value is written
			// encrypted.
			_ini.WriteValueEx(SEC_APP, "COMPANY", Company, false);
			_ini.WriteValueEx(SEC_APP, "FOOTNOTE", Footnote, false);
			// The byte languages are widened to int, the form the constructor reads.
			_ini.WriteValueEx(SEC_APP, "LANGUAGE", (int)ProgrammSprache, false);
			_ini.WriteValueEx(SEC_APP, "HELPLANGUAGE", (int)HilfeSprache, false);
			_ini.WriteValueEx(SEC_APP, "DIR_DATA", DirectoriesData, false);
			_ini.WriteValueEx(SEC_APP, "DIR_PARAM", Directories_Param, false);
			_ini.WriteValueEx(SEC_APP, "LOGGER_RAWDATA", IsLoggerRawData, false);
			_ini.WriteValueEx(SEC_APP, "LOGGER_EXCELDATA", IsLoggerExeclData, false);
			_ini.WriteValueEx(SEC_APP, "COMLOGGER", IsComLogger, false);
			_ini.WriteValueEx(SEC_APP, "DELETE_UNUSED_PORTS", DeleteUnusedPortsAfterDeviceSearch, false);

			_ini.WriteValueEx(SEC_SECURITY, "MASTERNAME", MasterName, false);
			// Only passwords are written with the crypt flag, matching ReadCrypt on load.
			_ini.WriteValueEx(SEC_SECURITY, "MASTERPWD", MasterPasswort, true);
			_ini.WriteValueEx(SEC_SECURITY, "MODE", UserSecurityMode, false);
			_ini.WriteValueEx(SEC_SECURITY, "USERRIGHTS", (int)UserRights, false);

			// The whole USERS section is dropped first, so the keys of removed users with higher
			// numbers do not survive.
			_ini.RemoveSection(SEC_USERS);
			// Counts the users written; after the loop it equals the number stored, so three users
			// give NAME1 to NAME3 and COUNT=3.
			int i = 0;
			foreach (QUAREBEXUser user in Users)
			{
				i++;
				_ini.WriteValueEx(SEC_USERS, "NAME" + i, user.Username, false);
				_ini.WriteValueEx(SEC_USERS, "PWD" + i, user.Pwd, true);
				_ini.WriteValueEx(SEC_USERS, "RIGHTS" + i, (int)user.Rights, false);
			}
			_ini.WriteValueEx(SEC_USERS, "COUNT", i, false);

			_ini.WriteValueEx(SEC_CONTROL, "MODE", (int)ControlMode, false);
			_ini.WriteValueEx(SEC_CONTROL, "PORTTYP", (int)ControlPortTyp, false);
			_ini.WriteValueEx(SEC_CONTROL, "SERIALPORT", ControlSerialPortSettings.Persistable, false);
			_ini.WriteValueEx(SEC_CONTROL, "TCPPORT", ControlTCPPortSettings, false);
			_ini.WriteValueEx(SEC_CONTROL, "USESUFFIX", ControlUseSuffix, false);
			_ini.WriteValueEx(SEC_CONTROL, "INPUT_STARTMEAS", InputStartMeas, false);
			_ini.WriteValueEx(SEC_CONTROL, "INPUT_STOPMEAS", InputStopMeas, false);
			_ini.WriteValueEx(SEC_CONTROL, "OUTPUT_MEASACTIVE", OutputMeasActive, false);
			_ini.WriteValueEx(SEC_CONTROL, "OUTPUT_MEASRECORDING", OutputMeasRecordingActive, false);

			// Only the mode number of the visualization object is stored.
			_ini.WriteValueEx(SEC_MEAS, "VISUMODE", (int)MeasDefVisuMode.Modi, false);
			_ini.WriteValueEx(SEC_MEAS, "HISTORYPOINTS", MeasGraphHistoryPointsCount, false);
			_ini.WriteValueEx(SEC_MEAS, "REFRESHTIME", MeasGraphRefreshTimeMS, false);
			_ini.WriteValueEx(SEC_MEAS, "SHOWAXSISSKALE", MeasGraphShowAxsisSkale, false);
			_ini.WriteValueEx(SEC_MEAS, "SHOWSTATIONNAME", MeasGraphShowStationName, false);
			_ini.WriteValueEx(SEC_MEAS, "SHOWUNITS", MeasGraphShowUnits, false);
			_ini.WriteValueEx(SEC_MEAS, "TIMEWINDOW", MeasGraphVisibleTimeWindows, false);
			_ini.WriteValueEx(SEC_MEAS, "XAUTOSCALE", MeasGraphXAutoscale, false);
			_ini.WriteValueEx(SEC_MEAS, "XAXSISMODI", (int)MeasGraphXAxsisModi, false);
			// Relies on the 32-entry arrays created in the constructor.
			for (int k = 0; k < MAXCHANELS; k++)
			{
				WriteLineStyle("LINE" + (k + 1), MeasGraphChanelLineStyles[k]);
				QUAREBEXChartSymbolStyle s = MeasGraphChanelSymbolStyles[k];
				// Each symbol style is converted to a line style so it shares the string format;
				// its int style becomes a DashStyle just for writing.
				WriteLineStyle("SYMBOL" + (k + 1), new QUAREBEXChartLineStyle { Color = s.Color, Style = (DashStyle)s.Style, Width = s.Width, IsVisible = s.IsVisible });
				_ini.WriteValueEx(SEC_MEAS, "PRINTCOLOR" + (k + 1), MeasPrintMultiColor[k].ToArgb(), false);
			}
			for (int k = 0; k < MeasGraphSetPointStyles.Length; k++)
				WriteLineStyle("SETPOINT" + (k + 1), MeasGraphSetPointStyles[k]);
			WriteLineStyle("MINMAX", MeasGraphMinMax_Line);
			WriteLineStyle("REF", MeasGraphReferentz_Line);
			WriteLineStyle("REFA", MeasGraphReferentzA_Line);
			WriteLineStyle("REFB", MeasGraphReferentzB_Line);

			// License and unit settings are saved last; the license manager writes into this same
			// ini object.
			Licens.Save(_ini);
			Einheiten.Save();
		}

		/// <summary>
		/// Liest einen verschlüsselten Wert; fehlt er, gilt der Standardwert
		/// </summary>
		private string ReadCrypt(string defValue, string section, string key)
		{
			// The plain read only tests whether a value is present: a missing or empty value
			// returns the default without an encrypted read.
			if (_ini.ReadValueEx("", section, key).Length == 0)
				return defValue;
			// The fourth argument requests the encrypted read.
			return _ini.ReadValueEx(defValue, section, key, true);
		}

		/// <summary>
		/// Liest einen Linienstil "Farbe;Stil;Breite;Sichtbar" aus dem Abschnitt MEAS
		/// </summary>
		private QUAREBEXChartLineStyle ReadLineStyle(string key, Color farbe, DashStyle stil)
		{
			// The default string has the same form WriteLineStyle produces, so red solid gives
			// -65536;0;1;True. A stored value needs all four fields: a shorter string makes the
			// indexing throw, and a non-number makes Parse throw.
			string[] werte = _ini.ReadValueEx(string.Format("{0};{1};1;True", farbe.ToArgb(), (int)stil), SEC_MEAS, key).Split(';');
			return new QUAREBEXChartLineStyle
			{
				Color = Color.FromArgb(int.Parse(werte[0])),
				Style = (DashStyle)int.Parse(werte[1]),
				Width = int.Parse(werte[2]),
				IsVisible = bool.Parse(werte[3])
			};
		}

		/// <summary>
		/// Schreibt einen Linienstil "Farbe;Stil;Breite;Sichtbar" in den Abschnitt MEAS
		/// </summary>
		private void WriteLineStyle(string key, QUAREBEXChartLineStyle linie)
		{
			// Writes the four fields in the order ReadLineStyle parses them; IsVisible becomes
			// True or False, which bool.Parse accepts.
			_ini.WriteValueEx(SEC_MEAS, key, string.Format("{0};{1};{2};{3}", linie.Color.ToArgb(), (int)linie.Style, linie.Width, linie.IsVisible), false);
		}

		#endregion
	}
}
