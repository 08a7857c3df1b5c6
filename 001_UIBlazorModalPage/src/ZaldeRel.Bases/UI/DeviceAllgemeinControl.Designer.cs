namespace ZaldeRel.Bases.UI
{
    partial class DeviceAllgemeinControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.gb_Angaben = new System.Windows.Forms.GroupBox();
            this.lblParameterErstelldatumWert = new System.Windows.Forms.Label();
            this.lblParameterErstelldatum = new System.Windows.Forms.Label();
            this.lblParameterDigitaleSignaturWert = new System.Windows.Forms.Label();
            this.lblParameterMomentaneHerkunft = new System.Windows.Forms.Label();
            this.lblParameterUrsprungsHerkunft = new System.Windows.Forms.Label();
            this.lblParameterDigitaleSignatur = new System.Windows.Forms.Label();
            this.lblParameterMomentaneHerkunftWert = new System.Windows.Forms.Label();
            this.lblParameterUrsprungsHerkunftWert = new System.Windows.Forms.Label();
            this.gb_Eigenschaften = new System.Windows.Forms.GroupBox();
            this.txtStationsname = new System.Windows.Forms.TextBox();
            this.lblStationsname = new System.Windows.Forms.Label();
            this.lblSeriennummer = new System.Windows.Forms.Label();
            this.txtSeriennummer = new System.Windows.Forms.TextBox();
            this.lblSoftwareKompatibilitaetsCode = new System.Windows.Forms.Label();
            this.lblKalibrierdatum = new System.Windows.Forms.Label();
            this.txtSoftwareKompatibilitaetsCode = new System.Windows.Forms.TextBox();
            this.txtKalibrierdatum = new System.Windows.Forms.TextBox();
            this.lblHardwareVersion = new System.Windows.Forms.Label();
            this.txtHardwareVersion = new System.Windows.Forms.TextBox();
            this.lblSoftwareversion = new System.Windows.Forms.Label();
            this.txtSoftwareversion = new System.Windows.Forms.TextBox();
            this.gb_Info = new System.Windows.Forms.GroupBox();
            this.txtEigenschaftenBeschreibung = new System.Windows.Forms.TextBox();
            this.chkTlocTare = new System.Windows.Forms.CheckBox();
            this.chkTlocInOut = new System.Windows.Forms.CheckBox();
            this.gb_Angaben.SuspendLayout();
            this.gb_Eigenschaften.SuspendLayout();
            this.gb_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_Angaben
            // 
            this.gb_Angaben.Controls.Add(this.lblParameterErstelldatumWert);
            this.gb_Angaben.Controls.Add(this.lblParameterErstelldatum);
            this.gb_Angaben.Controls.Add(this.lblParameterDigitaleSignaturWert);
            this.gb_Angaben.Controls.Add(this.lblParameterMomentaneHerkunft);
            this.gb_Angaben.Controls.Add(this.lblParameterUrsprungsHerkunft);
            this.gb_Angaben.Controls.Add(this.lblParameterDigitaleSignatur);
            this.gb_Angaben.Controls.Add(this.lblParameterMomentaneHerkunftWert);
            this.gb_Angaben.Controls.Add(this.lblParameterUrsprungsHerkunftWert);
            this.gb_Angaben.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_Angaben.Location = new System.Drawing.Point(6, 6);
            this.gb_Angaben.Name = "gb_Angaben";
            this.gb_Angaben.Size = new System.Drawing.Size(493, 114);
            this.gb_Angaben.TabIndex = 11;
            this.gb_Angaben.TabStop = false;
            this.gb_Angaben.Text = "Geräteparameter Eigenschaften";
            // 
            // lblParameterErstelldatumWert
            // 
            this.lblParameterErstelldatumWert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblParameterErstelldatumWert.AutoSize = true;
            this.lblParameterErstelldatumWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterErstelldatumWert.Location = new System.Drawing.Point(176, 66);
            this.lblParameterErstelldatumWert.Name = "lblParameterErstelldatumWert";
            this.lblParameterErstelldatumWert.Size = new System.Drawing.Size(11, 13);
            this.lblParameterErstelldatumWert.TabIndex = 7;
            this.lblParameterErstelldatumWert.Text = "-";
            // 
            // lblParameterErstelldatum
            // 
            this.lblParameterErstelldatum.AutoSize = true;
            this.lblParameterErstelldatum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterErstelldatum.Location = new System.Drawing.Point(6, 66);
            this.lblParameterErstelldatum.Name = "lblParameterErstelldatum";
            this.lblParameterErstelldatum.Size = new System.Drawing.Size(70, 13);
            this.lblParameterErstelldatum.TabIndex = 6;
            this.lblParameterErstelldatum.Text = "Erstelldatum:";
            // 
            // lblParameterDigitaleSignaturWert
            // 
            this.lblParameterDigitaleSignaturWert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblParameterDigitaleSignaturWert.AutoSize = true;
            this.lblParameterDigitaleSignaturWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterDigitaleSignaturWert.Location = new System.Drawing.Point(176, 90);
            this.lblParameterDigitaleSignaturWert.Name = "lblParameterDigitaleSignaturWert";
            this.lblParameterDigitaleSignaturWert.Size = new System.Drawing.Size(11, 13);
            this.lblParameterDigitaleSignaturWert.TabIndex = 5;
            this.lblParameterDigitaleSignaturWert.Text = "-";
            this.lblParameterDigitaleSignaturWert.Visible = false;
            // 
            // lblParameterMomentaneHerkunft
            // 
            this.lblParameterMomentaneHerkunft.AutoSize = true;
            this.lblParameterMomentaneHerkunft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterMomentaneHerkunft.Location = new System.Drawing.Point(6, 18);
            this.lblParameterMomentaneHerkunft.Name = "lblParameterMomentaneHerkunft";
            this.lblParameterMomentaneHerkunft.Size = new System.Drawing.Size(112, 13);
            this.lblParameterMomentaneHerkunft.TabIndex = 1;
            this.lblParameterMomentaneHerkunft.Text = "Momentane Herkunft:";
            // 
            // lblParameterUrsprungsHerkunft
            // 
            this.lblParameterUrsprungsHerkunft.AutoSize = true;
            this.lblParameterUrsprungsHerkunft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterUrsprungsHerkunft.Location = new System.Drawing.Point(6, 42);
            this.lblParameterUrsprungsHerkunft.Name = "lblParameterUrsprungsHerkunft";
            this.lblParameterUrsprungsHerkunft.Size = new System.Drawing.Size(121, 13);
            this.lblParameterUrsprungsHerkunft.TabIndex = 0;
            this.lblParameterUrsprungsHerkunft.Text = "Ursprüngliche Herkunft:";
            // 
            // lblParameterDigitaleSignatur
            // 
            this.lblParameterDigitaleSignatur.AutoSize = true;
            this.lblParameterDigitaleSignatur.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterDigitaleSignatur.Location = new System.Drawing.Point(6, 90);
            this.lblParameterDigitaleSignatur.Name = "lblParameterDigitaleSignatur";
            this.lblParameterDigitaleSignatur.Size = new System.Drawing.Size(153, 13);
            this.lblParameterDigitaleSignatur.TabIndex = 2;
            this.lblParameterDigitaleSignatur.Text = "Prüfsumme (Digitale Signatur):";
            this.lblParameterDigitaleSignatur.Visible = false;
            // 
            // lblParameterMomentaneHerkunftWert
            // 
            this.lblParameterMomentaneHerkunftWert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblParameterMomentaneHerkunftWert.AutoSize = true;
            this.lblParameterMomentaneHerkunftWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterMomentaneHerkunftWert.Location = new System.Drawing.Point(176, 18);
            this.lblParameterMomentaneHerkunftWert.Name = "lblParameterMomentaneHerkunftWert";
            this.lblParameterMomentaneHerkunftWert.Size = new System.Drawing.Size(11, 13);
            this.lblParameterMomentaneHerkunftWert.TabIndex = 4;
            this.lblParameterMomentaneHerkunftWert.Text = "-";
            // 
            // lblParameterUrsprungsHerkunftWert
            // 
            this.lblParameterUrsprungsHerkunftWert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblParameterUrsprungsHerkunftWert.AutoSize = true;
            this.lblParameterUrsprungsHerkunftWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblParameterUrsprungsHerkunftWert.Location = new System.Drawing.Point(176, 42);
            this.lblParameterUrsprungsHerkunftWert.Name = "lblParameterUrsprungsHerkunftWert";
            this.lblParameterUrsprungsHerkunftWert.Size = new System.Drawing.Size(11, 13);
            this.lblParameterUrsprungsHerkunftWert.TabIndex = 3;
            this.lblParameterUrsprungsHerkunftWert.Text = "-";
            // 
            // gb_Eigenschaften
            // 
            this.gb_Eigenschaften.Controls.Add(this.chkTlocTare);
            this.gb_Eigenschaften.Controls.Add(this.chkTlocInOut);
            this.gb_Eigenschaften.Controls.Add(this.txtStationsname);
            this.gb_Eigenschaften.Controls.Add(this.lblStationsname);
            this.gb_Eigenschaften.Controls.Add(this.lblSeriennummer);
            this.gb_Eigenschaften.Controls.Add(this.txtSeriennummer);
            this.gb_Eigenschaften.Controls.Add(this.lblSoftwareKompatibilitaetsCode);
            this.gb_Eigenschaften.Controls.Add(this.lblKalibrierdatum);
            this.gb_Eigenschaften.Controls.Add(this.txtSoftwareKompatibilitaetsCode);
            this.gb_Eigenschaften.Controls.Add(this.txtKalibrierdatum);
            this.gb_Eigenschaften.Controls.Add(this.lblHardwareVersion);
            this.gb_Eigenschaften.Controls.Add(this.txtHardwareVersion);
            this.gb_Eigenschaften.Controls.Add(this.lblSoftwareversion);
            this.gb_Eigenschaften.Controls.Add(this.txtSoftwareversion);
            this.gb_Eigenschaften.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_Eigenschaften.Location = new System.Drawing.Point(6, 120);
            this.gb_Eigenschaften.Name = "gb_Eigenschaften";
            this.gb_Eigenschaften.Size = new System.Drawing.Size(493, 160);
            this.gb_Eigenschaften.TabIndex = 17;
            this.gb_Eigenschaften.TabStop = false;
            this.gb_Eigenschaften.Text = "Eigenschaften Gerät";
            // 
            // txtStationsname
            // 
            this.txtStationsname.Location = new System.Drawing.Point(13, 35);
            this.txtStationsname.MaxLength = 256;
            this.txtStationsname.Name = "txtStationsname";
            this.txtStationsname.Size = new System.Drawing.Size(211, 21);
            this.txtStationsname.TabIndex = 15;
            // 
            // lblStationsname
            // 
            this.lblStationsname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStationsname.Location = new System.Drawing.Point(13, 20);
            this.lblStationsname.Name = "lblStationsname";
            this.lblStationsname.Size = new System.Drawing.Size(168, 16);
            this.lblStationsname.TabIndex = 11;
            this.lblStationsname.Text = "Gerätebezeichnung";
            // 
            // lblSeriennummer
            // 
            this.lblSeriennummer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSeriennummer.Location = new System.Drawing.Point(263, 20);
            this.lblSeriennummer.Name = "lblSeriennummer";
            this.lblSeriennummer.Size = new System.Drawing.Size(146, 16);
            this.lblSeriennummer.TabIndex = 7;
            this.lblSeriennummer.Text = "Seriennummer";
            this.lblSeriennummer.Visible = false;
            // 
            // txtSeriennummer
            // 
            this.txtSeriennummer.Location = new System.Drawing.Point(266, 36);
            this.txtSeriennummer.MaxLength = 20;
            this.txtSeriennummer.Name = "txtSeriennummer";
            this.txtSeriennummer.ReadOnly = true;
            this.txtSeriennummer.Size = new System.Drawing.Size(211, 21);
            this.txtSeriennummer.TabIndex = 4;
            this.txtSeriennummer.Visible = false;
            // 
            // lblSoftwareKompatibilitaetsCode
            // 
            this.lblSoftwareKompatibilitaetsCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSoftwareKompatibilitaetsCode.Location = new System.Drawing.Point(266, 97);
            this.lblSoftwareKompatibilitaetsCode.Name = "lblSoftwareKompatibilitaetsCode";
            this.lblSoftwareKompatibilitaetsCode.Size = new System.Drawing.Size(168, 16);
            this.lblSoftwareKompatibilitaetsCode.TabIndex = 5;
            this.lblSoftwareKompatibilitaetsCode.Text = "Software Kompatibilitätscode";
            this.lblSoftwareKompatibilitaetsCode.Visible = false;
            // 
            // lblKalibrierdatum
            // 
            this.lblKalibrierdatum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblKalibrierdatum.Location = new System.Drawing.Point(266, 58);
            this.lblKalibrierdatum.Name = "lblKalibrierdatum";
            this.lblKalibrierdatum.Size = new System.Drawing.Size(168, 16);
            this.lblKalibrierdatum.TabIndex = 5;
            this.lblKalibrierdatum.Text = "Kalibrierdatum";
            this.lblKalibrierdatum.Visible = false;
            // 
            // txtSoftwareKompatibilitaetsCode
            // 
            this.txtSoftwareKompatibilitaetsCode.Location = new System.Drawing.Point(266, 113);
            this.txtSoftwareKompatibilitaetsCode.MaxLength = 20;
            this.txtSoftwareKompatibilitaetsCode.Name = "txtSoftwareKompatibilitaetsCode";
            this.txtSoftwareKompatibilitaetsCode.ReadOnly = true;
            this.txtSoftwareKompatibilitaetsCode.Size = new System.Drawing.Size(211, 21);
            this.txtSoftwareKompatibilitaetsCode.TabIndex = 3;
            this.txtSoftwareKompatibilitaetsCode.Visible = false;
            // 
            // txtKalibrierdatum
            // 
            this.txtKalibrierdatum.Location = new System.Drawing.Point(266, 74);
            this.txtKalibrierdatum.MaxLength = 20;
            this.txtKalibrierdatum.Name = "txtKalibrierdatum";
            this.txtKalibrierdatum.ReadOnly = true;
            this.txtKalibrierdatum.Size = new System.Drawing.Size(211, 21);
            this.txtKalibrierdatum.TabIndex = 3;
            this.txtKalibrierdatum.Visible = false;
            // 
            // lblHardwareVersion
            // 
            this.lblHardwareVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHardwareVersion.Location = new System.Drawing.Point(13, 97);
            this.lblHardwareVersion.Name = "lblHardwareVersion";
            this.lblHardwareVersion.Size = new System.Drawing.Size(168, 16);
            this.lblHardwareVersion.TabIndex = 3;
            this.lblHardwareVersion.Text = "Harwareversion";
            this.lblHardwareVersion.Visible = false;
            // 
            // txtHardwareVersion
            // 
            this.txtHardwareVersion.Location = new System.Drawing.Point(13, 113);
            this.txtHardwareVersion.MaxLength = 20;
            this.txtHardwareVersion.Name = "txtHardwareVersion";
            this.txtHardwareVersion.ReadOnly = true;
            this.txtHardwareVersion.Size = new System.Drawing.Size(211, 21);
            this.txtHardwareVersion.TabIndex = 2;
            this.txtHardwareVersion.Visible = false;
            // 
            // lblSoftwareversion
            // 
            this.lblSoftwareversion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSoftwareversion.Location = new System.Drawing.Point(13, 58);
            this.lblSoftwareversion.Name = "lblSoftwareversion";
            this.lblSoftwareversion.Size = new System.Drawing.Size(168, 16);
            this.lblSoftwareversion.TabIndex = 3;
            this.lblSoftwareversion.Text = "Softwareversion";
            this.lblSoftwareversion.Visible = false;
            // 
            // txtSoftwareversion
            // 
            this.txtSoftwareversion.Location = new System.Drawing.Point(13, 74);
            this.txtSoftwareversion.MaxLength = 20;
            this.txtSoftwareversion.Name = "txtSoftwareversion";
            this.txtSoftwareversion.ReadOnly = true;
            this.txtSoftwareversion.Size = new System.Drawing.Size(211, 21);
            this.txtSoftwareversion.TabIndex = 2;
            this.txtSoftwareversion.Visible = false;
            // 
            // gb_Info
            // 
            this.gb_Info.Controls.Add(this.txtEigenschaftenBeschreibung);
            this.gb_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Info.Location = new System.Drawing.Point(6, 280);
            this.gb_Info.Name = "gb_Info";
            this.gb_Info.Size = new System.Drawing.Size(493, 64);
            this.gb_Info.TabIndex = 18;
            this.gb_Info.TabStop = false;
            this.gb_Info.Text = "Beschreibung Geräteparametern (nur zur Dokumentation)";
            // 
            // txtEigenschaftenBeschreibung
            // 
            this.txtEigenschaftenBeschreibung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEigenschaftenBeschreibung.Location = new System.Drawing.Point(3, 17);
            this.txtEigenschaftenBeschreibung.MaxLength = 256;
            this.txtEigenschaftenBeschreibung.Multiline = true;
            this.txtEigenschaftenBeschreibung.Name = "txtEigenschaftenBeschreibung";
            this.txtEigenschaftenBeschreibung.Size = new System.Drawing.Size(487, 44);
            this.txtEigenschaftenBeschreibung.TabIndex = 16;
            // 
            // chkTlocTare
            // 
            this.chkTlocTare.AutoSize = true;
            this.chkTlocTare.Location = new System.Drawing.Point(266, 128);
            this.chkTlocTare.Name = "chkTlocTare";
            this.chkTlocTare.Size = new System.Drawing.Size(141, 17);
            this.chkTlocTare.TabIndex = 17;
            this.chkTlocTare.Text = "Tastensperre Tara aktiv";
            this.chkTlocTare.UseVisualStyleBackColor = true;
            this.chkTlocTare.Visible = false;
            // 
            // chkTlocInOut
            // 
            this.chkTlocInOut.AutoSize = true;
            this.chkTlocInOut.Location = new System.Drawing.Point(266, 107);
            this.chkTlocInOut.Name = "chkTlocInOut";
            this.chkTlocInOut.Size = new System.Drawing.Size(209, 17);
            this.chkTlocInOut.TabIndex = 16;
            this.chkTlocInOut.Text = "Tastensperre Eingang / Ausgang aktiv";
            this.chkTlocInOut.UseVisualStyleBackColor = true;
            this.chkTlocInOut.Visible = false;
            // 
            // DeviceAllgemeinControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.gb_Info);
            this.Controls.Add(this.gb_Eigenschaften);
            this.Controls.Add(this.gb_Angaben);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "DeviceAllgemeinControl";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Size = new System.Drawing.Size(505, 350);
            this.gb_Angaben.ResumeLayout(false);
            this.gb_Angaben.PerformLayout();
            this.gb_Eigenschaften.ResumeLayout(false);
            this.gb_Eigenschaften.PerformLayout();
            this.gb_Info.ResumeLayout(false);
            this.gb_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox gb_Angaben;
        public System.Windows.Forms.Label lblParameterErstelldatumWert;
        public System.Windows.Forms.Label lblParameterErstelldatum;
        public System.Windows.Forms.Label lblParameterDigitaleSignaturWert;
        public System.Windows.Forms.Label lblParameterMomentaneHerkunftWert;
        public System.Windows.Forms.Label lblParameterUrsprungsHerkunftWert;
        public System.Windows.Forms.Label lblParameterDigitaleSignatur;
        public System.Windows.Forms.Label lblParameterMomentaneHerkunft;
        public System.Windows.Forms.Label lblParameterUrsprungsHerkunft;
        public System.Windows.Forms.GroupBox gb_Eigenschaften;
        public System.Windows.Forms.TextBox txtStationsname;
        public System.Windows.Forms.Label lblStationsname;
        public System.Windows.Forms.Label lblSeriennummer;
        public System.Windows.Forms.TextBox txtSeriennummer;
        public System.Windows.Forms.Label lblKalibrierdatum;
        public System.Windows.Forms.TextBox txtKalibrierdatum;
        public System.Windows.Forms.Label lblSoftwareversion;
        public System.Windows.Forms.TextBox txtSoftwareversion;
        public System.Windows.Forms.Label lblSoftwareKompatibilitaetsCode;
        public System.Windows.Forms.TextBox txtSoftwareKompatibilitaetsCode;
        public System.Windows.Forms.Label lblHardwareVersion;
        public System.Windows.Forms.TextBox txtHardwareVersion;
        public System.Windows.Forms.GroupBox gb_Info;
        public System.Windows.Forms.TextBox txtEigenschaftenBeschreibung;
        public System.Windows.Forms.CheckBox chkTlocTare;
        public System.Windows.Forms.CheckBox chkTlocInOut;
    }
}
