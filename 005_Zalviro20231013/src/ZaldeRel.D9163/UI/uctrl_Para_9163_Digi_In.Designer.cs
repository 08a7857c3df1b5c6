namespace ZaldeRel.D9163.UI
{
    partial class uctrl_Para_9163_Digi_In
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Hard_Digi_In_lst_Function = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.Hard_Digi_lbl_FunctionName = new System.Windows.Forms.Label();
            this.Hard_Digi_In_chk_Invertiert = new System.Windows.Forms.CheckBox();
            this.Hard_Digi_In_chk_Zwangsetzung = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Hard_Digi_In_lst_Function
            // 
            this.Hard_Digi_In_lst_Function.DisplayMember = "ShowText";
            this.Hard_Digi_In_lst_Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Hard_Digi_In_lst_Function.FormattingEnabled = true;
            this.Hard_Digi_In_lst_Function.Items.AddRange(new object[] {
            "Gesperrt (keine Funktion)",
            "HOLD IN1",
            "Alarmspeicher löschen",
            "Alarmschwelle 1 von Eingang In.3",
            "Alarmschwelle 2 von Eingang In.4",
            "Alarmschwelle 1 von Eingang In.3 und Alarmschwelle 2 von Eingang In.4",
            "Set / Reset Ausgänge OUT1 ... OUT4",
            "Aktivierung Spitzenwert + (Maximum) IN1",
            "Aktivierung Spitzenwert - (Minimum) IN1",
            "Aktivierung Spitze-Spitze IN1",
            "Spitzenwertspeicher löschen IN1",
            "Alarmspeicher / Spitzenwertspeicher löschen IN1",
            "Kontrolle der Kalibration des Dehnungsmeßstreifens IN1 (Fühler 6-Leiter)",
            "Kalibration Dehnungsmeßstreifen IN1",
            "Software-Geräteabschaltung",
            "Sperre Taste \"F\"",
            "Entfernte Installation Taste F",
            "Entfernte Installation Taste INC",
            "Entfernte Installation Taste DEC",
            "Tara nullstellen IN1",
            "Tara nullstellen IN1 / Alarmspeicher löschen",
            "Tara nullstellen IN1 / Spitzenwertspeicher löschen IN1",
            "Tara nullstellen IN1/ Alarmspeicher löschen / Spitzenwertsp. löschen IN1",
            "Display HOLD IN1",
            "FLASH IN1",
            "Netto / Brutto IN1 (wenn aktiv = Brutto)",
            "Wechsel der farbe des Display PV",
            "HOLD IN2",
            "Aktivierung Spitzenwert + (Maximum) IN2",
            "Aktivierung Spitzenwert - (Minimum) IN2",
            "Aktivierung Spitze-Spitze IN2",
            "Spitzenwertspeicher löschen IN2",
            "Alarmspeicher / Spitzenwertspeicher löschen IN2",
            "Kontrolle der Kalibration des Dehnungsmeßstreifens IN2 (Fühler 6-Leiter)",
            "Kalibration Dehnungsmeßstreifen IN2",
            "Tara nullstellen IN2",
            "Tara nullstellen IN2 / Alarmspeicher löschen",
            "Tara nullstellen IN2 / Spitzenwertspeicher löschen IN2",
            "Tara nullstellen IN2/ Alarmspeicher löschen / Spitzenwertsp. löschen IN2",
            "Display HOLD IN2",
            "FLASH IN2",
            "Netto / Brutto IN2 (wenn aktiv = Brutto)"});
            this.Hard_Digi_In_lst_Function.Location = new System.Drawing.Point(3, 19);
            this.Hard_Digi_In_lst_Function.Name = "Hard_Digi_In_lst_Function";
            this.Hard_Digi_In_lst_Function.Size = new System.Drawing.Size(392, 21);
            this.Hard_Digi_In_lst_Function.TabIndex = 27;
            // 
            // Hard_Digi_lbl_FunctionName
            // 
            this.Hard_Digi_lbl_FunctionName.AutoSize = true;
            this.Hard_Digi_lbl_FunctionName.Location = new System.Drawing.Point(0, 1);
            this.Hard_Digi_lbl_FunctionName.Name = "Hard_Digi_lbl_FunctionName";
            this.Hard_Digi_lbl_FunctionName.Size = new System.Drawing.Size(87, 13);
            this.Hard_Digi_lbl_FunctionName.TabIndex = 28;
            this.Hard_Digi_lbl_FunctionName.Text = "Digital-Eingang 1";
            // 
            // Hard_Digi_In_chk_Invertiert
            // 
            this.Hard_Digi_In_chk_Invertiert.AutoSize = true;
            this.Hard_Digi_In_chk_Invertiert.Location = new System.Drawing.Point(3, 45);
            this.Hard_Digi_In_chk_Invertiert.Name = "Hard_Digi_In_chk_Invertiert";
            this.Hard_Digi_In_chk_Invertiert.Size = new System.Drawing.Size(162, 17);
            this.Hard_Digi_In_chk_Invertiert.TabIndex = 30;
            this.Hard_Digi_In_chk_Invertiert.Text = "Eingang mit invertierter Logik";
            this.Hard_Digi_In_chk_Invertiert.UseVisualStyleBackColor = true;
            // 
            // Hard_Digi_In_chk_Zwangsetzung
            // 
            this.Hard_Digi_In_chk_Zwangsetzung.AutoSize = true;
            this.Hard_Digi_In_chk_Zwangsetzung.Location = new System.Drawing.Point(170, 45);
            this.Hard_Digi_In_chk_Zwangsetzung.Name = "Hard_Digi_In_chk_Zwangsetzung";
            this.Hard_Digi_In_chk_Zwangsetzung.Size = new System.Drawing.Size(232, 17);
            this.Hard_Digi_In_chk_Zwangsetzung.TabIndex = 31;
            this.Hard_Digi_In_chk_Zwangsetzung.Text = "Zwangsetzen auf logischen Zustand 1 (ON)";
            this.Hard_Digi_In_chk_Zwangsetzung.UseVisualStyleBackColor = true;
            // 
            // uctrl_Para_9163_Digi_In
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Hard_Digi_In_chk_Zwangsetzung);
            this.Controls.Add(this.Hard_Digi_In_chk_Invertiert);
            this.Controls.Add(this.Hard_Digi_lbl_FunctionName);
            this.Controls.Add(this.Hard_Digi_In_lst_Function);
            this.Name = "uctrl_Para_9163_Digi_In";
            this.Size = new System.Drawing.Size(398, 72);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZaldeRel.Bases.UI.QUAREBEXCombobox Hard_Digi_In_lst_Function;
        private System.Windows.Forms.Label Hard_Digi_lbl_FunctionName;
        private System.Windows.Forms.CheckBox Hard_Digi_In_chk_Invertiert;
        private System.Windows.Forms.CheckBox Hard_Digi_In_chk_Zwangsetzung;
    }
}
