using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Sample
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : Form
{

        // Die Form überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
    [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
    {
            try
        {
                if (disposing && components != null)
            {
                    components.Dispose();
            }
        }
            finally
        {
                base.Dispose(disposing);
        }
    }

        // Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;

        // Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.
        // Das Bearbeiten mit dem Code-Editor ist nicht möglich.
    [DebuggerStepThrough()]
        private void InitializeComponent()
    {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.grpMeasurement = new System.Windows.Forms.GroupBox();
            this.btn_MeasureSpomMode = new System.Windows.Forms.Button();
            this.btn_MeasureNormalMode = new System.Windows.Forms.Button();
            this.gBoxDeviceInfo = new System.Windows.Forms.GroupBox();
            this.lbl_GetTuneAsString = new System.Windows.Forms.Label();
            this.lbl_GetTuneCounter = new System.Windows.Forms.Label();
            this.lbl_SerialNr = new System.Windows.Forms.Label();
            this.lbl_GetSensorType = new System.Windows.Forms.Label();
            this.lbl_GetTuneAsStringTxt = new System.Windows.Forms.Label();
            this.lbl_SerialNrTxt = new System.Windows.Forms.Label();
            this.lbl_GetTuneCoumterTxt = new System.Windows.Forms.Label();
            this.lbl_GetSensorTypeTxt = new System.Windows.Forms.Label();
            this.gbox_DlllInfo = new System.Windows.Forms.GroupBox();
            this.lbl_ManufacturerInfo = new System.Windows.Forms.Label();
            this.lbl_CreationDate = new System.Windows.Forms.Label();
            this.lbl_LibVersion = new System.Windows.Forms.Label();
            this.lbl_ManufacturerInfoTxt = new System.Windows.Forms.Label();
            this.lbl_DllLCreationDateTxt = new System.Windows.Forms.Label();
            this.lbl_DllLibVersionTxt = new System.Windows.Forms.Label();
            this.gbox_PortFkt = new System.Windows.Forms.GroupBox();
            this.lblSetPortTxt = new System.Windows.Forms.Label();
            this.cbo_SelectPort = new System.Windows.Forms.ComboBox();
            this.lbl_PortStatus = new System.Windows.Forms.Label();
            this.lbl_PortStatusTxt = new System.Windows.Forms.Label();
            this.btn_OpenPort = new System.Windows.Forms.Button();
            this.btnClosePort = new System.Windows.Forms.Button();
            this.labNoSpom = new System.Windows.Forms.Label();
            this.grpMeasurement.SuspendLayout();
            this.gBoxDeviceInfo.SuspendLayout();
            this.gbox_DlllInfo.SuspendLayout();
            this.gbox_PortFkt.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMeasurement
            // 
            this.grpMeasurement.Controls.Add(this.labNoSpom);
            this.grpMeasurement.Controls.Add(this.btn_MeasureSpomMode);
            this.grpMeasurement.Controls.Add(this.btn_MeasureNormalMode);
            this.grpMeasurement.Location = new System.Drawing.Point(13, 291);
            this.grpMeasurement.Name = "grpMeasurement";
            this.grpMeasurement.Size = new System.Drawing.Size(687, 83);
            this.grpMeasurement.TabIndex = 10;
            this.grpMeasurement.TabStop = false;
            this.grpMeasurement.Text = "Measurement";
            // 
            // btn_MeasureSpomMode
            // 
            this.btn_MeasureSpomMode.Enabled = false;
            this.btn_MeasureSpomMode.Location = new System.Drawing.Point(270, 19);
            this.btn_MeasureSpomMode.Name = "btn_MeasureSpomMode";
            this.btn_MeasureSpomMode.Size = new System.Drawing.Size(93, 48);
            this.btn_MeasureSpomMode.TabIndex = 4;
            this.btn_MeasureSpomMode.Text = "Spom Mode";
            this.btn_MeasureSpomMode.UseVisualStyleBackColor = true;
            // 
            // btn_MeasureNormalMode
            // 
            this.btn_MeasureNormalMode.Enabled = false;
            this.btn_MeasureNormalMode.Location = new System.Drawing.Point(136, 19);
            this.btn_MeasureNormalMode.Name = "btn_MeasureNormalMode";
            this.btn_MeasureNormalMode.Size = new System.Drawing.Size(93, 48);
            this.btn_MeasureNormalMode.TabIndex = 4;
            this.btn_MeasureNormalMode.Text = "Normal Mode";
            this.btn_MeasureNormalMode.UseVisualStyleBackColor = true;
            // 
            // gBoxDeviceInfo
            // 
            this.gBoxDeviceInfo.Controls.Add(this.lbl_GetTuneAsString);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_GetTuneCounter);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_SerialNr);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_GetSensorType);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_GetTuneAsStringTxt);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_SerialNrTxt);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_GetTuneCoumterTxt);
            this.gBoxDeviceInfo.Controls.Add(this.lbl_GetSensorTypeTxt);
            this.gBoxDeviceInfo.Location = new System.Drawing.Point(12, 200);
            this.gBoxDeviceInfo.Name = "gBoxDeviceInfo";
            this.gBoxDeviceInfo.Size = new System.Drawing.Size(687, 85);
            this.gBoxDeviceInfo.TabIndex = 9;
            this.gBoxDeviceInfo.TabStop = false;
            this.gBoxDeviceInfo.Text = "Device Info";
            // 
            // lbl_GetTuneAsString
            // 
            this.lbl_GetTuneAsString.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_GetTuneAsString.Location = new System.Drawing.Point(398, 52);
            this.lbl_GetTuneAsString.Name = "lbl_GetTuneAsString";
            this.lbl_GetTuneAsString.Size = new System.Drawing.Size(94, 20);
            this.lbl_GetTuneAsString.TabIndex = 1;
            this.lbl_GetTuneAsString.Text = "---";
            this.lbl_GetTuneAsString.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_GetTuneCounter
            // 
            this.lbl_GetTuneCounter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_GetTuneCounter.Location = new System.Drawing.Point(398, 24);
            this.lbl_GetTuneCounter.Name = "lbl_GetTuneCounter";
            this.lbl_GetTuneCounter.Size = new System.Drawing.Size(94, 20);
            this.lbl_GetTuneCounter.TabIndex = 1;
            this.lbl_GetTuneCounter.Text = "---";
            this.lbl_GetTuneCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SerialNr
            // 
            this.lbl_SerialNr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_SerialNr.Location = new System.Drawing.Point(141, 52);
            this.lbl_SerialNr.Name = "lbl_SerialNr";
            this.lbl_SerialNr.Size = new System.Drawing.Size(94, 20);
            this.lbl_SerialNr.TabIndex = 1;
            this.lbl_SerialNr.Text = "---";
            this.lbl_SerialNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_GetSensorType
            // 
            this.lbl_GetSensorType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_GetSensorType.Location = new System.Drawing.Point(141, 24);
            this.lbl_GetSensorType.Name = "lbl_GetSensorType";
            this.lbl_GetSensorType.Size = new System.Drawing.Size(94, 20);
            this.lbl_GetSensorType.TabIndex = 1;
            this.lbl_GetSensorType.Text = "---";
            this.lbl_GetSensorType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_GetTuneAsStringTxt
            // 
            this.lbl_GetTuneAsStringTxt.AutoSize = true;
            this.lbl_GetTuneAsStringTxt.Location = new System.Drawing.Point(267, 55);
            this.lbl_GetTuneAsStringTxt.Name = "lbl_GetTuneAsStringTxt";
            this.lbl_GetTuneAsStringTxt.Size = new System.Drawing.Size(82, 13);
            this.lbl_GetTuneAsStringTxt.TabIndex = 1;
            this.lbl_GetTuneAsStringTxt.Text = "Calibration Date";
            // 
            // lbl_SerialNrTxt
            // 
            this.lbl_SerialNrTxt.AutoSize = true;
            this.lbl_SerialNrTxt.Location = new System.Drawing.Point(19, 55);
            this.lbl_SerialNrTxt.Name = "lbl_SerialNrTxt";
            this.lbl_SerialNrTxt.Size = new System.Drawing.Size(53, 13);
            this.lbl_SerialNrTxt.TabIndex = 1;
            this.lbl_SerialNrTxt.Text = "Serial No.";
            // 
            // lbl_GetTuneCoumterTxt
            // 
            this.lbl_GetTuneCoumterTxt.AutoSize = true;
            this.lbl_GetTuneCoumterTxt.Location = new System.Drawing.Point(267, 26);
            this.lbl_GetTuneCoumterTxt.Name = "lbl_GetTuneCoumterTxt";
            this.lbl_GetTuneCoumterTxt.Size = new System.Drawing.Size(96, 13);
            this.lbl_GetTuneCoumterTxt.TabIndex = 1;
            this.lbl_GetTuneCoumterTxt.Text = "Calibration Counter";
            // 
            // lbl_GetSensorTypeTxt
            // 
            this.lbl_GetSensorTypeTxt.AutoSize = true;
            this.lbl_GetSensorTypeTxt.Location = new System.Drawing.Point(19, 27);
            this.lbl_GetSensorTypeTxt.Name = "lbl_GetSensorTypeTxt";
            this.lbl_GetSensorTypeTxt.Size = new System.Drawing.Size(67, 13);
            this.lbl_GetSensorTypeTxt.TabIndex = 1;
            this.lbl_GetSensorTypeTxt.Text = "Sensor Type";
            // 
            // gbox_DlllInfo
            // 
            this.gbox_DlllInfo.Controls.Add(this.lbl_ManufacturerInfo);
            this.gbox_DlllInfo.Controls.Add(this.lbl_CreationDate);
            this.gbox_DlllInfo.Controls.Add(this.lbl_LibVersion);
            this.gbox_DlllInfo.Controls.Add(this.lbl_ManufacturerInfoTxt);
            this.gbox_DlllInfo.Controls.Add(this.lbl_DllLCreationDateTxt);
            this.gbox_DlllInfo.Controls.Add(this.lbl_DllLibVersionTxt);
            this.gbox_DlllInfo.Location = new System.Drawing.Point(12, 12);
            this.gbox_DlllInfo.Name = "gbox_DlllInfo";
            this.gbox_DlllInfo.Size = new System.Drawing.Size(687, 95);
            this.gbox_DlllInfo.TabIndex = 7;
            this.gbox_DlllInfo.TabStop = false;
            this.gbox_DlllInfo.Text = "DLL Info";
            // 
            // lbl_ManufacturerInfo
            // 
            this.lbl_ManufacturerInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ManufacturerInfo.Location = new System.Drawing.Point(398, 24);
            this.lbl_ManufacturerInfo.Name = "lbl_ManufacturerInfo";
            this.lbl_ManufacturerInfo.Size = new System.Drawing.Size(263, 46);
            this.lbl_ManufacturerInfo.TabIndex = 1;
            this.lbl_ManufacturerInfo.Text = "---";
            // 
            // lbl_CreationDate
            // 
            this.lbl_CreationDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_CreationDate.Location = new System.Drawing.Point(141, 52);
            this.lbl_CreationDate.Name = "lbl_CreationDate";
            this.lbl_CreationDate.Size = new System.Drawing.Size(94, 20);
            this.lbl_CreationDate.TabIndex = 1;
            this.lbl_CreationDate.Text = "---";
            this.lbl_CreationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_LibVersion
            // 
            this.lbl_LibVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_LibVersion.Location = new System.Drawing.Point(141, 24);
            this.lbl_LibVersion.Name = "lbl_LibVersion";
            this.lbl_LibVersion.Size = new System.Drawing.Size(94, 20);
            this.lbl_LibVersion.TabIndex = 1;
            this.lbl_LibVersion.Text = "---";
            // 
            // lbl_ManufacturerInfoTxt
            // 
            this.lbl_ManufacturerInfoTxt.AutoSize = true;
            this.lbl_ManufacturerInfoTxt.Location = new System.Drawing.Point(267, 27);
            this.lbl_ManufacturerInfoTxt.Name = "lbl_ManufacturerInfoTxt";
            this.lbl_ManufacturerInfoTxt.Size = new System.Drawing.Size(91, 13);
            this.lbl_ManufacturerInfoTxt.TabIndex = 1;
            this.lbl_ManufacturerInfoTxt.Text = "Manufacturer Info";
            // 
            // lbl_DllLCreationDateTxt
            // 
            this.lbl_DllLCreationDateTxt.AutoSize = true;
            this.lbl_DllLCreationDateTxt.Location = new System.Drawing.Point(19, 56);
            this.lbl_DllLCreationDateTxt.Name = "lbl_DllLCreationDateTxt";
            this.lbl_DllLCreationDateTxt.Size = new System.Drawing.Size(72, 13);
            this.lbl_DllLCreationDateTxt.TabIndex = 1;
            this.lbl_DllLCreationDateTxt.Text = "Creation Date";
            // 
            // lbl_DllLibVersionTxt
            // 
            this.lbl_DllLibVersionTxt.AutoSize = true;
            this.lbl_DllLibVersionTxt.Location = new System.Drawing.Point(19, 27);
            this.lbl_DllLibVersionTxt.Name = "lbl_DllLibVersionTxt";
            this.lbl_DllLibVersionTxt.Size = new System.Drawing.Size(59, 13);
            this.lbl_DllLibVersionTxt.TabIndex = 1;
            this.lbl_DllLibVersionTxt.Text = "Lib Version";
            // 
            // gbox_PortFkt
            // 
            this.gbox_PortFkt.Controls.Add(this.lblSetPortTxt);
            this.gbox_PortFkt.Controls.Add(this.cbo_SelectPort);
            this.gbox_PortFkt.Controls.Add(this.lbl_PortStatus);
            this.gbox_PortFkt.Controls.Add(this.lbl_PortStatusTxt);
            this.gbox_PortFkt.Controls.Add(this.btn_OpenPort);
            this.gbox_PortFkt.Controls.Add(this.btnClosePort);
            this.gbox_PortFkt.Location = new System.Drawing.Point(12, 113);
            this.gbox_PortFkt.Name = "gbox_PortFkt";
            this.gbox_PortFkt.Size = new System.Drawing.Size(687, 81);
            this.gbox_PortFkt.TabIndex = 6;
            this.gbox_PortFkt.TabStop = false;
            this.gbox_PortFkt.Text = "Port Handling";
            // 
            // lblSetPortTxt
            // 
            this.lblSetPortTxt.AutoSize = true;
            this.lblSetPortTxt.Location = new System.Drawing.Point(19, 33);
            this.lblSetPortTxt.Name = "lblSetPortTxt";
            this.lblSetPortTxt.Size = new System.Drawing.Size(59, 13);
            this.lblSetPortTxt.TabIndex = 3;
            this.lblSetPortTxt.Text = "Select Port";
            // 
            // cbo_SelectPort
            // 
            this.cbo_SelectPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_SelectPort.FormattingEnabled = true;
            this.cbo_SelectPort.Location = new System.Drawing.Point(141, 29);
            this.cbo_SelectPort.Name = "cbo_SelectPort";
            this.cbo_SelectPort.Size = new System.Drawing.Size(94, 21);
            this.cbo_SelectPort.TabIndex = 2;
            // 
            // lbl_PortStatus
            // 
            this.lbl_PortStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_PortStatus.Location = new System.Drawing.Point(539, 33);
            this.lbl_PortStatus.Name = "lbl_PortStatus";
            this.lbl_PortStatus.Size = new System.Drawing.Size(68, 20);
            this.lbl_PortStatus.TabIndex = 1;
            this.lbl_PortStatus.Text = "undef";
            this.lbl_PortStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_PortStatusTxt
            // 
            this.lbl_PortStatusTxt.AutoSize = true;
            this.lbl_PortStatusTxt.Location = new System.Drawing.Point(477, 36);
            this.lbl_PortStatusTxt.Name = "lbl_PortStatusTxt";
            this.lbl_PortStatusTxt.Size = new System.Drawing.Size(56, 13);
            this.lbl_PortStatusTxt.TabIndex = 1;
            this.lbl_PortStatusTxt.Text = "PortStatus";
            // 
            // btn_OpenPort
            // 
            this.btn_OpenPort.Location = new System.Drawing.Point(270, 20);
            this.btn_OpenPort.Name = "btn_OpenPort";
            this.btn_OpenPort.Size = new System.Drawing.Size(68, 39);
            this.btn_OpenPort.TabIndex = 0;
            this.btn_OpenPort.Text = "Open port";
            this.btn_OpenPort.UseVisualStyleBackColor = true;
            // 
            // btnClosePort
            // 
            this.btnClosePort.Location = new System.Drawing.Point(344, 20);
            this.btnClosePort.Name = "btnClosePort";
            this.btnClosePort.Size = new System.Drawing.Size(68, 39);
            this.btnClosePort.TabIndex = 0;
            this.btnClosePort.Text = "Close port";
            this.btnClosePort.UseVisualStyleBackColor = true;
            // 
            // labNoSpom
            // 
            this.labNoSpom.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labNoSpom.Location = new System.Drawing.Point(369, 19);
            this.labNoSpom.Name = "labNoSpom";
            this.labNoSpom.Size = new System.Drawing.Size(163, 48);
            this.labNoSpom.TabIndex = 7;
            this.labNoSpom.Text = "Note: This device doesn\'t support Spom Mode!";
            this.labNoSpom.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 386);
            this.Controls.Add(this.grpMeasurement);
            this.Controls.Add(this.gBoxDeviceInfo);
            this.Controls.Add(this.gbox_DlllInfo);
            this.Controls.Add(this.gbox_PortFkt);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "Form1";
            this.Text = "8625, 8630, 8631 VB.net Sample";
            this.grpMeasurement.ResumeLayout(false);
            this.gBoxDeviceInfo.ResumeLayout(false);
            this.gBoxDeviceInfo.PerformLayout();
            this.gbox_DlllInfo.ResumeLayout(false);
            this.gbox_DlllInfo.PerformLayout();
            this.gbox_PortFkt.ResumeLayout(false);
            this.gbox_PortFkt.PerformLayout();
            this.ResumeLayout(false);

    }

        private GroupBox _grpMeasurement;

        private GroupBox grpMeasurement
    {
            get
            {
                return _grpMeasurement;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _grpMeasurement = value;
        }
    }

        private Button _btn_MeasureSpomMode;

        private Button btn_MeasureSpomMode
    {
            get
            {
                return _btn_MeasureSpomMode;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value_Click = btn_MeasureSpomMode_Click;
                Button tempButton = _btn_MeasureSpomMode;
                if (tempButton != null)
                {
                    tempButton.Click -= value_Click;
                }
                _btn_MeasureSpomMode = value;
                tempButton = _btn_MeasureSpomMode;
                if (tempButton != null)
                {
                    tempButton.Click += value_Click;
                }
        }
    }

        private Button _btn_MeasureNormalMode;

        private Button btn_MeasureNormalMode
    {
            get
            {
                return _btn_MeasureNormalMode;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value_Click = btn_MeasureNormalMode_Click;
                Button tempButton = _btn_MeasureNormalMode;
                if (tempButton != null)
                {
                    tempButton.Click -= value_Click;
                }
                _btn_MeasureNormalMode = value;
                tempButton = _btn_MeasureNormalMode;
                if (tempButton != null)
                {
                    tempButton.Click += value_Click;
                }
        }
    }

        private GroupBox _gBoxDeviceInfo;

        private GroupBox gBoxDeviceInfo
    {
            get
            {
                return _gBoxDeviceInfo;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _gBoxDeviceInfo = value;
        }
    }

        private Label _lbl_GetTuneAsString;

        private Label lbl_GetTuneAsString
    {
            get
            {
                return _lbl_GetTuneAsString;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_GetTuneAsString = value;
        }
    }

        private Label _lbl_GetTuneCounter;

        private Label lbl_GetTuneCounter
    {
            get
            {
                return _lbl_GetTuneCounter;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_GetTuneCounter = value;
        }
    }

        private Label _lbl_SerialNr;

        private Label lbl_SerialNr
    {
            get
            {
                return _lbl_SerialNr;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_SerialNr = value;
        }
    }

        private Label _lbl_GetSensorType;

        private Label lbl_GetSensorType
    {
            get
            {
                return _lbl_GetSensorType;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_GetSensorType = value;
        }
    }

        private Label _lbl_GetTuneAsStringTxt;

        private Label lbl_GetTuneAsStringTxt
    {
            get
            {
                return _lbl_GetTuneAsStringTxt;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_GetTuneAsStringTxt = value;
        }
    }

        private Label _lbl_SerialNrTxt;

        private Label lbl_SerialNrTxt
    {
            get
            {
                return _lbl_SerialNrTxt;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_SerialNrTxt = value;
        }
    }

        private Label _lbl_GetTuneCoumterTxt;

        private Label lbl_GetTuneCoumterTxt
    {
            get
            {
                return _lbl_GetTuneCoumterTxt;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_GetTuneCoumterTxt = value;
        }
    }

        private Label _lbl_GetSensorTypeTxt;

        private Label lbl_GetSensorTypeTxt
    {
            get
            {
                return _lbl_GetSensorTypeTxt;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_GetSensorTypeTxt = value;
        }
    }

        private GroupBox _gbox_DlllInfo;

        private GroupBox gbox_DlllInfo
    {
            get
            {
                return _gbox_DlllInfo;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _gbox_DlllInfo = value;
        }
    }

        private Label _lbl_ManufacturerInfo;

        private Label lbl_ManufacturerInfo
    {
            get
            {
                return _lbl_ManufacturerInfo;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_ManufacturerInfo = value;
        }
    }

        private Label _lbl_CreationDate;

        private Label lbl_CreationDate
    {
            get
            {
                return _lbl_CreationDate;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_CreationDate = value;
        }
    }

        private Label _lbl_LibVersion;

        private Label lbl_LibVersion
    {
            get
            {
                return _lbl_LibVersion;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_LibVersion = value;
        }
    }

        private Label _lbl_ManufacturerInfoTxt;

        private Label lbl_ManufacturerInfoTxt
    {
            get
            {
                return _lbl_ManufacturerInfoTxt;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_ManufacturerInfoTxt = value;
        }
    }

        private Label _lbl_DllLCreationDateTxt;

        private Label lbl_DllLCreationDateTxt
    {
            get
            {
                return _lbl_DllLCreationDateTxt;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_DllLCreationDateTxt = value;
        }
    }

        private Label _lbl_DllLibVersionTxt;

        private Label lbl_DllLibVersionTxt
    {
            get
            {
                return _lbl_DllLibVersionTxt;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_DllLibVersionTxt = value;
        }
    }

        private GroupBox _gbox_PortFkt;

        private GroupBox gbox_PortFkt
    {
            get
            {
                return _gbox_PortFkt;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _gbox_PortFkt = value;
        }
    }

        private Label _lblSetPortTxt;

        private Label lblSetPortTxt
    {
            get
            {
                return _lblSetPortTxt;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lblSetPortTxt = value;
        }
    }

        private ComboBox _cbo_SelectPort;

        private ComboBox cbo_SelectPort
    {
            get
            {
                return _cbo_SelectPort;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _cbo_SelectPort = value;
        }
    }

        private Label _lbl_PortStatus;

        private Label lbl_PortStatus
    {
            get
            {
                return _lbl_PortStatus;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_PortStatus = value;
        }
    }

        private Label _lbl_PortStatusTxt;

        private Label lbl_PortStatusTxt
    {
            get
            {
                return _lbl_PortStatusTxt;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _lbl_PortStatusTxt = value;
        }
    }

        private Button _btn_OpenPort;

        private Button btn_OpenPort
    {
            get
            {
                return _btn_OpenPort;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value_Click = btn_OpenPort_Click;
                Button tempButton = _btn_OpenPort;
                if (tempButton != null)
                {
                    tempButton.Click -= value_Click;
                }
                _btn_OpenPort = value;
                tempButton = _btn_OpenPort;
                if (tempButton != null)
                {
                    tempButton.Click += value_Click;
                }
        }
    }

        private Button _btnClosePort;

        private Button btnClosePort
    {
            get
            {
                return _btnClosePort;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                EventHandler value_Click = btnClosePort_Click;
                Button tempButton = _btnClosePort;
                if (tempButton != null)
                {
                    tempButton.Click -= value_Click;
                }
                _btnClosePort = value;
                tempButton = _btnClosePort;
                if (tempButton != null)
                {
                    tempButton.Click += value_Click;
                }
        }
    }

        private Label _labNoSpom;

        private Label labNoSpom
    {
            get
            {
                return _labNoSpom;
        }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
        {
                _labNoSpom = value;
        }
    }
}
}
