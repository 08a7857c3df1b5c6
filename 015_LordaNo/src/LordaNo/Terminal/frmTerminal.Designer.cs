namespace LordaNo.Terminal
{
    partial class frmTerminal
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private ZaldeRel.Bases.UI.NumUpDownEx nudAdress;
        private System.Windows.Forms.Label lblAdresse;
        private System.Windows.Forms.Label lblTyp;
        private System.Windows.Forms.Button cmdSendCommand;
        private System.Windows.Forms.Button cmdOpenPort;
        private System.Windows.Forms.GroupBox gb_Befehlsliste;
        private System.Windows.Forms.ListView lv_Commands;
        private System.Windows.Forms.ColumnHeader clhCommand;
        private System.Windows.Forms.ColumnHeader clhBeschreibung;
        private System.Windows.Forms.GroupBox gb_SendeBefehl;
        private System.Windows.Forms.TextBox txtFreeCommand;
        private System.Windows.Forms.GroupBox gb_Terminal;
        private System.Windows.Forms.Label lblDataFormat;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ListView lv_Terminal;
        private System.Windows.Forms.ColumnHeader clhTermData;
        private System.Windows.Forms.GroupBox gb_DeviceTyp;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox cboDataFormat;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox cboBaudRate;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox cboPortName;
        private System.Windows.Forms.GroupBox gb_Interface;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox cboDeviceTyp;
        private ZaldeRel.Bases.UI.NumUpDownEx nudAnzahlWiederholungen;
        private System.Windows.Forms.Label lblWiederholungen;
        private System.Windows.Forms.ColumnHeader clhTermCounter;
        private System.Windows.Forms.ColumnHeader clhTermLaufZeit;
        private System.Windows.Forms.GroupBox gp_Pausen;
        private ZaldeRel.Bases.UI.NumUpDownEx nudPause_RTS_Start;
        private ZaldeRel.Bases.UI.NumUpDownEx nudPause_RTS_Next;
        private ZaldeRel.Bases.UI.NumUpDownEx nud_Pause;
        private System.Windows.Forms.Label lblRtsPausen;
        private System.Windows.Forms.Label lblReadWrite;
        private ZaldeRel.Bases.UI.NumUpDownEx nudAdressMax;
        private System.Windows.Forms.CheckBox cbAll;
        private ZaldeRel.Bases.UI.NumUpDownEx nudPause_RTS_Ende;
        public ZaldeRel.Bases.UI.QUAREBEXCombobox cboPortTyps;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPortError;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpDebug;
        private System.Windows.Forms.TabPage tpKommunikation;
        private System.Windows.Forms.ListView lv_TerminalDebug;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.nudAdress = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lblAdresse = new System.Windows.Forms.Label();
            this.lblTyp = new System.Windows.Forms.Label();
            this.cboDeviceTyp = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.gb_Befehlsliste = new System.Windows.Forms.GroupBox();
            this.lv_Commands = new System.Windows.Forms.ListView();
            this.clhCommand = new System.Windows.Forms.ColumnHeader();
            this.clhBeschreibung = new System.Windows.Forms.ColumnHeader();
            this.gb_SendeBefehl = new System.Windows.Forms.GroupBox();
            this.cbAll = new System.Windows.Forms.CheckBox();
            this.nudAnzahlWiederholungen = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lblWiederholungen = new System.Windows.Forms.Label();
            this.cmdSendCommand = new System.Windows.Forms.Button();
            this.txtFreeCommand = new System.Windows.Forms.TextBox();
            this.gb_Terminal = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpKommunikation = new System.Windows.Forms.TabPage();
            this.lv_Terminal = new System.Windows.Forms.ListView();
            this.clhTermCounter = new System.Windows.Forms.ColumnHeader();
            this.clhTermLaufZeit = new System.Windows.Forms.ColumnHeader();
            this.clhTermData = new System.Windows.Forms.ColumnHeader();
            this.tpDebug = new System.Windows.Forms.TabPage();
            this.lv_TerminalDebug = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.gb_DeviceTyp = new System.Windows.Forms.GroupBox();
            this.nudAdressMax = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lblDataFormat = new System.Windows.Forms.Label();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.cboDataFormat = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.cboBaudRate = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.cboPortName = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.cmdOpenPort = new System.Windows.Forms.Button();
            this.gb_Interface = new System.Windows.Forms.GroupBox();
            this.lblPortError = new System.Windows.Forms.Label();
            this.cboPortTyps = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.label1 = new System.Windows.Forms.Label();
            this.gp_Pausen = new System.Windows.Forms.GroupBox();
            this.nudPause_RTS_Ende = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.nudPause_RTS_Start = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.nudPause_RTS_Next = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.nud_Pause = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lblRtsPausen = new System.Windows.Forms.Label();
            this.lblReadWrite = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdress)).BeginInit();
            this.gb_Befehlsliste.SuspendLayout();
            this.gb_SendeBefehl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnzahlWiederholungen)).BeginInit();
            this.gb_Terminal.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpKommunikation.SuspendLayout();
            this.tpDebug.SuspendLayout();
            this.gb_DeviceTyp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdressMax)).BeginInit();
            this.gb_Interface.SuspendLayout();
            this.gp_Pausen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPause_RTS_Ende)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPause_RTS_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPause_RTS_Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Pause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(674, 467);
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(579, 467);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(483, 467);
            // 
            // nudAdress
            // 
            this.nudAdress.Location = new System.Drawing.Point(67, 49);
            this.nudAdress.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.nudAdress.Name = "nudAdress";
            this.nudAdress.Size = new System.Drawing.Size(59, 20);
            this.nudAdress.TabIndex = 2;
            this.nudAdress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAdress.ValueAsFloat = 1F;
            // 
            // lblAdresse
            // 
            this.lblAdresse.AutoSize = true;
            this.lblAdresse.Location = new System.Drawing.Point(10, 51);
            this.lblAdresse.Name = "lblAdresse";
            this.lblAdresse.Size = new System.Drawing.Size(45, 13);
            this.lblAdresse.TabIndex = 1;
            this.lblAdresse.Text = "Adresse";
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(10, 22);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(25, 13);
            this.lblTyp.TabIndex = 1;
            this.lblTyp.Text = "Typ";
            // 
            // cboDeviceTyp
            // 
            this.cboDeviceTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeviceTyp.FormattingEnabled = true;
            this.cboDeviceTyp.Location = new System.Drawing.Point(67, 22);
            this.cboDeviceTyp.Name = "cboDeviceTyp";
            this.cboDeviceTyp.Size = new System.Drawing.Size(159, 21);
            this.cboDeviceTyp.TabIndex = 0;
            this.cboDeviceTyp.SelectedIndexChanged += new System.EventHandler(this.cboTyp_SelectedIndexChanged);
            // 
            // gb_Befehlsliste
            // 
            this.gb_Befehlsliste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_Befehlsliste.Controls.Add(this.lv_Commands);
            this.gb_Befehlsliste.Enabled = false;
            this.gb_Befehlsliste.Location = new System.Drawing.Point(12, 160);
            this.gb_Befehlsliste.Name = "gb_Befehlsliste";
            this.gb_Befehlsliste.Size = new System.Drawing.Size(232, 288);
            this.gb_Befehlsliste.TabIndex = 14;
            this.gb_Befehlsliste.TabStop = false;
            this.gb_Befehlsliste.Text = "Befehlsübersicht";
            // 
            // lv_Commands
            // 
            this.lv_Commands.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhCommand,
            this.clhBeschreibung});
            this.lv_Commands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Commands.FullRowSelect = true;
            this.lv_Commands.HideSelection = false;
            this.lv_Commands.Location = new System.Drawing.Point(3, 16);
            this.lv_Commands.MultiSelect = false;
            this.lv_Commands.Name = "lv_Commands";
            this.lv_Commands.ShowItemToolTips = true;
            this.lv_Commands.Size = new System.Drawing.Size(226, 269);
            this.lv_Commands.TabIndex = 14;
            this.lv_Commands.UseCompatibleStateImageBehavior = false;
            this.lv_Commands.View = System.Windows.Forms.View.Details;
            this.lv_Commands.SelectedIndexChanged += new System.EventHandler(this.lv_Commands_SelectedIndexChanged);
            this.lv_Commands.DoubleClick += new System.EventHandler(this.lv_Commands_DoubleClick);
            // 
            // clhCommand
            // 
            this.clhCommand.Text = "Befehl";
            this.clhCommand.Width = 50;
            // 
            // clhBeschreibung
            // 
            this.clhBeschreibung.Text = "Beschreibung";
            this.clhBeschreibung.Width = 150;
            // 
            // gb_SendeBefehl
            // 
            this.gb_SendeBefehl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_SendeBefehl.Controls.Add(this.cbAll);
            this.gb_SendeBefehl.Controls.Add(this.nudAnzahlWiederholungen);
            this.gb_SendeBefehl.Controls.Add(this.lblWiederholungen);
            this.gb_SendeBefehl.Controls.Add(this.cmdSendCommand);
            this.gb_SendeBefehl.Controls.Add(this.txtFreeCommand);
            this.gb_SendeBefehl.Enabled = false;
            this.gb_SendeBefehl.Location = new System.Drawing.Point(255, 160);
            this.gb_SendeBefehl.Name = "gb_SendeBefehl";
            this.gb_SendeBefehl.Size = new System.Drawing.Size(459, 57);
            this.gb_SendeBefehl.TabIndex = 15;
            this.gb_SendeBefehl.TabStop = false;
            this.gb_SendeBefehl.Text = "Sende Befehl";
            // 
            // cbAll
            // 
            this.cbAll.AutoSize = true;
            this.cbAll.Location = new System.Drawing.Point(298, 28);
            this.cbAll.Name = "cbAll";
            this.cbAll.Size = new System.Drawing.Size(43, 17);
            this.cbAll.TabIndex = 20;
            this.cbAll.Text = "Alle";
            this.cbAll.UseVisualStyleBackColor = true;
            this.cbAll.Visible = false;
            // 
            // nudAnzahlWiederholungen
            // 
            this.nudAnzahlWiederholungen.Location = new System.Drawing.Point(233, 27);
            this.nudAnzahlWiederholungen.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudAnzahlWiederholungen.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnzahlWiederholungen.Name = "nudAnzahlWiederholungen";
            this.nudAnzahlWiederholungen.Size = new System.Drawing.Size(53, 20);
            this.nudAnzahlWiederholungen.TabIndex = 19;
            this.nudAnzahlWiederholungen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAnzahlWiederholungen.ValueAsFloat = 1F;
            // 
            // lblWiederholungen
            // 
            this.lblWiederholungen.Location = new System.Drawing.Point(209, 11);
            this.lblWiederholungen.Name = "lblWiederholungen";
            this.lblWiederholungen.Size = new System.Drawing.Size(105, 13);
            this.lblWiederholungen.TabIndex = 18;
            this.lblWiederholungen.Text = "Wiederholungen";
            this.lblWiederholungen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdSendCommand
            // 
            this.cmdSendCommand.Location = new System.Drawing.Point(359, 26);
            this.cmdSendCommand.Name = "cmdSendCommand";
            this.cmdSendCommand.Size = new System.Drawing.Size(94, 23);
            this.cmdSendCommand.TabIndex = 17;
            this.cmdSendCommand.Text = "Senden";
            this.cmdSendCommand.UseVisualStyleBackColor = true;
            this.cmdSendCommand.Click += new System.EventHandler(this.cmdSendCommand_Click);
            // 
            // txtFreeCommand
            // 
            this.txtFreeCommand.Location = new System.Drawing.Point(9, 27);
            this.txtFreeCommand.Name = "txtFreeCommand";
            this.txtFreeCommand.Size = new System.Drawing.Size(218, 20);
            this.txtFreeCommand.TabIndex = 16;
            // 
            // gb_Terminal
            // 
            this.gb_Terminal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Terminal.Controls.Add(this.tabControl1);
            this.gb_Terminal.Enabled = false;
            this.gb_Terminal.Location = new System.Drawing.Point(255, 232);
            this.gb_Terminal.Name = "gb_Terminal";
            this.gb_Terminal.Size = new System.Drawing.Size(459, 216);
            this.gb_Terminal.TabIndex = 16;
            this.gb_Terminal.TabStop = false;
            this.gb_Terminal.Text = "Terminal";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpKommunikation);
            this.tabControl1.Controls.Add(this.tpDebug);
            this.tabControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(453, 197);
            this.tabControl1.TabIndex = 16;
            // 
            // tpKommunikation
            // 
            this.tpKommunikation.Controls.Add(this.lv_Terminal);
            this.tpKommunikation.Location = new System.Drawing.Point(4, 22);
            this.tpKommunikation.Name = "tpKommunikation";
            this.tpKommunikation.Padding = new System.Windows.Forms.Padding(3);
            this.tpKommunikation.Size = new System.Drawing.Size(445, 171);
            this.tpKommunikation.TabIndex = 0;
            this.tpKommunikation.Text = "Kommunikation";
            this.tpKommunikation.UseVisualStyleBackColor = true;
            // 
            // lv_Terminal
            // 
            this.lv_Terminal.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clhTermCounter,
            this.clhTermLaufZeit,
            this.clhTermData});
            this.lv_Terminal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lv_Terminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Terminal.FullRowSelect = true;
            this.lv_Terminal.HideSelection = false;
            this.lv_Terminal.Location = new System.Drawing.Point(3, 3);
            this.lv_Terminal.MultiSelect = false;
            this.lv_Terminal.Name = "lv_Terminal";
            this.lv_Terminal.ShowItemToolTips = true;
            this.lv_Terminal.Size = new System.Drawing.Size(439, 165);
            this.lv_Terminal.TabIndex = 15;
            this.lv_Terminal.UseCompatibleStateImageBehavior = false;
            this.lv_Terminal.View = System.Windows.Forms.View.Details;
            this.lv_Terminal.Resize += new System.EventHandler(this.lv_Terminal_Resize);
            // 
            // clhTermCounter
            // 
            this.clhTermCounter.Text = "Zähler";
            this.clhTermCounter.Width = 50;
            // 
            // clhTermLaufZeit
            // 
            this.clhTermLaufZeit.Text = "Zeit";
            // 
            // clhTermData
            // 
            this.clhTermData.Text = "Daten";
            this.clhTermData.Width = 320;
            // 
            // tpDebug
            // 
            this.tpDebug.Controls.Add(this.lv_TerminalDebug);
            this.tpDebug.Location = new System.Drawing.Point(4, 22);
            this.tpDebug.Name = "tpDebug";
            this.tpDebug.Padding = new System.Windows.Forms.Padding(3);
            this.tpDebug.Size = new System.Drawing.Size(445, 171);
            this.tpDebug.TabIndex = 1;
            this.tpDebug.Text = "Debug";
            this.tpDebug.UseVisualStyleBackColor = true;
            // 
            // lv_TerminalDebug
            // 
            this.lv_TerminalDebug.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.lv_TerminalDebug.Cursor = System.Windows.Forms.Cursors.Default;
            this.lv_TerminalDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_TerminalDebug.FullRowSelect = true;
            this.lv_TerminalDebug.HideSelection = false;
            this.lv_TerminalDebug.Location = new System.Drawing.Point(3, 3);
            this.lv_TerminalDebug.MultiSelect = false;
            this.lv_TerminalDebug.Name = "lv_TerminalDebug";
            this.lv_TerminalDebug.ShowItemToolTips = true;
            this.lv_TerminalDebug.Size = new System.Drawing.Size(439, 165);
            this.lv_TerminalDebug.TabIndex = 19;
            this.lv_TerminalDebug.UseCompatibleStateImageBehavior = false;
            this.lv_TerminalDebug.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Zähler";
            this.columnHeader6.Width = 50;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Dauer";
            this.columnHeader8.Width = 57;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Richtung";
            this.columnHeader9.Width = 64;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Daten";
            this.columnHeader10.Width = 199;
            // 
            // gb_DeviceTyp
            // 
            this.gb_DeviceTyp.Controls.Add(this.nudAdressMax);
            this.gb_DeviceTyp.Controls.Add(this.nudAdress);
            this.gb_DeviceTyp.Controls.Add(this.lblAdresse);
            this.gb_DeviceTyp.Controls.Add(this.lblTyp);
            this.gb_DeviceTyp.Controls.Add(this.cboDeviceTyp);
            this.gb_DeviceTyp.Location = new System.Drawing.Point(12, 12);
            this.gb_DeviceTyp.Name = "gb_DeviceTyp";
            this.gb_DeviceTyp.Size = new System.Drawing.Size(232, 78);
            this.gb_DeviceTyp.TabIndex = 17;
            this.gb_DeviceTyp.TabStop = false;
            this.gb_DeviceTyp.Text = "Gerätetyp";
            // 
            // nudAdressMax
            // 
            this.nudAdressMax.Location = new System.Drawing.Point(137, 49);
            this.nudAdressMax.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.nudAdressMax.Name = "nudAdressMax";
            this.nudAdressMax.Size = new System.Drawing.Size(59, 20);
            this.nudAdressMax.TabIndex = 3;
            this.nudAdressMax.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAdressMax.ValueAsFloat = 1F;
            this.nudAdressMax.Visible = false;
            // 
            // lblDataFormat
            // 
            this.lblDataFormat.AutoSize = true;
            this.lblDataFormat.Location = new System.Drawing.Point(14, 76);
            this.lblDataFormat.Name = "lblDataFormat";
            this.lblDataFormat.Size = new System.Drawing.Size(65, 13);
            this.lblDataFormat.TabIndex = 1;
            this.lblDataFormat.Text = "Datenformat";
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.AutoSize = true;
            this.lblBaudrate.Location = new System.Drawing.Point(14, 51);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(50, 13);
            this.lblBaudrate.TabIndex = 1;
            this.lblBaudrate.Text = "Baudrate";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(14, 26);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(64, 13);
            this.lblPort.TabIndex = 1;
            this.lblPort.Text = "Schnittstelle";
            // 
            // cboDataFormat
            // 
            this.cboDataFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDataFormat.FormattingEnabled = true;
            this.cboDataFormat.Location = new System.Drawing.Point(98, 72);
            this.cboDataFormat.Name = "cboDataFormat";
            this.cboDataFormat.Size = new System.Drawing.Size(312, 21);
            this.cboDataFormat.TabIndex = 0;
            this.cboDataFormat.SelectedIndexChanged += new System.EventHandler(this.cboXXX_SelectedIndexChanged);
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.Location = new System.Drawing.Point(98, 47);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(117, 21);
            this.cboBaudRate.TabIndex = 0;
            this.cboBaudRate.SelectedIndexChanged += new System.EventHandler(this.cboXXX_SelectedIndexChanged);
            // 
            // cboPortName
            // 
            this.cboPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortName.FormattingEnabled = true;
            this.cboPortName.Location = new System.Drawing.Point(98, 22);
            this.cboPortName.Name = "cboPortName";
            this.cboPortName.Size = new System.Drawing.Size(312, 21);
            this.cboPortName.TabIndex = 0;
            this.cboPortName.SelectedIndexChanged += new System.EventHandler(this.cboXXX_SelectedIndexChanged);
            // 
            // cmdOpenPort
            // 
            this.cmdOpenPort.Enabled = false;
            this.cmdOpenPort.Location = new System.Drawing.Point(98, 100);
            this.cmdOpenPort.Name = "cmdOpenPort";
            this.cmdOpenPort.Size = new System.Drawing.Size(98, 23);
            this.cmdOpenPort.TabIndex = 2;
            this.cmdOpenPort.Text = "Port öffnen";
            this.cmdOpenPort.UseVisualStyleBackColor = true;
            this.cmdOpenPort.Click += new System.EventHandler(this.cmdOpenPort_Click);
            // 
            // gb_Interface
            // 
            this.gb_Interface.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Interface.Controls.Add(this.lblPortError);
            this.gb_Interface.Controls.Add(this.cboPortTyps);
            this.gb_Interface.Controls.Add(this.label1);
            this.gb_Interface.Controls.Add(this.lblPort);
            this.gb_Interface.Controls.Add(this.cmdOpenPort);
            this.gb_Interface.Controls.Add(this.cboPortName);
            this.gb_Interface.Controls.Add(this.cboBaudRate);
            this.gb_Interface.Controls.Add(this.lblDataFormat);
            this.gb_Interface.Controls.Add(this.cboDataFormat);
            this.gb_Interface.Controls.Add(this.lblBaudrate);
            this.gb_Interface.Location = new System.Drawing.Point(255, 12);
            this.gb_Interface.Name = "gb_Interface";
            this.gb_Interface.Size = new System.Drawing.Size(459, 133);
            this.gb_Interface.TabIndex = 3;
            this.gb_Interface.TabStop = false;
            this.gb_Interface.Text = "Schnittstelle";
            // 
            // lblPortError
            // 
            this.lblPortError.Location = new System.Drawing.Point(202, 100);
            this.lblPortError.Name = "lblPortError";
            this.lblPortError.Size = new System.Drawing.Size(241, 26);
            this.lblPortError.TabIndex = 21;
            // 
            // cboPortTyps
            // 
            this.cboPortTyps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPortTyps.Items.AddRange(new object[] {
            "RS232",
            "RS485",
            "Ethernet"});
            this.cboPortTyps.Location = new System.Drawing.Point(307, 47);
            this.cboPortTyps.Name = "cboPortTyps";
            this.cboPortTyps.Size = new System.Drawing.Size(103, 21);
            this.cboPortTyps.TabIndex = 19;
            this.cboPortTyps.SelectedIndexChanged += new System.EventHandler(this.cboPortTyps_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(254, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Port-Typ";
            // 
            // gp_Pausen
            // 
            this.gp_Pausen.Controls.Add(this.nudPause_RTS_Ende);
            this.gp_Pausen.Controls.Add(this.nudPause_RTS_Start);
            this.gp_Pausen.Controls.Add(this.nudPause_RTS_Next);
            this.gp_Pausen.Controls.Add(this.nud_Pause);
            this.gp_Pausen.Controls.Add(this.lblRtsPausen);
            this.gp_Pausen.Controls.Add(this.lblReadWrite);
            this.gp_Pausen.Location = new System.Drawing.Point(12, 93);
            this.gp_Pausen.Name = "gp_Pausen";
            this.gp_Pausen.Size = new System.Drawing.Size(232, 64);
            this.gp_Pausen.TabIndex = 18;
            this.gp_Pausen.TabStop = false;
            this.gp_Pausen.Text = "Pausen";
            // 
            // nudPause_RTS_Ende
            // 
            this.nudPause_RTS_Ende.Location = new System.Drawing.Point(185, 38);
            this.nudPause_RTS_Ende.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPause_RTS_Ende.Name = "nudPause_RTS_Ende";
            this.nudPause_RTS_Ende.Size = new System.Drawing.Size(36, 20);
            this.nudPause_RTS_Ende.TabIndex = 2;
            this.nudPause_RTS_Ende.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudPause_RTS_Ende.ValueAsFloat = 20F;
            // 
            // nudPause_RTS_Start
            // 
            this.nudPause_RTS_Start.Location = new System.Drawing.Point(143, 38);
            this.nudPause_RTS_Start.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPause_RTS_Start.Name = "nudPause_RTS_Start";
            this.nudPause_RTS_Start.Size = new System.Drawing.Size(36, 20);
            this.nudPause_RTS_Start.TabIndex = 2;
            this.nudPause_RTS_Start.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudPause_RTS_Start.ValueAsFloat = 20F;
            // 
            // nudPause_RTS_Next
            // 
            this.nudPause_RTS_Next.Location = new System.Drawing.Point(105, 38);
            this.nudPause_RTS_Next.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPause_RTS_Next.Name = "nudPause_RTS_Next";
            this.nudPause_RTS_Next.Size = new System.Drawing.Size(34, 20);
            this.nudPause_RTS_Next.TabIndex = 2;
            this.nudPause_RTS_Next.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudPause_RTS_Next.ValueAsFloat = 20F;
            // 
            // nud_Pause
            // 
            this.nud_Pause.Location = new System.Drawing.Point(105, 16);
            this.nud_Pause.Name = "nud_Pause";
            this.nud_Pause.Size = new System.Drawing.Size(41, 20);
            this.nud_Pause.TabIndex = 2;
            this.nud_Pause.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nud_Pause.ValueAsFloat = 0F;
            // 
            // lblRtsPausen
            // 
            this.lblRtsPausen.AutoSize = true;
            this.lblRtsPausen.Location = new System.Drawing.Point(6, 43);
            this.lblRtsPausen.Name = "lblRtsPausen";
            this.lblRtsPausen.Size = new System.Drawing.Size(99, 13);
            this.lblRtsPausen.TabIndex = 1;
            this.lblRtsPausen.Text = "RTS Nx/Start/Stop";
            // 
            // lblReadWrite
            // 
            this.lblReadWrite.AutoSize = true;
            this.lblReadWrite.Location = new System.Drawing.Point(6, 19);
            this.lblReadWrite.Name = "lblReadWrite";
            this.lblReadWrite.Size = new System.Drawing.Size(89, 13);
            this.lblReadWrite.TabIndex = 1;
            this.lblReadWrite.Text = "Lesen/Schreiben";
            // 
            // frmTerminal
            // 
            this.AcceptButton = this.cmdSendCommand;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(726, 503);
            this.Controls.Add(this.gp_Pausen);
            this.Controls.Add(this.gb_Interface);
            this.Controls.Add(this.gb_DeviceTyp);
            this.Controls.Add(this.gb_Befehlsliste);
            this.Controls.Add(this.gb_Terminal);
            this.Controls.Add(this.gb_SendeBefehl);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "frmTerminal";
            this.Text = "Terminal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTerminal_FormClosing);
            this.Shown += new System.EventHandler(this.frmTerminal_Shown);
            this.Controls.SetChildIndex(this.gb_SendeBefehl, 0);
            this.Controls.SetChildIndex(this.gb_Terminal, 0);
            this.Controls.SetChildIndex(this.gb_Befehlsliste, 0);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.gb_DeviceTyp, 0);
            this.Controls.SetChildIndex(this.gb_Interface, 0);
            this.Controls.SetChildIndex(this.gp_Pausen, 0);
            ((System.ComponentModel.ISupportInitialize)(this.nudAdress)).EndInit();
            this.gb_Befehlsliste.ResumeLayout(false);
            this.gb_SendeBefehl.ResumeLayout(false);
            this.gb_SendeBefehl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnzahlWiederholungen)).EndInit();
            this.gb_Terminal.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpKommunikation.ResumeLayout(false);
            this.tpDebug.ResumeLayout(false);
            this.gb_DeviceTyp.ResumeLayout(false);
            this.gb_DeviceTyp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdressMax)).EndInit();
            this.gb_Interface.ResumeLayout(false);
            this.gb_Interface.PerformLayout();
            this.gp_Pausen.ResumeLayout(false);
            this.gp_Pausen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPause_RTS_Ende)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPause_RTS_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPause_RTS_Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Pause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
