using System;
using System.IO;

namespace ZaldeRel.Bases.Utils
{
    /// <summary>
    /// Hilfsfunktionen für Pfade: gekürzte Anzeige und Anlegen von Verzeichnissen
    /// </summary>
    public static class QUAREBEXPathHelper
    {
        #region Konstanten

        private const int MAXLEN = 40;
        private const string AUSLASSUNG = "...";

        #endregion

        #region Methoden

        /// <summary>
        /// Kürzt einen Pfad für die Anzeige auf höchstens 40 Zeichen
        /// </summary>
        public static string GetLimitedPath(string path)
        {
            return GetLimitedPath(path, MAXLEN);
        }

        /// <summary>
        /// Kürzt einen Pfad für die Anzeige: Anfang (Laufwerk) und Ende (Dateiname) bleiben, die Mitte wird durch "..." ersetzt
        /// </summary>
        /// <param name="path">Pfad</param>
        /// <param name="maxLen">maximale Länge</param>
        public static string GetLimitedPath(string path, int maxLen)
        {
            if (path == null || path.Length <= maxLen)
                return path;
            int ende = Math.Max(maxLen - AUSLASSUNG.Length, 0);
            int anfang = Math.Min(3, ende / 2);
            return path.Substring(0, anfang) + AUSLASSUNG + path.Substring(path.Length - (ende - anfang));
        }

        /// <summary>
        /// Prüft, ob das Verzeichnis existiert und legt es sonst an
        /// </summary>
        /// <returns>true, wenn das Verzeichnis danach vorhanden ist</returns>
        public static bool CheckCreateDirectory(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path))
                    return false;
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
