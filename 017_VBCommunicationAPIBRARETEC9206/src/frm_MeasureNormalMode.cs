using System;
using System.Text;
using System.Windows.Forms;
using ZaldeRel.D9206.Communication;

namespace Sample
{
    public partial class frm_MeasureNormalMode
    {
        public frm_MeasureNormalMode()
        {
            Load += frm_MeasureNormalMode_Load;
            FormClosing += frm_MeasureNormalMode_FormClosing;

            InitializeComponent();
            tim_CycleVal.Tick += tim_CycleVal_Tick;
            tim_CycleVal.Interval = 1000;
        }

        #region "Properties"

        private int _deviceHnd;
        /// <summary>
        /// Gets and sets the handle to an existing device connection.
        /// </summary>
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

        #endregion

        #region "parameter"

        private int _decimals;
        private string _unit;

        #endregion

        #region "Interactions with the form"

        private void frm_MeasureNormalMode_Load(object sender, EventArgs e)
        {
            // collects the measurement modes and add them to the current combo-box.
            cbo_MeasurementMode.DataSource =
                Enum.GetValues(typeof(API9206.ENMeasurementModes));
            cbo_MeasurementMode.SelectedIndex = 0;

            // collects the measurement data rates and add them to the 
            // current combo-box.
            cbo_MeasurementDatarate.DataSource =
                Enum.GetValues(typeof(API9206.ENMeasurementDataRates));
            cbo_MeasurementDatarate.SelectedIndex = 0;

            // read the current measurement mode and set it into the combo-box.
            int retVal;
            int waMode = 0;
            retVal = API9206.GetMeasurementMode(_deviceHnd, ref waMode);
            if (retVal != 1)
                return;
            var modeEnum = (API9206.ENMeasurementModes)waMode;

            cbo_MeasurementMode.Text = modeEnum.ToString();

            // read the current measurement data rate set it into the 
            // combo-box.
            int waDatarate = 0;
            retVal = API9206.GetMeasurementDatarate(_deviceHnd, ref waDatarate);
            if (retVal != 1)
                return;
            var dataRateEnum = (API9206.ENMeasurementDataRates)waDatarate;

            cbo_MeasurementDatarate.Text = dataRateEnum.ToString();

            // read the number of decimals and sets it into the 
            // numeric updown.
            retVal = API9206.GetDecimals(_deviceHnd, ref _decimals);
            if (retVal != 1)
                return;
            nud_Decimal.Value = _decimals;

            // sets the number of decimals for the 
            // reference values: small and big load as well.
            nud_LowerRefernceValue.DecimalPlaces = _decimals;
            nud_UpperReferenceValue.DecimalPlaces = _decimals;


            // read the current unit and sets it into the textbox.
            var wasbUnit = new StringBuilder();
            retVal = API9206.GetUnit(_deviceHnd, wasbUnit);
            if (retVal != 1)
                return;
            _unit = wasbUnit.ToString();
            tb_Unit.Text = _unit;

            // read the reference value for small load from device
            // and sets it into the numeric updown.
            float waReferenceValue = 0;
            retVal = API9206.GetReferenceValueForSmallLoad(_deviceHnd, ref waReferenceValue);
            if (retVal != 1)
                return;
            nud_LowerRefernceValue.Value = (decimal)waReferenceValue;

            // read the reference value for big load from device.
            // and sets it into the numeric updown.
            retVal = API9206.GetReferenceValueForBigLoad(_deviceHnd, ref waReferenceValue);
            if (retVal != 1)
                return;
            nud_UpperReferenceValue.Value = (decimal)waReferenceValue;

            // read the teach in value of small load from device and sets
            // it into the formatted label according to the number of 
            // decimals.
            float waCalibrationValue = 0;
            retVal = API9206.GetTeachInValueForSmallLoad(_deviceHnd, ref waCalibrationValue);
            if (retVal != 1)
                return;
            lbl_LowerCalibrationValue.Text = waCalibrationValue.ToString(
                "N" + _decimals.ToString());

            // read the teach in value of big load from device and sets
            // it into the formatted label according to the number of 
            // decimals.
            retVal = API9206.GetTeachInValueForBigLoad(_deviceHnd, ref waCalibrationValue);
            if (retVal != 1)
                return;
            lbl_UpperCalibrationValue.Text = waCalibrationValue.ToString(
                "N" + _decimals.ToString());
        }



        private void frm_MeasureNormalMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            tim_CycleVal.Tick -= tim_CycleVal_Tick;
        }

        #endregion

        #region "Eventhandler of measure value frame"

        private void btn_SingleShotValue_Click(object sender, EventArgs e)
        {
            ReadValueAsFloat();
            ReadValueAsString();
        }

        private void cb_CyclicValue_CheckedChanged(object sender, EventArgs e)
        {
            tim_CycleVal.Enabled = cb_CyclicValue.Checked;
        }

        #endregion

        #region "Get measurement value"

        /// <summary>
        /// Reads the value as float.
        /// </summary>
        private void ReadValueAsFloat()
        {
            float waValue = 0;
            int retVal;
            retVal = API9206.GetValue(_deviceHnd, ref waValue);

            lbl_Value.Text = waValue.ToString(
                "F" + _decimals.ToString()) + " " + _unit;
        }

        /// <summary>
        /// Reads the value as string.
        /// </summary>
        private void ReadValueAsString()
        {
            var wasbValue = new StringBuilder();
            int retVal;
            retVal = API9206.GetValueString(_deviceHnd, wasbValue);

            lbl_ValueAsString.Text = wasbValue.ToString();
        }

        private void tim_CycleVal_Tick(object sender, EventArgs e)
        {
            ReadValueAsFloat();
            ReadValueAsString();
        }

        #endregion

        #region "write measurement parameter"

        private void btn_WriteMeasurementParameter_Click(object sender, EventArgs e)
        {
            int retVal32;

            // set the measurement mode into the device.
            string waMode = cbo_MeasurementMode.Text;
            var enMode = (API9206.ENMeasurementModes)Enum.Parse(
                typeof(API9206.ENMeasurementModes), waMode);

            retVal32 = API9206.SetMeasurementMode(_deviceHnd, (int)enMode);

            // set the measurement data rate into the device.
            string waDatarate = cbo_MeasurementDatarate.Text;
            var enDatarate = (API9206.ENMeasurementDataRates)Enum.Parse(
                typeof(API9206.ENMeasurementDataRates), waDatarate);

            retVal32 = API9206.SetMeasurementDatarate(_deviceHnd, (int)enDatarate);

            // set the decimals into the device.
            _decimals = Convert.ToInt32(nud_Decimal.Value);
            retVal32 = API9206.SetDecimals(_deviceHnd, _decimals);

            // set the unit into the device.
            _unit = tb_Unit.Text;
            var wasbUnit = new StringBuilder(_unit);
            retVal32 = API9206.SetUnit(_deviceHnd, wasbUnit);
        }

        #endregion

        #region "write calibration parameter"

        #region "Sets the values into the device's EEPROM"

        private void btn_WriteLowerReference_Click(object sender, EventArgs e)
        {
            var waViewValue = Convert.ToSingle(nud_LowerRefernceValue.Value);

            int retVal;
            retVal = API9206.SetReferenceValueForSmallLoad(_deviceHnd, waViewValue);
        }


        private void btn_WriteUpperReference_Click(object sender, EventArgs e)
        {
            var wafcValue = Convert.ToSingle(nud_UpperReferenceValue.Value);

            int retVal;
            retVal = API9206.SetReferenceValueForBigLoad(_deviceHnd, wafcValue);
        }

        #endregion

        #region "Call the teach in function for set the measurement point "

        /// <summary>
        /// Reads the lower calibration value from the device and place it
        /// on the screen.
        /// </summary>
        private void btn_LowerCalibration_Click(object sender, EventArgs e)
        {
            int retVal;
            retVal = API9206.CallTeachInValueForSmallLoad(_deviceHnd);
            {
                if (retVal != 1)
                    return;
            }

            float waViewValue = 0;
            retVal = API9206.GetTeachInValueForSmallLoad(_deviceHnd, ref waViewValue);

            lbl_LowerCalibrationValue.Text = waViewValue.ToString();

        }


        /// <summary>
        /// Reads the big load teach in value and place it into the screen
        /// </summary>
        private void btn_UpperCalibration_Click(object sender, EventArgs e)
        {
            int retVal;
            retVal = API9206.CallTeachInValueForBigLoad(_deviceHnd);
            {
                if (retVal != 1)
                    return;
            }
            float waValue = 0;
            retVal = API9206.GetTeachInValueForBigLoad(_deviceHnd, ref waValue);

            lbl_UpperCalibrationValue.Text = waValue.ToString();

        }

        #endregion

        #region "Sets the calibration into the device as object calibration "

        /// <summary>
        /// Sets the calibration into the device as object calibration by using 
        /// the teach in values for small and big load.
        /// </summary>
        private void btn_CalcCalibrationValue_Click(object sender, EventArgs e)
        {
            int retVal;
            retVal = API9206.CalculateUserCalibration(_deviceHnd);
            if (retVal != 1)
                return;

        }

        #endregion

        #endregion
    }
}
