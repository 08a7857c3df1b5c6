using System;

using System.IO;
using System.Diagnostics;
using System.Management;
using Microsoft.Win32;

namespace ZaldeRel.Bases.Utils
{
	public class QUAREBEXFileExecute
	{
		/// <summary>
		/// Öffnet die Datei mit der zugeordneten Anwendung.
		/// Wenn keine Zuordnung vorhanden ist, wird die Datei mit der Anwendung für .txt-Dateien geöffnet,
		/// sofern dies nicht abgeschaltet ist.
		/// </summary>
		/// <param name="fileToExecute">die zu öffnende datei</param>
		/// <param name="noNotepad">wenn true, wird ohne Zuordnung nicht mit der Textanwendung geöffnet</param>
		/// <returns>true wenn eine Anwendung gestartet wurde, false in allen anderen Fällen</returns>
		public static bool ExecuteFile(string fileToExecute, bool noNotepad)
		{
			FileInfo info = new FileInfo(fileToExecute);
			if (CheckExtensionApplikation(info.Extension))
			{
				Process.Start(fileToExecute);
				return true;
			}

			if (!noNotepad)
			{
				try
				{
					RegistryKey rkey_Extension = Registry.ClassesRoot.OpenSubKey(".txt");
					String s_Extension = (String)rkey_Extension.GetValue(@"");

					RegistryKey rkey_Applik = Registry.ClassesRoot.OpenSubKey(s_Extension + @"\shell\open\command");
					String s_Applikation = (String)rkey_Applik.GetValue(@"");
					s_Applikation = s_Applikation.Replace("\"", "");
					s_Applikation = s_Applikation.Replace(" %1", "");

					ProcessStartInfo start_info = new ProcessStartInfo(s_Applikation);
					start_info.Arguments = "\"" + fileToExecute + "\"";

					Process.Start(start_info);
					return true;
				}
				catch
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		public static bool CheckExtensionApplikation(String Extension)
		{
			try
			{
				String applp = String.Empty;

				RegistryKey OpenKey = Registry.ClassesRoot.OpenSubKey(Extension);

				if (OpenKey != null)
				{
					String dokumente = (String)OpenKey.GetValue(@"");

					OpenKey = Registry.ClassesRoot.OpenSubKey(dokumente + @"\shell\open\command");
					applp = (String)OpenKey.GetValue(@"");

					applp = applp.Replace("\"", "");
				}

				if (applp != null && applp.Length > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}
	}
}
