namespace ZaldeRel.D9180.UI
{
    partial class uctrlDeviceInfoSpecs9180
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpDeviceSpezifisches;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox cboErfassugsArt;
        private System.Windows.Forms.Label lblErfassungsarte;
        private System.Windows.Forms.GroupBox gbAutoResett;
        private System.Windows.Forms.CheckBox cbAutoResetMax;
        private System.Windows.Forms.CheckBox cbAutoResetMin;
        private ZaldeRel.Bases.UI.MeasChanelConfigUnitControl uctMeasUnit01;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox cboDataConsumTyp;
        private System.Windows.Forms.Label lblErfassungsdaten;
        private ZaldeRel.Bases.UI.RestrictedNumericComboBox cbo_SampleRate;
        private System.Windows.Forms.Label lblSampeRate;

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
            this.cboErfassugsArt = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lblErfassungsarte = new System.Windows.Forms.Label();
            this.gbAutoResett = new System.Windows.Forms.GroupBox();
            this.cbAutoResetMax = new System.Windows.Forms.CheckBox();
            this.cbAutoResetMin = new System.Windows.Forms.CheckBox();
            this.uctMeasUnit01 = new ZaldeRel.Bases.UI.MeasChanelConfigUnitControl();
            this.cboDataConsumTyp = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lblErfassungsdaten = new System.Windows.Forms.Label();
            this.cbo_SampleRate = new ZaldeRel.Bases.UI.RestrictedNumericComboBox();
            this.lblSampeRate = new System.Windows.Forms.Label();
            this.grpDeviceSpezifisches.SuspendLayout();
            this.gbAutoResett.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctMeasUnit01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDeviceSpezifisches
            // 
            this.grpDeviceSpezifisches.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDeviceSpezifisches.Controls.Add(this.cboErfassugsArt);
            this.grpDeviceSpezifisches.Controls.Add(this.lblErfassungsarte);
            this.grpDeviceSpezifisches.Controls.Add(this.gbAutoResett);
            this.grpDeviceSpezifisches.Controls.Add(this.uctMeasUnit01);
            this.grpDeviceSpezifisches.Controls.Add(this.cboDataConsumTyp);
            this.grpDeviceSpezifisches.Controls.Add(this.lblErfassungsdaten);
            this.grpDeviceSpezifisches.Controls.Add(this.cbo_SampleRate);
            this.grpDeviceSpezifisches.Controls.Add(this.lblSampeRate);
            this.grpDeviceSpezifisches.Location = new System.Drawing.Point(0, 4);
            this.grpDeviceSpezifisches.Name = "grpDeviceSpezifisches";
            this.grpDeviceSpezifisches.Size = new System.Drawing.Size(455, 189);
            this.grpDeviceSpezifisches.TabIndex = 24;
            this.grpDeviceSpezifisches.TabStop = false;
            this.grpDeviceSpezifisches.Text = "9180 Optionen";
            // 
            // cboErfassugsArt
            // 
            this.cboErfassugsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboErfassugsArt.FormattingEnabled = true;
            this.cboErfassugsArt.Items.AddRange(new object[] {
            "Normal",
            "Streaming Mode"});
            this.cboErfassugsArt.Location = new System.Drawing.Point(120, 74);
            this.cboErfassugsArt.Name = "cboErfassugsArt";
            this.cboErfassugsArt.Size = new System.Drawing.Size(291, 21);
            this.cboErfassugsArt.TabIndex = 44;
            // 
            // lblErfassungsarte
            // 
            this.lblErfassungsarte.AutoSize = true;
            this.lblErfassungsarte.Location = new System.Drawing.Point(6, 78);
            this.lblErfassungsarte.Name = "lblErfassungsarte";
            this.lblErfassungsarte.Size = new System.Drawing.Size(74, 13);
            this.lblErfassungsarte.TabIndex = 43;
            this.lblErfassungsarte.Text = "Erfassungsart";
            // 
            // gbAutoResett
            // 
            this.gbAutoResett.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAutoResett.Controls.Add(this.cbAutoResetMax);
            this.gbAutoResett.Controls.Add(this.cbAutoResetMin);
            this.gbAutoResett.Location = new System.Drawing.Point(9, 140);
            this.gbAutoResett.Name = "gbAutoResett";
            this.gbAutoResett.Size = new System.Drawing.Size(440, 41);
            this.gbAutoResett.TabIndex = 42;
            this.gbAutoResett.TabStop = false;
            this.gbAutoResett.Text = "Auto. Zurücksetzen";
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
            "Max-Wert"});
            this.cboDataConsumTyp.Location = new System.Drawing.Point(120, 18);
            this.cboDataConsumTyp.Name = "cboDataConsumTyp";
            this.cboDataConsumTyp.Size = new System.Drawing.Size(291, 21);
            this.cboDataConsumTyp.TabIndex = 40;
            // 
            // lblErfassungsdaten
            // 
            this.lblErfassungsdaten.AutoSize = true;
            this.lblErfassungsdaten.Location = new System.Drawing.Point(6, 23);
            this.lblErfassungsdaten.Name = "lblErfassungsdaten";
            this.lblErfassungsdaten.Size = new System.Drawing.Size(88, 13);
            this.lblErfassungsdaten.TabIndex = 39;
            this.lblErfassungsdaten.Text = "Erfassungsdaten";
            // 
            // cbo_SampleRate
            // 
            this.cbo_SampleRate.AllowedChars = "0123456789" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            this.cbo_SampleRate.FormattingEnabled = true;
            this.cbo_SampleRate.Location = new System.Drawing.Point(120, 46);
            this.cbo_SampleRate.Name = "cbo_SampleRate";
            this.cbo_SampleRate.Size = new System.Drawing.Size(291, 21);
            this.cbo_SampleRate.TabIndex = 17;
            // 
            // lblSampeRate
            // 
            this.lblSampeRate.AutoSize = true;
            this.lblSampeRate.Location = new System.Drawing.Point(6, 49);
            this.lblSampeRate.Name = "lblSampeRate";
            this.lblSampeRate.Size = new System.Drawing.Size(68, 13);
            this.lblSampeRate.TabIndex = 16;
            this.lblSampeRate.Text = "Messwerte/s";
            // 
            // uctrlDeviceInfoSpecs9180
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpDeviceSpezifisches);
            this.Name = "uctrlDeviceInfoSpecs9180";
            this.Size = new System.Drawing.Size(458, 196);
            this.grpDeviceSpezifisches.ResumeLayout(false);
            this.grpDeviceSpezifisches.PerformLayout();
            this.gbAutoResett.ResumeLayout(false);
            this.gbAutoResett.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctMeasUnit01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
