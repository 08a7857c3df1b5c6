using System.Windows.Forms;

namespace ZaldeRel.D9250.UI
{
  partial class frm9250VersionUpgrade
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mithilfe des Code-Editors geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm9250VersionUpgrade));
      nudGraphRefreshRate = new ZaldeRel.Bases.UI.NumUpDownEx(components);
      chkGraphFollow = new CheckBox();
      numTimeWindow = new ZaldeRel.Bases.UI.NumUpDownEx(components);
      labZeitfenster = new Label();
      chkGraphMinMaxShow = new CheckBox();
      chkGraphSetpointsShow = new CheckBox();
      txtVersion = new TextBox();
      txtOption = new TextBox();
      label1 = new Label();
      lab1 = new Label();
      cmdSetVersion = new Button();
      grpVersion = new GroupBox();
      chkDeviceFunctionMaxCutoffFrequency = new CheckBox();
      txtDeviceNumber = new TextBox();
      chkDeviceFunctionWithBusController = new CheckBox();
      chkDeviceFunctionDigitalIO = new CheckBox();
      chkDeviceFunctionWithoutAnalogOutput = new CheckBox();
      chkDeviceFunctionIncrementalTtl = new CheckBox();
      grpDeviceInfo = new GroupBox();
      labDeviceType = new Label();
      labDeviceTypeValue = new Label();
      cmdRead = new Button();
      labCalibrationCounterValue = new Label();
      labSerial = new Label();
      labCalibrationCounter = new Label();
      labSerialValue = new Label();
      labFirmware = new Label();
      labCalibrationdateValue = new Label();
      labFirmwareValue = new Label();
      labCalibrationDate = new Label();
      grpLicenceKey = new GroupBox();
      label2 = new Label();
      txt_Key_6 = new TextBox();
      cmd_License_activate = new Button();
      txt_Key_5 = new TextBox();
      lbl_Separator_5 = new Label();
      txt_Key_4 = new TextBox();
      lbl_Separator_4 = new Label();
      txt_Key_3 = new TextBox();
      lbl_Separator_3 = new Label();
      txt_Key_2 = new TextBox();
      lbl_Separator_2 = new Label();
      txt_Key_1 = new TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.nudGraphRefreshRate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numTimeWindow)).BeginInit();
      grpVersion.SuspendLayout();
      grpDeviceInfo.SuspendLayout();
      grpLicenceKey.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // cmdHelp
      // 
      this.cmdHelp.Location = new System.Drawing.Point(465, 358);
      this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
      // 
      // cmdCancel
      // 
      this.cmdCancel.Location = new System.Drawing.Point(370, 358);
      this.cmdCancel.Text = "Beenden";
      this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
      // 
      // cmdOk
      // 
      this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.None;
      this.cmdOk.Location = new System.Drawing.Point(81, 358);
      this.cmdOk.Size = new System.Drawing.Size(152, 24);
      this.cmdOk.Text = "In Gerät programmieren";
      this.cmdOk.Visible = false;
      // 
      // nudGraphRefreshRate
      // 
      this.nudGraphRefreshRate.Location = new System.Drawing.Point(136, 231);
      this.nudGraphRefreshRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.nudGraphRefreshRate.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.nudGraphRefreshRate.Name = "nudGraphRefreshRate";
      this.nudGraphRefreshRate.Size = new System.Drawing.Size(72, 20);
      this.nudGraphRefreshRate.TabIndex = 42;
      this.nudGraphRefreshRate.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
      this.nudGraphRefreshRate.ValueAsFloat = 250F;
      // 
      // chkGraphFollow
      // 
      this.chkGraphFollow.AutoSize = true;
      this.chkGraphFollow.Location = new System.Drawing.Point(25, 120);
      this.chkGraphFollow.Name = "chkGraphFollow";
      this.chkGraphFollow.Size = new System.Drawing.Size(317, 17);
      this.chkGraphFollow.TabIndex = 38;
      this.chkGraphFollow.Text = "Momentaner Messkurvenbereich ständig anzeigen (verfolgen)";
      // 
      // numTimeWindow
      // 
      this.numTimeWindow.DecimalPlaces = 1;
      this.numTimeWindow.Location = new System.Drawing.Point(136, 204);
      this.numTimeWindow.Maximum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
      this.numTimeWindow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.numTimeWindow.Name = "numTimeWindow";
      this.numTimeWindow.Size = new System.Drawing.Size(72, 20);
      this.numTimeWindow.TabIndex = 39;
      this.numTimeWindow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numTimeWindow.ValueAsFloat = 1F;
      // 
      // labZeitfenster
      // 
      this.labZeitfenster.AutoSize = true;
      this.labZeitfenster.Location = new System.Drawing.Point(22, 206);
      this.labZeitfenster.Name = "labZeitfenster";
      this.labZeitfenster.Size = new System.Drawing.Size(57, 13);
      this.labZeitfenster.TabIndex = 40;
      this.labZeitfenster.Text = "Zeitfenster";
      // 
      // chkGraphMinMaxShow
      // 
      this.chkGraphMinMaxShow.AutoSize = true;
      this.chkGraphMinMaxShow.Location = new System.Drawing.Point(25, 143);
      this.chkGraphMinMaxShow.Name = "chkGraphMinMaxShow";
      this.chkGraphMinMaxShow.Size = new System.Drawing.Size(186, 17);
      this.chkGraphMinMaxShow.TabIndex = 36;
      this.chkGraphMinMaxShow.Text = "Minimal- / Maximalwerte Anzeigen";
      // 
      // chkGraphSetpointsShow
      // 
      this.chkGraphSetpointsShow.AutoSize = true;
      this.chkGraphSetpointsShow.Enabled = false;
      this.chkGraphSetpointsShow.Location = new System.Drawing.Point(25, 167);
      this.chkGraphSetpointsShow.Name = "chkGraphSetpointsShow";
      this.chkGraphSetpointsShow.Size = new System.Drawing.Size(237, 17);
      this.chkGraphSetpointsShow.TabIndex = 37;
      this.chkGraphSetpointsShow.Text = "Zusätzliche Grenz- bzw Alarmwerte anzeigen";
      // 
      // txtVersion
      // 
      this.txtVersion.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtVersion.Location = new System.Drawing.Point(129, 19);
      this.txtVersion.MaxLength = 6;
      this.txtVersion.Name = "txtVersion";
      this.txtVersion.Size = new System.Drawing.Size(93, 24);
      this.txtVersion.TabIndex = 12;
      this.txtVersion.Text = "000000";
      // 
      // txtOption
      // 
      this.txtOption.BackColor = System.Drawing.SystemColors.Window;
      this.txtOption.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtOption.Location = new System.Drawing.Point(264, 19);
      this.txtOption.MaxLength = 10;
      this.txtOption.Name = "txtOption";
      this.txtOption.Size = new System.Drawing.Size(93, 24);
      this.txtOption.TabIndex = 13;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.SystemColors.Control;
      this.label1.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(226, 23);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(35, 17);
      this.label1.TabIndex = 14;
      this.label1.Text = "- V";
      // 
      // lab1
      // 
      this.lab1.AutoSize = true;
      this.lab1.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lab1.Location = new System.Drawing.Point(90, 23);
      this.lab1.Name = "lab1";
      this.lab1.Size = new System.Drawing.Size(35, 17);
      this.lab1.TabIndex = 15;
      this.lab1.Text = "- V";
      // 
      // cmdSetVersion
      // 
      this.cmdSetVersion.Location = new System.Drawing.Point(358, 94);
      this.cmdSetVersion.Name = "cmdSetVersion";
      this.cmdSetVersion.Size = new System.Drawing.Size(117, 22);
      this.cmdSetVersion.TabIndex = 16;
      this.cmdSetVersion.Text = "Dekodieren";
      this.cmdSetVersion.UseVisualStyleBackColor = true;
      this.cmdSetVersion.Visible = false;
      // 
      // grpVersion
      // 
      this.grpVersion.Controls.Add(this.cmdSetVersion);
      this.grpVersion.Controls.Add(this.chkDeviceFunctionMaxCutoffFrequency);
      this.grpVersion.Controls.Add(this.txtDeviceNumber);
      this.grpVersion.Controls.Add(this.chkDeviceFunctionWithBusController);
      this.grpVersion.Controls.Add(this.txtVersion);
      this.grpVersion.Controls.Add(this.chkDeviceFunctionDigitalIO);
      this.grpVersion.Controls.Add(this.lab1);
      this.grpVersion.Controls.Add(this.chkDeviceFunctionWithoutAnalogOutput);
      this.grpVersion.Controls.Add(this.txtOption);
      this.grpVersion.Controls.Add(this.chkDeviceFunctionIncrementalTtl);
      this.grpVersion.Controls.Add(this.label1);
      this.grpVersion.Enabled = false;
      this.grpVersion.Location = new System.Drawing.Point(12, 231);
      this.grpVersion.Name = "grpVersion";
      this.grpVersion.Size = new System.Drawing.Size(488, 122);
      this.grpVersion.TabIndex = 18;
      this.grpVersion.TabStop = false;
      this.grpVersion.Text = "Geräteversion";
      this.grpVersion.Visible = false;
      // 
      // chkDeviceFunctionMaxCutoffFrequency
      // 
      this.chkDeviceFunctionMaxCutoffFrequency.AutoSize = true;
      this.chkDeviceFunctionMaxCutoffFrequency.Location = new System.Drawing.Point(209, 71);
      this.chkDeviceFunctionMaxCutoffFrequency.Name = "chkDeviceFunctionMaxCutoffFrequency";
      this.chkDeviceFunctionMaxCutoffFrequency.Size = new System.Drawing.Size(139, 17);
      this.chkDeviceFunctionMaxCutoffFrequency.TabIndex = 23;
      this.chkDeviceFunctionMaxCutoffFrequency.Text = "Option Max. Samplerate";
      this.chkDeviceFunctionMaxCutoffFrequency.UseVisualStyleBackColor = true;
      // 
      // txtDeviceNumber
      // 
      this.txtDeviceNumber.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtDeviceNumber.Location = new System.Drawing.Point(25, 19);
      this.txtDeviceNumber.MaxLength = 4;
      this.txtDeviceNumber.Name = "txtDeviceNumber";
      this.txtDeviceNumber.Size = new System.Drawing.Size(62, 24);
      this.txtDeviceNumber.TabIndex = 11;
      this.txtDeviceNumber.Text = "9250";
      // 
      // chkDeviceFunctionWithBusController
      // 
      this.chkDeviceFunctionWithBusController.AutoSize = true;
      this.chkDeviceFunctionWithBusController.Enabled = false;
      this.chkDeviceFunctionWithBusController.Location = new System.Drawing.Point(209, 48);
      this.chkDeviceFunctionWithBusController.Name = "chkDeviceFunctionWithBusController";
      this.chkDeviceFunctionWithBusController.Size = new System.Drawing.Size(121, 17);
      this.chkDeviceFunctionWithBusController.TabIndex = 22;
      this.chkDeviceFunctionWithBusController.Text = "Option Buscontroller";
      this.chkDeviceFunctionWithBusController.UseVisualStyleBackColor = true;
      // 
      // chkDeviceFunctionDigitalIO
      // 
      this.chkDeviceFunctionDigitalIO.AutoSize = true;
      this.chkDeviceFunctionDigitalIO.Location = new System.Drawing.Point(25, 94);
      this.chkDeviceFunctionDigitalIO.Name = "chkDeviceFunctionDigitalIO";
      this.chkDeviceFunctionDigitalIO.Size = new System.Drawing.Size(108, 17);
      this.chkDeviceFunctionDigitalIO.TabIndex = 21;
      this.chkDeviceFunctionDigitalIO.Text = "Option Digital I/O";
      this.chkDeviceFunctionDigitalIO.UseVisualStyleBackColor = true;
      // 
      // chkDeviceFunctionWithoutAnalogOutput
      // 
      this.chkDeviceFunctionWithoutAnalogOutput.AutoSize = true;
      this.chkDeviceFunctionWithoutAnalogOutput.Location = new System.Drawing.Point(25, 71);
      this.chkDeviceFunctionWithoutAnalogOutput.Name = "chkDeviceFunctionWithoutAnalogOutput";
      this.chkDeviceFunctionWithoutAnalogOutput.Size = new System.Drawing.Size(129, 17);
      this.chkDeviceFunctionWithoutAnalogOutput.TabIndex = 20;
      this.chkDeviceFunctionWithoutAnalogOutput.Text = "Ohne Analogausgang";
      this.chkDeviceFunctionWithoutAnalogOutput.UseVisualStyleBackColor = true;
      // 
      // chkDeviceFunctionIncrementalTtl
      // 
      this.chkDeviceFunctionIncrementalTtl.AutoSize = true;
      this.chkDeviceFunctionIncrementalTtl.Location = new System.Drawing.Point(25, 48);
      this.chkDeviceFunctionIncrementalTtl.Name = "chkDeviceFunctionIncrementalTtl";
      this.chkDeviceFunctionIncrementalTtl.Size = new System.Drawing.Size(80, 17);
      this.chkDeviceFunctionIncrementalTtl.TabIndex = 19;
      this.chkDeviceFunctionIncrementalTtl.Text = "Option TTL";
      this.chkDeviceFunctionIncrementalTtl.UseVisualStyleBackColor = true;
      // 
      // grpDeviceInfo
      // 
      this.grpDeviceInfo.Controls.Add(this.labDeviceType);
      this.grpDeviceInfo.Controls.Add(this.labDeviceTypeValue);
      this.grpDeviceInfo.Controls.Add(this.cmdRead);
      this.grpDeviceInfo.Controls.Add(this.labCalibrationCounterValue);
      this.grpDeviceInfo.Controls.Add(this.labSerial);
      this.grpDeviceInfo.Controls.Add(this.labCalibrationCounter);
      this.grpDeviceInfo.Controls.Add(this.labSerialValue);
      this.grpDeviceInfo.Controls.Add(this.labFirmware);
      this.grpDeviceInfo.Controls.Add(this.labCalibrationdateValue);
      this.grpDeviceInfo.Controls.Add(this.labFirmwareValue);
      this.grpDeviceInfo.Controls.Add(this.labCalibrationDate);
      this.grpDeviceInfo.Location = new System.Drawing.Point(12, 131);
      this.grpDeviceInfo.Name = "grpDeviceInfo";
      this.grpDeviceInfo.Size = new System.Drawing.Size(488, 94);
      this.grpDeviceInfo.TabIndex = 31;
      this.grpDeviceInfo.TabStop = false;
      this.grpDeviceInfo.Text = "Aktuelle Geräteinfo";
      // 
      // labDeviceType
      // 
      this.labDeviceType.AutoSize = true;
      this.labDeviceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labDeviceType.Location = new System.Drawing.Point(22, 60);
      this.labDeviceType.Name = "labDeviceType";
      this.labDeviceType.Size = new System.Drawing.Size(62, 15);
      this.labDeviceType.TabIndex = 34;
      this.labDeviceType.Text = "Gerätetyp:";
      // 
      // labDeviceTypeValue
      // 
      this.labDeviceTypeValue.AutoSize = true;
      this.labDeviceTypeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labDeviceTypeValue.Location = new System.Drawing.Point(136, 60);
      this.labDeviceTypeValue.Name = "labDeviceTypeValue";
      this.labDeviceTypeValue.Size = new System.Drawing.Size(11, 15);
      this.labDeviceTypeValue.TabIndex = 35;
      this.labDeviceTypeValue.Text = "-";
      // 
      // cmdRead
      // 
      this.cmdRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdRead.Location = new System.Drawing.Point(358, 61);
      this.cmdRead.Name = "cmdRead";
      this.cmdRead.Size = new System.Drawing.Size(117, 24);
      this.cmdRead.TabIndex = 24;
      this.cmdRead.Text = "Aktualisieren";
      this.cmdRead.UseVisualStyleBackColor = true;
      this.cmdRead.Click += new System.EventHandler(this.cmdRead_Click);
      // 
      // labCalibrationCounterValue
      // 
      this.labCalibrationCounterValue.AutoSize = true;
      this.labCalibrationCounterValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labCalibrationCounterValue.Location = new System.Drawing.Point(371, 41);
      this.labCalibrationCounterValue.Name = "labCalibrationCounterValue";
      this.labCalibrationCounterValue.Size = new System.Drawing.Size(11, 15);
      this.labCalibrationCounterValue.TabIndex = 33;
      this.labCalibrationCounterValue.Text = "-";
      this.labCalibrationCounterValue.Visible = false;
      // 
      // labSerial
      // 
      this.labSerial.AutoSize = true;
      this.labSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labSerial.Location = new System.Drawing.Point(22, 21);
      this.labSerial.Name = "labSerial";
      this.labSerial.Size = new System.Drawing.Size(93, 15);
      this.labSerial.TabIndex = 25;
      this.labSerial.Text = "Seriennummer:";
      // 
      // labCalibrationCounter
      // 
      this.labCalibrationCounter.AutoSize = true;
      this.labCalibrationCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labCalibrationCounter.Location = new System.Drawing.Point(251, 41);
      this.labCalibrationCounter.Name = "labCalibrationCounter";
      this.labCalibrationCounter.Size = new System.Drawing.Size(90, 15);
      this.labCalibrationCounter.TabIndex = 32;
      this.labCalibrationCounter.Text = "Kalibrierzähler:";
      this.labCalibrationCounter.Visible = false;
      // 
      // labSerialValue
      // 
      this.labSerialValue.AutoSize = true;
      this.labSerialValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labSerialValue.Location = new System.Drawing.Point(136, 21);
      this.labSerialValue.Name = "labSerialValue";
      this.labSerialValue.Size = new System.Drawing.Size(11, 15);
      this.labSerialValue.TabIndex = 26;
      this.labSerialValue.Text = "-";
      // 
      // labFirmware
      // 
      this.labFirmware.AutoSize = true;
      this.labFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labFirmware.Location = new System.Drawing.Point(22, 40);
      this.labFirmware.Name = "labFirmware";
      this.labFirmware.Size = new System.Drawing.Size(101, 15);
      this.labFirmware.TabIndex = 27;
      this.labFirmware.Text = "Firmwareversion:";
      // 
      // labCalibrationdateValue
      // 
      this.labCalibrationdateValue.AutoSize = true;
      this.labCalibrationdateValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labCalibrationdateValue.Location = new System.Drawing.Point(371, 21);
      this.labCalibrationdateValue.Name = "labCalibrationdateValue";
      this.labCalibrationdateValue.Size = new System.Drawing.Size(11, 15);
      this.labCalibrationdateValue.TabIndex = 30;
      this.labCalibrationdateValue.Text = "-";
      // 
      // labFirmwareValue
      // 
      this.labFirmwareValue.AutoSize = true;
      this.labFirmwareValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labFirmwareValue.Location = new System.Drawing.Point(136, 40);
      this.labFirmwareValue.Name = "labFirmwareValue";
      this.labFirmwareValue.Size = new System.Drawing.Size(11, 15);
      this.labFirmwareValue.TabIndex = 28;
      this.labFirmwareValue.Text = "-";
      // 
      // labCalibrationDate
      // 
      this.labCalibrationDate.AutoSize = true;
      this.labCalibrationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labCalibrationDate.Location = new System.Drawing.Point(251, 21);
      this.labCalibrationDate.Name = "labCalibrationDate";
      this.labCalibrationDate.Size = new System.Drawing.Size(91, 15);
      this.labCalibrationDate.TabIndex = 29;
      this.labCalibrationDate.Text = "Kalibrierdatum:";
      // 
      // grpLicenceKey
      // 
      this.grpLicenceKey.Controls.Add(this.label2);
      this.grpLicenceKey.Controls.Add(this.txt_Key_6);
      this.grpLicenceKey.Controls.Add(this.cmd_License_activate);
      this.grpLicenceKey.Controls.Add(this.txt_Key_5);
      this.grpLicenceKey.Controls.Add(this.lbl_Separator_5);
      this.grpLicenceKey.Controls.Add(this.txt_Key_4);
      this.grpLicenceKey.Controls.Add(this.lbl_Separator_4);
      this.grpLicenceKey.Controls.Add(this.txt_Key_3);
      this.grpLicenceKey.Controls.Add(this.lbl_Separator_3);
      this.grpLicenceKey.Controls.Add(this.txt_Key_2);
      this.grpLicenceKey.Controls.Add(this.lbl_Separator_2);
      this.grpLicenceKey.Controls.Add(this.txt_Key_1);
      this.grpLicenceKey.Location = new System.Drawing.Point(12, 12);
      this.grpLicenceKey.Name = "grpLicenceKey";
      this.grpLicenceKey.Size = new System.Drawing.Size(488, 113);
      this.grpLicenceKey.TabIndex = 32;
      this.grpLicenceKey.TabStop = false;
      this.grpLicenceKey.Text = "Aktivierungsschlüssel";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(389, 30);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(10, 13);
      this.label2.TabIndex = 53;
      this.label2.Text = "-";
      // 
      // txt_Key_6
      // 
      this.txt_Key_6.BackColor = System.Drawing.SystemColors.Window;
      this.txt_Key_6.Location = new System.Drawing.Point(402, 27);
      this.txt_Key_6.MaxLength = 5;
      this.txt_Key_6.Name = "txt_Key_6";
      this.txt_Key_6.Size = new System.Drawing.Size(60, 20);
      this.txt_Key_6.TabIndex = 52;
      // 
      // cmd_License_activate
      // 
      this.cmd_License_activate.Enabled = false;
      this.cmd_License_activate.Location = new System.Drawing.Point(22, 63);
      this.cmd_License_activate.Name = "cmd_License_activate";
      this.cmd_License_activate.Size = new System.Drawing.Size(440, 29);
      this.cmd_License_activate.TabIndex = 51;
      this.cmd_License_activate.Text = "Aktivierungsschlüssel prüfen und Gerät upgraden";
      this.cmd_License_activate.UseVisualStyleBackColor = true;
      this.cmd_License_activate.Click += new System.EventHandler(this.cmd_License_activate_Click);
      // 
      // txt_Key_5
      // 
      this.txt_Key_5.BackColor = System.Drawing.SystemColors.Window;
      this.txt_Key_5.Location = new System.Drawing.Point(327, 27);
      this.txt_Key_5.MaxLength = 5;
      this.txt_Key_5.Name = "txt_Key_5";
      this.txt_Key_5.Size = new System.Drawing.Size(60, 20);
      this.txt_Key_5.TabIndex = 50;
      // 
      // lbl_Separator_5
      // 
      this.lbl_Separator_5.AutoSize = true;
      this.lbl_Separator_5.Location = new System.Drawing.Point(313, 30);
      this.lbl_Separator_5.Name = "lbl_Separator_5";
      this.lbl_Separator_5.Size = new System.Drawing.Size(10, 13);
      this.lbl_Separator_5.TabIndex = 49;
      this.lbl_Separator_5.Text = "-";
      // 
      // txt_Key_4
      // 
      this.txt_Key_4.Location = new System.Drawing.Point(250, 27);
      this.txt_Key_4.MaxLength = 5;
      this.txt_Key_4.Name = "txt_Key_4";
      this.txt_Key_4.Size = new System.Drawing.Size(60, 20);
      this.txt_Key_4.TabIndex = 45;
      // 
      // lbl_Separator_4
      // 
      this.lbl_Separator_4.AutoSize = true;
      this.lbl_Separator_4.Location = new System.Drawing.Point(237, 30);
      this.lbl_Separator_4.Name = "lbl_Separator_4";
      this.lbl_Separator_4.Size = new System.Drawing.Size(10, 13);
      this.lbl_Separator_4.TabIndex = 48;
      this.lbl_Separator_4.Text = "-";
      // 
      // txt_Key_3
      // 
      this.txt_Key_3.Location = new System.Drawing.Point(174, 27);
      this.txt_Key_3.MaxLength = 5;
      this.txt_Key_3.Name = "txt_Key_3";
      this.txt_Key_3.Size = new System.Drawing.Size(60, 20);
      this.txt_Key_3.TabIndex = 44;
      // 
      // lbl_Separator_3
      // 
      this.lbl_Separator_3.AutoSize = true;
      this.lbl_Separator_3.Location = new System.Drawing.Point(161, 30);
      this.lbl_Separator_3.Name = "lbl_Separator_3";
      this.lbl_Separator_3.Size = new System.Drawing.Size(10, 13);
      this.lbl_Separator_3.TabIndex = 47;
      this.lbl_Separator_3.Text = "-";
      // 
      // txt_Key_2
      // 
      this.txt_Key_2.Location = new System.Drawing.Point(98, 27);
      this.txt_Key_2.MaxLength = 5;
      this.txt_Key_2.Name = "txt_Key_2";
      this.txt_Key_2.Size = new System.Drawing.Size(60, 20);
      this.txt_Key_2.TabIndex = 43;
      // 
      // lbl_Separator_2
      // 
      this.lbl_Separator_2.AutoSize = true;
      this.lbl_Separator_2.Location = new System.Drawing.Point(85, 30);
      this.lbl_Separator_2.Name = "lbl_Separator_2";
      this.lbl_Separator_2.Size = new System.Drawing.Size(10, 13);
      this.lbl_Separator_2.TabIndex = 46;
      this.lbl_Separator_2.Text = "-";
      // 
      // txt_Key_1
      // 
      this.txt_Key_1.Location = new System.Drawing.Point(22, 27);
      this.txt_Key_1.MaxLength = 5;
      this.txt_Key_1.Name = "txt_Key_1";
      this.txt_Key_1.Size = new System.Drawing.Size(60, 20);
      this.txt_Key_1.TabIndex = 42;
      // 
      // frm9250VersionUpgrade
      // 
      this.AcceptButton = null;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(515, 394);
      this.Controls.Add(this.grpLicenceKey);
      this.Controls.Add(this.grpDeviceInfo);
      this.Controls.Add(this.grpVersion);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "frm9250VersionUpgrade";
      this.Text = "9250 Versions-Upgrade";
      this.Load += new System.EventHandler(this.frmSetupDeviceVersion_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDeviceInfo_KeyDown);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDeviceInfo_KeyUp);
      this.Controls.SetChildIndex(this.grpVersion, 0);
      this.Controls.SetChildIndex(this.cmdOk, 0);
      this.Controls.SetChildIndex(this.cmdCancel, 0);
      this.Controls.SetChildIndex(this.cmdHelp, 0);
      this.Controls.SetChildIndex(this.grpDeviceInfo, 0);
      this.Controls.SetChildIndex(this.grpLicenceKey, 0);
      ((System.ComponentModel.ISupportInitialize)(this.nudGraphRefreshRate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numTimeWindow)).EndInit();
      this.grpVersion.ResumeLayout(false);
      this.grpVersion.PerformLayout();
      this.grpDeviceInfo.ResumeLayout(false);
      this.grpDeviceInfo.PerformLayout();
      this.grpLicenceKey.ResumeLayout(false);
      this.grpLicenceKey.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion


    private ZaldeRel.Bases.UI.NumUpDownEx nudGraphRefreshRate;
    private CheckBox chkGraphFollow;
    private ZaldeRel.Bases.UI.NumUpDownEx numTimeWindow;
    private Label labZeitfenster;
    private CheckBox chkGraphMinMaxShow;
    private CheckBox chkGraphSetpointsShow;
    private TextBox txtVersion;
    private TextBox txtOption;
    private Label label1;
    private Label lab1;
    private Button cmdSetVersion;
    private GroupBox grpVersion;
    private CheckBox chkDeviceFunctionIncrementalTtl;
    private CheckBox chkDeviceFunctionWithoutAnalogOutput;
    private CheckBox chkDeviceFunctionDigitalIO;
    private CheckBox chkDeviceFunctionWithBusController;
    private CheckBox chkDeviceFunctionMaxCutoffFrequency;
    private Button cmdRead;
    private Label labSerial;
    private Label labSerialValue;
    private Label labFirmwareValue;
    private Label labFirmware;
    private Label labCalibrationdateValue;
    private Label labCalibrationDate;
    private GroupBox grpDeviceInfo;
    private Label labCalibrationCounterValue;
    private Label labCalibrationCounter;
    private Label labDeviceType;
    private Label labDeviceTypeValue;
    private TextBox txtDeviceNumber;
    private GroupBox grpLicenceKey;
    private TextBox txt_Key_5;
    private Label lbl_Separator_5;
    private TextBox txt_Key_4;
    private Label lbl_Separator_4;
    private TextBox txt_Key_3;
    private Label lbl_Separator_3;
    private TextBox txt_Key_2;
    private Label lbl_Separator_2;
    private TextBox txt_Key_1;
    private Button cmd_License_activate;
    private TextBox txt_Key_6;
    private Label label2;
  }
}
