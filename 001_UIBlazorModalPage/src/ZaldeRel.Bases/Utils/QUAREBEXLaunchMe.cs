using System;
using System.Runtime.InteropServices;

namespace ZaldeRel.Bases.Utils
{
    public class QUAREBEXLaunchMe
	{
        // API-Funktion einbinden
        [DllImport("user32.dll")]
        private static extern int SetForegroundWindow(IntPtr hwnd);
        // API-Funktion einbinden
        [DllImport("user32.dll")]
        private static extern int IsIconic(IntPtr hwnd);
        // API-Funktion einbinden
        [DllImport("user32.dll")]
        private static extern int OpenIcon(IntPtr hwnd);

        /// <summary>
        /// prüft ob die Anwendung laufen darf
        /// </summary>
        /// <returns>ja oder nein</returns>
        public static bool CanRun()
        {
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
            if (processes.Length > 1)
            {
                foreach (System.Diagnostics.Process item in processes)
                {
                    if (item.Id != System.Diagnostics.Process.GetCurrentProcess().Id)
                    {
                        // Instanz ist schon geöffnet, also Fenster der alten Instanz nach vorn holen
                        IntPtr handle = item.MainWindowHandle;

                        if (IsIconic(handle) != 0)
                        {
                            // Falls Fenster minimiert ist, wieder aufklappen
                            OpenIcon(handle);
                        }
                        // Oberstes Fenster aus anderen Prozess auf Vordergrund schalten
                        SetForegroundWindow(handle);
                    }
                }
                return false;
            }
            else
            {
                return true;
            }
        }
	}
}
