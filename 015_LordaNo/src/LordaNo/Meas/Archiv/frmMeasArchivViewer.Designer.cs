using ZaldeRel.Resources.Properties;
using System.Windows.Forms;
namespace LordaNo.Meas.Archiv
{
    partial class frmMeasArchivViewer
    {
        ///// <summary>
        ///// Required designer variable.
        ///// </summary>
        private System.ComponentModel.IContainer components = null;
        ///// <summary>
        ///// Clean up any resources being used.
        ///// </summary>
        ///// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        ///// <summary>
        ///// Required method for Designer support - do not modify
        ///// the contents of this method with the code editor.
        ///// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ss_Strip = new System.Windows.Forms.StatusStrip();
            this.tssl_AnzahlMesswerteValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_AnzahlMesswerteText = new System.Windows.Forms.ToolStripStatusLabel();
            this.cmdExcelExport = new System.Windows.Forms.Button();
            this.splitGlobal = new System.Windows.Forms.SplitContainer();
            this.splitProtChart = new System.Windows.Forms.SplitContainer();
            this.gb_ArchivFiles = new System.Windows.Forms.GroupBox();
            this.uctrMeasArchivDateienListe1 = new LordaNo.Meas.Archiv.uctrMeasArchivDateienListe();
            this.gb_Chart = new System.Windows.Forms.GroupBox();
            this.uctrGraph21 = new LordaNo.Meas.Grafen.uctrGraph2();
            this.gb_Daten = new System.Windows.Forms.GroupBox();
            this.splitData = new System.Windows.Forms.SplitContainer();
            this.tab_Protokolldaten = new System.Windows.Forms.TabControl();
            this.tp_ProtData_01 = new System.Windows.Forms.TabPage();
            this.uctrlArchivProtokollDaten1 = new LordaNo.Meas.Archiv.uctrlArchivProtokollDaten();
            this.tab = new System.Windows.Forms.TabControl();
            this.tp_Allgemein = new System.Windows.Forms.TabPage();
            this.gb_Allgemein = new System.Windows.Forms.GroupBox();
            this.flp_Allgemein = new System.Windows.Forms.FlowLayoutPanel();
            this.uctrlArchivData1 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData2 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData3 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData4 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData5 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData6 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData7 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData8 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData9 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData10 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData11 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData12 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData13 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData14 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData15 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.uctrlArchivData16 = new LordaNo.Meas.Archiv.uctrlArchivData();
            this.tp_Daten = new System.Windows.Forms.TabPage();
            this.gbCursor = new System.Windows.Forms.GroupBox();
            this.tlp_Cursor = new System.Windows.Forms.TableLayoutPanel();
            this.lblCursor = new System.Windows.Forms.Label();
            this.lblCursorX = new System.Windows.Forms.Label();
            this.lblCursorY = new System.Windows.Forms.Label();
            this.lblRefVal = new System.Windows.Forms.Label();
            this.lblRefValX = new System.Windows.Forms.Label();
            this.lblRefValY = new System.Windows.Forms.Label();
            this.lblRefA = new System.Windows.Forms.Label();
            this.lblRefAX = new System.Windows.Forms.Label();
            this.lblRefAY = new System.Windows.Forms.Label();
            this.lblRefB = new System.Windows.Forms.Label();
            this.lblRefBX = new System.Windows.Forms.Label();
            this.lblRefBY = new System.Windows.Forms.Label();
            this.lblYMin = new System.Windows.Forms.Label();
            this.lblYminX = new System.Windows.Forms.Label();
            this.lblYminY = new System.Windows.Forms.Label();
            this.lblYMax = new System.Windows.Forms.Label();
            this.lblYmaxX = new System.Windows.Forms.Label();
            this.lblYmaxY = new System.Windows.Forms.Label();
            this.labDeltaX = new System.Windows.Forms.Label();
            this.lblDeltaXValue = new System.Windows.Forms.Label();
            this.lblDeltaYValue = new System.Windows.Forms.Label();
            this.lblRefValColor = new System.Windows.Forms.Label();
            this.lblRefAColor = new System.Windows.Forms.Label();
            this.lblRefBColor = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ss_Strip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitGlobal)).BeginInit();
            this.splitGlobal.Panel1.SuspendLayout();
            this.splitGlobal.Panel2.SuspendLayout();
            this.splitGlobal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitProtChart)).BeginInit();
            this.splitProtChart.Panel1.SuspendLayout();
            this.splitProtChart.Panel2.SuspendLayout();
            this.splitProtChart.SuspendLayout();
            this.gb_ArchivFiles.SuspendLayout();
            this.gb_Chart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrGraph21)).BeginInit();
            this.gb_Daten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitData)).BeginInit();
            this.splitData.Panel1.SuspendLayout();
            this.splitData.Panel2.SuspendLayout();
            this.splitData.SuspendLayout();
            this.tab_Protokolldaten.SuspendLayout();
            this.tp_ProtData_01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrlArchivProtokollDaten1)).BeginInit();
            this.tab.SuspendLayout();
            this.tp_Allgemein.SuspendLayout();
            this.gb_Allgemein.SuspendLayout();
            this.flp_Allgemein.SuspendLayout();
            this.gbCursor.SuspendLayout();
            this.tlp_Cursor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(867, 563);
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(772, 563);
            this.cmdCancel.Text = "Beenden";
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdOk.Location = new System.Drawing.Point(676, 563);
            this.cmdOk.Text = "Drucken";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.ss_Strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_AnzahlMesswerteValue,
            this.tssl_AnzahlMesswerteText});
            this.ss_Strip.Location = new System.Drawing.Point(0, 591);
            this.ss_Strip.Name = "ss_Strip";
            this.ss_Strip.Size = new System.Drawing.Size(919, 24);
            this.ss_Strip.TabIndex = 16;
            this.ss_Strip.Text = "statusStrip1";
            // 
            // tssl_AnzahlMesswerteValue
            // 
            this.tssl_AnzahlMesswerteValue.Name = "tssl_AnzahlMesswerteValue";
            this.tssl_AnzahlMesswerteValue.Size = new System.Drawing.Size(13, 19);
            this.tssl_AnzahlMesswerteValue.Text = "0";
            // 
            // tssl_AnzahlMesswerteText
            // 
            this.tssl_AnzahlMesswerteText.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_AnzahlMesswerteText.Name = "tssl_AnzahlMesswerteText";
            this.tssl_AnzahlMesswerteText.Size = new System.Drawing.Size(137, 19);
            this.tssl_AnzahlMesswerteText.Text = "Messprotokolle geladen";
            // 
            // cmdExcelExport
            // 
            this.cmdExcelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExcelExport.Location = new System.Drawing.Point(576, 563);
            this.cmdExcelExport.Name = "cmdExcelExport";
            this.cmdExcelExport.Size = new System.Drawing.Size(88, 23);
            this.cmdExcelExport.TabIndex = 21;
            this.cmdExcelExport.Text = "Exportieren";
            this.cmdExcelExport.UseVisualStyleBackColor = true;
            this.cmdExcelExport.Click += new System.EventHandler(this.cmdExcelExport_Click);
            // 
            // splitGlobal
            // 
            this.splitGlobal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.splitGlobal.Location = new System.Drawing.Point(6, 4);
            this.splitGlobal.Name = "splitGlobal";
            // 
            // splitGlobal.Panel1
            // 
            this.splitGlobal.Panel1.Controls.Add(this.splitProtChart);
            // 
            // splitGlobal.Panel2
            // 
            this.splitGlobal.Panel2.Controls.Add(this.gb_Daten);
            this.splitGlobal.Size = new System.Drawing.Size(905, 552);
            this.splitGlobal.SplitterDistance = 610;
            this.splitGlobal.SplitterWidth = 8;
            this.splitGlobal.TabIndex = 20;
            // 
            // splitProtChart
            // 
            this.splitProtChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitProtChart.Location = new System.Drawing.Point(0, 0);
            this.splitProtChart.Name = "splitProtChart";
            this.splitProtChart.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitProtChart.Panel1
            // 
            this.splitProtChart.Panel1.Controls.Add(this.gb_ArchivFiles);
            // 
            // splitProtChart.Panel2
            // 
            this.splitProtChart.Panel2.Controls.Add(this.gb_Chart);
            this.splitProtChart.Size = new System.Drawing.Size(610, 552);
            this.splitProtChart.SplitterDistance = 138;
            this.splitProtChart.TabIndex = 20;
            // 
            // gb_ArchivFiles
            // 
            this.gb_ArchivFiles.Controls.Add(this.uctrMeasArchivDateienListe1);
            this.gb_ArchivFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_ArchivFiles.Location = new System.Drawing.Point(0, 0);
            this.gb_ArchivFiles.Name = "gb_ArchivFiles";
            this.gb_ArchivFiles.Size = new System.Drawing.Size(610, 138);
            this.gb_ArchivFiles.TabIndex = 23;
            this.gb_ArchivFiles.TabStop = false;
            this.gb_ArchivFiles.Text = "Protokolle";
            // 
            // uctrMeasArchivDateienListe1
            // 
            this.uctrMeasArchivDateienListe1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrMeasArchivDateienListe1.Location = new System.Drawing.Point(3, 16);
            this.uctrMeasArchivDateienListe1.MultiSelect = true;
            this.uctrMeasArchivDateienListe1.Name = "uctrMeasArchivDateienListe1";
            this.uctrMeasArchivDateienListe1.Size = new System.Drawing.Size(604, 119);
            this.uctrMeasArchivDateienListe1.TabIndex = 17;
            this.uctrMeasArchivDateienListe1.OnFileChange += new FileChangeEventHaendler(this.uctrMeasArchivDateienListe1_OnFileChange);
            this.uctrMeasArchivDateienListe1.OnItemDoubleClick += new ItemDoubleClickEventHaendler(this.uctrMeasArchivDateienListe1_OnItemDoubleClick);
            // 
            // gb_Chart
            // 
            this.gb_Chart.Controls.Add(this.uctrGraph21);
            this.gb_Chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Chart.Location = new System.Drawing.Point(0, 0);
            this.gb_Chart.Name = "gb_Chart";
            this.gb_Chart.Size = new System.Drawing.Size(610, 410);
            this.gb_Chart.TabIndex = 22;
            this.gb_Chart.TabStop = false;
            this.gb_Chart.Text = "Grafen";
            // 
            // uctrGraph21
            // 
            this.uctrGraph21.BackColor = System.Drawing.Color.Transparent;
            this.uctrGraph21.Chanel_VisuMode = null;
            this.uctrGraph21.ChartModi = LordaNo.Meas.Grafen.ChartModi.KurvenSchar;
            this.uctrGraph21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrGraph21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrGraph21.Location = new System.Drawing.Point(3, 16);
            this.uctrGraph21.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.uctrGraph21.Name = "uctrGraph21";
            this.uctrGraph21.Size = new System.Drawing.Size(604, 391);
            this.uctrGraph21.TabIndex = 20;
            this.uctrGraph21.OnChartMausMove += new LordaNo.Meas.Grafen.GrafMausMoveEventhaendler(this.uctrGraph11_OnChartMausMove);
            // 
            // gb_Daten
            // 
            this.gb_Daten.Controls.Add(this.splitData);
            this.gb_Daten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Daten.Location = new System.Drawing.Point(0, 0);
            this.gb_Daten.Name = "gb_Daten";
            this.gb_Daten.Size = new System.Drawing.Size(287, 552);
            this.gb_Daten.TabIndex = 22;
            this.gb_Daten.TabStop = false;
            this.gb_Daten.Text = "Daten";
            // 
            // splitData
            // 
            this.splitData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitData.Location = new System.Drawing.Point(9, 15);
            this.splitData.Name = "splitData";
            this.splitData.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitData.Panel1
            // 
            this.splitData.Panel1.Controls.Add(this.tab_Protokolldaten);
            this.splitData.Panel1.Controls.Add(this.tab);
            // 
            // splitData.Panel2
            // 
            this.splitData.Panel2.Controls.Add(this.gbCursor);
            this.splitData.Panel2MinSize = 138;
            this.splitData.Size = new System.Drawing.Size(272, 531);
            this.splitData.SplitterDistance = 389;
            this.splitData.TabIndex = 21;
            // 
            // tab_Protokolldaten
            // 
            this.tab_Protokolldaten.Controls.Add(this.tp_ProtData_01);
            this.tab_Protokolldaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Protokolldaten.ItemSize = new System.Drawing.Size(25, 18);
            this.tab_Protokolldaten.Location = new System.Drawing.Point(0, 0);
            this.tab_Protokolldaten.Multiline = true;
            this.tab_Protokolldaten.Name = "tab_Protokolldaten";
            this.tab_Protokolldaten.SelectedIndex = 0;
            this.tab_Protokolldaten.Size = new System.Drawing.Size(272, 389);
            this.tab_Protokolldaten.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tab_Protokolldaten.TabIndex = 0;
            // 
            // tp_ProtData_01
            // 
            this.tp_ProtData_01.Controls.Add(this.uctrlArchivProtokollDaten1);
            this.tp_ProtData_01.Location = new System.Drawing.Point(4, 22);
            this.tp_ProtData_01.Name = "tp_ProtData_01";
            this.tp_ProtData_01.Padding = new System.Windows.Forms.Padding(3);
            this.tp_ProtData_01.Size = new System.Drawing.Size(264, 363);
            this.tp_ProtData_01.TabIndex = 0;
            this.tp_ProtData_01.Text = "1";
            this.tp_ProtData_01.UseVisualStyleBackColor = true;
            // 
            // uctrlArchivProtokollDaten1
            // 
            this.uctrlArchivProtokollDaten1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlArchivProtokollDaten1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrlArchivProtokollDaten1.Location = new System.Drawing.Point(3, 3);
            this.uctrlArchivProtokollDaten1.Name = "uctrlArchivProtokollDaten1";
            this.uctrlArchivProtokollDaten1.Size = new System.Drawing.Size(258, 357);
            this.uctrlArchivProtokollDaten1.TabIndex = 0;
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tp_Allgemein);
            this.tab.Controls.Add(this.tp_Daten);
            this.tab.Location = new System.Drawing.Point(19, 202);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(253, 185);
            this.tab.TabIndex = 19;
            this.tab.Visible = false;
            // 
            // tp_Allgemein
            // 
            this.tp_Allgemein.Controls.Add(this.gb_Allgemein);
            this.tp_Allgemein.Location = new System.Drawing.Point(4, 22);
            this.tp_Allgemein.Name = "tp_Allgemein";
            this.tp_Allgemein.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Allgemein.Size = new System.Drawing.Size(245, 159);
            this.tp_Allgemein.TabIndex = 2;
            this.tp_Allgemein.Text = "Allgemein";
            this.tp_Allgemein.UseVisualStyleBackColor = true;
            // 
            // gb_Allgemein
            // 
            this.gb_Allgemein.Controls.Add(this.flp_Allgemein);
            this.gb_Allgemein.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Allgemein.Location = new System.Drawing.Point(3, 3);
            this.gb_Allgemein.Name = "gb_Allgemein";
            this.gb_Allgemein.Size = new System.Drawing.Size(239, 153);
            this.gb_Allgemein.TabIndex = 0;
            this.gb_Allgemein.TabStop = false;
            // 
            // flp_Allgemein
            // 
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData1);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData2);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData3);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData4);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData5);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData6);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData7);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData8);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData9);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData10);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData11);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData12);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData13);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData14);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData15);
            this.flp_Allgemein.Controls.Add(this.uctrlArchivData16);
            this.flp_Allgemein.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Allgemein.Location = new System.Drawing.Point(3, 16);
            this.flp_Allgemein.Name = "flp_Allgemein";
            this.flp_Allgemein.Size = new System.Drawing.Size(233, 134);
            this.flp_Allgemein.TabIndex = 51;
            this.flp_Allgemein.Tag = "0";
            // 
            // uctrlArchivData1
            // 
            this.uctrlArchivData1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData1.Location = new System.Drawing.Point(3, 3);
            this.uctrlArchivData1.Name = "uctrlArchivData1";
            this.uctrlArchivData1.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData1.TabIndex = 34;
            // 
            // uctrlArchivData2
            // 
            this.uctrlArchivData2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData2.Location = new System.Drawing.Point(3, 28);
            this.uctrlArchivData2.Name = "uctrlArchivData2";
            this.uctrlArchivData2.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData2.TabIndex = 35;
            // 
            // uctrlArchivData3
            // 
            this.uctrlArchivData3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData3.Location = new System.Drawing.Point(3, 53);
            this.uctrlArchivData3.Name = "uctrlArchivData3";
            this.uctrlArchivData3.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData3.TabIndex = 36;
            // 
            // uctrlArchivData4
            // 
            this.uctrlArchivData4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData4.Location = new System.Drawing.Point(3, 78);
            this.uctrlArchivData4.Name = "uctrlArchivData4";
            this.uctrlArchivData4.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData4.TabIndex = 37;
            // 
            // uctrlArchivData5
            // 
            this.uctrlArchivData5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData5.Location = new System.Drawing.Point(3, 103);
            this.uctrlArchivData5.Name = "uctrlArchivData5";
            this.uctrlArchivData5.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData5.TabIndex = 38;
            // 
            // uctrlArchivData6
            // 
            this.uctrlArchivData6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData6.Location = new System.Drawing.Point(3, 128);
            this.uctrlArchivData6.Name = "uctrlArchivData6";
            this.uctrlArchivData6.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData6.TabIndex = 39;
            // 
            // uctrlArchivData7
            // 
            this.uctrlArchivData7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData7.Location = new System.Drawing.Point(3, 153);
            this.uctrlArchivData7.Name = "uctrlArchivData7";
            this.uctrlArchivData7.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData7.TabIndex = 40;
            // 
            // uctrlArchivData8
            // 
            this.uctrlArchivData8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData8.Location = new System.Drawing.Point(3, 178);
            this.uctrlArchivData8.Name = "uctrlArchivData8";
            this.uctrlArchivData8.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData8.TabIndex = 41;
            // 
            // uctrlArchivData9
            // 
            this.uctrlArchivData9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData9.Location = new System.Drawing.Point(3, 203);
            this.uctrlArchivData9.Name = "uctrlArchivData9";
            this.uctrlArchivData9.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData9.TabIndex = 42;
            // 
            // uctrlArchivData10
            // 
            this.uctrlArchivData10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData10.Location = new System.Drawing.Point(3, 228);
            this.uctrlArchivData10.Name = "uctrlArchivData10";
            this.uctrlArchivData10.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData10.TabIndex = 43;
            // 
            // uctrlArchivData11
            // 
            this.uctrlArchivData11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData11.Location = new System.Drawing.Point(3, 253);
            this.uctrlArchivData11.Name = "uctrlArchivData11";
            this.uctrlArchivData11.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData11.TabIndex = 44;
            // 
            // uctrlArchivData12
            // 
            this.uctrlArchivData12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData12.Location = new System.Drawing.Point(3, 278);
            this.uctrlArchivData12.Name = "uctrlArchivData12";
            this.uctrlArchivData12.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData12.TabIndex = 45;
            // 
            // uctrlArchivData13
            // 
            this.uctrlArchivData13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData13.Location = new System.Drawing.Point(3, 303);
            this.uctrlArchivData13.Name = "uctrlArchivData13";
            this.uctrlArchivData13.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData13.TabIndex = 46;
            // 
            // uctrlArchivData14
            // 
            this.uctrlArchivData14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData14.Location = new System.Drawing.Point(3, 328);
            this.uctrlArchivData14.Name = "uctrlArchivData14";
            this.uctrlArchivData14.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData14.TabIndex = 47;
            // 
            // uctrlArchivData15
            // 
            this.uctrlArchivData15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData15.Location = new System.Drawing.Point(3, 353);
            this.uctrlArchivData15.Name = "uctrlArchivData15";
            this.uctrlArchivData15.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData15.TabIndex = 48;
            // 
            // uctrlArchivData16
            // 
            this.uctrlArchivData16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrlArchivData16.Location = new System.Drawing.Point(3, 378);
            this.uctrlArchivData16.Name = "uctrlArchivData16";
            this.uctrlArchivData16.Size = new System.Drawing.Size(227, 19);
            this.uctrlArchivData16.TabIndex = 49;
            // 
            // tp_Daten
            // 
            this.tp_Daten.Location = new System.Drawing.Point(4, 22);
            this.tp_Daten.Name = "tp_Daten";
            this.tp_Daten.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Daten.Size = new System.Drawing.Size(245, 159);
            this.tp_Daten.TabIndex = 3;
            this.tp_Daten.Text = "Daten";
            this.tp_Daten.UseVisualStyleBackColor = true;
            // 
            // gbCursor
            // 
            this.gbCursor.Controls.Add(this.tlp_Cursor);
            this.gbCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCursor.Location = new System.Drawing.Point(0, 0);
            this.gbCursor.MinimumSize = new System.Drawing.Size(286, 138);
            this.gbCursor.Name = "gbCursor";
            this.gbCursor.Size = new System.Drawing.Size(286, 138);
            this.gbCursor.TabIndex = 20;
            this.gbCursor.TabStop = false;
            this.gbCursor.Text = "Cursor";
            this.gbCursor.Resize += new System.EventHandler(this.gbCursour_Resize);
            // 
            // tlp_Cursor
            // 
            this.tlp_Cursor.ColumnCount = 4;
            this.tlp_Cursor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp_Cursor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_Cursor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Cursor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Cursor.Controls.Add(this.lblCursor, 1, 0);
            this.tlp_Cursor.Controls.Add(this.lblCursorX, 2, 0);
            this.tlp_Cursor.Controls.Add(this.lblCursorY, 3, 0);
            this.tlp_Cursor.Controls.Add(this.lblRefVal, 1, 1);
            this.tlp_Cursor.Controls.Add(this.lblRefValX, 2, 1);
            this.tlp_Cursor.Controls.Add(this.lblRefValY, 3, 1);
            this.tlp_Cursor.Controls.Add(this.lblRefA, 1, 2);
            this.tlp_Cursor.Controls.Add(this.lblRefAX, 2, 2);
            this.tlp_Cursor.Controls.Add(this.lblRefAY, 3, 2);
            this.tlp_Cursor.Controls.Add(this.lblRefB, 1, 3);
            this.tlp_Cursor.Controls.Add(this.lblRefBX, 2, 3);
            this.tlp_Cursor.Controls.Add(this.lblRefBY, 3, 3);
            this.tlp_Cursor.Controls.Add(this.lblYMin, 1, 4);
            this.tlp_Cursor.Controls.Add(this.lblYminX, 2, 4);
            this.tlp_Cursor.Controls.Add(this.lblYminY, 3, 4);
            this.tlp_Cursor.Controls.Add(this.lblYMax, 1, 5);
            this.tlp_Cursor.Controls.Add(this.lblYmaxX, 2, 5);
            this.tlp_Cursor.Controls.Add(this.lblYmaxY, 3, 5);
            this.tlp_Cursor.Controls.Add(this.labDeltaX, 1, 6);
            this.tlp_Cursor.Controls.Add(this.lblDeltaXValue, 2, 6);
            this.tlp_Cursor.Controls.Add(this.lblDeltaYValue, 3, 6);
            this.tlp_Cursor.Controls.Add(this.lblRefValColor, 0, 1);
            this.tlp_Cursor.Controls.Add(this.lblRefAColor, 0, 2);
            this.tlp_Cursor.Controls.Add(this.lblRefBColor, 0, 3);
            this.tlp_Cursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Cursor.Location = new System.Drawing.Point(3, 16);
            this.tlp_Cursor.Name = "tlp_Cursor";
            this.tlp_Cursor.RowCount = 7;
            this.tlp_Cursor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlp_Cursor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlp_Cursor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlp_Cursor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlp_Cursor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlp_Cursor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlp_Cursor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tlp_Cursor.Size = new System.Drawing.Size(280, 119);
            this.tlp_Cursor.TabIndex = 23;
            // 
            // lblCursor
            // 
            this.lblCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCursor.Location = new System.Drawing.Point(13, 0);
            this.lblCursor.Name = "lblCursor";
            this.lblCursor.Size = new System.Drawing.Size(87, 17);
            this.lblCursor.TabIndex = 44;
            this.lblCursor.Text = "Cursorposition X/Y";
            // 
            // lblCursorX
            // 
            this.lblCursorX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCursorX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCursorX.Location = new System.Drawing.Point(106, 0);
            this.lblCursorX.Name = "lblCursorX";
            this.lblCursorX.Size = new System.Drawing.Size(82, 17);
            this.lblCursorX.TabIndex = 45;
            this.lblCursorX.Text = "--- --";
            // 
            // lblCursorY
            // 
            this.lblCursorY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCursorY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCursorY.Location = new System.Drawing.Point(194, 0);
            this.lblCursorY.Name = "lblCursorY";
            this.lblCursorY.Size = new System.Drawing.Size(83, 17);
            this.lblCursorY.TabIndex = 46;
            this.lblCursorY.Text = "--- --";
            // 
            // lblRefVal
            // 
            this.lblRefVal.AutoSize = true;
            this.lblRefVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRefVal.Location = new System.Drawing.Point(13, 17);
            this.lblRefVal.Name = "lblRefVal";
            this.lblRefVal.Size = new System.Drawing.Size(87, 17);
            this.lblRefVal.TabIndex = 57;
            this.lblRefVal.Text = "Referenz Cursor";
            // 
            // lblRefValX
            // 
            this.lblRefValX.BackColor = System.Drawing.SystemColors.Control;
            this.lblRefValX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRefValX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefValX.Location = new System.Drawing.Point(106, 17);
            this.lblRefValX.Name = "lblRefValX";
            this.lblRefValX.Size = new System.Drawing.Size(82, 17);
            this.lblRefValX.TabIndex = 58;
            this.lblRefValX.Text = "--- --";
            // 
            // lblRefValY
            // 
            this.lblRefValY.BackColor = System.Drawing.SystemColors.Control;
            this.lblRefValY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRefValY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefValY.Location = new System.Drawing.Point(194, 17);
            this.lblRefValY.Name = "lblRefValY";
            this.lblRefValY.Size = new System.Drawing.Size(83, 17);
            this.lblRefValY.TabIndex = 59;
            this.lblRefValY.Text = "--- --";
            // 
            // lblRefA
            // 
            this.lblRefA.AutoSize = true;
            this.lblRefA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRefA.Location = new System.Drawing.Point(13, 34);
            this.lblRefA.Name = "lblRefA";
            this.lblRefA.Size = new System.Drawing.Size(87, 17);
            this.lblRefA.TabIndex = 36;
            this.lblRefA.Text = "Referenzpunkt A";
            // 
            // lblRefAX
            // 
            this.lblRefAX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRefAX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefAX.Location = new System.Drawing.Point(106, 34);
            this.lblRefAX.Name = "lblRefAX";
            this.lblRefAX.Size = new System.Drawing.Size(82, 17);
            this.lblRefAX.TabIndex = 39;
            this.lblRefAX.Text = "--- --";
            // 
            // lblRefAY
            // 
            this.lblRefAY.BackColor = System.Drawing.SystemColors.Control;
            this.lblRefAY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRefAY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefAY.Location = new System.Drawing.Point(194, 34);
            this.lblRefAY.Name = "lblRefAY";
            this.lblRefAY.Size = new System.Drawing.Size(83, 17);
            this.lblRefAY.TabIndex = 40;
            this.lblRefAY.Text = "--- --";
            // 
            // lblRefB
            // 
            this.lblRefB.AutoSize = true;
            this.lblRefB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRefB.Location = new System.Drawing.Point(13, 51);
            this.lblRefB.Name = "lblRefB";
            this.lblRefB.Size = new System.Drawing.Size(87, 17);
            this.lblRefB.TabIndex = 47;
            this.lblRefB.Text = "Referenzpunkt B";
            // 
            // lblRefBX
            // 
            this.lblRefBX.BackColor = System.Drawing.SystemColors.Control;
            this.lblRefBX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRefBX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefBX.Location = new System.Drawing.Point(106, 51);
            this.lblRefBX.Name = "lblRefBX";
            this.lblRefBX.Size = new System.Drawing.Size(82, 17);
            this.lblRefBX.TabIndex = 48;
            this.lblRefBX.Text = "--- --";
            // 
            // lblRefBY
            // 
            this.lblRefBY.BackColor = System.Drawing.SystemColors.Control;
            this.lblRefBY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRefBY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefBY.Location = new System.Drawing.Point(194, 51);
            this.lblRefBY.Name = "lblRefBY";
            this.lblRefBY.Size = new System.Drawing.Size(83, 17);
            this.lblRefBY.TabIndex = 49;
            this.lblRefBY.Text = "--- --";
            // 
            // lblYMin
            // 
            this.lblYMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYMin.Location = new System.Drawing.Point(13, 68);
            this.lblYMin.Name = "lblYMin";
            this.lblYMin.Size = new System.Drawing.Size(87, 17);
            this.lblYMin.TabIndex = 41;
            this.lblYMin.Text = "Y-Min";
            // 
            // lblYminX
            // 
            this.lblYminX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYminX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYminX.Location = new System.Drawing.Point(106, 68);
            this.lblYminX.Name = "lblYminX";
            this.lblYminX.Size = new System.Drawing.Size(82, 17);
            this.lblYminX.TabIndex = 42;
            this.lblYminX.Text = "--- --";
            // 
            // lblYminY
            // 
            this.lblYminY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYminY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYminY.Location = new System.Drawing.Point(194, 68);
            this.lblYminY.Name = "lblYminY";
            this.lblYminY.Size = new System.Drawing.Size(83, 17);
            this.lblYminY.TabIndex = 43;
            this.lblYminY.Text = "--- --";
            // 
            // lblYMax
            // 
            this.lblYMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYMax.Location = new System.Drawing.Point(13, 85);
            this.lblYMax.Name = "lblYMax";
            this.lblYMax.Size = new System.Drawing.Size(87, 17);
            this.lblYMax.TabIndex = 50;
            this.lblYMax.Text = "Y-Max";
            // 
            // lblYmaxX
            // 
            this.lblYmaxX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYmaxX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYmaxX.Location = new System.Drawing.Point(106, 85);
            this.lblYmaxX.Name = "lblYmaxX";
            this.lblYmaxX.Size = new System.Drawing.Size(82, 17);
            this.lblYmaxX.TabIndex = 51;
            this.lblYmaxX.Text = "--- --";
            // 
            // lblYmaxY
            // 
            this.lblYmaxY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYmaxY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYmaxY.Location = new System.Drawing.Point(194, 85);
            this.lblYmaxY.Name = "lblYmaxY";
            this.lblYmaxY.Size = new System.Drawing.Size(83, 17);
            this.lblYmaxY.TabIndex = 52;
            this.lblYmaxY.Text = "--- --";
            // 
            // labDeltaX
            // 
            this.labDeltaX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labDeltaX.Location = new System.Drawing.Point(13, 102);
            this.labDeltaX.Name = "labDeltaX";
            this.labDeltaX.Size = new System.Drawing.Size(87, 17);
            this.labDeltaX.TabIndex = 53;
            this.labDeltaX.Text = "Delta";
            // 
            // lblDeltaXValue
            // 
            this.lblDeltaXValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeltaXValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeltaXValue.Location = new System.Drawing.Point(106, 102);
            this.lblDeltaXValue.Name = "lblDeltaXValue";
            this.lblDeltaXValue.Size = new System.Drawing.Size(82, 17);
            this.lblDeltaXValue.TabIndex = 54;
            this.lblDeltaXValue.Text = "--- --";
            // 
            // lblDeltaYValue
            // 
            this.lblDeltaYValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDeltaYValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeltaYValue.Location = new System.Drawing.Point(194, 102);
            this.lblDeltaYValue.Name = "lblDeltaYValue";
            this.lblDeltaYValue.Size = new System.Drawing.Size(83, 17);
            this.lblDeltaYValue.TabIndex = 56;
            this.lblDeltaYValue.Text = "--- --";
            // 
            // lblRefValColor
            // 
            this.lblRefValColor.AutoSize = true;
            this.lblRefValColor.BackColor = System.Drawing.Color.Fuchsia;
            this.lblRefValColor.Location = new System.Drawing.Point(3, 17);
            this.lblRefValColor.Name = "lblRefValColor";
            this.lblRefValColor.Size = new System.Drawing.Size(4, 17);
            this.lblRefValColor.TabIndex = 61;
            this.lblRefValColor.Text = "label1";
            // 
            // lblRefAColor
            // 
            this.lblRefAColor.AutoSize = true;
            this.lblRefAColor.BackColor = System.Drawing.Color.Lime;
            this.lblRefAColor.Location = new System.Drawing.Point(3, 34);
            this.lblRefAColor.Name = "lblRefAColor";
            this.lblRefAColor.Size = new System.Drawing.Size(4, 17);
            this.lblRefAColor.TabIndex = 62;
            this.lblRefAColor.Text = "label1";
            // 
            // lblRefBColor
            // 
            this.lblRefBColor.AutoSize = true;
            this.lblRefBColor.BackColor = System.Drawing.Color.Aqua;
            this.lblRefBColor.Location = new System.Drawing.Point(3, 51);
            this.lblRefBColor.Name = "lblRefBColor";
            this.lblRefBColor.Size = new System.Drawing.Size(4, 17);
            this.lblRefBColor.TabIndex = 63;
            this.lblRefBColor.Text = "label1";
            // 
            // frmMeasArchivViewer
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 615);
            this.Controls.Add(this.cmdExcelExport);
            this.Controls.Add(this.splitGlobal);
            this.Controls.Add(this.ss_Strip);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.Name = "frmMeasArchivViewer";
            this.ShowInTaskbar = true;
            this.Load += new System.EventHandler(this.frmMeasArchivAnalyse_Load);
            this.Controls.SetChildIndex(this.ss_Strip, 0);
            this.Controls.SetChildIndex(this.splitGlobal, 0);
            this.Controls.SetChildIndex(this.cmdExcelExport, 0);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.ss_Strip.ResumeLayout(false);
            this.ss_Strip.PerformLayout();
            this.splitGlobal.Panel1.ResumeLayout(false);
            this.splitGlobal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitGlobal)).EndInit();
            this.splitGlobal.ResumeLayout(false);
            this.splitProtChart.Panel1.ResumeLayout(false);
            this.splitProtChart.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitProtChart)).EndInit();
            this.splitProtChart.ResumeLayout(false);
            this.gb_ArchivFiles.ResumeLayout(false);
            this.gb_Chart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrGraph21)).EndInit();
            this.gb_Daten.ResumeLayout(false);
            this.splitData.Panel1.ResumeLayout(false);
            this.splitData.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitData)).EndInit();
            this.splitData.ResumeLayout(false);
            this.tab_Protokolldaten.ResumeLayout(false);
            this.tp_ProtData_01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrlArchivProtokollDaten1)).EndInit();
            this.tab.ResumeLayout(false);
            this.tp_Allgemein.ResumeLayout(false);
            this.gb_Allgemein.ResumeLayout(false);
            this.flp_Allgemein.ResumeLayout(false);
            this.gbCursor.ResumeLayout(false);
            this.tlp_Cursor.ResumeLayout(false);
            this.tlp_Cursor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private StatusStrip ss_Strip;
        private ToolStripStatusLabel tssl_AnzahlMesswerteText;
        private SplitContainer splitGlobal;
        private SplitContainer splitProtChart;
        private Button cmdExcelExport;
        private GroupBox gb_ArchivFiles;
        private uctrMeasArchivDateienListe uctrMeasArchivDateienListe1;
        private GroupBox gb_Chart;
        private Grafen.uctrGraph2 uctrGraph21;
        private GroupBox gb_Daten;
        private GroupBox gbCursor;
        private ToolStripStatusLabel tssl_AnzahlMesswerteValue;
        private TabControl tab;
        private TabPage tp_Allgemein;
        private GroupBox gb_Allgemein;
        private FlowLayoutPanel flp_Allgemein;
        private uctrlArchivData uctrlArchivData1;
        private uctrlArchivData uctrlArchivData2;
        private uctrlArchivData uctrlArchivData3;
        private uctrlArchivData uctrlArchivData4;
        private uctrlArchivData uctrlArchivData5;
        private uctrlArchivData uctrlArchivData6;
        private uctrlArchivData uctrlArchivData7;
        private uctrlArchivData uctrlArchivData8;
        private uctrlArchivData uctrlArchivData9;
        private uctrlArchivData uctrlArchivData10;
        private uctrlArchivData uctrlArchivData11;
        private uctrlArchivData uctrlArchivData12;
        private uctrlArchivData uctrlArchivData13;
        private TabPage tp_Daten;
        private TabControl tab_Protokolldaten;
        private TabPage tp_ProtData_01;
        private uctrlArchivProtokollDaten uctrlArchivProtokollDaten1;
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private TableLayoutPanel tlp_Cursor;
        private Label lblRefA;
        private Label lblRefAX;
        private Label lblRefAY;
        private Label lblYMin;
        private Label lblYminX;
        private Label lblYminY;
        private Label lblCursor;
        private Label lblCursorX;
        private Label lblCursorY;
        private uctrlArchivData uctrlArchivData14;
        private uctrlArchivData uctrlArchivData15;
        private uctrlArchivData uctrlArchivData16;
        private SplitContainer splitData;
        private Label lblRefB;
        private Label lblRefBY;
        private Label lblRefBX;
        private Label lblYMax;
        private Label lblYmaxX;
        private Label lblYmaxY;
        private Label labDeltaX;
        private Label lblDeltaXValue;
        private Label lblDeltaYValue;
        private Label lblRefVal;
        private Label lblRefValX;
        private Label lblRefValY;
        private Label lblRefValColor;
        private Label lblRefAColor;
        private Label lblRefBColor;
        private ToolTip toolTip1;
    }
}
