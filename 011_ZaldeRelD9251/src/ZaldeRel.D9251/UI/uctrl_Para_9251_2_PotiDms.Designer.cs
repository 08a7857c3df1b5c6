namespace ZaldeRel.D9251.UI
{
    partial class uctrl_Para_9251_2_PotiDms
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage Para_tp;
        private System.Windows.Forms.GroupBox gbConfigInput;
        private System.Windows.Forms.TabControl tab_9251;
        private System.Windows.Forms.TabPage Info_tp;
        private System.Windows.Forms.TabPage DigitalIo_tp;
        private System.Windows.Forms.GroupBox gbSetpoint1;
        private ZaldeRel.Bases.UI.NumUpDownEx numLimaLowerUserUnit;
        private System.Windows.Forms.Label labLimaLowerValue;
        private System.Windows.Forms.Label labLimbLowerValue;
        private ZaldeRel.Bases.UI.NumUpDownEx numLimbLowerUserUnit;
        private System.Windows.Forms.TabPage Service_tb;
        private System.Windows.Forms.GroupBox grpMinMax;
        private System.Windows.Forms.Button cmdResetMinMax;
        private ZaldeRel.Bases.UI.NumUpDownEx numMimaMax;
        private ZaldeRel.Bases.UI.NumUpDownEx numMimaMin;
        private System.Windows.Forms.Label labMimaMax;
        private System.Windows.Forms.Label labMimaMin;
        private System.Windows.Forms.Label labMinMaxUnitMin;
        private System.Windows.Forms.Label labMinMaxUnitMax;
        private System.Windows.Forms.Label labLimaLowerUnitU;
        private System.Windows.Forms.Label labLimbLowerUnitU;
        private System.Windows.Forms.Button cmdResetDefaultSettings;
        private System.Windows.Forms.Button cmdRefreshParameter;
        private System.Windows.Forms.GroupBox grpInputs;
        private System.Windows.Forms.Label labDinb;
        private System.Windows.Forms.Label labDina;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstDinb;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstDina;
        private System.Windows.Forms.GroupBox gbSetpoint2;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstDaub;
        private System.Windows.Forms.Label labDaub;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstDaua;
        private System.Windows.Forms.Label LabDaua;
        private ZaldeRel.Bases.UI.NumUpDownEx numMesswert;
        private System.Windows.Forms.Button cmdMeasScaleValue;
        private ZaldeRel.Bases.UI.NumUpDownEx numMesswertAdc;
        private System.Windows.Forms.Button cmdMessenAdc;
        private System.Windows.Forms.GroupBox grpSonstiges;
        private System.Windows.Forms.Label labLimaUpperUnitU;
        private ZaldeRel.Bases.UI.NumUpDownEx numLimaUpperUserUnit;
        private System.Windows.Forms.Label labLimaUpperValue;
        private System.Windows.Forms.Label labLimbUpperUnitU;
        private System.Windows.Forms.Label labLimbUpperValue;
        private ZaldeRel.Bases.UI.NumUpDownEx numLimbUpperUserUnit;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstEinh;
        private System.Windows.Forms.Label lblEinh;
        private System.Windows.Forms.GroupBox grpCalibration;
        private System.Windows.Forms.Label lblUnitOs;
        private System.Windows.Forms.Label lblUnitUs;
        private System.Windows.Forms.Button btn_TeachMax;
        private System.Windows.Forms.Button btn_TeachMin;
        private ZaldeRel.Bases.UI.NumUpDownEx numTeih;
        private System.Windows.Forms.Label lbl_CalibrateMax;
        private ZaldeRel.Bases.UI.NumUpDownEx numTeil;
        private System.Windows.Forms.Label lblUnitOk;
        private System.Windows.Forms.Label lblUnitUk;
        private System.Windows.Forms.Label lbl_CalibrateMin;
        private ZaldeRel.Bases.UI.NumUpDownEx numWeih;
        private System.Windows.Forms.Label lbl_ValueMax;
        private ZaldeRel.Bases.UI.NumUpDownEx numWeil;
        private System.Windows.Forms.Label lbl_ValueMin;
        private System.Windows.Forms.TextBox txtVolt;
        private System.Windows.Forms.Button cmdMeasUout;
        private System.Windows.Forms.GroupBox grpTare;
        private System.Windows.Forms.Button cmdMeasTara;
        private System.Windows.Forms.Label labTaraUserUnit;
        private System.Windows.Forms.Button cmdResetTara;
        private ZaldeRel.Bases.UI.NumUpDownEx numTareUserUnit;
        private System.Windows.Forms.Label labTareUserUnit;
        private ZaldeRel.Bases.UI.DeviceAllgemeinControl uctrlDeviceAllgemein1;
        private System.Windows.Forms.Label labMeasScaleValueUnit;
        private System.Windows.Forms.Label labMeasVolt;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstSmps;
        private System.Windows.Forms.Label labSmps;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstSpei;
        private System.Windows.Forms.Label labSpei;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstEing;
        private System.Windows.Forms.Label lblEing;
        private System.Windows.Forms.Button cmdReadTeds;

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
            this.components = new System.ComponentModel.Container();
            this.Para_tp = new System.Windows.Forms.TabPage();
            this.grpCalibration = new System.Windows.Forms.GroupBox();
            this.lblUnitOs = new System.Windows.Forms.Label();
            this.lblUnitUs = new System.Windows.Forms.Label();
            this.btn_TeachMax = new System.Windows.Forms.Button();
            this.btn_TeachMin = new System.Windows.Forms.Button();
            this.numTeih = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lbl_CalibrateMax = new System.Windows.Forms.Label();
            this.numTeil = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lblUnitOk = new System.Windows.Forms.Label();
            this.lblUnitUk = new System.Windows.Forms.Label();
            this.lbl_CalibrateMin = new System.Windows.Forms.Label();
            this.numWeih = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lbl_ValueMax = new System.Windows.Forms.Label();
            this.numWeil = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lbl_ValueMin = new System.Windows.Forms.Label();
            this.gbConfigInput = new System.Windows.Forms.GroupBox();
            this.lstEing = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lstSmps = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lblEing = new System.Windows.Forms.Label();
            this.labSmps = new System.Windows.Forms.Label();
            this.labSpei = new System.Windows.Forms.Label();
            this.lstSpei = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lstEinh = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lblEinh = new System.Windows.Forms.Label();
            this.tab_9251 = new System.Windows.Forms.TabControl();
            this.DigitalIo_tp = new System.Windows.Forms.TabPage();
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.labDinb = new System.Windows.Forms.Label();
            this.labDina = new System.Windows.Forms.Label();
            this.lstDinb = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lstDina = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.gbSetpoint2 = new System.Windows.Forms.GroupBox();
            this.labLimbUpperUnitU = new System.Windows.Forms.Label();
            this.labLimbUpperValue = new System.Windows.Forms.Label();
            this.numLimbLowerUserUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numLimbUpperUserUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labLimbLowerValue = new System.Windows.Forms.Label();
            this.lstDaub = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.labLimbLowerUnitU = new System.Windows.Forms.Label();
            this.labDaub = new System.Windows.Forms.Label();
            this.gbSetpoint1 = new System.Windows.Forms.GroupBox();
            this.labLimaUpperUnitU = new System.Windows.Forms.Label();
            this.numLimaUpperUserUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labLimaLowerValue = new System.Windows.Forms.Label();
            this.labLimaUpperValue = new System.Windows.Forms.Label();
            this.labLimaLowerUnitU = new System.Windows.Forms.Label();
            this.lstDaua = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.numLimaLowerUserUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.LabDaua = new System.Windows.Forms.Label();
            this.Info_tp = new System.Windows.Forms.TabPage();
            this.uctrlDeviceAllgemein1 = new ZaldeRel.Bases.UI.DeviceAllgemeinControl();
            this.Service_tb = new System.Windows.Forms.TabPage();
            this.grpTare = new System.Windows.Forms.GroupBox();
            this.cmdMeasTara = new System.Windows.Forms.Button();
            this.labTaraUserUnit = new System.Windows.Forms.Label();
            this.cmdResetTara = new System.Windows.Forms.Button();
            this.numTareUserUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labTareUserUnit = new System.Windows.Forms.Label();
            this.cmdResetDefaultSettings = new System.Windows.Forms.Button();
            this.grpSonstiges = new System.Windows.Forms.GroupBox();
            this.labMeasScaleValueUnit = new System.Windows.Forms.Label();
            this.labMeasVolt = new System.Windows.Forms.Label();
            this.txtVolt = new System.Windows.Forms.TextBox();
            this.cmdMeasUout = new System.Windows.Forms.Button();
            this.numMesswertAdc = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.cmdMessenAdc = new System.Windows.Forms.Button();
            this.numMesswert = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.cmdMeasScaleValue = new System.Windows.Forms.Button();
            this.cmdRefreshParameter = new System.Windows.Forms.Button();
            this.grpMinMax = new System.Windows.Forms.GroupBox();
            this.labMinMaxUnitMin = new System.Windows.Forms.Label();
            this.labMinMaxUnitMax = new System.Windows.Forms.Label();
            this.cmdResetMinMax = new System.Windows.Forms.Button();
            this.numMimaMax = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numMimaMin = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labMimaMax = new System.Windows.Forms.Label();
            this.labMimaMin = new System.Windows.Forms.Label();
            this.cmdReadTeds = new System.Windows.Forms.Button();
            this.Para_tp.SuspendLayout();
            this.grpCalibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTeih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTeil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeil)).BeginInit();
            this.gbConfigInput.SuspendLayout();
            this.tab_9251.SuspendLayout();
            this.DigitalIo_tp.SuspendLayout();
            this.grpInputs.SuspendLayout();
            this.gbSetpoint2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLimbLowerUserUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimbUpperUserUnit)).BeginInit();
            this.gbSetpoint1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLimaUpperUserUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimaLowerUserUnit)).BeginInit();
            this.Info_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrlDeviceAllgemein1)).BeginInit();
            this.Service_tb.SuspendLayout();
            this.grpTare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTareUserUnit)).BeginInit();
            this.grpSonstiges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMesswertAdc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMesswert)).BeginInit();
            this.grpMinMax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMimaMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMimaMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Para_tp
            // 
            this.Para_tp.Controls.Add(this.grpCalibration);
            this.Para_tp.Controls.Add(this.gbConfigInput);
            this.Para_tp.Location = new System.Drawing.Point(4, 22);
            this.Para_tp.Name = "Para_tp";
            this.Para_tp.Padding = new System.Windows.Forms.Padding(3);
            this.Para_tp.Size = new System.Drawing.Size(602, 482);
            this.Para_tp.TabIndex = 1;
            this.Para_tp.Text = "Einstellungen";
            this.Para_tp.UseVisualStyleBackColor = true;
            // 
            // grpCalibration
            // 
            this.grpCalibration.Controls.Add(this.cmdReadTeds);
            this.grpCalibration.Controls.Add(this.lblUnitOs);
            this.grpCalibration.Controls.Add(this.lblUnitUs);
            this.grpCalibration.Controls.Add(this.btn_TeachMax);
            this.grpCalibration.Controls.Add(this.btn_TeachMin);
            this.grpCalibration.Controls.Add(this.numTeih);
            this.grpCalibration.Controls.Add(this.lbl_CalibrateMax);
            this.grpCalibration.Controls.Add(this.numTeil);
            this.grpCalibration.Controls.Add(this.lblUnitOk);
            this.grpCalibration.Controls.Add(this.lblUnitUk);
            this.grpCalibration.Controls.Add(this.lbl_CalibrateMin);
            this.grpCalibration.Controls.Add(this.numWeih);
            this.grpCalibration.Controls.Add(this.lbl_ValueMax);
            this.grpCalibration.Controls.Add(this.numWeil);
            this.grpCalibration.Controls.Add(this.lbl_ValueMin);
            this.grpCalibration.Location = new System.Drawing.Point(6, 120);
            this.grpCalibration.Name = "grpCalibration";
            this.grpCalibration.Size = new System.Drawing.Size(590, 196);
            this.grpCalibration.TabIndex = 53;
            this.grpCalibration.TabStop = false;
            this.grpCalibration.Text = "Kalibrieren Eingang";
            // 
            // lblUnitOs
            // 
            this.lblUnitOs.AutoSize = true;
            this.lblUnitOs.Location = new System.Drawing.Point(441, 117);
            this.lblUnitOs.Name = "lblUnitOs";
            this.lblUnitOs.Size = new System.Drawing.Size(31, 13);
            this.lblUnitOs.TabIndex = 14;
            this.lblUnitOs.Text = "EINH";
            // 
            // lblUnitUs
            // 
            this.lblUnitUs.AutoSize = true;
            this.lblUnitUs.Location = new System.Drawing.Point(156, 117);
            this.lblUnitUs.Name = "lblUnitUs";
            this.lblUnitUs.Size = new System.Drawing.Size(31, 13);
            this.lblUnitUs.TabIndex = 13;
            this.lblUnitUs.Text = "EINH";
            // 
            // btn_TeachMax
            // 
            this.btn_TeachMax.Location = new System.Drawing.Point(302, 61);
            this.btn_TeachMax.Name = "btn_TeachMax";
            this.btn_TeachMax.Size = new System.Drawing.Size(135, 25);
            this.btn_TeachMax.TabIndex = 11;
            this.btn_TeachMax.Text = "Teach-In";
            this.btn_TeachMax.UseVisualStyleBackColor = true;
            // 
            // btn_TeachMin
            // 
            this.btn_TeachMin.Location = new System.Drawing.Point(18, 61);
            this.btn_TeachMin.Name = "btn_TeachMin";
            this.btn_TeachMin.Size = new System.Drawing.Size(135, 25);
            this.btn_TeachMin.TabIndex = 10;
            this.btn_TeachMin.Text = "Teach-In";
            this.btn_TeachMin.UseVisualStyleBackColor = true;
            // 
            // numTeih
            // 
            this.numTeih.DecimalPlaces = 6;
            this.numTeih.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTeih.Location = new System.Drawing.Point(303, 34);
            this.numTeih.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numTeih.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numTeih.Name = "numTeih";
            this.numTeih.Size = new System.Drawing.Size(135, 21);
            this.numTeih.TabIndex = 8;
            this.numTeih.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTeih.ValueAsFloat = 0F;
            // 
            // lbl_CalibrateMax
            // 
            this.lbl_CalibrateMax.AutoSize = true;
            this.lbl_CalibrateMax.Location = new System.Drawing.Point(303, 18);
            this.lbl_CalibrateMax.Name = "lbl_CalibrateMax";
            this.lbl_CalibrateMax.Size = new System.Drawing.Size(104, 13);
            this.lbl_CalibrateMax.TabIndex = 7;
            this.lbl_CalibrateMax.Text = "Oberer Kalibrierwert";
            // 
            // numTeil
            // 
            this.numTeil.DecimalPlaces = 6;
            this.numTeil.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTeil.Location = new System.Drawing.Point(18, 34);
            this.numTeil.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numTeil.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numTeil.Name = "numTeil";
            this.numTeil.Size = new System.Drawing.Size(135, 21);
            this.numTeil.TabIndex = 5;
            this.numTeil.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTeil.ValueAsFloat = 0F;
            // 
            // lblUnitOk
            // 
            this.lblUnitOk.AutoSize = true;
            this.lblUnitOk.Location = new System.Drawing.Point(441, 38);
            this.lblUnitOk.Name = "lblUnitOk";
            this.lblUnitOk.Size = new System.Drawing.Size(13, 13);
            this.lblUnitOk.TabIndex = 4;
            this.lblUnitOk.Text = "V";
            // 
            // lblUnitUk
            // 
            this.lblUnitUk.AutoSize = true;
            this.lblUnitUk.Location = new System.Drawing.Point(156, 38);
            this.lblUnitUk.Name = "lblUnitUk";
            this.lblUnitUk.Size = new System.Drawing.Size(13, 13);
            this.lblUnitUk.TabIndex = 4;
            this.lblUnitUk.Text = "V";
            // 
            // lbl_CalibrateMin
            // 
            this.lbl_CalibrateMin.AutoSize = true;
            this.lbl_CalibrateMin.Location = new System.Drawing.Point(18, 18);
            this.lbl_CalibrateMin.Name = "lbl_CalibrateMin";
            this.lbl_CalibrateMin.Size = new System.Drawing.Size(107, 13);
            this.lbl_CalibrateMin.TabIndex = 4;
            this.lbl_CalibrateMin.Text = "Unterer Kalibrierwert";
            // 
            // numWeih
            // 
            this.numWeih.DecimalPlaces = 6;
            this.numWeih.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numWeih.Location = new System.Drawing.Point(303, 113);
            this.numWeih.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numWeih.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numWeih.Name = "numWeih";
            this.numWeih.Size = new System.Drawing.Size(135, 21);
            this.numWeih.TabIndex = 3;
            this.numWeih.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWeih.ValueAsFloat = 0F;
            // 
            // lbl_ValueMax
            // 
            this.lbl_ValueMax.AutoSize = true;
            this.lbl_ValueMax.Location = new System.Drawing.Point(303, 97);
            this.lbl_ValueMax.Name = "lbl_ValueMax";
            this.lbl_ValueMax.Size = new System.Drawing.Size(97, 13);
            this.lbl_ValueMax.TabIndex = 2;
            this.lbl_ValueMax.Text = "Oberer Skalenwert";
            // 
            // numWeil
            // 
            this.numWeil.DecimalPlaces = 6;
            this.numWeil.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numWeil.Location = new System.Drawing.Point(18, 113);
            this.numWeil.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numWeil.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numWeil.Name = "numWeil";
            this.numWeil.Size = new System.Drawing.Size(135, 21);
            this.numWeil.TabIndex = 1;
            this.numWeil.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWeil.ValueAsFloat = 0F;
            // 
            // lbl_ValueMin
            // 
            this.lbl_ValueMin.AutoSize = true;
            this.lbl_ValueMin.Location = new System.Drawing.Point(18, 97);
            this.lbl_ValueMin.Name = "lbl_ValueMin";
            this.lbl_ValueMin.Size = new System.Drawing.Size(100, 13);
            this.lbl_ValueMin.TabIndex = 0;
            this.lbl_ValueMin.Text = "Unterer Skalenwert";
            // 
            // gbConfigInput
            // 
            this.gbConfigInput.Controls.Add(this.lstEing);
            this.gbConfigInput.Controls.Add(this.lstSmps);
            this.gbConfigInput.Controls.Add(this.lstEinh);
            this.gbConfigInput.Controls.Add(this.lblEing);
            this.gbConfigInput.Controls.Add(this.labSmps);
            this.gbConfigInput.Controls.Add(this.lblEinh);
            this.gbConfigInput.Controls.Add(this.labSpei);
            this.gbConfigInput.Controls.Add(this.lstSpei);
            this.gbConfigInput.Location = new System.Drawing.Point(6, 6);
            this.gbConfigInput.Name = "gbConfigInput";
            this.gbConfigInput.Size = new System.Drawing.Size(590, 109);
            this.gbConfigInput.TabIndex = 5;
            this.gbConfigInput.TabStop = false;
            this.gbConfigInput.Text = "Eingang";
            // 
            // lstEing
            // 
            this.lstEing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstEing.FormattingEnabled = true;
            this.lstEing.Items.AddRange(new object[] {
            "DMS 19 mV",
            "DMS 32 mV",
            "DMS 300 mV",
            "10 V Potentiometer (Speisung 5 V)",
            "10 V für High Level Eingang"});
            this.lstEing.Location = new System.Drawing.Point(18, 37);
            this.lstEing.Name = "lstEing";
            this.lstEing.Size = new System.Drawing.Size(266, 21);
            this.lstEing.TabIndex = 55;
            this.lstEing.SelectedIndexChanged += new System.EventHandler(this.lstEing_SelectedIndexChanged_1);
            // 
            // lstSmps
            // 
            this.lstSmps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstSmps.FormattingEnabled = true;
            this.lstSmps.Items.AddRange(new object[] {
            "0,08",
            "0,2",
            "0,5",
            "1",
            "2",
            "5",
            "10",
            "25",
            "50",
            "100",
            "200",
            "400",
            "600",
            "1200",
            "3600",
            "7200",
            "14400"});
            this.lstSmps.Location = new System.Drawing.Point(158, 80);
            this.lstSmps.Name = "lstSmps";
            this.lstSmps.Size = new System.Drawing.Size(126, 21);
            this.lstSmps.TabIndex = 57;
            // 
            // lblEing
            // 
            this.lblEing.AutoSize = true;
            this.lblEing.Location = new System.Drawing.Point(15, 21);
            this.lblEing.Name = "lblEing";
            this.lblEing.Size = new System.Drawing.Size(73, 13);
            this.lblEing.TabIndex = 54;
            this.lblEing.Text = "Messeingang:";
            // 
            // labSmps
            // 
            this.labSmps.AutoSize = true;
            this.labSmps.Location = new System.Drawing.Point(155, 64);
            this.labSmps.Name = "labSmps";
            this.labSmps.Size = new System.Drawing.Size(116, 13);
            this.labSmps.TabIndex = 59;
            this.labSmps.Text = "Messungen / Sekunde:";
            // 
            // labSpei
            // 
            this.labSpei.AutoSize = true;
            this.labSpei.Location = new System.Drawing.Point(15, 64);
            this.labSpei.Name = "labSpei";
            this.labSpei.Size = new System.Drawing.Size(86, 13);
            this.labSpei.TabIndex = 58;
            this.labSpei.Text = "Sensorspeisung:";
            // 
            // lstSpei
            // 
            this.lstSpei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstSpei.FormattingEnabled = true;
            this.lstSpei.Items.AddRange(new object[] {
            "Aus (0 V)",
            "2,5 V",
            "5 V",
            "10 V"});
            this.lstSpei.Location = new System.Drawing.Point(18, 80);
            this.lstSpei.Name = "lstSpei";
            this.lstSpei.Size = new System.Drawing.Size(126, 21);
            this.lstSpei.TabIndex = 56;
            // 
            // lstEinh
            // 
            this.lstEinh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.lstEinh.FormattingEnabled = true;
            this.lstEinh.Location = new System.Drawing.Point(444, 37);
            this.lstEinh.MaxLength = 12;
            this.lstEinh.Name = "lstEinh";
            this.lstEinh.Size = new System.Drawing.Size(123, 21);
            this.lstEinh.TabIndex = 14;
            // 
            // lblEinh
            // 
            this.lblEinh.AutoSize = true;
            this.lblEinh.Location = new System.Drawing.Point(441, 21);
            this.lblEinh.Name = "lblEinh";
            this.lblEinh.Size = new System.Drawing.Size(95, 13);
            this.lblEinh.TabIndex = 13;
            this.lblEinh.Text = "Skalenwert Einheit";
            // 
            // tab_9251
            // 
            this.tab_9251.Controls.Add(this.Para_tp);
            this.tab_9251.Controls.Add(this.DigitalIo_tp);
            this.tab_9251.Controls.Add(this.Info_tp);
            this.tab_9251.Controls.Add(this.Service_tb);
            this.tab_9251.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_9251.Location = new System.Drawing.Point(0, 0);
            this.tab_9251.Multiline = true;
            this.tab_9251.Name = "tab_9251";
            this.tab_9251.SelectedIndex = 0;
            this.tab_9251.Size = new System.Drawing.Size(610, 508);
            this.tab_9251.TabIndex = 0;
            // 
            // DigitalIo_tp
            // 
            this.DigitalIo_tp.Controls.Add(this.grpInputs);
            this.DigitalIo_tp.Controls.Add(this.gbSetpoint2);
            this.DigitalIo_tp.Controls.Add(this.gbSetpoint1);
            this.DigitalIo_tp.Location = new System.Drawing.Point(4, 22);
            this.DigitalIo_tp.Name = "DigitalIo_tp";
            this.DigitalIo_tp.Padding = new System.Windows.Forms.Padding(3);
            this.DigitalIo_tp.Size = new System.Drawing.Size(602, 482);
            this.DigitalIo_tp.TabIndex = 3;
            this.DigitalIo_tp.Text = "Digitale I/O";
            this.DigitalIo_tp.UseVisualStyleBackColor = true;
            // 
            // grpInputs
            // 
            this.grpInputs.Controls.Add(this.labDinb);
            this.grpInputs.Controls.Add(this.labDina);
            this.grpInputs.Controls.Add(this.lstDinb);
            this.grpInputs.Controls.Add(this.lstDina);
            this.grpInputs.Location = new System.Drawing.Point(3, 268);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.Size = new System.Drawing.Size(593, 75);
            this.grpInputs.TabIndex = 31;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "Eingänge";
            // 
            // labDinb
            // 
            this.labDinb.AutoSize = true;
            this.labDinb.Location = new System.Drawing.Point(274, 19);
            this.labDinb.Name = "labDinb";
            this.labDinb.Size = new System.Drawing.Size(140, 13);
            this.labDinb.TabIndex = 18;
            this.labDinb.Text = "Funktion Digitaler Eingang 2";
            // 
            // labDina
            // 
            this.labDina.AutoSize = true;
            this.labDina.Location = new System.Drawing.Point(18, 19);
            this.labDina.Name = "labDina";
            this.labDina.Size = new System.Drawing.Size(140, 13);
            this.labDina.TabIndex = 16;
            this.labDina.Text = "Funktion Digitaler Eingang 1";
            // 
            // lstDinb
            // 
            this.lstDinb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstDinb.FormattingEnabled = true;
            this.lstDinb.Items.AddRange(new object[] {
            "Keine Funktion",
            "TARA ",
            "TARA Reset",
            "reserviert",
            "Reset Grenzwertspeicher 1",
            "Reset Grenzwertspeicher 2",
            "Reset Grenzwertspeicher 1 und 2",
            "reserviert",
            "reserviert",
            "Eingang zum entsprechenden Ausgang kopieren (Testfunktion)"});
            this.lstDinb.Location = new System.Drawing.Point(277, 35);
            this.lstDinb.Name = "lstDinb";
            this.lstDinb.Size = new System.Drawing.Size(231, 21);
            this.lstDinb.TabIndex = 30;
            // 
            // lstDina
            // 
            this.lstDina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstDina.FormattingEnabled = true;
            this.lstDina.Items.AddRange(new object[] {
            "Keine Funktion",
            "TARA ",
            "TARA Reset",
            "reserviert",
            "Reset Grenzwertspeicher 1",
            "Reset Grenzwertspeicher 2",
            "Reset Grenzwertspeicher 1 und 2",
            "reserviert",
            "reserviert",
            "Eingang zum entsprechenden Ausgang kopieren (Testfunktion)"});
            this.lstDina.Location = new System.Drawing.Point(21, 35);
            this.lstDina.Name = "lstDina";
            this.lstDina.Size = new System.Drawing.Size(235, 21);
            this.lstDina.TabIndex = 29;
            // 
            // gbSetpoint2
            // 
            this.gbSetpoint2.Controls.Add(this.labLimbUpperUnitU);
            this.gbSetpoint2.Controls.Add(this.labLimbUpperValue);
            this.gbSetpoint2.Controls.Add(this.numLimbLowerUserUnit);
            this.gbSetpoint2.Controls.Add(this.numLimbUpperUserUnit);
            this.gbSetpoint2.Controls.Add(this.labLimbLowerValue);
            this.gbSetpoint2.Controls.Add(this.lstDaub);
            this.gbSetpoint2.Controls.Add(this.labLimbLowerUnitU);
            this.gbSetpoint2.Controls.Add(this.labDaub);
            this.gbSetpoint2.Location = new System.Drawing.Point(6, 134);
            this.gbSetpoint2.Name = "gbSetpoint2";
            this.gbSetpoint2.Size = new System.Drawing.Size(590, 128);
            this.gbSetpoint2.TabIndex = 30;
            this.gbSetpoint2.TabStop = false;
            this.gbSetpoint2.Text = "Grenzwert 2";
            // 
            // labLimbUpperUnitU
            // 
            this.labLimbUpperUnitU.AutoSize = true;
            this.labLimbUpperUnitU.Location = new System.Drawing.Point(411, 48);
            this.labLimbUpperUnitU.Name = "labLimbUpperUnitU";
            this.labLimbUpperUnitU.Size = new System.Drawing.Size(31, 13);
            this.labLimbUpperUnitU.TabIndex = 33;
            this.labLimbUpperUnitU.Text = "EINH";
            // 
            // labLimbUpperValue
            // 
            this.labLimbUpperValue.AutoSize = true;
            this.labLimbUpperValue.Location = new System.Drawing.Point(271, 27);
            this.labLimbUpperValue.Name = "labLimbUpperValue";
            this.labLimbUpperValue.Size = new System.Drawing.Size(101, 13);
            this.labLimbUpperValue.TabIndex = 30;
            this.labLimbUpperValue.Text = "Oberer Grenzwert: ";
            // 
            // numLimbLowerUserUnit
            // 
            this.numLimbLowerUserUnit.DecimalPlaces = 3;
            this.numLimbLowerUserUnit.Location = new System.Drawing.Point(274, 95);
            this.numLimbLowerUserUnit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numLimbLowerUserUnit.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numLimbLowerUserUnit.Name = "numLimbLowerUserUnit";
            this.numLimbLowerUserUnit.Size = new System.Drawing.Size(135, 21);
            this.numLimbLowerUserUnit.TabIndex = 27;
            this.numLimbLowerUserUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLimbLowerUserUnit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numLimbLowerUserUnit.ValueAsFloat = 20F;
            // 
            // numLimbUpperUserUnit
            // 
            this.numLimbUpperUserUnit.DecimalPlaces = 3;
            this.numLimbUpperUserUnit.Location = new System.Drawing.Point(274, 44);
            this.numLimbUpperUserUnit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numLimbUpperUserUnit.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numLimbUpperUserUnit.Name = "numLimbUpperUserUnit";
            this.numLimbUpperUserUnit.Size = new System.Drawing.Size(135, 21);
            this.numLimbUpperUserUnit.TabIndex = 32;
            this.numLimbUpperUserUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLimbUpperUserUnit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numLimbUpperUserUnit.ValueAsFloat = 20F;
            // 
            // labLimbLowerValue
            // 
            this.labLimbLowerValue.AutoSize = true;
            this.labLimbLowerValue.Location = new System.Drawing.Point(271, 78);
            this.labLimbLowerValue.Name = "labLimbLowerValue";
            this.labLimbLowerValue.Size = new System.Drawing.Size(104, 13);
            this.labLimbLowerValue.TabIndex = 23;
            this.labLimbLowerValue.Text = "Unterer Grenzwert: ";
            // 
            // lstDaub
            // 
            this.lstDaub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstDaub.FormattingEnabled = true;
            this.lstDaub.Items.AddRange(new object[] {
            "Keine Funktion",
            "Grenzwert Überschreitung dynamisch ",
            "Grenzwert Unterschreitung dynamisch",
            "Grenzwert Überschreitung statisch",
            "Grenzwert Unterschreitung statisch",
            "Überschreitung unterer Grenzwert UND Unterschreitung oberer Grenzwert dynamisch",
            "Überschreitung oberer Grenzwert ODER Unterschreitung unterer Grenzwert dynamisch",
            "Überschreitung oberer Grenzwert ODER Unterschreitung unterer Grenzwert statisch",
            "Folgt dem entsprechenden Feldbus-Steuerbit"});
            this.lstDaub.Location = new System.Drawing.Point(18, 95);
            this.lstDaub.Name = "lstDaub";
            this.lstDaub.Size = new System.Drawing.Size(235, 21);
            this.lstDaub.TabIndex = 27;
            // 
            // labLimbLowerUnitU
            // 
            this.labLimbLowerUnitU.AutoSize = true;
            this.labLimbLowerUnitU.Location = new System.Drawing.Point(413, 99);
            this.labLimbLowerUnitU.Name = "labLimbLowerUnitU";
            this.labLimbLowerUnitU.Size = new System.Drawing.Size(31, 13);
            this.labLimbLowerUnitU.TabIndex = 29;
            this.labLimbLowerUnitU.Text = "EINH";
            // 
            // labDaub
            // 
            this.labDaub.AutoSize = true;
            this.labDaub.Location = new System.Drawing.Point(15, 78);
            this.labDaub.Name = "labDaub";
            this.labDaub.Size = new System.Drawing.Size(144, 13);
            this.labDaub.TabIndex = 22;
            this.labDaub.Text = "Funktion Digitaler Ausgang 2";
            // 
            // gbSetpoint1
            // 
            this.gbSetpoint1.Controls.Add(this.labLimaUpperUnitU);
            this.gbSetpoint1.Controls.Add(this.numLimaUpperUserUnit);
            this.gbSetpoint1.Controls.Add(this.labLimaLowerValue);
            this.gbSetpoint1.Controls.Add(this.labLimaUpperValue);
            this.gbSetpoint1.Controls.Add(this.labLimaLowerUnitU);
            this.gbSetpoint1.Controls.Add(this.lstDaua);
            this.gbSetpoint1.Controls.Add(this.numLimaLowerUserUnit);
            this.gbSetpoint1.Controls.Add(this.LabDaua);
            this.gbSetpoint1.Location = new System.Drawing.Point(6, 6);
            this.gbSetpoint1.Name = "gbSetpoint1";
            this.gbSetpoint1.Size = new System.Drawing.Size(590, 122);
            this.gbSetpoint1.TabIndex = 8;
            this.gbSetpoint1.TabStop = false;
            this.gbSetpoint1.Text = "Grenzwert 1";
            // 
            // labLimaUpperUnitU
            // 
            this.labLimaUpperUnitU.AutoSize = true;
            this.labLimaUpperUnitU.Location = new System.Drawing.Point(413, 45);
            this.labLimaUpperUnitU.Name = "labLimaUpperUnitU";
            this.labLimaUpperUnitU.Size = new System.Drawing.Size(31, 13);
            this.labLimaUpperUnitU.TabIndex = 31;
            this.labLimaUpperUnitU.Text = "EINH";
            // 
            // numLimaUpperUserUnit
            // 
            this.numLimaUpperUserUnit.DecimalPlaces = 3;
            this.numLimaUpperUserUnit.Location = new System.Drawing.Point(274, 42);
            this.numLimaUpperUserUnit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numLimaUpperUserUnit.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numLimaUpperUserUnit.Name = "numLimaUpperUserUnit";
            this.numLimaUpperUserUnit.Size = new System.Drawing.Size(135, 21);
            this.numLimaUpperUserUnit.TabIndex = 30;
            this.numLimaUpperUserUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLimaUpperUserUnit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numLimaUpperUserUnit.ValueAsFloat = 20F;
            // 
            // labLimaLowerValue
            // 
            this.labLimaLowerValue.AutoSize = true;
            this.labLimaLowerValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labLimaLowerValue.Location = new System.Drawing.Point(271, 73);
            this.labLimaLowerValue.Name = "labLimaLowerValue";
            this.labLimaLowerValue.Size = new System.Drawing.Size(104, 13);
            this.labLimaLowerValue.TabIndex = 10;
            this.labLimaLowerValue.Text = "Unterer Grenzwert: ";
            // 
            // labLimaUpperValue
            // 
            this.labLimaUpperValue.AutoSize = true;
            this.labLimaUpperValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labLimaUpperValue.Location = new System.Drawing.Point(269, 24);
            this.labLimaUpperValue.Name = "labLimaUpperValue";
            this.labLimaUpperValue.Size = new System.Drawing.Size(101, 13);
            this.labLimaUpperValue.TabIndex = 29;
            this.labLimaUpperValue.Text = "Oberer Grenzwert: ";
            // 
            // labLimaLowerUnitU
            // 
            this.labLimaLowerUnitU.AutoSize = true;
            this.labLimaLowerUnitU.Location = new System.Drawing.Point(413, 94);
            this.labLimaLowerUnitU.Name = "labLimaLowerUnitU";
            this.labLimaLowerUnitU.Size = new System.Drawing.Size(31, 13);
            this.labLimaLowerUnitU.TabIndex = 28;
            this.labLimaLowerUnitU.Text = "EINH";
            // 
            // lstDaua
            // 
            this.lstDaua.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstDaua.FormattingEnabled = true;
            this.lstDaua.Items.AddRange(new object[] {
            "Keine Funktion",
            "Grenzwert Überschreitung dynamisch ",
            "Grenzwert Unterschreitung dynamisch",
            "Grenzwert Überschreitung statisch",
            "Grenzwert Unterschreitung statisch",
            "Überschreitung unterer Grenzwert UND Unterschreitung oberer Grenzwert dynamisch",
            "Überschreitung oberer Grenzwert ODER Unterschreitung unterer Grenzwert dynamisch",
            "Überschreitung oberer Grenzwert ODER Unterschreitung unterer Grenzwert statisch",
            "Folgt dem entsprechenden Feldbus-Steuerbit"});
            this.lstDaua.Location = new System.Drawing.Point(18, 90);
            this.lstDaua.Name = "lstDaua";
            this.lstDaua.Size = new System.Drawing.Size(235, 21);
            this.lstDaua.TabIndex = 23;
            // 
            // numLimaLowerUserUnit
            // 
            this.numLimaLowerUserUnit.DecimalPlaces = 3;
            this.numLimaLowerUserUnit.Location = new System.Drawing.Point(274, 90);
            this.numLimaLowerUserUnit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numLimaLowerUserUnit.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numLimaLowerUserUnit.Name = "numLimaLowerUserUnit";
            this.numLimaLowerUserUnit.Size = new System.Drawing.Size(135, 21);
            this.numLimaLowerUserUnit.TabIndex = 13;
            this.numLimaLowerUserUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLimaLowerUserUnit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numLimaLowerUserUnit.ValueAsFloat = 20F;
            // 
            // LabDaua
            // 
            this.LabDaua.AutoSize = true;
            this.LabDaua.Location = new System.Drawing.Point(15, 73);
            this.LabDaua.Name = "LabDaua";
            this.LabDaua.Size = new System.Drawing.Size(144, 13);
            this.LabDaua.TabIndex = 20;
            this.LabDaua.Text = "Funktion Digitaler Ausgang 1";
            // 
            // Info_tp
            // 
            this.Info_tp.Controls.Add(this.uctrlDeviceAllgemein1);
            this.Info_tp.Location = new System.Drawing.Point(4, 22);
            this.Info_tp.Name = "Info_tp";
            this.Info_tp.Size = new System.Drawing.Size(602, 482);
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
            this.uctrlDeviceAllgemein1.Padding = new System.Windows.Forms.Padding(6);
            this.uctrlDeviceAllgemein1.Size = new System.Drawing.Size(602, 482);
            this.uctrlDeviceAllgemein1.TabIndex = 0;
            // 
            // Service_tb
            // 
            this.Service_tb.Controls.Add(this.grpTare);
            this.Service_tb.Controls.Add(this.cmdResetDefaultSettings);
            this.Service_tb.Controls.Add(this.grpSonstiges);
            this.Service_tb.Controls.Add(this.cmdRefreshParameter);
            this.Service_tb.Controls.Add(this.grpMinMax);
            this.Service_tb.Location = new System.Drawing.Point(4, 22);
            this.Service_tb.Name = "Service_tb";
            this.Service_tb.Padding = new System.Windows.Forms.Padding(3);
            this.Service_tb.Size = new System.Drawing.Size(602, 482);
            this.Service_tb.TabIndex = 5;
            this.Service_tb.Text = "Service";
            this.Service_tb.UseVisualStyleBackColor = true;
            // 
            // grpTare
            // 
            this.grpTare.Controls.Add(this.cmdMeasTara);
            this.grpTare.Controls.Add(this.labTaraUserUnit);
            this.grpTare.Controls.Add(this.cmdResetTara);
            this.grpTare.Controls.Add(this.numTareUserUnit);
            this.grpTare.Controls.Add(this.labTareUserUnit);
            this.grpTare.Location = new System.Drawing.Point(6, 81);
            this.grpTare.Name = "grpTare";
            this.grpTare.Size = new System.Drawing.Size(590, 110);
            this.grpTare.TabIndex = 75;
            this.grpTare.TabStop = false;
            this.grpTare.Text = "Tara";
            // 
            // cmdMeasTara
            // 
            this.cmdMeasTara.Location = new System.Drawing.Point(15, 72);
            this.cmdMeasTara.Name = "cmdMeasTara";
            this.cmdMeasTara.Size = new System.Drawing.Size(237, 25);
            this.cmdMeasTara.TabIndex = 57;
            this.cmdMeasTara.Text = "Tarieren";
            this.cmdMeasTara.UseVisualStyleBackColor = true;
            // 
            // labTaraUserUnit
            // 
            this.labTaraUserUnit.AutoSize = true;
            this.labTaraUserUnit.Location = new System.Drawing.Point(131, 41);
            this.labTaraUserUnit.Name = "labTaraUserUnit";
            this.labTaraUserUnit.Size = new System.Drawing.Size(31, 13);
            this.labTaraUserUnit.TabIndex = 48;
            this.labTaraUserUnit.Text = "EINH";
            // 
            // cmdResetTara
            // 
            this.cmdResetTara.Location = new System.Drawing.Point(361, 72);
            this.cmdResetTara.Name = "cmdResetTara";
            this.cmdResetTara.Size = new System.Drawing.Size(212, 25);
            this.cmdResetTara.TabIndex = 58;
            this.cmdResetTara.Text = "Tarierung löschen";
            this.cmdResetTara.UseVisualStyleBackColor = true;
            // 
            // numTareUserUnit
            // 
            this.numTareUserUnit.DecimalPlaces = 3;
            this.numTareUserUnit.Enabled = false;
            this.numTareUserUnit.Location = new System.Drawing.Point(15, 37);
            this.numTareUserUnit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numTareUserUnit.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numTareUserUnit.Name = "numTareUserUnit";
            this.numTareUserUnit.Size = new System.Drawing.Size(113, 21);
            this.numTareUserUnit.TabIndex = 54;
            this.numTareUserUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTareUserUnit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numTareUserUnit.ValueAsFloat = 20F;
            // 
            // labTareUserUnit
            // 
            this.labTareUserUnit.AutoSize = true;
            this.labTareUserUnit.Location = new System.Drawing.Point(12, 21);
            this.labTareUserUnit.Name = "labTareUserUnit";
            this.labTareUserUnit.Size = new System.Drawing.Size(83, 13);
            this.labTareUserUnit.TabIndex = 42;
            this.labTareUserUnit.Text = "Tara User Unit: ";
            // 
            // cmdResetDefaultSettings
            // 
            this.cmdResetDefaultSettings.Location = new System.Drawing.Point(25, 451);
            this.cmdResetDefaultSettings.Name = "cmdResetDefaultSettings";
            this.cmdResetDefaultSettings.Size = new System.Drawing.Size(495, 25);
            this.cmdResetDefaultSettings.TabIndex = 38;
            this.cmdResetDefaultSettings.Text = "Standardeinstellungen wiederherstellen und Geräteeinstellungen neu einlesen";
            this.cmdResetDefaultSettings.UseVisualStyleBackColor = true;
            this.cmdResetDefaultSettings.Click += new System.EventHandler(this.cmdResetDefaultSettings_Click);
            // 
            // grpSonstiges
            // 
            this.grpSonstiges.Controls.Add(this.labMeasScaleValueUnit);
            this.grpSonstiges.Controls.Add(this.labMeasVolt);
            this.grpSonstiges.Controls.Add(this.txtVolt);
            this.grpSonstiges.Controls.Add(this.cmdMeasUout);
            this.grpSonstiges.Controls.Add(this.numMesswertAdc);
            this.grpSonstiges.Controls.Add(this.cmdMessenAdc);
            this.grpSonstiges.Controls.Add(this.numMesswert);
            this.grpSonstiges.Controls.Add(this.cmdMeasScaleValue);
            this.grpSonstiges.Location = new System.Drawing.Point(6, 197);
            this.grpSonstiges.Name = "grpSonstiges";
            this.grpSonstiges.Size = new System.Drawing.Size(590, 127);
            this.grpSonstiges.TabIndex = 73;
            this.grpSonstiges.TabStop = false;
            this.grpSonstiges.Text = "Diverse";
            // 
            // labMeasScaleValueUnit
            // 
            this.labMeasScaleValueUnit.AutoSize = true;
            this.labMeasScaleValueUnit.Location = new System.Drawing.Point(257, 26);
            this.labMeasScaleValueUnit.Name = "labMeasScaleValueUnit";
            this.labMeasScaleValueUnit.Size = new System.Drawing.Size(31, 13);
            this.labMeasScaleValueUnit.TabIndex = 81;
            this.labMeasScaleValueUnit.Text = "EINH";
            // 
            // labMeasVolt
            // 
            this.labMeasVolt.AutoSize = true;
            this.labMeasVolt.Location = new System.Drawing.Point(255, 95);
            this.labMeasVolt.Name = "labMeasVolt";
            this.labMeasVolt.Size = new System.Drawing.Size(13, 13);
            this.labMeasVolt.TabIndex = 80;
            this.labMeasVolt.Text = "V";
            // 
            // txtVolt
            // 
            this.txtVolt.Enabled = false;
            this.txtVolt.Location = new System.Drawing.Point(139, 90);
            this.txtVolt.Name = "txtVolt";
            this.txtVolt.Size = new System.Drawing.Size(113, 21);
            this.txtVolt.TabIndex = 79;
            // 
            // cmdMeasUout
            // 
            this.cmdMeasUout.Location = new System.Drawing.Point(15, 88);
            this.cmdMeasUout.Name = "cmdMeasUout";
            this.cmdMeasUout.Size = new System.Drawing.Size(113, 25);
            this.cmdMeasUout.TabIndex = 76;
            this.cmdMeasUout.Text = "Messen VOLT";
            this.cmdMeasUout.UseVisualStyleBackColor = true;
            this.cmdMeasUout.Click += new System.EventHandler(this.cmdMeasUout_Click);
            // 
            // numMesswertAdc
            // 
            this.numMesswertAdc.Enabled = false;
            this.numMesswertAdc.Location = new System.Drawing.Point(139, 56);
            this.numMesswertAdc.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numMesswertAdc.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numMesswertAdc.Name = "numMesswertAdc";
            this.numMesswertAdc.Size = new System.Drawing.Size(113, 21);
            this.numMesswertAdc.TabIndex = 53;
            this.numMesswertAdc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMesswertAdc.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMesswertAdc.ValueAsFloat = 0F;
            // 
            // cmdMessenAdc
            // 
            this.cmdMessenAdc.Location = new System.Drawing.Point(16, 54);
            this.cmdMessenAdc.Name = "cmdMessenAdc";
            this.cmdMessenAdc.Size = new System.Drawing.Size(113, 25);
            this.cmdMessenAdc.TabIndex = 52;
            this.cmdMessenAdc.Text = "Messen ADCW";
            this.cmdMessenAdc.UseVisualStyleBackColor = true;
            this.cmdMessenAdc.Click += new System.EventHandler(this.cmdMessenAdc_Click);
            // 
            // numMesswert
            // 
            this.numMesswert.DecimalPlaces = 6;
            this.numMesswert.Enabled = false;
            this.numMesswert.Location = new System.Drawing.Point(139, 23);
            this.numMesswert.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numMesswert.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numMesswert.Name = "numMesswert";
            this.numMesswert.Size = new System.Drawing.Size(113, 21);
            this.numMesswert.TabIndex = 51;
            this.numMesswert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMesswert.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMesswert.ValueAsFloat = 0F;
            // 
            // cmdMeasScaleValue
            // 
            this.cmdMeasScaleValue.Location = new System.Drawing.Point(16, 20);
            this.cmdMeasScaleValue.Name = "cmdMeasScaleValue";
            this.cmdMeasScaleValue.Size = new System.Drawing.Size(113, 25);
            this.cmdMeasScaleValue.TabIndex = 50;
            this.cmdMeasScaleValue.Text = "Messen Skalenwert";
            this.cmdMeasScaleValue.UseVisualStyleBackColor = true;
            this.cmdMeasScaleValue.Click += new System.EventHandler(this.cmdMessen_Click);
            // 
            // cmdRefreshParameter
            // 
            this.cmdRefreshParameter.Location = new System.Drawing.Point(25, 420);
            this.cmdRefreshParameter.Name = "cmdRefreshParameter";
            this.cmdRefreshParameter.Size = new System.Drawing.Size(233, 25);
            this.cmdRefreshParameter.TabIndex = 39;
            this.cmdRefreshParameter.Text = "Geräteeinstellungen neu einlesen";
            this.cmdRefreshParameter.UseVisualStyleBackColor = true;
            this.cmdRefreshParameter.Click += new System.EventHandler(this.cmdRefreshParameter_Click);
            // 
            // grpMinMax
            // 
            this.grpMinMax.Controls.Add(this.labMinMaxUnitMin);
            this.grpMinMax.Controls.Add(this.labMinMaxUnitMax);
            this.grpMinMax.Controls.Add(this.cmdResetMinMax);
            this.grpMinMax.Controls.Add(this.numMimaMax);
            this.grpMinMax.Controls.Add(this.numMimaMin);
            this.grpMinMax.Controls.Add(this.labMimaMax);
            this.grpMinMax.Controls.Add(this.labMimaMin);
            this.grpMinMax.Location = new System.Drawing.Point(6, 6);
            this.grpMinMax.Name = "grpMinMax";
            this.grpMinMax.Size = new System.Drawing.Size(590, 69);
            this.grpMinMax.TabIndex = 48;
            this.grpMinMax.TabStop = false;
            this.grpMinMax.Text = "Minimum / Maximum";
            // 
            // labMinMaxUnitMin
            // 
            this.labMinMaxUnitMin.AutoSize = true;
            this.labMinMaxUnitMin.Location = new System.Drawing.Point(132, 39);
            this.labMinMaxUnitMin.Name = "labMinMaxUnitMin";
            this.labMinMaxUnitMin.Size = new System.Drawing.Size(31, 13);
            this.labMinMaxUnitMin.TabIndex = 50;
            this.labMinMaxUnitMin.Text = "EINH";
            // 
            // labMinMaxUnitMax
            // 
            this.labMinMaxUnitMax.AutoSize = true;
            this.labMinMaxUnitMax.Location = new System.Drawing.Point(314, 39);
            this.labMinMaxUnitMax.Name = "labMinMaxUnitMax";
            this.labMinMaxUnitMax.Size = new System.Drawing.Size(31, 13);
            this.labMinMaxUnitMax.TabIndex = 49;
            this.labMinMaxUnitMax.Text = "EINH";
            // 
            // cmdResetMinMax
            // 
            this.cmdResetMinMax.Location = new System.Drawing.Point(361, 31);
            this.cmdResetMinMax.Name = "cmdResetMinMax";
            this.cmdResetMinMax.Size = new System.Drawing.Size(113, 25);
            this.cmdResetMinMax.TabIndex = 37;
            this.cmdResetMinMax.Text = "Reset Min / Max";
            this.cmdResetMinMax.UseVisualStyleBackColor = true;
            this.cmdResetMinMax.Click += new System.EventHandler(this.cmdResetMinMax_Click);
            // 
            // numMimaMax
            // 
            this.numMimaMax.DecimalPlaces = 3;
            this.numMimaMax.Enabled = false;
            this.numMimaMax.Location = new System.Drawing.Point(197, 35);
            this.numMimaMax.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numMimaMax.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numMimaMax.Name = "numMimaMax";
            this.numMimaMax.Size = new System.Drawing.Size(113, 21);
            this.numMimaMax.TabIndex = 36;
            this.numMimaMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMimaMax.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numMimaMax.ValueAsFloat = 20F;
            // 
            // numMimaMin
            // 
            this.numMimaMin.DecimalPlaces = 3;
            this.numMimaMin.Enabled = false;
            this.numMimaMin.Location = new System.Drawing.Point(15, 35);
            this.numMimaMin.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numMimaMin.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numMimaMin.Name = "numMimaMin";
            this.numMimaMin.Size = new System.Drawing.Size(113, 21);
            this.numMimaMin.TabIndex = 35;
            this.numMimaMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMimaMin.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numMimaMin.ValueAsFloat = 20F;
            // 
            // labMimaMax
            // 
            this.labMimaMax.AutoSize = true;
            this.labMimaMax.Location = new System.Drawing.Point(194, 19);
            this.labMimaMax.Name = "labMimaMax";
            this.labMimaMax.Size = new System.Drawing.Size(58, 13);
            this.labMimaMax.TabIndex = 40;
            this.labMimaMax.Text = "Maximum: ";
            // 
            // labMimaMin
            // 
            this.labMimaMin.AutoSize = true;
            this.labMimaMin.Location = new System.Drawing.Point(15, 19);
            this.labMimaMin.Name = "labMimaMin";
            this.labMimaMin.Size = new System.Drawing.Size(54, 13);
            this.labMimaMin.TabIndex = 38;
            this.labMimaMin.Text = "Minimum: ";
            // 
            // cmdReadTeds
            // 
            this.cmdReadTeds.Location = new System.Drawing.Point(21, 152);
            this.cmdReadTeds.Name = "cmdReadTeds";
            this.cmdReadTeds.Size = new System.Drawing.Size(135, 25);
            this.cmdReadTeds.TabIndex = 15;
            this.cmdReadTeds.Text = "TEDS lesen...";
            this.cmdReadTeds.UseVisualStyleBackColor = true;
            this.cmdReadTeds.Click += new System.EventHandler(this.cmdReadTeds_Click);
            // 
            // uctrl_Para_9251_2_PotiDms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tab_9251);
            this.Name = "uctrl_Para_9251_2_PotiDms";
            this.Size = new System.Drawing.Size(610, 508);
            this.Load += new System.EventHandler(this.uctrl_Para_9251_2_PotiDms_Load);
            this.Para_tp.ResumeLayout(false);
            this.grpCalibration.ResumeLayout(false);
            this.grpCalibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTeih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTeil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeil)).EndInit();
            this.gbConfigInput.ResumeLayout(false);
            this.gbConfigInput.PerformLayout();
            this.tab_9251.ResumeLayout(false);
            this.DigitalIo_tp.ResumeLayout(false);
            this.grpInputs.ResumeLayout(false);
            this.grpInputs.PerformLayout();
            this.gbSetpoint2.ResumeLayout(false);
            this.gbSetpoint2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLimbLowerUserUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimbUpperUserUnit)).EndInit();
            this.gbSetpoint1.ResumeLayout(false);
            this.gbSetpoint1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLimaUpperUserUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimaLowerUserUnit)).EndInit();
            this.Info_tp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrlDeviceAllgemein1)).EndInit();
            this.Service_tb.ResumeLayout(false);
            this.grpTare.ResumeLayout(false);
            this.grpTare.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTareUserUnit)).EndInit();
            this.grpSonstiges.ResumeLayout(false);
            this.grpSonstiges.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMesswertAdc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMesswert)).EndInit();
            this.grpMinMax.ResumeLayout(false);
            this.grpMinMax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMimaMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMimaMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private bool bHandlerInit;
        public ZaldeRel.D9251.Params.QUAREBEXPara9251 _Parameter;


        const System.UInt32 MAX_INCREMENT_VAL = System.UInt32.MaxValue;
    }
}
