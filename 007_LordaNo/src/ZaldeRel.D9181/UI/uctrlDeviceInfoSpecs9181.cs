/*
 * A WinForms user control shows the device-specific settings of a 9181 device and writes edited
 * values back to it. The device-taking constructor chains to the parameterless one, so the
 * designer controls exist and their labels and combo item lists are loaded from localized
 * resources before the device is stored. ValuesSetToDialog copies the device fields into the
 * controls. ValuesSetToDeviceObject does the reverse and also records the chosen unit in the
 * application settings. Both methods rely on the combo item order matching the device's integer
 * and enum values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Devices;
using static ZaldeRel.Bases.AppGlobal;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Contracts;
using ZaldeRel.D9181.Device;
using ZaldeRel.D9180.Device;


namespace ZaldeRel.D9181.UI
{
    /// <summary>
    /// Control zus anzeige von 9181-Specs.
    /// </summary>
    public partial class uctrlDeviceInfoSpecs9181 : QUAREBEXDeviceSpecsUserControl
    {
        /// <summary>
        /// Null when the parameterless constructor is used, or when the passed device is not a
        /// QUAREBEXDevice9181 (the as cast yields null); both value methods dereference it.
        /// </summary>
        private readonly QUAREBEXDevice9181 _device;

        /// <summary>
        /// Control zus anzeige von Device Infos.
        /// </summary>
        public uctrlDeviceInfoSpecs9181()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it sets texts and fills the combo lists on
            // the controls the designer creates.
            UpdateLanguageUI();
        }

        /// <summary>
        /// Control zus anzeige von Device Infos.
        /// </summary>
        public uctrlDeviceInfoSpecs9181(QUAREBEXDeviceBase device) : this()
        {
            // Drops any designer-supplied rates; the list is rebuilt from the device in
            // ValuesSetToDialog.
            this.cboSampleRate.Items.Clear();
            _device = device as QUAREBEXDevice9181;
        }

        public override bool ValuesSetToDialog()
        {
            // The device value is used directly as an index into the four items loaded by
            // UpdateLanguageUI, so it must lie between 0 and 3.
            cboDataConsumTyp.SelectedIndex = _device.MeasDataComsumTyp;
            // The enum's integer value selects one of the two mode items, so the item order must
            // match the enum.
            cboErfassugsArt.SelectedIndex = (int)_device.Meas9181Modi;

            cbAutoResetMin.Checked        = _device.Meas9181Reset_Min;
            cbAutoResetMax.Checked        = _device.Meas9181Reset_Max;
            cbAutoResetPeakToPeak.Checked = _device.Meas9181Reset_PeakToPeak;

            // das Sample Rate Item
            cboSampleRate.Items.Clear();
            string SelectText = null ;
            // Returns the selectable rates and, through the ref argument, the text to show as the
            // current rate.
            List<object> sampleRates = DeviceFactory.GetSampleRates(_device, ref SelectText);
            cboSampleRate.Items.AddRange(sampleRates.ToArray());
            cboSampleRate.Text = SelectText;
            // The lower bound stays 0 and only the maximum is searched; for rates 10, 100 and 1000
            // the range becomes 0 to 1000. With an empty list, max stays float.MinValue.
            float min = 0;
            float max = float.MinValue;

            for (int i = 0; i < sampleRates.Count; i++)
            {
                float fRate = QUAREBEXFormat.GetSingle(sampleRates[i].ToString());
                if(fRate > max)
                {
                    max = fRate;
                }
            }
            cboSampleRate.SetMinMax(min, max);

            // Unit -----------------------------------------------------------------------
            this.uctMeasUnit01.Text = Resources.Properties.Resources.MEAS_Konfig_Unit_lblText;
            uctMeasUnit01.Device         = _device;
            uctMeasUnit01.Unit            = _device.MeasDataChanel01_Unit;
            // ---------------------------------------------------------------------------

            return true;
        }

        public override bool ValuesSetToDeviceObject()
        {
            _device.MeasDataComsumTyp           = cboDataConsumTyp.SelectedIndex;
            _device.MeasDataChanel01_Unit       = uctMeasUnit01.Unit;
            // Reverses the mapping in ValuesSetToDialog: item index 0 or 1 is cast back to the
            // enum.
            _device.Meas9181Modi                = (EFASampelModi918X)cboErfassugsArt.SelectedIndex;

            // Passes the combo's text rather than a selected item, so DeviceFactory receives the
            // same string form that GetSampleRates supplied.
            DeviceFactory.SetSampleRate(_device, cboSampleRate.Text);

            _device.Meas9181Reset_Min           = cbAutoResetMin.Checked;
            _device.Meas9181Reset_Max           = cbAutoResetMax.Checked;
            _device.Meas9181Reset_PeakToPeak    = cbAutoResetPeakToPeak.Checked;

            AppProgSettings.Einheiten.Add(uctMeasUnit01.Unit.Unit);

            return true;
        }

        protected override bool UpdateLanguageUI()
        {
            // Layout is suspended while many texts change and resumed once at the end.
            SuspendLayout();
            grpDeviceSpezifisches.Text = ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_grpDeviceSpezifisches;
            gbAutoResett.Text =  ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_gbAutoResett;
            cbAutoResetPeakToPeak.Text =  ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_cbAutoResetPeakToPeak;
            cbAutoResetMax.Text =  ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_cbAutoResetMax;
            cbAutoResetMin.Text =  ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_cbAutoResetMin;
            // Cleared before refilling so that repeated calls do not duplicate items; the item
            // order defines the index mapping for MeasDataComsumTyp.
            this.cboDataConsumTyp.Items.Clear();
            this.cboDataConsumTyp.Items.AddRange(new object[] {
            ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_cboDataConsumTyp_ListItem_0,
            ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_cboDataConsumTyp_ListItem_1,
            ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_cboDataConsumTyp_ListItem_2,
            ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_cboDataConsumTyp_ListItem_3});
            lblErfassungsDaten.Text =  ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_lblErfassungsDaten;
            this.cboErfassugsArt.Items.Clear();
            this.cboErfassugsArt.Items.AddRange(new object[] {
            ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_cboErfassugsArt_ListItem_0,
            ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_cboErfassugsArt_ListItem_1});
            lblErfassungsarte.Text =  ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_lblErfassungsarte;
            lblSampleRate.Text =  ZaldeRel.Resources.Properties.Resources.DEVSPEC9181_lblSampleRate;
            ResumeLayout();

            return true;
        }
    }
}
