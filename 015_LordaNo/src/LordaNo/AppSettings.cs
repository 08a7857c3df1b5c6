#region using *.*

using System;
using System.IO;
using System.Windows.Forms;

using LordaNo.Settings;

#endregion

namespace LordaNo
{
	/// <summary>
	/// Die Einstellungen des Programms: Programm (App), Benutzer (User)
	/// und die Geräteliste mit der Messkonfiguration (GeraeteListe)
	/// </summary>
	public static class AppSettings
	{
		#region Felder

		/// <summary>
		/// Programmeinstellungen (Ini "LordaNo.ini")
		/// </summary>
		public static CAppBase App;

		/// <summary>
		/// Benutzereinstellungen (Ini "LordaNoUser.ini")
		/// </summary>
		public static CUserSettings User;

		/// <summary>
		/// Die Geräteliste: Ports, Geräte und Messkonfiguration
		/// </summary>
		public static DeviceList GeraeteListe;

		#endregion

		#region Methoden

		/// <summary>
		/// Ordner der Einstellungen: Anwendungsdaten des Benutzers\LordaNo
		/// </summary>
		public static string GetSettingsDirectory()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LordaNo");
		}

		/// <summary>
		/// Lädt alle Einstellungen aus dem angegebenen Ordner
		/// </summary>
		/// <param name="settingsDirectory">Ordner der Ini-Dateien</param>
		public static void Init(string settingsDirectory)
		{
			Directory.CreateDirectory(settingsDirectory);

			App = new CAppBase(settingsDirectory);
			User = new CUserSettings(Path.Combine(settingsDirectory, "LordaNoUser.ini"));
			GeraeteListe = new DeviceList();
		}

		/// <summary>
		/// Zeigt die Hilfe zum Schlüssel aus der Übersetzung (HELP_*)
		/// </summary>
		public static void ShowHelpRes(object caller, string resKeyword)
		{
			App.ShowHelpRes(caller as Form, resKeyword);
		}

		#endregion
	}
}
