using System.Windows.Forms;
namespace LordaNo.Print {
    public partial class frmPrintSettingsMeasProtocol {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.gb_Auswahl = new System.Windows.Forms.GroupBox();
            this.rb_Auswahl_AlleProtokolle = new System.Windows.Forms.RadioButton();
            this.rb_Auswahl_AusgewaehlteProtokolle = new System.Windows.Forms.RadioButton();
            this.gb_Funktion = new System.Windows.Forms.GroupBox();
            this.cmd_Color_Meas = new System.Windows.Forms.Button();
            this.rb_FunktionListe = new System.Windows.Forms.RadioButton();
            this.rb_FunktionEinzelseite = new System.Windows.Forms.RadioButton();
            this.gb_Remarks = new System.Windows.Forms.GroupBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.gb_Grafen = new System.Windows.Forms.GroupBox();
            this.gb_spitze_spitze = new System.Windows.Forms.GroupBox();
            this.rb_maxWerte = new System.Windows.Forms.RadioButton();
            this.rb_SpitzeSpitze = new System.Windows.Forms.RadioButton();
            this.rb_minWerte = new System.Windows.Forms.RadioButton();
            this.rb_kurvenschar = new System.Windows.Forms.RadioButton();
            this.rb_Grafen_NoPrint = new System.Windows.Forms.RadioButton();
            this.rb_Grafen_Manuell = new System.Windows.Forms.RadioButton();
            this.rb_Grafen_Parameter = new System.Windows.Forms.RadioButton();
            this.rb_Grafen_AutoZoomWithOutSetpoints = new System.Windows.Forms.RadioButton();
            this.rb_Grafen_AutoZoomWithSetpoints = new System.Windows.Forms.RadioButton();
            this.panZoom = new System.Windows.Forms.Panel();
            this.lblZoomXAchseZeitfensterMax = new System.Windows.Forms.Label();
            this.nud_ZoomXMax = new System.Windows.Forms.NumericUpDown();
            this.lblZoomYMin = new System.Windows.Forms.Label();
            this.lblZoomXAchseZeitfensterMin = new System.Windows.Forms.Label();
            this.nud_ZoomXMin = new System.Windows.Forms.NumericUpDown();
            this.nud_ZoomYMin = new System.Windows.Forms.NumericUpDown();
            this.lblZoomMax = new System.Windows.Forms.Label();
            this.nud_ZoomYMax = new System.Windows.Forms.NumericUpDown();
            this.dtp_XAchse_Max = new System.Windows.Forms.DateTimePicker();
            this.dtp_XAchse_Min = new System.Windows.Forms.DateTimePicker();
            this.gb_Auswahl.SuspendLayout();
            this.gb_Funktion.SuspendLayout();
            this.gb_Remarks.SuspendLayout();
            this.gb_Grafen.SuspendLayout();
            this.gb_spitze_spitze.SuspendLayout();
            this.panZoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ZoomXMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ZoomXMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ZoomYMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ZoomYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(360, 493);
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(265, 493);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(169, 493);
            this.cmdOk.Text = "Weiter";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // gb_Auswahl
            // 
            this.gb_Auswahl.Controls.Add(this.rb_Auswahl_AlleProtokolle);
            this.gb_Auswahl.Controls.Add(this.rb_Auswahl_AusgewaehlteProtokolle);
            this.gb_Auswahl.Location = new System.Drawing.Point(13, 7);
            this.gb_Auswahl.Name = "gb_Auswahl";
            this.gb_Auswahl.Size = new System.Drawing.Size(171, 94);
            this.gb_Auswahl.TabIndex = 11;
            this.gb_Auswahl.TabStop = false;
            this.gb_Auswahl.Text = "Auswahl";
            // 
            // rb_Auswahl_AlleProtokolle
            // 
            this.rb_Auswahl_AlleProtokolle.AutoSize = true;
            this.rb_Auswahl_AlleProtokolle.Location = new System.Drawing.Point(15, 42);
            this.rb_Auswahl_AlleProtokolle.Name = "rb_Auswahl_AlleProtokolle";
            this.rb_Auswahl_AlleProtokolle.Size = new System.Drawing.Size(92, 17);
            this.rb_Auswahl_AlleProtokolle.TabIndex = 13;
            this.rb_Auswahl_AlleProtokolle.Text = "Alle Protokolle";
            this.rb_Auswahl_AlleProtokolle.UseVisualStyleBackColor = true;
            // 
            // rb_Auswahl_AusgewaehlteProtokolle
            // 
            this.rb_Auswahl_AusgewaehlteProtokolle.AutoSize = true;
            this.rb_Auswahl_AusgewaehlteProtokolle.Checked = true;
            this.rb_Auswahl_AusgewaehlteProtokolle.Location = new System.Drawing.Point(15, 19);
            this.rb_Auswahl_AusgewaehlteProtokolle.Name = "rb_Auswahl_AusgewaehlteProtokolle";
            this.rb_Auswahl_AusgewaehlteProtokolle.Size = new System.Drawing.Size(136, 17);
            this.rb_Auswahl_AusgewaehlteProtokolle.TabIndex = 12;
            this.rb_Auswahl_AusgewaehlteProtokolle.TabStop = true;
            this.rb_Auswahl_AusgewaehlteProtokolle.Text = "Ausgewählte Protokolle";
            this.rb_Auswahl_AusgewaehlteProtokolle.UseVisualStyleBackColor = true;
            // 
            // gb_Funktion
            // 
            this.gb_Funktion.Controls.Add(this.cmd_Color_Meas);
            this.gb_Funktion.Controls.Add(this.rb_FunktionListe);
            this.gb_Funktion.Controls.Add(this.rb_FunktionEinzelseite);
            this.gb_Funktion.Location = new System.Drawing.Point(202, 7);
            this.gb_Funktion.Name = "gb_Funktion";
            this.gb_Funktion.Size = new System.Drawing.Size(198, 94);
            this.gb_Funktion.TabIndex = 12;
            this.gb_Funktion.TabStop = false;
            this.gb_Funktion.Text = "Druckfunktion";
            // 
            // cmd_Color_Meas
            // 
            this.cmd_Color_Meas.Enabled = false;
            this.cmd_Color_Meas.Location = new System.Drawing.Point(6, 65);
            this.cmd_Color_Meas.Name = "cmd_Color_Meas";
            this.cmd_Color_Meas.Size = new System.Drawing.Size(187, 23);
            this.cmd_Color_Meas.TabIndex = 14;
            this.cmd_Color_Meas.Text = "Farbzuordnung Messkurve";
            this.cmd_Color_Meas.UseVisualStyleBackColor = true;
            this.cmd_Color_Meas.Click += new System.EventHandler(this.cmd_Color_Meas_Click);
            // 
            // rb_FunktionListe
            // 
            this.rb_FunktionListe.AutoSize = true;
            this.rb_FunktionListe.Location = new System.Drawing.Point(15, 42);
            this.rb_FunktionListe.Name = "rb_FunktionListe";
            this.rb_FunktionListe.Size = new System.Drawing.Size(47, 17);
            this.rb_FunktionListe.TabIndex = 13;
            this.rb_FunktionListe.Text = "Liste";
            this.rb_FunktionListe.UseVisualStyleBackColor = true;
            this.rb_FunktionListe.CheckedChanged += new System.EventHandler(this.rb_FunktionListe_CheckedChanged);
            // 
            // rb_FunktionEinzelseite
            // 
            this.rb_FunktionEinzelseite.AutoSize = true;
            this.rb_FunktionEinzelseite.Checked = true;
            this.rb_FunktionEinzelseite.Location = new System.Drawing.Point(15, 19);
            this.rb_FunktionEinzelseite.Name = "rb_FunktionEinzelseite";
            this.rb_FunktionEinzelseite.Size = new System.Drawing.Size(75, 17);
            this.rb_FunktionEinzelseite.TabIndex = 12;
            this.rb_FunktionEinzelseite.TabStop = true;
            this.rb_FunktionEinzelseite.Text = "Einzelseite";
            this.rb_FunktionEinzelseite.UseVisualStyleBackColor = true;
            // 
            // gb_Remarks
            // 
            this.gb_Remarks.Controls.Add(this.txtRemark);
            this.gb_Remarks.Location = new System.Drawing.Point(12, 394);
            this.gb_Remarks.Name = "gb_Remarks";
            this.gb_Remarks.Size = new System.Drawing.Size(388, 83);
            this.gb_Remarks.TabIndex = 13;
            this.gb_Remarks.TabStop = false;
            this.gb_Remarks.Text = "Bemerkung";
            // 
            // txtRemark
            // 
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Location = new System.Drawing.Point(3, 16);
            this.txtRemark.MaxLength = 64;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(382, 64);
            this.txtRemark.TabIndex = 0;
            this.txtRemark.Enter += new System.EventHandler(this.txtRemark_Enter);
            // 
            // gb_Grafen
            // 
            this.gb_Grafen.Controls.Add(this.gb_spitze_spitze);
            this.gb_Grafen.Controls.Add(this.rb_Grafen_NoPrint);
            this.gb_Grafen.Controls.Add(this.rb_Grafen_Manuell);
            this.gb_Grafen.Controls.Add(this.rb_Grafen_Parameter);
            this.gb_Grafen.Controls.Add(this.rb_Grafen_AutoZoomWithOutSetpoints);
            this.gb_Grafen.Controls.Add(this.rb_Grafen_AutoZoomWithSetpoints);
            this.gb_Grafen.Controls.Add(this.panZoom);
            this.gb_Grafen.Location = new System.Drawing.Point(13, 109);
            this.gb_Grafen.Name = "gb_Grafen";
            this.gb_Grafen.Size = new System.Drawing.Size(388, 280);
            this.gb_Grafen.TabIndex = 15;
            this.gb_Grafen.TabStop = false;
            this.gb_Grafen.Text = "Grafen";
            // 
            // gb_spitze_spitze
            // 
            this.gb_spitze_spitze.Controls.Add(this.rb_maxWerte);
            this.gb_spitze_spitze.Controls.Add(this.rb_SpitzeSpitze);
            this.gb_spitze_spitze.Controls.Add(this.rb_minWerte);
            this.gb_spitze_spitze.Controls.Add(this.rb_kurvenschar);
            this.gb_spitze_spitze.Enabled = false;
            this.gb_spitze_spitze.Location = new System.Drawing.Point(6, 84);
            this.gb_spitze_spitze.Name = "gb_spitze_spitze";
            this.gb_spitze_spitze.Size = new System.Drawing.Size(376, 63);
            this.gb_spitze_spitze.TabIndex = 17;
            this.gb_spitze_spitze.TabStop = false;
            // 
            // rb_maxWerte
            // 
            this.rb_maxWerte.AutoSize = true;
            this.rb_maxWerte.Enabled = false;
            this.rb_maxWerte.Location = new System.Drawing.Point(217, 37);
            this.rb_maxWerte.Name = "rb_maxWerte";
            this.rb_maxWerte.Size = new System.Drawing.Size(74, 17);
            this.rb_maxWerte.TabIndex = 15;
            this.rb_maxWerte.Text = "Max-werte";
            this.rb_maxWerte.UseVisualStyleBackColor = true;
            // 
            // rb_SpitzeSpitze
            // 
            this.rb_SpitzeSpitze.AutoSize = true;
            this.rb_SpitzeSpitze.Enabled = false;
            this.rb_SpitzeSpitze.Location = new System.Drawing.Point(9, 37);
            this.rb_SpitzeSpitze.Name = "rb_SpitzeSpitze";
            this.rb_SpitzeSpitze.Size = new System.Drawing.Size(118, 17);
            this.rb_SpitzeSpitze.TabIndex = 16;
            this.rb_SpitzeSpitze.Text = "Spitze-Spitze Werte";
            this.rb_SpitzeSpitze.UseVisualStyleBackColor = true;
            // 
            // rb_minWerte
            // 
            this.rb_minWerte.AutoSize = true;
            this.rb_minWerte.Enabled = false;
            this.rb_minWerte.Location = new System.Drawing.Point(217, 14);
            this.rb_minWerte.Name = "rb_minWerte";
            this.rb_minWerte.Size = new System.Drawing.Size(74, 17);
            this.rb_minWerte.TabIndex = 13;
            this.rb_minWerte.Text = "Min-Werte";
            this.rb_minWerte.UseVisualStyleBackColor = true;
            // 
            // rb_kurvenschar
            // 
            this.rb_kurvenschar.AutoSize = true;
            this.rb_kurvenschar.Checked = true;
            this.rb_kurvenschar.Enabled = false;
            this.rb_kurvenschar.Location = new System.Drawing.Point(9, 14);
            this.rb_kurvenschar.Name = "rb_kurvenschar";
            this.rb_kurvenschar.Size = new System.Drawing.Size(85, 17);
            this.rb_kurvenschar.TabIndex = 14;
            this.rb_kurvenschar.TabStop = true;
            this.rb_kurvenschar.Text = "Kurvenschar";
            this.rb_kurvenschar.UseVisualStyleBackColor = true;
            // 
            // rb_Grafen_NoPrint
            // 
            this.rb_Grafen_NoPrint.AutoSize = true;
            this.rb_Grafen_NoPrint.Checked = true;
            this.rb_Grafen_NoPrint.Location = new System.Drawing.Point(223, 38);
            this.rb_Grafen_NoPrint.Name = "rb_Grafen_NoPrint";
            this.rb_Grafen_NoPrint.Size = new System.Drawing.Size(94, 17);
            this.rb_Grafen_NoPrint.TabIndex = 15;
            this.rb_Grafen_NoPrint.TabStop = true;
            this.rb_Grafen_NoPrint.Text = "Nicht Drucken";
            this.rb_Grafen_NoPrint.UseVisualStyleBackColor = true;
            this.rb_Grafen_NoPrint.CheckedChanged += new System.EventHandler(this.rb_Grafen_XXX_CheckedChanged);
            // 
            // rb_Grafen_Manuell
            // 
            this.rb_Grafen_Manuell.AutoSize = true;
            this.rb_Grafen_Manuell.Location = new System.Drawing.Point(15, 61);
            this.rb_Grafen_Manuell.Name = "rb_Grafen_Manuell";
            this.rb_Grafen_Manuell.Size = new System.Drawing.Size(62, 17);
            this.rb_Grafen_Manuell.TabIndex = 14;
            this.rb_Grafen_Manuell.Text = "Manuell";
            this.rb_Grafen_Manuell.UseVisualStyleBackColor = true;
            this.rb_Grafen_Manuell.CheckedChanged += new System.EventHandler(this.rb_Grafen_XXX_CheckedChanged);
            // 
            // rb_Grafen_Parameter
            // 
            this.rb_Grafen_Parameter.AutoSize = true;
            this.rb_Grafen_Parameter.Location = new System.Drawing.Point(223, 16);
            this.rb_Grafen_Parameter.Name = "rb_Grafen_Parameter";
            this.rb_Grafen_Parameter.Size = new System.Drawing.Size(94, 17);
            this.rb_Grafen_Parameter.TabIndex = 13;
            this.rb_Grafen_Parameter.Text = "Wie eingestellt";
            this.rb_Grafen_Parameter.UseVisualStyleBackColor = true;
            this.rb_Grafen_Parameter.CheckedChanged += new System.EventHandler(this.rb_Grafen_XXX_CheckedChanged);
            // 
            // rb_Grafen_AutoZoomWithOutSetpoints
            // 
            this.rb_Grafen_AutoZoomWithOutSetpoints.AutoSize = true;
            this.rb_Grafen_AutoZoomWithOutSetpoints.Location = new System.Drawing.Point(15, 38);
            this.rb_Grafen_AutoZoomWithOutSetpoints.Name = "rb_Grafen_AutoZoomWithOutSetpoints";
            this.rb_Grafen_AutoZoomWithOutSetpoints.Size = new System.Drawing.Size(167, 17);
            this.rb_Grafen_AutoZoomWithOutSetpoints.TabIndex = 12;
            this.rb_Grafen_AutoZoomWithOutSetpoints.Text = "Auto-Zoom ohne Grenzwerten";
            this.rb_Grafen_AutoZoomWithOutSetpoints.UseVisualStyleBackColor = true;
            this.rb_Grafen_AutoZoomWithOutSetpoints.CheckedChanged += new System.EventHandler(this.rb_Grafen_XXX_CheckedChanged);
            // 
            // rb_Grafen_AutoZoomWithSetpoints
            // 
            this.rb_Grafen_AutoZoomWithSetpoints.AutoSize = true;
            this.rb_Grafen_AutoZoomWithSetpoints.Location = new System.Drawing.Point(15, 16);
            this.rb_Grafen_AutoZoomWithSetpoints.Name = "rb_Grafen_AutoZoomWithSetpoints";
            this.rb_Grafen_AutoZoomWithSetpoints.Size = new System.Drawing.Size(156, 17);
            this.rb_Grafen_AutoZoomWithSetpoints.TabIndex = 12;
            this.rb_Grafen_AutoZoomWithSetpoints.Text = "Auto-Zoom mit Grenzwerten";
            this.rb_Grafen_AutoZoomWithSetpoints.UseVisualStyleBackColor = true;
            this.rb_Grafen_AutoZoomWithSetpoints.CheckedChanged += new System.EventHandler(this.rb_Grafen_XXX_CheckedChanged);
            // 
            // panZoom
            // 
            this.panZoom.Controls.Add(this.lblZoomXAchseZeitfensterMax);
            this.panZoom.Controls.Add(this.nud_ZoomXMax);
            this.panZoom.Controls.Add(this.lblZoomYMin);
            this.panZoom.Controls.Add(this.lblZoomXAchseZeitfensterMin);
            this.panZoom.Controls.Add(this.nud_ZoomXMin);
            this.panZoom.Controls.Add(this.nud_ZoomYMin);
            this.panZoom.Controls.Add(this.lblZoomMax);
            this.panZoom.Controls.Add(this.nud_ZoomYMax);
            this.panZoom.Controls.Add(this.dtp_XAchse_Max);
            this.panZoom.Controls.Add(this.dtp_XAchse_Min);
            this.panZoom.Enabled = false;
            this.panZoom.Location = new System.Drawing.Point(15, 168);
            this.panZoom.Name = "panZoom";
            this.panZoom.Size = new System.Drawing.Size(367, 103);
            this.panZoom.TabIndex = 16;
            // 
            // lblZoomXAchseZeitfensterMax
            // 
            this.lblZoomXAchseZeitfensterMax.Location = new System.Drawing.Point(6, 84);
            this.lblZoomXAchseZeitfensterMax.Name = "lblZoomXAchseZeitfensterMax";
            this.lblZoomXAchseZeitfensterMax.Size = new System.Drawing.Size(106, 13);
            this.lblZoomXAchseZeitfensterMax.TabIndex = 37;
            this.lblZoomXAchseZeitfensterMax.Text = "X-Achse Max";
            this.lblZoomXAchseZeitfensterMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_ZoomXMax
            // 
            this.nud_ZoomXMax.DecimalPlaces = 3;
            this.nud_ZoomXMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_ZoomXMax.Location = new System.Drawing.Point(153, 80);
            this.nud_ZoomXMax.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nud_ZoomXMax.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147483648});
            this.nud_ZoomXMax.Name = "nud_ZoomXMax";
            this.nud_ZoomXMax.Size = new System.Drawing.Size(110, 20);
            this.nud_ZoomXMax.TabIndex = 36;
            // 
            // lblZoomYMin
            // 
            this.lblZoomYMin.Location = new System.Drawing.Point(6, 9);
            this.lblZoomYMin.Name = "lblZoomYMin";
            this.lblZoomYMin.Size = new System.Drawing.Size(106, 13);
            this.lblZoomYMin.TabIndex = 35;
            this.lblZoomYMin.Text = "Y-Achse Min";
            this.lblZoomYMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblZoomXAchseZeitfensterMin
            // 
            this.lblZoomXAchseZeitfensterMin.Location = new System.Drawing.Point(6, 61);
            this.lblZoomXAchseZeitfensterMin.Name = "lblZoomXAchseZeitfensterMin";
            this.lblZoomXAchseZeitfensterMin.Size = new System.Drawing.Size(106, 13);
            this.lblZoomXAchseZeitfensterMin.TabIndex = 34;
            this.lblZoomXAchseZeitfensterMin.Text = "X-Achse Min";
            this.lblZoomXAchseZeitfensterMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_ZoomXMin
            // 
            this.nud_ZoomXMin.DecimalPlaces = 3;
            this.nud_ZoomXMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_ZoomXMin.Location = new System.Drawing.Point(153, 57);
            this.nud_ZoomXMin.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nud_ZoomXMin.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147483648});
            this.nud_ZoomXMin.Name = "nud_ZoomXMin";
            this.nud_ZoomXMin.Size = new System.Drawing.Size(110, 20);
            this.nud_ZoomXMin.TabIndex = 32;
            // 
            // nud_ZoomYMin
            // 
            this.nud_ZoomYMin.DecimalPlaces = 3;
            this.nud_ZoomYMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_ZoomYMin.Location = new System.Drawing.Point(153, 5);
            this.nud_ZoomYMin.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nud_ZoomYMin.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147483648});
            this.nud_ZoomYMin.Name = "nud_ZoomYMin";
            this.nud_ZoomYMin.Size = new System.Drawing.Size(108, 20);
            this.nud_ZoomYMin.TabIndex = 31;
            // 
            // lblZoomMax
            // 
            this.lblZoomMax.Location = new System.Drawing.Point(6, 33);
            this.lblZoomMax.Name = "lblZoomMax";
            this.lblZoomMax.Size = new System.Drawing.Size(106, 13);
            this.lblZoomMax.TabIndex = 33;
            this.lblZoomMax.Text = "Y-Achse Max";
            this.lblZoomMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_ZoomYMax
            // 
            this.nud_ZoomYMax.DecimalPlaces = 3;
            this.nud_ZoomYMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_ZoomYMax.Location = new System.Drawing.Point(153, 29);
            this.nud_ZoomYMax.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nud_ZoomYMax.Minimum = new decimal(new int[] {
            276447231,
            23283,
            0,
            -2147483648});
            this.nud_ZoomYMax.Name = "nud_ZoomYMax";
            this.nud_ZoomYMax.Size = new System.Drawing.Size(108, 20);
            this.nud_ZoomYMax.TabIndex = 30;
            // 
            // dtp_XAchse_Max
            // 
            this.dtp_XAchse_Max.CustomFormat = "yyyy.MM.dd HH:mm:ss";
            this.dtp_XAchse_Max.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_XAchse_Max.Location = new System.Drawing.Point(153, 80);
            this.dtp_XAchse_Max.Name = "dtp_XAchse_Max";
            this.dtp_XAchse_Max.Size = new System.Drawing.Size(138, 20);
            this.dtp_XAchse_Max.TabIndex = 16;
            this.dtp_XAchse_Max.Visible = false;
            // 
            // dtp_XAchse_Min
            // 
            this.dtp_XAchse_Min.CustomFormat = "yyyy.MM.dd HH:mm:ss";
            this.dtp_XAchse_Min.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_XAchse_Min.Location = new System.Drawing.Point(153, 57);
            this.dtp_XAchse_Min.Name = "dtp_XAchse_Min";
            this.dtp_XAchse_Min.Size = new System.Drawing.Size(138, 20);
            this.dtp_XAchse_Min.TabIndex = 16;
            this.dtp_XAchse_Min.Visible = false;
            // 
            // frmPrintSettingsMeasProtocol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(412, 529);
            this.Controls.Add(this.gb_Grafen);
            this.Controls.Add(this.gb_Remarks);
            this.Controls.Add(this.gb_Funktion);
            this.Controls.Add(this.gb_Auswahl);
            this.KeyPreview = true;
            this.Name = "frmPrintSettingsMeasProtocol";
            this.Text = "Protokolle Drucken";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrintSettingsMeasProtocol_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPrintSettingsMeasProtocol_KeyUp);
            this.Controls.SetChildIndex(this.gb_Auswahl, 0);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.gb_Funktion, 0);
            this.Controls.SetChildIndex(this.gb_Remarks, 0);
            this.Controls.SetChildIndex(this.gb_Grafen, 0);
            this.gb_Auswahl.ResumeLayout(false);
            this.gb_Auswahl.PerformLayout();
            this.gb_Funktion.ResumeLayout(false);
            this.gb_Funktion.PerformLayout();
            this.gb_Remarks.ResumeLayout(false);
            this.gb_Remarks.PerformLayout();
            this.gb_Grafen.ResumeLayout(false);
            this.gb_Grafen.PerformLayout();
            this.gb_spitze_spitze.ResumeLayout(false);
            this.gb_spitze_spitze.PerformLayout();
            this.panZoom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_ZoomXMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ZoomXMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ZoomYMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ZoomYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private GroupBox gb_Auswahl;
        private RadioButton rb_Auswahl_AlleProtokolle;
        private RadioButton rb_Auswahl_AusgewaehlteProtokolle;
        private GroupBox gb_Funktion;
        private RadioButton rb_FunktionListe;
        private RadioButton rb_FunktionEinzelseite;
        private GroupBox gb_Remarks;
        private TextBox txtRemark;
        private GroupBox gb_Grafen;
        private RadioButton rb_Grafen_NoPrint;
        private RadioButton rb_Grafen_Manuell;
        private RadioButton rb_Grafen_Parameter;
        private RadioButton rb_Grafen_AutoZoomWithSetpoints;
        private Panel panZoom;
        private Label lblZoomXAchseZeitfensterMax;
        private NumericUpDown nud_ZoomXMax;
        private Label lblZoomYMin;
        private Label lblZoomXAchseZeitfensterMin;
        private NumericUpDown nud_ZoomXMin;
        private NumericUpDown nud_ZoomYMin;
        private Label lblZoomMax;
        private NumericUpDown nud_ZoomYMax;
        private RadioButton rb_Grafen_AutoZoomWithOutSetpoints;
        private DateTimePicker dtp_XAchse_Min;
        private DateTimePicker dtp_XAchse_Max;
        private Button cmd_Color_Meas;
        private GroupBox gb_spitze_spitze;
        private RadioButton rb_maxWerte;
        private RadioButton rb_SpitzeSpitze;
        private RadioButton rb_minWerte;
        private RadioButton rb_kurvenschar;
    }
}
