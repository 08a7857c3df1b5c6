/*
 * Shows which device and input are assigned to a channel, and offers buttons to change, clear or
 * configure that assignment. Setting DeviceAssignment moves the subscription to the two change
 * events from the old assignment to the new one, then redraws at once. Every later redraw goes
 * through ShowAssignment, which also enables the buttons and refreshes the tab's bold state. The
 * click handlers only forward to the assignment object and change no label themselves; the display
 * follows that object's events. SettingsController and IsInMathContext are passed on by the Change
 * button, so they should be set before it is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Events;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Konfig
{
    /// <summary>
    /// Zeigt das Gerät und den Gerätekanal (oder den Mathematikausgang), der einem Grafik- oder
    /// Mathematikeingang zugeordnet ist; Zuordnen, Löschen und Konfigurieren des Gerätes
    /// </summary>
    public class MeasDeviceChanelSettingsControl : ParameterControlBase
    {
        #region Felder

        /// <summary>
        /// Current assignment. While it is null, the labels show a dash placeholder, Clear and
        /// Configure are disabled, and every button does nothing.
        /// </summary>
        private QUAREBEXMeasEditOutpuDeviceAssignment _deviceAssignment;
        private GroupBox gb_Device;
        private Label lblDeviceTypName;
        private Label lblDeviceStation;
        private Button cmd_DeviceChange;
        private Button cmd_DeviceClear;
        private Button cmd_DeviceKonfig;

        #endregion

        #region Konstruktor

        public MeasDeviceChanelSettingsControl()
        {
            InitializeComponent();
            // This has to run after InitializeComponent, because it writes texts into the controls
            // created there.
            UpdateLanguageUI();
        }

        private void InitializeComponent()
        {
            this.gb_Device = new GroupBox();
            this.lblDeviceTypName = new Label();
            this.lblDeviceStation = new Label();
            this.cmd_DeviceChange = new Button();
            this.cmd_DeviceClear = new Button();
            this.cmd_DeviceKonfig = new Button();
            this.gb_Device.SuspendLayout();
            this.SuspendLayout();
            this.lblDeviceTypName.Location = new Point(8, 18);
            this.lblDeviceTypName.Size = new Size(300, 16);
            this.lblDeviceTypName.Name = "lblDeviceTypName";
            this.lblDeviceStation.Location = new Point(8, 38);
            this.lblDeviceStation.Size = new Size(300, 16);
            this.lblDeviceStation.Name = "lblDeviceStation";
            this.cmd_DeviceChange.Location = new Point(320, 14);
            this.cmd_DeviceChange.Size = new Size(95, 23);
            this.cmd_DeviceChange.Name = "cmd_DeviceChange";
            this.cmd_DeviceChange.Click += new EventHandler(this.cmd_DeviceChange_Click);
            this.cmd_DeviceClear.Location = new Point(420, 14);
            this.cmd_DeviceClear.Size = new Size(95, 23);
            this.cmd_DeviceClear.Name = "cmd_DeviceClear";
            this.cmd_DeviceClear.Click += new EventHandler(this.cmd_DeviceClear_Click);
            this.cmd_DeviceKonfig.Location = new Point(320, 40);
            this.cmd_DeviceKonfig.Size = new Size(95, 23);
            this.cmd_DeviceKonfig.Name = "cmd_DeviceKonfig";
            this.cmd_DeviceKonfig.Click += new EventHandler(this.cmd_DeviceKonfig_Click);
            this.gb_Device.Controls.AddRange(new Control[] { this.lblDeviceTypName, this.lblDeviceStation, this.cmd_DeviceChange, this.cmd_DeviceClear, this.cmd_DeviceKonfig });
            this.gb_Device.Dock = DockStyle.Fill;
            this.gb_Device.Name = "gb_Device";
            this.Controls.Add(this.gb_Device);
            this.Name = "MeasDeviceChanelSettingsControl";
            this.Size = new Size(525, 70);
            this.gb_Device.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Zuordnung als Eingang der Mathematiklogik (ohne Mathematikausgänge als Auswahl)
        /// </summary>
        public bool IsInMathContext { get; set; }

        public QUAREBEXMeasSettingsEditController SettingsController { get; set; }

        public QUAREBEXMeasEditOutpuDeviceAssignment DeviceAssignment
        {
            get { return _deviceAssignment; }
            set
            {
                // Unsubscribing first stops a replaced assignment from redrawing this control.
                // Without it, the old assignment's handlers would also keep a reference to this
                // control.
                if (_deviceAssignment != null)
                {
                    _deviceAssignment.DeviceAssignmentChangedEvent -= DeviceAssignment_Changed;
                    _deviceAssignment.DeviceConfigurationChangedEvent -= DeviceConfiguration_Changed;
                }
                _deviceAssignment = value;
                if (_deviceAssignment != null)
                {
                    _deviceAssignment.DeviceAssignmentChangedEvent += DeviceAssignment_Changed;
                    _deviceAssignment.DeviceConfigurationChangedEvent += DeviceConfiguration_Changed;
                }
                // Redraws even when the value is null, so a cleared assignment shows the
                // placeholders.
                ShowAssignment();
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Die Registerkarte des Kanals wird fett, wenn ein Gerät zugeordnet ist
        /// </summary>
        public void UdateBoldState()
        {
            // The tab becomes bold only when both an assignment and a device exist.
            UpdateTabPageBoldState(_deviceAssignment != null && _deviceAssignment.Device != null);
        }

        private void ShowAssignment()
        {
            IFADevice device = _deviceAssignment != null ? _deviceAssignment.Device : null;
            if (device == null)
            {
                lblDeviceTypName.Text = Resources.MEAS_Konfig_Chanel_lblDeviceTypName + " -";
                lblDeviceStation.Text = Resources.MEAS_Konfig_Chanel_lblDeviceStation + " -";
            }
            else
            {
                lblDeviceTypName.Text = string.Format("{0} {1}", Resources.MEAS_Konfig_Chanel_lblDeviceTypName, device.DeviceTypeName);
                // The stored InPutNo is passed on plus one, so an InPutNo of 0 reaches
                // MeasGetStationNameWithChanel as 1.
                lblDeviceStation.Text = string.Format("{0} {1}", Resources.MEAS_Konfig_Chanel_lblDeviceStation, device.MeasGetStationNameWithChanel(_deviceAssignment.InPutNo + 1));
            }
            cmd_DeviceClear.Enabled = device != null;
            // Clear is enabled for any assigned device, but Configure stays disabled for a
            // QUAREBEXMathLogicDevice.
            cmd_DeviceKonfig.Enabled = device != null && !(device is ZaldeRel.Measurement.MathLogic.QUAREBEXMathLogicDevice);
            UdateBoldState();
        }

        private void DeviceAssignment_Changed(object sender, QUAREBEXGenericEventArgs<int> e)
        {
            ShowAssignment();
        }

        private void DeviceConfiguration_Changed(object sender, QUAREBEXGenericEventArgs<IFADevice> e)
        {
            ShowAssignment();
        }

        private void cmd_DeviceChange_Click(object sender, EventArgs e)
        {
            // The controller and the math-context flag go along, so the assignment can decide
            // which choices to offer.
            if (_deviceAssignment != null)
                _deviceAssignment.ChangeDeviceAssignment(SettingsController, IsInMathContext);
        }

        private void cmd_DeviceClear_Click(object sender, EventArgs e)
        {
            if (_deviceAssignment != null)
                _deviceAssignment.ClearDeviceAssignment();
        }

        private void cmd_DeviceKonfig_Click(object sender, EventArgs e)
        {
            // ModifierKeys passes on the Ctrl, Shift and Alt state at the moment of the click.
            if (_deviceAssignment != null)
                _deviceAssignment.ConfigAssignmentDevice(ModifierKeys);
        }

        protected override bool UpdateLanguageUI()
        {
            gb_Device.Text = Resources.MEAS_Konfig_Chanel_gb_Device;
            cmd_DeviceChange.Text = Resources.MEAS_Konfig_Chanel_cmd_DeviceChange;
            cmd_DeviceClear.Text = Resources.MEAS_Konfig_Chanel_cmd_DeviceClear;
            cmd_DeviceKonfig.Text = Resources.MEAS_Konfig_Chanel_cmd_DeviceKonfig;
            return true;
        }

        #endregion
    }
}
