namespace ZaldeRel.D9181.UI
{
    partial class uctrlDeviceInfoSpecs9181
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
            this.grpDeviceSpezifisches = new System.Windows.Forms.GroupBox();
            this.gbAutoResett = new System.Windows.Forms.GroupBox();
            this.cbAutoResetPeakToPeak = new System.Windows.Forms.CheckBox();
            this.cbAutoResetMax = new System.Windows.Forms.CheckBox();
            this.cbAutoResetMin = new System.Windows.Forms.CheckBox();
            this.uctMeasUnit01 = new ZaldeRel.Bases.UI.MeasChanelConfigUnitControl();
            this.cboDataConsumTyp = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lblErfassungsDaten = new System.Windows.Forms.Label();
            this.cboErfassugsArt = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lblErfassungsarte = new System.Windows.Forms.Label();
            this.cboSampleRate = new ZaldeRel.Bases.UI.RestrictedNumericComboBox();
            this.lblSampleRate = new System.Windows.Forms.Label();
            this.grpDeviceSpezifisches.SuspendLayout();
            this.gbAutoResett.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctMeasUnit01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDeviceSpezifisches
            // 
            this.grpDeviceSpezifisches.Controls.Add(this.gbAutoResett);
            this.grpDeviceSpezifisches.Controls.Add(this.uctMeasUnit01);
            this.grpDeviceSpezifisches.Controls.Add(this.cboDataConsumTyp);
            this.grpDeviceSpezifisches.Controls.Add(this.lblErfassungsDaten);
            this.grpDeviceSpezifisches.Controls.Add(this.cboErfassugsArt);
            this.grpDeviceSpezifisches.Controls.Add(this.lblErfassungsarte);
            this.grpDeviceSpezifisches.Controls.Add(this.cboSampleRate);
            this.grpDeviceSpezifisches.Controls.Add(this.lblSampleRate);
            this.grpDeviceSpezifisches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceSpezifisches.Location = new System.Drawing.Point(0, 0);
            this.grpDeviceSpezifisches.Name = "grpDeviceSpezifisches";
            this.grpDeviceSpezifisches.Size = new System.Drawing.Size(465, 193);
            this.grpDeviceSpezifisches.TabIndex = 25;
            this.grpDeviceSpezifisches.TabStop = false;
            this.grpDeviceSpezifisches.Text = "9181 Optionen";
            // 
            // gbAutoResett
            // 
            this.gbAutoResett.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAutoResett.Controls.Add(this.cbAutoResetPeakToPeak);
            this.gbAutoResett.Controls.Add(this.cbAutoResetMax);
            this.gbAutoResett.Controls.Add(this.cbAutoResetMin);
            this.gbAutoResett.Location = new System.Drawing.Point(9, 140);
            this.gbAutoResett.Name = "gbAutoResett";
            this.gbAutoResett.Size = new System.Drawing.Size(446, 41);
            this.gbAutoResett.TabIndex = 42;
            this.gbAutoResett.TabStop = false;
            this.gbAutoResett.Text = "Auto. Zurücksetzen";
            // 
            // cbAutoResetPeakToPeak
            // 
            this.cbAutoResetPeakToPeak.AutoSize = true;
            this.cbAutoResetPeakToPeak.Location = new System.Drawing.Point(190, 19);
            this.cbAutoResetPeakToPeak.Name = "cbAutoResetPeakToPeak";
            this.cbAutoResetPeakToPeak.Size = new System.Drawing.Size(88, 17);
            this.cbAutoResetPeakToPeak.TabIndex = 25;
            this.cbAutoResetPeakToPeak.Text = "Spitze/Spitze";
            this.cbAutoResetPeakToPeak.UseVisualStyleBackColor = true;
            // 
            // cbAutoResetMax
            // 
            this.cbAutoResetMax.AutoSize = true;
            this.cbAutoResetMax.Location = new System.Drawing.Point(94, 19);
            this.cbAutoResetMax.Name = "cbAutoResetMax";
            this.cbAutoResetMax.Size = new System.Drawing.Size(46, 17);
            this.cbAutoResetMax.TabIndex = 25;
            this.cbAutoResetMax.Text = "Max";
            this.cbAutoResetMax.UseVisualStyleBackColor = true;
            // 
            // cbAutoResetMin
            // 
            this.cbAutoResetMin.AutoSize = true;
            this.cbAutoResetMin.Location = new System.Drawing.Point(15, 19);
            this.cbAutoResetMin.Name = "cbAutoResetMin";
            this.cbAutoResetMin.Size = new System.Drawing.Size(42, 17);
            this.cbAutoResetMin.TabIndex = 25;
            this.cbAutoResetMin.Text = "Min";
            this.cbAutoResetMin.UseVisualStyleBackColor = true;
            // 
            // uctMeasUnit01
            // 
            this.uctMeasUnit01.DeviceChanelNr = 0;
            this.uctMeasUnit01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctMeasUnit01.Location = new System.Drawing.Point(3, 102);
            this.uctMeasUnit01.Name = "uctMeasUnit01";
            this.uctMeasUnit01.Size = new System.Drawing.Size(452, 33);
            this.uctMeasUnit01.TabIndex = 41;
            this.uctMeasUnit01.Text = "Einheit";
            // 
            // cboDataConsumTyp
            // 
            this.cboDataConsumTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDataConsumTyp.FormattingEnabled = true;
            this.cboDataConsumTyp.Items.AddRange(new object[] {
            "Messwert",
            "Min-Wert",
            "Max-Wert",
            "Spize-Spitze"});
            this.cboDataConsumTyp.Location = new System.Drawing.Point(120, 18);
            this.cboDataConsumTyp.Name = "cboDataConsumTyp";
            this.cboDataConsumTyp.Size = new System.Drawing.Size(297, 21);
            this.cboDataConsumTyp.TabIndex = 40;
            // 
            // lblErfassungsDaten
            // 
            this.lblErfassungsDaten.AutoSize = true;
            this.lblErfassungsDaten.Location = new System.Drawing.Point(6, 23);
            this.lblErfassungsDaten.Name = "lblErfassungsDaten";
            this.lblErfassungsDaten.Size = new System.Drawing.Size(88, 13);
            this.lblErfassungsDaten.TabIndex = 39;
            this.lblErfassungsDaten.Text = "Erfassungsdaten";
            // 
            // cboErfassugsArt
            // 
            this.cboErfassugsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboErfassugsArt.FormattingEnabled = true;
            this.cboErfassugsArt.Items.AddRange(new object[] {
            "Normal",
            "Streaming Mode"});
            this.cboErfassugsArt.Location = new System.Drawing.Point(120, 45);
            this.cboErfassugsArt.Name = "cboErfassugsArt";
            this.cboErfassugsArt.Size = new System.Drawing.Size(297, 21);
            this.cboErfassugsArt.TabIndex = 19;
            // 
            // lblErfassungsarte
            // 
            this.lblErfassungsarte.AutoSize = true;
            this.lblErfassungsarte.Location = new System.Drawing.Point(6, 49);
            this.lblErfassungsarte.Name = "lblErfassungsarte";
            this.lblErfassungsarte.Size = new System.Drawing.Size(74, 13);
            this.lblErfassungsarte.TabIndex = 18;
            this.lblErfassungsarte.Text = "Erfassungsart";
            // 
            // cboSampleRate
            // 
            this.cboSampleRate.AllowedChars = "0123456789"+System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            this.cboSampleRate.FormattingEnabled = true;
            this.cboSampleRate.Location = new System.Drawing.Point(120, 74);
            this.cboSampleRate.Name = "cboSampleRate";
            this.cboSampleRate.Size = new System.Drawing.Size(297, 21);
            this.cboSampleRate.TabIndex = 17;
            // 
            // lblSampleRate
            // 
            this.lblSampleRate.AutoSize = true;
            this.lblSampleRate.Location = new System.Drawing.Point(6, 77);
            this.lblSampleRate.Name = "lblSampleRate";
            this.lblSampleRate.Size = new System.Drawing.Size(68, 13);
            this.lblSampleRate.TabIndex = 16;
            this.lblSampleRate.Text = "Messwerte/s";
            // 
            // uctrlDeviceInfoSpecs9181
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpDeviceSpezifisches);
            this.Name = "uctrlDeviceInfoSpecs9181";
            this.Size = new System.Drawing.Size(465, 193);
            this.grpDeviceSpezifisches.ResumeLayout(false);
            this.grpDeviceSpezifisches.PerformLayout();
            this.gbAutoResett.ResumeLayout(false);
            this.gbAutoResett.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctMeasUnit01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDeviceSpezifisches;
        private ZaldeRel.Bases.UI.RestrictedNumericComboBox cboSampleRate;
        private System.Windows.Forms.Label lblSampleRate;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox cboErfassugsArt;
        private System.Windows.Forms.Label lblErfassungsarte;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox cboDataConsumTyp;
        private System.Windows.Forms.Label lblErfassungsDaten;
        private ZaldeRel.Bases.UI.MeasChanelConfigUnitControl uctMeasUnit01;
        private System.Windows.Forms.GroupBox gbAutoResett;
        private System.Windows.Forms.CheckBox cbAutoResetPeakToPeak;
        private System.Windows.Forms.CheckBox cbAutoResetMax;
        private System.Windows.Forms.CheckBox cbAutoResetMin;
    }
}
