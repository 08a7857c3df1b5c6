namespace ZaldeRel.D8625.UI
{
    partial class uctrl_Para_8625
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
            this.tab_8625 = new System.Windows.Forms.TabControl();
            this.Para_tp = new System.Windows.Forms.TabPage();
            this.uctrl_Para_8625_EinstellungOption1 = new ZaldeRel.D8625.UI.uctrl_Para_8625_Einstellung();
            this.Setpoints_tp = new System.Windows.Forms.TabPage();
            this.uctrl_Para_8625_Grenzwerte1 = new ZaldeRel.D8625.UI.uctrl_Para_8625_Grenzwerte();
            this.Info_tp = new System.Windows.Forms.TabPage();
            this.uctrlDeviceAllgemein1 = new ZaldeRel.Bases.UI.DeviceAllgemeinControl();
            this.Service_tb = new System.Windows.Forms.TabPage();
            this.uctrl_Para_8625_Service1 = new ZaldeRel.D8625.UI.uctrl_Para_8625_Service();
            this.tab_8625.SuspendLayout();
            this.Para_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_8625_EinstellungOption1)).BeginInit();
            this.Setpoints_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_8625_Grenzwerte1)).BeginInit();
            this.Info_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrlDeviceAllgemein1)).BeginInit();
            this.Service_tb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_8625_Service1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_8625
            // 
            this.tab_8625.Controls.Add(this.Para_tp);
            this.tab_8625.Controls.Add(this.Setpoints_tp);
            this.tab_8625.Controls.Add(this.Info_tp);
            this.tab_8625.Controls.Add(this.Service_tb);
            this.tab_8625.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_8625.Location = new System.Drawing.Point(0, 0);
            this.tab_8625.Multiline = true;
            this.tab_8625.Name = "tab_8625";
            this.tab_8625.SelectedIndex = 0;
            this.tab_8625.Size = new System.Drawing.Size(515, 396);
            this.tab_8625.TabIndex = 1;
            this.tab_8625.SelectedIndexChanged += new System.EventHandler(this.tab_8625_SelectedIndexChanged);
            // 
            // Para_tp
            // 
            this.Para_tp.Controls.Add(this.uctrl_Para_8625_EinstellungOption1);
            this.Para_tp.Location = new System.Drawing.Point(4, 22);
            this.Para_tp.Name = "Para_tp";
            this.Para_tp.Padding = new System.Windows.Forms.Padding(3);
            this.Para_tp.Size = new System.Drawing.Size(507, 370);
            this.Para_tp.TabIndex = 1;
            this.Para_tp.Text = "Einstellungen";
            this.Para_tp.UseVisualStyleBackColor = true;
            // 
            // uctrl_Para_8625_EinstellungOption1
            // 
            this.uctrl_Para_8625_EinstellungOption1.Average = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.uctrl_Para_8625_EinstellungOption1.DecimalplacesDrehmoment = 0;
            this.uctrl_Para_8625_EinstellungOption1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrl_Para_8625_EinstellungOption1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrl_Para_8625_EinstellungOption1.Location = new System.Drawing.Point(3, 3);
            this.uctrl_Para_8625_EinstellungOption1.MeasurementRange = 0;
            this.uctrl_Para_8625_EinstellungOption1.Name = "uctrl_Para_8625_EinstellungOption1";
            this.uctrl_Para_8625_EinstellungOption1.Parameter = null;
            this.uctrl_Para_8625_EinstellungOption1.Size = new System.Drawing.Size(501, 364);
            this.uctrl_Para_8625_EinstellungOption1.Spreizung = null;
            this.uctrl_Para_8625_EinstellungOption1.TabIndex = 14;
            this.uctrl_Para_8625_EinstellungOption1.UnitDrehmoment = "Nm";
            // 
            // Setpoints_tp
            // 
            this.Setpoints_tp.Controls.Add(this.uctrl_Para_8625_Grenzwerte1);
            this.Setpoints_tp.Location = new System.Drawing.Point(4, 22);
            this.Setpoints_tp.Name = "Setpoints_tp";
            this.Setpoints_tp.Padding = new System.Windows.Forms.Padding(3);
            this.Setpoints_tp.Size = new System.Drawing.Size(507, 370);
            this.Setpoints_tp.TabIndex = 3;
            this.Setpoints_tp.Text = "Grenzwerte";
            this.Setpoints_tp.UseVisualStyleBackColor = true;
            // 
            // uctrl_Para_8625_Grenzwerte1
            // 
            this.uctrl_Para_8625_Grenzwerte1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctrl_Para_8625_Grenzwerte1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrl_Para_8625_Grenzwerte1.GrenzwertLimit1 = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.uctrl_Para_8625_Grenzwerte1.GrenzwertLimit2 = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.uctrl_Para_8625_Grenzwerte1.GrenzwertLimit3 = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uctrl_Para_8625_Grenzwerte1.GrenzwertLimit4 = new decimal(new int[] {
            34,
            0,
            0,
            0});
            this.uctrl_Para_8625_Grenzwerte1.Location = new System.Drawing.Point(6, 6);
            this.uctrl_Para_8625_Grenzwerte1.ModusGrenzwert1 = -1;
            this.uctrl_Para_8625_Grenzwerte1.ModusGrenzwert2 = -1;
            this.uctrl_Para_8625_Grenzwerte1.ModusGrenzwert3 = -1;
            this.uctrl_Para_8625_Grenzwerte1.ModusGrenzwert4 = -1;
            this.uctrl_Para_8625_Grenzwerte1.Name = "uctrl_Para_8625_Grenzwerte1";
            this.uctrl_Para_8625_Grenzwerte1.Parameter = null;
            this.uctrl_Para_8625_Grenzwerte1.Size = new System.Drawing.Size(495, 358);
            this.uctrl_Para_8625_Grenzwerte1.TabIndex = 0;
            this.uctrl_Para_8625_Grenzwerte1.ZuordnungGrenzwert_1 = 0;
            this.uctrl_Para_8625_Grenzwerte1.ZuordnungGrenzwert_2 = 0;
            this.uctrl_Para_8625_Grenzwerte1.ZuordnungGrenzwert_3 = 0;
            this.uctrl_Para_8625_Grenzwerte1.ZuordnungGrenzwert_4 = 0;
            // 
            // Info_tp
            // 
            this.Info_tp.Controls.Add(this.uctrlDeviceAllgemein1);
            this.Info_tp.Location = new System.Drawing.Point(4, 22);
            this.Info_tp.Name = "Info_tp";
            this.Info_tp.Size = new System.Drawing.Size(507, 370);
            this.Info_tp.TabIndex = 2;
            this.Info_tp.Text = "Eigenschaften";
            this.Info_tp.UseVisualStyleBackColor = true;
            // 
            // uctrlDeviceAllgemein1
            // 
            this.uctrlDeviceAllgemein1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlDeviceAllgemein1.EigenschaftenBeschreibung = "";
            this.uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = "";
            this.uctrlDeviceAllgemein1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrlDeviceAllgemein1.Location = new System.Drawing.Point(0, 0);
            this.uctrlDeviceAllgemein1.Margin = new System.Windows.Forms.Padding(10);
            this.uctrlDeviceAllgemein1.Name = "uctrlDeviceAllgemein1";
            this.uctrlDeviceAllgemein1.Size = new System.Drawing.Size(507, 370);
            this.uctrlDeviceAllgemein1.TabIndex = 0;
            // 
            // Service_tb
            // 
            this.Service_tb.Controls.Add(this.uctrl_Para_8625_Service1);
            this.Service_tb.Location = new System.Drawing.Point(4, 22);
            this.Service_tb.Name = "Service_tb";
            this.Service_tb.Size = new System.Drawing.Size(507, 370);
            this.Service_tb.TabIndex = 4;
            this.Service_tb.Text = "Service";
            this.Service_tb.UseVisualStyleBackColor = true;
            // 
            // uctrl_Para_8625_Service1
            // 
            this.uctrl_Para_8625_Service1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uctrl_Para_8625_Service1.IsResetFehlerStatus = false;
            this.uctrl_Para_8625_Service1.IsResetUeberlastStatus = false;
            this.uctrl_Para_8625_Service1.Location = new System.Drawing.Point(3, 3);
            this.uctrl_Para_8625_Service1.Name = "uctrl_Para_8625_Service1";
            this.uctrl_Para_8625_Service1.Size = new System.Drawing.Size(501, 354);
            this.uctrl_Para_8625_Service1.TabIndex = 0;
            // 
            // uctrl_Para_8625
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tab_8625);
            this.Name = "uctrl_Para_8625";
            this.Size = new System.Drawing.Size(515, 396);
            this.tab_8625.ResumeLayout(false);
            this.Para_tp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_8625_EinstellungOption1)).EndInit();
            this.Setpoints_tp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_8625_Grenzwerte1)).EndInit();
            this.Info_tp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrlDeviceAllgemein1)).EndInit();
            this.Service_tb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrl_Para_8625_Service1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tab_8625;
        private System.Windows.Forms.TabPage Para_tp;
        private System.Windows.Forms.TabPage Setpoints_tp;
        private System.Windows.Forms.TabPage Info_tp;
        private ZaldeRel.Bases.UI.DeviceAllgemeinControl uctrlDeviceAllgemein1;
        private uctrl_Para_8625_Einstellung uctrl_Para_8625_EinstellungOption1;
        private System.Windows.Forms.TabPage Service_tb;
        private uctrl_Para_8625_Grenzwerte uctrl_Para_8625_Grenzwerte1;
        private uctrl_Para_8625_Service uctrl_Para_8625_Service1;

    }
}
