/*
 * Window that drives the device's SPOM mode through API8661. It starts and stops the mode, and
 * enables the single-shot button and cyclic checkbox only after a successful start. Each press or
 * once-a-second timer tick reads a block of values into five list boxes, one per quantity. The
 * value count is asked for first and sizes the arrays, and the first element of each array is
 * passed by ref to GetSpomValue. _deviceHnd is the handle field of this partial class and must
 * hold the device before any button is used.
 */
namespace Sample
{
    using System;
    using System.Windows.Forms;

    public partial class frm_MeasureSpomMode : Form
    {
        public frm_MeasureSpomMode()
        {
            this.Load += new System.EventHandler(this.frm_MeasureSpomMode_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_MeasureSpomMode_FormClosing);
            this.InitializeComponent();
            // Tick is attached here and detached on closing; the 1000 ms interval sets how often
            // cyclic reads run.
            tim_CycleVal.Tick += new System.EventHandler(this.tim_CycleVal_Tick);
            tim_CycleVal.Interval = 1000;
        }

        private void frm_MeasureSpomMode_Load(object sender, EventArgs e)
        {
            // Starting with reading disabled prevents reads before the mode is on.
            lbl_SPOMStatus.Text = "OFF";
            btn_SingleShotValue.Enabled = false;
            cb_CyclicValue.Enabled = false;
        }

        private void frm_MeasureSpomMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            tim_CycleVal.Tick -= new System.EventHandler(tim_CycleVal_Tick);
        }

        private void btn_StartSpom_Click(object sender, EventArgs e)
        {
            // Only a return of 1 sets the status to ON and enables reading; otherwise the form
            // stays in its off state.
            int iRetVal = API8661.GotoSpom(_deviceHnd);
            if (iRetVal != 1)
                return;

            lbl_SPOMStatus.Text = "ON";
            btn_SingleShotValue.Enabled = true;
            cb_CyclicValue.Enabled = true;
        }

        private void btn_StopSpom_Click(object sender, EventArgs e)
        {
            // Unchecking fires CheckedChanged, which disables the timer before the mode is
            // stopped.
            cb_CyclicValue.Checked = false;
            int iRetVal = API8661.StopSpom(_deviceHnd);
            // Reading is disabled whatever StopSpom returns, but the status changes to OFF only on
            // success, so a failed stop leaves it showing ON.
            btn_SingleShotValue.Enabled = false;
            cb_CyclicValue.Enabled = false;
            if (iRetVal != 1)
                return;

            lbl_SPOMStatus.Text = "OFF";
        }

        private void btn_SingleShotValue_Click(object sender, EventArgs e)
        {
            this.ReadValuesAsFloat();
        }

        private void cb_CyclicValue_CheckedChanged(object sender, EventArgs e)
        {
            tim_CycleVal.Enabled = cb_CyclicValue.Checked;
        }

        private void tim_CycleVal_Tick(object sender, EventArgs e)
        {
            this.ReadValuesAsFloat();
        }

        private void ReadValuesAsFloat()
        {
            int iCount = API8661.GetSpomCountOfSpomValues(_deviceHnd);
            // checked throws OverflowException if the count is int.MaxValue. Each array has one
            // slot more than the count; for example, a count of 3 gives four slots, of which only
            // slots 0 to 2 are listed.
            float[] torqueValue = new float[checked(iCount + 1)];
            float[] speedValue = new float[checked(iCount + 1)];
            float[] angeleValue = new float[checked(iCount + 1)];
            float[] powerValue = new float[checked(iCount + 1)];
            float[] incrementValue = new float[checked(iCount + 1)];

            // Element 0 is passed by ref as the start of each array. A failed read returns before
            // the lists are touched, so they keep the previous block.
            int iRetVal = API8661.GetSpomValue(_deviceHnd, ref torqueValue[0], ref speedValue[0], ref angeleValue[0], ref powerValue[0], ref incrementValue[0]);
            if (iRetVal != 1)
                return;

            // BeginUpdate and EndUpdate suspend repainting, so each list redraws once after being
            // refilled.
            listbox_ValuesTorqueAsFloat.BeginUpdate();
            listbox_ValuesSpeedAsFloat.BeginUpdate();
            listbox_ValuesAngleAsFloat.BeginUpdate();
            listbox_ValuesPowerAsFloat.BeginUpdate();
            listbox_ValuesIncAsFloat.BeginUpdate();

            listbox_ValuesTorqueAsFloat.Items.Clear();
            listbox_ValuesSpeedAsFloat.Items.Clear();
            listbox_ValuesAngleAsFloat.Items.Clear();
            listbox_ValuesPowerAsFloat.Items.Clear();
            listbox_ValuesIncAsFloat.Items.Clear();

            // The loop lists exactly the count of entries, and each item is added as a float shown
            // with its default text.
            for (int i = 0; i < iCount; i++)
            {
                listbox_ValuesTorqueAsFloat.Items.Add(torqueValue[i]);
                listbox_ValuesSpeedAsFloat.Items.Add(speedValue[i]);
                listbox_ValuesAngleAsFloat.Items.Add(angeleValue[i]);
                listbox_ValuesPowerAsFloat.Items.Add(powerValue[i]);
                listbox_ValuesIncAsFloat.Items.Add(incrementValue[i]);
            }

            listbox_ValuesTorqueAsFloat.EndUpdate();
            listbox_ValuesSpeedAsFloat.EndUpdate();
            listbox_ValuesAngleAsFloat.EndUpdate();
            listbox_ValuesPowerAsFloat.EndUpdate();
            listbox_ValuesIncAsFloat.EndUpdate();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
