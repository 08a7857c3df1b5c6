namespace Sample
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using ZaldeRel.D9206.Communication;

    [DesignerGenerated]
    public class Form1 : Form
    {
        private IContainer components;
        [AccessedThroughProperty("grpMeasurement")]
        private GroupBox _grpMeasurement;
        [AccessedThroughProperty("btn_MeasureSpomMode")]
        private Button _btn_MeasureSpomMode;
        [AccessedThroughProperty("btn_MeasureNormalMode")]
        private Button _btn_MeasureNormalMode;
        [AccessedThroughProperty("gbox_DeviceParameter")]
        private GroupBox _gbox_DeviceParameter;
        [AccessedThroughProperty("cbo_MeasurementMode")]
        private ComboBox _cbo_MeasurementMode;
        [AccessedThroughProperty("cbo_MeasurementDatarate")]
        private ComboBox _cbo_MeasurementDatarate;
        [AccessedThroughProperty("GetMeasureDataRateTxt")]
        private Label _GetMeasureDataRateTxt;
        [AccessedThroughProperty("lbl_GetUnit")]
        private Label _lbl_GetUnit;
        [AccessedThroughProperty("lbl_GetMeasureModeTxt")]
        private Label _lbl_GetMeasureModeTxt;
        [AccessedThroughProperty("lbl_GetDecimals")]
        private Label _lbl_GetDecimals;
        [AccessedThroughProperty("lbl_GetUnitTxt")]
        private Label _lbl_GetUnitTxt;
        [AccessedThroughProperty("lbl_GetDecimalsTxt")]
        private Label _lbl_GetDecimalsTxt;
        [AccessedThroughProperty("gBoxDeviceInfo")]
        private GroupBox _gBoxDeviceInfo;
        [AccessedThroughProperty("lbl_GetTuneAsString")]
        private Label _lbl_GetTuneAsString;
        [AccessedThroughProperty("lbl_GetTuneCounter")]
        private Label _lbl_GetTuneCounter;
        [AccessedThroughProperty("lbl_SerialNr")]
        private Label _lbl_SerialNr;
        [AccessedThroughProperty("lbl_GetSensorType")]
        private Label _lbl_GetSensorType;
        [AccessedThroughProperty("lbl_GetTuneAsStringTxt")]
        private Label _lbl_GetTuneAsStringTxt;
        [AccessedThroughProperty("lbl_SerialNrTxt")]
        private Label _lbl_SerialNrTxt;
        [AccessedThroughProperty("lbl_GetTuneCoumterTxt")]
        private Label _lbl_GetTuneCoumterTxt;
        [AccessedThroughProperty("lbl_GetSensorTypeTxt")]
        private Label _lbl_GetSensorTypeTxt;
        [AccessedThroughProperty("gbox_DlllInfo")]
        private GroupBox _gbox_DlllInfo;
        [AccessedThroughProperty("lbl_ManufacturerInfo")]
        private Label _lbl_ManufacturerInfo;
        [AccessedThroughProperty("lbl_CreationDate")]
        private Label _lbl_CreationDate;
        [AccessedThroughProperty("lbl_LibVersion")]
        private Label _lbl_LibVersion;
        [AccessedThroughProperty("lbl_ManufacturerInfoTxt")]
        private Label _lbl_ManufacturerInfoTxt;
        [AccessedThroughProperty("lbl_DllLCreationDateTxt")]
        private Label _lbl_DllLCreationDateTxt;
        [AccessedThroughProperty("lbl_DllLibVersionTxt")]
        private Label _lbl_DllLibVersionTxt;
        [AccessedThroughProperty("gbox_PortFkt")]
        private GroupBox _gbox_PortFkt;
        [AccessedThroughProperty("lblSetPortTxt")]
        private Label _lblSetPortTxt;
        [AccessedThroughProperty("cbo_SelectPort")]
        private ComboBox _cbo_SelectPort;
        [AccessedThroughProperty("lbl_PortStatus")]
        private Label _lbl_PortStatus;
        [AccessedThroughProperty("lbl_PortStatusTxt")]
        private Label _lbl_PortStatusTxt;
        [AccessedThroughProperty("btn_OpenPort")]
        private Button _btn_OpenPort;
        [AccessedThroughProperty("btnClosePort")]
        private Button _btnClosePort;
        // Fields
        private int _deviceHnd;

        // Methods
        public Form1()
        {
            base.Load += new EventHandler(this.Form1_Load);
            base.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.grpMeasurement = new GroupBox();
            this.btn_MeasureSpomMode = new Button();
            this.btn_MeasureNormalMode = new Button();
            this.gbox_DeviceParameter = new GroupBox();
            this.cbo_MeasurementMode = new ComboBox();
            this.cbo_MeasurementDatarate = new ComboBox();
            this.GetMeasureDataRateTxt = new Label();
            this.lbl_GetUnit = new Label();
            this.lbl_GetMeasureModeTxt = new Label();
            this.lbl_GetDecimals = new Label();
            this.lbl_GetUnitTxt = new Label();
            this.lbl_GetDecimalsTxt = new Label();
            this.gBoxDeviceInfo = new GroupBox();
            this.lbl_GetTuneAsString = new Label();
            this.lbl_GetTuneCounter = new Label();
            this.lbl_SerialNr = new Label();
            this.lbl_GetSensorType = new Label();
            this.lbl_GetTuneAsStringTxt = new Label();
            this.lbl_SerialNrTxt = new Label();
            this.lbl_GetTuneCoumterTxt = new Label();
            this.lbl_GetSensorTypeTxt = new Label();
            this.gbox_DlllInfo = new GroupBox();
            this.lbl_ManufacturerInfo = new Label();
            this.lbl_CreationDate = new Label();
            this.lbl_LibVersion = new Label();
            this.lbl_ManufacturerInfoTxt = new Label();
            this.lbl_DllLCreationDateTxt = new Label();
            this.lbl_DllLibVersionTxt = new Label();
            this.gbox_PortFkt = new GroupBox();
            this.lblSetPortTxt = new Label();
            this.cbo_SelectPort = new ComboBox();
            this.lbl_PortStatus = new Label();
            this.lbl_PortStatusTxt = new Label();
            this.btn_OpenPort = new Button();
            this.btnClosePort = new Button();
            this.grpMeasurement.SuspendLayout();
            this.gbox_DeviceParameter.SuspendLayout();
            this.gBoxDeviceInfo.SuspendLayout();
            this.gbox_DlllInfo.SuspendLayout();
            this.gbox_PortFkt.SuspendLayout();
            base.SuspendLayout();
            this.grpMeasurement.Controls.Add(this.btn_MeasureSpomMode);
            this.grpMeasurement.Controls.Add(this.btn_MeasureNormalMode);
            this.grpMeasurement.Location = new Point(12, 0x18b);
            this.grpMeasurement.Name = "grpMeasurement";
            this.grpMeasurement.Size = new Size(0x2af, 0x57);
            this.grpMeasurement.TabIndex = 10;
            this.grpMeasurement.TabStop = false;
            this.grpMeasurement.Text = "Measurement";
            this.btn_MeasureSpomMode.Enabled = false;
            this.btn_MeasureSpomMode.Location = new Point(270, 0x13);
            this.btn_MeasureSpomMode.Name = "btn_MeasureSpomMode";
            this.btn_MeasureSpomMode.Size = new Size(0x5d, 0x30);
            this.btn_MeasureSpomMode.TabIndex = 4;
            this.btn_MeasureSpomMode.Text = "Spom Mode";
            this.btn_MeasureSpomMode.UseVisualStyleBackColor = true;
            this.btn_MeasureNormalMode.Enabled = false;
            this.btn_MeasureNormalMode.Location = new Point(0x88, 0x13);
            this.btn_MeasureNormalMode.Name = "btn_MeasureNormalMode";
            this.btn_MeasureNormalMode.Size = new Size(0x5d, 0x30);
            this.btn_MeasureNormalMode.TabIndex = 4;
            this.btn_MeasureNormalMode.Text = "Normal Mode";
            this.btn_MeasureNormalMode.UseVisualStyleBackColor = true;
            this.gbox_DeviceParameter.Controls.Add(this.cbo_MeasurementMode);
            this.gbox_DeviceParameter.Controls.Add(this.cbo_MeasurementDatarate);
            this.gbox_DeviceParameter.Controls.Add(this.GetMeasureDataRateTxt);
            this.gbox_DeviceParameter.Controls.Add(this.lbl_GetUnit);
            this.gbox_DeviceParameter.Controls.Add(this.lbl_GetMeasureModeTxt);
            this.gbox_DeviceParameter.Controls.Add(this.lbl_GetDecimals);
            this.gbox_DeviceParameter.Controls.Add(this.lbl_GetUnitTxt);
            this.gbox_DeviceParameter.Controls.Add(this.lbl_GetDecimalsTxt);
            this.gbox_DeviceParameter.Location = new Point(12, 0x123);
            this.gbox_DeviceParameter.Name = "gbox_DeviceParameter";
            this.gbox_DeviceParameter.Size = new Size(0x2af, 0x62);
            this.gbox_DeviceParameter.TabIndex = 8;
            this.gbox_DeviceParameter.TabStop = false;
            this.gbox_DeviceParameter.Text = "Device Parameter";
            this.cbo_MeasurementMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_MeasurementMode.FormattingEnabled = true;
            this.cbo_MeasurementMode.Location = new Point(0x18e, 0x16);
            this.cbo_MeasurementMode.Name = "cbo_MeasurementMode";
            this.cbo_MeasurementMode.Size = new Size(0x107, 0x15);
            this.cbo_MeasurementMode.TabIndex = 2;
            this.cbo_MeasurementDatarate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_MeasurementDatarate.FormattingEnabled = true;
            this.cbo_MeasurementDatarate.Location = new Point(0x18e, 0x34);
            this.cbo_MeasurementDatarate.Name = "cbo_MeasurementDatarate";
            this.cbo_MeasurementDatarate.Size = new Size(0x107, 0x15);
            this.cbo_MeasurementDatarate.TabIndex = 2;
            this.GetMeasureDataRateTxt.AutoSize = true;
            this.GetMeasureDataRateTxt.Location = new Point(0x10b, 0x38);
            this.GetMeasureDataRateTxt.Name = "GetMeasureDataRateTxt";
            this.GetMeasureDataRateTxt.Size = new Size(0x74, 13);
            this.GetMeasureDataRateTxt.TabIndex = 1;
            this.GetMeasureDataRateTxt.Text = "Measurement data rate";
            this.lbl_GetUnit.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_GetUnit.Location = new Point(0x8d, 0x35);
            this.lbl_GetUnit.Name = "lbl_GetUnit";
            this.lbl_GetUnit.Size = new Size(0x5e, 20);
            this.lbl_GetUnit.TabIndex = 1;
            this.lbl_GetUnit.Text = "---";
            this.lbl_GetUnit.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_GetMeasureModeTxt.AutoSize = true;
            this.lbl_GetMeasureModeTxt.Location = new Point(0x10b, 0x1b);
            this.lbl_GetMeasureModeTxt.Name = "lbl_GetMeasureModeTxt";
            this.lbl_GetMeasureModeTxt.Size = new Size(100, 13);
            this.lbl_GetMeasureModeTxt.TabIndex = 1;
            this.lbl_GetMeasureModeTxt.Text = "Measurement mode";
            this.lbl_GetDecimals.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_GetDecimals.Location = new Point(0x8d, 0x18);
            this.lbl_GetDecimals.Name = "lbl_GetDecimals";
            this.lbl_GetDecimals.Size = new Size(0x5e, 20);
            this.lbl_GetDecimals.TabIndex = 1;
            this.lbl_GetDecimals.Text = "---";
            this.lbl_GetDecimals.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_GetUnitTxt.AutoSize = true;
            this.lbl_GetUnitTxt.Location = new Point(0x13, 0x39);
            this.lbl_GetUnitTxt.Name = "lbl_GetUnitTxt";
            this.lbl_GetUnitTxt.Size = new Size(0x1a, 13);
            this.lbl_GetUnitTxt.TabIndex = 1;
            this.lbl_GetUnitTxt.Text = "Unit";
            this.lbl_GetDecimalsTxt.AutoSize = true;
            this.lbl_GetDecimalsTxt.Location = new Point(0x13, 0x1b);
            this.lbl_GetDecimalsTxt.Name = "lbl_GetDecimalsTxt";
            this.lbl_GetDecimalsTxt.Size = new Size(100, 13);
            this.lbl_GetDecimalsTxt.TabIndex = 1;
            this.lbl_GetDecimalsTxt.Text = "Number of decimals";
            this.gBoxDeviceInfo.Controls.Add(this.lbl_GetTuneAsString);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_GetTuneCounter);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_SerialNr);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_GetSensorType);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_GetTuneAsStringTxt);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_SerialNrTxt);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_GetTuneCoumterTxt);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_GetSensorTypeTxt);
            this.gBoxDeviceInfo.Location = new Point(12, 200);
            this.gBoxDeviceInfo.Name = "gBoxDeviceInfo";
            this.gBoxDeviceInfo.Size = new Size(0x2af, 0x55);
            this.gBoxDeviceInfo.TabIndex = 9;
            this.gBoxDeviceInfo.TabStop = false;
            this.gBoxDeviceInfo.Text = "Device Info";
            this.lbl_GetTuneAsString.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_GetTuneAsString.Location = new Point(0x18e, 0x34);
            this.lbl_GetTuneAsString.Name = "lbl_GetTuneAsString";
            this.lbl_GetTuneAsString.Size = new Size(0x5e, 20);
            this.lbl_GetTuneAsString.TabIndex = 1;
            this.lbl_GetTuneAsString.Text = "---";
            this.lbl_GetTuneAsString.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_GetTuneCounter.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_GetTuneCounter.Location = new Point(0x18e, 0x18);
            this.lbl_GetTuneCounter.Name = "lbl_GetTuneCounter";
            this.lbl_GetTuneCounter.Size = new Size(0x5e, 20);
            this.lbl_GetTuneCounter.TabIndex = 1;
            this.lbl_GetTuneCounter.Text = "---";
            this.lbl_GetTuneCounter.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_SerialNr.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_SerialNr.Location = new Point(0x8d, 0x34);
            this.lbl_SerialNr.Name = "lbl_SerialNr";
            this.lbl_SerialNr.Size = new Size(0x5e, 20);
            this.lbl_SerialNr.TabIndex = 1;
            this.lbl_SerialNr.Text = "---";
            this.lbl_SerialNr.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_GetSensorType.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_GetSensorType.Location = new Point(0x8d, 0x18);
            this.lbl_GetSensorType.Name = "lbl_GetSensorType";
            this.lbl_GetSensorType.Size = new Size(0x5e, 20);
            this.lbl_GetSensorType.TabIndex = 1;
            this.lbl_GetSensorType.Text = "---";
            this.lbl_GetSensorType.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_GetTuneAsStringTxt.AutoSize = true;
            this.lbl_GetTuneAsStringTxt.Location = new Point(0x10b, 0x37);
            this.lbl_GetTuneAsStringTxt.Name = "lbl_GetTuneAsStringTxt";
            this.lbl_GetTuneAsStringTxt.Size = new Size(0x52, 13);
            this.lbl_GetTuneAsStringTxt.TabIndex = 1;
            this.lbl_GetTuneAsStringTxt.Text = "Calibration Date";
            this.lbl_SerialNrTxt.AutoSize = true;
            this.lbl_SerialNrTxt.Location = new Point(0x13, 0x37);
            this.lbl_SerialNrTxt.Name = "lbl_SerialNrTxt";
            this.lbl_SerialNrTxt.Size = new Size(0x35, 13);
            this.lbl_SerialNrTxt.TabIndex = 1;
            this.lbl_SerialNrTxt.Text = "Serial No.";
            this.lbl_GetTuneCoumterTxt.AutoSize = true;
            this.lbl_GetTuneCoumterTxt.Location = new Point(0x10b, 0x1a);
            this.lbl_GetTuneCoumterTxt.Name = "lbl_GetTuneCoumterTxt";
            this.lbl_GetTuneCoumterTxt.Size = new Size(0x60, 13);
            this.lbl_GetTuneCoumterTxt.TabIndex = 1;
            this.lbl_GetTuneCoumterTxt.Text = "Calibration Counter";
            this.lbl_GetSensorTypeTxt.AutoSize = true;
            this.lbl_GetSensorTypeTxt.Location = new Point(0x13, 0x1b);
            this.lbl_GetSensorTypeTxt.Name = "lbl_GetSensorTypeTxt";
            this.lbl_GetSensorTypeTxt.Size = new Size(0x43, 13);
            this.lbl_GetSensorTypeTxt.TabIndex = 1;
            this.lbl_GetSensorTypeTxt.Text = "Sensor Type";
            this.gbox_DlllInfo.Controls.Add(this.lbl_ManufacturerInfo);
            this.gbox_DlllInfo.Controls.Add(this.lbl_CreationDate);
            this.gbox_DlllInfo.Controls.Add(this.lbl_LibVersion);
            this.gbox_DlllInfo.Controls.Add(this.lbl_ManufacturerInfoTxt);
            this.gbox_DlllInfo.Controls.Add(this.lbl_DllLCreationDateTxt);
            this.gbox_DlllInfo.Controls.Add(this.lbl_DllLibVersionTxt);
            this.gbox_DlllInfo.Location = new Point(12, 12);
            this.gbox_DlllInfo.Name = "gbox_DlllInfo";
            this.gbox_DlllInfo.Size = new Size(0x2af, 0x5f);
            this.gbox_DlllInfo.TabIndex = 7;
            this.gbox_DlllInfo.TabStop = false;
            this.gbox_DlllInfo.Text = "DLL Info";
            this.lbl_ManufacturerInfo.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_ManufacturerInfo.Location = new Point(0x18e, 0x18);
            this.lbl_ManufacturerInfo.Name = "lbl_ManufacturerInfo";
            this.lbl_ManufacturerInfo.Size = new Size(0x107, 0x2e);
            this.lbl_ManufacturerInfo.TabIndex = 1;
            this.lbl_ManufacturerInfo.Text = "---";
            this.lbl_CreationDate.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_CreationDate.Location = new Point(0x8d, 0x34);
            this.lbl_CreationDate.Name = "lbl_CreationDate";
            this.lbl_CreationDate.Size = new Size(0x5e, 20);
            this.lbl_CreationDate.TabIndex = 1;
            this.lbl_CreationDate.Text = "---";
            this.lbl_CreationDate.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_LibVersion.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_LibVersion.Location = new Point(0x8d, 0x18);
            this.lbl_LibVersion.Name = "lbl_LibVersion";
            this.lbl_LibVersion.Size = new Size(0x5e, 20);
            this.lbl_LibVersion.TabIndex = 1;
            this.lbl_LibVersion.Text = "---";
            this.lbl_ManufacturerInfoTxt.AutoSize = true;
            this.lbl_ManufacturerInfoTxt.Location = new Point(0x10b, 0x1b);
            this.lbl_ManufacturerInfoTxt.Name = "lbl_ManufacturerInfoTxt";
            this.lbl_ManufacturerInfoTxt.Size = new Size(0x5b, 13);
            this.lbl_ManufacturerInfoTxt.TabIndex = 1;
            this.lbl_ManufacturerInfoTxt.Text = "Manufacturer Info";
            this.lbl_DllLCreationDateTxt.AutoSize = true;
            this.lbl_DllLCreationDateTxt.Location = new Point(0x13, 56);
            this.lbl_DllLCreationDateTxt.Name = "lbl_DllLCreationDateTxt";
            this.lbl_DllLCreationDateTxt.Size = new Size(0x48, 13);
            this.lbl_DllLCreationDateTxt.TabIndex = 1;
            this.lbl_DllLCreationDateTxt.Text = "Creation Date";
            this.lbl_DllLibVersionTxt.AutoSize = true;
            this.lbl_DllLibVersionTxt.Location = new Point(0x13, 0x1b);
            this.lbl_DllLibVersionTxt.Name = "lbl_DllLibVersionTxt";
            this.lbl_DllLibVersionTxt.Size = new Size(0x3b, 13);
            this.lbl_DllLibVersionTxt.TabIndex = 1;
            this.lbl_DllLibVersionTxt.Text = "Lib Version";
            this.gbox_PortFkt.Controls.Add(this.lblSetPortTxt);
            this.gbox_PortFkt.Controls.Add(this.cbo_SelectPort);
            this.gbox_PortFkt.Controls.Add(this.lbl_PortStatus);
            this.gbox_PortFkt.Controls.Add(this.lbl_PortStatusTxt);
            this.gbox_PortFkt.Controls.Add(this.btn_OpenPort);
            this.gbox_PortFkt.Controls.Add(this.btnClosePort);
            this.gbox_PortFkt.Location = new Point(12, 0x71);
            this.gbox_PortFkt.Name = "gbox_PortFkt";
            this.gbox_PortFkt.Size = new Size(0x2af, 0x51);
            this.gbox_PortFkt.TabIndex = 6;
            this.gbox_PortFkt.TabStop = false;
            this.gbox_PortFkt.Text = "Port Handling";
            this.lblSetPortTxt.AutoSize = true;
            this.lblSetPortTxt.Location = new Point(0x13, 0x21);
            this.lblSetPortTxt.Name = "lblSetPortTxt";
            this.lblSetPortTxt.Size = new Size(0x3b, 13);
            this.lblSetPortTxt.TabIndex = 3;
            this.lblSetPortTxt.Text = "Select Port";
            this.cbo_SelectPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_SelectPort.FormattingEnabled = true;
            this.cbo_SelectPort.Location = new Point(0x8d, 0x1d);
            this.cbo_SelectPort.Name = "cbo_SelectPort";
            this.cbo_SelectPort.Size = new Size(0x5e, 0x15);
            this.cbo_SelectPort.TabIndex = 2;
            this.lbl_PortStatus.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_PortStatus.Location = new Point(0x21b, 0x21);
            this.lbl_PortStatus.Name = "lbl_PortStatus";
            this.lbl_PortStatus.Size = new Size(0x44, 20);
            this.lbl_PortStatus.TabIndex = 1;
            this.lbl_PortStatus.Text = "undef";
            this.lbl_PortStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_PortStatusTxt.AutoSize = true;
            this.lbl_PortStatusTxt.Location = new Point(0x1dd, 36);
            this.lbl_PortStatusTxt.Name = "lbl_PortStatusTxt";
            this.lbl_PortStatusTxt.Size = new Size(0x38, 13);
            this.lbl_PortStatusTxt.TabIndex = 1;
            this.lbl_PortStatusTxt.Text = "PortStatus";
            this.btn_OpenPort.Location = new Point(270, 20);
            this.btn_OpenPort.Name = "btn_OpenPort";
            this.btn_OpenPort.Size = new Size(0x44, 0x27);
            this.btn_OpenPort.TabIndex = 0;
            this.btn_OpenPort.Text = "Open port";
            this.btn_OpenPort.UseVisualStyleBackColor = true;
            this.btnClosePort.Location = new Point(0x158, 20);
            this.btnClosePort.Name = "btnClosePort";
            this.btnClosePort.Size = new Size(0x44, 0x27);
            this.btnClosePort.TabIndex = 0;
            this.btnClosePort.Text = "Close port";
            this.btnClosePort.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2c8, 0x1fc);
            base.Controls.Add(this.grpMeasurement);
            base.Controls.Add(this.gbox_DeviceParameter);
            base.Controls.Add(this.gBoxDeviceInfo);
            base.Controls.Add(this.gbox_DlllInfo);
            base.Controls.Add(this.gbox_PortFkt);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "Form1";
            this.Text = "9206 VB.net Sample";
            this.grpMeasurement.ResumeLayout(false);
            this.gbox_DeviceParameter.ResumeLayout(false);
            this.gbox_DeviceParameter.PerformLayout();
            this.gBoxDeviceInfo.ResumeLayout(false);
            this.gBoxDeviceInfo.PerformLayout();
            this.gbox_DlllInfo.ResumeLayout(false);
            this.gbox_DlllInfo.PerformLayout();
            this.gbox_PortFkt.ResumeLayout(false);
            this.gbox_PortFkt.PerformLayout();
            base.ResumeLayout(false);
        }

        private void btn_MeasureNormalMode_Click(object sender, EventArgs e)
        {
            frm_MeasureNormalMode modeMode = new frm_MeasureNormalMode();
            modeMode.DeviceHnd = this._deviceHnd;
            modeMode.ShowDialog();
            modeMode.Close();
        }

        private void btn_MeasureSpomMode_Click(object sender, EventArgs e)
        {
            frm_MeasureSpomMode modeMode = new frm_MeasureSpomMode();
            modeMode.DeviceHnd = this._deviceHnd;
            modeMode.ShowDialog();
            modeMode.Close();
        }

        private void btn_OpenPort_Click(object sender, EventArgs e)
        {
            if (this._deviceHnd <= 0 && this.cbo_SelectPort.Text.Length > 0)
            {
                string str = this.cbo_SelectPort.Text.Replace("COM", "");
                this._deviceHnd = API9206.OpenInterface(Convert.ToInt32(str));
                if (this._deviceHnd > 0)
                {
                    this.lbl_PortStatus.Text = "open";
                    this.btn_MeasureNormalMode.Enabled = true;
                    this.btn_MeasureSpomMode.Enabled = true;
                    this.Init_DeviceInfo();
                    this.Init_DeviceParameterInfo();
                }
                else
                {
                    this.lbl_PortStatus.Text = string.Format("fault {0}", this._deviceHnd);
                }
            }
        }

        private void btnClosePort_Click(object sender, EventArgs e)
        {
            if (this._deviceHnd > 0)
            {
                this.btn_MeasureNormalMode.Enabled = false;
                this.btn_MeasureSpomMode.Enabled = false;
                int num2 = API9206.CloseInterface(this._deviceHnd);
                this._deviceHnd = 0;
                this.lbl_PortStatus.Text = "closed";
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._deviceHnd > 0)
            {
                int num3 = API9206.CloseInterface(this._deviceHnd);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            string[] portNames = SerialPort.GetPortNames();
            for (int index = 0; index < portNames.Length; index++)
            {
                string str = portNames[index];
                this.cbo_SelectPort.Items.Add(str);
            }
            if (this.cbo_SelectPort.Items.Count > 0)
            {
                this.cbo_SelectPort.SelectedIndex = 0;
            }
            StringBuilder verStringBuf = new StringBuilder(0x15);
            API9206.GetLibVersion(verStringBuf);
            this.lbl_LibVersion.Text = verStringBuf.ToString();
            StringBuilder dateStringBuf = new StringBuilder(0x15);
            API9206.GetLibCreationDate(dateStringBuf);
            this.lbl_CreationDate.Text = dateStringBuf.ToString();
            StringBuilder manufactorStringBuf = new StringBuilder(0x65);
            API9206.GetLibManufacturerInfo(manufactorStringBuf);
            this.lbl_ManufacturerInfo.Text = manufactorStringBuf.ToString();
            this.cbo_MeasurementDatarate.DataSource = Enum.GetValues(typeof(API9206.ENMeasurementDataRates));
            this.cbo_MeasurementMode.DataSource = Enum.GetValues(typeof(API9206.ENMeasurementModes));
        }

        private void Init_DeviceInfo()
        {
            this.lbl_GetSensorType.Text = "---";
            this.lbl_SerialNr.Text = "---";
            this.lbl_GetTuneCounter.Text = "---";
            this.lbl_GetTuneAsString.Text = "---";
            StringBuilder tuneDateString = new StringBuilder(0x15);
            if (API9206.GetTuneDateAsString(this._deviceHnd, 0, tuneDateString) == 1)
            {
                this.lbl_GetTuneAsString.Text = tuneDateString.ToString();
                StringBuilder sensorTypeString = new StringBuilder(0x15);
                if (API9206.GetSensorType(this._deviceHnd, sensorTypeString) == 1)
                {
                    this.lbl_GetSensorType.Text = sensorTypeString.ToString();
                    StringBuilder serialNrString = new StringBuilder(0x15);
                    if (API9206.GetSerialNr(this._deviceHnd, serialNrString) == 1)
                    {
                        this.lbl_SerialNr.Text = serialNrString.ToString();
                        int tuneCounter = 0;
                        if (API9206.GetTuneCounter(this._deviceHnd, ref tuneCounter) == 1)
                        {
                            this.lbl_GetTuneCounter.Text = tuneCounter.ToString();
                        }
                    }
                }
            }
        }

        private void Init_DeviceParameterInfo()
        {
            int num = 0;
            if (API9206.GetDecimals(this._deviceHnd, ref num) == 1)
            {
                this.lbl_GetDecimals.Text = num.ToString();
                StringBuilder unitString = new StringBuilder();
                if (API9206.GetUnit(this._deviceHnd, unitString) == 1)
                {
                    this.lbl_GetUnit.Text = unitString.ToString();
                    num = 0;
                    if (API9206.GetMeasurementMode(this._deviceHnd, ref num) == 1)
                    {
                        object objnum3 = (API9206.ENMeasurementModes) num;
                        this.cbo_MeasurementMode.Text = objnum3.ToString();
                        num = 0;
                        if (API9206.GetMeasurementDatarate(this._deviceHnd, ref num) == 1)
                        {
                            this.cbo_MeasurementDatarate.Text = ((API9206.ENMeasurementDataRates) num).ToString();
                        }
                    }
                }
            }
        }

        private GroupBox grpMeasurement
        {
            get => 
                this._grpMeasurement;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._grpMeasurement = value;
        }

        private Button btn_MeasureSpomMode
        {
            get => 
                this._btn_MeasureSpomMode;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btn_MeasureSpomMode_Click);
                Button button1 = this._btn_MeasureSpomMode;
                if (button1 != null)
                {
                    button1.Click -= handler;
                }
                this._btn_MeasureSpomMode = value;
                button1 = this._btn_MeasureSpomMode;
                if (button1 != null)
                {
                    button1.Click += handler;
                }
            }
        }

        private Button btn_MeasureNormalMode
        {
            get => 
                this._btn_MeasureNormalMode;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btn_MeasureNormalMode_Click);
                Button button1 = this._btn_MeasureNormalMode;
                if (button1 != null)
                {
                    button1.Click -= handler;
                }
                this._btn_MeasureNormalMode = value;
                button1 = this._btn_MeasureNormalMode;
                if (button1 != null)
                {
                    button1.Click += handler;
                }
            }
        }

        private GroupBox gbox_DeviceParameter
        {
            get => 
                this._gbox_DeviceParameter;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._gbox_DeviceParameter = value;
        }

        private ComboBox cbo_MeasurementMode
        {
            get => 
                this._cbo_MeasurementMode;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._cbo_MeasurementMode = value;
        }

        private ComboBox cbo_MeasurementDatarate
        {
            get => 
                this._cbo_MeasurementDatarate;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._cbo_MeasurementDatarate = value;
        }

        private Label GetMeasureDataRateTxt
        {
            get => 
                this._GetMeasureDataRateTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._GetMeasureDataRateTxt = value;
        }

        private Label lbl_GetUnit
        {
            get => 
                this._lbl_GetUnit;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_GetUnit = value;
        }

        private Label lbl_GetMeasureModeTxt
        {
            get => 
                this._lbl_GetMeasureModeTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_GetMeasureModeTxt = value;
        }

        private Label lbl_GetDecimals
        {
            get => 
                this._lbl_GetDecimals;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_GetDecimals = value;
        }

        private Label lbl_GetUnitTxt
        {
            get => 
                this._lbl_GetUnitTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_GetUnitTxt = value;
        }

        private Label lbl_GetDecimalsTxt
        {
            get => 
                this._lbl_GetDecimalsTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_GetDecimalsTxt = value;
        }

        private GroupBox gBoxDeviceInfo
        {
            get => 
                this._gBoxDeviceInfo;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._gBoxDeviceInfo = value;
        }

        private Label lbl_GetTuneAsString
        {
            get => 
                this._lbl_GetTuneAsString;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_GetTuneAsString = value;
        }

        private Label lbl_GetTuneCounter
        {
            get => 
                this._lbl_GetTuneCounter;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_GetTuneCounter = value;
        }

        private Label lbl_SerialNr
        {
            get => 
                this._lbl_SerialNr;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_SerialNr = value;
        }

        private Label lbl_GetSensorType
        {
            get => 
                this._lbl_GetSensorType;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_GetSensorType = value;
        }

        private Label lbl_GetTuneAsStringTxt
        {
            get => 
                this._lbl_GetTuneAsStringTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_GetTuneAsStringTxt = value;
        }

        private Label lbl_SerialNrTxt
        {
            get => 
                this._lbl_SerialNrTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_SerialNrTxt = value;
        }

        private Label lbl_GetTuneCoumterTxt
        {
            get => 
                this._lbl_GetTuneCoumterTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_GetTuneCoumterTxt = value;
        }

        private Label lbl_GetSensorTypeTxt
        {
            get => 
                this._lbl_GetSensorTypeTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_GetSensorTypeTxt = value;
        }

        private GroupBox gbox_DlllInfo
        {
            get => 
                this._gbox_DlllInfo;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._gbox_DlllInfo = value;
        }

        private Label lbl_ManufacturerInfo
        {
            get => 
                this._lbl_ManufacturerInfo;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_ManufacturerInfo = value;
        }

        private Label lbl_CreationDate
        {
            get => 
                this._lbl_CreationDate;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_CreationDate = value;
        }

        private Label lbl_LibVersion
        {
            get => 
                this._lbl_LibVersion;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_LibVersion = value;
        }

        private Label lbl_ManufacturerInfoTxt
        {
            get => 
                this._lbl_ManufacturerInfoTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_ManufacturerInfoTxt = value;
        }

        private Label lbl_DllLCreationDateTxt
        {
            get => 
                this._lbl_DllLCreationDateTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_DllLCreationDateTxt = value;
        }

        private Label lbl_DllLibVersionTxt
        {
            get => 
                this._lbl_DllLibVersionTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_DllLibVersionTxt = value;
        }

        private GroupBox gbox_PortFkt
        {
            get => 
                this._gbox_PortFkt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._gbox_PortFkt = value;
        }

        private Label lblSetPortTxt
        {
            get => 
                this._lblSetPortTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lblSetPortTxt = value;
        }

        private ComboBox cbo_SelectPort
        {
            get => 
                this._cbo_SelectPort;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._cbo_SelectPort = value;
        }

        private Label lbl_PortStatus
        {
            get => 
                this._lbl_PortStatus;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_PortStatus = value;
        }

        private Label lbl_PortStatusTxt
        {
            get => 
                this._lbl_PortStatusTxt;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._lbl_PortStatusTxt = value;
        }

        private Button btn_OpenPort
        {
            get => 
                this._btn_OpenPort;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btn_OpenPort_Click);
                Button button1 = this._btn_OpenPort;
                if (button1 != null)
                {
                    button1.Click -= handler;
                }
                this._btn_OpenPort = value;
                button1 = this._btn_OpenPort;
                if (button1 != null)
                {
                    button1.Click += handler;
                }
            }
        }

        private Button btnClosePort
        {
            get => 
                this._btnClosePort;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btnClosePort_Click);
                Button button1 = this._btnClosePort;
                if (button1 != null)
                {
                    button1.Click -= handler;
                }
                this._btnClosePort = value;
                button1 = this._btnClosePort;
                if (button1 != null)
                {
                    button1.Click += handler;
                }
            }
        }
    }
}
