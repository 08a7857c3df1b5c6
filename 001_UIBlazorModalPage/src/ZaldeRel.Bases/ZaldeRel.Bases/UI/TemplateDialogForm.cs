namespace ZaldeRel.Bases.UI
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Vorlage aller Dialoge: OK (DialogResult.OK), Abbrechen (DialogResult.Cancel) und Hilfe unten rechts.
    /// Die abgeleiteten Dialoge hängen ihre eigenen Click-Handler an und überschreiben die Values-Methoden.
    /// AutoScaleDimensions setzt erst der abgeleitete Dialog: so wird alles einmal skaliert
    /// (Mono skalierte die Buttons der Vorlage sonst ein zweites Mal).
    /// </summary>
    public class TemplateDialogForm : Form, ISupportInitialize
    {
        #region Fields
        protected Button cmdOk;
        protected Button cmdCancel;
        protected Button cmdHelp;
        protected bool _IsInitialized = true;
        #endregion

        #region Constructor
        public TemplateDialogForm()
        {
            InitializeComponent();
        }
        #endregion

        #region ISupportInitialize
        /// <summary>
        /// Beginn der Initialisierung (Werte werden in den Dialog geladen)
        /// </summary>
        public void BeginInit()
        {
            _IsInitialized = false;
        }

        /// <summary>
        /// Ende der Initialisierung
        /// </summary>
        public void EndInit()
        {
            _IsInitialized = true;
        }
        #endregion

        #region Überschreibbare Methoden
        /// <summary>
        /// Einstellungen in den Dialog übernehmen
        /// </summary>
        protected virtual bool ValuesSetToDialog()
        {
            return true;
        }

        /// <summary>
        /// Dialogwerte in die Einstellungen übernehmen
        /// </summary>
        protected virtual bool ValuesSetToParameter()
        {
            return true;
        }

        /// <summary>
        /// Wird bei Änderung eines Dialogwertes aufgerufen
        /// </summary>
        protected virtual bool ValuesChanged()
        {
            return true;
        }

        /// <summary>
        /// Texte in der aktuellen Sprache setzen
        /// </summary>
        protected virtual bool UpdateLanguageUI()
        {
            return true;
        }
        #endregion

        #region Designer
        private void InitializeComponent()
        {
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOk.Location = new System.Drawing.Point(150, 64);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(90, 23);
            this.cmdOk.TabIndex = 8;
            this.cmdOk.Text = "OK";
            this.cmdOk.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(246, 64);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(90, 23);
            this.cmdCancel.TabIndex = 9;
            this.cmdCancel.Text = "Abbrechen";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdHelp
            // 
            this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdHelp.Location = new System.Drawing.Point(342, 64);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(90, 23);
            this.cmdHelp.TabIndex = 10;
            this.cmdHelp.Text = "Hilfe";
            this.cmdHelp.UseVisualStyleBackColor = true;
            // 
            // TemplateDialogForm
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(436, 97);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TemplateDialogForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
