namespace ZaldeRel.D8661.UI
{
    partial class uctrl_Para_8661_Einstellung
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_option = new System.Windows.Forms.GroupBox();
            this.tb_urf_leistung = new ZaldeRel.Bases.UI.RestrictedTextBox();
            this.tb_urf_drehwinkel = new ZaldeRel.Bases.UI.RestrictedTextBox();
            this.tb_urf_drehzahl = new ZaldeRel.Bases.UI.RestrictedTextBox();
            this.tb_urf_drehmoment = new ZaldeRel.Bases.UI.RestrictedTextBox();
            this.lbl_umrechnungsfaktor = new System.Windows.Forms.Label();
            this.lbl_einheit = new System.Windows.Forms.Label();
            this.lbl_Leistung = new System.Windows.Forms.Label();
            this.lbl_drehwinkel = new System.Windows.Forms.Label();
            this.lbl_drehzahl = new System.Windows.Forms.Label();
            this.lbl_drehmoment = new System.Windows.Forms.Label();
            this.lbl_NachkommaStellen = new System.Windows.Forms.Label();
            this.quarebexCb_LeistungEinheit = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_DrehwinkelEinheit = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_DrehzahlEinheit = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_DrehMomentEinheit = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_LeistungNachkommastellen = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_DrehwinkelNachkommastellen = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_DrehzahlNachkommastellen = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_DrehMomentNachkommastellen = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rb_drehzahlmodus = new System.Windows.Forms.RadioButton();
            this.rb_winkelmode = new System.Windows.Forms.RadioButton();
            this.lbl_Torzeit = new System.Windows.Forms.Label();
            this.lbl_torzeitText = new System.Windows.Forms.Label();
            this.lbl_AnzahlMittelwerte = new System.Windows.Forms.Label();
            this.lbl_drehzahlmodus = new System.Windows.Forms.Label();
            this.lbl_winkelmode = new System.Windows.Forms.Label();
            this.quarebexNum_mittelwert = new ZaldeRel.Bases.UI.QUAREBEXDataGridNumericUpDownEditingControl();
            this.gb_mehrberich = new System.Windows.Forms.GroupBox();
            this.quarebexCb_Bereichsauswahl = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lbl_bereich = new System.Windows.Forms.Label();
            this.gb_option.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_mittelwert)).BeginInit();
            this.gb_mehrberich.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_option
            // 
            this.gb_option.Controls.Add(this.tb_urf_leistung);
            this.gb_option.Controls.Add(this.tb_urf_drehwinkel);
            this.gb_option.Controls.Add(this.tb_urf_drehzahl);
            this.gb_option.Controls.Add(this.tb_urf_drehmoment);
            this.gb_option.Controls.Add(this.lbl_umrechnungsfaktor);
            this.gb_option.Controls.Add(this.lbl_einheit);
            this.gb_option.Controls.Add(this.lbl_Leistung);
            this.gb_option.Controls.Add(this.lbl_drehwinkel);
            this.gb_option.Controls.Add(this.lbl_drehzahl);
            this.gb_option.Controls.Add(this.lbl_drehmoment);
            this.gb_option.Controls.Add(this.lbl_NachkommaStellen);
            this.gb_option.Controls.Add(this.quarebexCb_LeistungEinheit);
            this.gb_option.Controls.Add(this.quarebexCb_DrehwinkelEinheit);
            this.gb_option.Controls.Add(this.quarebexCb_DrehzahlEinheit);
            this.gb_option.Controls.Add(this.quarebexCb_DrehMomentEinheit);
            this.gb_option.Controls.Add(this.quarebexCb_LeistungNachkommastellen);
            this.gb_option.Controls.Add(this.quarebexCb_DrehwinkelNachkommastellen);
            this.gb_option.Controls.Add(this.quarebexCb_DrehzahlNachkommastellen);
            this.gb_option.Controls.Add(this.quarebexCb_DrehMomentNachkommastellen);
            this.gb_option.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_option.Location = new System.Drawing.Point(0, 97);
            this.gb_option.Name = "gb_option";
            this.gb_option.Size = new System.Drawing.Size(501, 176);
            this.gb_option.TabIndex = 21;
            this.gb_option.TabStop = false;
            this.gb_option.Text = "Kanäle";
            // 
            // tb_urf_leistung
            // 
            this.tb_urf_leistung.AllowedChars = "0123456789,";
            this.tb_urf_leistung.Location = new System.Drawing.Point(388, 132);
            this.tb_urf_leistung.MaxLength = 14;
            this.tb_urf_leistung.Name = "tb_urf_leistung";
            this.tb_urf_leistung.Size = new System.Drawing.Size(100, 21);
            this.tb_urf_leistung.TabIndex = 2;
            this.tb_urf_leistung.Text = "1";
            // 
            // tb_urf_drehwinkel
            // 
            this.tb_urf_drehwinkel.AllowedChars = "0123456789,";
            this.tb_urf_drehwinkel.Location = new System.Drawing.Point(388, 99);
            this.tb_urf_drehwinkel.MaxLength = 14;
            this.tb_urf_drehwinkel.Name = "tb_urf_drehwinkel";
            this.tb_urf_drehwinkel.Size = new System.Drawing.Size(100, 21);
            this.tb_urf_drehwinkel.TabIndex = 2;
            this.tb_urf_drehwinkel.Text = "1";
            // 
            // tb_urf_drehzahl
            // 
            this.tb_urf_drehzahl.AllowedChars = "0123456789,";
            this.tb_urf_drehzahl.Location = new System.Drawing.Point(388, 66);
            this.tb_urf_drehzahl.MaxLength = 14;
            this.tb_urf_drehzahl.Name = "tb_urf_drehzahl";
            this.tb_urf_drehzahl.Size = new System.Drawing.Size(100, 21);
            this.tb_urf_drehzahl.TabIndex = 2;
            this.tb_urf_drehzahl.Text = "1";
            // 
            // tb_urf_drehmoment
            // 
            this.tb_urf_drehmoment.AllowedChars = "0123456789,";
            this.tb_urf_drehmoment.Location = new System.Drawing.Point(388, 33);
            this.tb_urf_drehmoment.MaxLength = 14;
            this.tb_urf_drehmoment.Name = "tb_urf_drehmoment";
            this.tb_urf_drehmoment.Size = new System.Drawing.Size(100, 21);
            this.tb_urf_drehmoment.TabIndex = 2;
            this.tb_urf_drehmoment.Text = "1";
            // 
            // lbl_umrechnungsfaktor
            // 
            this.lbl_umrechnungsfaktor.AutoSize = true;
            this.lbl_umrechnungsfaktor.Location = new System.Drawing.Point(385, 17);
            this.lbl_umrechnungsfaktor.Name = "lbl_umrechnungsfaktor";
            this.lbl_umrechnungsfaktor.Size = new System.Drawing.Size(101, 13);
            this.lbl_umrechnungsfaktor.TabIndex = 1;
            this.lbl_umrechnungsfaktor.Text = "Umrechnungsfaktor";
            // 
            // lbl_einheit
            // 
            this.lbl_einheit.AutoSize = true;
            this.lbl_einheit.Location = new System.Drawing.Point(246, 17);
            this.lbl_einheit.Name = "lbl_einheit";
            this.lbl_einheit.Size = new System.Drawing.Size(39, 13);
            this.lbl_einheit.TabIndex = 1;
            this.lbl_einheit.Text = "Einheit";
            // 
            // lbl_Leistung
            // 
            this.lbl_Leistung.AutoSize = true;
            this.lbl_Leistung.Location = new System.Drawing.Point(15, 136);
            this.lbl_Leistung.Name = "lbl_Leistung";
            this.lbl_Leistung.Size = new System.Drawing.Size(51, 13);
            this.lbl_Leistung.TabIndex = 1;
            this.lbl_Leistung.Text = "Leistung:";
            // 
            // lbl_drehwinkel
            // 
            this.lbl_drehwinkel.AutoSize = true;
            this.lbl_drehwinkel.Location = new System.Drawing.Point(15, 102);
            this.lbl_drehwinkel.Name = "lbl_drehwinkel";
            this.lbl_drehwinkel.Size = new System.Drawing.Size(63, 13);
            this.lbl_drehwinkel.TabIndex = 1;
            this.lbl_drehwinkel.Text = "Drehwinkel:";
            // 
            // lbl_drehzahl
            // 
            this.lbl_drehzahl.AutoSize = true;
            this.lbl_drehzahl.Location = new System.Drawing.Point(15, 69);
            this.lbl_drehzahl.Name = "lbl_drehzahl";
            this.lbl_drehzahl.Size = new System.Drawing.Size(53, 13);
            this.lbl_drehzahl.TabIndex = 1;
            this.lbl_drehzahl.Text = "Drehzahl:";
            // 
            // lbl_drehmoment
            // 
            this.lbl_drehmoment.AutoSize = true;
            this.lbl_drehmoment.Location = new System.Drawing.Point(15, 36);
            this.lbl_drehmoment.Name = "lbl_drehmoment";
            this.lbl_drehmoment.Size = new System.Drawing.Size(72, 13);
            this.lbl_drehmoment.TabIndex = 1;
            this.lbl_drehmoment.Text = "Drehmoment:";
            // 
            // lbl_NachkommaStellen
            // 
            this.lbl_NachkommaStellen.AutoSize = true;
            this.lbl_NachkommaStellen.Location = new System.Drawing.Point(108, 17);
            this.lbl_NachkommaStellen.Name = "lbl_NachkommaStellen";
            this.lbl_NachkommaStellen.Size = new System.Drawing.Size(95, 13);
            this.lbl_NachkommaStellen.TabIndex = 1;
            this.lbl_NachkommaStellen.Text = "Nachkommastellen";
            // 
            // quarebexCb_LeistungEinheit
            // 
            this.quarebexCb_LeistungEinheit.FormattingEnabled = true;
            this.quarebexCb_LeistungEinheit.Items.AddRange(new object[] {
            "mW",
            "W",
            "kW",
            "MW"});
            this.quarebexCb_LeistungEinheit.Location = new System.Drawing.Point(246, 132);
            this.quarebexCb_LeistungEinheit.Name = "quarebexCb_LeistungEinheit";
            this.quarebexCb_LeistungEinheit.Size = new System.Drawing.Size(121, 21);
            this.quarebexCb_LeistungEinheit.TabIndex = 0;
            // 
            // quarebexCb_DrehwinkelEinheit
            // 
            this.quarebexCb_DrehwinkelEinheit.FormattingEnabled = true;
            this.quarebexCb_DrehwinkelEinheit.Items.AddRange(new object[] {
            "°",
            "rad"});
            this.quarebexCb_DrehwinkelEinheit.Location = new System.Drawing.Point(246, 99);
            this.quarebexCb_DrehwinkelEinheit.Name = "quarebexCb_DrehwinkelEinheit";
            this.quarebexCb_DrehwinkelEinheit.Size = new System.Drawing.Size(121, 21);
            this.quarebexCb_DrehwinkelEinheit.TabIndex = 0;
            // 
            // quarebexCb_DrehzahlEinheit
            // 
            this.quarebexCb_DrehzahlEinheit.FormattingEnabled = true;
            this.quarebexCb_DrehzahlEinheit.Items.AddRange(new object[] {
            "1/s",
            "1/min"});
            this.quarebexCb_DrehzahlEinheit.Location = new System.Drawing.Point(246, 66);
            this.quarebexCb_DrehzahlEinheit.Name = "quarebexCb_DrehzahlEinheit";
            this.quarebexCb_DrehzahlEinheit.Size = new System.Drawing.Size(121, 21);
            this.quarebexCb_DrehzahlEinheit.TabIndex = 0;
            // 
            // quarebexCb_DrehMomentEinheit
            // 
            this.quarebexCb_DrehMomentEinheit.FormattingEnabled = true;
            this.quarebexCb_DrehMomentEinheit.Items.AddRange(new object[] {
            "Nm",
            "cNm",
            "lbf ft",
            "lbf in"});
            this.quarebexCb_DrehMomentEinheit.Location = new System.Drawing.Point(246, 33);
            this.quarebexCb_DrehMomentEinheit.Name = "quarebexCb_DrehMomentEinheit";
            this.quarebexCb_DrehMomentEinheit.Size = new System.Drawing.Size(121, 21);
            this.quarebexCb_DrehMomentEinheit.TabIndex = 0;
            // 
            // quarebexCb_LeistungNachkommastellen
            // 
            this.quarebexCb_LeistungNachkommastellen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_LeistungNachkommastellen.FormattingEnabled = true;
            this.quarebexCb_LeistungNachkommastellen.Items.AddRange(new object[] {
            "0",
            "0.0",
            "0.00",
            "0.000"});
            this.quarebexCb_LeistungNachkommastellen.Location = new System.Drawing.Point(108, 132);
            this.quarebexCb_LeistungNachkommastellen.Name = "quarebexCb_LeistungNachkommastellen";
            this.quarebexCb_LeistungNachkommastellen.Size = new System.Drawing.Size(121, 21);
            this.quarebexCb_LeistungNachkommastellen.TabIndex = 0;
            this.quarebexCb_LeistungNachkommastellen.Tag = "4";
            this.quarebexCb_LeistungNachkommastellen.SelectedIndexChanged += new System.EventHandler(this.quarebexCb_DezimalStellen_SelectedIndexChanged);
            // 
            // quarebexCb_DrehwinkelNachkommastellen
            // 
            this.quarebexCb_DrehwinkelNachkommastellen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_DrehwinkelNachkommastellen.FormattingEnabled = true;
            this.quarebexCb_DrehwinkelNachkommastellen.Items.AddRange(new object[] {
            "0",
            "0.0",
            "0.00",
            "0.000",
            "0.0000"});
            this.quarebexCb_DrehwinkelNachkommastellen.Location = new System.Drawing.Point(108, 99);
            this.quarebexCb_DrehwinkelNachkommastellen.Name = "quarebexCb_DrehwinkelNachkommastellen";
            this.quarebexCb_DrehwinkelNachkommastellen.Size = new System.Drawing.Size(121, 21);
            this.quarebexCb_DrehwinkelNachkommastellen.TabIndex = 0;
            this.quarebexCb_DrehwinkelNachkommastellen.Tag = "3";
            this.quarebexCb_DrehwinkelNachkommastellen.SelectedIndexChanged += new System.EventHandler(this.quarebexCb_DezimalStellen_SelectedIndexChanged);
            // 
            // quarebexCb_DrehzahlNachkommastellen
            // 
            this.quarebexCb_DrehzahlNachkommastellen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_DrehzahlNachkommastellen.FormattingEnabled = true;
            this.quarebexCb_DrehzahlNachkommastellen.Items.AddRange(new object[] {
            "0",
            "0.0",
            "0.00"});
            this.quarebexCb_DrehzahlNachkommastellen.Location = new System.Drawing.Point(108, 66);
            this.quarebexCb_DrehzahlNachkommastellen.Name = "quarebexCb_DrehzahlNachkommastellen";
            this.quarebexCb_DrehzahlNachkommastellen.Size = new System.Drawing.Size(121, 21);
            this.quarebexCb_DrehzahlNachkommastellen.TabIndex = 0;
            this.quarebexCb_DrehzahlNachkommastellen.Tag = "2";
            this.quarebexCb_DrehzahlNachkommastellen.SelectedIndexChanged += new System.EventHandler(this.quarebexCb_DrehzahlNachkommastellen_SelectedIndexChanged);
            // 
            // quarebexCb_DrehMomentNachkommastellen
            // 
            this.quarebexCb_DrehMomentNachkommastellen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_DrehMomentNachkommastellen.FormattingEnabled = true;
            this.quarebexCb_DrehMomentNachkommastellen.Items.AddRange(new object[] {
            "0",
            "0.0",
            "0.00",
            "0.000",
            "0.0000",
            "0.00000",
            "0.000000",
            "0.0000000"});
            this.quarebexCb_DrehMomentNachkommastellen.Location = new System.Drawing.Point(108, 33);
            this.quarebexCb_DrehMomentNachkommastellen.Name = "quarebexCb_DrehMomentNachkommastellen";
            this.quarebexCb_DrehMomentNachkommastellen.Size = new System.Drawing.Size(121, 21);
            this.quarebexCb_DrehMomentNachkommastellen.TabIndex = 0;
            this.quarebexCb_DrehMomentNachkommastellen.Tag = "1";
            this.quarebexCb_DrehMomentNachkommastellen.SelectedIndexChanged += new System.EventHandler(this.quarebexCb_DezimalStellen_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rb_drehzahlmodus);
            this.groupBox3.Controls.Add(this.rb_winkelmode);
            this.groupBox3.Controls.Add(this.lbl_Torzeit);
            this.groupBox3.Controls.Add(this.lbl_torzeitText);
            this.groupBox3.Controls.Add(this.lbl_AnzahlMittelwerte);
            this.groupBox3.Controls.Add(this.lbl_drehzahlmodus);
            this.groupBox3.Controls.Add(this.lbl_winkelmode);
            this.groupBox3.Controls.Add(this.quarebexNum_mittelwert);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(501, 97);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            // 
            // rb_drehzahlmodus
            // 
            this.rb_drehzahlmodus.AutoSize = true;
            this.rb_drehzahlmodus.Location = new System.Drawing.Point(108, 51);
            this.rb_drehzahlmodus.Name = "rb_drehzahlmodus";
            this.rb_drehzahlmodus.Size = new System.Drawing.Size(14, 13);
            this.rb_drehzahlmodus.TabIndex = 17;
            this.rb_drehzahlmodus.TabStop = true;
            this.rb_drehzahlmodus.Tag = "2";
            this.rb_drehzahlmodus.UseVisualStyleBackColor = true;
            this.rb_drehzahlmodus.CheckedChanged += new System.EventHandler(this.rb_winkelmode_CheckedChanged);
            // 
            // rb_winkelmode
            // 
            this.rb_winkelmode.AutoSize = true;
            this.rb_winkelmode.Location = new System.Drawing.Point(108, 17);
            this.rb_winkelmode.Name = "rb_winkelmode";
            this.rb_winkelmode.Size = new System.Drawing.Size(14, 13);
            this.rb_winkelmode.TabIndex = 17;
            this.rb_winkelmode.TabStop = true;
            this.rb_winkelmode.Tag = "1";
            this.rb_winkelmode.UseVisualStyleBackColor = true;
            this.rb_winkelmode.CheckedChanged += new System.EventHandler(this.rb_winkelmode_CheckedChanged);
            // 
            // lbl_Torzeit
            // 
            this.lbl_Torzeit.AutoSize = true;
            this.lbl_Torzeit.Location = new System.Drawing.Point(293, 51);
            this.lbl_Torzeit.Name = "lbl_Torzeit";
            this.lbl_Torzeit.Size = new System.Drawing.Size(18, 13);
            this.lbl_Torzeit.TabIndex = 16;
            this.lbl_Torzeit.Text = "- -";
            this.lbl_Torzeit.Visible = false;
            // 
            // lbl_torzeitText
            // 
            this.lbl_torzeitText.AutoSize = true;
            this.lbl_torzeitText.Location = new System.Drawing.Point(293, 33);
            this.lbl_torzeitText.Name = "lbl_torzeitText";
            this.lbl_torzeitText.Size = new System.Drawing.Size(157, 13);
            this.lbl_torzeitText.TabIndex = 16;
            this.lbl_torzeitText.Text = "Torzeit (2,5 ms pro Mittelwert):";
            this.lbl_torzeitText.Visible = false;
            // 
            // lbl_AnzahlMittelwerte
            // 
            this.lbl_AnzahlMittelwerte.AutoSize = true;
            this.lbl_AnzahlMittelwerte.Location = new System.Drawing.Point(152, 33);
            this.lbl_AnzahlMittelwerte.Name = "lbl_AnzahlMittelwerte";
            this.lbl_AnzahlMittelwerte.Size = new System.Drawing.Size(100, 13);
            this.lbl_AnzahlMittelwerte.TabIndex = 16;
            this.lbl_AnzahlMittelwerte.Text = "Anzahl Mittelwerte:";
            // 
            // lbl_drehzahlmodus
            // 
            this.lbl_drehzahlmodus.AutoSize = true;
            this.lbl_drehzahlmodus.Location = new System.Drawing.Point(15, 51);
            this.lbl_drehzahlmodus.Name = "lbl_drehzahlmodus";
            this.lbl_drehzahlmodus.Size = new System.Drawing.Size(84, 13);
            this.lbl_drehzahlmodus.TabIndex = 16;
            this.lbl_drehzahlmodus.Text = "Drehzahlmodus:";
            // 
            // lbl_winkelmode
            // 
            this.lbl_winkelmode.AutoSize = true;
            this.lbl_winkelmode.Location = new System.Drawing.Point(15, 17);
            this.lbl_winkelmode.Name = "lbl_winkelmode";
            this.lbl_winkelmode.Size = new System.Drawing.Size(68, 13);
            this.lbl_winkelmode.TabIndex = 16;
            this.lbl_winkelmode.Text = "Winkelmode:";
            // 
            // quarebexNum_mittelwert
            // 
            this.quarebexNum_mittelwert.EditingControlDataGridView = null;
            this.quarebexNum_mittelwert.EditingControlFormattedValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.quarebexNum_mittelwert.EditingControlRowIndex = 0;
            this.quarebexNum_mittelwert.EditingControlValueChanged = true;
            this.quarebexNum_mittelwert.Location = new System.Drawing.Point(155, 49);
            this.quarebexNum_mittelwert.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.quarebexNum_mittelwert.Name = "quarebexNum_mittelwert";
            this.quarebexNum_mittelwert.Size = new System.Drawing.Size(120, 21);
            this.quarebexNum_mittelwert.TabIndex = 13;
            this.quarebexNum_mittelwert.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.quarebexNum_mittelwert.ValueAsFloat = 20F;
            this.quarebexNum_mittelwert.ValueChanged += new System.EventHandler(this.quarebexNum_mittelwert_ValueChanged);
            // 
            // gb_mehrberich
            // 
            this.gb_mehrberich.Controls.Add(this.quarebexCb_Bereichsauswahl);
            this.gb_mehrberich.Controls.Add(this.lbl_bereich);
            this.gb_mehrberich.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gb_mehrberich.Location = new System.Drawing.Point(0, 273);
            this.gb_mehrberich.Name = "gb_mehrberich";
            this.gb_mehrberich.Size = new System.Drawing.Size(501, 58);
            this.gb_mehrberich.TabIndex = 22;
            this.gb_mehrberich.TabStop = false;
            this.gb_mehrberich.Text = "Mehrbereichssensor";
            // 
            // quarebexCb_Bereichsauswahl
            // 
            this.quarebexCb_Bereichsauswahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_Bereichsauswahl.FormattingEnabled = true;
            this.quarebexCb_Bereichsauswahl.Items.AddRange(new object[] {
            "groß",
            "klein"});
            this.quarebexCb_Bereichsauswahl.Location = new System.Drawing.Point(145, 20);
            this.quarebexCb_Bereichsauswahl.Name = "quarebexCb_Bereichsauswahl";
            this.quarebexCb_Bereichsauswahl.Size = new System.Drawing.Size(121, 21);
            this.quarebexCb_Bereichsauswahl.TabIndex = 17;
            // 
            // lbl_bereich
            // 
            this.lbl_bereich.AutoSize = true;
            this.lbl_bereich.Location = new System.Drawing.Point(15, 23);
            this.lbl_bereich.Name = "lbl_bereich";
            this.lbl_bereich.Size = new System.Drawing.Size(46, 13);
            this.lbl_bereich.TabIndex = 16;
            this.lbl_bereich.Text = "Bereich:";
            // 
            // uctrl_Para_8661_Einstellung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_option);
            this.Controls.Add(this.gb_mehrberich);
            this.Controls.Add(this.groupBox3);
            this.Name = "uctrl_Para_8661_Einstellung";
            this.Size = new System.Drawing.Size(501, 331);
            this.gb_option.ResumeLayout(false);
            this.gb_option.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_mittelwert)).EndInit();
            this.gb_mehrberich.ResumeLayout(false);
            this.gb_mehrberich.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox gb_option;
        private System.Windows.Forms.Label lbl_einheit;
        private System.Windows.Forms.Label lbl_NachkommaStellen;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_DrehMomentNachkommastellen;
        private System.Windows.Forms.Label lbl_Leistung;
        private System.Windows.Forms.Label lbl_drehwinkel;
        private System.Windows.Forms.Label lbl_drehzahl;
        private System.Windows.Forms.Label lbl_drehmoment;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_LeistungNachkommastellen;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_DrehwinkelNachkommastellen;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_DrehzahlNachkommastellen;
        public ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_DrehMomentEinheit;
        public ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_LeistungEinheit;
        public ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_DrehwinkelEinheit;
        public ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_DrehzahlEinheit;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbl_Torzeit;
        private System.Windows.Forms.Label lbl_torzeitText;
        private System.Windows.Forms.Label lbl_AnzahlMittelwerte;
        private System.Windows.Forms.Label lbl_drehzahlmodus;
        private System.Windows.Forms.Label lbl_winkelmode;
        private System.Windows.Forms.GroupBox gb_mehrberich;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_Bereichsauswahl;
        private System.Windows.Forms.Label lbl_bereich;
        private ZaldeRel.Bases.UI.RestrictedTextBox tb_urf_leistung;
        private ZaldeRel.Bases.UI.RestrictedTextBox tb_urf_drehwinkel;
        private ZaldeRel.Bases.UI.RestrictedTextBox tb_urf_drehzahl;
        private ZaldeRel.Bases.UI.RestrictedTextBox tb_urf_drehmoment;
        private System.Windows.Forms.Label lbl_umrechnungsfaktor;
        private System.Windows.Forms.RadioButton rb_drehzahlmodus;
        public ZaldeRel.Bases.UI.QUAREBEXDataGridNumericUpDownEditingControl quarebexNum_mittelwert;
        public System.Windows.Forms.RadioButton rb_winkelmode;
    }
}
