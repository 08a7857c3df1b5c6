/*
 * Device info page for the sample rate and the unit of measurement channel 1. ValuesSetToDialog
 * lists the rates DeviceFactory offers for the device and selects the one it returns. It also
 * limits input to the range from 0 to the largest listed rate. ValuesSetToDeviceObject hands the
 * chosen text back to DeviceFactory and copies the unit into the device.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Utils;
using static ZaldeRel.Bases.AppGlobal;

namespace ZaldeRel.Bases.Parameter
{
    /// <summary>
    /// Geräte-Info-Seite der DLL-Geräte (8625, 8661, 9206, 9250, 9251): Abtastrate (über die Gerätefabrik, bei
    /// SPOM-Geräten folgt daraus die Erfassungsart) und Einheit des Messkanals.
    /// </summary>
    public class QUAREBEXDeviceSpecsRateUnitControl : QUAREBEXDeviceSpecsUserControl
    {
        private readonly QUAREBEXDeviceBase _device;
        private GroupBox grpDeviceSpezifisches;
        private Label lblSampleRate;
        private RestrictedNumericComboBox cboSampleRate;
        private MeasChanelConfigUnitControl uctMeasUnit01;

        public QUAREBEXDeviceSpecsRateUnitControl(QUAREBEXDeviceBase device, string gruppenText)
        {
            // This must run first, because the group box and unit control used by the next lines
            // are created here.
            InitializeComponent();
            grpDeviceSpezifisches.Text = gruppenText;
            UpdateLanguageUI();
            _device = device;
        }

        /// <summary>
        /// Die eingestellte Rate, mit der die Auswahl beginnt
        /// </summary>
        protected virtual string AktuelleRate
        {
            get { return _device.MeasSampleRate.ToString(); }
        }

        public override bool ValuesSetToDialog()
        {
            // die Sample Rate Items
            cboSampleRate.Items.Clear();
            string selectText = AktuelleRate;
            // selectText is passed by ref, so the factory can replace the starting rate, and the
            // combo shows whatever it leaves there.
            List<object> sampleRates = DeviceFactory.GetSampleRates(_device, ref selectText);
            cboSampleRate.Items.AddRange(sampleRates.ToArray());
            cboSampleRate.Text = selectText;
            // The upper bound is the largest listed rate: "10", "100" and "1000" give a range of 0
            // to 1000.
            float max = float.MinValue;
            foreach (object rate in sampleRates)
                max = System.Math.Max(max, QUAREBEXFormat.GetSingle(rate.ToString()));
            cboSampleRate.SetMinMax(0, max);

            // Device is set before Unit because the unit control keeps "read from device" only
            // when the device has enabled its checkbox.
            uctMeasUnit01.Device = _device;
            uctMeasUnit01.Unit = _device.MeasDataChanel01_Unit;
            return true;
        }

        public override bool ValuesSetToDeviceObject()
        {
            DeviceFactory.SetSampleRate(_device, cboSampleRate.Text);
            _device.MeasDataChanel01_Unit.Unit = uctMeasUnit01.Unit.Unit;
            _device.MeasDataChanel01_Unit.ReadFromDevice = uctMeasUnit01.Unit.ReadFromDevice;
            // Adds the unit to the global list from which the unit control fills its choices.
            AppProgSettings.Einheiten.Add(uctMeasUnit01.Unit.Unit);
            return true;
        }

        protected override bool UpdateLanguageUI()
        {
            uctMeasUnit01.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Konfig_Unit_lblText;
            return true;
        }

        private void InitializeComponent()
        {
            grpDeviceSpezifisches = new GroupBox { Name = "grpDeviceSpezifisches", Dock = DockStyle.Fill };
            lblSampleRate = new Label { Name = "lblSampleRate", Text = "Abtastrate [Hz]", Location = new Point(9, 24), AutoSize = true };
            cboSampleRate = new RestrictedNumericComboBox { Name = "cboSampleRate", Location = new Point(130, 20), Size = new Size(121, 21) };
            cboSampleRate.AllowedChars = "0123456789" + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            uctMeasUnit01 = new MeasChanelConfigUnitControl { Name = "uctMeasUnit01", Location = new Point(9, 50), Size = new Size(440, 30) };
            SuspendLayout();
            grpDeviceSpezifisches.Controls.Add(lblSampleRate);
            grpDeviceSpezifisches.Controls.Add(cboSampleRate);
            grpDeviceSpezifisches.Controls.Add(uctMeasUnit01);
            Controls.Add(grpDeviceSpezifisches);
            Size = new Size(465, 193);
            ResumeLayout(false);
        }
    }
}
