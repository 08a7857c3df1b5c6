/*
 * Lets the user switch SPOM mode on and off for the device handle set through DeviceHnd, and shows
 * batches of 50 float values from it. A GotoSpom result of 1 enables the single-shot button and
 * the cyclic box. The cyclic box only enables a one-second timer whose ticks repeat the same read.
 * Stop turns the timer and both controls back off.
 */
using System;
using System.Windows.Forms;
using ZaldeRel.D9206.Communication;

namespace Sample
{
    public partial class frm_MeasureSpomMode
    {
        /// <summary>
        /// Starts at 0 and is passed to every API9206 call, so reads only reach a device once
        /// DeviceHnd is set.
        /// </summary>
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

        public frm_MeasureSpomMode()
        {
            Load += new EventHandler(this.frm_MeasureSpomMode_Load);
            FormClosing += new FormClosingEventHandler(this.frm_MeasureSpomMode_FormClosing);
            // Dieser Aufruf ist für den Designer erforderlich.
            InitializeComponent();

            // Attached after InitializeComponent, where tim_CycleVal is created.
            tim_CycleVal.Tick += new EventHandler(this.tim_CycleVal_Tick);
            tim_CycleVal.Interval = 1000;
        }

        private void frm_MeasureSpomMode_Load(object sender, EventArgs e)
        {
            label1.Text = "use SPOM mode only with DC-measurement modes and measurement data rates bigger than 50  " + "\n" + "SPOM mode ist nur sinnvoll für DC-MessModi und MessDatenraten grösser 50";

            lbl_SPOMStatus.Text = "OFF";

            btn_SingleShotValue.Enabled = false;
            cb_CyclicValue.Enabled = false;
        }

        private void frm_MeasureSpomMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaching Tick keeps a still-enabled timer from reading into the list box while the
            // form closes.
            tim_CycleVal.Tick -= new EventHandler(this.tim_CycleVal_Tick);
        }

        private void btn_StartSpom_Click(object sender, EventArgs e)
        {
            int iRet;
            iRet = API9206.GotoSpom(_deviceHnd);

            if (iRet == 1)
            {
                lbl_SPOMStatus.Text = "ON";

                btn_SingleShotValue.Enabled = true;
                cb_CyclicValue.Enabled = true;
            }
        }

        private void btn_StopSpom_Click(object sender, EventArgs e)
        {
            int iRet;
            // Clearing the box first disables the timer through cb_CyclicValue_CheckedChanged, so
            // no tick reads after StopSpom.
            cb_CyclicValue.Checked = false;
            iRet = API9206.StopSpom(_deviceHnd);

            btn_SingleShotValue.Enabled = false;
            cb_CyclicValue.Enabled = false;

            if (iRet == 1)
            {
                lbl_SPOMStatus.Text = "OFF";
            }
        }

        private void btn_SingleShotValue_Click(object sender, EventArgs e)
        {
            ReadValuesAsFloat();
        }

        private void cb_CyclicValue_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the single-shot button, checking does not read at once; the first batch
            // appears after one 1000 ms interval.
            tim_CycleVal.Enabled = cb_CyclicValue.Checked;
        }

        private void tim_CycleVal_Tick(object sender, EventArgs e)
        {
            ReadValuesAsFloat();
        }

        private void ReadValuesAsFloat()
        {
            int iRet;
            float[] af_val = new float[50];

            // Only af_val[0] is passed by reference, and showing all 50 entries relies on
            // GetSpomValue filling the array from there; a result other than 1 leaves the list
            // unchanged.
            iRet = API9206.GetSpomValue(_deviceHnd, ref af_val[0]);

            if (iRet == 1)
            {
                listbox_ValuesAsFloat.BeginUpdate();
                listbox_ValuesAsFloat.Items.Clear();
                for (int i = 0; i < 50; i++)
                {
                    listbox_ValuesAsFloat.Items.Add(af_val[i]);
                }
                listbox_ValuesAsFloat.EndUpdate();
            }
        }
    }
}
