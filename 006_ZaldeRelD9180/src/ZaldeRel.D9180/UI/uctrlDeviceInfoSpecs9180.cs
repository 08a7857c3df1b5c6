/*
 * Edits the 9180-specific device settings: data type, capture mode, sample rate, measurement unit
 * and automatic min/max reset. ValuesSetToDialog copies the wrapped device's values into the
 * controls, and ValuesSetToDeviceObject writes them back. UpdateLanguageUI replaces the designer
 * texts and list items with resource strings. Combobox positions are used directly as device
 * values, so the order of items in those lists carries meaning.
 */
using System.Collections.Generic;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Contracts;
using ZaldeRel.D9180.Device;
using ResTexts = ZaldeRel.Resources.Properties.Resources;

namespace ZaldeRel.D9180.UI
{
    ///<summary>
    /// Geräte-spezifische Einstellungen des 9180.
    ///</summary>
    public partial class uctrlDeviceInfoSpecs9180 : QUAREBEXDeviceSpecsUserControl
    {
        #region Feldelement

        /// <summary>
        /// This is null when the control is built with the parameterless constructor, or with a
        /// device that is not a QUAREBEXDevice9180, because the as-cast then yields null. Both
        /// value methods dereference it.
        /// </summary>
        private readonly QUAREBEXDevice9180 _device;

        #endregion

        #region ctors

        public uctrlDeviceInfoSpecs9180()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because it writes to the controls that method
            // creates.
            UpdateLanguageUI();
        }

        public uctrlDeviceInfoSpecs9180(QUAREBEXDeviceBase device)
            : this()
        {
            // Empties the rate list so that it holds only the rates added later in
            // ValuesSetToDialog.
            cbo_SampleRate.Items.Clear();
            _device = device as QUAREBEXDevice9180;
        }

        #endregion

        #region Methoden

        public override bool ValuesSetToDialog()
        {
            // Indices map directly to the device's integer and enum values, relying on the item
            // order filled in by UpdateLanguageUI.
            cboDataConsumTyp.SelectedIndex = _device.MeasDataComsumTyp;
            cboErfassugsArt.SelectedIndex = (int)_device.Meas9180Modi;
            cbAutoResetMin.Checked = _device.Meas9180Reset_Min;
            cbAutoResetMax.Checked = _device.Meas9180Reset_Max;

            uctMeasUnit01.Text = ResTexts.MEAS_Konfig_Unit_lblText;
            uctMeasUnit01.Device = _device;
            uctMeasUnit01.Unit = _device.MeasDataChanel01_Unit;

            string currentRate = null;
            // GetSampleRates returns the offered rates and also sets currentRate through the ref
            // argument, which then becomes the shown text.
            List<object> sampleRates = AppGlobal.DeviceFactory.GetSampleRates((IFADevice)_device, ref currentRate);
            cbo_SampleRate.Items.AddRange(sampleRates.ToArray());
            cbo_SampleRate.Text = currentRate;

            // The lower bound stays 0 rather than the smallest offered rate. The upper bound is
            // the largest rate parsed from its text, e.g. rates 1, 10 and 100 give limits 0 and
            // 100. With no rates, maxRate stays float.MinValue.
            float minRate = 0f;
            float maxRate = float.MinValue;
            foreach (object rate in sampleRates)
            {
                float value = QUAREBEXFormat.GetSingle(rate.ToString());
                if (value > maxRate)
                    maxRate = value;
            }
            cbo_SampleRate.SetMinMax(minRate, maxRate);

            return true;
        }

        public override bool ValuesSetToDeviceObject()
        {
            _device.MeasDataComsumTyp = cboDataConsumTyp.SelectedIndex;
            _device.MeasDataChanel01_Unit = uctMeasUnit01.Unit;
            _device.Meas9180Modi = (EFASampelModi918X)cboErfassugsArt.SelectedIndex;
            // The rate is passed to the factory as the raw combobox text, not as a number.
            AppGlobal.DeviceFactory.SetSampleRate((IFADevice)_device, cbo_SampleRate.Text);
            _device.Meas9180Reset_Min = cbAutoResetMin.Checked;
            _device.Meas9180Reset_Max = cbAutoResetMax.Checked;
            AppGlobal.AppProgSettings.Einheiten.Add(uctMeasUnit01.Unit.Unit);
            return true;
        }

        protected override bool UpdateLanguageUI()
        {
            SuspendLayout();

            grpDeviceSpezifisches.Text = ResTexts.DEVSPEC9180_grpDeviceSpezifisches;
            gbAutoResett.Text = ResTexts.DEVSPEC9180_gbAutoResett;
            cbAutoResetMax.Text = ResTexts.DEVSPEC9180_cbAutoResetMax;
            cbAutoResetMin.Text = ResTexts.DEVSPEC9180_cbAutoResetMin;

            cboDataConsumTyp.Items.Clear();
            cboDataConsumTyp.Items.AddRange(new object[] {
                ResTexts.DEVSPEC9180_cboDataConsumTyp_ListItem_0,
                ResTexts.DEVSPEC9180_cboDataConsumTyp_ListItem_1,
                ResTexts.DEVSPEC9180_cboDataConsumTyp_ListItem_2});

            cboErfassugsArt.Items.Clear();
            cboErfassugsArt.Items.AddRange(new object[] {
                ResTexts.DEVSPEC9180_cboErfassugsArt_ListItem_0,
                ResTexts.DEVSPEC9180_cboErfassugsArt_ListItem_1});

            lblErfassungsarte.Text = ResTexts.DEVSPEC9180_lblErfassungsarte;
            lblErfassungsdaten.Text = ResTexts.DEVSPEC9180_lblErfassungsdaten;
            lblSampeRate.Text = ResTexts.DEVSPEC9180_lblSampeRate;

            ResumeLayout();
            return true;
        }

        #endregion
    }
}
