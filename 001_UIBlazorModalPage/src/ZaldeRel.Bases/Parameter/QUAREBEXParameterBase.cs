using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Parameter
{
    /// <summary>
    /// Basisklasse der Parametersätze der Geräte.
    /// Felder mit FAParamAttribSettingsField werden über QUAREBEXIni gespeichert/geladen (mit Prüfsumme),
    /// Lesen/Schreiben vom/zum Gerät läuft in einem Thread mit Fortschrittsdialog (DoReadFromDevice/DoWriteToDevice).
    /// </summary>
    public abstract class QUAREBEXParameterBase : IFADeviceParameter
    {
        #region Felder

        [FAParamAttribSettingsField(EFAParaSec.INFO, "Name", "")]
        private string _Info_Name;

        [FAParamAttribSettingsField(EFAParaSec.INFO, "Description", "")]
        private string _Info_Description;

        [FAParamAttribSettingsField(EFAParaSec.INFO, "Ident", "")]
        private string _Info_Ident;

        [FAParamAttribSettingsField(EFAParaSec.INFO, "Version_SW", "")]
        private string _Info_Version_SW;

        [FAParamAttribSettingsField(EFAParaSec.INFO, "Date", "1.1.0001")]
        private DateTime _Info_Date;

        [FAParamAttribSettingsField(EFAParaSec.INFO, "Source", "0")]
        private EFAParaSource _Info_Source;

        private readonly string _ParameterIdent;

        /// <summary>
        /// Thread für DoReadFromDevice/DoWriteToDevice
        /// </summary>
        protected Thread thrRead;

        /// <summary>
        /// Der Benutzer hat abgebrochen, der Thread soll enden
        /// </summary>
        protected bool NeedThreadAbort;

        /// <summary>
        /// Fortschrittsdialog der laufenden Übertragung
        /// </summary>
        protected ProgressDialogForm ProgressDialog;

        #endregion

        #region Konstruktor

        /// <param name="parameterIdent">Kennung des Parametersatzes, z.B. "par9206"</param>
        protected QUAREBEXParameterBase(string parameterIdent)
        {
            this._ParameterIdent = parameterIdent;
            this._Info_Date = DateTime.Now;
            this.IsInitialized = true;
        }

        #endregion

        #region Eigenschaften

        public EFASupportetDevice91xx DeviceTyp { get; protected set; }

        public EFAParaSource Info_Source
        {
            get { return this._Info_Source; }
            set { this._Info_Source = value; }
        }

        public EFAParaSource Info_Source_Current { get; set; }

        public DateTime Info_Date
        {
            get { return this._Info_Date; }
            set { this._Info_Date = value; }
        }

        public string Info_Ident
        {
            get { return this._Info_Ident; }
            set { this._Info_Ident = value; }
        }

        public string Info_Name
        {
            get { return this._Info_Name; }
            set { this._Info_Name = value; }
        }

        public string Info_Description
        {
            get { return this._Info_Description; }
            set { this._Info_Description = value; }
        }

        public string Info_Version_SW
        {
            get { return this._Info_Version_SW; }
            set { this._Info_Version_SW = value; }
        }

        public EFAParaCrcState Info_CRC { get; set; }

        public string ParameterIdent
        {
            get { return this._ParameterIdent; }
        }

        public IFAComPort Port { get; set; }

        public IFADevice Device { get; set; }

        /// <summary>
        /// Zuletzt gespeicherte oder geladene Datei
        /// </summary>
        public string FileName { get; protected set; }

        /// <summary>
        /// false zwischen BeginInit und EndInit
        /// </summary>
        public bool IsInitialized { get; private set; }

        #endregion

        #region Init

        public void BeginInit()
        {
            this.IsInitialized = false;
        }

        public void EndInit()
        {
            this.IsInitialized = true;
        }

        /// <summary>
        /// Parametersatz auf die Defaultwerte der Attribute setzen
        /// </summary>
        public virtual void New()
        {
            this.BeginInit();
            new QUAREBEXIni(null, this._ParameterIdent).InitFromDef(this);
            this.Info_Ident = this._ParameterIdent;     // Kennung im Abschnitt INFO, z.B. "par9206" (der Druck liest den Gerätetyp daraus)
            this.Info_Source = EFAParaSource.New;
            this.Info_Source_Current = EFAParaSource.New;
            this.Info_CRC = EFAParaCrcState.Missing;
            this.Info_Date = DateTime.Now;
            this.FileName = null;
            this.EndInit();
        }

        #endregion

        #region Datei

        /// <summary>
        /// Speichert alle Attributfelder als Ini-Datei mit Prüfsumme
        /// </summary>
        /// <returns>false, wenn die Datei nicht geschrieben werden kann</returns>
        public virtual bool Save(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                    File.Delete(fileName);
                QUAREBEXIni ini = new QUAREBEXIni(fileName, this._ParameterIdent);
                if (!ini.PersistiereToIni(this, ""))
                    return false;
                ini.WriteValue(QUAREBEXCryptCRC.SECURITY_KEY, QUAREBEXCryptCRC.SECURITY_VALUE_KEY, ini.GetCRC().ToString());
                this.FileName = fileName;
                this.Info_Source_Current = EFAParaSource.File;
                this.Info_CRC = EFAParaCrcState.Valid;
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

        /// <summary>
        /// Lädt die Attributfelder aus der Ini-Datei und prüft die Prüfsumme (Info_CRC)
        /// </summary>
        public virtual bool Load(string fileName)
        {
            if (!File.Exists(fileName))
                return false;
            this.BeginInit();
            QUAREBEXIni ini = new QUAREBEXIni(fileName, this._ParameterIdent);
            ini.InitFromIni(this, "");
            this.Info_Source_Current = EFAParaSource.File;
            this.Info_CRC = ini.GetCRCState();
            this.FileName = fileName;
            this.EndInit();
            return true;
        }

        public abstract DataTable GetDataTableForPrint();

        #endregion

        #region Gerät

        /// <summary>
        /// Liest den Parametersatz aus dem Gerät (DoReadFromDevice im Thread, mit Fortschrittsdialog)
        /// </summary>
        public virtual bool ReadFromDevice()
        {
            if (!this.Uebertragen(new ThreadStart(this.DoReadFromDevice), ZaldeRel.Resources.Properties.Resources.DEVICE_RW_dlg_Read))
                return false;
            this.Info_Source = EFAParaSource.Device;
            this.Info_Source_Current = EFAParaSource.Device;
            this.Info_Date = DateTime.Now;
            return true;
        }

        /// <summary>
        /// Schreibt den Parametersatz in das Gerät (DoWriteToDevice im Thread, mit Fortschrittsdialog);
        /// bei newValues = false wird er danach in seine Datei gespeichert
        /// </summary>
        public virtual bool WriteToDevice(bool newValues)
        {
            if (!this.Uebertragen(new ThreadStart(this.DoWriteToDevice), null))
                return false;
            if (!newValues && !string.IsNullOrEmpty(this.FileName))
                return this.Save(this.FileName);
            return true;
        }

        /// <summary>
        /// Öffnet den Port, startet die Übertragung im Thread und zeigt den Fortschrittsdialog bis zum Ende
        /// </summary>
        private bool Uebertragen(ThreadStart uebertragung, string titel)
        {
            if (this.Port == null)
                return false;
            if (this.thrRead != null && this.thrRead.IsAlive)
                this.thrRead.Abort();

            this.NeedThreadAbort = false;
            this.thrRead = new Thread(uebertragung) { Name = "Read Thread" };
            this.Port.Open();
            try
            {
                using (this.ProgressDialog = new ProgressDialogForm())
                {
                    this.ProgressDialog.FACancel_Click += new ProgressDialogForm.FAButtonDelegate(this.ProgressDialog_FACancel_Click);
                    if (titel != null)
                        this.ProgressDialog.Text = titel;
                    this.ProgressDialog.DoThread = this.thrRead;
                    this.ProgressDialog.ShowDialog();
                    return !this.ProgressDialog.IsErrorOccured() && !this.ProgressDialog.IsCancelled && this.ProgressDialog.DialogResult == DialogResult.OK;
                }
            }
            finally
            {
                if (this.thrRead.IsAlive)
                    this.thrRead.Join(1000);
                this.Port.Close();
            }
        }

        private void ProgressDialog_FACancel_Click(object sender, EventArgs e)
        {
            this.NeedThreadAbort = true;
        }

        /// <summary>
        /// Liest alle Parameter vom Gerät (läuft in thrRead, meldet den Fortschritt an ProgressDialog)
        /// </summary>
        protected abstract void DoReadFromDevice();

        /// <summary>
        /// Schreibt alle Parameter in das Gerät (läuft in thrRead, meldet den Fortschritt an ProgressDialog)
        /// </summary>
        protected abstract void DoWriteToDevice();

        #endregion
    }
}
