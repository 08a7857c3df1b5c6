namespace ZaldeRel.D9163.UI
{
    partial class uctrl_Para_9163_LED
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
            this.Hard_Led_lst_AktivLED = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.Hard_Led_Function = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.Hard_Led_lbl_LedNr = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Hard_Led_lst_AktivLED
            // 
            this.Hard_Led_lst_AktivLED.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Hard_Led_lst_AktivLED.FormattingEnabled = true;
            this.Hard_Led_lst_AktivLED.Items.AddRange(new object[] {
            "Standard",
            "LED blinkt wenn aktiv",
            "LED-Zustand invertiert"});
            this.Hard_Led_lst_AktivLED.Location = new System.Drawing.Point(261, 3);
            this.Hard_Led_lst_AktivLED.Name = "Hard_Led_lst_AktivLED";
            this.Hard_Led_lst_AktivLED.Size = new System.Drawing.Size(129, 21);
            this.Hard_Led_lst_AktivLED.TabIndex = 52;
            // 
            // Hard_Led_Function
            // 
            this.Hard_Led_Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Hard_Led_Function.FormattingEnabled = true;
            this.Hard_Led_Function.Items.AddRange(new object[] {
            "Keine Funktion",
            "HOLD IN1",
            "HOLD IN2",
            "Wiederholung DI1",
            "Wiederholung DI2",
            "Fehler (Fühlerbruch)",
            "AL1",
            "AL2",
            "AL3",
            "AL1 oder AL2",
            "AL1 oder AL2 oder AL3",
            "AL1 und AL2",
            "AL1 und AL2 und AL3",
            "Kontrolle der automatischen Kalibration IN1",
            "Kontrolle der automatischen Kalibration IN2",
            "Anzeige Spitzenwert + (Maximum) IN1",
            "Anzeige Spitzenwert - (minimum) IN1",
            "Anzeige Spitze-Spitze IN1",
            "Anzeihe Spitzenwert + (Maximum) IN2",
            "Anzeige Spitzenwert - (Minimum) IN2",
            "Anzeige Spitze-Spitze IN2"});
            this.Hard_Led_Function.Location = new System.Drawing.Point(21, 3);
            this.Hard_Led_Function.Name = "Hard_Led_Function";
            this.Hard_Led_Function.Size = new System.Drawing.Size(234, 21);
            this.Hard_Led_Function.TabIndex = 51;
            // 
            // Hard_Led_lbl_LedNr
            // 
            this.Hard_Led_lbl_LedNr.AutoSize = true;
            this.Hard_Led_lbl_LedNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Hard_Led_lbl_LedNr.Location = new System.Drawing.Point(3, 7);
            this.Hard_Led_lbl_LedNr.Name = "Hard_Led_lbl_LedNr";
            this.Hard_Led_lbl_LedNr.Size = new System.Drawing.Size(16, 13);
            this.Hard_Led_lbl_LedNr.TabIndex = 53;
            this.Hard_Led_lbl_LedNr.Text = "1.";
            // 
            // uctrl_Para_9163_LED
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Hard_Led_lbl_LedNr);
            this.Controls.Add(this.Hard_Led_lst_AktivLED);
            this.Controls.Add(this.Hard_Led_Function);
            this.Name = "uctrl_Para_9163_LED";
            this.Size = new System.Drawing.Size(397, 31);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Bases.UI.QUAREBEXCombobox Hard_Led_lst_AktivLED;
        private Bases.UI.QUAREBEXCombobox Hard_Led_Function;
        private System.Windows.Forms.Label Hard_Led_lbl_LedNr;
    }
}
