/*
 * Shows and edits the 9205 acquisition settings of one QUAREBEXDevice9205: acquisition mode,
 * sample rate, SOSM quantity and the channel-1 unit. ValuesSetToDialog fills the controls from the
 * device and ValuesSetToDeviceObject writes them back. A mode change refills the sample-rate list
 * from the device and keeps the rate text already entered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Utils;
using ZaldeRel.D9205.Device;
using static ZaldeRel.Bases.AppGlobal;

namespace ZaldeRel.D9205
{
    /// <summary>
    /// Control zur Anzeige der 9205-Specs (Erfassungsart SOPM/SOSM/Normal, Abtastrate, SOSM-Anzahl und Einheit) im Geräte-Info-Dialog.
    /// </summary>
    public class uctrlDeviceInfoSpecs9205 : QUAREBEXDeviceSpecsUserControl
    {
        private readonly QUAREBEXDevice9205 _device;
        private GroupBox grpDeviceSpezifisches;
        private Label lblErfassungsart;
        private QUAREBEXCombobox cboErfassungsArt;
        private Label lblSampleRate;
        private RestrictedNumericComboBox cboSampleRate;
        private Label lblSOSMQuantity;
        private NumUpDownEx numSOSMQuantity;
        private MeasChanelConfigUnitControl uctMeasUnit01;

        public uctrlDeviceInfoSpecs9205(QUAREBEXDevice9205 device)
        {
            InitializeComponent();
            UpdateLanguageUI();
            _device = device;
        }

        public override bool ValuesSetToDialog()
        {
            // Setting the index runs cboErfassungsArt_SelectedIndexChanged, which fills the rate
            // list; the DeviceFactory list below then replaces it.
            cboErfassungsArt.SelectedIndex = (int)_device.Meas9205Modi;
            numSOSMQuantity.ValueAsFloat = _device.Meas9205SOSMQantity;

            // die Sample Rate Items zur Erfassungsart
            string selectText = null;
            List<object> sampleRates = DeviceFactory.GetSampleRates(_device, ref selectText);
            SetSampleRates(sampleRates.ToArray());
            cboSampleRate.Text = selectText;

            uctMeasUnit01.Device = _device;
            uctMeasUnit01.Unit = _device.MeasDataChanel01_Unit;
            return true;
        }

        public override bool ValuesSetToDeviceObject()
        {
            // The index is cast straight to EFASampelModi9205, so the item order SOPM, SOSM,
            // Normal from InitializeComponent sets the mapping.
            _device.Meas9205Modi = (EFASampelModi9205)cboErfassungsArt.SelectedIndex;
            _device.Meas9205SOSMQantity = (int)numSOSMQuantity.Value;
            DeviceFactory.SetSampleRate(_device, cboSampleRate.Text);
            _device.MeasDataChanel01_Unit.Unit = uctMeasUnit01.Unit.Unit;
            _device.MeasDataChanel01_Unit.ReadFromDevice = uctMeasUnit01.Unit.ReadFromDevice;
            // The chosen unit is also added to the application-wide unit list.
            AppProgSettings.Einheiten.Add(uctMeasUnit01.Unit.Unit);
            return true;
        }

        protected override bool UpdateLanguageUI()
        {
            uctMeasUnit01.Text = ZaldeRel.Resources.Properties.Resources.MEAS_Konfig_Unit_lblText;
            return true;
        }

        private void SetSampleRates(object[] sampleRates)
        {
            cboSampleRate.Items.Clear();
            cboSampleRate.Items.AddRange(sampleRates);
            // The upper limit is the largest parsed rate: items 10, 50 and 1200 give SetMinMax(0,
            // 1200). With no items, max stays at float.MinValue.
            float max = float.MinValue;
            foreach (object rate in sampleRates)
                max = Math.Max(max, QUAREBEXFormat.GetSingle(rate.ToString()));
            cboSampleRate.SetMinMax(0, max);
        }

        private void cboErfassungsArt_SelectedIndexChanged(object sender, EventArgs e)
        {
            EFASampelModi9205 modi = (EFASampelModi9205)cboErfassungsArt.SelectedIndex;
            // The SOSM quantity can be edited only in SOSM mode; this line runs even before
            // _device is set.
            numSOSMQuantity.Enabled = modi == EFASampelModi9205.SOSM;
            if (_device == null)
                return;
            // The entered rate is saved and written back after the items are replaced, so it
            // survives the new list.
            string rate = cboSampleRate.Text;
            SetSampleRates(_device.GetSupportetSampelRateToModi(modi));
            cboSampleRate.Text = rate;
        }

        private void InitializeComponent()
        {
            grpDeviceSpezifisches = new GroupBox { Name = "grpDeviceSpezifisches", Text = "9205 Optionen", Dock = DockStyle.Fill };
            lblErfassungsart = new Label { Name = "lblErfassungsart", Text = "Erfassungsart", Location = new Point(9, 24), AutoSize = true };
            cboErfassungsArt = new QUAREBEXCombobox { Name = "cboErfassungsArt", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 20), Size = new Size(121, 21) };
            cboErfassungsArt.Items.AddRange(new object[] { EFASampelModi9205.SOPM.ToString(), EFASampelModi9205.SOSM.ToString(), EFASampelModi9205.Normal.ToString() });
            lblSampleRate = new Label { Name = "lblSampleRate", Text = "Abtastrate [Hz]", Location = new Point(9, 51), AutoSize = true };
            cboSampleRate = new RestrictedNumericComboBox { Name = "cboSampleRate", Location = new Point(130, 47), Size = new Size(121, 21) };
            lblSOSMQuantity = new Label { Name = "lblSOSMQuantity", Text = "SOSM Anzahl", Location = new Point(9, 78), AutoSize = true };
            numSOSMQuantity = new NumUpDownEx { Name = "numSOSMQuantity", Location = new Point(130, 74), Size = new Size(121, 20), Minimum = 1, Maximum = 100000 };
            uctMeasUnit01 = new MeasChanelConfigUnitControl { Name = "uctMeasUnit01", Location = new Point(9, 104), Size = new Size(440, 30) };
            cboErfassungsArt.SelectedIndexChanged += cboErfassungsArt_SelectedIndexChanged;
            SuspendLayout();
            grpDeviceSpezifisches.Controls.Add(lblErfassungsart);
            grpDeviceSpezifisches.Controls.Add(cboErfassungsArt);
            grpDeviceSpezifisches.Controls.Add(lblSampleRate);
            grpDeviceSpezifisches.Controls.Add(cboSampleRate);
            grpDeviceSpezifisches.Controls.Add(lblSOSMQuantity);
            grpDeviceSpezifisches.Controls.Add(numSOSMQuantity);
            grpDeviceSpezifisches.Controls.Add(uctMeasUnit01);
            Controls.Add(grpDeviceSpezifisches);
            Name = "uctrlDeviceInfoSpecs9205";
            Size = new Size(465, 193);
            ResumeLayout(false);
        }
    }
}
