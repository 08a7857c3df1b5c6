namespace Sample
{
    using System;
    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated()]
    public partial class frm_MeasureSpomMode
    {
        private IContainer components;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("tim_CycleVal")]
        private Timer _tim_CycleVal;

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("gbox_SPOM")]
        private GroupBox _gbox_SPOM;

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("lbl_SPOMStatus")]
        private Label _lbl_SPOMStatus;

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("lbl_SPOMStatusTxt")]
        private Label _lbl_SPOMStatusTxt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("btn_StopSpom")]
        private Button _btn_StopSpom;

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("btn_StartSpom")]
        private Button _btn_StartSpom;

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("gbox_MeasureValues")]
        private GroupBox _gbox_MeasureValues;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("labInc")]
        private Label _labInc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("labPower")]
        private Label _labPower;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("labSpeed")]
        private Label _labSpeed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("labAngle")]
        private Label _labAngle;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("labTorque")]
        private Label _labTorque;

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("listbox_ValuesIncAsFloat")]
        private ListBox _listbox_ValuesIncAsFloat;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("listbox_ValuesPowerAsFloat")]
        private ListBox _listbox_ValuesPowerAsFloat;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("listbox_ValuesSpeedAsFloat")]
        private ListBox _listbox_ValuesSpeedAsFloat;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("listbox_ValuesAngleAsFloat")]
        private ListBox _listbox_ValuesAngleAsFloat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("btn_SingleShotValue")]
        private Button _btn_SingleShotValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("listbox_ValuesTorqueAsFloat")]
        private ListBox _listbox_ValuesTorqueAsFloat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("cb_CyclicValue")]
        private CheckBox _cb_CyclicValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("cmdClose")]
        private Button _cmdClose;
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_MeasureSpomMode));
            tim_CycleVal = new Timer(components);
            gbox_SPOM = new GroupBox();
            lbl_SPOMStatus = new Label();
            lbl_SPOMStatusTxt = new Label();
            btn_StopSpom = new Button();
            btn_StartSpom = new Button();
            gbox_MeasureValues = new GroupBox();
            labInc = new Label();
            labPower = new Label();
            labSpeed = new Label();
            labAngle = new Label();
            labTorque = new Label();
            listbox_ValuesIncAsFloat = new ListBox();
            listbox_ValuesPowerAsFloat = new ListBox();
            listbox_ValuesSpeedAsFloat = new ListBox();
            listbox_ValuesAngleAsFloat = new ListBox();
            btn_SingleShotValue = new Button();
            listbox_ValuesTorqueAsFloat = new ListBox();
            cb_CyclicValue = new CheckBox();
            cmdClose = new Button();
            gbox_SPOM.SuspendLayout();
            gbox_MeasureValues.SuspendLayout();
            SuspendLayout();
            // 
            // tim_CycleVal
            // 
            tim_CycleVal.Interval = 1000;
            // 
            // gbox_SPOM
            // 
            gbox_SPOM.Controls.Add(lbl_SPOMStatus);
            gbox_SPOM.Controls.Add(lbl_SPOMStatusTxt);
            gbox_SPOM.Controls.Add(btn_StopSpom);
            gbox_SPOM.Controls.Add(btn_StartSpom);
            gbox_SPOM.Location = new Point(8, 12);
            gbox_SPOM.Name = "gbox_SPOM";
            gbox_SPOM.Size = new Size(612, 158);
            gbox_SPOM.TabIndex = 14;
            gbox_SPOM.TabStop = false;
            gbox_SPOM.Text = "SPOM ";
            // 
            // lbl_SPOMStatus
            // 
            lbl_SPOMStatus.BorderStyle = BorderStyle.Fixed3D;
            lbl_SPOMStatus.Location = new Point(145, 107);
            lbl_SPOMStatus.Name = "lbl_SPOMStatus";
            lbl_SPOMStatus.Size = new Size(94, 13);
            lbl_SPOMStatus.TabIndex = 3;
            lbl_SPOMStatus.Text = "---";
            lbl_SPOMStatus.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_SPOMStatusTxt
            // 
            lbl_SPOMStatusTxt.AutoSize = true;
            lbl_SPOMStatusTxt.Location = new Point(257, 107);
            lbl_SPOMStatusTxt.Name = "lbl_SPOMStatusTxt";
            lbl_SPOMStatusTxt.Size = new Size(64, 13);
            lbl_SPOMStatusTxt.TabIndex = 2;
            lbl_SPOMStatusTxt.Text = "SPOM state";
            // 
            // btn_StopSpom
            // 
            btn_StopSpom.Location = new Point(32, 92);
            btn_StopSpom.Name = "btn_StopSpom";
            btn_StopSpom.Size = new Size(68, 43);
            btn_StopSpom.TabIndex = 0;
            btn_StopSpom.Text = "Stop SPOM";
            btn_StopSpom.UseVisualStyleBackColor = true;
            // 
            // btn_StartSpom
            // 
            btn_StartSpom.Location = new Point(32, 25);
            btn_StartSpom.Name = "btn_StartSpom";
            btn_StartSpom.Size = new Size(68, 43);
            btn_StartSpom.TabIndex = 0;
            btn_StartSpom.Text = "Start SPOM";
            btn_StartSpom.UseVisualStyleBackColor = true;
            // 
            // gbox_MeasureValues
            // 
            gbox_MeasureValues.Controls.Add(labInc);
            gbox_MeasureValues.Controls.Add(labPower);
            gbox_MeasureValues.Controls.Add(labSpeed);
            gbox_MeasureValues.Controls.Add(labAngle);
            gbox_MeasureValues.Controls.Add(labTorque);
            gbox_MeasureValues.Controls.Add(listbox_ValuesIncAsFloat);
            gbox_MeasureValues.Controls.Add(listbox_ValuesPowerAsFloat);
            gbox_MeasureValues.Controls.Add(listbox_ValuesSpeedAsFloat);
            gbox_MeasureValues.Controls.Add(listbox_ValuesAngleAsFloat);
            gbox_MeasureValues.Controls.Add(btn_SingleShotValue);
            gbox_MeasureValues.Controls.Add(listbox_ValuesTorqueAsFloat);
            gbox_MeasureValues.Controls.Add(cb_CyclicValue);
            gbox_MeasureValues.Location = new Point(8, 176);
            gbox_MeasureValues.Name = "gbox_MeasureValues";
            gbox_MeasureValues.Size = new Size(612, 343);
            gbox_MeasureValues.TabIndex = 13;
            gbox_MeasureValues.TabStop = false;
            gbox_MeasureValues.Text = "Measured values";
            // 
            // labInc
            // 
            labInc.AutoSize = true;
            labInc.Location = new Point(466, 58);
            labInc.Name = "labInc";
            labInc.Size = new Size(54, 13);
            labInc.TabIndex = 19;
            labInc.Text = "Increment";
            // 
            // labPower
            // 
            labPower.AutoSize = true;
            labPower.Location = new Point(352, 58);
            labPower.Name = "labPower";
            labPower.Size = new Size(37, 13);
            labPower.TabIndex = 18;
            labPower.Text = "Power";
            // 
            // labSpeed
            // 
            labSpeed.AutoSize = true;
            labSpeed.Location = new Point(242, 58);
            labSpeed.Name = "labSpeed";
            labSpeed.Size = new Size(38, 13);
            labSpeed.TabIndex = 17;
            labSpeed.Text = "Speed";
            // 
            // labAngle
            // 
            labAngle.AutoSize = true;
            labAngle.Location = new Point(130, 58);
            labAngle.Name = "labAngle";
            labAngle.Size = new Size(34, 13);
            labAngle.TabIndex = 16;
            labAngle.Text = "Angle";
            // 
            // labTorque
            // 
            labTorque.AutoSize = true;
            labTorque.Location = new Point(18, 58);
            labTorque.Name = "labTorque";
            labTorque.Size = new Size(41, 13);
            labTorque.TabIndex = 15;
            labTorque.Text = "Torque";
            // 
            // listbox_ValuesIncAsFloat
            // 
            listbox_ValuesIncAsFloat.FormattingEnabled = true;
            listbox_ValuesIncAsFloat.Location = new Point(469, 74);
            listbox_ValuesIncAsFloat.Name = "listbox_ValuesIncAsFloat";
            listbox_ValuesIncAsFloat.Size = new Size(106, 251);
            listbox_ValuesIncAsFloat.TabIndex = 14;
            // 
            // listbox_ValuesPowerAsFloat
            // 
            listbox_ValuesPowerAsFloat.FormattingEnabled = true;
            listbox_ValuesPowerAsFloat.Location = new Point(357, 74);
            listbox_ValuesPowerAsFloat.Name = "listbox_ValuesPowerAsFloat";
            listbox_ValuesPowerAsFloat.Size = new Size(106, 251);
            listbox_ValuesPowerAsFloat.TabIndex = 13;
            // 
            // listbox_ValuesSpeedAsFloat
            // 
            listbox_ValuesSpeedAsFloat.FormattingEnabled = true;
            listbox_ValuesSpeedAsFloat.Location = new Point(245, 74);
            listbox_ValuesSpeedAsFloat.Name = "listbox_ValuesSpeedAsFloat";
            listbox_ValuesSpeedAsFloat.Size = new Size(106, 251);
            listbox_ValuesSpeedAsFloat.TabIndex = 12;
            // 
            // listbox_ValuesAngleAsFloat
            // 
            listbox_ValuesAngleAsFloat.FormattingEnabled = true;
            listbox_ValuesAngleAsFloat.Location = new Point(133, 74);
            listbox_ValuesAngleAsFloat.Name = "listbox_ValuesAngleAsFloat";
            listbox_ValuesAngleAsFloat.Size = new Size(106, 251);
            listbox_ValuesAngleAsFloat.TabIndex = 11;
            // 
            // btn_SingleShotValue
            // 
            btn_SingleShotValue.Location = new Point(21, 21);
            btn_SingleShotValue.Name = "btn_SingleShotValue";
            btn_SingleShotValue.Size = new Size(148, 25);
            btn_SingleShotValue.TabIndex = 8;
            btn_SingleShotValue.Text = "Single shot values";
            btn_SingleShotValue.UseVisualStyleBackColor = true;
            // 
            // listbox_ValuesTorqueAsFloat
            // 
            listbox_ValuesTorqueAsFloat.FormattingEnabled = true;
            listbox_ValuesTorqueAsFloat.Location = new Point(21, 74);
            listbox_ValuesTorqueAsFloat.Name = "listbox_ValuesTorqueAsFloat";
            listbox_ValuesTorqueAsFloat.Size = new Size(106, 251);
            listbox_ValuesTorqueAsFloat.TabIndex = 10;
            // 
            // cb_CyclicValue
            // 
            cb_CyclicValue.Appearance = Appearance.Button;
            cb_CyclicValue.Location = new Point(196, 19);
            cb_CyclicValue.Name = "cb_CyclicValue";
            cb_CyclicValue.Size = new Size(177, 27);
            cb_CyclicValue.TabIndex = 9;
            cb_CyclicValue.Text = "Cyclic values";
            cb_CyclicValue.TextAlign = ContentAlignment.MiddleCenter;
            cb_CyclicValue.UseVisualStyleBackColor = true;
            // 
            // cmdClose
            // 
            cmdClose.Location = new Point(531, 525);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(89, 25);
            cmdClose.TabIndex = 15;
            cmdClose.Text = "Close";
            cmdClose.UseVisualStyleBackColor = true;
            // 
            // frm_MeasureSpomMode
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(632, 558);
            Controls.Add(cmdClose);
            Controls.Add(gbox_SPOM);
            Controls.Add(gbox_MeasureValues);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frm_MeasureSpomMode";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Measurement Spom Mode";
            gbox_SPOM.ResumeLayout(false);
            gbox_SPOM.PerformLayout();
            gbox_MeasureValues.ResumeLayout(false);
            gbox_MeasureValues.PerformLayout();
            ResumeLayout(false);
        }

        private Timer tim_CycleVal
        {
            get
            {
                return _tim_CycleVal;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = tim_CycleVal_Tick;
                if (_tim_CycleVal != null)
                {
                    _tim_CycleVal.Tick -= value1;
                }

                _tim_CycleVal = value;
                if (_tim_CycleVal != null)
                {
                    _tim_CycleVal.Tick += value1;
                }
            }
        }

        private GroupBox gbox_SPOM
        {
            get
            {
                return _gbox_SPOM;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _gbox_SPOM = value;
            }
        }

        private Label lbl_SPOMStatus
        {
            get
            {
                return _lbl_SPOMStatus;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lbl_SPOMStatus = value;
            }
        }

        private Label lbl_SPOMStatusTxt
        {
            get
            {
                return _lbl_SPOMStatusTxt;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lbl_SPOMStatusTxt = value;
            }
        }

        private Button btn_StopSpom
        {
            get
            {
                return _btn_StopSpom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = btn_StopSpom_Click;
                if (_btn_StopSpom != null)
                {
                    _btn_StopSpom.Click -= value1;
                }

                _btn_StopSpom = value;
                if (_btn_StopSpom != null)
                {
                    _btn_StopSpom.Click += value1;
                }
            }
        }

        private Button btn_StartSpom
        {
            get
            {
                return _btn_StartSpom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = btn_StartSpom_Click;
                if (_btn_StartSpom != null)
                {
                    _btn_StartSpom.Click -= value1;
                }

                _btn_StartSpom = value;
                if (_btn_StartSpom != null)
                {
                    _btn_StartSpom.Click += value1;
                }
            }
        }

        private GroupBox gbox_MeasureValues
        {
            get
            {
                return _gbox_MeasureValues;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _gbox_MeasureValues = value;
            }
        }
        private Label labInc
        {
            get
            {
                return _labInc;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _labInc = value;
            }
        }
        private Label labPower
        {
            get
            {
                return _labPower;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _labPower = value;
            }
        }
        private Label labSpeed
        {
            get
            {
                return _labSpeed;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _labSpeed = value;
            }
        }
        private Label labAngle
        {
            get
            {
                return _labAngle;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _labAngle = value;
            }
        }
        private Label labTorque
        {
            get
            {
                return _labTorque;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _labTorque = value;
            }
        }

        private ListBox listbox_ValuesIncAsFloat
        {
            get
            {
                return _listbox_ValuesIncAsFloat;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _listbox_ValuesIncAsFloat = value;
            }
        }
        private ListBox listbox_ValuesPowerAsFloat
        {
            get
            {
                return _listbox_ValuesPowerAsFloat;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _listbox_ValuesPowerAsFloat = value;
            }
        }
        private ListBox listbox_ValuesSpeedAsFloat
        {
            get
            {
                return _listbox_ValuesSpeedAsFloat;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _listbox_ValuesSpeedAsFloat = value;
            }
        }
        private ListBox listbox_ValuesAngleAsFloat
        {
            get
            {
                return _listbox_ValuesAngleAsFloat;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _listbox_ValuesAngleAsFloat = value;
            }
        }

        private Button btn_SingleShotValue
        {
            get
            {
                return _btn_SingleShotValue;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = btn_SingleShotValue_Click;
                if (_btn_SingleShotValue != null)
                {
                    _btn_SingleShotValue.Click -= value1;
                }

                _btn_SingleShotValue = value;
                if (_btn_SingleShotValue != null)
                {
                    _btn_SingleShotValue.Click += value1;
                }
            }
        }

        private ListBox listbox_ValuesTorqueAsFloat
        {
            get
            {
                return _listbox_ValuesTorqueAsFloat;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _listbox_ValuesTorqueAsFloat = value;
            }
        }

        private CheckBox cb_CyclicValue
        {
            get
            {
                return _cb_CyclicValue;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = cb_CyclicValue_CheckedChanged;
                if (_cb_CyclicValue != null)
                {
                    _cb_CyclicValue.CheckedChanged -= value1;
                }

                _cb_CyclicValue = value;
                if (_cb_CyclicValue != null)
                {
                    _cb_CyclicValue.CheckedChanged += value1;
                }
            }
        }

        private Button cmdClose
        {
            get
            {
                return _cmdClose;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = cmdClose_Click;
                if (_cmdClose != null)
                {
                    _cmdClose.Click -= value1;
                }

                _cmdClose = value;
                if (_cmdClose != null)
                {
                    _cmdClose.Click += value1;
                }
            }
        }

        private int _deviceHnd;
        public int DeviceHnd
        {
            get
            {
                return _deviceHnd;
            }
            set
            {
                _deviceHnd = value;
            }
        }
    }
}
