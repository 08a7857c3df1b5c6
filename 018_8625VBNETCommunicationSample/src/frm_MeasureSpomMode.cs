namespace Sample
{
  public partial class frm_MeasureSpomMode
  {
      public int Port;
    /// <summary>
    /// Initializes a new instance of the <see cref="frm_MeasureSpomMode"/> class.
    /// </summary>
    public frm_MeasureSpomMode()
    {
      this.Load += this.frm_MeasureSpomMode_Load;
      this.FormClosing += this.frm_MeasureSpomMode_FormClosing;
      this.InitializeComponent();
      this.tim_CycleVal.Tick += this.tim_CycleVal_Tick;
      this.tim_CycleVal.Interval = 1000;
    }

    /// <summary>
    /// Gets or sets the device hnd.
    /// </summary>
    /// <value> The device hnd. </value>
    private int _deviceHnd;

    public int DeviceHnd
    {
      get
      {
        return this._deviceHnd;
      }

      set
      {
        this._deviceHnd = value;
      }
    }

    /// <summary>
    /// Handles the Load event of the frm_MeasureSpomMode control.
    /// </summary>
    /// <param name="sender"> The source of the event. </param>
    /// <param name="e"> The <see cref="System.EventArgs">EventArgs</see>
    /// instance containing the event data.
    /// </param>
    private void frm_MeasureSpomMode_Load(object sender, global::System.EventArgs e)
    {
      this.lbl_SPOMStatus.Text = "OFF";
      this.btn_SingleShotValue.Enabled = false;
      this.cb_CyclicValue.Enabled = false;
    }

    /// <summary>
    /// Handles the FormClosing event of the frm_MeasureSpomMode control.
    /// </summary>
    /// <param name="sender"> The source of the event. </param>
    /// <param name="e"> The <see cref="System.Windows.Forms.FormClosingEventArgs">FormClosingEventArgs</see>
    /// instance containing the event data.
    /// </param>
    private void frm_MeasureSpomMode_FormClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
    {
      this.tim_CycleVal.Tick -= this.tim_CycleVal_Tick;
    }

    /// <summary>
    /// Handles the Click event of the btn_StartSpom control.
    /// </summary>
    /// <param name="sender"> The source of the event. </param>
    /// <param name="e"> The <see cref="System.EventArgs">EventArgs</see>
    /// instance containing the event data.
    /// </param>
    private void btn_StartSpom_Click(object sender, global::System.EventArgs e)
    {
      int result;
            int buffSize = 10;
            int rtMs = 250;
            result = API8625.GetAverage(this._deviceHnd, ref buffSize);
            if (result != 1)
            {
                return;
            }

            rtMs = checked((int)global::System.Math.Round(buffSize * 200 * 0.13));
            if (rtMs > 250)
            {
                API8625.CloseInterface(this._deviceHnd);
                API8625.SetResponseTimeoutMs(rtMs);
                API8625.OpenInterface(Form1.Port);
            }
            result = API8625.GotoSpom(this._deviceHnd);
            if (result != 1)
            {
                return;
            }

            this.lbl_SPOMStatus.Text = "ON";
            this.btn_SingleShotValue.Enabled = true;
            this.cb_CyclicValue.Enabled = true;
        }

    /// <summary>
    /// Handles the Click event of the btn_StopSpom control.
    /// </summary>
    /// <param name="sender"> The source of the event. </param>
    /// <param name="e"> The <see cref="System.EventArgs">EventArgs</see>
    /// instance containing the event data.
    /// </param>
    private void btn_StopSpom_Click(object sender, global::System.EventArgs e)
    {
      this.cb_CyclicValue.Checked = false;
      this.tim_CycleVal.Enabled = false;
      int result = API8625.StopSpom(this._deviceHnd);
      this.btn_SingleShotValue.Enabled = false;
      this.cb_CyclicValue.Enabled = false;
      if (result != 1)
      {
        return;
      }

      this.lbl_SPOMStatus.Text = "OFF";
    }

    /// <summary>
    /// Handles the Click event of the btn_SingleShotValue control.
    /// </summary>
    /// <param name="sender"> The source of the event. </param>
    /// <param name="e"> The <see cref="System.EventArgs">EventArgs</see>
    /// instance containing the event data.
    /// </param>
    private void btn_SingleShotValue_Click(object sender, global::System.EventArgs e)
    {
      this.ReadValuesAsFloat();
    }

    /// <summary>
    /// Handles the CheckedChanged event of the cb_CyclicValue control.
    /// </summary>
    /// <param name="sender"> The source of the event. </param>
    /// <param name="e"> The <see cref="System.EventArgs">EventArgs</see>
    /// instance containing the event data.
    /// </param>
    private void cb_CyclicValue_CheckedChanged(object sender, global::System.EventArgs e)
    {
      this.tim_CycleVal.Enabled = this.cb_CyclicValue.Checked;
    }

    /// <summary>
    /// Handles the Tick event of the tim_CycleVal control.
    /// </summary>
    /// <param name="sender"> The source of the event. </param>
    /// <param name="e"> The <see cref="System.EventArgs">EventArgs</see>
    /// instance containing the event data.
    /// </param>
    private void tim_CycleVal_Tick(object sender, global::System.EventArgs e)
    {
      this.tim_CycleVal.Enabled = false;
      this.ReadValuesAsFloat();
      if (this.cb_CyclicValue.Checked)
      {
        this.tim_CycleVal.Enabled = true;
      }
    }

    /// <summary>
    /// Reads the values as float.
    /// </summary>
    private void ReadValuesAsFloat()
    {
      int result;
      int buffSize = 200;
      var buffer_torque_as_float = new float[checked(buffSize + 1)];
      result = API8625.GetSpomValues(this._deviceHnd, ref buffer_torque_as_float[0]);
      if (result != 1)
      {
        return;
      }

      this.listbox_ValuesTorqueAsFloat.BeginUpdate();
      this.listbox_ValuesTorqueAsFloat.Items.Clear();
      for (int i = 0; i < buffSize; i += 1)
      {
        this.listbox_ValuesTorqueAsFloat.Items.Add(buffer_torque_as_float[i]);
      }

      this.listbox_ValuesTorqueAsFloat.EndUpdate();
    }

    /// <summary>
    /// Handles the Click event of the cmdClose control.
    /// </summary>
    /// <param name="sender"> The source of the event. </param>
    /// <param name="e"> The <see cref="System.EventArgs">EventArgs</see>
    /// instance containing the event data.
    /// </param>
    private void cmdClose_Click(object sender, global::System.EventArgs e)
    {
      this.Close();
    }
  }
}
