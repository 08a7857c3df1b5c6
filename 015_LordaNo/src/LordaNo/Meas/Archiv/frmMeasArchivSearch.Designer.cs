namespace LordaNo.Meas.Archiv
{
    partial class frmMeasArchivSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMeasArchivSearch));
            this.tab_Auswahl = new System.Windows.Forms.TabControl();
            this.tp_Search = new System.Windows.Forms.TabPage();
            this.cmd_Archiv_Single_Search = new System.Windows.Forms.Button();
            this.tp_GroupSearch = new System.Windows.Forms.TabPage();
            this.sc_Groupe = new System.Windows.Forms.SplitContainer();
            this.gb_GroupeGroupeProtocols = new System.Windows.Forms.GroupBox();
            this.cmd_GroupeProtocolsExport = new System.Windows.Forms.Button();
            this.cmd_GroupeProtocolsPrint = new System.Windows.Forms.Button();
            this.gb_GroupeMeasProtocols = new System.Windows.Forms.GroupBox();
            this.cmd_Archiv_Groupe_Search = new System.Windows.Forms.Button();
            this.tp_Manuell = new System.Windows.Forms.TabPage();
            this.panManGroupeButtons = new System.Windows.Forms.Panel();
            this.cmd_ManuGroupeProtocolsExport = new System.Windows.Forms.Button();
            this.cmd_ManuGroupeProtocolsPrint = new System.Windows.Forms.Button();
            this.rb_ManuellModeExcel = new System.Windows.Forms.RadioButton();
            this.rb_ManuellModeGruppe = new System.Windows.Forms.RadioButton();
            this.rb_ManuellModeProtokolle = new System.Windows.Forms.RadioButton();
            this.txtManuellPath = new System.Windows.Forms.TextBox();
            this.lblVerzeichnis = new System.Windows.Forms.Label();
            this.sc_ManSearch = new System.Windows.Forms.SplitContainer();
            this.uctrlExplorer1 = new TreeViewExplorer.uctrlExplorer();
            this.imgTreeView = new System.Windows.Forms.ImageList(this.components);
            this.cmd_ManuellPfadResett = new System.Windows.Forms.Button();
            this.cmd_Archiv_ChangePfad = new System.Windows.Forms.Button();
            this.ssStatusBar = new System.Windows.Forms.StatusStrip();
            this.tssl_AnzahlMesswerteDateien = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_AnzahlMesswerteSelect = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_AktuellerPfad = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsp_Progressbar = new System.Windows.Forms.ToolStripProgressBar();
            this.imgDriveCombo = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.chkOpenAllFiles = new System.Windows.Forms.CheckBox();
            this.uctMeasArchivFiles_Archiv = new LordaNo.Meas.Archiv.uctrMeasArchivDateienListe();
            this.uctSingleProtSerachPara = new LordaNo.Meas.Archiv.uctrlArchivSearchParameter();
            this.uctMeasGroupeListe = new LordaNo.Meas.Archiv.uctrMeasArchivGruppenListe();
            this.uctMeasArchivFiles_FromGroupe = new LordaNo.Meas.Archiv.uctrMeasArchivDateienListe();
            this.uctGroupeProtSerachPara = new LordaNo.Meas.Archiv.uctrlArchivSearchParameter();
            this.uctMeasArchivFiles_ManuellGruppe = new LordaNo.Meas.Archiv.uctrMeasArchivGruppenListe();
            this.uctMeasArchivFiles_ManuellProtokoll = new LordaNo.Meas.Archiv.uctrMeasArchivDateienListe();
            this.uctMeasArchivFiles_ManuellExcel = new LordaNo.Meas.Archiv.uctrMeasArchivExcelDateienListe();
            this.tab_Auswahl.SuspendLayout();
            this.tp_Search.SuspendLayout();
            this.tp_GroupSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sc_Groupe)).BeginInit();
            this.sc_Groupe.Panel1.SuspendLayout();
            this.sc_Groupe.Panel2.SuspendLayout();
            this.sc_Groupe.SuspendLayout();
            this.gb_GroupeGroupeProtocols.SuspendLayout();
            this.gb_GroupeMeasProtocols.SuspendLayout();
            this.tp_Manuell.SuspendLayout();
            this.panManGroupeButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sc_ManSearch)).BeginInit();
            this.sc_ManSearch.Panel1.SuspendLayout();
            this.sc_ManSearch.Panel2.SuspendLayout();
            this.sc_ManSearch.SuspendLayout();
            this.ssStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctSingleProtSerachPara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uctGroupeProtSerachPara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(740, 483);
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(645, 483);
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdOk.Location = new System.Drawing.Point(549, 483);
            this.cmdOk.Text = "Öffnen";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // tab_Auswahl
            // 
            this.tab_Auswahl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_Auswahl.Controls.Add(this.tp_Search);
            this.tab_Auswahl.Controls.Add(this.tp_GroupSearch);
            this.tab_Auswahl.Controls.Add(this.tp_Manuell);
            this.tab_Auswahl.Location = new System.Drawing.Point(12, 12);
            this.tab_Auswahl.Name = "tab_Auswahl";
            this.tab_Auswahl.SelectedIndex = 0;
            this.tab_Auswahl.Size = new System.Drawing.Size(769, 468);
            this.tab_Auswahl.TabIndex = 11;
            this.tab_Auswahl.SelectedIndexChanged += new System.EventHandler(this.tab_Auswahl_SelectedIndexChanged);
            // 
            // tp_Search
            // 
            this.tp_Search.Controls.Add(this.uctMeasArchivFiles_Archiv);
            this.tp_Search.Controls.Add(this.cmd_Archiv_Single_Search);
            this.tp_Search.Controls.Add(this.uctSingleProtSerachPara);
            this.tp_Search.Location = new System.Drawing.Point(4, 22);
            this.tp_Search.Name = "tp_Search";
            this.tp_Search.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Search.Size = new System.Drawing.Size(761, 442);
            this.tp_Search.TabIndex = 0;
            this.tp_Search.Text = "Messprotokoll Suchen";
            this.tp_Search.UseVisualStyleBackColor = true;
            // 
            // cmd_Archiv_Single_Search
            // 
            this.cmd_Archiv_Single_Search.Location = new System.Drawing.Point(567, 61);
            this.cmd_Archiv_Single_Search.Name = "cmd_Archiv_Single_Search";
            this.cmd_Archiv_Single_Search.Size = new System.Drawing.Size(86, 37);
            this.cmd_Archiv_Single_Search.TabIndex = 12;
            this.cmd_Archiv_Single_Search.Text = "Suchen";
            this.cmd_Archiv_Single_Search.UseVisualStyleBackColor = true;
            this.cmd_Archiv_Single_Search.Click += new System.EventHandler(this.cmd_Archiv_Single_Search_Click);
            // 
            // tp_GroupSearch
            // 
            this.tp_GroupSearch.Controls.Add(this.sc_Groupe);
            this.tp_GroupSearch.Controls.Add(this.cmd_Archiv_Groupe_Search);
            this.tp_GroupSearch.Controls.Add(this.uctGroupeProtSerachPara);
            this.tp_GroupSearch.Location = new System.Drawing.Point(4, 22);
            this.tp_GroupSearch.Name = "tp_GroupSearch";
            this.tp_GroupSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tp_GroupSearch.Size = new System.Drawing.Size(761, 442);
            this.tp_GroupSearch.TabIndex = 2;
            this.tp_GroupSearch.Text = "Gruppenprotokoll Suchen";
            this.tp_GroupSearch.UseVisualStyleBackColor = true;
            // 
            // sc_Groupe
            // 
            this.sc_Groupe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sc_Groupe.Location = new System.Drawing.Point(10, 114);
            this.sc_Groupe.Name = "sc_Groupe";
            this.sc_Groupe.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sc_Groupe.Panel1
            // 
            this.sc_Groupe.Panel1.Controls.Add(this.gb_GroupeGroupeProtocols);
            // 
            // sc_Groupe.Panel2
            // 
            this.sc_Groupe.Panel2.Controls.Add(this.gb_GroupeMeasProtocols);
            this.sc_Groupe.Size = new System.Drawing.Size(745, 322);
            this.sc_Groupe.SplitterDistance = 204;
            this.sc_Groupe.TabIndex = 38;
            // 
            // gb_GroupeGroupeProtocols
            // 
            this.gb_GroupeGroupeProtocols.Controls.Add(this.cmd_GroupeProtocolsExport);
            this.gb_GroupeGroupeProtocols.Controls.Add(this.uctMeasGroupeListe);
            this.gb_GroupeGroupeProtocols.Controls.Add(this.cmd_GroupeProtocolsPrint);
            this.gb_GroupeGroupeProtocols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_GroupeGroupeProtocols.Location = new System.Drawing.Point(0, 0);
            this.gb_GroupeGroupeProtocols.Name = "gb_GroupeGroupeProtocols";
            this.gb_GroupeGroupeProtocols.Size = new System.Drawing.Size(745, 204);
            this.gb_GroupeGroupeProtocols.TabIndex = 0;
            this.gb_GroupeGroupeProtocols.TabStop = false;
            this.gb_GroupeGroupeProtocols.Text = "Gruppenprotokolle";
            // 
            // cmd_GroupeProtocolsExport
            // 
            this.cmd_GroupeProtocolsExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_GroupeProtocolsExport.Location = new System.Drawing.Point(397, 174);
            this.cmd_GroupeProtocolsExport.Name = "cmd_GroupeProtocolsExport";
            this.cmd_GroupeProtocolsExport.Size = new System.Drawing.Size(168, 23);
            this.cmd_GroupeProtocolsExport.TabIndex = 3;
            this.cmd_GroupeProtocolsExport.Text = "Gruppenprotokolle Exportieren";
            this.cmd_GroupeProtocolsExport.UseVisualStyleBackColor = true;
            this.cmd_GroupeProtocolsExport.Click += new System.EventHandler(this.cmd_GroupeProtocolsExport_Click);
            // 
            // cmd_GroupeProtocolsPrint
            // 
            this.cmd_GroupeProtocolsPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_GroupeProtocolsPrint.Location = new System.Drawing.Point(571, 174);
            this.cmd_GroupeProtocolsPrint.Name = "cmd_GroupeProtocolsPrint";
            this.cmd_GroupeProtocolsPrint.Size = new System.Drawing.Size(168, 23);
            this.cmd_GroupeProtocolsPrint.TabIndex = 2;
            this.cmd_GroupeProtocolsPrint.Text = "Gruppenprotokolle Drucken";
            this.cmd_GroupeProtocolsPrint.UseVisualStyleBackColor = true;
            this.cmd_GroupeProtocolsPrint.Click += new System.EventHandler(this.cmd_GroupeProtocolsPrint_Click);
            // 
            // gb_GroupeMeasProtocols
            // 
            this.gb_GroupeMeasProtocols.Controls.Add(this.uctMeasArchivFiles_FromGroupe);
            this.gb_GroupeMeasProtocols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_GroupeMeasProtocols.Location = new System.Drawing.Point(0, 0);
            this.gb_GroupeMeasProtocols.Name = "gb_GroupeMeasProtocols";
            this.gb_GroupeMeasProtocols.Size = new System.Drawing.Size(745, 114);
            this.gb_GroupeMeasProtocols.TabIndex = 0;
            this.gb_GroupeMeasProtocols.TabStop = false;
            this.gb_GroupeMeasProtocols.Text = "Messprotokolle";
            // 
            // cmd_Archiv_Groupe_Search
            // 
            this.cmd_Archiv_Groupe_Search.Location = new System.Drawing.Point(567, 61);
            this.cmd_Archiv_Groupe_Search.Name = "cmd_Archiv_Groupe_Search";
            this.cmd_Archiv_Groupe_Search.Size = new System.Drawing.Size(86, 37);
            this.cmd_Archiv_Groupe_Search.TabIndex = 37;
            this.cmd_Archiv_Groupe_Search.Text = "Suchen";
            this.cmd_Archiv_Groupe_Search.UseVisualStyleBackColor = true;
            this.cmd_Archiv_Groupe_Search.Click += new System.EventHandler(this.cmd_Archiv_Groupe_Search_Click);
            // 
            // tp_Manuell
            // 
            this.tp_Manuell.Controls.Add(this.panManGroupeButtons);
            this.tp_Manuell.Controls.Add(this.rb_ManuellModeExcel);
            this.tp_Manuell.Controls.Add(this.rb_ManuellModeGruppe);
            this.tp_Manuell.Controls.Add(this.rb_ManuellModeProtokolle);
            this.tp_Manuell.Controls.Add(this.txtManuellPath);
            this.tp_Manuell.Controls.Add(this.lblVerzeichnis);
            this.tp_Manuell.Controls.Add(this.sc_ManSearch);
            this.tp_Manuell.Location = new System.Drawing.Point(4, 22);
            this.tp_Manuell.Name = "tp_Manuell";
            this.tp_Manuell.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Manuell.Size = new System.Drawing.Size(761, 442);
            this.tp_Manuell.TabIndex = 1;
            this.tp_Manuell.Text = "Manuelle Auswahl";
            this.tp_Manuell.UseVisualStyleBackColor = true;
            // 
            // panManGroupeButtons
            // 
            this.panManGroupeButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panManGroupeButtons.Controls.Add(this.cmd_ManuGroupeProtocolsExport);
            this.panManGroupeButtons.Controls.Add(this.cmd_ManuGroupeProtocolsPrint);
            this.panManGroupeButtons.Location = new System.Drawing.Point(377, 404);
            this.panManGroupeButtons.Name = "panManGroupeButtons";
            this.panManGroupeButtons.Size = new System.Drawing.Size(378, 28);
            this.panManGroupeButtons.TabIndex = 14;
            // 
            // cmd_ManuGroupeProtocolsExport
            // 
            this.cmd_ManuGroupeProtocolsExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmd_ManuGroupeProtocolsExport.Location = new System.Drawing.Point(15, 2);
            this.cmd_ManuGroupeProtocolsExport.Name = "cmd_ManuGroupeProtocolsExport";
            this.cmd_ManuGroupeProtocolsExport.Size = new System.Drawing.Size(168, 23);
            this.cmd_ManuGroupeProtocolsExport.TabIndex = 12;
            this.cmd_ManuGroupeProtocolsExport.Text = "Gruppenprotokolle Exportieren";
            this.cmd_ManuGroupeProtocolsExport.UseVisualStyleBackColor = true;
            this.cmd_ManuGroupeProtocolsExport.Click += new System.EventHandler(this.cmd_ManuGroupeProtocolsExport_Click);
            // 
            // cmd_ManuGroupeProtocolsPrint
            // 
            this.cmd_ManuGroupeProtocolsPrint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmd_ManuGroupeProtocolsPrint.Location = new System.Drawing.Point(202, 2);
            this.cmd_ManuGroupeProtocolsPrint.Name = "cmd_ManuGroupeProtocolsPrint";
            this.cmd_ManuGroupeProtocolsPrint.Size = new System.Drawing.Size(168, 23);
            this.cmd_ManuGroupeProtocolsPrint.TabIndex = 11;
            this.cmd_ManuGroupeProtocolsPrint.Text = "Gruppenprotokolle Drucken";
            this.cmd_ManuGroupeProtocolsPrint.UseVisualStyleBackColor = true;
            this.cmd_ManuGroupeProtocolsPrint.Click += new System.EventHandler(this.cmd_ManuGroupeProtocolsPrint_Click);
            // 
            // rb_ManuellModeExcel
            // 
            this.rb_ManuellModeExcel.AutoSize = true;
            this.rb_ManuellModeExcel.Location = new System.Drawing.Point(330, 16);
            this.rb_ManuellModeExcel.Name = "rb_ManuellModeExcel";
            this.rb_ManuellModeExcel.Size = new System.Drawing.Size(109, 17);
            this.rb_ManuellModeExcel.TabIndex = 13;
            this.rb_ManuellModeExcel.TabStop = true;
            this.rb_ManuellModeExcel.Text = "Excel-Dokumente";
            this.rb_ManuellModeExcel.UseVisualStyleBackColor = true;
            this.rb_ManuellModeExcel.CheckedChanged += new System.EventHandler(this.rb_ManuellMode_XXX_CheckedChanged);
            // 
            // rb_ManuellModeGruppe
            // 
            this.rb_ManuellModeGruppe.AutoSize = true;
            this.rb_ManuellModeGruppe.Location = new System.Drawing.Point(166, 16);
            this.rb_ManuellModeGruppe.Name = "rb_ManuellModeGruppe";
            this.rb_ManuellModeGruppe.Size = new System.Drawing.Size(106, 17);
            this.rb_ManuellModeGruppe.TabIndex = 12;
            this.rb_ManuellModeGruppe.TabStop = true;
            this.rb_ManuellModeGruppe.Text = "Summeprotokolle";
            this.rb_ManuellModeGruppe.UseVisualStyleBackColor = true;
            this.rb_ManuellModeGruppe.CheckedChanged += new System.EventHandler(this.rb_ManuellMode_XXX_CheckedChanged);
            // 
            // rb_ManuellModeProtokolle
            // 
            this.rb_ManuellModeProtokolle.AutoSize = true;
            this.rb_ManuellModeProtokolle.Location = new System.Drawing.Point(12, 16);
            this.rb_ManuellModeProtokolle.Name = "rb_ManuellModeProtokolle";
            this.rb_ManuellModeProtokolle.Size = new System.Drawing.Size(96, 17);
            this.rb_ManuellModeProtokolle.TabIndex = 11;
            this.rb_ManuellModeProtokolle.TabStop = true;
            this.rb_ManuellModeProtokolle.Text = "Messprotokolle";
            this.rb_ManuellModeProtokolle.UseVisualStyleBackColor = true;
            this.rb_ManuellModeProtokolle.CheckedChanged += new System.EventHandler(this.rb_ManuellMode_XXX_CheckedChanged);
            // 
            // txtManuellPath
            // 
            this.txtManuellPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtManuellPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.txtManuellPath.Location = new System.Drawing.Point(81, 44);
            this.txtManuellPath.Name = "txtManuellPath";
            this.txtManuellPath.Size = new System.Drawing.Size(636, 20);
            this.txtManuellPath.TabIndex = 7;
            this.txtManuellPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtManuellPath_KeyDown);
            // 
            // lblVerzeichnis
            // 
            this.lblVerzeichnis.AutoSize = true;
            this.lblVerzeichnis.Location = new System.Drawing.Point(9, 47);
            this.lblVerzeichnis.Name = "lblVerzeichnis";
            this.lblVerzeichnis.Size = new System.Drawing.Size(66, 13);
            this.lblVerzeichnis.TabIndex = 6;
            this.lblVerzeichnis.Text = "Verzeichniss";
            // 
            // sc_ManSearch
            // 
            this.sc_ManSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sc_ManSearch.Location = new System.Drawing.Point(6, 73);
            this.sc_ManSearch.Name = "sc_ManSearch";
            // 
            // sc_ManSearch.Panel1
            // 
            this.sc_ManSearch.Panel1.Controls.Add(this.uctrlExplorer1);
            // 
            // sc_ManSearch.Panel2
            // 
            this.sc_ManSearch.Panel2.Controls.Add(this.uctMeasArchivFiles_ManuellGruppe);
            this.sc_ManSearch.Panel2.Controls.Add(this.uctMeasArchivFiles_ManuellProtokoll);
            this.sc_ManSearch.Panel2.Controls.Add(this.uctMeasArchivFiles_ManuellExcel);
            this.sc_ManSearch.Size = new System.Drawing.Size(749, 324);
            this.sc_ManSearch.SplitterDistance = 249;
            this.sc_ManSearch.TabIndex = 5;
            // 
            // uctrlExplorer1
            // 
            this.uctrlExplorer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlExplorer1.Location = new System.Drawing.Point(0, 0);
            this.uctrlExplorer1.Name = "uctrlExplorer1";
            this.uctrlExplorer1.Size = new System.Drawing.Size(249, 324);
            this.uctrlExplorer1.TabIndex = 15;
            this.uctrlExplorer1.PathChanged += new System.EventHandler<System.EventArgs>(this.uctrlExplorer1_PathChanged);
            // 
            // imgTreeView
            // 
            this.imgTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTreeView.ImageStream")));
            this.imgTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imgTreeView.Images.SetKeyName(0, "");
            this.imgTreeView.Images.SetKeyName(1, "");
            // 
            // cmd_ManuellPfadResett
            // 
            this.cmd_ManuellPfadResett.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_ManuellPfadResett.Image = ((System.Drawing.Image)(resources.GetObject("cmd_ManuellPfadResett.Image")));
            this.cmd_ManuellPfadResett.Location = new System.Drawing.Point(150, 484);
            this.cmd_ManuellPfadResett.Name = "cmd_ManuellPfadResett";
            this.cmd_ManuellPfadResett.Size = new System.Drawing.Size(35, 23);
            this.cmd_ManuellPfadResett.TabIndex = 0;
            this.cmd_ManuellPfadResett.Text = "..";
            this.cmd_ManuellPfadResett.UseVisualStyleBackColor = true;
            this.cmd_ManuellPfadResett.Click += new System.EventHandler(this.cmd_ManuellPfadResett_Click);
            // 
            // cmd_Archiv_ChangePfad
            // 
            this.cmd_Archiv_ChangePfad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_Archiv_ChangePfad.Location = new System.Drawing.Point(12, 484);
            this.cmd_Archiv_ChangePfad.Name = "cmd_Archiv_ChangePfad";
            this.cmd_Archiv_ChangePfad.Size = new System.Drawing.Size(122, 23);
            this.cmd_Archiv_ChangePfad.TabIndex = 12;
            this.cmd_Archiv_ChangePfad.Text = "Anderer Pfad";
            this.cmd_Archiv_ChangePfad.UseVisualStyleBackColor = true;
            this.cmd_Archiv_ChangePfad.Click += new System.EventHandler(this.cmd_Archiv_ChangePfad_Click);
            // 
            // ssStatusBar
            // 
            this.ssStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_AnzahlMesswerteDateien,
            this.tssl_AnzahlMesswerteSelect,
            this.tssl_AktuellerPfad,
            this.tsp_Progressbar});
            this.ssStatusBar.Location = new System.Drawing.Point(0, 510);
            this.ssStatusBar.Name = "ssStatusBar";
            this.ssStatusBar.Size = new System.Drawing.Size(792, 24);
            this.ssStatusBar.TabIndex = 13;
            this.ssStatusBar.Text = "statusStrip1";
            // 
            // tssl_AnzahlMesswerteDateien
            // 
            this.tssl_AnzahlMesswerteDateien.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_AnzahlMesswerteDateien.Name = "tssl_AnzahlMesswerteDateien";
            this.tssl_AnzahlMesswerteDateien.Size = new System.Drawing.Size(158, 19);
            this.tssl_AnzahlMesswerteDateien.Text = "0 Messprotokolle gefunden.";
            // 
            // tssl_AnzahlMesswerteSelect
            // 
            this.tssl_AnzahlMesswerteSelect.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_AnzahlMesswerteSelect.Name = "tssl_AnzahlMesswerteSelect";
            this.tssl_AnzahlMesswerteSelect.Size = new System.Drawing.Size(4, 19);
            // 
            // tssl_AktuellerPfad
            // 
            this.tssl_AktuellerPfad.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_AktuellerPfad.Name = "tssl_AktuellerPfad";
            this.tssl_AktuellerPfad.Size = new System.Drawing.Size(385, 19);
            this.tssl_AktuellerPfad.Text = "Pfad: D:\\ZALREREX\\Seldetec\\LordaNo\\Aktuell\\LordaNo\\bin\\Debug\\Rawdata";
            // 
            // tsp_Progressbar
            // 
            this.tsp_Progressbar.Name = "tsp_Progressbar";
            this.tsp_Progressbar.Size = new System.Drawing.Size(100, 18);
            this.tsp_Progressbar.Visible = false;
            // 
            // imgDriveCombo
            // 
            this.imgDriveCombo.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgDriveCombo.ImageSize = new System.Drawing.Size(16, 16);
            this.imgDriveCombo.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // chkOpenAllFiles
            // 
            this.chkOpenAllFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpenAllFiles.AutoSize = true;
            this.chkOpenAllFiles.Checked = true;
            this.chkOpenAllFiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOpenAllFiles.Location = new System.Drawing.Point(380, 488);
            this.chkOpenAllFiles.Name = "chkOpenAllFiles";
            this.chkOpenAllFiles.Size = new System.Drawing.Size(126, 17);
            this.chkOpenAllFiles.TabIndex = 14;
            this.chkOpenAllFiles.Text = "Alle Protokolle öffnen";
            this.chkOpenAllFiles.UseVisualStyleBackColor = true;
            // 
            // uctMeasArchivFiles_Archiv
            // 
            this.uctMeasArchivFiles_Archiv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctMeasArchivFiles_Archiv.Location = new System.Drawing.Point(10, 114);
            this.uctMeasArchivFiles_Archiv.MultiSelect = true;
            this.uctMeasArchivFiles_Archiv.Name = "uctMeasArchivFiles_Archiv";
            this.uctMeasArchivFiles_Archiv.Size = new System.Drawing.Size(738, 315);
            this.uctMeasArchivFiles_Archiv.TabIndex = 35;
            this.uctMeasArchivFiles_Archiv.OnFileChange += new LordaNo.Meas.Archiv.FileChangeEventHaendler(this.uctMeasArchivFiles_Archiv_OnFileChange);
            this.uctMeasArchivFiles_Archiv.OnItemDoubleClick += new LordaNo.Meas.Archiv.ItemDoubleClickEventHaendler(this.uctMeasArchivFiles_Archiv_OnItemDoubleClick);
            // 
            // uctSingleProtSerachPara
            // 
            this.uctSingleProtSerachPara.Dock = System.Windows.Forms.DockStyle.Top;
            this.uctSingleProtSerachPara.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctSingleProtSerachPara.Location = new System.Drawing.Point(3, 3);
            this.uctSingleProtSerachPara.Name = "uctSingleProtSerachPara";
            this.uctSingleProtSerachPara.Size = new System.Drawing.Size(755, 105);
            this.uctSingleProtSerachPara.TabIndex = 36;
            // 
            // uctMeasGroupeListe
            // 
            this.uctMeasGroupeListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctMeasGroupeListe.Location = new System.Drawing.Point(3, 16);
            this.uctMeasGroupeListe.MultiSelect = true;
            this.uctMeasGroupeListe.Name = "uctMeasGroupeListe";
            this.uctMeasGroupeListe.Size = new System.Drawing.Size(739, 152);
            this.uctMeasGroupeListe.TabIndex = 1;
            this.uctMeasGroupeListe.OnFileChange += new LordaNo.Meas.Archiv.FileChangeEventHaendler(this.uctMeasGroupeListe_OnFileChange);
            this.uctMeasGroupeListe.OnItemDoubleClick += new LordaNo.Meas.Archiv.ItemDoubleClickEventHaendler(this.uctMeasGroupeListe_OnItemDoubleClick);
            // 
            // uctMeasArchivFiles_FromGroupe
            // 
            this.uctMeasArchivFiles_FromGroupe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctMeasArchivFiles_FromGroupe.Location = new System.Drawing.Point(3, 16);
            this.uctMeasArchivFiles_FromGroupe.MultiSelect = true;
            this.uctMeasArchivFiles_FromGroupe.Name = "uctMeasArchivFiles_FromGroupe";
            this.uctMeasArchivFiles_FromGroupe.Size = new System.Drawing.Size(739, 95);
            this.uctMeasArchivFiles_FromGroupe.TabIndex = 38;
            this.uctMeasArchivFiles_FromGroupe.OnItemDoubleClick += new LordaNo.Meas.Archiv.ItemDoubleClickEventHaendler(this.uctMeasArchivFiles_FromGroupe_OnItemDoubleClick);
            // 
            // uctGroupeProtSerachPara
            // 
            this.uctGroupeProtSerachPara.Dock = System.Windows.Forms.DockStyle.Top;
            this.uctGroupeProtSerachPara.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctGroupeProtSerachPara.Location = new System.Drawing.Point(3, 3);
            this.uctGroupeProtSerachPara.Name = "uctGroupeProtSerachPara";
            this.uctGroupeProtSerachPara.Size = new System.Drawing.Size(755, 105);
            this.uctGroupeProtSerachPara.TabIndex = 0;
            // 
            // uctMeasArchivFiles_ManuellGruppe
            // 
            this.uctMeasArchivFiles_ManuellGruppe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctMeasArchivFiles_ManuellGruppe.Location = new System.Drawing.Point(0, 0);
            this.uctMeasArchivFiles_ManuellGruppe.MultiSelect = true;
            this.uctMeasArchivFiles_ManuellGruppe.Name = "uctMeasArchivFiles_ManuellGruppe";
            this.uctMeasArchivFiles_ManuellGruppe.Size = new System.Drawing.Size(496, 324);
            this.uctMeasArchivFiles_ManuellGruppe.TabIndex = 38;
            this.uctMeasArchivFiles_ManuellGruppe.Visible = false;
            this.uctMeasArchivFiles_ManuellGruppe.OnFileChange += new LordaNo.Meas.Archiv.FileChangeEventHaendler(this.uctMeasArchivFiles_ManuellGruppe_OnFileChange);
            this.uctMeasArchivFiles_ManuellGruppe.OnItemDoubleClick += new LordaNo.Meas.Archiv.ItemDoubleClickEventHaendler(this.uctMeasArchivFiles_ManuellGruppe_OnItemDoubleClick);
            // 
            // uctMeasArchivFiles_ManuellProtokoll
            // 
            this.uctMeasArchivFiles_ManuellProtokoll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctMeasArchivFiles_ManuellProtokoll.Location = new System.Drawing.Point(0, 0);
            this.uctMeasArchivFiles_ManuellProtokoll.MultiSelect = true;
            this.uctMeasArchivFiles_ManuellProtokoll.Name = "uctMeasArchivFiles_ManuellProtokoll";
            this.uctMeasArchivFiles_ManuellProtokoll.Size = new System.Drawing.Size(496, 324);
            this.uctMeasArchivFiles_ManuellProtokoll.TabIndex = 36;
            this.uctMeasArchivFiles_ManuellProtokoll.Visible = false;
            this.uctMeasArchivFiles_ManuellProtokoll.OnFileChange += new LordaNo.Meas.Archiv.FileChangeEventHaendler(this.uctMeasArchivFiles_ManuellProtokoll_OnFileChange);
            this.uctMeasArchivFiles_ManuellProtokoll.OnItemDoubleClick += new LordaNo.Meas.Archiv.ItemDoubleClickEventHaendler(this.uctMeasArchivFiles_ManuellProtokoll_OnItemDoubleClick);
            // 
            // uctMeasArchivFiles_ManuellExcel
            // 
            this.uctMeasArchivFiles_ManuellExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctMeasArchivFiles_ManuellExcel.Location = new System.Drawing.Point(0, 0);
            this.uctMeasArchivFiles_ManuellExcel.MultiSelect = true;
            this.uctMeasArchivFiles_ManuellExcel.Name = "uctMeasArchivFiles_ManuellExcel";
            this.uctMeasArchivFiles_ManuellExcel.Size = new System.Drawing.Size(496, 324);
            this.uctMeasArchivFiles_ManuellExcel.TabIndex = 37;
            this.uctMeasArchivFiles_ManuellExcel.Visible = false;
            this.uctMeasArchivFiles_ManuellExcel.OnFileChange += new LordaNo.Meas.Archiv.FileChangeEventHaendler(this.uctMeasArchivFiles_ManuellExcel_OnFileChange);
            this.uctMeasArchivFiles_ManuellExcel.OnItemDoubleClick += new LordaNo.Meas.Archiv.ItemDoubleClickEventHaendler(this.uctMeasArchivFiles_ManuellExcel_OnItemDoubleClick);
            // 
            // frmMeasArchivSearch
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 534);
            this.Controls.Add(this.chkOpenAllFiles);
            this.Controls.Add(this.cmd_ManuellPfadResett);
            this.Controls.Add(this.cmd_Archiv_ChangePfad);
            this.Controls.Add(this.ssStatusBar);
            this.Controls.Add(this.tab_Auswahl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "frmMeasArchivSearch";
            this.ShowInTaskbar = true;
            this.Text = "Messdatenarchiv";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMeasArchiv_FormClosing);
            this.Controls.SetChildIndex(this.tab_Auswahl, 0);
            this.Controls.SetChildIndex(this.ssStatusBar, 0);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.cmd_Archiv_ChangePfad, 0);
            this.Controls.SetChildIndex(this.cmd_ManuellPfadResett, 0);
            this.Controls.SetChildIndex(this.chkOpenAllFiles, 0);
            this.tab_Auswahl.ResumeLayout(false);
            this.tp_Search.ResumeLayout(false);
            this.tp_GroupSearch.ResumeLayout(false);
            this.sc_Groupe.Panel1.ResumeLayout(false);
            this.sc_Groupe.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sc_Groupe)).EndInit();
            this.sc_Groupe.ResumeLayout(false);
            this.gb_GroupeGroupeProtocols.ResumeLayout(false);
            this.gb_GroupeMeasProtocols.ResumeLayout(false);
            this.tp_Manuell.ResumeLayout(false);
            this.tp_Manuell.PerformLayout();
            this.panManGroupeButtons.ResumeLayout(false);
            this.sc_ManSearch.Panel1.ResumeLayout(false);
            this.sc_ManSearch.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sc_ManSearch)).EndInit();
            this.sc_ManSearch.ResumeLayout(false);
            this.ssStatusBar.ResumeLayout(false);
            this.ssStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctSingleProtSerachPara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uctGroupeProtSerachPara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tab_Auswahl;
        private System.Windows.Forms.TabPage tp_Search;
        private System.Windows.Forms.TabPage tp_Manuell;
        private System.Windows.Forms.Button cmd_Archiv_Single_Search;
        private System.Windows.Forms.Button cmd_Archiv_ChangePfad;
        private System.Windows.Forms.StatusStrip ssStatusBar;
        private System.Windows.Forms.ToolStripStatusLabel tssl_AnzahlMesswerteDateien;
        private System.Windows.Forms.ToolStripStatusLabel tssl_AktuellerPfad;
        private System.Windows.Forms.Button cmd_ManuellPfadResett;
        private System.Windows.Forms.SplitContainer sc_ManSearch;
        private System.Windows.Forms.Label lblVerzeichnis;
        private System.Windows.Forms.ImageList imgTreeView;
        private System.Windows.Forms.ImageList imgDriveCombo;
        private System.Windows.Forms.ToolStripProgressBar tsp_Progressbar;
        private System.Windows.Forms.TextBox txtManuellPath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private uctrMeasArchivDateienListe uctMeasArchivFiles_Archiv;
        private uctrMeasArchivDateienListe uctMeasArchivFiles_ManuellProtokoll;
        private System.Windows.Forms.TabPage tp_GroupSearch;
        private uctrlArchivSearchParameter uctGroupeProtSerachPara;
        private uctrlArchivSearchParameter uctSingleProtSerachPara;
        private System.Windows.Forms.Button cmd_Archiv_Groupe_Search;
        private System.Windows.Forms.SplitContainer sc_Groupe;
        private System.Windows.Forms.GroupBox gb_GroupeGroupeProtocols;
        private uctrMeasArchivGruppenListe uctMeasGroupeListe;
        private System.Windows.Forms.GroupBox gb_GroupeMeasProtocols;
        private uctrMeasArchivDateienListe uctMeasArchivFiles_FromGroupe;
        private System.Windows.Forms.Button cmd_GroupeProtocolsPrint;
        private System.Windows.Forms.Button cmd_GroupeProtocolsExport;
        private System.Windows.Forms.CheckBox chkOpenAllFiles;
        private System.Windows.Forms.RadioButton rb_ManuellModeExcel;
        private System.Windows.Forms.RadioButton rb_ManuellModeGruppe;
        private System.Windows.Forms.RadioButton rb_ManuellModeProtokolle;
        private System.Windows.Forms.Panel panManGroupeButtons;
        private System.Windows.Forms.Button cmd_ManuGroupeProtocolsExport;
        private System.Windows.Forms.Button cmd_ManuGroupeProtocolsPrint;
        private uctrMeasArchivExcelDateienListe uctMeasArchivFiles_ManuellExcel;
        private uctrMeasArchivGruppenListe uctMeasArchivFiles_ManuellGruppe;
        private System.Windows.Forms.ToolStripStatusLabel tssl_AnzahlMesswerteSelect;
        private TreeViewExplorer.uctrlExplorer uctrlExplorer1;





    }
}
