/*
 * Base dialog for device parameters. It builds four buttons anchored bottom right and a status
 * strip with three labels. Derived dialogs reach the buttons through the protected fields. The
 * three FAStatus_ properties are write-only and copy their text straight into the status labels.
 * Parameter and IsOnline are plain values that the form itself never reads.
 */
namespace ZaldeRel.Bases.UI
{
    using System.Windows.Forms;
    using ZaldeRel.Bases.Parameter;

    /// <summary>
    /// Vorlage der Parameter-Dialoge der Geräte: Senden, Speichern, Abbrechen und Hilfe unten rechts,
    /// darunter die Statuszeile (Online, Parameterherkunft, Änderungsstatus).
    /// Die abgeleiteten Dialoge hängen ihre Click-Handler an die Buttons und setzen die Lage der Buttons,
    /// die sie verschieben; die übrigen bleiben, wo die Vorlage sie hat (frm_9181: Abbrechen und Hilfe).
    /// AutoScaleDimensions setzt erst der abgeleitete Dialog: so wird alles einmal skaliert
    /// (Mono skalierte die Buttons der Vorlage sonst ein zweites Mal).
    /// </summary>
    public class TemplateParameterEditForm : Form
    {
        #region Fields
        /// <summary>
        /// These buttons are protected so derived dialogs can attach handlers and move them; the
        /// status strip and its labels stay private and are reached only through the FAStatus_
        /// setters.
        /// </summary>
        protected Button btn_send;
        protected Button btn_save;
        protected Button btn_cancel;
        protected Button but_Help;
        private StatusStrip ssStatus;
        private ToolStripStatusLabel tssOnline;
        private ToolStripStatusLabel tssParameterSource;
        private ToolStripStatusLabel tssStatusText;
        #endregion

        #region Constructor
        public TemplateParameterEditForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Parametersatz, der im Dialog bearbeitet wird
        /// </summary>
        public QUAREBEXParameterBase Parameter { get; set; }

        /// <summary>
        /// Gerät des Parametersatzes ist online
        /// </summary>
        public bool IsOnline { get; set; }

        /// <summary>
        /// Statuszeile: Online/Offline
        /// </summary>
        public string FAStatus_Online
        {
            set { tssOnline.Text = value; }
        }

        /// <summary>
        /// Statuszeile: Herkunft des Parametersatzes
        /// </summary>
        public string FAStatus_ParameterSource
        {
            set { tssParameterSource.Text = value; }
        }

        /// <summary>
        /// Statuszeile: Daten geändert / unverändert
        /// </summary>
        public string FAStatus_Status_Text
        {
            set { tssStatusText.Text = value; }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Default layout: save, send, cancel and help sit at x 220, 310, 400 and 490, 90 px apart,
        /// and help is 50 px wide instead of 75. The tab order runs save, send, cancel, help.
        /// tssStatusText uses Spring to take up whatever width the first two labels leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_send = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.but_Help = new System.Windows.Forms.Button();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.tssOnline = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssParameterSource = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssStatusText = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.Location = new System.Drawing.Point(220, 434);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "speichern";
            this.btn_save.UseVisualStyleBackColor = true;
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.Location = new System.Drawing.Point(310, 434);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(75, 23);
            this.btn_send.TabIndex = 2;
            this.btn_send.Text = "übertragen";
            this.btn_send.UseVisualStyleBackColor = true;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.Location = new System.Drawing.Point(400, 434);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "abbrechen";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // but_Help
            // 
            this.but_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.but_Help.Location = new System.Drawing.Point(490, 434);
            this.but_Help.Name = "but_Help";
            this.but_Help.Size = new System.Drawing.Size(50, 23);
            this.but_Help.TabIndex = 4;
            this.but_Help.Text = "Hilfe";
            this.but_Help.UseVisualStyleBackColor = true;
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssOnline,
            this.tssParameterSource,
            this.tssStatusText});
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.SizingGrip = false;
            // 
            // tssOnline
            // 
            this.tssOnline.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssOnline.Name = "tssOnline";
            // 
            // tssParameterSource
            // 
            this.tssParameterSource.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssParameterSource.Name = "tssParameterSource";
            // 
            // tssStatusText
            // 
            this.tssStatusText.Name = "tssStatusText";
            this.tssStatusText.Spring = true;
            this.tssStatusText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TemplateParameterEditForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 491);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.but_Help);
            this.Controls.Add(this.ssStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TemplateParameterEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
