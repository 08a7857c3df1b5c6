using System;

namespace Sample
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frm_MeasureNormalMode : System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_MeasureNormalMode));
            _gbox_ShowValue = new System.Windows.Forms.GroupBox();
            _cb_CyclicValue = new System.Windows.Forms.CheckBox();
            _cb_CyclicValue.CheckedChanged += new EventHandler(cb_CyclicValue_CheckedChanged);
            _btn_SingleShotValue = new System.Windows.Forms.Button();
            _btn_SingleShotValue.Click += new EventHandler(btn_SingleShotValue_Click);
            _lbl_ValueAsFloatTxt = new System.Windows.Forms.Label();
            _lbl_ValueAsStringTxt = new System.Windows.Forms.Label();
            _lbl_Value = new System.Windows.Forms.Label();
            _lbl_ValueAsString = new System.Windows.Forms.Label();
            _gBox_ValueType = new System.Windows.Forms.GroupBox();
            _tb_Unit = new System.Windows.Forms.TextBox();
            _nud_Decimal = new System.Windows.Forms.NumericUpDown();
            _lbl_UnitTxt = new System.Windows.Forms.Label();
            _GetMeasureDataRateTxt = new System.Windows.Forms.Label();
            _cbo_MeasurementMode = new System.Windows.Forms.ComboBox();
            _lbl_GetMeasureModeTxt = new System.Windows.Forms.Label();
            _btn_WriteMeasurementParameter = new System.Windows.Forms.Button();
            _btn_WriteMeasurementParameter.Click += new EventHandler(btn_WriteMeasurementParameter_Click);
            _lbl_DecimalsTxt = new System.Windows.Forms.Label();
            _cbo_MeasurementDatarate = new System.Windows.Forms.ComboBox();
            _gbox_Calibration = new System.Windows.Forms.GroupBox();
            _nud_UpperReferenceValue = new System.Windows.Forms.NumericUpDown();
            _nud_LowerRefernceValue = new System.Windows.Forms.NumericUpDown();
            _btn_CalcCalibrationValue = new System.Windows.Forms.Button();
            _btn_CalcCalibrationValue.Click += new EventHandler(btn_CalcCalibrationValue_Click);
            _btn_LowerCalibration = new System.Windows.Forms.Button();
            _btn_LowerCalibration.Click += new EventHandler(btn_LowerCalibration_Click);
            _btn_UpperCalibration = new System.Windows.Forms.Button();
            _btn_UpperCalibration.Click += new EventHandler(btn_UpperCalibration_Click);
            _btn_WriteUpperReference = new System.Windows.Forms.Button();
            _btn_WriteUpperReference.Click += new EventHandler(btn_WriteUpperReference_Click);
            _btn_WriteLowerReference = new System.Windows.Forms.Button();
            _btn_WriteLowerReference.Click += new EventHandler(btn_WriteLowerReference_Click);
            _lbl_LowerCalibrationValue = new System.Windows.Forms.Label();
            _lbl_LowerCalibrationValueTxt = new System.Windows.Forms.Label();
            _lbl_UpperCalibrationValue = new System.Windows.Forms.Label();
            _lbl_UpperCalibrationValueTxt = new System.Windows.Forms.Label();
            _label1 = new System.Windows.Forms.Label();
            _lbl_UpperReferenceTxt = new System.Windows.Forms.Label();
            _tim_CycleVal = new System.Windows.Forms.Timer(components);
            _gbox_ShowValue.SuspendLayout();
            _gBox_ValueType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_nud_Decimal).BeginInit();
            _gbox_Calibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_nud_UpperReferenceValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_nud_LowerRefernceValue).BeginInit();
            SuspendLayout();
            // 
            // gbox_ShowValue
            // 
            _gbox_ShowValue.Controls.Add(_cb_CyclicValue);
            _gbox_ShowValue.Controls.Add(_btn_SingleShotValue);
            _gbox_ShowValue.Controls.Add(_lbl_ValueAsFloatTxt);
            _gbox_ShowValue.Controls.Add(_lbl_ValueAsStringTxt);
            _gbox_ShowValue.Controls.Add(_lbl_Value);
            _gbox_ShowValue.Controls.Add(_lbl_ValueAsString);
            _gbox_ShowValue.Location = new System.Drawing.Point(15, 375);
            _gbox_ShowValue.Name = "gbox_ShowValue";
            _gbox_ShowValue.Size = new System.Drawing.Size(472, 121);
            _gbox_ShowValue.TabIndex = 12;
            _gbox_ShowValue.TabStop = false;
            _gbox_ShowValue.Text = "measuer value";
            // 
            // cb_CyclicValue
            // 
            _cb_CyclicValue.Appearance = System.Windows.Forms.Appearance.Button;
            _cb_CyclicValue.Location = new System.Drawing.Point(155, 19);
            _cb_CyclicValue.Name = "cb_CyclicValue";
            _cb_CyclicValue.Size = new System.Drawing.Size(106, 27);
            _cb_CyclicValue.TabIndex = 9;
            _cb_CyclicValue.Text = "Cyclic value";
            _cb_CyclicValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cb_CyclicValue.UseVisualStyleBackColor = true;
            // 
            // btn_SingleShotValue
            // 
            _btn_SingleShotValue.Location = new System.Drawing.Point(31, 21);
            _btn_SingleShotValue.Name = "btn_SingleShotValue";
            _btn_SingleShotValue.Size = new System.Drawing.Size(106, 25);
            _btn_SingleShotValue.TabIndex = 8;
            _btn_SingleShotValue.Text = "Single shot value";
            _btn_SingleShotValue.UseVisualStyleBackColor = true;
            // 
            // lbl_ValueAsFloatTxt
            // 
            _lbl_ValueAsFloatTxt.Location = new System.Drawing.Point(28, 62);
            _lbl_ValueAsFloatTxt.Name = "lbl_ValueAsFloatTxt";
            _lbl_ValueAsFloatTxt.Size = new System.Drawing.Size(94, 13);
            _lbl_ValueAsFloatTxt.TabIndex = 3;
            _lbl_ValueAsFloatTxt.Text = "value as float";
            _lbl_ValueAsFloatTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ValueAsStringTxt
            // 
            _lbl_ValueAsStringTxt.Location = new System.Drawing.Point(28, 91);
            _lbl_ValueAsStringTxt.Name = "lbl_ValueAsStringTxt";
            _lbl_ValueAsStringTxt.Size = new System.Drawing.Size(94, 13);
            _lbl_ValueAsStringTxt.TabIndex = 3;
            _lbl_ValueAsStringTxt.Text = "value as string";
            _lbl_ValueAsStringTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Value
            // 
            _lbl_Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _lbl_Value.Location = new System.Drawing.Point(155, 62);
            _lbl_Value.Name = "lbl_Value";
            _lbl_Value.Size = new System.Drawing.Size(106, 21);
            _lbl_Value.TabIndex = 3;
            _lbl_Value.Text = "---";
            _lbl_Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ValueAsString
            // 
            _lbl_ValueAsString.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _lbl_ValueAsString.Location = new System.Drawing.Point(155, 91);
            _lbl_ValueAsString.Name = "lbl_ValueAsString";
            _lbl_ValueAsString.Size = new System.Drawing.Size(105, 21);
            _lbl_ValueAsString.TabIndex = 3;
            _lbl_ValueAsString.Text = "---";
            _lbl_ValueAsString.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gBox_ValueType
            // 
            _gBox_ValueType.Controls.Add(_tb_Unit);
            _gBox_ValueType.Controls.Add(_nud_Decimal);
            _gBox_ValueType.Controls.Add(_lbl_UnitTxt);
            _gBox_ValueType.Controls.Add(_GetMeasureDataRateTxt);
            _gBox_ValueType.Controls.Add(_cbo_MeasurementMode);
            _gBox_ValueType.Controls.Add(_lbl_GetMeasureModeTxt);
            _gBox_ValueType.Controls.Add(_btn_WriteMeasurementParameter);
            _gBox_ValueType.Controls.Add(_lbl_DecimalsTxt);
            _gBox_ValueType.Controls.Add(_cbo_MeasurementDatarate);
            _gBox_ValueType.Location = new System.Drawing.Point(14, 12);
            _gBox_ValueType.Name = "gBox_ValueType";
            _gBox_ValueType.Size = new System.Drawing.Size(473, 157);
            _gBox_ValueType.TabIndex = 11;
            _gBox_ValueType.TabStop = false;
            _gBox_ValueType.Text = "Measurement Parameter";
            // 
            // tb_Unit
            // 
            _tb_Unit.Location = new System.Drawing.Point(155, 126);
            _tb_Unit.Name = "tb_Unit";
            _tb_Unit.Size = new System.Drawing.Size(107, 20);
            _tb_Unit.TabIndex = 10;
            // 
            // nud_Decimal
            // 
            _nud_Decimal.Location = new System.Drawing.Point(155, 96);
            _nud_Decimal.Name = "nud_Decimal";
            _nud_Decimal.Size = new System.Drawing.Size(106, 20);
            _nud_Decimal.TabIndex = 9;
            // 
            // lbl_UnitTxt
            // 
            _lbl_UnitTxt.AutoSize = true;
            _lbl_UnitTxt.Location = new System.Drawing.Point(28, 128);
            _lbl_UnitTxt.Name = "lbl_UnitTxt";
            _lbl_UnitTxt.Size = new System.Drawing.Size(26, 13);
            _lbl_UnitTxt.TabIndex = 2;
            _lbl_UnitTxt.Text = "Unit";
            // 
            // GetMeasureDataRateTxt
            // 
            _GetMeasureDataRateTxt.AutoSize = true;
            _GetMeasureDataRateTxt.Location = new System.Drawing.Point(28, 60);
            _GetMeasureDataRateTxt.Name = "GetMeasureDataRateTxt";
            _GetMeasureDataRateTxt.Size = new System.Drawing.Size(116, 13);
            _GetMeasureDataRateTxt.TabIndex = 3;
            _GetMeasureDataRateTxt.Text = "Measurement data rate";
            // 
            // cbo_MeasurementMode
            // 
            _cbo_MeasurementMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            _cbo_MeasurementMode.FormattingEnabled = true;
            _cbo_MeasurementMode.Location = new System.Drawing.Point(155, 21);
            _cbo_MeasurementMode.Name = "cbo_MeasurementMode";
            _cbo_MeasurementMode.Size = new System.Drawing.Size(209, 21);
            _cbo_MeasurementMode.TabIndex = 5;
            // 
            // lbl_GetMeasureModeTxt
            // 
            _lbl_GetMeasureModeTxt.AutoSize = true;
            _lbl_GetMeasureModeTxt.Location = new System.Drawing.Point(28, 24);
            _lbl_GetMeasureModeTxt.Name = "lbl_GetMeasureModeTxt";
            _lbl_GetMeasureModeTxt.Size = new System.Drawing.Size(100, 13);
            _lbl_GetMeasureModeTxt.TabIndex = 4;
            _lbl_GetMeasureModeTxt.Text = "Measurement mode";
            // 
            // btn_WriteMeasurementParameter
            // 
            _btn_WriteMeasurementParameter.Location = new System.Drawing.Point(374, 96);
            _btn_WriteMeasurementParameter.Name = "btn_WriteMeasurementParameter";
            _btn_WriteMeasurementParameter.Size = new System.Drawing.Size(76, 45);
            _btn_WriteMeasurementParameter.TabIndex = 8;
            _btn_WriteMeasurementParameter.Text = "Write";
            _btn_WriteMeasurementParameter.UseVisualStyleBackColor = true;
            // 
            // lbl_DecimalsTxt
            // 
            _lbl_DecimalsTxt.AutoSize = true;
            _lbl_DecimalsTxt.Location = new System.Drawing.Point(28, 103);
            _lbl_DecimalsTxt.Name = "lbl_DecimalsTxt";
            _lbl_DecimalsTxt.Size = new System.Drawing.Size(100, 13);
            _lbl_DecimalsTxt.TabIndex = 1;
            _lbl_DecimalsTxt.Text = "Number of decimals";
            // 
            // cbo_MeasurementDatarate
            // 
            _cbo_MeasurementDatarate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            _cbo_MeasurementDatarate.FormattingEnabled = true;
            _cbo_MeasurementDatarate.Location = new System.Drawing.Point(155, 52);
            _cbo_MeasurementDatarate.Name = "cbo_MeasurementDatarate";
            _cbo_MeasurementDatarate.Size = new System.Drawing.Size(209, 21);
            _cbo_MeasurementDatarate.TabIndex = 6;
            // 
            // gbox_Calibration
            // 
            _gbox_Calibration.AccessibleDescription = "";
            _gbox_Calibration.Controls.Add(_nud_UpperReferenceValue);
            _gbox_Calibration.Controls.Add(_nud_LowerRefernceValue);
            _gbox_Calibration.Controls.Add(_btn_CalcCalibrationValue);
            _gbox_Calibration.Controls.Add(_btn_LowerCalibration);
            _gbox_Calibration.Controls.Add(_btn_UpperCalibration);
            _gbox_Calibration.Controls.Add(_btn_WriteUpperReference);
            _gbox_Calibration.Controls.Add(_btn_WriteLowerReference);
            _gbox_Calibration.Controls.Add(_lbl_LowerCalibrationValue);
            _gbox_Calibration.Controls.Add(_lbl_LowerCalibrationValueTxt);
            _gbox_Calibration.Controls.Add(_lbl_UpperCalibrationValue);
            _gbox_Calibration.Controls.Add(_lbl_UpperCalibrationValueTxt);
            _gbox_Calibration.Controls.Add(_label1);
            _gbox_Calibration.Controls.Add(_lbl_UpperReferenceTxt);
            _gbox_Calibration.Location = new System.Drawing.Point(14, 175);
            _gbox_Calibration.Name = "gbox_Calibration";
            _gbox_Calibration.Size = new System.Drawing.Size(473, 184);
            _gbox_Calibration.TabIndex = 10;
            _gbox_Calibration.TabStop = false;
            _gbox_Calibration.Text = "Calibration";
            // 
            // nud_UpperReferenceValue
            // 
            _nud_UpperReferenceValue.DecimalPlaces = 3;
            _nud_UpperReferenceValue.Location = new System.Drawing.Point(155, 57);
            _nud_UpperReferenceValue.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            _nud_UpperReferenceValue.Minimum = new decimal(new int[] { 276447231, 23283, 0, -2147483648 });
            _nud_UpperReferenceValue.Name = "nud_UpperReferenceValue";
            _nud_UpperReferenceValue.Size = new System.Drawing.Size(106, 20);
            _nud_UpperReferenceValue.TabIndex = 9;
            _nud_UpperReferenceValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nud_LowerRefernceValue
            // 
            _nud_LowerRefernceValue.DecimalPlaces = 3;
            _nud_LowerRefernceValue.Location = new System.Drawing.Point(155, 24);
            _nud_LowerRefernceValue.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            _nud_LowerRefernceValue.Minimum = new decimal(new int[] { 1316134911, 2328, 0, -2147483648 });
            _nud_LowerRefernceValue.Name = "nud_LowerRefernceValue";
            _nud_LowerRefernceValue.Size = new System.Drawing.Size(106, 20);
            _nud_LowerRefernceValue.TabIndex = 9;
            _nud_LowerRefernceValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_CalcCalibrationValue
            // 
            _btn_CalcCalibrationValue.Location = new System.Drawing.Point(374, 73);
            _btn_CalcCalibrationValue.Name = "btn_CalcCalibrationValue";
            _btn_CalcCalibrationValue.Size = new System.Drawing.Size(76, 54);
            _btn_CalcCalibrationValue.TabIndex = 8;
            _btn_CalcCalibrationValue.Text = "Calculate calibration value";
            _btn_CalcCalibrationValue.UseVisualStyleBackColor = true;
            // 
            // btn_LowerCalibration
            // 
            _btn_LowerCalibration.Location = new System.Drawing.Point(273, 110);
            _btn_LowerCalibration.Name = "btn_LowerCalibration";
            _btn_LowerCalibration.Size = new System.Drawing.Size(62, 25);
            _btn_LowerCalibration.TabIndex = 8;
            _btn_LowerCalibration.Text = "Teach In";
            _btn_LowerCalibration.UseVisualStyleBackColor = true;
            // 
            // btn_UpperCalibration
            // 
            _btn_UpperCalibration.Location = new System.Drawing.Point(273, 144);
            _btn_UpperCalibration.Name = "btn_UpperCalibration";
            _btn_UpperCalibration.Size = new System.Drawing.Size(62, 25);
            _btn_UpperCalibration.TabIndex = 8;
            _btn_UpperCalibration.Text = "Teach In ";
            _btn_UpperCalibration.UseVisualStyleBackColor = true;
            // 
            // btn_WriteUpperReference
            // 
            _btn_WriteUpperReference.Location = new System.Drawing.Point(273, 52);
            _btn_WriteUpperReference.Name = "btn_WriteUpperReference";
            _btn_WriteUpperReference.Size = new System.Drawing.Size(62, 25);
            _btn_WriteUpperReference.TabIndex = 8;
            _btn_WriteUpperReference.Text = "Write";
            _btn_WriteUpperReference.UseVisualStyleBackColor = true;
            // 
            // btn_WriteLowerReference
            // 
            _btn_WriteLowerReference.Location = new System.Drawing.Point(273, 19);
            _btn_WriteLowerReference.Name = "btn_WriteLowerReference";
            _btn_WriteLowerReference.Size = new System.Drawing.Size(62, 25);
            _btn_WriteLowerReference.TabIndex = 8;
            _btn_WriteLowerReference.Text = "Write";
            _btn_WriteLowerReference.UseVisualStyleBackColor = true;
            // 
            // lbl_LowerCalibrationValue
            // 
            _lbl_LowerCalibrationValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _lbl_LowerCalibrationValue.Location = new System.Drawing.Point(155, 114);
            _lbl_LowerCalibrationValue.Name = "lbl_LowerCalibrationValue";
            _lbl_LowerCalibrationValue.Size = new System.Drawing.Size(103, 21);
            _lbl_LowerCalibrationValue.TabIndex = 3;
            _lbl_LowerCalibrationValue.Text = "---";
            _lbl_LowerCalibrationValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_LowerCalibrationValueTxt
            // 
            _lbl_LowerCalibrationValueTxt.AutoSize = true;
            _lbl_LowerCalibrationValueTxt.Location = new System.Drawing.Point(28, 114);
            _lbl_LowerCalibrationValueTxt.Name = "lbl_LowerCalibrationValueTxt";
            _lbl_LowerCalibrationValueTxt.Size = new System.Drawing.Size(116, 13);
            _lbl_LowerCalibrationValueTxt.TabIndex = 2;
            _lbl_LowerCalibrationValueTxt.Text = "Lower calibration value";
            // 
            // lbl_UpperCalibrationValue
            // 
            _lbl_UpperCalibrationValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _lbl_UpperCalibrationValue.Location = new System.Drawing.Point(155, 149);
            _lbl_UpperCalibrationValue.Name = "lbl_UpperCalibrationValue";
            _lbl_UpperCalibrationValue.Size = new System.Drawing.Size(103, 21);
            _lbl_UpperCalibrationValue.TabIndex = 3;
            _lbl_UpperCalibrationValue.Text = "---";
            _lbl_UpperCalibrationValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_UpperCalibrationValueTxt
            // 
            _lbl_UpperCalibrationValueTxt.AccessibleDescription = "";
            _lbl_UpperCalibrationValueTxt.AutoSize = true;
            _lbl_UpperCalibrationValueTxt.Location = new System.Drawing.Point(28, 149);
            _lbl_UpperCalibrationValueTxt.Name = "lbl_UpperCalibrationValueTxt";
            _lbl_UpperCalibrationValueTxt.Size = new System.Drawing.Size(116, 13);
            _lbl_UpperCalibrationValueTxt.TabIndex = 2;
            _lbl_UpperCalibrationValueTxt.Text = "Upper calibration value";
            // 
            // label1
            // 
            _label1.AutoSize = true;
            _label1.Location = new System.Drawing.Point(28, 26);
            _label1.Name = "label1";
            _label1.Size = new System.Drawing.Size(113, 13);
            _label1.TabIndex = 2;
            _label1.Text = "Lower reference value";
            // 
            // lbl_UpperReferenceTxt
            // 
            _lbl_UpperReferenceTxt.AutoSize = true;
            _lbl_UpperReferenceTxt.Location = new System.Drawing.Point(28, 59);
            _lbl_UpperReferenceTxt.Name = "lbl_UpperReferenceTxt";
            _lbl_UpperReferenceTxt.Size = new System.Drawing.Size(113, 13);
            _lbl_UpperReferenceTxt.TabIndex = 2;
            _lbl_UpperReferenceTxt.Text = "Upper reference value";
            // 
            // tim_CycleVal
            // 
            _tim_CycleVal.Interval = 1000;
            // 
            // frm_MeasureNormalMode
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(500, 513);
            Controls.Add(_gbox_ShowValue);
            Controls.Add(_gBox_ValueType);
            Controls.Add(_gbox_Calibration);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frm_MeasureNormalMode";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Measurement Normal Mode";
            _gbox_ShowValue.ResumeLayout(false);
            _gBox_ValueType.ResumeLayout(false);
            _gBox_ValueType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_nud_Decimal).EndInit();
            _gbox_Calibration.ResumeLayout(false);
            _gbox_Calibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_nud_UpperReferenceValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)_nud_LowerRefernceValue).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox _gbox_ShowValue;

        private System.Windows.Forms.GroupBox gbox_ShowValue
        {
            get
            {
                return _gbox_ShowValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _gbox_ShowValue = value;
            }
        }

        private System.Windows.Forms.CheckBox _cb_CyclicValue;

        private System.Windows.Forms.CheckBox cb_CyclicValue
        {
            get
            {
                return _cb_CyclicValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = cb_CyclicValue_CheckedChanged;
                if (_cb_CyclicValue != null)
                {
                    _cb_CyclicValue.CheckedChanged -= handler;
                }

                _cb_CyclicValue = value;
                if (_cb_CyclicValue != null)
                {
                    _cb_CyclicValue.CheckedChanged += handler;
                }
            }
        }

        private System.Windows.Forms.Button _btn_SingleShotValue;

        private System.Windows.Forms.Button btn_SingleShotValue
        {
            get
            {
                return _btn_SingleShotValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btn_SingleShotValue_Click;
                if (_btn_SingleShotValue != null)
                {
                    _btn_SingleShotValue.Click -= handler;
                }

                _btn_SingleShotValue = value;
                if (_btn_SingleShotValue != null)
                {
                    _btn_SingleShotValue.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Label _lbl_ValueAsFloatTxt;

        private System.Windows.Forms.Label lbl_ValueAsFloatTxt
        {
            get
            {
                return _lbl_ValueAsFloatTxt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_ValueAsFloatTxt = value;
            }
        }

        private System.Windows.Forms.Label _lbl_ValueAsStringTxt;

        private System.Windows.Forms.Label lbl_ValueAsStringTxt
        {
            get
            {
                return _lbl_ValueAsStringTxt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_ValueAsStringTxt = value;
            }
        }

        private System.Windows.Forms.Label _lbl_Value;

        private System.Windows.Forms.Label lbl_Value
        {
            get
            {
                return _lbl_Value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_Value = value;
            }
        }

        private System.Windows.Forms.Label _lbl_ValueAsString;

        private System.Windows.Forms.Label lbl_ValueAsString
        {
            get
            {
                return _lbl_ValueAsString;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_ValueAsString = value;
            }
        }

        private System.Windows.Forms.GroupBox _gBox_ValueType;

        private System.Windows.Forms.GroupBox gBox_ValueType
        {
            get
            {
                return _gBox_ValueType;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _gBox_ValueType = value;
            }
        }

        private System.Windows.Forms.TextBox _tb_Unit;

        private System.Windows.Forms.TextBox tb_Unit
        {
            get
            {
                return _tb_Unit;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _tb_Unit = value;
            }
        }

        private System.Windows.Forms.NumericUpDown _nud_Decimal;

        private System.Windows.Forms.NumericUpDown nud_Decimal
        {
            get
            {
                return _nud_Decimal;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _nud_Decimal = value;
            }
        }

        private System.Windows.Forms.Label _lbl_UnitTxt;

        private System.Windows.Forms.Label lbl_UnitTxt
        {
            get
            {
                return _lbl_UnitTxt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_UnitTxt = value;
            }
        }

        private System.Windows.Forms.Label _GetMeasureDataRateTxt;

        private System.Windows.Forms.Label GetMeasureDataRateTxt
        {
            get
            {
                return _GetMeasureDataRateTxt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GetMeasureDataRateTxt = value;
            }
        }

        private System.Windows.Forms.ComboBox _cbo_MeasurementMode;

        private System.Windows.Forms.ComboBox cbo_MeasurementMode
        {
            get
            {
                return _cbo_MeasurementMode;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cbo_MeasurementMode = value;
            }
        }

        private System.Windows.Forms.Label _lbl_GetMeasureModeTxt;

        private System.Windows.Forms.Label lbl_GetMeasureModeTxt
        {
            get
            {
                return _lbl_GetMeasureModeTxt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_GetMeasureModeTxt = value;
            }
        }

        private System.Windows.Forms.Button _btn_WriteMeasurementParameter;

        private System.Windows.Forms.Button btn_WriteMeasurementParameter
        {
            get
            {
                return _btn_WriteMeasurementParameter;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btn_WriteMeasurementParameter_Click;
                if (_btn_WriteMeasurementParameter != null)
                {
                    _btn_WriteMeasurementParameter.Click -= handler;
                }

                _btn_WriteMeasurementParameter = value;
                if (_btn_WriteMeasurementParameter != null)
                {
                    _btn_WriteMeasurementParameter.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Label _lbl_DecimalsTxt;

        private System.Windows.Forms.Label lbl_DecimalsTxt
        {
            get
            {
                return _lbl_DecimalsTxt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_DecimalsTxt = value;
            }
        }

        private System.Windows.Forms.ComboBox _cbo_MeasurementDatarate;

        private System.Windows.Forms.ComboBox cbo_MeasurementDatarate
        {
            get
            {
                return _cbo_MeasurementDatarate;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cbo_MeasurementDatarate = value;
            }
        }

        private System.Windows.Forms.GroupBox _gbox_Calibration;

        private System.Windows.Forms.GroupBox gbox_Calibration
        {
            get
            {
                return _gbox_Calibration;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _gbox_Calibration = value;
            }
        }

        private System.Windows.Forms.NumericUpDown _nud_UpperReferenceValue;

        private System.Windows.Forms.NumericUpDown nud_UpperReferenceValue
        {
            get
            {
                return _nud_UpperReferenceValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _nud_UpperReferenceValue = value;
            }
        }

        private System.Windows.Forms.NumericUpDown _nud_LowerRefernceValue;

        private System.Windows.Forms.NumericUpDown nud_LowerRefernceValue
        {
            get
            {
                return _nud_LowerRefernceValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _nud_LowerRefernceValue = value;
            }
        }

        private System.Windows.Forms.Button _btn_CalcCalibrationValue;

        private System.Windows.Forms.Button btn_CalcCalibrationValue
        {
            get
            {
                return _btn_CalcCalibrationValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btn_CalcCalibrationValue_Click;
                if (_btn_CalcCalibrationValue != null)
                {
                    _btn_CalcCalibrationValue.Click -= handler;
                }

                _btn_CalcCalibrationValue = value;
                if (_btn_CalcCalibrationValue != null)
                {
                    _btn_CalcCalibrationValue.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Button _btn_LowerCalibration;

        private System.Windows.Forms.Button btn_LowerCalibration
        {
            get
            {
                return _btn_LowerCalibration;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btn_LowerCalibration_Click;
                if (_btn_LowerCalibration != null)
                {
                    _btn_LowerCalibration.Click -= handler;
                }

                _btn_LowerCalibration = value;
                if (_btn_LowerCalibration != null)
                {
                    _btn_LowerCalibration.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Button _btn_UpperCalibration;

        private System.Windows.Forms.Button btn_UpperCalibration
        {
            get
            {
                return _btn_UpperCalibration;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btn_UpperCalibration_Click;
                if (_btn_UpperCalibration != null)
                {
                    _btn_UpperCalibration.Click -= handler;
                }

                _btn_UpperCalibration = value;
                if (_btn_UpperCalibration != null)
                {
                    _btn_UpperCalibration.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Button _btn_WriteUpperReference;

        private System.Windows.Forms.Button btn_WriteUpperReference
        {
            get
            {
                return _btn_WriteUpperReference;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btn_WriteUpperReference_Click;
                if (_btn_WriteUpperReference != null)
                {
                    _btn_WriteUpperReference.Click -= handler;
                }

                _btn_WriteUpperReference = value;
                if (_btn_WriteUpperReference != null)
                {
                    _btn_WriteUpperReference.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Button _btn_WriteLowerReference;

        private System.Windows.Forms.Button btn_WriteLowerReference
        {
            get
            {
                return _btn_WriteLowerReference;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btn_WriteLowerReference_Click;
                if (_btn_WriteLowerReference != null)
                {
                    _btn_WriteLowerReference.Click -= handler;
                }

                _btn_WriteLowerReference = value;
                if (_btn_WriteLowerReference != null)
                {
                    _btn_WriteLowerReference.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Label _lbl_LowerCalibrationValue;

        private System.Windows.Forms.Label lbl_LowerCalibrationValue
        {
            get
            {
                return _lbl_LowerCalibrationValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_LowerCalibrationValue = value;
            }
        }

        private System.Windows.Forms.Label _lbl_LowerCalibrationValueTxt;

        private System.Windows.Forms.Label lbl_LowerCalibrationValueTxt
        {
            get
            {
                return _lbl_LowerCalibrationValueTxt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_LowerCalibrationValueTxt = value;
            }
        }

        private System.Windows.Forms.Label _lbl_UpperCalibrationValue;

        private System.Windows.Forms.Label lbl_UpperCalibrationValue
        {
            get
            {
                return _lbl_UpperCalibrationValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_UpperCalibrationValue = value;
            }
        }

        private System.Windows.Forms.Label _lbl_UpperCalibrationValueTxt;

        private System.Windows.Forms.Label lbl_UpperCalibrationValueTxt
        {
            get
            {
                return _lbl_UpperCalibrationValueTxt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_UpperCalibrationValueTxt = value;
            }
        }

        private System.Windows.Forms.Label _label1;

        private System.Windows.Forms.Label label1
        {
            get
            {
                return _label1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label1 = value;
            }
        }

        private System.Windows.Forms.Label _lbl_UpperReferenceTxt;

        private System.Windows.Forms.Label lbl_UpperReferenceTxt
        {
            get
            {
                return _lbl_UpperReferenceTxt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_UpperReferenceTxt = value;
            }
        }

        private System.Windows.Forms.Timer _tim_CycleVal;

        private System.Windows.Forms.Timer tim_CycleVal
        {
            get
            {
                return _tim_CycleVal;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _tim_CycleVal = value;
            }
        }
    }
}
