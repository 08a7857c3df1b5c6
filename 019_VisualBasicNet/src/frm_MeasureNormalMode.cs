/*
 * Window that reads a measuring device through the API8661 calls in normal mode. On load it
 * fetches the torque decimal places, the averaging count and the torque unit into fields and input
 * controls. Each button press or timer tick then reads the five values twice: once as floats and
 * once as text formatted by the device. The torque label is built from the cached decimals and
 * unit, so those fields follow whatever was last read from or written to the device. DeviceHnd
 * must be set before the form loads, because the load handler already uses it.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Sample
{
    public partial class frm_MeasureNormalMode : Form
    {
        public frm_MeasureNormalMode()
        {
            // Handlers are attached before InitializeComponent, but Load still fires only when the
            // form is first shown, after the controls exist.
            Load += new EventHandler(frm_MeasureNormalMode_Load);
            FormClosing += new FormClosingEventHandler(frm_MeasureNormalMode_FormClosing);
            InitializeComponent();
        }

        /// <summary>
        /// Handle passed to every API8661 call; it stays zero until the caller sets DeviceHnd.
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

        /// <summary>
        /// Cached device settings: the decimals and unit format the torque label, while the average
        /// is only shown and written back.
        /// </summary>
        private int _decimalsTorque;
        private string _unitTorque;
        private int _average;

        private void frm_MeasureNormalMode_Load(object sender, EventArgs e)
        {
            int ret = 0;
            // ret is overwritten but never tested here, so the controls show whatever the calls
            // leave in the fields.
            ret = API8661.GetDecimalPlaceTorque(_deviceHnd, ref _decimalsTorque);
            // NumericUpDown.Value throws ArgumentOutOfRangeException if the reported count lies
            // outside the control's Minimum to Maximum range.
            nud_DecimalsTorque.Value = _decimalsTorque;
            ret = API8661.GetAverage(_deviceHnd, ref _average);
            nud_Average.Value = _average;
            StringBuilder buffer1 = new StringBuilder();
            // The unit text comes back through the StringBuilder that the call fills.
            ret = API8661.GetUnitTorque(_deviceHnd, buffer1);
            _unitTorque = buffer1.ToString();
            tb_UnitTorque.Text = _unitTorque;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_SingleShotValue_Click(object sender, EventArgs e)
        {
            // Both reads run, so one click makes two device calls and refreshes both sets of
            // labels.
            ReadValuesAsFloat();
            ReadValuesAsString();
        }

        private void cb_CyclicValue_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box starts cyclic reading and unchecking it stops it.
            tim_CycleVal.Enabled = cb_CyclicValue.Checked;
        }

        private void tim_CycleVal_Tick(object sender, EventArgs e)
        {
            ReadValuesAsFloat();
            ReadValuesAsString();
        }

        // torque, speed, angle, power and increment in one call
        private void ReadValuesAsFloat()
        {
            float valueTorque = 0f, valueSpeed = 0f, valueAngle = 0f, valuePower = 0f, valueInc = 0f;
            int ret = API8661.GetValues(_deviceHnd, ref valueTorque, ref valueSpeed, ref valueAngle, ref valuePower, ref valueInc);
            // Any code other than 1 leaves all five labels unchanged.
            if (ret != 1)
                return;
            // Example: with 2 decimals and unit Nm the format is "F2", so 12.3456 shows as "12.35
            // Nm", using the current culture's decimal separator.
            lbl_ValueTorque.Text = valueTorque.ToString("F" + _decimalsTorque.ToString()) + " " + _unitTorque;
            // The other values use the default float text, with no fixed decimals or unit.
            lbl_ValueSpeed.Text = valueSpeed.ToString();
            lbl_ValueAngle.Text = valueAngle.ToString();
            lbl_ValuePower.Text = valuePower.ToString();
            lbl_ValueInc.Text = valueInc.ToString();
        }

        private void ReadValuesAsString()
        {
            var bufferTorque = new StringBuilder();
            var bufferSpeed = new StringBuilder();
            var bufferAngle = new StringBuilder();
            var bufferPower = new StringBuilder();
            var bufferInc = new StringBuilder();
            // The device writes its own text for each value into the five builders; a result other
            // than 1 leaves the string labels unchanged.
            int ret = API8661.GetValuesAsString(_deviceHnd, bufferTorque, bufferSpeed, bufferAngle, bufferPower, bufferInc);
            if (ret != 1)
                return;
            lbl_ValueTorqueAsString.Text = bufferTorque.ToString();
            lbl_ValueSpeedAsString.Text = bufferSpeed.ToString();
            lbl_ValueAngleAsString.Text = bufferAngle.ToString();
            lbl_ValuePowerAsString.Text = bufferPower.ToString();
            lbl_ValueIncAsString.Text = bufferInc.ToString();
        }

        private void btn_WriteMeasurementParameter_Click(object sender, EventArgs e)
        {
            int ret = 0;
            // Convert.ToInt32 rounds the control's decimal value. The cache changes before the
            // write, so the labels use the new setting even if the device rejects it.
            _decimalsTorque = Convert.ToInt32(nud_DecimalsTorque.Value);
            ret = API8661.SetDecimalPlaceTorque(_deviceHnd, _decimalsTorque);

            _average = Convert.ToInt32(nud_Average.Value);
            ret = API8661.SetAverage(_deviceHnd, _average);

            _unitTorque = tb_UnitTorque.Text;
            // The builder carries the edited unit text to SetUnitTorque.
            StringBuilder buffer = new StringBuilder(_unitTorque);
            ret = API8661.SetUnitTorque(_deviceHnd, buffer);
        }

        private void frm_MeasureNormalMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaching Tick stops a still-enabled timer from reading once the form starts
            // closing.
            tim_CycleVal.Tick -= tim_CycleVal_Tick;
        }
    }
}
