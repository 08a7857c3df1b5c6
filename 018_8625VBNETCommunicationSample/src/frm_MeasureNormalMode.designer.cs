using System;
using System.Windows.Forms;

namespace Sample

{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frm_MeasureNormalMode : Form
    {
        public frm_MeasureNormalMode()
        {
            Load += new EventHandler(frm_MeasureNormalMode_Load);
            FormClosing += new FormClosingEventHandler(frm_MeasureNormalMode_FormClosing);
            InitializeComponent();
            tim_CycleVal.Tick += new EventHandler(tim_CycleVal_Tick);
            tim_CycleVal.Interval = 1000;
        }

        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        // HINWEIS: Das folgende Element ist für den Windows Form-Designer erforderlich.
        // Es kann mit dem Windows Form-Designer geändert werden.  
        // Verwenden Sie nicht den Code-Editor zur Bearbeitung.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_MeasureNormalMode));
            tim_CycleVal = new Timer(components);
            _cmdClose = new Button();
            _cmdClose.Click += new EventHandler(cmdClose_Click);
            gbox_ShowValue = new GroupBox();
            _cb_CyclicValue = new CheckBox();
            _cb_CyclicValue.CheckedChanged += new EventHandler(cb_CyclicValue_CheckedChanged);
            _btn_SingleShotValue = new Button();
            _btn_SingleShotValue.Click += new EventHandler(btn_SingleShotValue_Click);
            _lbl_ValueTorqueAsFloatTxt = new Label();
            _lbl_ValueTorqueAsStringTxt = new Label();
            _lbl_ValueTorque = new Label();
            _lbl_ValueTorqueAsString = new Label();
            gBox_ValueType = new GroupBox();
            _nud_Average = new NumericUpDown();
            _tb_UnitTorque = new TextBox();
            _nud_DecimalsTorque = new NumericUpDown();
            _lbl_UnitTorqueTxt = new Label();
            _btn_WriteMeasurementParameter = new Button();
            _btn_WriteMeasurementParameter.Click += new EventHandler(btn_WriteMeasurementParameter_Click);
            _lbl_DecimalsTorqueTxt = new Label();
            _labAverage = new Label();
            gbox_ShowValue.SuspendLayout();
            gBox_ValueType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_nud_Average).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_nud_DecimalsTorque).BeginInit();
            SuspendLayout();
            // 
            // _tim_CycleVal
            // 
            _tim_CycleVal.Interval = 1000;
            // 
            // _cmdClose
            // 
            _cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _cmdClose.Location = new System.Drawing.Point(469, 262);
            _cmdClose.Name = "cmdClose";
            _cmdClose.Size = new System.Drawing.Size(89, 25);
            _cmdClose.TabIndex = 13;
            _cmdClose.Text = "Close";
            _cmdClose.UseVisualStyleBackColor = true;
            // 
            // gbox_ShowValue
            // 
            gbox_ShowValue.Controls.Add(_cb_CyclicValue);
            gbox_ShowValue.Controls.Add(_btn_SingleShotValue);
            gbox_ShowValue.Controls.Add(_lbl_ValueTorqueAsFloatTxt);
            gbox_ShowValue.Controls.Add(_lbl_ValueTorqueAsStringTxt);
            gbox_ShowValue.Controls.Add(_lbl_ValueTorque);
            gbox_ShowValue.Controls.Add(_lbl_ValueTorqueAsString);
            gbox_ShowValue.Location = new System.Drawing.Point(12, 149);
            gbox_ShowValue.Name = "gbox_ShowValue";
            gbox_ShowValue.Size = new System.Drawing.Size(546, 100);
            gbox_ShowValue.TabIndex = 12;
            gbox_ShowValue.TabStop = false;
            gbox_ShowValue.Text = "Measured values";
            // 
            // _cb_CyclicValue
            // 
            _cb_CyclicValue.Appearance = Appearance.Button;
            _cb_CyclicValue.Location = new System.Drawing.Point(348, 19);
            _cb_CyclicValue.Name = "cb_CyclicValue";
            _cb_CyclicValue.Size = new System.Drawing.Size(168, 27);
            _cb_CyclicValue.TabIndex = 9;
            _cb_CyclicValue.Text = "Cyclic value";
            _cb_CyclicValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cb_CyclicValue.UseVisualStyleBackColor = true;
            // 
            // _btn_SingleShotValue
            // 
            _btn_SingleShotValue.Location = new System.Drawing.Point(149, 19);
            _btn_SingleShotValue.Name = "btn_SingleShotValue";
            _btn_SingleShotValue.Size = new System.Drawing.Size(178, 27);
            _btn_SingleShotValue.TabIndex = 8;
            _btn_SingleShotValue.Text = "Single shot value";
            _btn_SingleShotValue.UseVisualStyleBackColor = true;
            // 
            // _lbl_ValueTorqueAsFloatTxt
            // 
            _lbl_ValueTorqueAsFloatTxt.AutoSize = true;
            _lbl_ValueTorqueAsFloatTxt.Location = new System.Drawing.Point(23, 65);
            _lbl_ValueTorqueAsFloatTxt.Name = "lbl_ValueTorqueAsFloatTxt";
            _lbl_ValueTorqueAsFloatTxt.Size = new System.Drawing.Size(107, 13);
            _lbl_ValueTorqueAsFloatTxt.TabIndex = 3;
            _lbl_ValueTorqueAsFloatTxt.Text = "Torque value as float";
            _lbl_ValueTorqueAsFloatTxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lbl_ValueTorqueAsStringTxt
            // 
            _lbl_ValueTorqueAsStringTxt.AutoSize = true;
            _lbl_ValueTorqueAsStringTxt.Location = new System.Drawing.Point(271, 65);
            _lbl_ValueTorqueAsStringTxt.Name = "lbl_ValueTorqueAsStringTxt";
            _lbl_ValueTorqueAsStringTxt.Size = new System.Drawing.Size(112, 13);
            _lbl_ValueTorqueAsStringTxt.TabIndex = 3;
            _lbl_ValueTorqueAsStringTxt.Text = "Torque value as string";
            _lbl_ValueTorqueAsStringTxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lbl_ValueTorque
            // 
            _lbl_ValueTorque.BorderStyle = BorderStyle.Fixed3D;
            _lbl_ValueTorque.Location = new System.Drawing.Point(149, 61);
            _lbl_ValueTorque.Name = "lbl_ValueTorque";
            _lbl_ValueTorque.Size = new System.Drawing.Size(112, 21);
            _lbl_ValueTorque.TabIndex = 3;
            _lbl_ValueTorque.Text = "---";
            _lbl_ValueTorque.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _lbl_ValueTorqueAsString
            // 
            _lbl_ValueTorqueAsString.BorderStyle = BorderStyle.Fixed3D;
            _lbl_ValueTorqueAsString.Location = new System.Drawing.Point(404, 61);
            _lbl_ValueTorqueAsString.Name = "lbl_ValueTorqueAsString";
            _lbl_ValueTorqueAsString.Size = new System.Drawing.Size(112, 21);
            _lbl_ValueTorqueAsString.TabIndex = 3;
            _lbl_ValueTorqueAsString.Text = "---";
            _lbl_ValueTorqueAsString.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gBox_ValueType
            // 
            gBox_ValueType.Controls.Add(_labAverage);
            gBox_ValueType.Controls.Add(_nud_Average);
            gBox_ValueType.Controls.Add(_tb_UnitTorque);
            gBox_ValueType.Controls.Add(_nud_DecimalsTorque);
            gBox_ValueType.Controls.Add(_lbl_UnitTorqueTxt);
            gBox_ValueType.Controls.Add(_btn_WriteMeasurementParameter);
            gBox_ValueType.Controls.Add(_lbl_DecimalsTorqueTxt);
            gBox_ValueType.Location = new System.Drawing.Point(12, 12);
            gBox_ValueType.Name = "gBox_ValueType";
            gBox_ValueType.Size = new System.Drawing.Size(546, 131);
            gBox_ValueType.TabIndex = 11;
            gBox_ValueType.TabStop = false;
            gBox_ValueType.Text = "Measurement Parameter";
            // 
            // _nud_Average
            // 
            _nud_Average.Location = new System.Drawing.Point(149, 55);
            _nud_Average.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
            _nud_Average.Name = "nud_Average";
            _nud_Average.Size = new System.Drawing.Size(112, 20);
            _nud_Average.TabIndex = 24;
            // 
            // _tb_UnitTorque
            // 
            _tb_UnitTorque.Location = new System.Drawing.Point(404, 30);
            _tb_UnitTorque.MaxLength = 10;
            _tb_UnitTorque.Name = "tb_UnitTorque";
            _tb_UnitTorque.Size = new System.Drawing.Size(112, 20);
            _tb_UnitTorque.TabIndex = 10;
            // 
            // _nud_DecimalsTorque
            // 
            _nud_DecimalsTorque.Location = new System.Drawing.Point(149, 29);
            _nud_DecimalsTorque.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            _nud_DecimalsTorque.Name = "nud_DecimalsTorque";
            _nud_DecimalsTorque.Size = new System.Drawing.Size(112, 20);
            _nud_DecimalsTorque.TabIndex = 9;
            // 
            // _lbl_UnitTorqueTxt
            // 
            _lbl_UnitTorqueTxt.AutoSize = true;
            _lbl_UnitTorqueTxt.Location = new System.Drawing.Point(271, 32);
            _lbl_UnitTorqueTxt.Name = "lbl_UnitTorqueTxt";
            _lbl_UnitTorqueTxt.Size = new System.Drawing.Size(63, 13);
            _lbl_UnitTorqueTxt.TabIndex = 2;
            _lbl_UnitTorqueTxt.Text = "Unit Torque";
            // 
            // _btn_WriteMeasurementParameter
            // 
            _btn_WriteMeasurementParameter.Location = new System.Drawing.Point(404, 91);
            _btn_WriteMeasurementParameter.Name = "btn_WriteMeasurementParameter";
            _btn_WriteMeasurementParameter.Size = new System.Drawing.Size(112, 27);
            _btn_WriteMeasurementParameter.TabIndex = 8;
            _btn_WriteMeasurementParameter.Text = "Write";
            _btn_WriteMeasurementParameter.UseVisualStyleBackColor = true;
            // 
            // _lbl_DecimalsTorqueTxt
            // 
            _lbl_DecimalsTorqueTxt.AutoSize = true;
            _lbl_DecimalsTorqueTxt.Location = new System.Drawing.Point(23, 31);
            _lbl_DecimalsTorqueTxt.Name = "lbl_DecimalsTorqueTxt";
            _lbl_DecimalsTorqueTxt.Size = new System.Drawing.Size(87, 13);
            _lbl_DecimalsTorqueTxt.TabIndex = 1;
            _lbl_DecimalsTorqueTxt.Text = "Decimals Torque";
            // 
            // _labAverage
            // 
            _labAverage.AutoSize = true;
            _labAverage.Location = new System.Drawing.Point(23, 57);
            _labAverage.Name = "labAverage";
            _labAverage.Size = new System.Drawing.Size(47, 13);
            _labAverage.TabIndex = 25;
            _labAverage.Text = "Average";
            // 
            // frm_MeasureNormalMode
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(566, 298);
            Controls.Add(_cmdClose);
            Controls.Add(gbox_ShowValue);
            Controls.Add(gBox_ValueType);
            Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            Name = "frm_MeasureNormalMode";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Measurement Normal Mode";
            gbox_ShowValue.ResumeLayout(false);
            gbox_ShowValue.PerformLayout();
            gBox_ValueType.ResumeLayout(false);
            gBox_ValueType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_nud_Average).EndInit();
            ((System.ComponentModel.ISupportInitialize)_nud_DecimalsTorque).EndInit();
            ResumeLayout(false);
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tim_CycleVal")]
        private System.Windows.Forms.Timer _tim_CycleVal;

        private System.Windows.Forms.Timer tim_CycleVal
        {
            get
            {
                return _tim_CycleVal;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = tim_CycleVal_Tick;
                var tim_CycleVal = _tim_CycleVal;
                if (tim_CycleVal != null)
                {
                    tim_CycleVal.Tick -= obj;
                }

                _tim_CycleVal = value;
                tim_CycleVal = _tim_CycleVal;
                if (tim_CycleVal != null)
                {
                    tim_CycleVal.Tick += obj;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("cmdClose")]
        private System.Windows.Forms.Button _cmdClose;

        private System.Windows.Forms.Button cmdClose
        {
            get
            {
                return _cmdClose;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = cmdClose_Click;
                var cmdClose = _cmdClose;
                if (cmdClose != null)
                {
                    cmdClose.Click -= obj;
                }

                _cmdClose = value;
                cmdClose = _cmdClose;
                if (cmdClose != null)
                {
                    cmdClose.Click += obj;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("gbox_ShowValue")]
        private System.Windows.Forms.GroupBox _gbox_ShowValue;

        private System.Windows.Forms.GroupBox gbox_ShowValue
        {
            get
            {
                return _gbox_ShowValue;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _gbox_ShowValue = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("cb_CyclicValue")]
        private System.Windows.Forms.CheckBox _cb_CyclicValue;

        private System.Windows.Forms.CheckBox cb_CyclicValue
        {
            get
            {
                return _cb_CyclicValue;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = cb_CyclicValue_CheckedChanged;
                var cb_CyclicValue = _cb_CyclicValue;
                if (cb_CyclicValue != null)
                {
                    cb_CyclicValue.CheckedChanged -= obj;
                }

                _cb_CyclicValue = value;
                cb_CyclicValue = _cb_CyclicValue;
                if (cb_CyclicValue != null)
                {
                    cb_CyclicValue.CheckedChanged += obj;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btn_SingleShotValue")]
        private System.Windows.Forms.Button _btn_SingleShotValue;

        private System.Windows.Forms.Button btn_SingleShotValue
        {
            get
            {
                return _btn_SingleShotValue;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btn_SingleShotValue_Click;
                var btn_SingleShotValue = _btn_SingleShotValue;
                if (btn_SingleShotValue != null)
                {
                    btn_SingleShotValue.Click -= obj;
                }

                _btn_SingleShotValue = value;
                btn_SingleShotValue = _btn_SingleShotValue;
                if (btn_SingleShotValue != null)
                {
                    btn_SingleShotValue.Click += obj;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lbl_ValueTorqueAsFloatTxt")]
        private System.Windows.Forms.Label _lbl_ValueTorqueAsFloatTxt;

        private System.Windows.Forms.Label lbl_ValueTorqueAsFloatTxt
        {
            get
            {
                return _lbl_ValueTorqueAsFloatTxt;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_ValueTorqueAsFloatTxt = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lbl_ValueTorqueAsStringTxt")]
        private System.Windows.Forms.Label _lbl_ValueTorqueAsStringTxt;

        private System.Windows.Forms.Label lbl_ValueTorqueAsStringTxt
        {
            get
            {
                return _lbl_ValueTorqueAsStringTxt;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_ValueTorqueAsStringTxt = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lbl_ValueTorque")]
        private System.Windows.Forms.Label _lbl_ValueTorque;

        private System.Windows.Forms.Label lbl_ValueTorque
        {
            get
            {
                return _lbl_ValueTorque;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_ValueTorque = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lbl_ValueTorqueAsString")]
        private System.Windows.Forms.Label _lbl_ValueTorqueAsString;

        private System.Windows.Forms.Label lbl_ValueTorqueAsString
        {
            get
            {
                return _lbl_ValueTorqueAsString;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_ValueTorqueAsString = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("gBox_ValueType")]
        private System.Windows.Forms.GroupBox _gBox_ValueType;

        private System.Windows.Forms.GroupBox gBox_ValueType
        {
            get
            {
                return _gBox_ValueType;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _gBox_ValueType = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("nud_Average")]
        private System.Windows.Forms.NumericUpDown _nud_Average;

        private System.Windows.Forms.NumericUpDown nud_Average
        {
            get
            {
                return _nud_Average;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _nud_Average = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tb_UnitTorque")]
        private System.Windows.Forms.TextBox _tb_UnitTorque;

        private System.Windows.Forms.TextBox tb_UnitTorque
        {
            get
            {
                return _tb_UnitTorque;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _tb_UnitTorque = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("nud_DecimalsTorque")]
        private System.Windows.Forms.NumericUpDown _nud_DecimalsTorque;

        private System.Windows.Forms.NumericUpDown nud_DecimalsTorque
        {
            get
            {
                return _nud_DecimalsTorque;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _nud_DecimalsTorque = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lbl_UnitTorqueTxt")]
        private System.Windows.Forms.Label _lbl_UnitTorqueTxt;

        private System.Windows.Forms.Label lbl_UnitTorqueTxt
        {
            get
            {
                return _lbl_UnitTorqueTxt;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_UnitTorqueTxt = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btn_WriteMeasurementParameter")]
        private System.Windows.Forms.Button _btn_WriteMeasurementParameter;

        private System.Windows.Forms.Button btn_WriteMeasurementParameter
        {
            get
            {
                return _btn_WriteMeasurementParameter;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btn_WriteMeasurementParameter_Click;
                var btn_WriteMeasurementParameter = _btn_WriteMeasurementParameter;
                if (btn_WriteMeasurementParameter != null)
                {
                    btn_WriteMeasurementParameter.Click -= obj;
                }

                _btn_WriteMeasurementParameter = value;
                btn_WriteMeasurementParameter = _btn_WriteMeasurementParameter;
                if (btn_WriteMeasurementParameter != null)
                {
                    btn_WriteMeasurementParameter.Click += obj;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lbl_DecimalsTorqueTxt")]
        private System.Windows.Forms.Label _lbl_DecimalsTorqueTxt;

        private System.Windows.Forms.Label lbl_DecimalsTorqueTxt
        {
            get
            {
                return _lbl_DecimalsTorqueTxt;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_DecimalsTorqueTxt = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("labAverage")]
        private System.Windows.Forms.Label _labAverage;

        private System.Windows.Forms.Label labAverage
        {
            get
            {
                return _labAverage;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _labAverage = value;
            }
        }
    }
}
