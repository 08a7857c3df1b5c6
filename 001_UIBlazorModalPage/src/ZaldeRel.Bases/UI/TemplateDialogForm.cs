namespace ZaldeRel.Bases.UI
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Vorlage aller Dialoge: OK (DialogResult.OK), Abbrechen (DialogResult.Cancel) und Hilfe unten rechts.
    /// Die abgeleiteten Dialoge hängen ihre eigenen Click-Handler an und überschreiben die Values-Methoden.
    /// AutoScaleDimensions setzt erst der abgeleitete Dialog: so wird alles einmal skaliert
    /// (Mono skalierte die Buttons der Vorlage sonst ein zweites Mal).
    /// Buttons, die der abgeleitete Dialog nicht selbst setzt, rücken mit seiner ClientSize nach unten rechts mit.
    /// OK und Abbrechen sind 88, Hilfe 40 breit: so passen sie dorthin, wo die Dialoge sie hinsetzen (Hilfe 52 vor dem rechten Rand).
    /// </summary>
    public class TemplateDialogForm : Form, ISupportInitialize
    {
        #region Fields
        protected Button cmdOk;
        protected Button cmdCancel;
        protected Button cmdHelp;
        protected bool _IsInitialized = true;
        /// <summary>
        /// Lage von OK, Abbrechen und Hilfe, wie die Vorlage sie zuletzt gesetzt hat
        /// </summary>
        private Point[] _VorlageLage;
        #endregion

        #region Constructor
        public TemplateDialogForm()
        {
            InitializeComponent();
            _VorlageLage = new Point[] { cmdOk.Location, cmdCancel.Location, cmdHelp.Location };
        }
        #endregion

        #region Verankerung
        /// <summary>
        /// Setzt der abgeleitete Dialog seine ClientSize bei angehaltenem Layout (InitializeComponent), so rückt .NET die
        /// verankerten Buttons mit, die er dort lässt, wo die Vorlage sie hat; Mono misst ihre Abstände beim ResumeLayout
        /// neu und ließe sie an der Stelle der Vorlage stehen. Buttons, die der Dialog selbst setzt, bleiben, wo er sie hinsetzt.
        /// </summary>
        protected override void SetClientSizeCore(int x, int y)
        {
            Size alt = this.ClientSize;
            Button[] buttons = { cmdOk, cmdCancel, cmdHelp };
            Point[] vorher = { cmdOk.Location, cmdCancel.Location, cmdHelp.Location };
            base.SetClientSizeCore(x, y);
            for (int i = 0; _VorlageLage != null && i < buttons.Length; i++)
            {
                if (vorher[i] != _VorlageLage[i])
                    continue;
                if (buttons[i].Location == vorher[i])
                    buttons[i].Location = new Point(
                        vorher[i].X + ((buttons[i].Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == AnchorStyles.Right ? this.ClientSize.Width - alt.Width : 0),
                        vorher[i].Y + ((buttons[i].Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == AnchorStyles.Bottom ? this.ClientSize.Height - alt.Height : 0));
                _VorlageLage[i] = buttons[i].Location;
            }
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
            this.cmdOk.Location = new System.Drawing.Point(190, 64);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(88, 24);
            this.cmdOk.TabIndex = 8;
            this.cmdOk.Text = "OK";
            this.cmdOk.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(286, 64);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(88, 24);
            this.cmdCancel.TabIndex = 9;
            this.cmdCancel.Text = "Abbrechen";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdHelp
            // 
            this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdHelp.Location = new System.Drawing.Point(381, 64);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(40, 24);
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
