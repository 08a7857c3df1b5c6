/*
 * Main window of the sample program, driving an external device library through API9206 by way of
 * an integer handle kept in _deviceHnd. On load it lists the serial ports and shows the library's
 * version, creation date and manufacturer text. Opening a port stores the handle, enables the two
 * measure buttons and reads device info and parameters into the labels and combo boxes. Closing
 * the port, or closing the form while a handle is open, calls CloseInterface. The measure buttons
 * hand the handle to a modal form.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace _9206_VBNET_Kommunikations_Sample
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handle from OpenInterface: a value above zero means an interface is open, and zero or a
        /// negative result means none is. Every API9206 device call in this form passes it.
        /// </summary>
        int _deviceHnd = 0;

        #region <- Initial ->

        private void Form1_Load(object sender, EventArgs e)
        {
            string[] portnames = SerialPort.GetPortNames();

            foreach (string port in portnames)
            {
                cbo_SelectPort.Items.Add(port);
            }

            // With no ports found nothing is selected, so the Text parsed in btn_OpenPort_Click is
            // empty and opening returns early.
            if (cbo_SelectPort.Items.Count > 0)
            {
                cbo_SelectPort.SelectedIndex = 0;
            }

            //** writing the DLL version information
            var libVersion = new StringBuilder(32);
            API9206.GetLibVersion(libVersion);
            lbl_LibVersion.Text = libVersion.ToString();

            var libCreationDate = new StringBuilder(32);
            API9206.GetLibCreationDate(libCreationDate);
            lbl_CreationDate.Text = libCreationDate.ToString();

            var libManufacturerInfo = new StringBuilder(100);
            API9206.GetLibManufacturerInfo(libManufacturerInfo);
            lbl_ManufacturerInfo.Text = libManufacturerInfo.ToString();

            //** datasource for the combo control
            cbo_MeasurementDatarate.DataSource = System.Enum.GetValues(typeof(API9206.ENMeasurementDataRates));
            // Binding the enum values fills each list with the member names, which lets
            // Init_DeviceParameterInfo select an entry by setting Text to a name.
            cbo_MeasurementMode.DataSource = System.Enum.GetValues(typeof(API9206.ENMeasurementModes));
        }


        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            //** check your connection and close interface
            if (_deviceHnd > 0)
            {
                int crc = API9206.CloseInterface(_deviceHnd);
            }
        }
        #endregion

        #region <- Port Functions ->

        private void btn_OpenPort_Click(object sender, EventArgs e)
        {
            int statusID;
            string sPort;

            // An already open handle is kept, so a second click does not open the interface again.
            if (_deviceHnd > 0)
            {                      // open?
            }
            else
            {
                // Every "COM" in the name is removed before parsing, so "COM3" gives 3 and "COM10"
                // gives 10. A name without digits fails TryParse and the click does nothing.
                sPort = cbo_SelectPort.Text.Replace("COM", "");
                if (!int.TryParse(sPort, out statusID))
                {
                    return;
                }
                //**
                _deviceHnd = API9206.OpenInterface(statusID);
                //**
                if (_deviceHnd > 0)
                {
                    lbl_PortStatus.Text = "open";

                    btn_MeasureNormalMode.Enabled = true;
                    btn_MeasureSpomMode.Enabled = true;

                    Init_DeviceInfo();
                    Init_DeviceParameterInfo();

                }
                else
                {
                    // A failed result stays in _deviceHnd, so it is not above zero and the next
                    // click tries to open again.
                    lbl_PortStatus.Text = $"fault {_deviceHnd}";
                }
            }
        }


        private void btnClosePort_Click(object sender, EventArgs e)
        {
            //** Close interface
            if (_deviceHnd <= 0)
            {
            }
            else
            {
                btn_MeasureNormalMode.Enabled = false;
                btn_MeasureSpomMode.Enabled = false;

                int crc = API9206.CloseInterface(_deviceHnd);
                // Resetting to zero makes FormClosing and later clicks treat the interface as
                // closed.
                _deviceHnd = 0;
                lbl_PortStatus.Text = "closed";
            }
        }
        #endregion

        #region <- Device Information ->

        private void Init_DeviceInfo()
        {
            // Labels are reset first because each query below returns on the first result other
            // than 1. If GetSensorType fails, only the tune date is shown and the sensor type,
            // serial number and tune counter stay "---".
            lbl_GetSensorType.Text = "---";
            lbl_SerialNr.Text = "---";
            lbl_GetTuneCounter.Text = "---";
            lbl_GetTuneAsString.Text = "---";

            //** get tune date  
            int crc;
            var sensor = new StringBuilder(32);
            crc = API9206.GetTuneDateAsString(_deviceHnd, 0, sensor);
            if (1 != crc)
            {
                return;
            }
            else
            {
                lbl_GetTuneAsString.Text = sensor.ToString();
            }

            //** get sensor type  
            var type = new StringBuilder(32);
            crc = API9206.GetSensorType(_deviceHnd, type);
            if (1 != crc)
            {
                return;
            }
            else
            {
                lbl_GetSensorType.Text = type.ToString();
            }

            //** get Serial Number 
            var sn = new StringBuilder(32);
            crc = API9206.GetSerialNr(_deviceHnd, sn);
            if (1 != crc)
            {
                return;
            }
            else
            {
                lbl_SerialNr.Text = sn.ToString();
            }

            //** get Tune Counter
            int outValue = 0;
            crc = API9206.GetTuneCounter(_deviceHnd, ref outValue);
            if (1 != crc)
            {
                return;
            }
            else
            {
                lbl_GetTuneCounter.Text = outValue.ToString();
            }

        }
        #endregion

        #region <- Device parameter ->

        private void Init_DeviceParameterInfo()
        {
            // Unlike Init_DeviceInfo, these labels are not reset, so a failed call leaves whatever
            // values they showed before.
            int outValue = 0;
            int crc = API9206.GetDecimals(_deviceHnd, ref outValue);
            if (1 != crc)
            {
                return;
            }
            else
            {
                lbl_GetDecimals.Text = outValue.ToString();
            }

            //** get unit
            var type = new StringBuilder();
            crc = API9206.GetUnit(_deviceHnd, type);
            if (1 != crc)
            {
                return;
            }
            else
            {
                lbl_GetUnit.Text = type.ToString();
            }

            //** get measurement mode from device
            int iGetValue = 0;
            crc = API9206.GetMeasurementMode(_deviceHnd, ref iGetValue);
            if (1 != crc)
            {
                return;
            }
            else
            {
                // The device value is turned into the enum name so that the matching entry in the
                // bound list gets selected.
                API9206.ENMeasurementModes _measureMode = (API9206.ENMeasurementModes)iGetValue;

                cbo_MeasurementMode.Text = _measureMode.ToString();
            }

            //** get measurement rate
            int iGetValue_2 = 0;
            crc = API9206.GetMeasurementDatarate(_deviceHnd, ref iGetValue_2);
            if (1 != crc)
            {
                return;
            }
            else
            {
                API9206.ENMeasurementDataRates _dataRate = (API9206.ENMeasurementDataRates)iGetValue_2;
                cbo_MeasurementDatarate.Text = _dataRate.ToString();
            }
        }
        #endregion
        #region <- Measure ->

        private void btn_MeasureNormalMode_Click(object sender, EventArgs e)
        {
            frm_MeasureNormalMode frmNormalMode = new frm_MeasureNormalMode();

            // The handle is passed before ShowDialog because the dialog works on the interface
            // opened here, and Close runs only after the dialog returns.
            frmNormalMode.DeviceHnd = _deviceHnd;
            frmNormalMode.ShowDialog();
            frmNormalMode.Close(); 
        }

        private void btn_MeasureSpomMode_Click(object sender, EventArgs e)
        {
            frm_MeasureSpomMode frmSpom = new frm_MeasureSpomMode();

            frmSpom.DeviceHnd = _deviceHnd;
            frmSpom.ShowDialog();
            frmSpom.Close();
        }
        #endregion

    }
}
