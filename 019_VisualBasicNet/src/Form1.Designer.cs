using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Sample
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : Form
    {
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

        private IContainer components;

        // NOTE: The following procedure is required by the designer.
        // It can be modified using the Windows Forms designer.
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            grpMeasurement = new System.Windows.Forms.GroupBox();
            _btn_MeasureSpomMode = new System.Windows.Forms.Button();
            _btn_MeasureSpomMode.Click += new EventHandler(btn_MeasureSpomMode_Click);
            _btn_MeasureNormalMode = new System.Windows.Forms.Button();
            _btn_MeasureNormalMode.Click += new EventHandler(btn_MeasureNormalMode_Click);
            gBoxDeviceInfo = new System.Windows.Forms.GroupBox();
            lbl_GetTuneAsString = new System.Windows.Forms.Label();
            lbl_GetTuneCounter = new System.Windows.Forms.Label();
            lbl_SerialNr = new System.Windows.Forms.Label();
            lbl_GetSensorType = new System.Windows.Forms.Label();
            lbl_GetTuneAsStringTxt = new System.Windows.Forms.Label();
            lbl_SerialNrTxt = new System.Windows.Forms.Label();
            lbl_GetTuneCoumterTxt = new System.Windows.Forms.Label();
            lbl_GetSensorTypeTxt = new System.Windows.Forms.Label();
            gbox_DlllInfo = new System.Windows.Forms.GroupBox();
            lbl_ManufacturerInfo = new System.Windows.Forms.Label();
            lbl_CreationDate = new System.Windows.Forms.Label();
            lbl_LibVersion = new System.Windows.Forms.Label();
            lbl_ManufacturerInfoTxt = new System.Windows.Forms.Label();
            lbl_DllLCreationDateTxt = new System.Windows.Forms.Label();
            lbl_DllLibVersionTxt = new System.Windows.Forms.Label();
            gbox_PortFkt = new System.Windows.Forms.GroupBox();
            lblSetPortTxt = new System.Windows.Forms.Label();
            cbo_SelectPort = new System.Windows.Forms.ComboBox();
            lbl_PortStatus = new System.Windows.Forms.Label();
            lbl_PortStatusTxt = new System.Windows.Forms.Label();
            _btn_OpenPort = new System.Windows.Forms.Button();
            _btn_OpenPort.Click += new EventHandler(btn_OpenPort_Click);
            _btnClosePort = new System.Windows.Forms.Button();
            _btnClosePort.Click += new EventHandler(btnClosePort_Click);
            lbl_SoftwareVersion = new System.Windows.Forms.Label();
            lbl_SoftwareVersionTxt = new System.Windows.Forms.Label();
            lbl_CommunicationCounter = new System.Windows.Forms.Label();
            lbl_CommunicationCounterTxt = new System.Windows.Forms.Label();
            grpMeasurement.SuspendLayout();
            gBoxDeviceInfo.SuspendLayout();
            gbox_DlllInfo.SuspendLayout();
            gbox_PortFkt.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMeasurement
            // 
            grpMeasurement.Controls.Add(_btn_MeasureSpomMode);
            grpMeasurement.Controls.Add(_btn_MeasureNormalMode);
            grpMeasurement.Location = new System.Drawing.Point(13, 318);
            grpMeasurement.Name = "grpMeasurement";
            grpMeasurement.Size = new System.Drawing.Size(687, 87);
            grpMeasurement.TabIndex = 10;
            grpMeasurement.TabStop = false;
            grpMeasurement.Text = "Measurement";
            //
            // btn_MeasureSpomMode
            //
            _btn_MeasureSpomMode.Enabled = false;
            _btn_MeasureSpomMode.Location = new System.Drawing.Point(270, 19);
            _btn_MeasureSpomMode.Name = "btn_MeasureSpomMode";
            _btn_MeasureSpomMode.Size = new System.Drawing.Size(93, 48);
            _btn_MeasureSpomMode.TabIndex = 4;
            _btn_MeasureSpomMode.Text = "Spom Mode";
            _btn_MeasureSpomMode.UseVisualStyleBackColor = true;
            // 
            // btn_MeasureNormalMode
            // 
            _btn_MeasureNormalMode.Enabled = false;
            _btn_MeasureNormalMode.Location = new System.Drawing.Point(136, 19);
            _btn_MeasureNormalMode.Name = "btn_MeasureNormalMode";
            _btn_MeasureNormalMode.Size = new System.Drawing.Size(93, 48);
            _btn_MeasureNormalMode.TabIndex = 4;
            _btn_MeasureNormalMode.Text = "Normal Mode";
            _btn_MeasureNormalMode.UseVisualStyleBackColor = true;
            //
            // gBoxDeviceInfo
            // 
            gBoxDeviceInfo.Controls.Add(lbl_SoftwareVersion);
            gBoxDeviceInfo.Controls.Add(lbl_SoftwareVersionTxt);
            gBoxDeviceInfo.Controls.Add(lbl_CommunicationCounter);
            gBoxDeviceInfo.Controls.Add(lbl_CommunicationCounterTxt);
            gBoxDeviceInfo.Controls.Add(lbl_GetTuneAsString);
            gBoxDeviceInfo.Controls.Add(lbl_GetTuneCounter);
            gBoxDeviceInfo.Controls.Add(lbl_SerialNr);
            gBoxDeviceInfo.Controls.Add(lbl_GetSensorType);
            gBoxDeviceInfo.Controls.Add(lbl_GetTuneAsStringTxt);
            gBoxDeviceInfo.Controls.Add(lbl_SerialNrTxt);
            gBoxDeviceInfo.Controls.Add(lbl_GetTuneCoumterTxt);
            gBoxDeviceInfo.Controls.Add(lbl_GetSensorTypeTxt);
            gBoxDeviceInfo.Location = new System.Drawing.Point(12, 200);
            gBoxDeviceInfo.Name = "gBoxDeviceInfo";
            gBoxDeviceInfo.Size = new System.Drawing.Size(687, 112);
            gBoxDeviceInfo.TabIndex = 9;
            gBoxDeviceInfo.TabStop = false;
            gBoxDeviceInfo.Text = "Device Info";
            // 
            // lbl_GetTuneAsString
            // 
            lbl_GetTuneAsString.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_GetTuneAsString.Location = new System.Drawing.Point(398, 52);
            lbl_GetTuneAsString.Name = "lbl_GetTuneAsString";
            lbl_GetTuneAsString.Size = new System.Drawing.Size(94, 20);
            lbl_GetTuneAsString.TabIndex = 1;
            lbl_GetTuneAsString.Text = "---";
            lbl_GetTuneAsString.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_GetTuneCounter
            // 
            lbl_GetTuneCounter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_GetTuneCounter.Location = new System.Drawing.Point(398, 24);
            lbl_GetTuneCounter.Name = "lbl_GetTuneCounter";
            lbl_GetTuneCounter.Size = new System.Drawing.Size(94, 20);
            lbl_GetTuneCounter.TabIndex = 1;
            lbl_GetTuneCounter.Text = "---";
            lbl_GetTuneCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SerialNr
            // 
            lbl_SerialNr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_SerialNr.Location = new System.Drawing.Point(141, 52);
            lbl_SerialNr.Name = "lbl_SerialNr";
            lbl_SerialNr.Size = new System.Drawing.Size(94, 20);
            lbl_SerialNr.TabIndex = 1;
            lbl_SerialNr.Text = "---";
            lbl_SerialNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_GetSensorType
            // 
            lbl_GetSensorType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_GetSensorType.Location = new System.Drawing.Point(141, 24);
            lbl_GetSensorType.Name = "lbl_GetSensorType";
            lbl_GetSensorType.Size = new System.Drawing.Size(94, 20);
            lbl_GetSensorType.TabIndex = 1;
            lbl_GetSensorType.Text = "---";
            lbl_GetSensorType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_GetTuneAsStringTxt
            //
            lbl_GetTuneAsStringTxt.AutoSize = true;
            lbl_GetTuneAsStringTxt.Location = new System.Drawing.Point(267, 55);
            lbl_GetTuneAsStringTxt.Name = "lbl_GetTuneAsStringTxt";
            lbl_GetTuneAsStringTxt.Size = new System.Drawing.Size(82, 13);
            lbl_GetTuneAsStringTxt.TabIndex = 1;
            lbl_GetTuneAsStringTxt.Text = "Calibration Date";
            // 
            // lbl_SerialNrTxt
            // 
            lbl_SerialNrTxt.AutoSize = true;
            lbl_SerialNrTxt.Location = new System.Drawing.Point(19, 55);
            lbl_SerialNrTxt.Name = "lbl_SerialNrTxt";
            lbl_SerialNrTxt.Size = new System.Drawing.Size(53, 13);
            lbl_SerialNrTxt.TabIndex = 1;
            lbl_SerialNrTxt.Text = "Serial No.";
            // 
            // lbl_GetTuneCoumterTxt
            // 
            lbl_GetTuneCoumterTxt.AutoSize = true;
            lbl_GetTuneCoumterTxt.Location = new System.Drawing.Point(267, 26);
            lbl_GetTuneCoumterTxt.Name = "lbl_GetTuneCoumterTxt";
            lbl_GetTuneCoumterTxt.Size = new System.Drawing.Size(96, 13);
            lbl_GetTuneCoumterTxt.TabIndex = 1;
            lbl_GetTuneCoumterTxt.Text = "Calibration Counter";
            // 
            // lbl_GetSensorTypeTxt
            // 
            lbl_GetSensorTypeTxt.AutoSize = true;
            lbl_GetSensorTypeTxt.Location = new System.Drawing.Point(19, 27);
            lbl_GetSensorTypeTxt.Name = "lbl_GetSensorTypeTxt";
            lbl_GetSensorTypeTxt.Size = new System.Drawing.Size(67, 13);
            lbl_GetSensorTypeTxt.TabIndex = 1;
            lbl_GetSensorTypeTxt.Text = "Sensor Type";
            // 
            // gbox_DlllInfo
            //
            gbox_DlllInfo.Controls.Add(lbl_ManufacturerInfo);
            gbox_DlllInfo.Controls.Add(lbl_CreationDate);
            gbox_DlllInfo.Controls.Add(lbl_LibVersion);
            gbox_DlllInfo.Controls.Add(lbl_ManufacturerInfoTxt);
            gbox_DlllInfo.Controls.Add(lbl_DllLCreationDateTxt);
            gbox_DlllInfo.Controls.Add(lbl_DllLibVersionTxt);
            gbox_DlllInfo.Location = new System.Drawing.Point(12, 12);
            gbox_DlllInfo.Name = "gbox_DlllInfo";
            gbox_DlllInfo.Size = new System.Drawing.Size(687, 95);
            gbox_DlllInfo.TabIndex = 7;
            gbox_DlllInfo.TabStop = false;
            gbox_DlllInfo.Text = "DLL Info";
            // 
            // lbl_ManufacturerInfo
            // 
            lbl_ManufacturerInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_ManufacturerInfo.Location = new System.Drawing.Point(398, 24);
            lbl_ManufacturerInfo.Name = "lbl_ManufacturerInfo";
            lbl_ManufacturerInfo.Size = new System.Drawing.Size(263, 46);
            lbl_ManufacturerInfo.TabIndex = 1;
            lbl_ManufacturerInfo.Text = "---";
            // 
            // lbl_CreationDate
            // 
            lbl_CreationDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_CreationDate.Location = new System.Drawing.Point(141, 52);
            lbl_CreationDate.Name = "lbl_CreationDate";
            lbl_CreationDate.Size = new System.Drawing.Size(94, 20);
            lbl_CreationDate.TabIndex = 1;
            lbl_CreationDate.Text = "---";
            lbl_CreationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_LibVersion
            // 
            lbl_LibVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_LibVersion.Location = new System.Drawing.Point(141, 24);
            lbl_LibVersion.Name = "lbl_LibVersion";
            lbl_LibVersion.Size = new System.Drawing.Size(94, 20);
            lbl_LibVersion.TabIndex = 1;
            lbl_LibVersion.Text = "---";
            // 
            // lbl_ManufacturerInfoTxt
            // 
            lbl_ManufacturerInfoTxt.AutoSize = true;
            lbl_ManufacturerInfoTxt.Location = new System.Drawing.Point(267, 27);
            lbl_ManufacturerInfoTxt.Name = "lbl_ManufacturerInfoTxt";
            lbl_ManufacturerInfoTxt.Size = new System.Drawing.Size(91, 13);
            lbl_ManufacturerInfoTxt.TabIndex = 1;
            lbl_ManufacturerInfoTxt.Text = "Manufacturer Info";
            // 
            // lbl_DllLCreationDateTxt
            // 
            lbl_DllLCreationDateTxt.AutoSize = true;
            lbl_DllLCreationDateTxt.Location = new System.Drawing.Point(19, 56);
            lbl_DllLCreationDateTxt.Name = "lbl_DllLCreationDateTxt";
            lbl_DllLCreationDateTxt.Size = new System.Drawing.Size(72, 13);
            lbl_DllLCreationDateTxt.TabIndex = 1;
            lbl_DllLCreationDateTxt.Text = "Creation Date";
            // 
            // lbl_DllLibVersionTxt
            // 
            lbl_DllLibVersionTxt.AutoSize = true;
            lbl_DllLibVersionTxt.Location = new System.Drawing.Point(19, 27);
            lbl_DllLibVersionTxt.Name = "lbl_DllLibVersionTxt";
            lbl_DllLibVersionTxt.Size = new System.Drawing.Size(59, 13);
            lbl_DllLibVersionTxt.TabIndex = 1;
            lbl_DllLibVersionTxt.Text = "Lib Version";
            // 
            // gbox_PortFkt
            // 
            gbox_PortFkt.Controls.Add(lblSetPortTxt);
            gbox_PortFkt.Controls.Add(cbo_SelectPort);
            gbox_PortFkt.Controls.Add(lbl_PortStatus);
            gbox_PortFkt.Controls.Add(lbl_PortStatusTxt);
            gbox_PortFkt.Controls.Add(_btn_OpenPort);
            gbox_PortFkt.Controls.Add(_btnClosePort);
            gbox_PortFkt.Location = new System.Drawing.Point(12, 113);
            gbox_PortFkt.Name = "gbox_PortFkt";
            gbox_PortFkt.Size = new System.Drawing.Size(687, 81);
            gbox_PortFkt.TabIndex = 6;
            gbox_PortFkt.TabStop = false;
            gbox_PortFkt.Text = "Port Handling";
            // 
            // lblSetPortTxt
            // 
            lblSetPortTxt.AutoSize = true;
            lblSetPortTxt.Location = new System.Drawing.Point(19, 33);
            lblSetPortTxt.Name = "lblSetPortTxt";
            lblSetPortTxt.Size = new System.Drawing.Size(59, 13);
            lblSetPortTxt.TabIndex = 3;
            lblSetPortTxt.Text = "Select Port";
            // 
            // cbo_SelectPort
            // 
            cbo_SelectPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbo_SelectPort.FormattingEnabled = true;
            cbo_SelectPort.Location = new System.Drawing.Point(141, 29);
            cbo_SelectPort.Name = "cbo_SelectPort";
            cbo_SelectPort.Size = new System.Drawing.Size(94, 21);
            cbo_SelectPort.TabIndex = 2;
            // 
            // lbl_PortStatus
            // 
            lbl_PortStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_PortStatus.Location = new System.Drawing.Point(539, 33);
            lbl_PortStatus.Name = "lbl_PortStatus";
            lbl_PortStatus.Size = new System.Drawing.Size(68, 20);
            lbl_PortStatus.TabIndex = 1;
            lbl_PortStatus.Text = "undef";
            lbl_PortStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_PortStatusTxt
            // 
            lbl_PortStatusTxt.AutoSize = true;
            lbl_PortStatusTxt.Location = new System.Drawing.Point(477, 36);
            lbl_PortStatusTxt.Name = "lbl_PortStatusTxt";
            lbl_PortStatusTxt.Size = new System.Drawing.Size(56, 13);
            lbl_PortStatusTxt.TabIndex = 1;
            lbl_PortStatusTxt.Text = "PortStatus";
            // 
            // btn_OpenPort
            // 
            _btn_OpenPort.Location = new System.Drawing.Point(270, 20);
            _btn_OpenPort.Name = "btn_OpenPort";
            _btn_OpenPort.Size = new System.Drawing.Size(68, 39);
            _btn_OpenPort.TabIndex = 0;
            _btn_OpenPort.Text = "Open port";
            _btn_OpenPort.UseVisualStyleBackColor = true;
            // 
            // btnClosePort
            // 
            _btnClosePort.Location = new System.Drawing.Point(344, 20);
            _btnClosePort.Name = "btnClosePort";
            _btnClosePort.Size = new System.Drawing.Size(68, 39);
            _btnClosePort.TabIndex = 0;
            _btnClosePort.Text = "Close port";
            _btnClosePort.UseVisualStyleBackColor = true;
            // 
            // lbl_SoftwareVersion
            // 
            lbl_SoftwareVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_SoftwareVersion.Location = new System.Drawing.Point(398, 81);
            lbl_SoftwareVersion.Name = "lbl_SoftwareVersion";
            lbl_SoftwareVersion.Size = new System.Drawing.Size(209, 20);
            lbl_SoftwareVersion.TabIndex = 8;
            lbl_SoftwareVersion.Text = "---";
            lbl_SoftwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbl_SoftwareVersionTxt
            //
            lbl_SoftwareVersionTxt.AutoSize = true;
            lbl_SoftwareVersionTxt.Location = new System.Drawing.Point(267, 84);
            lbl_SoftwareVersionTxt.Name = "lbl_SoftwareVersionTxt";
            lbl_SoftwareVersionTxt.Size = new System.Drawing.Size(87, 13);
            lbl_SoftwareVersionTxt.TabIndex = 9;
            lbl_SoftwareVersionTxt.Text = "Software Version";
            // 
            // lbl_CommunicationCounter
            // 
            lbl_CommunicationCounter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lbl_CommunicationCounter.Location = new System.Drawing.Point(141, 81);
            lbl_CommunicationCounter.Name = "lbl_CommunicationCounter";
            lbl_CommunicationCounter.Size = new System.Drawing.Size(94, 20);
            lbl_CommunicationCounter.TabIndex = 6;
            lbl_CommunicationCounter.Text = "---";
            lbl_CommunicationCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
           // 
            // lbl_CommunicationCounterTxt
            // 
            lbl_CommunicationCounterTxt.AutoSize = true;
            lbl_CommunicationCounterTxt.Location = new System.Drawing.Point(19, 84);
            lbl_CommunicationCounterTxt.Name = "lbl_CommunicationCounterTxt";
            lbl_CommunicationCounterTxt.Size = new System.Drawing.Size(119, 13);
            lbl_CommunicationCounterTxt.TabIndex = 7;
            lbl_CommunicationCounterTxt.Text = "Communication Counter";
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(712, 417);
            Controls.Add(grpMeasurement);
            Controls.Add(gBoxDeviceInfo);
            Controls.Add(gbox_DlllInfo);
            Controls.Add(gbox_PortFkt);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "Form1";
            Text = "8661 VB.net Sample";
            grpMeasurement.ResumeLayout(false);
            gBoxDeviceInfo.ResumeLayout(false);
            gBoxDeviceInfo.PerformLayout();
            gbox_DlllInfo.ResumeLayout(false);
            gbox_DlllInfo.PerformLayout();
            gbox_PortFkt.ResumeLayout(false);
            gbox_PortFkt.PerformLayout();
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
                EventHandler handler = btn_MeasureSpomMode_Click;
                if (_btn_MeasureSpomMode != null)
                {
                    _btn_MeasureSpomMode.Click -= handler;
                }

                _btn_MeasureSpomMode = value;
                if (_btn_MeasureSpomMode != null)
                {
                    _btn_MeasureSpomMode.Click += handler;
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
                EventHandler handler = btn_MeasureNormalMode_Click;
                if (_btn_MeasureNormalMode != null)
                {
                    _btn_MeasureNormalMode.Click -= handler;
                }

                _btn_MeasureNormalMode = value;
                if (_btn_MeasureNormalMode != null)
                {
                    _btn_MeasureNormalMode.Click += handler;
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
                EventHandler handler = btn_OpenPort_Click;
                if (_btn_OpenPort != null)
                {
                    _btn_OpenPort.Click -= handler;
                }

                _btn_OpenPort = value;
                if (_btn_OpenPort != null)
                {
                    _btn_OpenPort.Click += handler;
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
                EventHandler handler = btnClosePort_Click;
                if (_btnClosePort != null)
                {
                    _btnClosePort.Click -= handler;
                }

                _btnClosePort = value;
                if (_btnClosePort != null)
                {
                    _btnClosePort.Click += handler;
                }
            }
        }

        private Label _lbl_SoftwareVersion;

        private Label lbl_SoftwareVersion
        {
            get
            {
                return _lbl_SoftwareVersion;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lbl_SoftwareVersion = value;
            }
        }

        private Label _lbl_SoftwareVersionTxt;

        private Label lbl_SoftwareVersionTxt
        {
            get
            {
                return _lbl_SoftwareVersionTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lbl_SoftwareVersionTxt = value;
            }
        }

        private Label _lbl_CommunicationCounter;

        private Label lbl_CommunicationCounter
        {
            get
            {
                return _lbl_CommunicationCounter;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lbl_CommunicationCounter = value;
            }
        }

        private Label _lbl_CommunicationCounterTxt;

        private Label lbl_CommunicationCounterTxt
        {
            get
            {
                return _lbl_CommunicationCounterTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lbl_CommunicationCounterTxt = value;
            }
        }
    }
}
