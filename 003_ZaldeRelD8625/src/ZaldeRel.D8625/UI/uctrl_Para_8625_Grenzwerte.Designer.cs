namespace ZaldeRel.D8625.UI
{
    partial class uctrl_Para_8625_Grenzwerte
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gb_grenzwerte = new System.Windows.Forms.GroupBox();
            this.quarebexCbBezugKanal4 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCbBezugKanal3 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCbBezugKanal2 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_Modus_4 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_Modus_3 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_Modus_2 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_Modus_1 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCbBezugKanal1 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexNum_Limit4 = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.quarebexNum_Limit3 = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.quarebexNum_Limit2 = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.quarebexNum_Limit1 = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lbl_modus = new System.Windows.Forms.Label();
            this.lbl_kanalbezug = new System.Windows.Forms.Label();
            this.lbl_Grenzwert = new System.Windows.Forms.Label();
            this.gb_grenzwerte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_Limit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_Limit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_Limit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_Limit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_grenzwerte
            // 
            this.gb_grenzwerte.Controls.Add(this.quarebexCbBezugKanal4);
            this.gb_grenzwerte.Controls.Add(this.quarebexCbBezugKanal3);
            this.gb_grenzwerte.Controls.Add(this.quarebexCbBezugKanal2);
            this.gb_grenzwerte.Controls.Add(this.quarebexCb_Modus_4);
            this.gb_grenzwerte.Controls.Add(this.quarebexCb_Modus_3);
            this.gb_grenzwerte.Controls.Add(this.quarebexCb_Modus_2);
            this.gb_grenzwerte.Controls.Add(this.quarebexCb_Modus_1);
            this.gb_grenzwerte.Controls.Add(this.quarebexCbBezugKanal1);
            this.gb_grenzwerte.Controls.Add(this.quarebexNum_Limit4);
            this.gb_grenzwerte.Controls.Add(this.quarebexNum_Limit3);
            this.gb_grenzwerte.Controls.Add(this.quarebexNum_Limit2);
            this.gb_grenzwerte.Controls.Add(this.quarebexNum_Limit1);
            this.gb_grenzwerte.Controls.Add(this.lbl_modus);
            this.gb_grenzwerte.Controls.Add(this.lbl_kanalbezug);
            this.gb_grenzwerte.Controls.Add(this.lbl_Grenzwert);
            this.gb_grenzwerte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_grenzwerte.Location = new System.Drawing.Point(0, 0);
            this.gb_grenzwerte.Name = "gb_grenzwerte";
            this.gb_grenzwerte.Size = new System.Drawing.Size(476, 235);
            this.gb_grenzwerte.TabIndex = 0;
            this.gb_grenzwerte.TabStop = false;
            this.gb_grenzwerte.Text = "Grenzwerte";
            // 
            // quarebexCbBezugKanal4
            // 
            this.quarebexCbBezugKanal4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCbBezugKanal4.FormattingEnabled = true;
            this.quarebexCbBezugKanal4.Location = new System.Drawing.Point(141, 148);
            this.quarebexCbBezugKanal4.Name = "quarebexCbBezugKanal4";
            this.quarebexCbBezugKanal4.Size = new System.Drawing.Size(124, 21);
            this.quarebexCbBezugKanal4.TabIndex = 7;
            this.quarebexCbBezugKanal4.Tag = "4";
            this.quarebexCbBezugKanal4.SelectedIndexChanged += new System.EventHandler(this.quarebexCbBezugKanal1_SelectedIndexChanged);
            // 
            // quarebexCbBezugKanal3
            // 
            this.quarebexCbBezugKanal3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCbBezugKanal3.FormattingEnabled = true;
            this.quarebexCbBezugKanal3.Location = new System.Drawing.Point(141, 114);
            this.quarebexCbBezugKanal3.Name = "quarebexCbBezugKanal3";
            this.quarebexCbBezugKanal3.Size = new System.Drawing.Size(124, 21);
            this.quarebexCbBezugKanal3.TabIndex = 7;
            this.quarebexCbBezugKanal3.Tag = "3";
            this.quarebexCbBezugKanal3.SelectedIndexChanged += new System.EventHandler(this.quarebexCbBezugKanal1_SelectedIndexChanged);
            // 
            // quarebexCbBezugKanal2
            // 
            this.quarebexCbBezugKanal2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCbBezugKanal2.FormattingEnabled = true;
            this.quarebexCbBezugKanal2.Location = new System.Drawing.Point(141, 81);
            this.quarebexCbBezugKanal2.Name = "quarebexCbBezugKanal2";
            this.quarebexCbBezugKanal2.Size = new System.Drawing.Size(124, 21);
            this.quarebexCbBezugKanal2.TabIndex = 7;
            this.quarebexCbBezugKanal2.Tag = "2";
            this.quarebexCbBezugKanal2.SelectedIndexChanged += new System.EventHandler(this.quarebexCbBezugKanal1_SelectedIndexChanged);
            // 
            // quarebexCb_Modus_4
            // 
            this.quarebexCb_Modus_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_Modus_4.FormattingEnabled = true;
            this.quarebexCb_Modus_4.Items.AddRange(new object[] {
            "off",
            ">=",
            "<="});
            this.quarebexCb_Modus_4.Location = new System.Drawing.Point(288, 148);
            this.quarebexCb_Modus_4.Name = "quarebexCb_Modus_4";
            this.quarebexCb_Modus_4.Size = new System.Drawing.Size(60, 21);
            this.quarebexCb_Modus_4.TabIndex = 7;
            this.quarebexCb_Modus_4.SelectedIndexChanged += new System.EventHandler(this.quarebexCb_Modus_4_SelectedIndexChanged);
            // 
            // quarebexCb_Modus_3
            // 
            this.quarebexCb_Modus_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_Modus_3.FormattingEnabled = true;
            this.quarebexCb_Modus_3.Items.AddRange(new object[] {
            "off",
            ">=",
            "<="});
            this.quarebexCb_Modus_3.Location = new System.Drawing.Point(288, 114);
            this.quarebexCb_Modus_3.Name = "quarebexCb_Modus_3";
            this.quarebexCb_Modus_3.Size = new System.Drawing.Size(60, 21);
            this.quarebexCb_Modus_3.TabIndex = 7;
            this.quarebexCb_Modus_3.SelectedIndexChanged += new System.EventHandler(this.quarebexCb_Modus_3_SelectedIndexChanged);
            // 
            // quarebexCb_Modus_2
            // 
            this.quarebexCb_Modus_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_Modus_2.FormattingEnabled = true;
            this.quarebexCb_Modus_2.Items.AddRange(new object[] {
            "off",
            ">=",
            "<="});
            this.quarebexCb_Modus_2.Location = new System.Drawing.Point(288, 82);
            this.quarebexCb_Modus_2.Name = "quarebexCb_Modus_2";
            this.quarebexCb_Modus_2.Size = new System.Drawing.Size(60, 21);
            this.quarebexCb_Modus_2.TabIndex = 7;
            this.quarebexCb_Modus_2.SelectedIndexChanged += new System.EventHandler(this.quarebexCb_Modus_2_SelectedIndexChanged);
            // 
            // quarebexCb_Modus_1
            // 
            this.quarebexCb_Modus_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_Modus_1.FormattingEnabled = true;
            this.quarebexCb_Modus_1.Items.AddRange(new object[] {
            "off",
            ">=",
            "<="});
            this.quarebexCb_Modus_1.Location = new System.Drawing.Point(288, 49);
            this.quarebexCb_Modus_1.Name = "quarebexCb_Modus_1";
            this.quarebexCb_Modus_1.Size = new System.Drawing.Size(60, 21);
            this.quarebexCb_Modus_1.TabIndex = 7;
            this.quarebexCb_Modus_1.SelectedIndexChanged += new System.EventHandler(this.quarebexCb_Modus_1_SelectedIndexChanged);
            // 
            // quarebexCbBezugKanal1
            // 
            this.quarebexCbBezugKanal1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCbBezugKanal1.FormattingEnabled = true;
            this.quarebexCbBezugKanal1.Location = new System.Drawing.Point(141, 49);
            this.quarebexCbBezugKanal1.Name = "quarebexCbBezugKanal1";
            this.quarebexCbBezugKanal1.Size = new System.Drawing.Size(124, 21);
            this.quarebexCbBezugKanal1.TabIndex = 7;
            this.quarebexCbBezugKanal1.Tag = "1";
            this.quarebexCbBezugKanal1.SelectedIndexChanged += new System.EventHandler(this.quarebexCbBezugKanal1_SelectedIndexChanged);
            // 
            // quarebexNum_Limit4
            // 
            this.quarebexNum_Limit4.DecimalPlaces = 3;
            this.quarebexNum_Limit4.Location = new System.Drawing.Point(24, 149);
            this.quarebexNum_Limit4.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.quarebexNum_Limit4.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.quarebexNum_Limit4.Name = "quarebexNum_Limit4";
            this.quarebexNum_Limit4.Size = new System.Drawing.Size(98, 21);
            this.quarebexNum_Limit4.TabIndex = 6;
            this.quarebexNum_Limit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quarebexNum_Limit4.Value = new decimal(new int[] {
            34,
            0,
            0,
            0});
            this.quarebexNum_Limit4.ValueAsFloat = 34F;
            // 
            // quarebexNum_Limit3
            // 
            this.quarebexNum_Limit3.DecimalPlaces = 3;
            this.quarebexNum_Limit3.Location = new System.Drawing.Point(24, 115);
            this.quarebexNum_Limit3.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.quarebexNum_Limit3.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.quarebexNum_Limit3.Name = "quarebexNum_Limit3";
            this.quarebexNum_Limit3.Size = new System.Drawing.Size(98, 21);
            this.quarebexNum_Limit3.TabIndex = 6;
            this.quarebexNum_Limit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quarebexNum_Limit3.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.quarebexNum_Limit3.ValueAsFloat = 45F;
            // 
            // quarebexNum_Limit2
            // 
            this.quarebexNum_Limit2.DecimalPlaces = 3;
            this.quarebexNum_Limit2.Location = new System.Drawing.Point(24, 82);
            this.quarebexNum_Limit2.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.quarebexNum_Limit2.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.quarebexNum_Limit2.Name = "quarebexNum_Limit2";
            this.quarebexNum_Limit2.Size = new System.Drawing.Size(98, 21);
            this.quarebexNum_Limit2.TabIndex = 6;
            this.quarebexNum_Limit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quarebexNum_Limit2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.quarebexNum_Limit2.ValueAsFloat = 100F;
            // 
            // quarebexNum_Limit1
            // 
            this.quarebexNum_Limit1.DecimalPlaces = 3;
            this.quarebexNum_Limit1.Location = new System.Drawing.Point(24, 49);
            this.quarebexNum_Limit1.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.quarebexNum_Limit1.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.quarebexNum_Limit1.Name = "quarebexNum_Limit1";
            this.quarebexNum_Limit1.Size = new System.Drawing.Size(98, 21);
            this.quarebexNum_Limit1.TabIndex = 6;
            this.quarebexNum_Limit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quarebexNum_Limit1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.quarebexNum_Limit1.ValueAsFloat = 20F;
            // 
            // lbl_modus
            // 
            this.lbl_modus.AutoSize = true;
            this.lbl_modus.Location = new System.Drawing.Point(285, 29);
            this.lbl_modus.Name = "lbl_modus";
            this.lbl_modus.Size = new System.Drawing.Size(38, 13);
            this.lbl_modus.TabIndex = 3;
            this.lbl_modus.Text = "Modus";
            // 
            // lbl_kanalbezug
            // 
            this.lbl_kanalbezug.AutoSize = true;
            this.lbl_kanalbezug.Location = new System.Drawing.Point(138, 29);
            this.lbl_kanalbezug.Name = "lbl_kanalbezug";
            this.lbl_kanalbezug.Size = new System.Drawing.Size(62, 13);
            this.lbl_kanalbezug.TabIndex = 3;
            this.lbl_kanalbezug.Text = "Kanalbezug";
            // 
            // lbl_Grenzwert
            // 
            this.lbl_Grenzwert.AutoSize = true;
            this.lbl_Grenzwert.Location = new System.Drawing.Point(27, 29);
            this.lbl_Grenzwert.Name = "lbl_Grenzwert";
            this.lbl_Grenzwert.Size = new System.Drawing.Size(60, 13);
            this.lbl_Grenzwert.TabIndex = 3;
            this.lbl_Grenzwert.Text = "Grenzwert ";
            // 
            // uctrl_Para_8625_Grenzwerte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gb_grenzwerte);
            this.Name = "uctrl_Para_8625_Grenzwerte";
            this.Size = new System.Drawing.Size(476, 235);
            this.gb_grenzwerte.ResumeLayout(false);
            this.gb_grenzwerte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_Limit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_Limit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_Limit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_Limit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_grenzwerte;
        private System.Windows.Forms.Label lbl_Grenzwert;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCbBezugKanal4;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCbBezugKanal3;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCbBezugKanal2;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCbBezugKanal1;
        private System.Windows.Forms.Label lbl_kanalbezug;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_Modus_4;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_Modus_3;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_Modus_2;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox quarebexCb_Modus_1;
        private System.Windows.Forms.Label lbl_modus;
    }
}
