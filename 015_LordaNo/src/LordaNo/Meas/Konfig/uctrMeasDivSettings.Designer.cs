using System;
using System.Drawing;
using System.Windows.Forms;

using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Measurement;

namespace LordaNo.Meas.Konfig
{
    public partial class uctrMeasDivSettings
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gb_Config = new System.Windows.Forms.GroupBox();
            cboMeasVisuModi = new System.Windows.Forms.ComboBox();
            cboChartRefreshTime = new System.Windows.Forms.ComboBox();
            rb_XAchsenbeschriftungZaehler = new System.Windows.Forms.RadioButton();
            nudGrafTimeWindow = new NumUpDownEx(components);
            lblGrafVisuMode = new System.Windows.Forms.Label();
            lblSichtbaresZeitfenster = new System.Windows.Forms.Label();
            lblGrafRefreshTime = new System.Windows.Forms.Label();
            lblGraphConfigXAchsenbeschriftung = new System.Windows.Forms.Label();
            cbChartEinheitAnzeigen = new System.Windows.Forms.CheckBox();
            cbChartTitelAnzeigen = new System.Windows.Forms.CheckBox();
            cbChartShowAxsisSkale = new System.Windows.Forms.CheckBox();
            rb_XAchsenbeschriftungAbgelaufeneZeit = new System.Windows.Forms.RadioButton();
            rb_XAchsenbeschriftungSystemZeit = new System.Windows.Forms.RadioButton();
            chkXScaleAuto = new System.Windows.Forms.CheckBox();
            gb_Config.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudGrafTimeWindow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // gb_Config
            // 
            gb_Config.Controls.Add(chkXScaleAuto);
            gb_Config.Controls.Add(cboMeasVisuModi);
            gb_Config.Controls.Add(cboChartRefreshTime);
            gb_Config.Controls.Add(rb_XAchsenbeschriftungZaehler);
            gb_Config.Controls.Add(nudGrafTimeWindow);
            gb_Config.Controls.Add(lblGrafVisuMode);
            gb_Config.Controls.Add(lblSichtbaresZeitfenster);
            gb_Config.Controls.Add(lblGrafRefreshTime);
            gb_Config.Controls.Add(lblGraphConfigXAchsenbeschriftung);
            gb_Config.Controls.Add(cbChartEinheitAnzeigen);
            gb_Config.Controls.Add(cbChartTitelAnzeigen);
            gb_Config.Controls.Add(cbChartShowAxsisSkale);
            gb_Config.Controls.Add(rb_XAchsenbeschriftungAbgelaufeneZeit);
            gb_Config.Controls.Add(rb_XAchsenbeschriftungSystemZeit);
            gb_Config.Dock = System.Windows.Forms.DockStyle.Fill;
            gb_Config.Location = new System.Drawing.Point(0, 0);
            gb_Config.Name = "gb_Config";
            gb_Config.Size = new System.Drawing.Size(560, 145);
            gb_Config.TabIndex = 72;
            gb_Config.TabStop = false;
            gb_Config.Text = "Diverse Einstellungen";
            gb_Config.Resize += new System.EventHandler(gb_Config_Resize);
            // 
            // cboMeasVisuModi
            // 
            cboMeasVisuModi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboMeasVisuModi.FormattingEnabled = true;
            cboMeasVisuModi.Location = new System.Drawing.Point(366, 74);
            cboMeasVisuModi.MaxLength = 1;
            cboMeasVisuModi.Name = "cboMeasVisuModi";
            cboMeasVisuModi.Size = new System.Drawing.Size(140, 21);
            cboMeasVisuModi.TabIndex = 24;
            // 
            // cboChartRefreshTime
            // 
            cboChartRefreshTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboChartRefreshTime.FormattingEnabled = true;
            cboChartRefreshTime.Location = new System.Drawing.Point(144, 74);
            cboChartRefreshTime.MaxLength = 1;
            cboChartRefreshTime.Name = "cboChartRefreshTime";
            cboChartRefreshTime.Size = new System.Drawing.Size(61, 21);
            cboChartRefreshTime.TabIndex = 24;
            // 
            // rb_XAchsenbeschriftungZaehler
            // 
            rb_XAchsenbeschriftungZaehler.AutoSize = true;
            rb_XAchsenbeschriftungZaehler.Location = new System.Drawing.Point(360, 20);
            rb_XAchsenbeschriftungZaehler.Name = "rb_XAchsenbeschriftungZaehler";
            rb_XAchsenbeschriftungZaehler.Size = new System.Drawing.Size(112, 17);
            rb_XAchsenbeschriftungZaehler.TabIndex = 23;
            rb_XAchsenbeschriftungZaehler.Text = "Anzahl Messwerte";
            rb_XAchsenbeschriftungZaehler.UseVisualStyleBackColor = true;
            rb_XAchsenbeschriftungZaehler.CheckedChanged += rb_XAchsenbeschriftung_xxx_CheckedChanged;
            // 
            // nudGrafTimeWindow
            // 
            ((System.Windows.Forms.Control)nudGrafTimeWindow).Location = new System.Drawing.Point(271, 102);
            ((System.Windows.Forms.NumericUpDown)nudGrafTimeWindow).Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            ((System.Windows.Forms.Control)nudGrafTimeWindow).Name = "nudGrafTimeWindow";
            ((System.Windows.Forms.Control)nudGrafTimeWindow).Size = new System.Drawing.Size(61, 21);
            ((System.Windows.Forms.Control)nudGrafTimeWindow).TabIndex = 22;
            nudGrafTimeWindow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudGrafTimeWindow.ValueAsFloat = 1.0F;
            // 
            // lblGrafVisuMode
            // 
            lblGrafVisuMode.AutoSize = true;
            lblGrafVisuMode.Location = new System.Drawing.Point(245, 77);
            lblGrafVisuMode.Name = "lblGrafVisuMode";
            lblGrafVisuMode.Size = new System.Drawing.Size(114, 13);
            lblGrafVisuMode.TabIndex = 21;
            lblGrafVisuMode.Text = "Standard Kanalansicht";
            // 
            // lblSichtbaresZeitfenster
            // 
            lblSichtbaresZeitfenster.AutoSize = true;
            lblSichtbaresZeitfenster.Location = new System.Drawing.Point(12, 106);
            lblSichtbaresZeitfenster.Name = "lblSichtbaresZeitfenster";
            lblSichtbaresZeitfenster.Size = new System.Drawing.Size(129, 13);
            lblSichtbaresZeitfenster.TabIndex = 21;
            lblSichtbaresZeitfenster.Text = "Sichtbares Zeitfenster (s)";
            // 
            // lblGrafRefreshTime
            // 
            lblGrafRefreshTime.AutoSize = true;
            lblGrafRefreshTime.Location = new System.Drawing.Point(11, 77);
            lblGrafRefreshTime.Name = "lblGrafRefreshTime";
            lblGrafRefreshTime.Size = new System.Drawing.Size(113, 13);
            lblGrafRefreshTime.TabIndex = 21;
            lblGrafRefreshTime.Text = "Graf Aktualisierzeit (s)";
            // 
            // lblGraphConfigXAchsenbeschriftung
            // 
            lblGraphConfigXAchsenbeschriftung.AutoSize = true;
            lblGraphConfigXAchsenbeschriftung.Location = new System.Drawing.Point(14, 22);
            lblGraphConfigXAchsenbeschriftung.Name = "lblGraphConfigXAchsenbeschriftung";
            lblGraphConfigXAchsenbeschriftung.Size = new System.Drawing.Size(112, 13);
            lblGraphConfigXAchsenbeschriftung.TabIndex = 21;
            lblGraphConfigXAchsenbeschriftung.Text = "X-Achsenbeschriftung";
            // 
            // cbChartEinheitAnzeigen
            // 
            cbChartEinheitAnzeigen.AutoSize = true;
            cbChartEinheitAnzeigen.Location = new System.Drawing.Point(16, 46);
            cbChartEinheitAnzeigen.Name = "cbChartEinheitAnzeigen";
            cbChartEinheitAnzeigen.Size = new System.Drawing.Size(104, 17);
            cbChartEinheitAnzeigen.TabIndex = 20;
            cbChartEinheitAnzeigen.Text = "Einheit anzeigen";
            cbChartEinheitAnzeigen.UseVisualStyleBackColor = true;
            // 
            // cbChartTitelAnzeigen
            // 
            cbChartTitelAnzeigen.AutoSize = true;
            cbChartTitelAnzeigen.Location = new System.Drawing.Point(148, 46);
            cbChartTitelAnzeigen.Name = "cbChartTitelAnzeigen";
            cbChartTitelAnzeigen.Size = new System.Drawing.Size(137, 17);
            cbChartTitelAnzeigen.TabIndex = 19;
            cbChartTitelAnzeigen.Text = "Stationsname anzeigen";
            cbChartTitelAnzeigen.UseVisualStyleBackColor = true;
            // 
            // cbChartShowAxsisSkale
            // 
            cbChartShowAxsisSkale.AutoSize = true;
            cbChartShowAxsisSkale.Location = new System.Drawing.Point(325, 46);
            cbChartShowAxsisSkale.Name = "cbChartShowAxsisSkale";
            cbChartShowAxsisSkale.Size = new System.Drawing.Size(155, 17);
            cbChartShowAxsisSkale.TabIndex = 18;
            cbChartShowAxsisSkale.Text = "Achsenskalierung anzeigen";
            cbChartShowAxsisSkale.UseVisualStyleBackColor = true;
            // 
            // rb_XAchsenbeschriftungAbgelaufeneZeit
            // 
            rb_XAchsenbeschriftungAbgelaufeneZeit.AutoSize = true;
            rb_XAchsenbeschriftungAbgelaufeneZeit.Checked = true;
            rb_XAchsenbeschriftungAbgelaufeneZeit.Location = new System.Drawing.Point(235, 20);
            rb_XAchsenbeschriftungAbgelaufeneZeit.Name = "rb_XAchsenbeschriftungAbgelaufeneZeit";
            rb_XAchsenbeschriftungAbgelaufeneZeit.Size = new System.Drawing.Size(107, 17);
            rb_XAchsenbeschriftungAbgelaufeneZeit.TabIndex = 0;
            rb_XAchsenbeschriftungAbgelaufeneZeit.TabStop = true;
            rb_XAchsenbeschriftungAbgelaufeneZeit.Text = "Abgelaufene Zeit";
            rb_XAchsenbeschriftungAbgelaufeneZeit.UseVisualStyleBackColor = true;
            rb_XAchsenbeschriftungAbgelaufeneZeit.CheckedChanged += rb_XAchsenbeschriftung_xxx_CheckedChanged;
            // 
            // rb_XAchsenbeschriftungSystemZeit
            // 
            rb_XAchsenbeschriftungSystemZeit.AutoSize = true;
            rb_XAchsenbeschriftungSystemZeit.Location = new System.Drawing.Point(148, 20);
            rb_XAchsenbeschriftungSystemZeit.Name = "rb_XAchsenbeschriftungSystemZeit";
            rb_XAchsenbeschriftungSystemZeit.Size = new System.Drawing.Size(77, 17);
            rb_XAchsenbeschriftungSystemZeit.TabIndex = 0;
            rb_XAchsenbeschriftungSystemZeit.Text = "Systemzeit";
            rb_XAchsenbeschriftungSystemZeit.UseVisualStyleBackColor = true;
            rb_XAchsenbeschriftungSystemZeit.CheckedChanged += rb_XAchsenbeschriftung_xxx_CheckedChanged;
            // 
            // chkXScaleAuto
            // 
            chkXScaleAuto.AutoSize = true;
            chkXScaleAuto.Location = new System.Drawing.Point(148, 106);
            chkXScaleAuto.Name = "chkXScaleAuto";
            chkXScaleAuto.Size = new System.Drawing.Size(107, 17);
            chkXScaleAuto.TabIndex = 25;
            chkXScaleAuto.Text = "X-Autoskalierung";
            chkXScaleAuto.UseVisualStyleBackColor = true;
            chkXScaleAuto.CheckedChanged += chkXScaleAuto_CheckedChanged;
            // 
            // uctrMeasDivSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gb_Config);
            Name = "uctrMeasDivSettings";
            Size = new System.Drawing.Size(560, 145);
            gb_Config.ResumeLayout(false);
            gb_Config.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudGrafTimeWindow).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox gb_Config;
        private ComboBox cboChartRefreshTime;
        private RadioButton rb_XAchsenbeschriftungZaehler;
        private NumUpDownEx nudGrafTimeWindow;
        private Label lblSichtbaresZeitfenster;
        private Label lblGrafRefreshTime;
        private Label lblGraphConfigXAchsenbeschriftung;
        private CheckBox cbChartEinheitAnzeigen;
        private CheckBox cbChartTitelAnzeigen;
        private CheckBox cbChartShowAxsisSkale;
        private RadioButton rb_XAchsenbeschriftungAbgelaufeneZeit;
        private RadioButton rb_XAchsenbeschriftungSystemZeit;
        private ComboBox cboMeasVisuModi;
        private Label lblGrafVisuMode;
        private CheckBox chkXScaleAuto;
    }
}
