using System;

namespace Sample
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frm_MeasureSpomMode : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Für den Windows Form-Designer ist die folgende Prozedur erforderlich.
        // Sie kann mit dem Windows Form-Designer modifiziert werden.
        // Verwenden Sie nicht den Code-Editor zur Bearbeitung.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_MeasureSpomMode));
            this.gbox_SPOM = new System.Windows.Forms.GroupBox();
            this.lbl_SPOMStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_SPOMStatusTxt = new System.Windows.Forms.Label();
            this.btn_StopSpom = new System.Windows.Forms.Button();
            this.btn_StartSpom = new System.Windows.Forms.Button();
            this.gbox_MeasureValues = new System.Windows.Forms.GroupBox();
            this.btn_SingleShotValue = new System.Windows.Forms.Button();
            this.listbox_ValuesAsFloat = new System.Windows.Forms.ListBox();
            this.cb_CyclicValue = new System.Windows.Forms.CheckBox();
            this.tim_CycleVal = new System.Windows.Forms.Timer(this.components);
            this.gbox_SPOM.SuspendLayout();
            this.gbox_MeasureValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbox_SPOM
            // 
            this.gbox_SPOM.Controls.Add(this.lbl_SPOMStatus);
            this.gbox_SPOM.Controls.Add(this.label1);
            this.gbox_SPOM.Controls.Add(this.lbl_SPOMStatusTxt);
            this.gbox_SPOM.Controls.Add(this.btn_StopSpom);
            this.gbox_SPOM.Controls.Add(this.btn_StartSpom);
            this.gbox_SPOM.Location = new System.Drawing.Point(24, 23);
            this.gbox_SPOM.Name = "gbox_SPOM";
            this.gbox_SPOM.Size = new System.Drawing.Size(393, 158);
            this.gbox_SPOM.TabIndex = 14;
            this.gbox_SPOM.TabStop = false;
            this.gbox_SPOM.Text = "SPOM ";
            // 
            // lbl_SPOMStatus
            // 
            this.lbl_SPOMStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_SPOMStatus.Location = new System.Drawing.Point(145, 106);
            this.lbl_SPOMStatus.Name = "lbl_SPOMStatus";
            this.lbl_SPOMStatus.Size = new System.Drawing.Size(94, 21);
            this.lbl_SPOMStatus.TabIndex = 3;
            this.lbl_SPOMStatus.Text = "---";
            this.lbl_SPOMStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.Location = new System.Drawing.Point(129, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(258, 67);
            this.label1.TabIndex = 2;
            this.label1.Text = "use SPOM mode only with DC-measurement modes and measurement data rates bigger than 50  \\nSPOM mode ist nur sinnvoll für DC-MessModi und MessDatenraten grösser 50";
            // 
            // lbl_SPOMStatusTxt
            // 
            this.lbl_SPOMStatusTxt.AutoSize = true;
            this.lbl_SPOMStatusTxt.Location = new System.Drawing.Point(257, 110);
            this.lbl_SPOMStatusTxt.Name = "lbl_SPOMStatusTxt";
            this.lbl_SPOMStatusTxt.Size = new System.Drawing.Size(64, 13);
            this.lbl_SPOMStatusTxt.TabIndex = 2;
            this.lbl_SPOMStatusTxt.Text = "SPOM state";
            // 
            // btn_StopSpom
            // 
            this.btn_StopSpom.Location = new System.Drawing.Point(32, 92);
            this.btn_StopSpom.Name = "btn_StopSpom";
            this.btn_StopSpom.Size = new System.Drawing.Size(68, 43);
            this.btn_StopSpom.TabIndex = 0;
            this.btn_StopSpom.Text = "Stop SPOM";
            this.btn_StopSpom.UseVisualStyleBackColor = true;
            // 
            // btn_StartSpom
            // 
            this.btn_StartSpom.Location = new System.Drawing.Point(32, 25);
            this.btn_StartSpom.Name = "btn_StartSpom";
            this.btn_StartSpom.Size = new System.Drawing.Size(68, 43);
            this.btn_StartSpom.TabIndex = 0;
            this.btn_StartSpom.Text = "Start SPOM";
            this.btn_StartSpom.UseVisualStyleBackColor = true;
            // 
            // gbox_MeasureValues
            // 
            this.gbox_MeasureValues.Controls.Add(this.btn_SingleShotValue);
            this.gbox_MeasureValues.Controls.Add(this.listbox_ValuesAsFloat);
            this.gbox_MeasureValues.Controls.Add(this.cb_CyclicValue);
            this.gbox_MeasureValues.Location = new System.Drawing.Point(24, 205);
            this.gbox_MeasureValues.Name = "gbox_MeasureValues";
            this.gbox_MeasureValues.Size = new System.Drawing.Size(393, 349);
            this.gbox_MeasureValues.TabIndex = 13;
            this.gbox_MeasureValues.TabStop = false;
            this.gbox_MeasureValues.Text = "Measure values";
            // 
            // btn_SingleShotValue
            // 
            this.btn_SingleShotValue.Location = new System.Drawing.Point(32, 19);
            this.btn_SingleShotValue.Name = "btn_SingleShotValue";
            this.btn_SingleShotValue.Size = new System.Drawing.Size(106, 25);
            this.btn_SingleShotValue.TabIndex = 8;
            this.btn_SingleShotValue.Text = "Single shot value";
            this.btn_SingleShotValue.UseVisualStyleBackColor = true;
            // 
            // listbox_ValuesAsFloat
            // 
            this.listbox_ValuesAsFloat.FormattingEnabled = true;
            this.listbox_ValuesAsFloat.Location = new System.Drawing.Point(32, 74);
            this.listbox_ValuesAsFloat.Name = "listbox_ValuesAsFloat";
            this.listbox_ValuesAsFloat.Size = new System.Drawing.Size(270, 251);
            this.listbox_ValuesAsFloat.TabIndex = 10;
            // 
            // cb_CyclicValue
            // 
            this.cb_CyclicValue.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_CyclicValue.Location = new System.Drawing.Point(196, 19);
            this.cb_CyclicValue.Name = "cb_CyclicValue";
            this.cb_CyclicValue.Size = new System.Drawing.Size(106, 27);
            this.cb_CyclicValue.TabIndex = 9;
            this.cb_CyclicValue.Text = "Cyclic value";
            this.cb_CyclicValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cb_CyclicValue.UseVisualStyleBackColor = true;
            // 
            // tim_CycleVal
            // 
            this.tim_CycleVal.Interval = 1000;
            // 
            // frm_MeasureSpomMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 579);
            this.Controls.Add(this.gbox_SPOM);
            this.Controls.Add(this.gbox_MeasureValues);
            this.Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
            this.Name = "frm_MeasureSpomMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Measurement Spom Mode";
            this.gbox_SPOM.ResumeLayout(false);
            this.gbox_SPOM.PerformLayout();
            this.gbox_MeasureValues.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox _gbox_SPOM;

        private System.Windows.Forms.GroupBox gbox_SPOM
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _gbox_SPOM;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _gbox_SPOM = value;
            }
        }

        private System.Windows.Forms.Label _lbl_SPOMStatus;

        private System.Windows.Forms.Label lbl_SPOMStatus
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lbl_SPOMStatus;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_SPOMStatus = value;
            }
        }

        private System.Windows.Forms.Label _label1;

        private System.Windows.Forms.Label label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _label1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label1 = value;
            }
        }

        private System.Windows.Forms.Label _lbl_SPOMStatusTxt;

        private System.Windows.Forms.Label lbl_SPOMStatusTxt
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lbl_SPOMStatusTxt;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbl_SPOMStatusTxt = value;
            }
        }

        private System.Windows.Forms.Button _btn_StopSpom;

        private System.Windows.Forms.Button btn_StopSpom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btn_StopSpom;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.btn_StopSpom_Click;
                if (_btn_StopSpom is object)
                {
                    _btn_StopSpom.Click -= handler;
                }

                _btn_StopSpom = value;
                if (_btn_StopSpom is object)
                {
                    _btn_StopSpom.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Button _btn_StartSpom;

        private System.Windows.Forms.Button btn_StartSpom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btn_StartSpom;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.btn_StartSpom_Click;
                if (_btn_StartSpom is object)
                {
                    _btn_StartSpom.Click -= handler;
                }

                _btn_StartSpom = value;
                if (_btn_StartSpom is object)
                {
                    _btn_StartSpom.Click += handler;
                }
            }
        }

        private System.Windows.Forms.GroupBox _gbox_MeasureValues;

        private System.Windows.Forms.GroupBox gbox_MeasureValues
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _gbox_MeasureValues;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _gbox_MeasureValues = value;
            }
        }

        private System.Windows.Forms.Button _btn_SingleShotValue;

        private System.Windows.Forms.Button btn_SingleShotValue
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btn_SingleShotValue;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.btn_SingleShotValue_Click;
                if (_btn_SingleShotValue is object)
                {
                    _btn_SingleShotValue.Click -= handler;
                }

                _btn_SingleShotValue = value;
                if (_btn_SingleShotValue is object)
                {
                    _btn_SingleShotValue.Click += handler;
                }
            }
        }

        private System.Windows.Forms.ListBox _listbox_ValuesAsFloat;

        private System.Windows.Forms.ListBox listbox_ValuesAsFloat
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _listbox_ValuesAsFloat;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _listbox_ValuesAsFloat = value;
            }
        }

        private System.Windows.Forms.CheckBox _cb_CyclicValue;

        private System.Windows.Forms.CheckBox cb_CyclicValue
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cb_CyclicValue;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.cb_CyclicValue_CheckedChanged;
                if (_cb_CyclicValue is object)
                {
                    _cb_CyclicValue.CheckedChanged -= handler;
                }

                _cb_CyclicValue = value;
                if (_cb_CyclicValue is object)
                {
                    _cb_CyclicValue.CheckedChanged += handler;
                }
            }
        }
        private System.Windows.Forms.Timer _tim_CycleVal;

        private System.Windows.Forms.Timer tim_CycleVal
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _tim_CycleVal;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _tim_CycleVal = value;
            }
        }
    }
}
