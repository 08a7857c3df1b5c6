namespace ZaldeRel.Bases.UI
{
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using ZaldeRel.Resources.Properties;

    /// <summary>
    /// Fortschrittsdialog für das Lesen und Senden der Parametersätze.
    /// Der Arbeitsthread (DoThread) wird beim Anzeigen gestartet und meldet seinen Fortschritt threadsicher über die Do...Safe-Methoden.
    /// </summary>
    public class ProgressDialogForm : Form
    {
        #region Delegates und Events
        public delegate void FAButtonDelegate(object sender, EventArgs e);

        /// <summary>
        /// Wird ausgelöst, wenn der Benutzer die Übertragung abbricht
        /// </summary>
        public event FAButtonDelegate FACancel_Click;
        #endregion

        #region Fields
        private System.ComponentModel.IContainer components;
        private ProgressBar prgProgessBar;
        private Label lblStatus;
        private TextBox txtError;
        private Button cmdCancel;
        private bool _IsCancelled;
        private bool _IsErrorOccured;
        private bool _IsEnd;
        #endregion

        #region Constructor
        public ProgressDialogForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Arbeitsthread, der beim Anzeigen des Dialogs gestartet wird
        /// </summary>
        public Thread DoThread { get; set; }

        /// <summary>
        /// true, wenn der Benutzer abgebrochen hat
        /// </summary>
        public bool IsCancelled
        {
            get { return _IsCancelled; }
        }

        /// <summary>
        /// true, wenn während der Übertragung ein Fehler gemeldet wurde
        /// </summary>
        public bool IsErrorOccured()
        {
            return _IsErrorOccured;
        }
        #endregion

        #region Threadsichere Methoden
        /// <summary>
        /// Setzt den Bereich des Fortschrittsbalkens und beginnt die Übertragung
        /// </summary>
        public void DoBeginSafe(int min, int max)
        {
            DoBeginSafe(min, max, null);
        }

        /// <summary>
        /// Setzt den Bereich des Fortschrittsbalkens und den Namen des Vorgangs
        /// </summary>
        public void DoBeginSafe(int min, int max, string text)
        {
            Anzeigen(delegate
            {
                prgProgessBar.Minimum = min;
                prgProgessBar.Maximum = max;
                prgProgessBar.Value = min;
                if (!string.IsNullOrEmpty(text)) lblStatus.Text = text;
            });
        }

        /// <summary>
        /// Fortschritt um einen Schritt weiter
        /// </summary>
        public void DoIncrementNextSafe()
        {
            Anzeigen(delegate
            {
                if (prgProgessBar.Value < prgProgessBar.Maximum) prgProgessBar.Value++;
            });
        }

        /// <summary>
        /// Fortschritt auf den Arbeitsschritt step setzen
        /// </summary>
        public void DoIncrementSafe(int step)
        {
            Anzeigen(delegate
            {
                prgProgessBar.Value = Math.Max(prgProgessBar.Minimum, Math.Min(step, prgProgessBar.Maximum));
            });
        }

        /// <summary>
        /// Fehlertext ausgeben, der Dialog bleibt nach dem Ende offen
        /// </summary>
        public void DoSetErrorTextSafe(string text)
        {
            _IsErrorOccured = true;
            Anzeigen(delegate
            {
                txtError.AppendText(text + Environment.NewLine);
                txtError.Visible = true;
                ClientSize = new System.Drawing.Size(ClientSize.Width, 200);
            });
        }

        /// <summary>
        /// Übertragungsstatus (läuft / beendet): Abbrechen nur während der Übertragung
        /// </summary>
        public void SetTransmitionState(bool state)
        {
            Anzeigen(delegate
            {
                cmdCancel.Enabled = state || _IsErrorOccured;
            });
        }

        /// <summary>
        /// Ende der Übertragung: ohne Fehler wird der Dialog mit OK geschlossen, sonst bleibt der Fehlertext stehen
        /// </summary>
        public void DoEndSafe()
        {
            Anzeigen(delegate
            {
                _IsEnd = true;
                if (!_IsErrorOccured)
                {
                    prgProgessBar.Value = prgProgessBar.Maximum;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    cmdCancel.Enabled = true;
                    cmdCancel.Text = Resources.CHECK_DLG_Close;
                }
            });
        }

        /// <summary>
        /// Führt die Anzeige im Thread des Dialogs aus; ist der Dialog schon geschlossen und freigegeben, entfällt sie
        /// </summary>
        private void Anzeigen(MethodInvoker anzeige)
        {
            if (IsDisposed) return;
            if (!InvokeRequired)
            {
                anzeige();
                return;
            }
            try
            {
                BeginInvoke(anzeige);
            }
            catch (InvalidOperationException)
            {
                // Dialog wurde inzwischen freigegeben
            }
        }
        #endregion

        #region Events der Controls
        private void ProgressDialogForm_Shown(object sender, EventArgs e)
        {
            if (DoThread != null && DoThread.ThreadState == ThreadState.Unstarted)
            {
                DoThread.Start();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (_IsEnd)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            _IsCancelled = true;
            if (FACancel_Click != null) FACancel_Click(this, e);
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prgProgessBar = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtError = new System.Windows.Forms.TextBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 9);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 0;
            // 
            // prgProgessBar
            // 
            this.prgProgessBar.Location = new System.Drawing.Point(12, 28);
            this.prgProgessBar.Name = "prgProgessBar";
            this.prgProgessBar.Size = new System.Drawing.Size(316, 19);
            this.prgProgessBar.TabIndex = 1;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(334, 26);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(90, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Abbrechen";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // txtError
            // 
            this.txtError.Location = new System.Drawing.Point(12, 58);
            this.txtError.Multiline = true;
            this.txtError.Name = "txtError";
            this.txtError.ReadOnly = true;
            this.txtError.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtError.Size = new System.Drawing.Size(412, 130);
            this.txtError.TabIndex = 3;
            this.txtError.Visible = false;
            // 
            // ProgressDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(436, 60);
            this.ControlBox = false;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.prgProgessBar);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.txtError);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ProgressDialogForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Übertragung";
            this.Shown += new System.EventHandler(this.ProgressDialogForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
