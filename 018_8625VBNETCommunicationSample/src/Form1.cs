/*
 * Drives a serial-port measuring device through the API8625 calls. On load it fills the port list
 * and shows the library's version, creation date and manufacturer text. Open port turns the
 * selected port name into a number, opens an interface and keeps the returned handle in
 * _deviceHnd, which the other handlers check or pass on. A positive handle means open. Closing the
 * port or the form releases it, and the device info and measurement dialogs use it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Sample
{
    public partial class Form1
    {
        /// <summary>
        /// Load and FormClosing are attached here. The button click handlers are attached by the
        /// designer property setters when InitializeComponent assigns the controls.
        /// </summary>
        public Form1()
        {
            Load += new EventHandler(Form1_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form1_FormClosing);
            InitializeComponent();
        }

        /// <summary>
        /// Static, so it is shared by every Form1 instance; it holds the number of the last port
        /// passed to OpenInterface.
        /// </summary>
        public static int Port = default;
        /// <summary>
        /// Zero means nothing is open and a positive value is an open handle. A non-positive result
        /// from OpenInterface stays here and is shown as the fault code.
        /// </summary>
        private int _deviceHnd;

        private void Form1_Load(object sender, EventArgs e)
        {
            string[] comPorts;
            comPorts = System.IO.Ports.SerialPort.GetPortNames();

            foreach (var comPort in comPorts)
            {
                cbo_SelectPort.Items.Add(comPort);
            }
            // With no ports, SelectedIndex stays at -1 and Open port returns early.
            if (cbo_SelectPort.Items.Count > 0)
                cbo_SelectPort.SelectedIndex = 0;

            // ' Display Library Version
            var sbLibVersion = new StringBuilder(20 + 1);
            // Each StringBuilder is filled by the library call and then read into its label.
            API8625.GetLibVersion(sbLibVersion);
            lbl_LibVersion.Text = sbLibVersion.ToString();

            // ' Display Library Creation Date
            var sbCreationDate = new StringBuilder(20 + 1);
            API8625.GetLibCreationDate(sbCreationDate);
            lbl_CreationDate.Text = sbCreationDate.ToString();

            // ' Display Manufacturer Info
            var sbManufacturerInfoTxt = new StringBuilder(100 + 1);
            API8625.GetLibManufacturerInfo(sbManufacturerInfoTxt);
            lbl_ManufacturerInfo.Text = sbManufacturerInfoTxt.ToString();
        }



        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only a positive handle is closed; the result is not used.
            if (_deviceHnd > 0)
            {
                int nRetVal = API8625.CloseInterface(_deviceHnd);
            }
        }

        private void btn_OpenPort_Click(object sender, EventArgs e)
        {
            // ' device handle already initialized
            if (_deviceHnd > 0)
                return;

            // ' no port selected
            if (cbo_SelectPort.SelectedIndex < 0)
                return;

            // ' open port
            string comPort = cbo_SelectPort.Text.Replace("COM", "");
            // For example, "COM3" becomes "3" and then 3. A name that leaves non-digits makes
            // Convert.ToInt32 throw a FormatException.
            Port = Convert.ToInt32(comPort);
            _deviceHnd = API8625.OpenInterface(Port);

            // ' display port status
            if (_deviceHnd > 0)
            {
                lbl_PortStatus.Text = "open";
                // The Spom button is enabled only when this reports true; otherwise the note label
                // is shown instead.
                bool hasSpomMeasurement = API8625.UsbMeasAvailable(_deviceHnd);
                btn_MeasureNormalMode.Enabled = true;
                btn_MeasureSpomMode.Enabled = hasSpomMeasurement;
                // spom measurement not possible
                labNoSpom.Visible = !hasSpomMeasurement;
                Init_DeviceInfo();
            }
            else
                lbl_PortStatus.Text = string.Format("fault {0}", _deviceHnd);
        }

        private void btnClosePort_Click(object sender, EventArgs e)
        {
            // ' only close if open
            if (_deviceHnd <= 0)
                return;

            btn_MeasureNormalMode.Enabled = false;
            btn_MeasureSpomMode.Enabled = false;

            int nRetVal = API8625.CloseInterface(_deviceHnd);
            // Resetting to 0 lets Open port run again and keeps FormClosing from closing the
            // handle a second time.
            _deviceHnd = 0;

            lbl_PortStatus.Text = "closed";
        }

        /// <summary>
        /// All four labels are reset to "---" first. The reads then run in label order and stop at
        /// the first call that does not return 1, so the later labels keep "---".
        /// </summary>
        private void Init_DeviceInfo()
        {
            int nRetVal = 0;

            // ' display measuring device properties

            lbl_GetSensorType.Text = "---";
            lbl_SerialNr.Text = "---";
            lbl_GetTuneCounter.Text = "---";
            lbl_GetTuneAsString.Text = "---";

            var sbTune = new StringBuilder(20 + 1);
            nRetVal = API8625.GetTuneDateAsString(_deviceHnd, 0, sbTune);
            if (nRetVal != 1)
                return;
            lbl_GetTuneAsString.Text = sbTune.ToString();

            // ' Sensor Type
            var sbSensorType = new StringBuilder(20 + 1);
            nRetVal = API8625.GetSensorType(_deviceHnd, sbSensorType);
            if (nRetVal != 1)
                return;
            lbl_GetSensorType.Text = sbSensorType.ToString();

            // ' Serial Number
            var sbSerial = new StringBuilder(20 + 1);
            nRetVal = API8625.GetSerialNr(_deviceHnd, sbSerial);
            if (nRetVal != 1)
                return;
            lbl_SerialNr.Text = sbSerial.ToString();

            // ' Calibration counter
            int CalibCounter = 0;
            nRetVal = API8625.GetTuneCounter(_deviceHnd, ref CalibCounter);
            if (nRetVal != 1)
                return;
            lbl_GetTuneCounter.Text = CalibCounter.ToString();
        }

        private void btn_MeasureNormalMode_Click(object sender, EventArgs e)
        {
            var frmMeasure = new frm_MeasureNormalMode();

            // The dialog needs the handle before ShowDialog, and Close runs after the modal dialog
            // returns.
            frmMeasure.DeviceHnd = _deviceHnd;
            frmMeasure.ShowDialog();
            frmMeasure.Close();
        }

        private void btn_MeasureSpomMode_Click(object sender, EventArgs e)
        {
            var frmMeasure = new frm_MeasureSpomMode();

            frmMeasure.DeviceHnd = _deviceHnd;
            frmMeasure.ShowDialog();
            frmMeasure.Close();
        }
    }
}
