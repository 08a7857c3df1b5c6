namespace ZaldeRel.D9250.UI
{
    partial class uctrl_Para_9250
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.Para_tp = new System.Windows.Forms.TabPage();
            this.grpCalibrationIncremental = new System.Windows.Forms.GroupBox();
            this.numTinhDrehzahl = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labDrehwinkelUmdrehAuswahl = new System.Windows.Forms.Label();
            this.labUmdrehungen = new System.Windows.Forms.Label();
            this.numUmdrehungen = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lstDrehwinkelUmdrehAuswahl = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lstItor = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.labItor = new System.Windows.Forms.Label();
            this.labQrswUnit = new System.Windows.Forms.Label();
            this.labQuadUnit = new System.Windows.Forms.Label();
            this.numQrsw = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labQrsw = new System.Windows.Forms.Label();
            this.numQuad = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labQuad = new System.Windows.Forms.Label();
            this.labUnitIncrO = new System.Windows.Forms.Label();
            this.labUnitIncrU = new System.Windows.Forms.Label();
            this.cmdTeachInIncrementalUpper = new System.Windows.Forms.Button();
            this.cmdTeachInIncrementalZero = new System.Windows.Forms.Button();
            this.numTinh = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labTinh = new System.Windows.Forms.Label();
            this.numTinl = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labTinhUnit = new System.Windows.Forms.Label();
            this.labTinlUnit = new System.Windows.Forms.Label();
            this.labTinl = new System.Windows.Forms.Label();
            this.numWinh = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labUpperCalibrationIncremental = new System.Windows.Forms.Label();
            this.numWinl = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labLowerCalibrationIncremental = new System.Windows.Forms.Label();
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
            this.gbConfigOutput = new System.Windows.Forms.GroupBox();
            this.labTvalUserUnit = new System.Windows.Forms.Label();
            this.labTvalUserUnitUnit = new System.Windows.Forms.Label();
            this.numTvalUserUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labTvalAnalogUnit = new System.Windows.Forms.Label();
            this.numTvalAnalog = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labTvalAnalog = new System.Windows.Forms.Label();
            this.labCuuoUserUnitHigh = new System.Windows.Forms.Label();
            this.labCuuoUserUnitLow = new System.Windows.Forms.Label();
            this.labCuuoUserUnitHighUnit = new System.Windows.Forms.Label();
            this.labCuuoUserUnitLowUnit = new System.Windows.Forms.Label();
            this.numCuuoUserUnitHigh = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numCuuoUserUnitLow = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labCuuoOutputValueUnitHigh = new System.Windows.Forms.Label();
            this.labCuuoOutputValueUnitLow = new System.Windows.Forms.Label();
            this.numCuuoOutputValueHigh = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labUpperAnalogValue = new System.Windows.Forms.Label();
            this.numCuuoOutputValueLow = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labLowerAnalogValue = new System.Windows.Forms.Label();
            this.lstAmod = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.labAmod = new System.Windows.Forms.Label();
            this.lstAusg = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.labAusg = new System.Windows.Forms.Label();
            this.gbConfigInput = new System.Windows.Forms.GroupBox();
            this.lst_Decimalplace = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lbl_Floatpoint = new System.Windows.Forms.Label();
            this.lstEinh = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lblEinh = new System.Windows.Forms.Label();
            this.lstFilt = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.labFilt = new System.Windows.Forms.Label();
            this.lstSmps = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.labSmps = new System.Windows.Forms.Label();
            this.lstSpei = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.labSpei = new System.Windows.Forms.Label();
            this.lstEing = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lblEing = new System.Windows.Forms.Label();
            this.tab_9250 = new System.Windows.Forms.TabControl();
            this.DigitalIo_tp = new System.Windows.Forms.TabPage();
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.labDinb = new System.Windows.Forms.Label();
            this.labDina = new System.Windows.Forms.Label();
            this.lstDinb = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lstDina = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.gbSetpoint2 = new System.Windows.Forms.GroupBox();
            this.labLimbUpperUnitU = new System.Windows.Forms.Label();
            this.labLimbUpperValue = new System.Windows.Forms.Label();
            this.numLimbUpperOutputUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numLimbLowerOutputUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numLimbLowerUserUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numLimbUpperUserUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labLimbLowerValue = new System.Windows.Forms.Label();
            this.lstDaub = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.labLimbLowerUnitU = new System.Windows.Forms.Label();
            this.labDaub = new System.Windows.Forms.Label();
            this.lstLimb = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lbl_modus2 = new System.Windows.Forms.Label();
            this.gbSetpoint1 = new System.Windows.Forms.GroupBox();
            this.numLimaUpperOutputUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labLimaUpperUnitU = new System.Windows.Forms.Label();
            this.numLimaUpperUserUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numLimaLowerOutputUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labLimaLowerValue = new System.Windows.Forms.Label();
            this.labLimaUpperValue = new System.Windows.Forms.Label();
            this.labLimaLowerUnitU = new System.Windows.Forms.Label();
            this.lstDaua = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.numLimaLowerUserUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.LabDaua = new System.Windows.Forms.Label();
            this.lstLima = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lbl_modus1 = new System.Windows.Forms.Label();
            this.Info_tp = new System.Windows.Forms.TabPage();
            this.uctrlDeviceAllgemein1 = new ZaldeRel.Bases.UI.DeviceAllgemeinControl();
            this.Service_tb = new System.Windows.Forms.TabPage();
            this.cmdResetDefaultSettings = new System.Windows.Forms.Button();
            this.grpTare = new System.Windows.Forms.GroupBox();
            this.cmdMeasTara = new System.Windows.Forms.Button();
            this.labTaraUnitMa = new System.Windows.Forms.Label();
            this.labTaraUnitV = new System.Windows.Forms.Label();
            this.labTaraUserUnit = new System.Windows.Forms.Label();
            this.cmdResetTara = new System.Windows.Forms.Button();
            this.numTaraMa = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labTareOutputMa = new System.Windows.Forms.Label();
            this.numTareUserUnit = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labTareUserUnit = new System.Windows.Forms.Label();
            this.labTareOutputV = new System.Windows.Forms.Label();
            this.numTaraV = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.grpSonstiges = new System.Windows.Forms.GroupBox();
            this.txtIout = new System.Windows.Forms.TextBox();
            this.txtUout = new System.Windows.Forms.TextBox();
            this.cmdMeasIout = new System.Windows.Forms.Button();
            this.cmdMeasUout = new System.Windows.Forms.Button();
            this.numMesswertAdc = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.cmdMessenAdc = new System.Windows.Forms.Button();
            this.numMesswert = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.cmdMeasScaleValue = new System.Windows.Forms.Button();
            this.cmdTedsInfo = new System.Windows.Forms.Button();
            this.cmdCheckTeds = new System.Windows.Forms.Button();
            this.grpFactors = new System.Windows.Forms.GroupBox();
            this.numCuuoFactor0_5V = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numCuuoOffset0_20mA = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labCuuoFactor0_5V = new System.Windows.Forms.Label();
            this.numCuuoFactor0_20mA = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numCuuoFactor4_20mA = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numCuuoOffset0_5V = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.labCuuoOffset0_5V = new System.Windows.Forms.Label();
            this.numCuuoOffset0_10V = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numCuuoOffset4_20mA = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numCuuoFactor0_10V = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cmdRefreshParameter = new System.Windows.Forms.Button();
            this.grpMinMax = new System.Windows.Forms.GroupBox();
            this.labMinMaxUnitMin = new System.Windows.Forms.Label();
            this.labMinMaxUnitMax = new System.Windows.Forms.Label();
            this.cmdResetMinMax = new System.Windows.Forms.Button();
            this.numMimaMax = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.numMimaMin = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labMimaMax = new System.Windows.Forms.Label();
            this.labMimaMin = new System.Windows.Forms.Label();
            this.Para_tp.SuspendLayout();
            this.grpCalibrationIncremental.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTinhDrehzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUmdrehungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQrsw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQuad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTinl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWinl)).BeginInit();
            this.grpCalibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTeih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTeil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeil)).BeginInit();
            this.gbConfigOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTvalUserUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTvalAnalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoUserUnitHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoUserUnitLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoOutputValueHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoOutputValueLow)).BeginInit();
            this.gbConfigInput.SuspendLayout();

            this.tab_9250.SuspendLayout();
            this.DigitalIo_tp.SuspendLayout();
            this.grpInputs.SuspendLayout();
            this.gbSetpoint2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLimbUpperOutputUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimbLowerOutputUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimbLowerUserUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimbUpperUserUnit)).BeginInit();
            this.gbSetpoint1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLimaUpperOutputUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimaUpperUserUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimaLowerOutputUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimaLowerUserUnit)).BeginInit();
            this.Info_tp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrlDeviceAllgemein1)).BeginInit();
            this.Service_tb.SuspendLayout();
            this.grpTare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTaraMa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTareUserUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTaraV)).BeginInit();
            this.grpSonstiges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMesswertAdc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMesswert)).BeginInit();
            this.grpFactors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoFactor0_5V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoOffset0_20mA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoFactor0_20mA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoFactor4_20mA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoOffset0_5V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoOffset0_10V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoOffset4_20mA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoFactor0_10V)).BeginInit();
            this.grpMinMax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMimaMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMimaMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Para_tp
            // 
            this.Para_tp.Controls.Add(this.grpCalibrationIncremental);
            this.Para_tp.Controls.Add(this.grpCalibration);
            this.Para_tp.Controls.Add(this.gbConfigOutput);
            this.Para_tp.Controls.Add(this.gbConfigInput);
            this.Para_tp.Location = new System.Drawing.Point(4, 22);
            this.Para_tp.Name = "Para_tp";
            this.Para_tp.Padding = new System.Windows.Forms.Padding(3);
            this.Para_tp.Size = new System.Drawing.Size(602, 482);
            this.Para_tp.TabIndex = 1;
            this.Para_tp.Text = "Einstellungen";
            this.Para_tp.UseVisualStyleBackColor = true;
            // 
            // grpCalibrationIncremental
            // 
            this.grpCalibrationIncremental.Controls.Add(this.numTinhDrehzahl);
            this.grpCalibrationIncremental.Controls.Add(this.labDrehwinkelUmdrehAuswahl);
            this.grpCalibrationIncremental.Controls.Add(this.labUmdrehungen);
            this.grpCalibrationIncremental.Controls.Add(this.numUmdrehungen);
            this.grpCalibrationIncremental.Controls.Add(this.lstDrehwinkelUmdrehAuswahl);
            this.grpCalibrationIncremental.Controls.Add(this.lstItor);
            this.grpCalibrationIncremental.Controls.Add(this.labItor);
            this.grpCalibrationIncremental.Controls.Add(this.labQrswUnit);
            this.grpCalibrationIncremental.Controls.Add(this.labQuadUnit);
            this.grpCalibrationIncremental.Controls.Add(this.numQrsw);
            this.grpCalibrationIncremental.Controls.Add(this.labQrsw);
            this.grpCalibrationIncremental.Controls.Add(this.numQuad);
            this.grpCalibrationIncremental.Controls.Add(this.labQuad);
            this.grpCalibrationIncremental.Controls.Add(this.labUnitIncrO);
            this.grpCalibrationIncremental.Controls.Add(this.labUnitIncrU);
            this.grpCalibrationIncremental.Controls.Add(this.cmdTeachInIncrementalUpper);
            this.grpCalibrationIncremental.Controls.Add(this.cmdTeachInIncrementalZero);
            this.grpCalibrationIncremental.Controls.Add(this.numTinh);
            this.grpCalibrationIncremental.Controls.Add(this.labTinh);
            this.grpCalibrationIncremental.Controls.Add(this.numTinl);
            this.grpCalibrationIncremental.Controls.Add(this.labTinhUnit);
            this.grpCalibrationIncremental.Controls.Add(this.labTinlUnit);
            this.grpCalibrationIncremental.Controls.Add(this.labTinl);
            this.grpCalibrationIncremental.Controls.Add(this.numWinh);
            this.grpCalibrationIncremental.Controls.Add(this.labUpperCalibrationIncremental);
            this.grpCalibrationIncremental.Controls.Add(this.numWinl);
            this.grpCalibrationIncremental.Controls.Add(this.labLowerCalibrationIncremental);
            this.grpCalibrationIncremental.Location = new System.Drawing.Point(6, 121);
            this.grpCalibrationIncremental.Name = "grpCalibrationIncremental";
            this.grpCalibrationIncremental.Size = new System.Drawing.Size(590, 188);
            this.grpCalibrationIncremental.TabIndex = 10;
            this.grpCalibrationIncremental.TabStop = false;
            this.grpCalibrationIncremental.Text = "Kalibrieren Inkremental";
            // 
            // numTinhDrehzahl
            // 
            this.numTinhDrehzahl.Enabled = false;
            this.numTinhDrehzahl.Location = new System.Drawing.Point(453, 77);
            this.numTinhDrehzahl.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numTinhDrehzahl.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numTinhDrehzahl.Name = "numTinhDrehzahl";
            this.numTinhDrehzahl.Size = new System.Drawing.Size(97, 21);
            this.numTinhDrehzahl.TabIndex = 53;
            this.numTinhDrehzahl.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTinhDrehzahl.ValueAsFloat = 0F;
            // 
            // labDrehwinkelUmdrehAuswahl
            // 
            this.labDrehwinkelUmdrehAuswahl.AutoSize = true;
            this.labDrehwinkelUmdrehAuswahl.Location = new System.Drawing.Point(302, 59);
            this.labDrehwinkelUmdrehAuswahl.Name = "labDrehwinkelUmdrehAuswahl";
            this.labDrehwinkelUmdrehAuswahl.Size = new System.Drawing.Size(131, 13);
            this.labDrehwinkelUmdrehAuswahl.TabIndex = 52;
            this.labDrehwinkelUmdrehAuswahl.Text = "Zeiteinheit Umdrehungen:";
            // 
            // labUmdrehungen
            // 
            this.labUmdrehungen.AutoSize = true;
            this.labUmdrehungen.Location = new System.Drawing.Point(13, 61);
            this.labUmdrehungen.Name = "labUmdrehungen";
            this.labUmdrehungen.Size = new System.Drawing.Size(112, 13);
            this.labUmdrehungen.TabIndex = 51;
            this.labUmdrehungen.Text = "Oberer Drehzahlwert:";
            // 
            // numUmdrehungen
            // 
            this.numUmdrehungen.Location = new System.Drawing.Point(16, 77);
            this.numUmdrehungen.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numUmdrehungen.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUmdrehungen.Name = "numUmdrehungen";
            this.numUmdrehungen.Size = new System.Drawing.Size(137, 21);
            this.numUmdrehungen.TabIndex = 50;
            this.numUmdrehungen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUmdrehungen.ValueAsFloat = 1F;

            // 
            // lstDrehwinkelUmdrehAuswahl
            // 
            this.lstDrehwinkelUmdrehAuswahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstDrehwinkelUmdrehAuswahl.FormattingEnabled = true;
            this.lstDrehwinkelUmdrehAuswahl.Items.AddRange(new object[] {
            "U/s",
            "U/min"});
            this.lstDrehwinkelUmdrehAuswahl.Location = new System.Drawing.Point(305, 77);
            this.lstDrehwinkelUmdrehAuswahl.Name = "lstDrehwinkelUmdrehAuswahl";
            this.lstDrehwinkelUmdrehAuswahl.Size = new System.Drawing.Size(139, 21);
            this.lstDrehwinkelUmdrehAuswahl.TabIndex = 49;
            // 
            // lstItor
            // 
            this.lstItor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstItor.FormattingEnabled = true;
            this.lstItor.Items.AddRange(new object[] {
            "10 ms",
            "100 ms",
            "1 s"});
            this.lstItor.Location = new System.Drawing.Point(16, 34);
            this.lstItor.Name = "lstItor";
            this.lstItor.Size = new System.Drawing.Size(137, 21);
            this.lstItor.TabIndex = 47;
            // 
            // labItor
            // 
            this.labItor.AutoSize = true;
            this.labItor.Location = new System.Drawing.Point(13, 18);
            this.labItor.Name = "labItor";
            this.labItor.Size = new System.Drawing.Size(44, 13);
            this.labItor.TabIndex = 48;
            this.labItor.Text = "Torzeit:";
            // 
            // labQrswUnit
            // 
            this.labQrswUnit.AutoSize = true;
            this.labQrswUnit.Location = new System.Drawing.Point(445, 39);
            this.labQrswUnit.Name = "labQrswUnit";
            this.labQrswUnit.Size = new System.Drawing.Size(95, 13);
            this.labQrswUnit.TabIndex = 46;
            this.labQrswUnit.Text = "Inkr. / Umdrehung";
            // 
            // labQuadUnit
            // 
            this.labQuadUnit.AutoSize = true;
            this.labQuadUnit.Location = new System.Drawing.Point(156, 38);
            this.labQuadUnit.Name = "labQuadUnit";
            this.labQuadUnit.Size = new System.Drawing.Size(30, 13);
            this.labQuadUnit.TabIndex = 45;
            this.labQuadUnit.Text = "Inkr.";
            // 
            // numQrsw
            // 
            this.numQrsw.Location = new System.Drawing.Point(305, 34);
            this.numQrsw.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numQrsw.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numQrsw.Name = "numQrsw";
            this.numQrsw.Size = new System.Drawing.Size(139, 21);
            this.numQrsw.TabIndex = 18;
            this.numQrsw.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numQrsw.ValueAsFloat = 0F;
            // 
            // labQrsw
            // 
            this.labQrsw.AutoSize = true;
            this.labQrsw.Location = new System.Drawing.Point(302, 17);
            this.labQrsw.Name = "labQrsw";
            this.labQrsw.Size = new System.Drawing.Size(115, 13);
            this.labQrsw.TabIndex = 43;
            this.labQrsw.Text = "Winkelmodus 0 - 360°:";
            // 
            // numQuad
            // 
            this.numQuad.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numQuad.Location = new System.Drawing.Point(16, 34);
            this.numQuad.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numQuad.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numQuad.Name = "numQuad";
            this.numQuad.Size = new System.Drawing.Size(135, 21);
            this.numQuad.TabIndex = 17;
            this.numQuad.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numQuad.ValueAsFloat = 0F;
            // 
            // labQuad
            // 
            this.labQuad.AutoSize = true;
            this.labQuad.Location = new System.Drawing.Point(13, 18);
            this.labQuad.Name = "labQuad";
            this.labQuad.Size = new System.Drawing.Size(68, 13);
            this.labQuad.TabIndex = 41;
            this.labQuad.Text = "Zählerstand:";
            // 
            // labUnitIncrO
            // 
            this.labUnitIncrO.AutoSize = true;
            this.labUnitIncrO.Location = new System.Drawing.Point(445, 159);
            this.labUnitIncrO.Name = "labUnitIncrO";
            this.labUnitIncrO.Size = new System.Drawing.Size(31, 13);
            this.labUnitIncrO.TabIndex = 14;
            this.labUnitIncrO.Text = "EINH";
            // 
            // labUnitIncrU
            // 
            this.labUnitIncrU.AutoSize = true;
            this.labUnitIncrU.Location = new System.Drawing.Point(156, 159);
            this.labUnitIncrU.Name = "labUnitIncrU";
            this.labUnitIncrU.Size = new System.Drawing.Size(31, 13);
            this.labUnitIncrU.TabIndex = 13;
            this.labUnitIncrU.Text = "EINH";
            // 
            // cmdTeachInIncrementalUpper
            // 
            this.cmdTeachInIncrementalUpper.Location = new System.Drawing.Point(305, 104);
            this.cmdTeachInIncrementalUpper.Name = "cmdTeachInIncrementalUpper";
            this.cmdTeachInIncrementalUpper.Size = new System.Drawing.Size(139, 25);
            this.cmdTeachInIncrementalUpper.TabIndex = 16;
            this.cmdTeachInIncrementalUpper.Text = "Teach-In Endwert";
            this.cmdTeachInIncrementalUpper.UseVisualStyleBackColor = true;
            // 
            // cmdTeachInIncrementalZero
            // 
            this.cmdTeachInIncrementalZero.Location = new System.Drawing.Point(16, 104);
            this.cmdTeachInIncrementalZero.Name = "cmdTeachInIncrementalZero";
            this.cmdTeachInIncrementalZero.Size = new System.Drawing.Size(137, 25);
            this.cmdTeachInIncrementalZero.TabIndex = 15;
            this.cmdTeachInIncrementalZero.Text = "Nullpunkt setzen";
            this.cmdTeachInIncrementalZero.UseVisualStyleBackColor = true;
            // 
            // numTinh
            // 
            this.numTinh.Location = new System.Drawing.Point(305, 77);
            this.numTinh.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numTinh.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numTinh.Name = "numTinh";
            this.numTinh.Size = new System.Drawing.Size(137, 21);
            this.numTinh.TabIndex = 14;
            this.numTinh.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTinh.ValueAsFloat = 0F;
            // 
            // labTinh
            // 
            this.labTinh.AutoSize = true;
            this.labTinh.Location = new System.Drawing.Point(302, 61);
            this.labTinh.Name = "labTinh";
            this.labTinh.Size = new System.Drawing.Size(100, 13);
            this.labTinh.TabIndex = 7;
            this.labTinh.Text = "Oberer Zählerwert:";
            // 
            // numTinl
            // 
            this.numTinl.Location = new System.Drawing.Point(16, 77);
            this.numTinl.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numTinl.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numTinl.Name = "numTinl";
            this.numTinl.Size = new System.Drawing.Size(135, 21);
            this.numTinl.TabIndex = 13;
            this.numTinl.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTinl.ValueAsFloat = 0F;
            // 
            // labTinhUnit
            // 
            this.labTinhUnit.AutoSize = true;
            this.labTinhUnit.Location = new System.Drawing.Point(445, 82);
            this.labTinhUnit.Name = "labTinhUnit";
            this.labTinhUnit.Size = new System.Drawing.Size(30, 13);
            this.labTinhUnit.TabIndex = 4;
            this.labTinhUnit.Text = "Inkr.";
            // 
            // labTinlUnit
            // 
            this.labTinlUnit.AutoSize = true;
            this.labTinlUnit.Location = new System.Drawing.Point(156, 81);
            this.labTinlUnit.Name = "labTinlUnit";
            this.labTinlUnit.Size = new System.Drawing.Size(30, 13);
            this.labTinlUnit.TabIndex = 4;
            this.labTinlUnit.Text = "Inkr.";
            // 
            // labTinl
            // 
            this.labTinl.AutoSize = true;
            this.labTinl.Location = new System.Drawing.Point(13, 61);
            this.labTinl.Name = "labTinl";
            this.labTinl.Size = new System.Drawing.Size(103, 13);
            this.labTinl.TabIndex = 4;
            this.labTinl.Text = "Unterer Zählerwert:";
            // 
            // numWinh
            // 
            this.numWinh.DecimalPlaces = 6;
            this.numWinh.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numWinh.Location = new System.Drawing.Point(305, 155);
            this.numWinh.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numWinh.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numWinh.Name = "numWinh";
            this.numWinh.Size = new System.Drawing.Size(139, 21);
            this.numWinh.TabIndex = 20;
            this.numWinh.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWinh.ValueAsFloat = 0F;
            // 
            // labUpperCalibrationIncremental
            // 
            this.labUpperCalibrationIncremental.AutoSize = true;
            this.labUpperCalibrationIncremental.Location = new System.Drawing.Point(302, 139);
            this.labUpperCalibrationIncremental.Name = "labUpperCalibrationIncremental";
            this.labUpperCalibrationIncremental.Size = new System.Drawing.Size(101, 13);
            this.labUpperCalibrationIncremental.TabIndex = 2;
            this.labUpperCalibrationIncremental.Text = "Oberer Skalenwert:";
            // 
            // numWinl
            // 
            this.numWinl.DecimalPlaces = 6;
            this.numWinl.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numWinl.Location = new System.Drawing.Point(16, 155);
            this.numWinl.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numWinl.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numWinl.Name = "numWinl";
            this.numWinl.Size = new System.Drawing.Size(137, 21);
            this.numWinl.TabIndex = 19;
            this.numWinl.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numWinl.ValueAsFloat = 0F;
            // 
            // labLowerCalibrationIncremental
            // 
            this.labLowerCalibrationIncremental.AutoSize = true;
            this.labLowerCalibrationIncremental.Location = new System.Drawing.Point(13, 139);
            this.labLowerCalibrationIncremental.Name = "labLowerCalibrationIncremental";
            this.labLowerCalibrationIncremental.Size = new System.Drawing.Size(104, 13);
            this.labLowerCalibrationIncremental.TabIndex = 0;
            this.labLowerCalibrationIncremental.Text = "Unterer Skalenwert:";
            // 
            // grpCalibration
            // 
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
            this.grpCalibration.Size = new System.Drawing.Size(590, 153);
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
            this.lbl_CalibrateMax.Size = new System.Drawing.Size(108, 13);
            this.lbl_CalibrateMax.TabIndex = 7;
            this.lbl_CalibrateMax.Text = "Oberer Kalibrierwert:";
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
            this.lblUnitOk.Size = new System.Drawing.Size(31, 13);
            this.lblUnitOk.TabIndex = 4;
            this.lblUnitOk.Text = "mV/V";
            // 
            // lblUnitUk
            // 
            this.lblUnitUk.AutoSize = true;
            this.lblUnitUk.Location = new System.Drawing.Point(156, 38);
            this.lblUnitUk.Name = "lblUnitUk";
            this.lblUnitUk.Size = new System.Drawing.Size(31, 13);
            this.lblUnitUk.TabIndex = 4;
            this.lblUnitUk.Text = "mV/V";
            // 
            // lbl_CalibrateMin
            // 
            this.lbl_CalibrateMin.AutoSize = true;
            this.lbl_CalibrateMin.Location = new System.Drawing.Point(18, 18);
            this.lbl_CalibrateMin.Name = "lbl_CalibrateMin";
            this.lbl_CalibrateMin.Size = new System.Drawing.Size(111, 13);
            this.lbl_CalibrateMin.TabIndex = 4;
            this.lbl_CalibrateMin.Text = "Unterer Kalibrierwert:";
            // 
            // numWeih
            // 
            this.numWeih.DecimalPlaces = 6;
            this.numWeih.Enabled = true;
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
            this.lbl_ValueMax.Size = new System.Drawing.Size(101, 13);
            this.lbl_ValueMax.TabIndex = 2;
            this.lbl_ValueMax.Text = "Oberer Skalenwert:";
            // 
            // numWeil
            // 
            this.numWeil.DecimalPlaces = 6;
            this.numWeil.Enabled = true;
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
            this.lbl_ValueMin.Size = new System.Drawing.Size(104, 13);
            this.lbl_ValueMin.TabIndex = 0;
            this.lbl_ValueMin.Text = "Unterer Skalenwert:";
            // 
            // gbConfigOutput
            // 
            this.gbConfigOutput.Controls.Add(this.labTvalUserUnit);
            this.gbConfigOutput.Controls.Add(this.labTvalUserUnitUnit);
            this.gbConfigOutput.Controls.Add(this.numTvalUserUnit);
            this.gbConfigOutput.Controls.Add(this.labTvalAnalogUnit);
            this.gbConfigOutput.Controls.Add(this.numTvalAnalog);
            this.gbConfigOutput.Controls.Add(this.labTvalAnalog);
            this.gbConfigOutput.Controls.Add(this.labCuuoUserUnitHigh);
            this.gbConfigOutput.Controls.Add(this.labCuuoUserUnitLow);
            this.gbConfigOutput.Controls.Add(this.labCuuoUserUnitHighUnit);
            this.gbConfigOutput.Controls.Add(this.labCuuoUserUnitLowUnit);
            this.gbConfigOutput.Controls.Add(this.numCuuoUserUnitHigh);
            this.gbConfigOutput.Controls.Add(this.numCuuoUserUnitLow);
            this.gbConfigOutput.Controls.Add(this.labCuuoOutputValueUnitHigh);
            this.gbConfigOutput.Controls.Add(this.labCuuoOutputValueUnitLow);
            this.gbConfigOutput.Controls.Add(this.numCuuoOutputValueHigh);
            this.gbConfigOutput.Controls.Add(this.labUpperAnalogValue);
            this.gbConfigOutput.Controls.Add(this.numCuuoOutputValueLow);
            this.gbConfigOutput.Controls.Add(this.labLowerAnalogValue);
            this.gbConfigOutput.Controls.Add(this.lstAmod);
            this.gbConfigOutput.Controls.Add(this.labAmod);
            this.gbConfigOutput.Controls.Add(this.lstAusg);
            this.gbConfigOutput.Controls.Add(this.labAusg);
            this.gbConfigOutput.Location = new System.Drawing.Point(6, 315);
            this.gbConfigOutput.Name = "gbConfigOutput";
            this.gbConfigOutput.Size = new System.Drawing.Size(590, 161);
            this.gbConfigOutput.TabIndex = 8;
            this.gbConfigOutput.TabStop = false;
            this.gbConfigOutput.Text = "Ausgang";
            // 
            // labTvalUserUnit
            // 
            this.labTvalUserUnit.AutoSize = true;
            this.labTvalUserUnit.Location = new System.Drawing.Point(396, 111);
            this.labTvalUserUnit.Name = "labTvalUserUnit";
            this.labTvalUserUnit.Size = new System.Drawing.Size(122, 13);
            this.labTvalUserUnit.TabIndex = 32;
            this.labTvalUserUnit.Text = "Tara benutzerdef. Wert";
            this.labTvalUserUnit.Visible = false;
            // 
            // labTvalUserUnitUnit
            // 
            this.labTvalUserUnitUnit.AutoSize = true;
            this.labTvalUserUnitUnit.Location = new System.Drawing.Point(539, 131);
            this.labTvalUserUnitUnit.Name = "labTvalUserUnitUnit";
            this.labTvalUserUnitUnit.Size = new System.Drawing.Size(31, 13);
            this.labTvalUserUnitUnit.TabIndex = 31;
            this.labTvalUserUnitUnit.Text = "EINH";
            this.labTvalUserUnitUnit.Visible = false;
            // 
            // numTvalUserUnit
            // 
            this.numTvalUserUnit.DecimalPlaces = 6;
            this.numTvalUserUnit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTvalUserUnit.Location = new System.Drawing.Point(399, 128);
            this.numTvalUserUnit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numTvalUserUnit.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numTvalUserUnit.Name = "numTvalUserUnit";
            this.numTvalUserUnit.Size = new System.Drawing.Size(139, 21);
            this.numTvalUserUnit.TabIndex = 28;
            this.numTvalUserUnit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTvalUserUnit.ValueAsFloat = 0F;
            this.numTvalUserUnit.Visible = false;
            // 
            // labTvalAnalogUnit
            // 
            this.labTvalAnalogUnit.AutoSize = true;
            this.labTvalAnalogUnit.Location = new System.Drawing.Point(539, 84);
            this.labTvalAnalogUnit.Name = "labTvalAnalogUnit";
            this.labTvalAnalogUnit.Size = new System.Drawing.Size(32, 13);
            this.labTvalAnalogUnit.TabIndex = 30;
            this.labTvalAnalogUnit.Text = "V/mA";
            this.labTvalAnalogUnit.Visible = false;
            // 
            // numTvalAnalog
            // 
            this.numTvalAnalog.DecimalPlaces = 6;
            this.numTvalAnalog.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTvalAnalog.Location = new System.Drawing.Point(399, 81);
            this.numTvalAnalog.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numTvalAnalog.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numTvalAnalog.Name = "numTvalAnalog";
            this.numTvalAnalog.Size = new System.Drawing.Size(139, 21);
            this.numTvalAnalog.TabIndex = 27;
            this.numTvalAnalog.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTvalAnalog.ValueAsFloat = 0F;
            this.numTvalAnalog.Visible = false;
            // 
            // labTvalAnalog
            // 
            this.labTvalAnalog.AutoSize = true;
            this.labTvalAnalog.Location = new System.Drawing.Point(396, 63);
            this.labTvalAnalog.Name = "labTvalAnalog";
            this.labTvalAnalog.Size = new System.Drawing.Size(87, 13);
            this.labTvalAnalog.TabIndex = 29;
            this.labTvalAnalog.Text = "Tara Analogwert";
            this.labTvalAnalog.Visible = false;
            // 
            // labCuuoUserUnitHigh
            // 
            this.labCuuoUserUnitHigh.AutoSize = true;
            this.labCuuoUserUnitHigh.Location = new System.Drawing.Point(300, 111);
            this.labCuuoUserUnitHigh.Name = "labCuuoUserUnitHigh";
            this.labCuuoUserUnitHigh.Size = new System.Drawing.Size(138, 13);
            this.labCuuoUserUnitHigh.TabIndex = 26;
            this.labCuuoUserUnitHigh.Text = "Oberer benutzerdef. Wert:";
            // 
            // labCuuoUserUnitLow
            // 
            this.labCuuoUserUnitLow.AutoSize = true;
            this.labCuuoUserUnitLow.Location = new System.Drawing.Point(13, 110);
            this.labCuuoUserUnitLow.Name = "labCuuoUserUnitLow";
            this.labCuuoUserUnitLow.Size = new System.Drawing.Size(141, 13);
            this.labCuuoUserUnitLow.TabIndex = 25;
            this.labCuuoUserUnitLow.Text = "Unterer benutzerdef. Wert:";
            // 
            // labCuuoUserUnitHighUnit
            // 
            this.labCuuoUserUnitHighUnit.AutoSize = true;
            this.labCuuoUserUnitHighUnit.Location = new System.Drawing.Point(443, 131);
            this.labCuuoUserUnitHighUnit.Name = "labCuuoUserUnitHighUnit";
            this.labCuuoUserUnitHighUnit.Size = new System.Drawing.Size(31, 13);
            this.labCuuoUserUnitHighUnit.TabIndex = 24;
            this.labCuuoUserUnitHighUnit.Text = "EINH";
            // 
            // labCuuoUserUnitLowUnit
            // 
            this.labCuuoUserUnitLowUnit.AutoSize = true;
            this.labCuuoUserUnitLowUnit.Location = new System.Drawing.Point(156, 133);
            this.labCuuoUserUnitLowUnit.Name = "labCuuoUserUnitLowUnit";
            this.labCuuoUserUnitLowUnit.Size = new System.Drawing.Size(31, 13);
            this.labCuuoUserUnitLowUnit.TabIndex = 23;
            this.labCuuoUserUnitLowUnit.Text = "EINH";
            // 
            // numCuuoUserUnitHigh
            // 
            this.numCuuoUserUnitHigh.DecimalPlaces = 6;
            this.numCuuoUserUnitHigh.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numCuuoUserUnitHigh.Location = new System.Drawing.Point(303, 128);
            this.numCuuoUserUnitHigh.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCuuoUserUnitHigh.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numCuuoUserUnitHigh.Name = "numCuuoUserUnitHigh";
            this.numCuuoUserUnitHigh.Size = new System.Drawing.Size(139, 21);
            this.numCuuoUserUnitHigh.TabIndex = 10;
            this.numCuuoUserUnitHigh.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCuuoUserUnitHigh.ValueAsFloat = 0F;
            // 
            // numCuuoUserUnitLow
            // 
            this.numCuuoUserUnitLow.DecimalPlaces = 6;
            this.numCuuoUserUnitLow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numCuuoUserUnitLow.Location = new System.Drawing.Point(16, 128);
            this.numCuuoUserUnitLow.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCuuoUserUnitLow.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numCuuoUserUnitLow.Name = "numCuuoUserUnitLow";
            this.numCuuoUserUnitLow.Size = new System.Drawing.Size(137, 21);
            this.numCuuoUserUnitLow.TabIndex = 9;
            this.numCuuoUserUnitLow.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCuuoUserUnitLow.ValueAsFloat = 0F;
            // 
            // labCuuoOutputValueUnitHigh
            // 
            this.labCuuoOutputValueUnitHigh.AutoSize = true;
            this.labCuuoOutputValueUnitHigh.Location = new System.Drawing.Point(443, 84);
            this.labCuuoOutputValueUnitHigh.Name = "labCuuoOutputValueUnitHigh";
            this.labCuuoOutputValueUnitHigh.Size = new System.Drawing.Size(32, 13);
            this.labCuuoOutputValueUnitHigh.TabIndex = 20;
            this.labCuuoOutputValueUnitHigh.Text = "V/mA";
            // 
            // labCuuoOutputValueUnitLow
            // 
            this.labCuuoOutputValueUnitLow.AutoSize = true;
            this.labCuuoOutputValueUnitLow.Location = new System.Drawing.Point(156, 83);
            this.labCuuoOutputValueUnitLow.Name = "labCuuoOutputValueUnitLow";
            this.labCuuoOutputValueUnitLow.Size = new System.Drawing.Size(32, 13);
            this.labCuuoOutputValueUnitLow.TabIndex = 19;
            this.labCuuoOutputValueUnitLow.Text = "V/mA";
            // 
            // numCuuoOutputValueHigh
            // 
            this.numCuuoOutputValueHigh.DecimalPlaces = 6;
            this.numCuuoOutputValueHigh.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numCuuoOutputValueHigh.Location = new System.Drawing.Point(303, 81);
            this.numCuuoOutputValueHigh.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCuuoOutputValueHigh.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numCuuoOutputValueHigh.Name = "numCuuoOutputValueHigh";
            this.numCuuoOutputValueHigh.Size = new System.Drawing.Size(139, 21);
            this.numCuuoOutputValueHigh.TabIndex = 8;
            this.numCuuoOutputValueHigh.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCuuoOutputValueHigh.ValueAsFloat = 0F;
            // 
            // labUpperAnalogValue
            // 
            this.labUpperAnalogValue.AutoSize = true;
            this.labUpperAnalogValue.Location = new System.Drawing.Point(300, 63);
            this.labUpperAnalogValue.Name = "labUpperAnalogValue";
            this.labUpperAnalogValue.Size = new System.Drawing.Size(103, 13);
            this.labUpperAnalogValue.TabIndex = 17;
            this.labUpperAnalogValue.Text = "Oberer Analogwert:";
            // 
            // numCuuoOutputValueLow
            // 
            this.numCuuoOutputValueLow.DecimalPlaces = 6;
            this.numCuuoOutputValueLow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numCuuoOutputValueLow.Location = new System.Drawing.Point(16, 81);
            this.numCuuoOutputValueLow.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCuuoOutputValueLow.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numCuuoOutputValueLow.Name = "numCuuoOutputValueLow";
            this.numCuuoOutputValueLow.Size = new System.Drawing.Size(137, 21);
            this.numCuuoOutputValueLow.TabIndex = 7;
            this.numCuuoOutputValueLow.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCuuoOutputValueLow.ValueAsFloat = 0F;
            // 
            // labLowerAnalogValue
            // 
            this.labLowerAnalogValue.AutoSize = true;
            this.labLowerAnalogValue.Location = new System.Drawing.Point(13, 63);
            this.labLowerAnalogValue.Name = "labLowerAnalogValue";
            this.labLowerAnalogValue.Size = new System.Drawing.Size(106, 13);
            this.labLowerAnalogValue.TabIndex = 15;
            this.labLowerAnalogValue.Text = "Unterer Analogwert:";
            // 
            // lstAmod
            // 
            this.lstAmod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstAmod.FormattingEnabled = true;
            this.lstAmod.Items.AddRange(new object[] {
            "Aktueller Messwert",
            "Min-Spitzenwertspeicher",
            "Max-Spitzenwertspeicher"});
            this.lstAmod.Location = new System.Drawing.Point(302, 34);
            this.lstAmod.Name = "lstAmod";
            this.lstAmod.Size = new System.Drawing.Size(266, 21);
            this.lstAmod.TabIndex = 6;
            // 
            // labAmod
            // 
            this.labAmod.AutoSize = true;
            this.labAmod.Location = new System.Drawing.Point(302, 18);
            this.labAmod.Name = "labAmod";
            this.labAmod.Size = new System.Drawing.Size(40, 13);
            this.labAmod.TabIndex = 4;
            this.labAmod.Text = "Bezug:";
            // 
            // lstAusg
            // 
            this.lstAusg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstAusg.FormattingEnabled = true;
            this.lstAusg.Items.AddRange(new object[] {
            "5 V",
            "10 V",
            "0-20 mA",
            "4-20 mA"});
            this.lstAusg.Location = new System.Drawing.Point(16, 34);
            this.lstAusg.Name = "lstAusg";
            this.lstAusg.Size = new System.Drawing.Size(266, 21);
            this.lstAusg.TabIndex = 5;
            // 
            // labAusg
            // 
            this.labAusg.AutoSize = true;
            this.labAusg.Location = new System.Drawing.Point(13, 18);
            this.labAusg.Name = "labAusg";
            this.labAusg.Size = new System.Drawing.Size(85, 13);
            this.labAusg.TabIndex = 2;
            this.labAusg.Text = "Analogausgang:";
            // 
            // gbConfigInput
            // 
            this.gbConfigInput.Controls.Add(this.lst_Decimalplace);
            this.gbConfigInput.Controls.Add(this.lbl_Floatpoint);
            this.gbConfigInput.Controls.Add(this.lstEinh);
            this.gbConfigInput.Controls.Add(this.lblEinh);
            this.gbConfigInput.Controls.Add(this.lstFilt);
            this.gbConfigInput.Controls.Add(this.labFilt);
            this.gbConfigInput.Controls.Add(this.lstSmps);
            this.gbConfigInput.Controls.Add(this.labSmps);
            this.gbConfigInput.Controls.Add(this.lstSpei);
            this.gbConfigInput.Controls.Add(this.labSpei);
            this.gbConfigInput.Controls.Add(this.lstEing);
            this.gbConfigInput.Controls.Add(this.lblEing);
            this.gbConfigInput.Location = new System.Drawing.Point(6, 6);
            this.gbConfigInput.Name = "gbConfigInput";
            this.gbConfigInput.Size = new System.Drawing.Size(590, 109);
            this.gbConfigInput.TabIndex = 5;
            this.gbConfigInput.TabStop = false;
            this.gbConfigInput.Text = "Eingang";
            // 
            // lst_Decimalplace
            // 
            this.lst_Decimalplace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lst_Decimalplace.FormattingEnabled = true;
            this.lst_Decimalplace.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.lst_Decimalplace.Location = new System.Drawing.Point(439, 76);
            this.lst_Decimalplace.Name = "lst_Decimalplace";
            this.lst_Decimalplace.Size = new System.Drawing.Size(129, 21);
            this.lst_Decimalplace.TabIndex = 15;
            // 
            // lbl_Floatpoint
            // 
            this.lbl_Floatpoint.AutoSize = true;
            this.lbl_Floatpoint.Location = new System.Drawing.Point(436, 59);
            this.lbl_Floatpoint.Name = "lbl_Floatpoint";
            this.lbl_Floatpoint.Size = new System.Drawing.Size(99, 13);
            this.lbl_Floatpoint.TabIndex = 16;
            this.lbl_Floatpoint.Text = "Nachkommastellen:";
            // 
            // lstEinh
            // 
            this.lstEinh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.lstEinh.FormattingEnabled = true;
            this.lstEinh.Location = new System.Drawing.Point(302, 76);
            this.lstEinh.MaxLength = 12;
            this.lstEinh.Name = "lstEinh";
            this.lstEinh.Size = new System.Drawing.Size(123, 21);
            this.lstEinh.TabIndex = 14;
            // 
            // lblEinh
            // 
            this.lblEinh.AutoSize = true;
            this.lblEinh.Location = new System.Drawing.Point(299, 60);
            this.lblEinh.Name = "lblEinh";
            this.lblEinh.Size = new System.Drawing.Size(99, 13);
            this.lblEinh.TabIndex = 13;
            this.lblEinh.Text = "Skalenwert Einheit:";
            // 
            // lstFilt
            // 
            this.lstFilt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstFilt.FormattingEnabled = true;
            this.lstFilt.Items.AddRange(new object[] {
            "Aus",
            "4 Hz",
            "9 Hz",
            "18 Hz",
            "35 Hz",
            "80 Hz",
            "150 Hz",
            "300 Hz",
            "700 Hz"});
            this.lstFilt.Location = new System.Drawing.Point(302, 33);
            this.lstFilt.Name = "lstFilt";
            this.lstFilt.Size = new System.Drawing.Size(266, 21);
            this.lstFilt.TabIndex = 4;
            // 
            // labFilt
            // 
            this.labFilt.AutoSize = true;
            this.labFilt.Location = new System.Drawing.Point(299, 17);
            this.labFilt.Name = "labFilt";
            this.labFilt.Size = new System.Drawing.Size(35, 13);
            this.labFilt.TabIndex = 10;
            this.labFilt.Text = "Filter:";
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
            this.lstSmps.Location = new System.Drawing.Point(156, 76);
            this.lstSmps.Name = "lstSmps";
            this.lstSmps.Size = new System.Drawing.Size(126, 21);
            this.lstSmps.TabIndex = 3;
            // 
            // labSmps
            // 
            this.labSmps.AutoSize = true;
            this.labSmps.Location = new System.Drawing.Point(153, 60);
            this.labSmps.Name = "labSmps";
            this.labSmps.Size = new System.Drawing.Size(116, 13);
            this.labSmps.TabIndex = 8;
            this.labSmps.Text = "Messungen / Sekunde:";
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
            this.lstSpei.Location = new System.Drawing.Point(16, 76);
            this.lstSpei.Name = "lstSpei";
            this.lstSpei.Size = new System.Drawing.Size(126, 21);
            this.lstSpei.TabIndex = 2;
            // 
            // labSpei
            // 
            this.labSpei.AutoSize = true;
            this.labSpei.Location = new System.Drawing.Point(13, 60);
            this.labSpei.Name = "labSpei";
            this.labSpei.Size = new System.Drawing.Size(86, 13);
            this.labSpei.TabIndex = 6;
            this.labSpei.Text = "Sensorspeisung:";
            // 
            // lstEing
            // 
            this.lstEing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstEing.FormattingEnabled = true;
            this.lstEing.Items.AddRange(new object[] {
            "DMS 15 mV",
            "DMS 30 mV",
            "DMS 300 mV",
            "Potentiometer",
            "10 V für High Level Eingang",
            "Inkremental Impulse",
            "Inkremental Drehwinkel",
            "Inkremental Drehzahl"});
            this.lstEing.Location = new System.Drawing.Point(16, 33);
            this.lstEing.Name = "lstEing";
            this.lstEing.Size = new System.Drawing.Size(266, 21);
            this.lstEing.TabIndex = 1;
            // 
            // lblEing
            // 
            this.lblEing.AutoSize = true;
            this.lblEing.Location = new System.Drawing.Point(13, 17);
            this.lblEing.Name = "lblEing";
            this.lblEing.Size = new System.Drawing.Size(73, 13);
            this.lblEing.TabIndex = 0;
            this.lblEing.Text = "Messeingang:";
            // 
            // tab_9250
            // 
            this.tab_9250.Controls.Add(this.Para_tp);
            this.tab_9250.Controls.Add(this.DigitalIo_tp);
            this.tab_9250.Controls.Add(this.Info_tp);
            this.tab_9250.Controls.Add(this.Service_tb);
            this.tab_9250.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_9250.Location = new System.Drawing.Point(0, 0);
            this.tab_9250.Multiline = true;
            this.tab_9250.Name = "tab_9250";
            this.tab_9250.SelectedIndex = 0;
            this.tab_9250.Size = new System.Drawing.Size(610, 508);
            this.tab_9250.TabIndex = 0;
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
            this.labDinb.Size = new System.Drawing.Size(144, 13);
            this.labDinb.TabIndex = 18;
            this.labDinb.Text = "Funktion Digitaler Eingang 2:";
            // 
            // labDina
            // 
            this.labDina.AutoSize = true;
            this.labDina.Location = new System.Drawing.Point(18, 19);
            this.labDina.Name = "labDina";
            this.labDina.Size = new System.Drawing.Size(144, 13);
            this.labDina.TabIndex = 16;
            this.labDina.Text = "Funktion Digitaler Eingang 1:";
            // 
            // lstDinb
            // 
            this.lstDinb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstDinb.FormattingEnabled = true;
            this.lstDinb.Items.AddRange(new object[] {
            "Keine Funktion",
            "TARA ",
            "TARA Reset",
            "Reset Spitzenwertspeicher MIN/MAX",
            "Reset Grenzwertspeicher 1",
            "Reset Grenzwertspeicher 2",
            "Reset Grenzwertspeicher 1 und 2",
            "Reset Grenzwertspeicher 1 und 2 und Spitzenwertspeicher MIN/MAX",
            "HOLD",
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
            "Reset Spitzenwertspeicher MIN/MAX",
            "Reset Grenzwertspeicher 1",
            "Reset Grenzwertspeicher 2",
            "Reset Grenzwertspeicher 1 und 2",
            "Reset Grenzwertspeicher 1 und 2 und Spitzenwertspeicher MIN/MAX",
            "HOLD",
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
            this.gbSetpoint2.Controls.Add(this.numLimbUpperOutputUnit);
            this.gbSetpoint2.Controls.Add(this.numLimbLowerOutputUnit);
            this.gbSetpoint2.Controls.Add(this.numLimbLowerUserUnit);
            this.gbSetpoint2.Controls.Add(this.numLimbUpperUserUnit);
            this.gbSetpoint2.Controls.Add(this.labLimbLowerValue);
            this.gbSetpoint2.Controls.Add(this.lstDaub);
            this.gbSetpoint2.Controls.Add(this.labLimbLowerUnitU);
            this.gbSetpoint2.Controls.Add(this.labDaub);
            this.gbSetpoint2.Controls.Add(this.lstLimb);
            this.gbSetpoint2.Controls.Add(this.lbl_modus2);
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
            // numLimbUpperOutputUnit
            // 
            this.numLimbUpperOutputUnit.DecimalPlaces = 3;
            this.numLimbUpperOutputUnit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numLimbUpperOutputUnit.Location = new System.Drawing.Point(274, 44);
            this.numLimbUpperOutputUnit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numLimbUpperOutputUnit.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numLimbUpperOutputUnit.Name = "numLimbUpperOutputUnit";
            this.numLimbUpperOutputUnit.Size = new System.Drawing.Size(135, 21);
            this.numLimbUpperOutputUnit.TabIndex = 26;
            this.numLimbUpperOutputUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLimbUpperOutputUnit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numLimbUpperOutputUnit.ValueAsFloat = 20F;
            // 
            // numLimbLowerOutputUnit
            // 
            this.numLimbLowerOutputUnit.DecimalPlaces = 3;
            this.numLimbLowerOutputUnit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numLimbLowerOutputUnit.Location = new System.Drawing.Point(274, 95);
            this.numLimbLowerOutputUnit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numLimbLowerOutputUnit.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numLimbLowerOutputUnit.Name = "numLimbLowerOutputUnit";
            this.numLimbLowerOutputUnit.Size = new System.Drawing.Size(135, 21);
            this.numLimbLowerOutputUnit.TabIndex = 28;
            this.numLimbLowerOutputUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLimbLowerOutputUnit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numLimbLowerOutputUnit.ValueAsFloat = 20F;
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
            "Überschreitung oberer Grenzwert ODER Unterschreitung unterer Grenzwert statisch"});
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
            this.labDaub.Size = new System.Drawing.Size(148, 13);
            this.labDaub.TabIndex = 22;
            this.labDaub.Text = "Funktion Digitaler Ausgang 2:";
            // 
            // lstLimb
            // 
            this.lstLimb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstLimb.FormattingEnabled = true;
            this.lstLimb.Items.AddRange(new object[] {
            "Grenzwert als Skalenwert",
            "Grenzwert in [V] oder [mA]"});
            this.lstLimb.Location = new System.Drawing.Point(18, 44);
            this.lstLimb.Name = "lstLimb";
            this.lstLimb.Size = new System.Drawing.Size(235, 21);
            this.lstLimb.TabIndex = 25;
            // 
            // lbl_modus2
            // 
            this.lbl_modus2.AutoSize = true;
            this.lbl_modus2.Location = new System.Drawing.Point(15, 27);
            this.lbl_modus2.Name = "lbl_modus2";
            this.lbl_modus2.Size = new System.Drawing.Size(112, 13);
            this.lbl_modus2.TabIndex = 22;
            this.lbl_modus2.Text = "Grenzwerteinstellung:";
            // 
            // gbSetpoint1
            // 
            this.gbSetpoint1.Controls.Add(this.numLimaUpperOutputUnit);
            this.gbSetpoint1.Controls.Add(this.labLimaUpperUnitU);
            this.gbSetpoint1.Controls.Add(this.numLimaUpperUserUnit);
            this.gbSetpoint1.Controls.Add(this.numLimaLowerOutputUnit);
            this.gbSetpoint1.Controls.Add(this.labLimaLowerValue);
            this.gbSetpoint1.Controls.Add(this.labLimaUpperValue);
            this.gbSetpoint1.Controls.Add(this.labLimaLowerUnitU);
            this.gbSetpoint1.Controls.Add(this.lstDaua);
            this.gbSetpoint1.Controls.Add(this.numLimaLowerUserUnit);
            this.gbSetpoint1.Controls.Add(this.LabDaua);
            this.gbSetpoint1.Controls.Add(this.lstLima);
            this.gbSetpoint1.Controls.Add(this.lbl_modus1);
            this.gbSetpoint1.Location = new System.Drawing.Point(6, 6);
            this.gbSetpoint1.Name = "gbSetpoint1";
            this.gbSetpoint1.Size = new System.Drawing.Size(590, 122);
            this.gbSetpoint1.TabIndex = 8;
            this.gbSetpoint1.TabStop = false;
            this.gbSetpoint1.Text = "Grenzwert 1";
            // 
            // numLimaUpperOutputUnit
            // 
            this.numLimaUpperOutputUnit.DecimalPlaces = 3;
            this.numLimaUpperOutputUnit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numLimaUpperOutputUnit.Location = new System.Drawing.Point(274, 42);
            this.numLimaUpperOutputUnit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numLimaUpperOutputUnit.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numLimaUpperOutputUnit.Name = "numLimaUpperOutputUnit";
            this.numLimaUpperOutputUnit.Size = new System.Drawing.Size(135, 21);
            this.numLimaUpperOutputUnit.TabIndex = 22;
            this.numLimaUpperOutputUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLimaUpperOutputUnit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numLimaUpperOutputUnit.ValueAsFloat = 20F;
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
            // numLimaLowerOutputUnit
            // 
            this.numLimaLowerOutputUnit.DecimalPlaces = 3;
            this.numLimaLowerOutputUnit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numLimaLowerOutputUnit.Location = new System.Drawing.Point(274, 90);
            this.numLimaLowerOutputUnit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numLimaLowerOutputUnit.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numLimaLowerOutputUnit.Name = "numLimaLowerOutputUnit";
            this.numLimaLowerOutputUnit.Size = new System.Drawing.Size(135, 21);
            this.numLimaLowerOutputUnit.TabIndex = 24;
            this.numLimaLowerOutputUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLimaLowerOutputUnit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numLimaLowerOutputUnit.ValueAsFloat = 20F;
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
            "Überschreitung oberer Grenzwert ODER Unterschreitung unterer Grenzwert statisch"});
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
            this.LabDaua.Size = new System.Drawing.Size(148, 13);
            this.LabDaua.TabIndex = 20;
            this.LabDaua.Text = "Funktion Digitaler Ausgang 1:";
            // 
            // lstLima
            // 
            this.lstLima.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstLima.FormattingEnabled = true;
            this.lstLima.Items.AddRange(new object[] {
            "Grenzwert als Skalenwert",
            "Grenzwert in [V] oder [mA]"});
            this.lstLima.Location = new System.Drawing.Point(18, 42);
            this.lstLima.Name = "lstLima";
            this.lstLima.Size = new System.Drawing.Size(235, 21);
            this.lstLima.TabIndex = 21;
            // 
            // lbl_modus1
            // 
            this.lbl_modus1.AutoSize = true;
            this.lbl_modus1.Location = new System.Drawing.Point(15, 24);
            this.lbl_modus1.Name = "lbl_modus1";
            this.lbl_modus1.Size = new System.Drawing.Size(112, 13);
            this.lbl_modus1.TabIndex = 9;
            this.lbl_modus1.Text = "Grenzwerteinstellung:";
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
            this.Service_tb.Controls.Add(this.cmdResetDefaultSettings);
            this.Service_tb.Controls.Add(this.grpTare);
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
            // cmdResetDefaultSettings
            // 
            this.cmdResetDefaultSettings.Location = new System.Drawing.Point(24, 339);
            this.cmdResetDefaultSettings.Name = "cmdResetDefaultSettings";
            this.cmdResetDefaultSettings.Size = new System.Drawing.Size(495, 25);
            this.cmdResetDefaultSettings.TabIndex = 38;
            this.cmdResetDefaultSettings.Text = "Standardeinstellungen wiederherstellen und Geräteeinstellungen neu einlesen";
            this.cmdResetDefaultSettings.UseVisualStyleBackColor = true;
            this.cmdResetDefaultSettings.Click += new System.EventHandler(this.cmdResetDefaultSettings_Click);
            // 
            // grpTare
            // 
            this.grpTare.Controls.Add(this.cmdMeasTara);
            this.grpTare.Controls.Add(this.labTaraUnitMa);
            this.grpTare.Controls.Add(this.labTaraUnitV);
            this.grpTare.Controls.Add(this.labTaraUserUnit);
            this.grpTare.Controls.Add(this.cmdResetTara);
            this.grpTare.Controls.Add(this.numTaraMa);
            this.grpTare.Controls.Add(this.labTareOutputMa);
            this.grpTare.Controls.Add(this.numTareUserUnit);
            this.grpTare.Controls.Add(this.labTareUserUnit);
            this.grpTare.Controls.Add(this.labTareOutputV);
            this.grpTare.Controls.Add(this.numTaraV);
            this.grpTare.Location = new System.Drawing.Point(6, 81);
            this.grpTare.Name = "grpTare";
            this.grpTare.Size = new System.Drawing.Size(590, 110);
            this.grpTare.TabIndex = 74;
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
            // labTaraUnitMa
            // 
            this.labTaraUnitMa.AutoSize = true;
            this.labTaraUnitMa.Location = new System.Drawing.Point(494, 42);
            this.labTaraUnitMa.Name = "labTaraUnitMa";
            this.labTaraUnitMa.Size = new System.Drawing.Size(22, 13);
            this.labTaraUnitMa.TabIndex = 50;
            this.labTaraUnitMa.Text = "mA";
            // 
            // labTaraUnitV
            // 
            this.labTaraUnitV.AutoSize = true;
            this.labTaraUnitV.Location = new System.Drawing.Point(314, 41);
            this.labTaraUnitV.Name = "labTaraUnitV";
            this.labTaraUnitV.Size = new System.Drawing.Size(13, 13);
            this.labTaraUnitV.TabIndex = 49;
            this.labTaraUnitV.Text = "V";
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
            // numTaraMa
            // 
            this.numTaraMa.DecimalPlaces = 3;
            this.numTaraMa.Enabled = false;
            this.numTaraMa.Location = new System.Drawing.Point(361, 37);
            this.numTaraMa.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numTaraMa.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numTaraMa.Name = "numTaraMa";
            this.numTaraMa.Size = new System.Drawing.Size(129, 21);
            this.numTaraMa.TabIndex = 56;
            this.numTaraMa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTaraMa.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numTaraMa.ValueAsFloat = 20F;
            // 
            // labTareOutputMa
            // 
            this.labTareOutputMa.AutoSize = true;
            this.labTareOutputMa.Location = new System.Drawing.Point(358, 21);
            this.labTareOutputMa.Name = "labTareOutputMa";
            this.labTareOutputMa.Size = new System.Drawing.Size(54, 13);
            this.labTareOutputMa.TabIndex = 46;
            this.labTareOutputMa.Text = "Tara mA: ";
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
            // labTareOutputV
            // 
            this.labTareOutputV.AutoSize = true;
            this.labTareOutputV.Location = new System.Drawing.Point(194, 21);
            this.labTareOutputV.Name = "labTareOutputV";
            this.labTareOutputV.Size = new System.Drawing.Size(45, 13);
            this.labTareOutputV.TabIndex = 44;
            this.labTareOutputV.Text = "Tara V: ";
            // 
            // numTaraV
            // 
            this.numTaraV.DecimalPlaces = 3;
            this.numTaraV.Enabled = false;
            this.numTaraV.Location = new System.Drawing.Point(197, 37);
            this.numTaraV.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numTaraV.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numTaraV.Name = "numTaraV";
            this.numTaraV.Size = new System.Drawing.Size(113, 21);
            this.numTaraV.TabIndex = 55;
            this.numTaraV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTaraV.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numTaraV.ValueAsFloat = 20F;
            // 
            // grpSonstiges
            // 
            this.grpSonstiges.Controls.Add(this.txtIout);
            this.grpSonstiges.Controls.Add(this.txtUout);
            this.grpSonstiges.Controls.Add(this.cmdMeasIout);
            this.grpSonstiges.Controls.Add(this.cmdMeasUout);
            this.grpSonstiges.Controls.Add(this.numMesswertAdc);
            this.grpSonstiges.Controls.Add(this.cmdMessenAdc);
            this.grpSonstiges.Controls.Add(this.numMesswert);
            this.grpSonstiges.Controls.Add(this.cmdMeasScaleValue);
            this.grpSonstiges.Controls.Add(this.cmdTedsInfo);
            this.grpSonstiges.Controls.Add(this.cmdCheckTeds);
            this.grpSonstiges.Controls.Add(this.grpFactors);
            this.grpSonstiges.Location = new System.Drawing.Point(6, 197);
            this.grpSonstiges.Name = "grpSonstiges";
            this.grpSonstiges.Size = new System.Drawing.Size(590, 127);
            this.grpSonstiges.TabIndex = 73;
            this.grpSonstiges.TabStop = false;
            this.grpSonstiges.Text = "Diverse";
            // 
            // txtIout
            // 
            this.txtIout.Enabled = false;
            this.txtIout.Location = new System.Drawing.Point(449, 55);
            this.txtIout.Name = "txtIout";
            this.txtIout.Size = new System.Drawing.Size(124, 21);
            this.txtIout.TabIndex = 80;
            // 
            // txtUout
            // 
            this.txtUout.Enabled = false;
            this.txtUout.Location = new System.Drawing.Point(449, 21);
            this.txtUout.Name = "txtUout";
            this.txtUout.Size = new System.Drawing.Size(124, 21);
            this.txtUout.TabIndex = 79;
            // 
            // cmdMeasIout
            // 
            this.cmdMeasIout.Location = new System.Drawing.Point(330, 53);
            this.cmdMeasIout.Name = "cmdMeasIout";
            this.cmdMeasIout.Size = new System.Drawing.Size(113, 25);
            this.cmdMeasIout.TabIndex = 78;
            this.cmdMeasIout.Text = "Messen IOUT:";
            this.cmdMeasIout.UseVisualStyleBackColor = true;
            this.cmdMeasIout.Click += new System.EventHandler(this.cmdMeasIout_Click);
            // 
            // cmdMeasUout
            // 
            this.cmdMeasUout.Location = new System.Drawing.Point(330, 19);
            this.cmdMeasUout.Name = "cmdMeasUout";
            this.cmdMeasUout.Size = new System.Drawing.Size(113, 25);
            this.cmdMeasUout.TabIndex = 76;
            this.cmdMeasUout.Text = "Messen UOUT:";
            this.cmdMeasUout.UseVisualStyleBackColor = true;
            this.cmdMeasUout.Click += new System.EventHandler(this.cmdMeasUout_Click);
            // 
            // numMesswertAdc
            // 
            this.numMesswertAdc.DecimalPlaces = 6;
            this.numMesswertAdc.Enabled = false;
            this.numMesswertAdc.Location = new System.Drawing.Point(139, 54);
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
            this.cmdMessenAdc.Text = "Messen ADC:";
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
            this.cmdMeasScaleValue.Text = "Messen Skalenwert:";
            this.cmdMeasScaleValue.UseVisualStyleBackColor = true;
            this.cmdMeasScaleValue.Click += new System.EventHandler(this.cmdMessen_Click);
            // 
            // cmdTedsInfo
            // 
            this.cmdTedsInfo.Location = new System.Drawing.Point(139, 85);
            this.cmdTedsInfo.Name = "cmdTedsInfo";
            this.cmdTedsInfo.Size = new System.Drawing.Size(113, 25);
            this.cmdTedsInfo.TabIndex = 41;
            this.cmdTedsInfo.Text = "TEDS-Info";
            this.cmdTedsInfo.UseVisualStyleBackColor = true;
            this.cmdTedsInfo.Click += new System.EventHandler(this.cmdTedsInfo_Click);
            // 
            // cmdCheckTeds
            // 
            this.cmdCheckTeds.Location = new System.Drawing.Point(16, 85);
            this.cmdCheckTeds.Name = "cmdCheckTeds";
            this.cmdCheckTeds.Size = new System.Drawing.Size(113, 25);
            this.cmdCheckTeds.TabIndex = 40;
            this.cmdCheckTeds.Text = "Prüfe TEDS";
            this.cmdCheckTeds.UseVisualStyleBackColor = true;
            this.cmdCheckTeds.Click += new System.EventHandler(this.cmdCheckTeds_Click);
            // 
            // grpFactors
            // 
            this.grpFactors.Controls.Add(this.numCuuoFactor0_5V);
            this.grpFactors.Controls.Add(this.numCuuoOffset0_20mA);
            this.grpFactors.Controls.Add(this.label15);
            this.grpFactors.Controls.Add(this.label14);
            this.grpFactors.Controls.Add(this.labCuuoFactor0_5V);
            this.grpFactors.Controls.Add(this.numCuuoFactor0_20mA);
            this.grpFactors.Controls.Add(this.numCuuoFactor4_20mA);
            this.grpFactors.Controls.Add(this.numCuuoOffset0_5V);
            this.grpFactors.Controls.Add(this.label1);
            this.grpFactors.Controls.Add(this.label17);
            this.grpFactors.Controls.Add(this.labCuuoOffset0_5V);
            this.grpFactors.Controls.Add(this.numCuuoOffset0_10V);
            this.grpFactors.Controls.Add(this.numCuuoOffset4_20mA);
            this.grpFactors.Controls.Add(this.numCuuoFactor0_10V);
            this.grpFactors.Controls.Add(this.label11);
            this.grpFactors.Controls.Add(this.label16);
            this.grpFactors.Location = new System.Drawing.Point(11, 133);
            this.grpFactors.Name = "grpFactors";
            this.grpFactors.Size = new System.Drawing.Size(562, 112);
            this.grpFactors.TabIndex = 75;
            this.grpFactors.TabStop = false;
            this.grpFactors.Text = "groupBox1";
            this.grpFactors.Visible = false;
            // 
            // numCuuoFactor0_5V
            // 
            this.numCuuoFactor0_5V.DecimalPlaces = 3;
            this.numCuuoFactor0_5V.Location = new System.Drawing.Point(15, 31);
            this.numCuuoFactor0_5V.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCuuoFactor0_5V.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numCuuoFactor0_5V.Name = "numCuuoFactor0_5V";
            this.numCuuoFactor0_5V.Size = new System.Drawing.Size(113, 21);
            this.numCuuoFactor0_5V.TabIndex = 42;
            this.numCuuoFactor0_5V.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCuuoFactor0_5V.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCuuoFactor0_5V.ValueAsFloat = 0F;
            // 
            // numCuuoOffset0_20mA
            // 
            this.numCuuoOffset0_20mA.DecimalPlaces = 3;
            this.numCuuoOffset0_20mA.Location = new System.Drawing.Point(267, 73);
            this.numCuuoOffset0_20mA.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCuuoOffset0_20mA.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numCuuoOffset0_20mA.Name = "numCuuoOffset0_20mA";
            this.numCuuoOffset0_20mA.Size = new System.Drawing.Size(113, 21);
            this.numCuuoOffset0_20mA.TabIndex = 48;
            this.numCuuoOffset0_20mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCuuoOffset0_20mA.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCuuoOffset0_20mA.ValueAsFloat = 0F;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(267, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 13);
            this.label15.TabIndex = 60;
            this.label15.Text = "Faktor 0-20mA: ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(267, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 13);
            this.label14.TabIndex = 62;
            this.label14.Text = "Offset 0-20mA: ";
            // 
            // labCuuoFactor0_5V
            // 
            this.labCuuoFactor0_5V.AutoSize = true;
            this.labCuuoFactor0_5V.Location = new System.Drawing.Point(15, 15);
            this.labCuuoFactor0_5V.Name = "labCuuoFactor0_5V";
            this.labCuuoFactor0_5V.Size = new System.Drawing.Size(70, 13);
            this.labCuuoFactor0_5V.TabIndex = 52;
            this.labCuuoFactor0_5V.Text = "Faktor 0-5V: ";
            // 
            // numCuuoFactor0_20mA
            // 
            this.numCuuoFactor0_20mA.DecimalPlaces = 3;
            this.numCuuoFactor0_20mA.Location = new System.Drawing.Point(267, 31);
            this.numCuuoFactor0_20mA.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCuuoFactor0_20mA.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numCuuoFactor0_20mA.Name = "numCuuoFactor0_20mA";
            this.numCuuoFactor0_20mA.Size = new System.Drawing.Size(113, 21);
            this.numCuuoFactor0_20mA.TabIndex = 44;
            this.numCuuoFactor0_20mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCuuoFactor0_20mA.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCuuoFactor0_20mA.ValueAsFloat = 0F;
            // 
            // numCuuoFactor4_20mA
            // 
            this.numCuuoFactor4_20mA.DecimalPlaces = 3;
            this.numCuuoFactor4_20mA.Location = new System.Drawing.Point(397, 31);
            this.numCuuoFactor4_20mA.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCuuoFactor4_20mA.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numCuuoFactor4_20mA.Name = "numCuuoFactor4_20mA";
            this.numCuuoFactor4_20mA.Size = new System.Drawing.Size(113, 21);
            this.numCuuoFactor4_20mA.TabIndex = 45;
            this.numCuuoFactor4_20mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCuuoFactor4_20mA.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCuuoFactor4_20mA.ValueAsFloat = 0F;
            // 
            // numCuuoOffset0_5V
            // 
            this.numCuuoOffset0_5V.DecimalPlaces = 3;
            this.numCuuoOffset0_5V.Location = new System.Drawing.Point(15, 73);
            this.numCuuoOffset0_5V.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCuuoOffset0_5V.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numCuuoOffset0_5V.Name = "numCuuoOffset0_5V";
            this.numCuuoOffset0_5V.Size = new System.Drawing.Size(113, 21);
            this.numCuuoOffset0_5V.TabIndex = 46;
            this.numCuuoOffset0_5V.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCuuoOffset0_5V.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCuuoOffset0_5V.ValueAsFloat = 0F;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(135, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = "Offset 0-10V: ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(397, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 13);
            this.label17.TabIndex = 64;
            this.label17.Text = "Faktor 4-20mA: ";
            // 
            // labCuuoOffset0_5V
            // 
            this.labCuuoOffset0_5V.AutoSize = true;
            this.labCuuoOffset0_5V.Location = new System.Drawing.Point(15, 57);
            this.labCuuoOffset0_5V.Name = "labCuuoOffset0_5V";
            this.labCuuoOffset0_5V.Size = new System.Drawing.Size(70, 13);
            this.labCuuoOffset0_5V.TabIndex = 54;
            this.labCuuoOffset0_5V.Text = "Offset 0-5V: ";
            // 
            // numCuuoOffset0_10V
            // 
            this.numCuuoOffset0_10V.DecimalPlaces = 3;
            this.numCuuoOffset0_10V.Location = new System.Drawing.Point(135, 73);
            this.numCuuoOffset0_10V.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCuuoOffset0_10V.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numCuuoOffset0_10V.Name = "numCuuoOffset0_10V";
            this.numCuuoOffset0_10V.Size = new System.Drawing.Size(113, 21);
            this.numCuuoOffset0_10V.TabIndex = 47;
            this.numCuuoOffset0_10V.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCuuoOffset0_10V.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCuuoOffset0_10V.ValueAsFloat = 0F;
            // 
            // numCuuoOffset4_20mA
            // 
            this.numCuuoOffset4_20mA.DecimalPlaces = 3;
            this.numCuuoOffset4_20mA.Location = new System.Drawing.Point(397, 73);
            this.numCuuoOffset4_20mA.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCuuoOffset4_20mA.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numCuuoOffset4_20mA.Name = "numCuuoOffset4_20mA";
            this.numCuuoOffset4_20mA.Size = new System.Drawing.Size(113, 21);
            this.numCuuoOffset4_20mA.TabIndex = 49;
            this.numCuuoOffset4_20mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCuuoOffset4_20mA.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCuuoOffset4_20mA.ValueAsFloat = 0F;
            // 
            // numCuuoFactor0_10V
            // 
            this.numCuuoFactor0_10V.DecimalPlaces = 3;
            this.numCuuoFactor0_10V.Location = new System.Drawing.Point(135, 31);
            this.numCuuoFactor0_10V.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numCuuoFactor0_10V.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.numCuuoFactor0_10V.Name = "numCuuoFactor0_10V";
            this.numCuuoFactor0_10V.Size = new System.Drawing.Size(113, 21);
            this.numCuuoFactor0_10V.TabIndex = 43;
            this.numCuuoFactor0_10V.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCuuoFactor0_10V.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numCuuoFactor0_10V.ValueAsFloat = 0F;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(135, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 56;
            this.label11.Text = "Faktor 0-10V: ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(397, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 13);
            this.label16.TabIndex = 66;
            this.label16.Text = "Offset 4-20mA: ";
            // 
            // cmdRefreshParameter
            // 
            this.cmdRefreshParameter.Location = new System.Drawing.Point(25, 372);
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
            // uctrl_Para_9250
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tab_9250);
            this.Name = "uctrl_Para_9250";
            this.Size = new System.Drawing.Size(610, 508);
            this.Load += new System.EventHandler(this.uctrl_Para_9250_Load);
            this.Para_tp.ResumeLayout(false);
            this.grpCalibrationIncremental.ResumeLayout(false);
            this.grpCalibrationIncremental.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTinhDrehzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUmdrehungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQrsw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQuad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTinl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWinl)).EndInit();
            this.grpCalibration.ResumeLayout(false);
            this.grpCalibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTeih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTeil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeil)).EndInit();
            this.gbConfigOutput.ResumeLayout(false);
            this.gbConfigOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTvalUserUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTvalAnalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoUserUnitHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoUserUnitLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoOutputValueHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoOutputValueLow)).EndInit();
            this.gbConfigInput.ResumeLayout(false);
            this.gbConfigInput.PerformLayout();
          
            this.tab_9250.ResumeLayout(false);
            this.DigitalIo_tp.ResumeLayout(false);
            this.grpInputs.ResumeLayout(false);
            this.grpInputs.PerformLayout();
            this.gbSetpoint2.ResumeLayout(false);
            this.gbSetpoint2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLimbUpperOutputUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimbLowerOutputUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimbLowerUserUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimbUpperUserUnit)).EndInit();
            this.gbSetpoint1.ResumeLayout(false);
            this.gbSetpoint1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLimaUpperOutputUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimaUpperUserUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimaLowerOutputUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimaLowerUserUnit)).EndInit();
            this.Info_tp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrlDeviceAllgemein1)).EndInit();
            this.Service_tb.ResumeLayout(false);
            this.grpTare.ResumeLayout(false);
            this.grpTare.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTaraMa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTareUserUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTaraV)).EndInit();
            this.grpSonstiges.ResumeLayout(false);
            this.grpSonstiges.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMesswertAdc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMesswert)).EndInit();
            this.grpFactors.ResumeLayout(false);
            this.grpFactors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoFactor0_5V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoOffset0_20mA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoFactor0_20mA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoFactor4_20mA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoOffset0_5V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoOffset0_10V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoOffset4_20mA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCuuoFactor0_10V)).EndInit();
            this.grpMinMax.ResumeLayout(false);
            this.grpMinMax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMimaMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMimaMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCalibrationIncremental;
        private ZaldeRel.Bases.UI.NumUpDownEx numTinhDrehzahl;
        private System.Windows.Forms.Label labDrehwinkelUmdrehAuswahl;
        private System.Windows.Forms.Label labUmdrehungen;
        private ZaldeRel.Bases.UI.NumUpDownEx numUmdrehungen;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstDrehwinkelUmdrehAuswahl;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstItor;
        private System.Windows.Forms.Label labItor;
        private System.Windows.Forms.Label labQrswUnit;
        private System.Windows.Forms.Label labQuadUnit;
        private ZaldeRel.Bases.UI.NumUpDownEx numQrsw;
        private System.Windows.Forms.Label labQrsw;
        private ZaldeRel.Bases.UI.NumUpDownEx numQuad;
        private System.Windows.Forms.Label labQuad;
        private System.Windows.Forms.Label labUnitIncrO;
        private System.Windows.Forms.Label labUnitIncrU;
        private System.Windows.Forms.Button cmdTeachInIncrementalUpper;
        private System.Windows.Forms.Button cmdTeachInIncrementalZero;
        private ZaldeRel.Bases.UI.NumUpDownEx numTinh;
        private System.Windows.Forms.Label labTinh;
        private ZaldeRel.Bases.UI.NumUpDownEx numTinl;
        private System.Windows.Forms.Label labTinhUnit;
        private System.Windows.Forms.Label labTinlUnit;
        private System.Windows.Forms.Label labTinl;
        private ZaldeRel.Bases.UI.NumUpDownEx numWinh;
        private System.Windows.Forms.Label labUpperCalibrationIncremental;
        private ZaldeRel.Bases.UI.NumUpDownEx numWinl;
        private System.Windows.Forms.Label labLowerCalibrationIncremental;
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
        private System.Windows.Forms.GroupBox gbConfigOutput;
        private System.Windows.Forms.Label labTvalUserUnit;
        private System.Windows.Forms.Label labTvalUserUnitUnit;
        private ZaldeRel.Bases.UI.NumUpDownEx numTvalUserUnit;
        private System.Windows.Forms.Label labTvalAnalogUnit;
        private ZaldeRel.Bases.UI.NumUpDownEx numTvalAnalog;
        private System.Windows.Forms.Label labTvalAnalog;
        private System.Windows.Forms.Label labCuuoUserUnitHigh;
        private System.Windows.Forms.Label labCuuoUserUnitLow;
        private System.Windows.Forms.Label labCuuoUserUnitHighUnit;
        private System.Windows.Forms.Label labCuuoUserUnitLowUnit;
        private ZaldeRel.Bases.UI.NumUpDownEx numCuuoUserUnitHigh;
        private ZaldeRel.Bases.UI.NumUpDownEx numCuuoUserUnitLow;
        private System.Windows.Forms.Label labCuuoOutputValueUnitHigh;
        private System.Windows.Forms.Label labCuuoOutputValueUnitLow;
        private ZaldeRel.Bases.UI.NumUpDownEx numCuuoOutputValueHigh;
        private System.Windows.Forms.Label labUpperAnalogValue;
        private ZaldeRel.Bases.UI.NumUpDownEx numCuuoOutputValueLow;
        private System.Windows.Forms.Label labLowerAnalogValue;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstAmod;
        private System.Windows.Forms.Label labAmod;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstAusg;
        private System.Windows.Forms.Label labAusg;
        private System.Windows.Forms.GroupBox gbConfigInput;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lst_Decimalplace;
        private System.Windows.Forms.Label lbl_Floatpoint;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstEinh;
        private System.Windows.Forms.Label lblEinh;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstFilt;
        private System.Windows.Forms.Label labFilt;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstSmps;
        private System.Windows.Forms.Label labSmps;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstSpei;
        private System.Windows.Forms.Label labSpei;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstEing;
        private System.Windows.Forms.Label lblEing;
        private System.Windows.Forms.TabControl tab_9250;
        private System.Windows.Forms.TabPage DigitalIo_tp;
        private System.Windows.Forms.GroupBox grpInputs;
        private System.Windows.Forms.Label labDinb;
        private System.Windows.Forms.Label labDina;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstDinb;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstDina;
        private System.Windows.Forms.GroupBox gbSetpoint2;
        private System.Windows.Forms.Label labLimbUpperUnitU;
        private System.Windows.Forms.Label labLimbUpperValue;
        private ZaldeRel.Bases.UI.NumUpDownEx numLimbUpperOutputUnit;
        private ZaldeRel.Bases.UI.NumUpDownEx numLimbLowerOutputUnit;
        private ZaldeRel.Bases.UI.NumUpDownEx numLimbLowerUserUnit;
        private ZaldeRel.Bases.UI.NumUpDownEx numLimbUpperUserUnit;
        private System.Windows.Forms.Label labLimbLowerValue;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstDaub;
        private System.Windows.Forms.Label labLimbLowerUnitU;
        private System.Windows.Forms.Label labDaub;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstLimb;
        private System.Windows.Forms.Label lbl_modus2;
        private System.Windows.Forms.GroupBox gbSetpoint1;
        private ZaldeRel.Bases.UI.NumUpDownEx numLimaUpperOutputUnit;
        private System.Windows.Forms.Label labLimaUpperUnitU;
        private ZaldeRel.Bases.UI.NumUpDownEx numLimaUpperUserUnit;
        private ZaldeRel.Bases.UI.NumUpDownEx numLimaLowerOutputUnit;
        private System.Windows.Forms.Label labLimaLowerValue;
        private System.Windows.Forms.Label labLimaUpperValue;
        private System.Windows.Forms.Label labLimaLowerUnitU;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstDaua;
        private ZaldeRel.Bases.UI.NumUpDownEx numLimaLowerUserUnit;
        private System.Windows.Forms.Label LabDaua;
        private ZaldeRel.Bases.UI.QUAREBEXCombobox lstLima;
        private System.Windows.Forms.Label lbl_modus1;
        private System.Windows.Forms.TabPage Info_tp;
        private ZaldeRel.Bases.UI.DeviceAllgemeinControl uctrlDeviceAllgemein1;
        private System.Windows.Forms.TabPage Service_tb;
        private System.Windows.Forms.Button cmdResetDefaultSettings;
        private System.Windows.Forms.GroupBox grpTare;
        private System.Windows.Forms.Button cmdMeasTara;
        private System.Windows.Forms.Label labTaraUnitMa;
        private System.Windows.Forms.Label labTaraUnitV;
        private System.Windows.Forms.Label labTaraUserUnit;
        private System.Windows.Forms.Button cmdResetTara;
        private ZaldeRel.Bases.UI.NumUpDownEx numTaraMa;
        private System.Windows.Forms.Label labTareOutputMa;
        private ZaldeRel.Bases.UI.NumUpDownEx numTareUserUnit;
        private System.Windows.Forms.Label labTareUserUnit;
        private System.Windows.Forms.Label labTareOutputV;
        private ZaldeRel.Bases.UI.NumUpDownEx numTaraV;
        private System.Windows.Forms.GroupBox grpSonstiges;
        private System.Windows.Forms.TextBox txtIout;
        private System.Windows.Forms.TextBox txtUout;
        private System.Windows.Forms.Button cmdMeasIout;
        private System.Windows.Forms.Button cmdMeasUout;
        private ZaldeRel.Bases.UI.NumUpDownEx numMesswertAdc;
        private System.Windows.Forms.Button cmdMessenAdc;
        private ZaldeRel.Bases.UI.NumUpDownEx numMesswert;
        private System.Windows.Forms.Button cmdMeasScaleValue;
        private System.Windows.Forms.Button cmdTedsInfo;
        private System.Windows.Forms.Button cmdCheckTeds;
        private System.Windows.Forms.GroupBox grpFactors;
        private ZaldeRel.Bases.UI.NumUpDownEx numCuuoFactor0_5V;
        private ZaldeRel.Bases.UI.NumUpDownEx numCuuoOffset0_20mA;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labCuuoFactor0_5V;
        private ZaldeRel.Bases.UI.NumUpDownEx numCuuoFactor0_20mA;
        private ZaldeRel.Bases.UI.NumUpDownEx numCuuoFactor4_20mA;
        private ZaldeRel.Bases.UI.NumUpDownEx numCuuoOffset0_5V;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label labCuuoOffset0_5V;
        private ZaldeRel.Bases.UI.NumUpDownEx numCuuoOffset0_10V;
        private ZaldeRel.Bases.UI.NumUpDownEx numCuuoOffset4_20mA;
        private ZaldeRel.Bases.UI.NumUpDownEx numCuuoFactor0_10V;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button cmdRefreshParameter;
        private System.Windows.Forms.GroupBox grpMinMax;
        private System.Windows.Forms.Label labMinMaxUnitMin;
        private System.Windows.Forms.Label labMinMaxUnitMax;
        private System.Windows.Forms.Button cmdResetMinMax;
        private ZaldeRel.Bases.UI.NumUpDownEx numMimaMax;
        private ZaldeRel.Bases.UI.NumUpDownEx numMimaMin;
        private System.Windows.Forms.Label labMimaMax;
        private System.Windows.Forms.Label labMimaMin;

    }
}
