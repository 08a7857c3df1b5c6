namespace _9206_VBNET_Kommunikations_Sample
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public partial class frm_MeasureSpomMode : Form
    {
        // Fields
        private IContainer components;
        [AccessedThroughProperty("gbox_SPOM")]
        private GroupBox _gbox_SPOM;
        [AccessedThroughProperty("lbl_SPOMStatus")]
        private Label _lbl_SPOMStatus;
        [AccessedThroughProperty("label1")]
        private Label _label1;
        [AccessedThroughProperty("lbl_SPOMStatusTxt")]
        private Label _lbl_SPOMStatusTxt;
        [AccessedThroughProperty("btn_StopSpom")]
        private Button _btn_StopSpom;
        [AccessedThroughProperty("btn_StartSpom")]
        private Button _btn_StartSpom;
        [AccessedThroughProperty("gbox_MeasureValues")]
        private GroupBox _gbox_MeasureValues;
        [AccessedThroughProperty("btn_SingleShotValue")]
        private Button _btn_SingleShotValue;
        [AccessedThroughProperty("listbox_ValuesAsFloat")]
        private ListBox _listbox_ValuesAsFloat;
        [AccessedThroughProperty("cb_CyclicValue")]
        private CheckBox _cb_CyclicValue;
        [AccessedThroughProperty("tim_CycleVal")]
        private Timer _tim_CycleVal;
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode]
        private static void __ENCAddToList(object value)
        {
            int index;
            int position;
            WeakReference reference;
            List<WeakReference> list = __ENCList;
            lock (list)
            {
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    index = 0;
                    int first = 0;
                    int last = __ENCList.Count - 1;
                    position = first;
                    while (position <= last)
                    {
                        reference = __ENCList[position];
                        if (reference.IsAlive)
                        {
                            if (position != index)
                            {
                                __ENCList[index] = __ENCList[position];
                            }
                            index++;
                        }
                        position++;
                    }
                    __ENCList.RemoveRange(index, __ENCList.Count - index);
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if ((disposing && (this.components != null)))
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
            this.components = new Container();
            this.gbox_SPOM = new GroupBox();
            this.lbl_SPOMStatus = new Label();
            this.label1 = new Label();
            this.lbl_SPOMStatusTxt = new Label();
            this.btn_StopSpom = new Button();
            this.btn_StartSpom = new Button();
            this.gbox_MeasureValues = new GroupBox();
            this.btn_SingleShotValue = new Button();
            this.listbox_ValuesAsFloat = new ListBox();
            this.cb_CyclicValue = new CheckBox();
            this.tim_CycleVal = new Timer(this.components);
            this.gbox_SPOM.SuspendLayout();
            this.gbox_MeasureValues.SuspendLayout();
            this.SuspendLayout();
            this.gbox_SPOM.Controls.Add(this.lbl_SPOMStatus);
            this.gbox_SPOM.Controls.Add(this.label1);
            this.gbox_SPOM.Controls.Add(this.lbl_SPOMStatusTxt);
            this.gbox_SPOM.Controls.Add(this.btn_StopSpom);
            this.gbox_SPOM.Controls.Add(this.btn_StartSpom);
            this.gbox_SPOM.Location = new Point(0x18, 0x17);
            this.gbox_SPOM.Name = "gbox_SPOM";
            this.gbox_SPOM.Size = new Size(0x189, 0x9e);
            this.gbox_SPOM.TabIndex = 14;
            this.gbox_SPOM.TabStop = false;
            this.gbox_SPOM.Text = "SPOM ";
            this.lbl_SPOMStatus.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_SPOMStatus.Location = new Point(0x91, 0x6b);
            this.lbl_SPOMStatus.Name = "lbl_SPOMStatus";
            this.lbl_SPOMStatus.Size = new Size(0x5e, 0x0d);
            this.lbl_SPOMStatus.TabIndex = 3;
            this.lbl_SPOMStatus.Text = "---";
            this.lbl_SPOMStatus.TextAlign = ContentAlignment.MiddleRight;
            this.label1.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.label1.Location = new Point(0x81, 0x10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x108, 0x43);
            this.label1.TabIndex = 2;
            this.label1.Text = "use SPOM mode only with DC-measurement modes and measurement data rates bigger than 50  \\nSPOM mode ist nur sinnvoll für DC-MessModi und MessDatenraten grösser 50";
            this.lbl_SPOMStatusTxt.AutoSize = true;
            this.lbl_SPOMStatusTxt.Location = new Point(0x101, 0x6b);
            this.lbl_SPOMStatusTxt.Name = "lbl_SPOMStatusTxt";
            this.lbl_SPOMStatusTxt.Size = new Size(0x40, 13);
            this.lbl_SPOMStatusTxt.TabIndex = 2;
            this.lbl_SPOMStatusTxt.Text = "SPOM state";
            this.btn_StopSpom.Location = new Point(0x20, 0x5c);
            this.btn_StopSpom.Name = "btn_StopSpom";
            this.btn_StopSpom.Size = new Size(0x44, 0x2b);
            this.btn_StopSpom.TabIndex = 0;
            this.btn_StopSpom.Text = "Stop SPOM";
            this.btn_StopSpom.UseVisualStyleBackColor = true;
            this.btn_StartSpom.Location = new Point(0x20, 0x19);
            this.btn_StartSpom.Name = "btn_StartSpom";
            this.btn_StartSpom.Size = new Size(0x44, 0x2b);
            this.btn_StartSpom.TabIndex = 0;
            this.btn_StartSpom.Text = "Start SPOM";
            this.btn_StartSpom.UseVisualStyleBackColor = true;
            this.gbox_MeasureValues.Controls.Add(this.btn_SingleShotValue);
            this.gbox_MeasureValues.Controls.Add(this.listbox_ValuesAsFloat);
            this.gbox_MeasureValues.Controls.Add(this.cb_CyclicValue);
            this.gbox_MeasureValues.Location = new Point(0x18, 0xcd);
            this.gbox_MeasureValues.Name = "gbox_MeasureValues";
            this.gbox_MeasureValues.Size = new Size(0x189, 0x15d);
            this.gbox_MeasureValues.TabIndex = 13;
            this.gbox_MeasureValues.TabStop = false;
            this.gbox_MeasureValues.Text = "Measure values";
            this.btn_SingleShotValue.Location = new Point(0x20, 0x13);
            this.btn_SingleShotValue.Name = "btn_SingleShotValue";
            this.btn_SingleShotValue.Size = new Size(0x6a, 0x19);
            this.btn_SingleShotValue.TabIndex = 8;
            this.btn_SingleShotValue.Text = "single shot value";
            this.btn_SingleShotValue.UseVisualStyleBackColor = true;
            this.listbox_ValuesAsFloat.FormattingEnabled = true;
            this.listbox_ValuesAsFloat.Location = new Point(0x20, 0x4a);
            this.listbox_ValuesAsFloat.Name = "listbox_ValuesAsFloat";
            this.listbox_ValuesAsFloat.Size = new Size(0x6a, 0xfb);
            this.listbox_ValuesAsFloat.TabIndex = 10;
            this.cb_CyclicValue.Appearance = Appearance.Button;
            this.cb_CyclicValue.Location = new Point(0xc4, 0x13);
            this.cb_CyclicValue.Name = "cb_CyclicValue";
            this.cb_CyclicValue.Size = new Size(0x6a, 0x1b);
            this.cb_CyclicValue.TabIndex = 9;
            this.cb_CyclicValue.Text = "cyclic value";
            this.cb_CyclicValue.TextAlign = ContentAlignment.MiddleCenter;
            this.cb_CyclicValue.UseVisualStyleBackColor = true;
            this.tim_CycleVal.Interval = 0x3e8;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x26a, 0x243);
            this.Controls.Add(this.gbox_SPOM);
            this.Controls.Add(this.gbox_MeasureValues);
            base.Name = "frm_MeasureSpomMode";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frm_MeasureSpomMode";
            this.gbox_SPOM.ResumeLayout(false);
            this.gbox_SPOM.PerformLayout();
            this.gbox_MeasureValues.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        // Properties
        private GroupBox gbox_SPOM
        {
            [DebuggerNonUserCode]
            get
            {
                return this._gbox_SPOM;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._gbox_SPOM = value;
            }
        }

        private Label lbl_SPOMStatus
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lbl_SPOMStatus;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._lbl_SPOMStatus = value;
            }
        }

        private Label label1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._label1 = value;
            }
        }

        private Label lbl_SPOMStatusTxt
        {
            [DebuggerNonUserCode]
            get
            {
                return this._lbl_SPOMStatusTxt;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._lbl_SPOMStatusTxt = value;
            }
        }

        private Button btn_StopSpom
        {
            [DebuggerNonUserCode]
            get
            {
                return this._btn_StopSpom;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.btn_StopSpom_Click);
                if ((this._btn_StopSpom != null))
                {
                    this._btn_StopSpom.Click -= handler;
                }
                this._btn_StopSpom = value;
                if ((this._btn_StopSpom != null))
                {
                    this._btn_StopSpom.Click += handler;
                }
            }
        }

        private Button btn_StartSpom
        {
            [DebuggerNonUserCode]
            get
            {
                return this._btn_StartSpom;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.btn_StartSpom_Click);
                if ((this._btn_StartSpom != null))
                {
                    this._btn_StartSpom.Click -= handler;
                }
                this._btn_StartSpom = value;
                if ((this._btn_StartSpom != null))
                {
                    this._btn_StartSpom.Click += handler;
                }
            }
        }

        private GroupBox gbox_MeasureValues
        {
            [DebuggerNonUserCode]
            get
            {
                return this._gbox_MeasureValues;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._gbox_MeasureValues = value;
            }
        }

        private Button btn_SingleShotValue
        {
            [DebuggerNonUserCode]
            get
            {
                return this._btn_SingleShotValue;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.btn_SingleShotValue_Click);
                if ((this._btn_SingleShotValue != null))
                {
                    this._btn_SingleShotValue.Click -= handler;
                }
                this._btn_SingleShotValue = value;
                if ((this._btn_SingleShotValue != null))
                {
                    this._btn_SingleShotValue.Click += handler;
                }
            }
        }

        private ListBox listbox_ValuesAsFloat
        {
            [DebuggerNonUserCode]
            get
            {
                return this._listbox_ValuesAsFloat;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._listbox_ValuesAsFloat = value;
            }
        }

        private CheckBox cb_CyclicValue
        {
            [DebuggerNonUserCode]
            get
            {
                return this._cb_CyclicValue;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.cb_CyclicValue_CheckedChanged);
                if ((this._cb_CyclicValue != null))
                {
                    this._cb_CyclicValue.CheckedChanged -= handler;
                }
                this._cb_CyclicValue = value;
                if ((this._cb_CyclicValue != null))
                {
                    this._cb_CyclicValue.CheckedChanged += handler;
                }
            }
        }

        private Timer tim_CycleVal
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tim_CycleVal;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._tim_CycleVal = value;
            }
        }
    }
}
