namespace LordaNo.Meas.Konfig
{
    partial class uctrMeasLines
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
            this.gb_Line = new System.Windows.Forms.GroupBox();
            this.tab_Grenzpunkte = new System.Windows.Forms.TabControl();
            this.tp_Line_MinMax = new System.Windows.Forms.TabPage();
            this.uctrMeasMinMaxLineStyle = new LordaNo.Meas.Konfig.uctrMeasChanelConfigLine();
            this.tp_Line_Referenz = new System.Windows.Forms.TabPage();
            this.uctrMeasRefCursorLineStyle = new LordaNo.Meas.Konfig.uctrMeasChanelConfigLine();
            this.tp_Line_Grenzpunkt01 = new System.Windows.Forms.TabPage();
            this.uctrMeasSetPointLineSymbolConfig01 = new LordaNo.Meas.Konfig.uctrMeasChanelConfigLine();
            this.tp_Line_Grenzpunkt02 = new System.Windows.Forms.TabPage();
            this.uctrMeasSetPointLineSymbolConfig02 = new LordaNo.Meas.Konfig.uctrMeasChanelConfigLine();
            this.tp_Line_Grenzpunkt03 = new System.Windows.Forms.TabPage();
            this.uctrMeasSetPointLineSymbolConfig03 = new LordaNo.Meas.Konfig.uctrMeasChanelConfigLine();
            this.tp_Line_Grenzpunkt04 = new System.Windows.Forms.TabPage();
            this.uctrMeasSetPointLineSymbolConfig04 = new LordaNo.Meas.Konfig.uctrMeasChanelConfigLine();
            this.tp_Line_ReferenzA = new System.Windows.Forms.TabPage();
            this.uctrMeasRefCursorALineStyle = new LordaNo.Meas.Konfig.uctrMeasChanelConfigLine();
            this.tp_Line_ReferenzB = new System.Windows.Forms.TabPage();
            this.uctrMeasRefCursorBLineStyle = new LordaNo.Meas.Konfig.uctrMeasChanelConfigLine();
            this.gb_Line.SuspendLayout();
            this.tab_Grenzpunkte.SuspendLayout();
            this.tp_Line_MinMax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasMinMaxLineStyle)).BeginInit();
            this.tp_Line_Referenz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasRefCursorLineStyle)).BeginInit();
            this.tp_Line_Grenzpunkt01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasSetPointLineSymbolConfig01)).BeginInit();
            this.tp_Line_Grenzpunkt02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasSetPointLineSymbolConfig02)).BeginInit();
            this.tp_Line_Grenzpunkt03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasSetPointLineSymbolConfig03)).BeginInit();
            this.tp_Line_Grenzpunkt04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasSetPointLineSymbolConfig04)).BeginInit();
            this.tp_Line_ReferenzA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasRefCursorALineStyle)).BeginInit();
            this.tp_Line_ReferenzB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasRefCursorBLineStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_Line
            // 
            this.gb_Line.Controls.Add(this.tab_Grenzpunkte);
            this.gb_Line.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Line.Location = new System.Drawing.Point(0, 0);
            this.gb_Line.Name = "gb_Line";
            this.gb_Line.Size = new System.Drawing.Size(575, 93);
            this.gb_Line.TabIndex = 75;
            this.gb_Line.TabStop = false;
            this.gb_Line.Text = "Linien";
            // 
            // tab_Grenzpunkte
            // 
            this.tab_Grenzpunkte.Controls.Add(this.tp_Line_MinMax);
            this.tab_Grenzpunkte.Controls.Add(this.tp_Line_Referenz);
            this.tab_Grenzpunkte.Controls.Add(this.tp_Line_ReferenzA);
            this.tab_Grenzpunkte.Controls.Add(this.tp_Line_ReferenzB);
            this.tab_Grenzpunkte.Controls.Add(this.tp_Line_Grenzpunkt01);
            this.tab_Grenzpunkte.Controls.Add(this.tp_Line_Grenzpunkt02);
            this.tab_Grenzpunkte.Controls.Add(this.tp_Line_Grenzpunkt03);
            this.tab_Grenzpunkte.Controls.Add(this.tp_Line_Grenzpunkt04);
            this.tab_Grenzpunkte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Grenzpunkte.Location = new System.Drawing.Point(3, 17);
            this.tab_Grenzpunkte.Name = "tab_Grenzpunkte";
            this.tab_Grenzpunkte.SelectedIndex = 0;
            this.tab_Grenzpunkte.Size = new System.Drawing.Size(569, 73);
            this.tab_Grenzpunkte.TabIndex = 75;
            // 
            // tp_Line_MinMax
            // 
            this.tp_Line_MinMax.Controls.Add(this.uctrMeasMinMaxLineStyle);
            this.tp_Line_MinMax.Location = new System.Drawing.Point(4, 22);
            this.tp_Line_MinMax.Name = "tp_Line_MinMax";
            this.tp_Line_MinMax.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Line_MinMax.Size = new System.Drawing.Size(561, 47);
            this.tp_Line_MinMax.TabIndex = 4;
            this.tp_Line_MinMax.Text = "Min-Max";
            this.tp_Line_MinMax.UseVisualStyleBackColor = true;
            // 
            // uctrMeasMinMaxLineStyle
            // 
            this.uctrMeasMinMaxLineStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrMeasMinMaxLineStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrMeasMinMaxLineStyle.Location = new System.Drawing.Point(3, 3);
            this.uctrMeasMinMaxLineStyle.Name = "uctrMeasMinMaxLineStyle";
            this.uctrMeasMinMaxLineStyle.Size = new System.Drawing.Size(555, 41);
            this.uctrMeasMinMaxLineStyle.TabIndex = 72;
            // 
            // tp_Line_Referenz
            // 
            this.tp_Line_Referenz.Controls.Add(this.uctrMeasRefCursorLineStyle);
            this.tp_Line_Referenz.Location = new System.Drawing.Point(4, 22);
            this.tp_Line_Referenz.Name = "tp_Line_Referenz";
            this.tp_Line_Referenz.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Line_Referenz.Size = new System.Drawing.Size(561, 47);
            this.tp_Line_Referenz.TabIndex = 5;
            this.tp_Line_Referenz.Text = "Referenz Cursor";
            this.tp_Line_Referenz.UseVisualStyleBackColor = true;
            // 
            // uctrMeasRefCursorLineStyle
            // 
            this.uctrMeasRefCursorLineStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrMeasRefCursorLineStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrMeasRefCursorLineStyle.Location = new System.Drawing.Point(3, 3);
            this.uctrMeasRefCursorLineStyle.Name = "uctrMeasRefCursorLineStyle";
            this.uctrMeasRefCursorLineStyle.Size = new System.Drawing.Size(555, 41);
            this.uctrMeasRefCursorLineStyle.TabIndex = 71;
            // 
            // tp_Line_Grenzpunkt01
            // 
            this.tp_Line_Grenzpunkt01.Controls.Add(this.uctrMeasSetPointLineSymbolConfig01);
            this.tp_Line_Grenzpunkt01.Location = new System.Drawing.Point(4, 22);
            this.tp_Line_Grenzpunkt01.Name = "tp_Line_Grenzpunkt01";
            this.tp_Line_Grenzpunkt01.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Line_Grenzpunkt01.Size = new System.Drawing.Size(561, 47);
            this.tp_Line_Grenzpunkt01.TabIndex = 0;
            this.tp_Line_Grenzpunkt01.Text = "Grenzpunkt 1";
            this.tp_Line_Grenzpunkt01.UseVisualStyleBackColor = true;
            // 
            // uctrMeasSetPointLineSymbolConfig01
            // 
            this.uctrMeasSetPointLineSymbolConfig01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrMeasSetPointLineSymbolConfig01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrMeasSetPointLineSymbolConfig01.Location = new System.Drawing.Point(3, 3);
            this.uctrMeasSetPointLineSymbolConfig01.Name = "uctrMeasSetPointLineSymbolConfig01";
            this.uctrMeasSetPointLineSymbolConfig01.Size = new System.Drawing.Size(555, 41);
            this.uctrMeasSetPointLineSymbolConfig01.TabIndex = 3;
            // 
            // tp_Line_Grenzpunkt02
            // 
            this.tp_Line_Grenzpunkt02.Controls.Add(this.uctrMeasSetPointLineSymbolConfig02);
            this.tp_Line_Grenzpunkt02.Location = new System.Drawing.Point(4, 22);
            this.tp_Line_Grenzpunkt02.Name = "tp_Line_Grenzpunkt02";
            this.tp_Line_Grenzpunkt02.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Line_Grenzpunkt02.Size = new System.Drawing.Size(561, 47);
            this.tp_Line_Grenzpunkt02.TabIndex = 1;
            this.tp_Line_Grenzpunkt02.Text = "Grenzpunkt 2";
            this.tp_Line_Grenzpunkt02.UseVisualStyleBackColor = true;
            // 
            // uctrMeasSetPointLineSymbolConfig02
            // 
            this.uctrMeasSetPointLineSymbolConfig02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrMeasSetPointLineSymbolConfig02.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrMeasSetPointLineSymbolConfig02.Location = new System.Drawing.Point(3, 3);
            this.uctrMeasSetPointLineSymbolConfig02.Name = "uctrMeasSetPointLineSymbolConfig02";
            this.uctrMeasSetPointLineSymbolConfig02.Size = new System.Drawing.Size(555, 41);
            this.uctrMeasSetPointLineSymbolConfig02.TabIndex = 4;
            // 
            // tp_Line_Grenzpunkt03
            // 
            this.tp_Line_Grenzpunkt03.Controls.Add(this.uctrMeasSetPointLineSymbolConfig03);
            this.tp_Line_Grenzpunkt03.Location = new System.Drawing.Point(4, 22);
            this.tp_Line_Grenzpunkt03.Name = "tp_Line_Grenzpunkt03";
            this.tp_Line_Grenzpunkt03.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Line_Grenzpunkt03.Size = new System.Drawing.Size(561, 47);
            this.tp_Line_Grenzpunkt03.TabIndex = 2;
            this.tp_Line_Grenzpunkt03.Text = "Grenzpunkt 3";
            this.tp_Line_Grenzpunkt03.UseVisualStyleBackColor = true;
            // 
            // uctrMeasSetPointLineSymbolConfig03
            // 
            this.uctrMeasSetPointLineSymbolConfig03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrMeasSetPointLineSymbolConfig03.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrMeasSetPointLineSymbolConfig03.Location = new System.Drawing.Point(3, 3);
            this.uctrMeasSetPointLineSymbolConfig03.Name = "uctrMeasSetPointLineSymbolConfig03";
            this.uctrMeasSetPointLineSymbolConfig03.Size = new System.Drawing.Size(555, 41);
            this.uctrMeasSetPointLineSymbolConfig03.TabIndex = 4;
            // 
            // tp_Line_Grenzpunkt04
            // 
            this.tp_Line_Grenzpunkt04.Controls.Add(this.uctrMeasSetPointLineSymbolConfig04);
            this.tp_Line_Grenzpunkt04.Location = new System.Drawing.Point(4, 22);
            this.tp_Line_Grenzpunkt04.Name = "tp_Line_Grenzpunkt04";
            this.tp_Line_Grenzpunkt04.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Line_Grenzpunkt04.Size = new System.Drawing.Size(561, 47);
            this.tp_Line_Grenzpunkt04.TabIndex = 3;
            this.tp_Line_Grenzpunkt04.Text = "Grenzpunkt 4";
            this.tp_Line_Grenzpunkt04.UseVisualStyleBackColor = true;
            // 
            // uctrMeasSetPointLineSymbolConfig04
            // 
            this.uctrMeasSetPointLineSymbolConfig04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrMeasSetPointLineSymbolConfig04.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrMeasSetPointLineSymbolConfig04.Location = new System.Drawing.Point(3, 3);
            this.uctrMeasSetPointLineSymbolConfig04.Name = "uctrMeasSetPointLineSymbolConfig04";
            this.uctrMeasSetPointLineSymbolConfig04.Size = new System.Drawing.Size(555, 41);
            this.uctrMeasSetPointLineSymbolConfig04.TabIndex = 4;
            // 
            // tp_Line_ReferenzA
            // 
            this.tp_Line_ReferenzA.Controls.Add(this.uctrMeasRefCursorALineStyle);
            this.tp_Line_ReferenzA.Location = new System.Drawing.Point(4, 22);
            this.tp_Line_ReferenzA.Name = "tp_Line_ReferenzA";
            this.tp_Line_ReferenzA.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Line_ReferenzA.Size = new System.Drawing.Size(561, 47);
            this.tp_Line_ReferenzA.TabIndex = 6;
            this.tp_Line_ReferenzA.Text = "Referenzpunkt A";
            this.tp_Line_ReferenzA.UseVisualStyleBackColor = true;
            // 
            // uctrMeasRefCursorALineStyle
            // 
            this.uctrMeasRefCursorALineStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrMeasRefCursorALineStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrMeasRefCursorALineStyle.Location = new System.Drawing.Point(3, 3);
            this.uctrMeasRefCursorALineStyle.Name = "uctrMeasRefCursorALineStyle";
            this.uctrMeasRefCursorALineStyle.Size = new System.Drawing.Size(555, 41);
            this.uctrMeasRefCursorALineStyle.TabIndex = 72;
            // 
            // tp_Line_ReferenzB
            // 
            this.tp_Line_ReferenzB.Controls.Add(this.uctrMeasRefCursorBLineStyle);
            this.tp_Line_ReferenzB.Location = new System.Drawing.Point(4, 22);
            this.tp_Line_ReferenzB.Name = "tp_Line_ReferenzB";
            this.tp_Line_ReferenzB.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Line_ReferenzB.Size = new System.Drawing.Size(561, 47);
            this.tp_Line_ReferenzB.TabIndex = 7;
            this.tp_Line_ReferenzB.Text = "Referenzpunkt B";
            this.tp_Line_ReferenzB.UseVisualStyleBackColor = true;
            // 
            // uctrMeasRefCursorBLineStyle
            // 
            this.uctrMeasRefCursorBLineStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrMeasRefCursorBLineStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrMeasRefCursorBLineStyle.Location = new System.Drawing.Point(3, 3);
            this.uctrMeasRefCursorBLineStyle.Name = "uctrMeasRefCursorBLineStyle";
            this.uctrMeasRefCursorBLineStyle.Size = new System.Drawing.Size(555, 41);
            this.uctrMeasRefCursorBLineStyle.TabIndex = 72;
            // 
            // uctrMeasLines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_Line);
            this.Name = "uctrMeasLines";
            this.Size = new System.Drawing.Size(575, 93);
            this.gb_Line.ResumeLayout(false);
            this.tab_Grenzpunkte.ResumeLayout(false);
            this.tp_Line_MinMax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasMinMaxLineStyle)).EndInit();
            this.tp_Line_Referenz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasRefCursorLineStyle)).EndInit();
            this.tp_Line_Grenzpunkt01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasSetPointLineSymbolConfig01)).EndInit();
            this.tp_Line_Grenzpunkt02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasSetPointLineSymbolConfig02)).EndInit();
            this.tp_Line_Grenzpunkt03.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasSetPointLineSymbolConfig03)).EndInit();
            this.tp_Line_Grenzpunkt04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasSetPointLineSymbolConfig04)).EndInit();
            this.tp_Line_ReferenzA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasRefCursorALineStyle)).EndInit();
            this.tp_Line_ReferenzB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrMeasRefCursorBLineStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox gb_Line;
        private System.Windows.Forms.TabControl tab_Grenzpunkte;
        private System.Windows.Forms.TabPage tp_Line_MinMax;
        private uctrMeasChanelConfigLine uctrMeasMinMaxLineStyle;
        private System.Windows.Forms.TabPage tp_Line_Referenz;
        private uctrMeasChanelConfigLine uctrMeasRefCursorLineStyle;
        private System.Windows.Forms.TabPage tp_Line_Grenzpunkt01;
        private uctrMeasChanelConfigLine uctrMeasSetPointLineSymbolConfig01;
        private System.Windows.Forms.TabPage tp_Line_Grenzpunkt02;
        private uctrMeasChanelConfigLine uctrMeasSetPointLineSymbolConfig02;
        private System.Windows.Forms.TabPage tp_Line_Grenzpunkt03;
        private uctrMeasChanelConfigLine uctrMeasSetPointLineSymbolConfig03;
        private System.Windows.Forms.TabPage tp_Line_Grenzpunkt04;
        private uctrMeasChanelConfigLine uctrMeasSetPointLineSymbolConfig04;
        private System.Windows.Forms.TabPage tp_Line_ReferenzA;
        private uctrMeasChanelConfigLine uctrMeasRefCursorALineStyle;
        private System.Windows.Forms.TabPage tp_Line_ReferenzB;
        private uctrMeasChanelConfigLine uctrMeasRefCursorBLineStyle;


    }
}
