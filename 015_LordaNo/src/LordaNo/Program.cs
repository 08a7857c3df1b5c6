#region using *.*

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZaldeRel.Bases;
using LordaNo.Devices;
using LordaNo.Dialoge;

#endregion

namespace LordaNo
{
	/// <summary>
	/// Programmstart von LordaNo
	/// </summary>
	static class Program
	{
		#region Main
		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung:
		/// Einstellungen aus der Ini laden, die globalen Objekte setzen,
		/// anmelden und das Hauptfenster starten.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			//wie .NET ohne eigene Behandlung: eine Ausnahme in einem Ereignis zeigt der ThreadExceptionDialog, weiter geht es
			//mit "Weiter", "Beenden" beendet das Programm. Mono ruft sonst Application.Exit auf: alle Fenster schließen, und
			//läuft dabei ein modaler Dialog, nimmt dessen Schleife das Quit, die des Hauptfensters läuft ohne Fenster weiter
			Application.ThreadException += (sender, e) =>
			{
				if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
				{
					Application.Exit();
					Environment.Exit(0);
				}
			};

			//Einstellungen (Programm, Benutzer, Geräteliste) aus der Ini
			AppSettings.Init(AppSettings.GetSettingsDirectory());

			//die globalen Objekte für die Geräte-Teile
			AppGlobal.DeviceFactory = new QUAREBEXDeviceFactory();
			AppGlobal.DeviceFunctions = new QUAREBEXDeviceFunctions();
			AppGlobal.LicensManager = AppSettings.App.Licens;
			AppGlobal.AppProgSettings = AppSettings.App;
			AppGlobal.AppUserSettings = AppSettings.User;
			AppGlobal.DeviceList = AppSettings.GeraeteListe;
			AppGlobal.PortDeviceListe = AppSettings.GeraeteListe.PortDeviceListe;

			//gespeicherte Geräteliste laden
			AppSettings.GeraeteListe.Load(AppSettings.App.AppDeviceListFileName);

			//Anmeldung
			using (frmLoginIntro login = new frmLoginIntro())
			{
				MonoUntenVerankerteNachziehen(login);
				if (login.ShowDialog() != DialogResult.OK)
					return;
			}

			Application.Run(new frmMain());
		}
		#endregion

		#region Mono
		/// <summary>
		/// Mono verschiebt unsichtbare, unten verankerte Elemente nicht, wenn das Fenster beim Laden
		/// seine Höhe ändert (die Anmeldefelder des Login-Fensters lägen danach außerhalb):
		/// nach dem Laden werden sie wie unter .NET an den unteren Rand gesetzt.
		/// </summary>
		private static void MonoUntenVerankerteNachziehen(Form form)
		{
			Dictionary<Control, int> abstand = new Dictionary<Control, int>();
			foreach (Control c in form.Controls)
			{
				if ((c.Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == AnchorStyles.Bottom)
					abstand[c] = form.ClientSize.Height - c.Bottom;
			}
			form.Load += delegate
			{
				foreach (KeyValuePair<Control, int> a in abstand)
					a.Key.Top = form.ClientSize.Height - a.Value - a.Key.Height;
			};
		}
		#endregion
	}
}
