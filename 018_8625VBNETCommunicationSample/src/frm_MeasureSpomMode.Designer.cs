namespace Sample
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frm_MeasureSpomMode : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;
		//Form remplace la méthode Dispose pour nettoyer la liste des composants.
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
    [global::System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
      this.components = new global::System.ComponentModel.Container();
      var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Sample.frm_MeasureSpomMode));
      this.tim_CycleVal = new global::System.Windows.Forms.Timer(this.components);
      this.gbox_SPOM = new global::System.Windows.Forms.GroupBox();
      this.lbl_SPOMStatus = new global::System.Windows.Forms.Label();
      this.lbl_SPOMStatusTxt = new global::System.Windows.Forms.Label();
      this.btn_StopSpom = new global::System.Windows.Forms.Button();
      this.btn_StartSpom = new global::System.Windows.Forms.Button();
      this.gbox_MeasureValues = new global::System.Windows.Forms.GroupBox();
      this.labTorque = new global::System.Windows.Forms.Label();
      this.btn_SingleShotValue = new global::System.Windows.Forms.Button();
      this.listbox_ValuesTorqueAsFloat = new global::System.Windows.Forms.ListBox();
      this.cb_CyclicValue = new global::System.Windows.Forms.CheckBox();
      this.cmdClose = new global::System.Windows.Forms.Button();
      this.gbox_SPOM.SuspendLayout();
      this.gbox_MeasureValues.SuspendLayout();
      this.SuspendLayout();
      //
      //tim_CycleVal
      //
      this.tim_CycleVal.Interval = 1000;
      //
      //gbox_SPOM
      //
      this.gbox_SPOM.Controls.Add(this.lbl_SPOMStatus);
      this.gbox_SPOM.Controls.Add(this.lbl_SPOMStatusTxt);
      this.gbox_SPOM.Controls.Add(this.btn_StopSpom);
      this.gbox_SPOM.Controls.Add(this.btn_StartSpom);
      this.gbox_SPOM.Location = new global::System.Drawing.Point(8, 12);
      this.gbox_SPOM.Name = "gbox_SPOM";
      this.gbox_SPOM.Size = new global::System.Drawing.Size(387, 158);
      this.gbox_SPOM.TabIndex = 14;
      this.gbox_SPOM.TabStop = false;
      this.gbox_SPOM.Text = "SPOM ";
      //
      //lbl_SPOMStatus
      //
      this.lbl_SPOMStatus.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
      this.lbl_SPOMStatus.Location = new global::System.Drawing.Point(145, 107);
      this.lbl_SPOMStatus.Name = "lbl_SPOMStatus";
      this.lbl_SPOMStatus.Size = new global::System.Drawing.Size(94, 13);
      this.lbl_SPOMStatus.TabIndex = 3;
      this.lbl_SPOMStatus.Text = "---";
      this.lbl_SPOMStatus.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
      //
      //lbl_SPOMStatusTxt
      //
      this.lbl_SPOMStatusTxt.AutoSize = true;
      this.lbl_SPOMStatusTxt.Location = new global::System.Drawing.Point(257, 107);
      this.lbl_SPOMStatusTxt.Name = "lbl_SPOMStatusTxt";
      this.lbl_SPOMStatusTxt.Size = new global::System.Drawing.Size(64, 13);
      this.lbl_SPOMStatusTxt.TabIndex = 2;
      this.lbl_SPOMStatusTxt.Text = "SPOM state";
      //
      //btn_StopSpom
      //
      this.btn_StopSpom.Location = new global::System.Drawing.Point(32, 92);
      this.btn_StopSpom.Name = "btn_StopSpom";
      this.btn_StopSpom.Size = new global::System.Drawing.Size(68, 43);
      this.btn_StopSpom.TabIndex = 0;
      this.btn_StopSpom.Text = "Stop SPOM";
      this.btn_StopSpom.UseVisualStyleBackColor = true;
      //
      //btn_StartSpom
      //
      this.btn_StartSpom.Location = new global::System.Drawing.Point(32, 25);
      this.btn_StartSpom.Name = "btn_StartSpom";
      this.btn_StartSpom.Size = new global::System.Drawing.Size(68, 43);
      this.btn_StartSpom.TabIndex = 0;
      this.btn_StartSpom.Text = "Start SPOM";
      this.btn_StartSpom.UseVisualStyleBackColor = true;
      //
      //gbox_MeasureValues
      //
      this.gbox_MeasureValues.Controls.Add(this.labTorque);
      this.gbox_MeasureValues.Controls.Add(this.btn_SingleShotValue);
      this.gbox_MeasureValues.Controls.Add(this.listbox_ValuesTorqueAsFloat);
      this.gbox_MeasureValues.Controls.Add(this.cb_CyclicValue);
      this.gbox_MeasureValues.Location = new global::System.Drawing.Point(8, 176);
      this.gbox_MeasureValues.Name = "gbox_MeasureValues";
      this.gbox_MeasureValues.Size = new global::System.Drawing.Size(387, 343);
      this.gbox_MeasureValues.TabIndex = 13;
      this.gbox_MeasureValues.TabStop = false;
      this.gbox_MeasureValues.Text = "Measured values";
      //
      //labTorque
      //
      this.labTorque.AutoSize = true;
      this.labTorque.Location = new global::System.Drawing.Point(18, 58);
      this.labTorque.Name = "labTorque";
      this.labTorque.Size = new global::System.Drawing.Size(41, 13);
      this.labTorque.TabIndex = 15;
      this.labTorque.Text = "Torque";
      //
      //btn_SingleShotValue
      //
      this.btn_SingleShotValue.Location = new global::System.Drawing.Point(21, 21);
      this.btn_SingleShotValue.Name = "btn_SingleShotValue";
      this.btn_SingleShotValue.Size = new global::System.Drawing.Size(148, 25);
      this.btn_SingleShotValue.TabIndex = 8;
      this.btn_SingleShotValue.Text = "Single shot values";
      this.btn_SingleShotValue.UseVisualStyleBackColor = true;
      //
      //listbox_ValuesTorqueAsFloat
      //
      this.listbox_ValuesTorqueAsFloat.FormattingEnabled = true;
      this.listbox_ValuesTorqueAsFloat.Location = new global::System.Drawing.Point(21, 74);
      this.listbox_ValuesTorqueAsFloat.Name = "listbox_ValuesTorqueAsFloat";
      this.listbox_ValuesTorqueAsFloat.Size = new global::System.Drawing.Size(352, 251);
      this.listbox_ValuesTorqueAsFloat.TabIndex = 10;
      //
      //cb_CyclicValue
      //
      this.cb_CyclicValue.Appearance = global::System.Windows.Forms.Appearance.Button;
      this.cb_CyclicValue.Location = new global::System.Drawing.Point(196, 19);
      this.cb_CyclicValue.Name = "cb_CyclicValue";
      this.cb_CyclicValue.Size = new global::System.Drawing.Size(177, 27);
      this.cb_CyclicValue.TabIndex = 9;
      this.cb_CyclicValue.Text = "Cyclic values";
      this.cb_CyclicValue.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
      this.cb_CyclicValue.UseVisualStyleBackColor = true;
      //
      //cmdClose
      //
      this.cmdClose.Location = new global::System.Drawing.Point(531, 525);
      this.cmdClose.Name = "cmdClose";
      this.cmdClose.Size = new global::System.Drawing.Size(89, 25);
      this.cmdClose.TabIndex = 15;
      this.cmdClose.Text = "Close";
      this.cmdClose.UseVisualStyleBackColor = true;
      //
      //frm_MeasureSpomMode
      //
      this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new global::System.Drawing.Size(408, 558);
      this.Controls.Add(this.cmdClose);
      this.Controls.Add(this.gbox_SPOM);
      this.Controls.Add(this.gbox_MeasureValues);
      this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
      this.Name = "frm_MeasureSpomMode";
      this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Measurement Spom Mode";
      this.gbox_SPOM.ResumeLayout(false);
      this.gbox_SPOM.PerformLayout();
      this.gbox_MeasureValues.ResumeLayout(false);
      this.gbox_MeasureValues.PerformLayout();
      this.ResumeLayout(false);
    }

    private global::System.Windows.Forms.Timer _tim_CycleVal;

    private global::System.Windows.Forms.Timer tim_CycleVal
    {
      get
      {
        return this._tim_CycleVal;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      set
      {
        global::System.EventHandler obj = this.tim_CycleVal_Tick;
        global::System.Windows.Forms.Timer temp = this._tim_CycleVal;
        if (temp != null)
        {
          temp.Tick -= obj;
        }

        this._tim_CycleVal = value;
        temp = this._tim_CycleVal;
        if (temp != null)
        {
          temp.Tick += obj;
        }
      }
    }

    private global::System.Windows.Forms.GroupBox _gbox_SPOM;

    private global::System.Windows.Forms.GroupBox gbox_SPOM
    {
      get
      {
        return this._gbox_SPOM;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      set
      {
        this._gbox_SPOM = value;
      }
    }

    private global::System.Windows.Forms.Label _lbl_SPOMStatus;

    private global::System.Windows.Forms.Label lbl_SPOMStatus
    {
      get
      {
        return this._lbl_SPOMStatus;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      set
      {
        this._lbl_SPOMStatus = value;
      }
    }

    private global::System.Windows.Forms.Label _lbl_SPOMStatusTxt;

    private global::System.Windows.Forms.Label lbl_SPOMStatusTxt
    {
      get
      {
        return this._lbl_SPOMStatusTxt;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      set
      {
        this._lbl_SPOMStatusTxt = value;
      }
    }

    private global::System.Windows.Forms.Button _btn_StopSpom;

    private global::System.Windows.Forms.Button btn_StopSpom
    {
      get
      {
        return this._btn_StopSpom;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      set
      {
        global::System.EventHandler obj = this.btn_StopSpom_Click;
        global::System.Windows.Forms.Button temp = this._btn_StopSpom;
        if (temp != null)
        {
          temp.Click -= obj;
        }

        this._btn_StopSpom = value;
        temp = this._btn_StopSpom;
        if (temp != null)
        {
          temp.Click += obj;
        }
      }
    }

    private global::System.Windows.Forms.Button _btn_StartSpom;

    private global::System.Windows.Forms.Button btn_StartSpom
    {
      get
      {
        return this._btn_StartSpom;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      set
      {
        global::System.EventHandler obj = this.btn_StartSpom_Click;
        global::System.Windows.Forms.Button temp = this._btn_StartSpom;
        if (temp != null)
        {
          temp.Click -= obj;
        }

        this._btn_StartSpom = value;
        temp = this._btn_StartSpom;
        if (temp != null)
        {
          temp.Click += obj;
        }
      }
    }

    private global::System.Windows.Forms.GroupBox _gbox_MeasureValues;

    private global::System.Windows.Forms.GroupBox gbox_MeasureValues
    {
      get
      {
        return this._gbox_MeasureValues;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      set
      {
        this._gbox_MeasureValues = value;
      }
    }

    private global::System.Windows.Forms.Label _labTorque;

    private global::System.Windows.Forms.Label labTorque
    {
      get
      {
        return this._labTorque;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      set
      {
        this._labTorque = value;
      }
    }

    private global::System.Windows.Forms.Button _btn_SingleShotValue;

    private global::System.Windows.Forms.Button btn_SingleShotValue
    {
      get
      {
        return this._btn_SingleShotValue;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      set
      {
        global::System.EventHandler obj = this.btn_SingleShotValue_Click;
        global::System.Windows.Forms.Button temp = this._btn_SingleShotValue;
        if (temp != null)
        {
          temp.Click -= obj;
        }

        this._btn_SingleShotValue = value;
        temp = this._btn_SingleShotValue;
        if (temp != null)
        {
          temp.Click += obj;
        }
      }
    }

    private global::System.Windows.Forms.ListBox _listbox_ValuesTorqueAsFloat;

    private global::System.Windows.Forms.ListBox listbox_ValuesTorqueAsFloat
    {
      get
      {
        return this._listbox_ValuesTorqueAsFloat;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      set
      {
        this._listbox_ValuesTorqueAsFloat = value;
      }
    }

    private global::System.Windows.Forms.CheckBox _cb_CyclicValue;

    private global::System.Windows.Forms.CheckBox cb_CyclicValue
    {
      get
      {
        return this._cb_CyclicValue;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      set
      {
        global::System.EventHandler obj = this.cb_CyclicValue_CheckedChanged;
        global::System.Windows.Forms.CheckBox temp = this._cb_CyclicValue;
        if (temp != null)
        {
          temp.CheckedChanged -= obj;
        }

        this._cb_CyclicValue = value;
        temp = this._cb_CyclicValue;
        if (temp != null)
        {
          temp.CheckedChanged += obj;
        }
      }
    }

    private global::System.Windows.Forms.Button _cmdClose;

    private global::System.Windows.Forms.Button cmdClose
    {
      get
      {
        return this._cmdClose;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      set
      {
        global::System.EventHandler obj = this.cmdClose_Click;
        global::System.Windows.Forms.Button temp = this._cmdClose;
        if (temp != null)
        {
          temp.Click -= obj;
        }

        this._cmdClose = value;
        temp = this._cmdClose;
        if (temp != null)
        {
          temp.Click += obj;
        }
      }
    }
	}
}
