using System;
using System.IO;
using System.Windows.Forms;

namespace ZaldeRel.Bases.Service
{
    /// <summary>
    /// Basis der Servicedateien der Geräte: die Gerätedaten werden in eine temporäre Datei geschrieben
    /// und nach Freigabe durch den Benutzer an den gewählten Ort kopiert.
    /// </summary>
    public abstract class QUAREBEXServiceFileBase
    {
        #region Felder

        private string _TemporaererServiceFileName;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Temporäre Datei, in die das Gerät seine Servicedaten schreibt
        /// </summary>
        public string TemporaererServiceFileName
        {
            get
            {
                if (this._TemporaererServiceFileName == null)
                    this._TemporaererServiceFileName = Path.Combine(Path.GetTempPath(), "LordaNo_Service_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".ini");
                return this._TemporaererServiceFileName;
            }
        }

        /// <summary>
        /// Zieldatei, die der Benutzer gewählt hat
        /// </summary>
        public string ServiceFileName { get; protected set; }

        #endregion

        #region Methoden

        /// <summary>
        /// Erstellt die Servicedatei des Gerätes
        /// </summary>
        public abstract bool CreateServiceFile();

        /// <summary>
        /// Der Benutzer wählt, wohin die Servicedatei gespeichert wird; Abbruch verhindert die Erstellung.
        /// </summary>
        protected virtual bool FreigabeZurErstellungServicedateiDurchBenutzer()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Service (*.ini)|*.ini";
                dlg.FileName = Path.GetFileName(this.TemporaererServiceFileName);
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                this.ServiceFileName = dlg.FileName;
            }
            return true;
        }

        /// <summary>
        /// Kopiert die temporäre Servicedatei an den gewählten Ort und löscht sie
        /// </summary>
        protected virtual bool DoServiceBase(string temporaererServiceFileName)
        {
            try
            {
                if (!File.Exists(temporaererServiceFileName) || string.IsNullOrEmpty(this.ServiceFileName))
                    return false;
                File.Copy(temporaererServiceFileName, this.ServiceFileName, true);
                File.Delete(temporaererServiceFileName);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        #endregion
    }
}
