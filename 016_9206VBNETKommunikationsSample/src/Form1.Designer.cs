using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace _9206_VBNET_Kommunikations_Sample
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private static System.Collections.Generic.List<WeakReference> __ENCList = new System.Collections.Generic.List<WeakReference>();

        [DebuggerNonUserCode()]
        public Form1() : base()
        {
            Load += Form1_Load;
            FormClosing += Form1_FormClosing;
            __ENCAddToList(this);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            System.Collections.Generic.List<WeakReference> list = __ENCList;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(list, ref lockTaken);
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    // Perform cleanup of invalid objects
                    int argindex = 0;
                    int loopTo = __ENCList.Count - 1;
                    for (int i = 0; i <= loopTo; i++)
                    {
                        WeakReference weakReference = __ENCList[i];
                        if (weakReference.IsAlive)
                        {
                            if (i != argindex)
                                __ENCList[argindex] = __ENCList[i];
                            argindex += 1;
                        }
                    }

                    __ENCList.RemoveRange(argindex, __ENCList.Count - argindex);
                    __ENCList.Capacity = __ENCList.Count;
                }

                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(list);
            }
        }
        // Form überschreibt den Löschvorgang der Basisklasse ein, um Komponenten zu bereinigen.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Für den Windows Form-Designer ist die folgende Prozedur erforderlich
        // Sie kann mit dem Windows Form-Designer modifiziert werden.
        // Verwenden Sie nicht den Code-Editor zur Bearbeitung.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            btn_MeasureSpomMode = new Button();
            btn_MeasureNormalMode = new Button();
            gbox_DeviceParameter = new GroupBox();
            cbo_MeasurementMode = new ComboBox();
            cbo_MeasurementDatarate = new ComboBox();
            GetMeasureDataRateTxt = new Label();
            lbl_GetUnit = new Label();
            lbl_GetMeasureModeTxt = new Label();
            lbl_GetDecimals = new Label();
            lbl_GetUnitTxt = new Label();
            lbl_GetDecimalsTxt = new Label();
            gBoxDeviceInfo = new GroupBox();
            lbl_GetTuneAsString = new Label();
            lbl_GetTuneCounter = new Label();
            lbl_SerialNr = new Label();
            lbl_GetSensorType = new Label();
            lbl_GetTuneAsStringTxt = new Label();
            lbl_SerialNrTxt = new Label();
            lbl_GetTuneCoumterTxt = new Label();
            lbl_GetSensorTypeTxt = new Label();
            gbox_DlllInfo = new GroupBox();
            lbl_ManufacturerInfo = new Label();
            lbl_CreationDate = new Label();
            lbl_LibVersion = new Label();
            lbl_ManufacturerInfoTxt = new Label();
            lbl_DllLCreationDateTxt = new Label();
            lbl_DllLibVersionTxt = new Label();
            gbox_PortFkt = new GroupBox();
            lblSetPortTxt = new Label();
            cbo_SelectPort = new ComboBox();
            lbl_PortStatus = new Label();
            lbl_PortStatusTxt = new Label();
            btn_OpenPort = new Button();
            btnClosePort = new Button();
            gbox_DeviceParameter.SuspendLayout();
            gBoxDeviceInfo.SuspendLayout();
            gbox_DlllInfo.SuspendLayout();
            gbox_PortFkt.SuspendLayout();
            SuspendLayout();
            // 
            // btn_MeasureSpomMode
            // 
            btn_MeasureSpomMode.Enabled = false;
            btn_MeasureSpomMode.Location = new Point(158, 440);
            btn_MeasureSpomMode.Name = "btn_MeasureSpomMode";
            btn_MeasureSpomMode.Size = new Size(93, 48);
            btn_MeasureSpomMode.TabIndex = 9;
            btn_MeasureSpomMode.Text = "Spom Mode";
            btn_MeasureSpomMode.UseVisualStyleBackColor = true;
            // 
            // btn_MeasureNormalMode
            // 
            btn_MeasureNormalMode.Enabled = false;
            btn_MeasureNormalMode.Location = new Point(24, 440);
            btn_MeasureNormalMode.Name = "btn_MeasureNormalMode";
            btn_MeasureNormalMode.Size = new Size(93, 48);
            btn_MeasureNormalMode.TabIndex = 10;
            btn_MeasureNormalMode.Text = "normal Mode";
            btn_MeasureNormalMode.UseVisualStyleBackColor = true;
            // 
            // gbox_DeviceParameter
            // 
            gbox_DeviceParameter.Controls.Add(cbo_MeasurementMode);
            gbox_DeviceParameter.Controls.Add(cbo_MeasurementDatarate);
            gbox_DeviceParameter.Controls.Add(GetMeasureDataRateTxt);
            gbox_DeviceParameter.Controls.Add(lbl_GetUnit);
            gbox_DeviceParameter.Controls.Add(lbl_GetMeasureModeTxt);
            gbox_DeviceParameter.Controls.Add(lbl_GetDecimals);
            gbox_DeviceParameter.Controls.Add(lbl_GetUnitTxt);
            gbox_DeviceParameter.Controls.Add(lbl_GetDecimalsTxt);
            gbox_DeviceParameter.Location = new Point(24, 282);
            gbox_DeviceParameter.Name = "gbox_DeviceParameter";
            gbox_DeviceParameter.Size = new Size(591, 152);
            gbox_DeviceParameter.TabIndex = 8;
            gbox_DeviceParameter.TabStop = false;
            gbox_DeviceParameter.Text = "Device Parameter";
            // 
            // cbo_MeasurementMode
            // 
            cbo_MeasurementMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_MeasurementMode.FormattingEnabled = true;
            cbo_MeasurementMode.Location = new Point(145, 75);
            cbo_MeasurementMode.Name = "cbo_MeasurementMode";
            cbo_MeasurementMode.Size = new Size(209, 21);
            cbo_MeasurementMode.TabIndex = 2;
            // 
            // cbo_MeasurementDatarate
            // 
            cbo_MeasurementDatarate.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_MeasurementDatarate.FormattingEnabled = true;
            cbo_MeasurementDatarate.Location = new Point(145, 103);
            cbo_MeasurementDatarate.Name = "cbo_MeasurementDatarate";
            cbo_MeasurementDatarate.Size = new Size(209, 21);
            cbo_MeasurementDatarate.TabIndex = 2;
            // 
            // GetMeasureDataRateTxt
            // 
            GetMeasureDataRateTxt.AutoSize = true;
            GetMeasureDataRateTxt.Location = new Point(17, 106);
            GetMeasureDataRateTxt.Name = "GetMeasureDataRateTxt";
            GetMeasureDataRateTxt.Size = new Size(116, 13);
            GetMeasureDataRateTxt.TabIndex = 1;
            GetMeasureDataRateTxt.Text = "Measurement data rate";
            // 
            // lbl_GetUnit
            // 
            lbl_GetUnit.BorderStyle = BorderStyle.Fixed3D;
            lbl_GetUnit.Location = new Point(145, 54);
            lbl_GetUnit.Name = "lbl_GetUnit";
            lbl_GetUnit.Size = new Size(94, 13);
            lbl_GetUnit.TabIndex = 1;
            lbl_GetUnit.Text = "---";
            // 
            // lbl_GetMeasureModeTxt
            // 
            lbl_GetMeasureModeTxt.AutoSize = true;
            lbl_GetMeasureModeTxt.Location = new Point(17, 78);
            lbl_GetMeasureModeTxt.Name = "lbl_GetMeasureModeTxt";
            lbl_GetMeasureModeTxt.Size = new Size(100, 13);
            lbl_GetMeasureModeTxt.TabIndex = 1;
            lbl_GetMeasureModeTxt.Text = "Measurement mode";
            // 
            // lbl_GetDecimals
            // 
            lbl_GetDecimals.BorderStyle = BorderStyle.Fixed3D;
            lbl_GetDecimals.Location = new Point(145, 30);
            lbl_GetDecimals.Name = "lbl_GetDecimals";
            lbl_GetDecimals.Size = new Size(94, 13);
            lbl_GetDecimals.TabIndex = 1;
            lbl_GetDecimals.Text = "---";
            // 
            // lbl_GetUnitTxt
            // 
            lbl_GetUnitTxt.AutoSize = true;
            lbl_GetUnitTxt.Location = new Point(17, 55);
            lbl_GetUnitTxt.Name = "lbl_GetUnitTxt";
            lbl_GetUnitTxt.Size = new Size(24, 13);
            lbl_GetUnitTxt.TabIndex = 1;
            lbl_GetUnitTxt.Text = "unit";
            // 
            // lbl_GetDecimalsTxt
            // 
            lbl_GetDecimalsTxt.AutoSize = true;
            lbl_GetDecimalsTxt.Location = new Point(17, 31);
            lbl_GetDecimalsTxt.Name = "lbl_GetDecimalsTxt";
            lbl_GetDecimalsTxt.Size = new Size(98, 13);
            lbl_GetDecimalsTxt.TabIndex = 1;
            lbl_GetDecimalsTxt.Text = "number of decimals";
            // 
            // gBoxDeviceInfo
            // 
            gBoxDeviceInfo.Controls.Add(lbl_GetTuneAsString);
            gBoxDeviceInfo.Controls.Add(lbl_GetTuneCounter);
            gBoxDeviceInfo.Controls.Add(lbl_SerialNr);
            gBoxDeviceInfo.Controls.Add(lbl_GetSensorType);
            gBoxDeviceInfo.Controls.Add(lbl_GetTuneAsStringTxt);
            gBoxDeviceInfo.Controls.Add(lbl_SerialNrTxt);
            gBoxDeviceInfo.Controls.Add(lbl_GetTuneCoumterTxt);
            gBoxDeviceInfo.Controls.Add(lbl_GetSensorTypeTxt);
            gBoxDeviceInfo.Location = new Point(24, 191);
            gBoxDeviceInfo.Name = "gBoxDeviceInfo";
            gBoxDeviceInfo.Size = new Size(591, 85);
            gBoxDeviceInfo.TabIndex = 7;
            gBoxDeviceInfo.TabStop = false;
            gBoxDeviceInfo.Text = "Device Info";
            // 
            // lbl_GetTuneAsString
            // 
            lbl_GetTuneAsString.BorderStyle = BorderStyle.Fixed3D;
            lbl_GetTuneAsString.Location = new Point(353, 51);
            lbl_GetTuneAsString.Name = "lbl_GetTuneAsString";
            lbl_GetTuneAsString.Size = new Size(94, 13);
            lbl_GetTuneAsString.TabIndex = 1;
            lbl_GetTuneAsString.Text = "---";
            // 
            // lbl_GetTuneCounter
            // 
            lbl_GetTuneCounter.BorderStyle = BorderStyle.Fixed3D;
            lbl_GetTuneCounter.Location = new Point(353, 26);
            lbl_GetTuneCounter.Name = "lbl_GetTuneCounter";
            lbl_GetTuneCounter.Size = new Size(94, 13);
            lbl_GetTuneCounter.TabIndex = 1;
            lbl_GetTuneCounter.Text = "---";
            // 
            // lbl_SerialNr
            // 
            lbl_SerialNr.BorderStyle = BorderStyle.Fixed3D;
            lbl_SerialNr.Location = new Point(145, 51);
            lbl_SerialNr.Name = "lbl_SerialNr";
            lbl_SerialNr.Size = new Size(94, 13);
            lbl_SerialNr.TabIndex = 1;
            lbl_SerialNr.Text = "---";
            // 
            // lbl_GetSensorType
            // 
            lbl_GetSensorType.BorderStyle = BorderStyle.Fixed3D;
            lbl_GetSensorType.Location = new Point(145, 25);
            lbl_GetSensorType.Name = "lbl_GetSensorType";
            lbl_GetSensorType.Size = new Size(94, 13);
            lbl_GetSensorType.TabIndex = 1;
            lbl_GetSensorType.Text = "---";
            // 
            // lbl_GetTuneAsStringTxt
            // 
            lbl_GetTuneAsStringTxt.AutoSize = true;
            lbl_GetTuneAsStringTxt.Location = new Point(260, 52);
            lbl_GetTuneAsStringTxt.Name = "lbl_GetTuneAsStringTxt";
            lbl_GetTuneAsStringTxt.Size = new Size(58, 13);
            lbl_GetTuneAsStringTxt.TabIndex = 1;
            lbl_GetTuneAsStringTxt.Text = "Tune Date";
            // 
            // lbl_SerialNrTxt
            // 
            lbl_SerialNrTxt.AutoSize = true;
            lbl_SerialNrTxt.Location = new Point(17, 52);
            lbl_SerialNrTxt.Name = "lbl_SerialNrTxt";
            lbl_SerialNrTxt.Size = new Size(53, 13);
            lbl_SerialNrTxt.TabIndex = 1;
            lbl_SerialNrTxt.Text = "Serial No.";
            // 
            // lbl_GetTuneCoumterTxt
            // 
            lbl_GetTuneCoumterTxt.AutoSize = true;
            lbl_GetTuneCoumterTxt.Location = new Point(260, 27);
            lbl_GetTuneCoumterTxt.Name = "lbl_GetTuneCoumterTxt";
            lbl_GetTuneCoumterTxt.Size = new Size(72, 13);
            lbl_GetTuneCoumterTxt.TabIndex = 1;
            lbl_GetTuneCoumterTxt.Text = "Tune Counter";
            // 
            // lbl_GetSensorTypeTxt
            // 
            lbl_GetSensorTypeTxt.AutoSize = true;
            lbl_GetSensorTypeTxt.Location = new Point(17, 26);
            lbl_GetSensorTypeTxt.Name = "lbl_GetSensorTypeTxt";
            lbl_GetSensorTypeTxt.Size = new Size(67, 13);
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
            gbox_DlllInfo.Location = new Point(227, 26);
            gbox_DlllInfo.Name = "gbox_DlllInfo";
            gbox_DlllInfo.Size = new Size(388, 103);
            gbox_DlllInfo.TabIndex = 6;
            gbox_DlllInfo.TabStop = false;
            gbox_DlllInfo.Text = "DLL Info";
            // 
            // lbl_ManufacturerInfo
            // 
            lbl_ManufacturerInfo.BorderStyle = BorderStyle.Fixed3D;
            lbl_ManufacturerInfo.Location = new Point(116, 62);
            lbl_ManufacturerInfo.Name = "lbl_ManufacturerInfo";
            lbl_ManufacturerInfo.Size = new Size(263, 31);
            lbl_ManufacturerInfo.TabIndex = 1;
            lbl_ManufacturerInfo.Text = "---";
            // 
            // lbl_CreationDate
            // 
            lbl_CreationDate.BorderStyle = BorderStyle.Fixed3D;
            lbl_CreationDate.Location = new Point(285, 39);
            lbl_CreationDate.Name = "lbl_CreationDate";
            lbl_CreationDate.Size = new Size(94, 14);
            lbl_CreationDate.TabIndex = 1;
            lbl_CreationDate.Text = "---";
            // 
            // lbl_LibVersion
            // 
            lbl_LibVersion.BorderStyle = BorderStyle.Fixed3D;
            lbl_LibVersion.Location = new Point(116, 40);
            lbl_LibVersion.Name = "lbl_LibVersion";
            lbl_LibVersion.Size = new Size(94, 13);
            lbl_LibVersion.TabIndex = 1;
            lbl_LibVersion.Text = "---";
            // 
            // lbl_ManufacturerInfoTxt
            // 
            lbl_ManufacturerInfoTxt.AutoSize = true;
            lbl_ManufacturerInfoTxt.Location = new Point(13, 63);
            lbl_ManufacturerInfoTxt.Name = "lbl_ManufacturerInfoTxt";
            lbl_ManufacturerInfoTxt.Size = new Size(91, 13);
            lbl_ManufacturerInfoTxt.TabIndex = 1;
            lbl_ManufacturerInfoTxt.Text = "Manufacturer Info";
            // 
            // lbl_DllLCreationDateTxt
            // 
            lbl_DllLCreationDateTxt.AutoSize = true;
            lbl_DllLCreationDateTxt.Location = new Point(216, 39);
            lbl_DllLCreationDateTxt.Name = "lbl_DllLCreationDateTxt";
            lbl_DllLCreationDateTxt.Size = new Size(72, 13);
            lbl_DllLCreationDateTxt.TabIndex = 1;
            lbl_DllLCreationDateTxt.Text = "Creation Date";
            // 
            // lbl_DllLibVersionTxt
            // 
            lbl_DllLibVersionTxt.AutoSize = true;
            lbl_DllLibVersionTxt.Location = new Point(13, 40);
            lbl_DllLibVersionTxt.Name = "lbl_DllLibVersionTxt";
            lbl_DllLibVersionTxt.Size = new Size(59, 13);
            lbl_DllLibVersionTxt.TabIndex = 1;
            lbl_DllLibVersionTxt.Text = "Lib Version";
            // 
            // gbox_PortFkt
            // 
            gbox_PortFkt.Controls.Add(lblSetPortTxt);
            gbox_PortFkt.Controls.Add(cbo_SelectPort);
            gbox_PortFkt.Controls.Add(lbl_PortStatus);
            gbox_PortFkt.Controls.Add(lbl_PortStatusTxt);
            gbox_PortFkt.Controls.Add(btn_OpenPort);
            gbox_PortFkt.Controls.Add(btnClosePort);
            gbox_PortFkt.Location = new Point(24, 26);
            gbox_PortFkt.Name = "gbox_PortFkt";
            gbox_PortFkt.Size = new Size(186, 139);
            gbox_PortFkt.TabIndex = 5;
            gbox_PortFkt.TabStop = false;
            gbox_PortFkt.Text = "Port Handling";
            // 
            // lblSetPortTxt
            // 
            lblSetPortTxt.AutoSize = true;
            lblSetPortTxt.Location = new Point(17, 22);
            lblSetPortTxt.Name = "lblSetPortTxt";
            lblSetPortTxt.Size = new Size(59, 13);
            lblSetPortTxt.TabIndex = 3;
            lblSetPortTxt.Text = "Select Port";
            // 
            // cbo_SelectPort
            // 
            cbo_SelectPort.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_SelectPort.FormattingEnabled = true;
            cbo_SelectPort.Location = new Point(82, 19);
            cbo_SelectPort.Name = "cbo_SelectPort";
            cbo_SelectPort.Size = new Size(98, 21);
            cbo_SelectPort.TabIndex = 2;
            // 
            // lbl_PortStatus
            // 
            lbl_PortStatus.BorderStyle = BorderStyle.Fixed3D;
            lbl_PortStatus.Location = new Point(97, 68);
            lbl_PortStatus.Name = "lbl_PortStatus";
            lbl_PortStatus.Size = new Size(68, 13);
            lbl_PortStatus.TabIndex = 1;
            lbl_PortStatus.Text = "undef";
            lbl_PortStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_PortStatusTxt
            // 
            lbl_PortStatusTxt.AutoSize = true;
            lbl_PortStatusTxt.Location = new Point(13, 68);
            lbl_PortStatusTxt.Name = "lbl_PortStatusTxt";
            lbl_PortStatusTxt.Size = new Size(56, 13);
            lbl_PortStatusTxt.TabIndex = 1;
            lbl_PortStatusTxt.Text = "PortStatus";
            // 
            // btn_OpenPort
            // 
            btn_OpenPort.Location = new Point(6, 94);
            btn_OpenPort.Name = "btn_OpenPort";
            btn_OpenPort.Size = new Size(68, 39);
            btn_OpenPort.TabIndex = 0;
            btn_OpenPort.Text = "open port";
            btn_OpenPort.UseVisualStyleBackColor = true;
            // 
            // btnClosePort
            // 
            btnClosePort.Location = new Point(97, 94);
            btnClosePort.Name = "btnClosePort";
            btnClosePort.Size = new Size(68, 39);
            btnClosePort.TabIndex = 0;
            btnClosePort.Text = "close port";
            btnClosePort.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 562);
            Controls.Add(btn_MeasureSpomMode);
            Controls.Add(btn_MeasureNormalMode);
            Controls.Add(gbox_DeviceParameter);
            Controls.Add(gBoxDeviceInfo);
            Controls.Add(gbox_DlllInfo);
            Controls.Add(gbox_PortFkt);
            Name = "Form1";
            Text = "9206_VBNET_Sample";
            gbox_DeviceParameter.ResumeLayout(false);
            gbox_DeviceParameter.PerformLayout();
            gBoxDeviceInfo.ResumeLayout(false);
            gBoxDeviceInfo.PerformLayout();
            gbox_DlllInfo.ResumeLayout(false);
            gbox_DlllInfo.PerformLayout();
            gbox_PortFkt.ResumeLayout(false);
            gbox_PortFkt.PerformLayout();
            ResumeLayout(false);
        }

        private Button _btn_MeasureSpomMode;

        private Button btn_MeasureSpomMode
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btn_MeasureSpomMode;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value1 = btn_MeasureSpomMode_Click;
                if (_btn_MeasureSpomMode is not null)
                {
                    _btn_MeasureSpomMode.Click -= value1;
                }

                _btn_MeasureSpomMode = value;
                if (_btn_MeasureSpomMode is not null)
                {
                    _btn_MeasureSpomMode.Click += value1;
                }
            }
        }

        private Button _btn_MeasureNormalMode;

        private Button btn_MeasureNormalMode
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btn_MeasureNormalMode;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value1 = btn_MeasureNormalMode_Click;
                if (_btn_MeasureNormalMode is not null)
                {
                    _btn_MeasureNormalMode.Click -= value1;
                }

                _btn_MeasureNormalMode = value;
                if (_btn_MeasureNormalMode is not null)
                {
                    _btn_MeasureNormalMode.Click += value1;
                }
            }
        }

        private GroupBox _gbox_DeviceParameter;

        private GroupBox gbox_DeviceParameter
        {
            [DebuggerNonUserCode()]
            get
            {
                return _gbox_DeviceParameter;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _gbox_DeviceParameter = value;
            }
        }

        private ComboBox _cbo_MeasurementMode;

        private ComboBox cbo_MeasurementMode
        {
            [DebuggerNonUserCode()]
            get
            {
                return _cbo_MeasurementMode;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _cbo_MeasurementMode = value;
            }
        }

        private ComboBox _cbo_MeasurementDatarate;

        private ComboBox cbo_MeasurementDatarate
        {
            [DebuggerNonUserCode()]
            get
            {
                return _cbo_MeasurementDatarate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _cbo_MeasurementDatarate = value;
            }
        }

        private Label _GetMeasureDataRateTxt;

        private Label GetMeasureDataRateTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GetMeasureDataRateTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GetMeasureDataRateTxt = value;
            }
        }

        private Label _lbl_GetUnit;

        private Label lbl_GetUnit
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_GetUnit;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_GetUnit = value;
            }
        }

        private Label _lbl_GetMeasureModeTxt;

        private Label lbl_GetMeasureModeTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_GetMeasureModeTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_GetMeasureModeTxt = value;
            }
        }

        private Label _lbl_GetDecimals;

        private Label lbl_GetDecimals
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_GetDecimals;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_GetDecimals = value;
            }
        }

        private Label _lbl_GetUnitTxt;

        private Label lbl_GetUnitTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_GetUnitTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_GetUnitTxt = value;
            }
        }

        private Label _lbl_GetDecimalsTxt;

        private Label lbl_GetDecimalsTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_GetDecimalsTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_GetDecimalsTxt = value;
            }
        }

        private GroupBox _gBoxDeviceInfo;

        private GroupBox gBoxDeviceInfo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _gBoxDeviceInfo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _gBoxDeviceInfo = value;
            }
        }

        private Label _lbl_GetTuneAsString;

        private Label lbl_GetTuneAsString
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_GetTuneAsString;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_GetTuneAsString = value;
            }
        }

        private Label _lbl_GetTuneCounter;

        private Label lbl_GetTuneCounter
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_GetTuneCounter;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_GetTuneCounter = value;
            }
        }

        private Label _lbl_SerialNr;

        private Label lbl_SerialNr
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_SerialNr;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_SerialNr = value;
            }
        }

        private Label _lbl_GetSensorType;

        private Label lbl_GetSensorType
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_GetSensorType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_GetSensorType = value;
            }
        }

        private Label _lbl_GetTuneAsStringTxt;

        private Label lbl_GetTuneAsStringTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_GetTuneAsStringTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_GetTuneAsStringTxt = value;
            }
        }

        private Label _lbl_SerialNrTxt;

        private Label lbl_SerialNrTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_SerialNrTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_SerialNrTxt = value;
            }
        }

        private Label _lbl_GetTuneCoumterTxt;

        private Label lbl_GetTuneCoumterTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_GetTuneCoumterTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_GetTuneCoumterTxt = value;
            }
        }

        private Label _lbl_GetSensorTypeTxt;

        private Label lbl_GetSensorTypeTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_GetSensorTypeTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_GetSensorTypeTxt = value;
            }
        }

        private GroupBox _gbox_DlllInfo;

        private GroupBox gbox_DlllInfo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _gbox_DlllInfo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _gbox_DlllInfo = value;
            }
        }

        private Label _lbl_ManufacturerInfo;

        private Label lbl_ManufacturerInfo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_ManufacturerInfo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_ManufacturerInfo = value;
            }
        }

        private Label _lbl_CreationDate;

        private Label lbl_CreationDate
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_CreationDate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_CreationDate = value;
            }
        }

        private Label _lbl_LibVersion;

        private Label lbl_LibVersion
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_LibVersion;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_LibVersion = value;
            }
        }

        private Label _lbl_ManufacturerInfoTxt;

        private Label lbl_ManufacturerInfoTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_ManufacturerInfoTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_ManufacturerInfoTxt = value;
            }
        }

        private Label _lbl_DllLCreationDateTxt;

        private Label lbl_DllLCreationDateTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_DllLCreationDateTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_DllLCreationDateTxt = value;
            }
        }

        private Label _lbl_DllLibVersionTxt;

        private Label lbl_DllLibVersionTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_DllLibVersionTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_DllLibVersionTxt = value;
            }
        }

        private GroupBox _gbox_PortFkt;

        private GroupBox gbox_PortFkt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _gbox_PortFkt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _gbox_PortFkt = value;
            }
        }

        private Label _lblSetPortTxt;

        private Label lblSetPortTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblSetPortTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblSetPortTxt = value;
            }
        }

        private ComboBox _cbo_SelectPort;

        private ComboBox cbo_SelectPort
        {
            [DebuggerNonUserCode()]
            get
            {
                return _cbo_SelectPort;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _cbo_SelectPort = value;
            }
        }

        private Label _lbl_PortStatus;

        private Label lbl_PortStatus
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_PortStatus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_PortStatus = value;
            }
        }

        private Label _lbl_PortStatusTxt;

        private Label lbl_PortStatusTxt
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl_PortStatusTxt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl_PortStatusTxt = value;
            }
        }

        private Button _btn_OpenPort;

        private Button btn_OpenPort
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btn_OpenPort;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value1 = btn_OpenPort_Click;
                if (_btn_OpenPort is not null)
                {
                    _btn_OpenPort.Click -= value1;
                }

                _btn_OpenPort = value;
                if (_btn_OpenPort is not null)
                {
                    _btn_OpenPort.Click += value1;
                }
            }
        }

        private Button _btnClosePort;

        private Button btnClosePort
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btnClosePort;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value1 = btnClosePort_Click;
                if (_btnClosePort is not null)
                {
                    _btnClosePort.Click -= value1;
                }

                _btnClosePort = value;
                if (_btnClosePort is not null)
                {
                    _btnClosePort.Click += value1;
                }
            }
        }
    }
}
