/*
 * Main window that lists serial ports, shows library version data and opens or closes one device
 * interface through API8661. The handle in _deviceHnd is the shared state: a positive value means
 * open, zero means closed, and a negative value is a failed open. Opening tries 921600 baud first
 * and falls back to 115200. On success it enables the two measurement buttons and fills the device
 * labels. The handle is closed by the close button or when the form closes, and is passed to the
 * modal measurement forms.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace Sample
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            Load += Form1_Load;
            FormClosing += Form1_FormClosing;
            InitializeComponent();
        }

        // open/close port handling
        private int _deviceHnd;

        private void Form1_Load(object sender, EventArgs e)
        {
            // get list of available ports
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
                cbo_SelectPort.Items.Add(port);
            // Index 0 is set only when the combo box has items, since setting SelectedIndex on an
            // empty list throws.
            if (cbo_SelectPort.Items.Count > 0)
                cbo_SelectPort.SelectedIndex = 0;

            // get library version info
            var LibVer = new StringBuilder(21);
            // Each StringBuilder is an output buffer that the library fills, and its capacity is
            // the room offered for the text.
            API8661.GetLibVersion(LibVer);
            lbl_LibVersion.Text = LibVer.ToString();
            var CreationDate = new StringBuilder(21);
            API8661.GetLibCreationDate(CreationDate);
            lbl_CreationDate.Text = CreationDate.ToString();
            var ManufacturerInfo = new StringBuilder(101);
            API8661.GetLibManufacturerInfo(ManufacturerInfo);
            lbl_ManufacturerInfo.Text = ManufacturerInfo.ToString();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a positive handle is closed, so a failed open with a negative value is skipped.
            if (_deviceHnd > 0)        // Port open 
            {
                int ret = API8661.CloseInterface(_deviceHnd);
            }
        }

        private void btn_OpenPort_Click(object sender, EventArgs e)
        {
            if (_deviceHnd > 0)
                return;    // if port is open exit

            // "COM3" becomes "3" and iPort 3; text that does not parse leaves the port closed and
            // the status label unchanged.
            string strPort = cbo_SelectPort.Text.Replace("COM", "");
            int iPort;
            if (!int.TryParse(strPort, out iPort))
                return;

            // Open port
            // Try first kHz settings, if fault or non device response
            // use local unit settings kHz (115.2 kHz)
            // kHz interface
            API8661.SetInterfaceConfiguration(921600, 8, 0, 1);
            _deviceHnd = API8661.OpenInterface(iPort);
            // A negative handle at 921600 leads to a second try at 115200 with the same 8, 0, 1
            // arguments, and that result replaces the handle.
            if (_deviceHnd < 0)
            {
                API8661.SetInterfaceConfiguration(115200, 8, 0, 1);
                _deviceHnd = API8661.OpenInterface(iPort);
            }

            // Zero is not treated as success, so it shows as "fault 0".
            if (_deviceHnd > 0)
            {
                lbl_PortStatus.Text = "open";
                btn_MeasureNormalMode.Enabled = true;
                btn_MeasureSpomMode.Enabled = true;
                Init_DeviceInfo();
            }
            else
                lbl_PortStatus.Text = $"fault {_deviceHnd}";
        }

        private void btnClosePort_Click(object sender, EventArgs e)
        {
            if (_deviceHnd <= 0)    // port already closed
                return;

            btn_MeasureNormalMode.Enabled = false;
            btn_MeasureSpomMode.Enabled = false;

            int ret = API8661.CloseInterface(_deviceHnd);
            // Resetting to 0 lets the open button pass its guard again and makes closing the form
            // skip CloseInterface.
            _deviceHnd = 0;
            lbl_PortStatus.Text = "closed";
        }

        private void Init_DeviceInfo()
        {
            // These four labels are reset so that reads that stop early leave dashes, while the
            // counter and version labels keep earlier text.
            lbl_GetSensorType.Text = "---";
            lbl_SerialNr.Text = "---";
            lbl_GetTuneCounter.Text = "---";
            lbl_GetTuneAsString.Text = "---";
            int ret = 0;

            // Get device info
            var TuneDate = new StringBuilder(21);
            ret = API8661.GetTuneDateAsString(_deviceHnd, 0, TuneDate);
            // Each call reports success as 1, and the first other value ends the remaining reads.
            if (ret != 1)
                return;
            lbl_GetTuneAsString.Text = TuneDate.ToString();
            var SensorType = new StringBuilder(21);
            ret = API8661.GetSensorType(_deviceHnd, SensorType);
            if (ret != 1)
                return;
            lbl_GetSensorType.Text = SensorType.ToString();
            var SerialNr = new StringBuilder(21);
            ret = API8661.GetSerialNr(_deviceHnd, SerialNr);
            if (ret != 1)
                return;
            lbl_SerialNr.Text = SerialNr.ToString();
            int TuneCounter = 0;
            ret = API8661.GetTuneCounter(_deviceHnd, ref TuneCounter);
            if (ret != 1)
                return;
            lbl_GetTuneCounter.Text = TuneCounter.ToString();
            int commCounter = 0;
            ret = API8661.GetCommCounter(_deviceHnd, ref commCounter);
            if (ret != 1)
                return;
            lbl_CommunicationCounter.Text = commCounter.ToString();
            var SwVersion = new StringBuilder(21);
            ret = API8661.GetSWRotorVersion(_deviceHnd, SwVersion);
            if (ret != 1)
                return;
            lbl_SoftwareVersion.Text = SwVersion.ToString();

            // The builder is reused, and the stator version is appended to the rotor version in
            // the same label.
            ret = API8661.GetSWStatorVersion(_deviceHnd, SwVersion);
            if (ret != 1)
                return;
            lbl_SoftwareVersion.Text += SwVersion.ToString();
        }

        private void btn_MeasureNormalMode_Click(object sender, EventArgs e)
        {
            var frm = new frm_MeasureNormalMode();
            frm.DeviceHnd = _deviceHnd;
            // ShowDialog blocks until the measurement form is closed, and the handle stays open
            // and owned by this form.
            frm.ShowDialog();
            frm.Close();
        }

        private void btn_MeasureSpomMode_Click(object sender, EventArgs e)
        {
            var frm = new frm_MeasureSpomMode();
            frm.DeviceHnd = _deviceHnd;
            frm.ShowDialog();
            frm.Close();
        }
    }
}
