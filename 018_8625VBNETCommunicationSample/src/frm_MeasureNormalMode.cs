/*
 * Loads the device's decimal places, averaging count and torque unit into fields and controls when
 * the form opens. The single-shot button and the timer, which the checkbox switches on and off,
 * each read the torque twice: once as a float formatted with the cached decimals and unit, and
 * once as the device's own string. Write copies the controls back into the fields and sends them
 * to the device. DeviceHnd must be set before the form loads.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Sample
{
	public partial class frm_MeasureNormalMode : Form
	{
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

		private int _decimalsTorque;
		private string _unitTorque;
		private int _average;

		private void frm_MeasureNormalMode_Load(object sender, EventArgs e)
		{
			int ret = 0;
			ret = API8625.GetDecimalPlaceTorque(_deviceHnd, ref _decimalsTorque);
			// The designer limits this control to 0–7, so a device value outside that range makes
			// the assignment throw.
			nud_DecimalsTorque.Value = _decimalsTorque;
			ret = API8625.GetAverage(_deviceHnd, ref _average);
			nud_Average.Value = _average;
			StringBuilder buffer1 = new StringBuilder();
			ret = API8625.GetUnitTorque(_deviceHnd, buffer1);
			_unitTorque = buffer1.ToString();
			tb_UnitTorque.Text = _unitTorque;
		}
		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btn_SingleShotValue_Click(object sender, EventArgs e)
		{
			ReadValueAsFloat();
			ReadValueAsString();
		}

		private void cb_CyclicValue_CheckedChanged(object sender, EventArgs e)
		{
			tim_CycleVal.Enabled = cb_CyclicValue.Checked;
		}

		private void tim_CycleVal_Tick(object sender, EventArgs e)
		{
			ReadValueAsFloat();
			ReadValueAsString();
		}

		private void ReadValueAsFloat()
		{
			float valueTorque = 0f;
			int ret;
			ret = API8625.GetValue(_deviceHnd, ref valueTorque);
			// With _decimalsTorque at 3 the format is "F3", so 12.5 shows as 12.500, then a space
			// and _unitTorque.
			lbl_ValueTorque.Text = valueTorque.ToString("F" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(_decimalsTorque)) + " " + _unitTorque;
		}

		private void ReadValueAsString()
		{
			StringBuilder buffer = new StringBuilder();
			int ret;
			ret = API8625.GetValueAsString(_deviceHnd, buffer);
			lbl_ValueTorqueAsString.Text = buffer.ToString();
		}

		private void btn_WriteMeasurementParameter_Click(object sender, EventArgs e)
		{
			int ret = 0;
			// The cached fields change here as well, so later float readings use the new decimals
			// and unit.
			_decimalsTorque = System.Convert.ToInt32(nud_DecimalsTorque.Value);
			ret = API8625.SetDecimalPlaceTorque(_deviceHnd, _decimalsTorque);

			_average = System.Convert.ToInt32(nud_Average.Value);
			ret = API8625.SetAverage(_deviceHnd, _average);

			_unitTorque = tb_UnitTorque.Text;
			StringBuilder buffer = new StringBuilder(_unitTorque);
			ret = API8625.SetUnitTorque(_deviceHnd, buffer);
		}

		private void frm_MeasureNormalMode_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Detaching the handler stops a pending tick from calling the device while the form
			// closes.
			tim_CycleVal.Tick -= tim_CycleVal_Tick;
		}
	}
}
