namespace Sample
{
    partial class frm_MeasureNormalMode
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_MeasureNormalMode));
            this.tim_CycleVal = new System.Windows.Forms.Timer(this.components);
            this.gBox_ValueType = new System.Windows.Forms.GroupBox();
            this.lbl_DecimalsTorqueTxt = new System.Windows.Forms.Label();
            this.nud_DecimalsTorque = new System.Windows.Forms.NumericUpDown();
            this.lbl_UnitTorqueTxt = new System.Windows.Forms.Label();
            this.tb_UnitTorque = new System.Windows.Forms.TextBox();
            this.labAverage = new System.Windows.Forms.Label();
            this.nud_Average = new System.Windows.Forms.NumericUpDown();
            this.btn_WriteMeasurementParameter = new System.Windows.Forms.Button();
            this.gbox_ShowValue = new System.Windows.Forms.GroupBox();
            this.btn_SingleShotValue = new System.Windows.Forms.Button();
            this.cb_CyclicValue = new System.Windows.Forms.CheckBox();
            this.lbl_ValueAsFloatTxt = new System.Windows.Forms.Label();
            this.lbl_ValueAsStringTxt = new System.Windows.Forms.Label();
            this.labTorque = new System.Windows.Forms.Label();
            this.lbl_ValueTorque = new System.Windows.Forms.Label();
            this.lbl_ValueTorqueAsString = new System.Windows.Forms.Label();
            this.labSpeed = new System.Windows.Forms.Label();
            this.lbl_ValueSpeed = new System.Windows.Forms.Label();
            this.lbl_ValueSpeedAsString = new System.Windows.Forms.Label();
            this.labAngle = new System.Windows.Forms.Label();
            this.lbl_ValueAngle = new System.Windows.Forms.Label();
            this.lbl_ValueAngleAsString = new System.Windows.Forms.Label();
            this.labPower = new System.Windows.Forms.Label();
            this.lbl_ValuePower = new System.Windows.Forms.Label();
            this.lbl_ValuePowerAsString = new System.Windows.Forms.Label();
            this.labInc = new System.Windows.Forms.Label();
            this.lbl_ValueInc = new System.Windows.Forms.Label();
            this.lbl_ValueIncAsString = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            this.gBox_ValueType.SuspendLayout();
            this.gbox_ShowValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DecimalsTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Average)).BeginInit();
            this.SuspendLayout();
            // 
            // tim_CycleVal
            // 
            this.tim_CycleVal.Interval = 1000;
            this.tim_CycleVal.Tick += new System.EventHandler(this.tim_CycleVal_Tick);
            // 
            // gBox_ValueType
            // 
            this.gBox_ValueType.Controls.Add(this.lbl_DecimalsTorqueTxt);
            this.gBox_ValueType.Controls.Add(this.nud_DecimalsTorque);
            this.gBox_ValueType.Controls.Add(this.lbl_UnitTorqueTxt);
            this.gBox_ValueType.Controls.Add(this.tb_UnitTorque);
            this.gBox_ValueType.Controls.Add(this.labAverage);
            this.gBox_ValueType.Controls.Add(this.nud_Average);
            this.gBox_ValueType.Controls.Add(this.btn_WriteMeasurementParameter);
            this.gBox_ValueType.Location = new System.Drawing.Point(12, 12);
            this.gBox_ValueType.Name = "gBox_ValueType";
            this.gBox_ValueType.Size = new System.Drawing.Size(546, 131);
            this.gBox_ValueType.TabIndex = 0;
            this.gBox_ValueType.Text = "Measurement Parameter";
            this.gBox_ValueType.TabStop = false;
            // 
            // lbl_DecimalsTorqueTxt
            // 
            this.lbl_DecimalsTorqueTxt.AutoSize = true;
            this.lbl_DecimalsTorqueTxt.Location = new System.Drawing.Point(23, 31);
            this.lbl_DecimalsTorqueTxt.Name = "lbl_DecimalsTorqueTxt";
            this.lbl_DecimalsTorqueTxt.Size = new System.Drawing.Size(87, 13);
            this.lbl_DecimalsTorqueTxt.TabIndex = 0;
            this.lbl_DecimalsTorqueTxt.Text = "Decimals Torque";
            // 
            // nud_DecimalsTorque
            // 
            this.nud_DecimalsTorque.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.nud_DecimalsTorque.Location = new System.Drawing.Point(149, 29);
            this.nud_DecimalsTorque.Name = "nud_DecimalsTorque";
            this.nud_DecimalsTorque.Size = new System.Drawing.Size(112, 20);
            this.nud_DecimalsTorque.TabIndex = 1;
            // 
            // lbl_UnitTorqueTxt
            // 
            this.lbl_UnitTorqueTxt.AutoSize = true;
            this.lbl_UnitTorqueTxt.Location = new System.Drawing.Point(271, 32);
            this.lbl_UnitTorqueTxt.Name = "lbl_UnitTorqueTxt";
            this.lbl_UnitTorqueTxt.Size = new System.Drawing.Size(63, 13);
            this.lbl_UnitTorqueTxt.TabIndex = 2;
            this.lbl_UnitTorqueTxt.Text = "Unit Torque";
            // 
            // tb_UnitTorque
            // 
            this.tb_UnitTorque.MaxLength = 10;
            this.tb_UnitTorque.Location = new System.Drawing.Point(404, 30);
            this.tb_UnitTorque.Name = "tb_UnitTorque";
            this.tb_UnitTorque.Size = new System.Drawing.Size(112, 20);
            this.tb_UnitTorque.TabIndex = 3;
            // 
            // labAverage
            // 
            this.labAverage.AutoSize = true;
            this.labAverage.Location = new System.Drawing.Point(23, 57);
            this.labAverage.Name = "labAverage";
            this.labAverage.Size = new System.Drawing.Size(47, 13);
            this.labAverage.TabIndex = 4;
            this.labAverage.Text = "Average";
            // 
            // nud_Average
            // 
            this.nud_Average.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
            this.nud_Average.Location = new System.Drawing.Point(149, 55);
            this.nud_Average.Name = "nud_Average";
            this.nud_Average.Size = new System.Drawing.Size(112, 20);
            this.nud_Average.TabIndex = 5;
            // 
            // btn_WriteMeasurementParameter
            // 
            this.btn_WriteMeasurementParameter.Location = new System.Drawing.Point(404, 91);
            this.btn_WriteMeasurementParameter.Name = "btn_WriteMeasurementParameter";
            this.btn_WriteMeasurementParameter.Size = new System.Drawing.Size(112, 27);
            this.btn_WriteMeasurementParameter.TabIndex = 6;
            this.btn_WriteMeasurementParameter.Text = "Write";
            this.btn_WriteMeasurementParameter.UseVisualStyleBackColor = true;
            this.btn_WriteMeasurementParameter.Click += new System.EventHandler(this.btn_WriteMeasurementParameter_Click);
            // 
            // gbox_ShowValue
            // 
            this.gbox_ShowValue.Controls.Add(this.btn_SingleShotValue);
            this.gbox_ShowValue.Controls.Add(this.cb_CyclicValue);
            this.gbox_ShowValue.Controls.Add(this.lbl_ValueAsFloatTxt);
            this.gbox_ShowValue.Controls.Add(this.lbl_ValueAsStringTxt);
            this.gbox_ShowValue.Controls.Add(this.labTorque);
            this.gbox_ShowValue.Controls.Add(this.lbl_ValueTorque);
            this.gbox_ShowValue.Controls.Add(this.lbl_ValueTorqueAsString);
            this.gbox_ShowValue.Controls.Add(this.labSpeed);
            this.gbox_ShowValue.Controls.Add(this.lbl_ValueSpeed);
            this.gbox_ShowValue.Controls.Add(this.lbl_ValueSpeedAsString);
            this.gbox_ShowValue.Controls.Add(this.labAngle);
            this.gbox_ShowValue.Controls.Add(this.lbl_ValueAngle);
            this.gbox_ShowValue.Controls.Add(this.lbl_ValueAngleAsString);
            this.gbox_ShowValue.Controls.Add(this.labPower);
            this.gbox_ShowValue.Controls.Add(this.lbl_ValuePower);
            this.gbox_ShowValue.Controls.Add(this.lbl_ValuePowerAsString);
            this.gbox_ShowValue.Controls.Add(this.labInc);
            this.gbox_ShowValue.Controls.Add(this.lbl_ValueInc);
            this.gbox_ShowValue.Controls.Add(this.lbl_ValueIncAsString);
            this.gbox_ShowValue.Location = new System.Drawing.Point(12, 149);
            this.gbox_ShowValue.Name = "gbox_ShowValue";
            this.gbox_ShowValue.Size = new System.Drawing.Size(546, 200);
            this.gbox_ShowValue.TabIndex = 1;
            this.gbox_ShowValue.Text = "Measured values";
            this.gbox_ShowValue.TabStop = false;
            // 
            // btn_SingleShotValue
            // 
            this.btn_SingleShotValue.Location = new System.Drawing.Point(149, 19);
            this.btn_SingleShotValue.Name = "btn_SingleShotValue";
            this.btn_SingleShotValue.Size = new System.Drawing.Size(178, 27);
            this.btn_SingleShotValue.TabIndex = 0;
            this.btn_SingleShotValue.Text = "Single shot value";
            this.btn_SingleShotValue.UseVisualStyleBackColor = true;
            this.btn_SingleShotValue.Click += new System.EventHandler(this.btn_SingleShotValue_Click);
            // 
            // cb_CyclicValue
            // 
            this.cb_CyclicValue.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_CyclicValue.Location = new System.Drawing.Point(348, 19);
            this.cb_CyclicValue.Name = "cb_CyclicValue";
            this.cb_CyclicValue.Size = new System.Drawing.Size(168, 27);
            this.cb_CyclicValue.TabIndex = 1;
            this.cb_CyclicValue.Text = "Cyclic value";
            this.cb_CyclicValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cb_CyclicValue.UseVisualStyleBackColor = true;
            this.cb_CyclicValue.CheckedChanged += new System.EventHandler(this.cb_CyclicValue_CheckedChanged);
            // 
            // lbl_ValueAsFloatTxt
            // 
            this.lbl_ValueAsFloatTxt.AutoSize = true;
            this.lbl_ValueAsFloatTxt.Location = new System.Drawing.Point(149, 55);
            this.lbl_ValueAsFloatTxt.Name = "lbl_ValueAsFloatTxt";
            this.lbl_ValueAsFloatTxt.Size = new System.Drawing.Size(69, 13);
            this.lbl_ValueAsFloatTxt.TabIndex = 2;
            this.lbl_ValueAsFloatTxt.Text = "Value as float";
            // 
            // lbl_ValueAsStringTxt
            // 
            this.lbl_ValueAsStringTxt.AutoSize = true;
            this.lbl_ValueAsStringTxt.Location = new System.Drawing.Point(348, 55);
            this.lbl_ValueAsStringTxt.Name = "lbl_ValueAsStringTxt";
            this.lbl_ValueAsStringTxt.Size = new System.Drawing.Size(74, 13);
            this.lbl_ValueAsStringTxt.TabIndex = 3;
            this.lbl_ValueAsStringTxt.Text = "Value as string";
            // 
            // labTorque
            // 
            this.labTorque.AutoSize = true;
            this.labTorque.Location = new System.Drawing.Point(23, 76);
            this.labTorque.Name = "labTorque";
            this.labTorque.Size = new System.Drawing.Size(50, 13);
            this.labTorque.TabIndex = 4;
            this.labTorque.Text = "Torque";
            // 
            // lbl_ValueTorque
            // 
            this.lbl_ValueTorque.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ValueTorque.Location = new System.Drawing.Point(149, 72);
            this.lbl_ValueTorque.Name = "lbl_ValueTorque";
            this.lbl_ValueTorque.Size = new System.Drawing.Size(178, 21);
            this.lbl_ValueTorque.TabIndex = 5;
            this.lbl_ValueTorque.Text = "---";
            this.lbl_ValueTorque.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ValueTorqueAsString
            // 
            this.lbl_ValueTorqueAsString.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ValueTorqueAsString.Location = new System.Drawing.Point(348, 72);
            this.lbl_ValueTorqueAsString.Name = "lbl_ValueTorqueAsString";
            this.lbl_ValueTorqueAsString.Size = new System.Drawing.Size(168, 21);
            this.lbl_ValueTorqueAsString.TabIndex = 6;
            this.lbl_ValueTorqueAsString.Text = "---";
            this.lbl_ValueTorqueAsString.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSpeed
            // 
            this.labSpeed.AutoSize = true;
            this.labSpeed.Location = new System.Drawing.Point(23, 100);
            this.labSpeed.Name = "labSpeed";
            this.labSpeed.Size = new System.Drawing.Size(50, 13);
            this.labSpeed.TabIndex = 7;
            this.labSpeed.Text = "Speed";
            // 
            // lbl_ValueSpeed
            // 
            this.lbl_ValueSpeed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ValueSpeed.Location = new System.Drawing.Point(149, 96);
            this.lbl_ValueSpeed.Name = "lbl_ValueSpeed";
            this.lbl_ValueSpeed.Size = new System.Drawing.Size(178, 21);
            this.lbl_ValueSpeed.TabIndex = 8;
            this.lbl_ValueSpeed.Text = "---";
            this.lbl_ValueSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ValueSpeedAsString
            // 
            this.lbl_ValueSpeedAsString.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ValueSpeedAsString.Location = new System.Drawing.Point(348, 96);
            this.lbl_ValueSpeedAsString.Name = "lbl_ValueSpeedAsString";
            this.lbl_ValueSpeedAsString.Size = new System.Drawing.Size(168, 21);
            this.lbl_ValueSpeedAsString.TabIndex = 9;
            this.lbl_ValueSpeedAsString.Text = "---";
            this.lbl_ValueSpeedAsString.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAngle
            // 
            this.labAngle.AutoSize = true;
            this.labAngle.Location = new System.Drawing.Point(23, 124);
            this.labAngle.Name = "labAngle";
            this.labAngle.Size = new System.Drawing.Size(50, 13);
            this.labAngle.TabIndex = 10;
            this.labAngle.Text = "Angle";
            // 
            // lbl_ValueAngle
            // 
            this.lbl_ValueAngle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ValueAngle.Location = new System.Drawing.Point(149, 120);
            this.lbl_ValueAngle.Name = "lbl_ValueAngle";
            this.lbl_ValueAngle.Size = new System.Drawing.Size(178, 21);
            this.lbl_ValueAngle.TabIndex = 11;
            this.lbl_ValueAngle.Text = "---";
            this.lbl_ValueAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ValueAngleAsString
            // 
            this.lbl_ValueAngleAsString.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ValueAngleAsString.Location = new System.Drawing.Point(348, 120);
            this.lbl_ValueAngleAsString.Name = "lbl_ValueAngleAsString";
            this.lbl_ValueAngleAsString.Size = new System.Drawing.Size(168, 21);
            this.lbl_ValueAngleAsString.TabIndex = 12;
            this.lbl_ValueAngleAsString.Text = "---";
            this.lbl_ValueAngleAsString.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPower
            // 
            this.labPower.AutoSize = true;
            this.labPower.Location = new System.Drawing.Point(23, 148);
            this.labPower.Name = "labPower";
            this.labPower.Size = new System.Drawing.Size(50, 13);
            this.labPower.TabIndex = 13;
            this.labPower.Text = "Power";
            // 
            // lbl_ValuePower
            // 
            this.lbl_ValuePower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ValuePower.Location = new System.Drawing.Point(149, 144);
            this.lbl_ValuePower.Name = "lbl_ValuePower";
            this.lbl_ValuePower.Size = new System.Drawing.Size(178, 21);
            this.lbl_ValuePower.TabIndex = 14;
            this.lbl_ValuePower.Text = "---";
            this.lbl_ValuePower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ValuePowerAsString
            // 
            this.lbl_ValuePowerAsString.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ValuePowerAsString.Location = new System.Drawing.Point(348, 144);
            this.lbl_ValuePowerAsString.Name = "lbl_ValuePowerAsString";
            this.lbl_ValuePowerAsString.Size = new System.Drawing.Size(168, 21);
            this.lbl_ValuePowerAsString.TabIndex = 15;
            this.lbl_ValuePowerAsString.Text = "---";
            this.lbl_ValuePowerAsString.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labInc
            // 
            this.labInc.AutoSize = true;
            this.labInc.Location = new System.Drawing.Point(23, 172);
            this.labInc.Name = "labInc";
            this.labInc.Size = new System.Drawing.Size(50, 13);
            this.labInc.TabIndex = 16;
            this.labInc.Text = "Increment";
            // 
            // lbl_ValueInc
            // 
            this.lbl_ValueInc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ValueInc.Location = new System.Drawing.Point(149, 168);
            this.lbl_ValueInc.Name = "lbl_ValueInc";
            this.lbl_ValueInc.Size = new System.Drawing.Size(178, 21);
            this.lbl_ValueInc.TabIndex = 17;
            this.lbl_ValueInc.Text = "---";
            this.lbl_ValueInc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ValueIncAsString
            // 
            this.lbl_ValueIncAsString.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ValueIncAsString.Location = new System.Drawing.Point(348, 168);
            this.lbl_ValueIncAsString.Name = "lbl_ValueIncAsString";
            this.lbl_ValueIncAsString.Size = new System.Drawing.Size(168, 21);
            this.lbl_ValueIncAsString.TabIndex = 18;
            this.lbl_ValueIncAsString.Text = "---";
            this.lbl_ValueIncAsString.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.Location = new System.Drawing.Point(469, 362);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(89, 25);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frm_MeasureNormalMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 398);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.gbox_ShowValue);
            this.Controls.Add(this.gBox_ValueType);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_MeasureNormalMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Measurement Normal Mode";
            this.gBox_ValueType.ResumeLayout(false);
            this.gBox_ValueType.PerformLayout();
            this.gbox_ShowValue.ResumeLayout(false);
            this.gbox_ShowValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DecimalsTorque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Average)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer tim_CycleVal;
        private System.Windows.Forms.GroupBox gBox_ValueType;
        private System.Windows.Forms.Label lbl_DecimalsTorqueTxt;
        private System.Windows.Forms.NumericUpDown nud_DecimalsTorque;
        private System.Windows.Forms.Label lbl_UnitTorqueTxt;
        private System.Windows.Forms.TextBox tb_UnitTorque;
        private System.Windows.Forms.Label labAverage;
        private System.Windows.Forms.NumericUpDown nud_Average;
        private System.Windows.Forms.Button btn_WriteMeasurementParameter;
        private System.Windows.Forms.GroupBox gbox_ShowValue;
        private System.Windows.Forms.Button btn_SingleShotValue;
        private System.Windows.Forms.CheckBox cb_CyclicValue;
        private System.Windows.Forms.Label lbl_ValueAsFloatTxt;
        private System.Windows.Forms.Label lbl_ValueAsStringTxt;
        private System.Windows.Forms.Label labTorque;
        private System.Windows.Forms.Label lbl_ValueTorque;
        private System.Windows.Forms.Label lbl_ValueTorqueAsString;
        private System.Windows.Forms.Label labSpeed;
        private System.Windows.Forms.Label lbl_ValueSpeed;
        private System.Windows.Forms.Label lbl_ValueSpeedAsString;
        private System.Windows.Forms.Label labAngle;
        private System.Windows.Forms.Label lbl_ValueAngle;
        private System.Windows.Forms.Label lbl_ValueAngleAsString;
        private System.Windows.Forms.Label labPower;
        private System.Windows.Forms.Label lbl_ValuePower;
        private System.Windows.Forms.Label lbl_ValuePowerAsString;
        private System.Windows.Forms.Label labInc;
        private System.Windows.Forms.Label lbl_ValueInc;
        private System.Windows.Forms.Label lbl_ValueIncAsString;
        private System.Windows.Forms.Button cmdClose;
    }
}
