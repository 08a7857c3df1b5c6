/*
 * Switches a device's SPOM mode on and off through API9206 for the connection handle given in
 * DeviceHnd, and shows batches of 50 float values read from it. Start calls GotoSpom and, only on
 * result 1, enables single-shot and cyclic reading. Stop clears the cyclic box, calls StopSpom and
 * disables both. Reads happen on button click or on each tick of a one-second timer that the
 * cyclic box switches on and off.
 */
namespace _9206_VBNET_Kommunikations_Sample
{
    using System;
    using System.Windows.Forms;

    public partial class frm_MeasureSpomMode : Form
    {
        // Fields
        private int _deviceHnd;

        // Methods
        public frm_MeasureSpomMode()
        {
            this.FormClosing += new FormClosingEventHandler(this.frm_MeasureSpomMode_FormClosing);
            this.Load += new EventHandler(this.frm_MeasureSpomMode_Load);
            __ENCAddToList(this);
            this.InitializeComponent();
            // The Tick handler is attached after InitializeComponent because tim_CycleVal only
            // exists from there on; 0x3e8 is 1000 ms, so cyclic reads come once a second.
            this.tim_CycleVal.Tick += new EventHandler(this.tim_CycleVal_Tick);
            this.tim_CycleVal.Interval = 0x3e8;
        }

        private void btn_SingleShotValue_Click(object sender, EventArgs e)
        {
            this.ReadValuesAsFloat();
        }

        private void btn_StartSpom_Click(object sender, EventArgs e)
        {
            int res = API9206.GotoSpom(this._deviceHnd);
            if (res == 1)
            {
                this.lbl_SPOMStatus.Text = "ON";
                this.btn_SingleShotValue.Enabled = true;
                this.cb_CyclicValue.Enabled = true;
            }
        }

        private void btn_StopSpom_Click(object sender, EventArgs e)
        {
            // Unchecking fires cb_CyclicValue_CheckedChanged, which stops the timer before
            // StopSpom runs; if the box was checked, this also triggers one last read.
            this.cb_CyclicValue.Checked = false;
            int res = API9206.StopSpom(this._deviceHnd);
            // The controls are disabled whatever StopSpom returns, while the status label changes
            // only on result 1.
            this.btn_SingleShotValue.Enabled = false;
            this.cb_CyclicValue.Enabled = false;
            if (res == 1)
            {
                this.lbl_SPOMStatus.Text = "OFF";
            }
        }

        private void cb_CyclicValue_CheckedChanged(object sender, EventArgs e)
        {
            this.tim_CycleVal.Enabled = this.cb_CyclicValue.Checked;
            // Reads right away on each change, so checking shows values without waiting one
            // interval.
            this.ReadValuesAsFloat();
        }

        private void frm_MeasureSpomMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.tim_CycleVal.Tick -= new EventHandler(this.tim_CycleVal_Tick);
        }

        private void frm_MeasureSpomMode_Load(object sender, EventArgs e)
        {
            this.label1.Text = "use SPOM mode only with DC-measurement modes and measurement data rates bigger than 50  \nSPOM mode ist nur sinnvoll für DC-MessModi und MessDatenraten grösser 50";
            this.lbl_SPOMStatus.Text = "OFF";
            this.btn_SingleShotValue.Enabled = false;
            this.cb_CyclicValue.Enabled = false;
        }

        private void ReadValuesAsFloat()
        {
            float[] values = new float[50];
            // Only the first element is passed by reference, and listing all 50 entries relies on
            // GetSpomValue filling the array from there; any other result leaves the list as it
            // was.
            int value = API9206.GetSpomValue(this._deviceHnd, ref values[0]);
            if (value == 1)
            {
                this.listbox_ValuesAsFloat.BeginUpdate();
                this.listbox_ValuesAsFloat.Items.Clear();
                for (int i = 0; i < 50; i++)
                {
                    this.listbox_ValuesAsFloat.Items.Add(values[i]);
                }
                this.listbox_ValuesAsFloat.EndUpdate();
            }
        }

        private void tim_CycleVal_Tick(object sender, EventArgs e)
        {
            this.ReadValuesAsFloat();
        }

        // Properties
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
    }
}
