/*
 * A real-time measurement dialog that polls a 9250 device over its port on a timer and shows
 * output value, tare offset, measured value and digital I/O LEDs on the embedded slave control.
 * The constructor opens the port, saves the device sample rate from SMPS? and sets it to 5, reads
 * the FBUS state and then starts the timer if the port opened. Each tick stops the timer, reloads
 * the interval from the combo box and runs Messen. The timer is re-armed only on success and while
 * the form is not closing; on failure the restart button appears, and its click reopens the port
 * and starts polling again. Closing the form stops the timer and writes the saved sample rate
 * back.
 */
namespace ZaldeRel.D9250.UI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ZaldeRel.Bases;
    using ZaldeRel.Bases.UI;
    using ZaldeRel.Bases.Utils;
    using ZaldeRel.Contracts;
    using ZaldeRel.Contracts.Enums;
    using ZaldeRel.D9250.Communication;
    using ZaldeRel.D9250.Device;
    using ZaldeRel.Resources.Properties;

    /// <summary>
    /// dialog for real time measurement.
    /// </summary>
    public class frm9250Measurement : TemplateDialogForm
    {
        /// <summary>Objects and Variables. </summary>
        private readonly IFADevice _device;

        /// <summary>Port of the device.</summary>
        private QUAREBEXPort9250 port;

        /// <summary>Array measvalCounter[9] of value counters.</summary>
        private int[] measvalCounter = new int[9];

        /// <summary>Array measvalError[9] of error counters.</summary>
        private int[] measvalError = new int[9];

        /// <summary>The response from device. </summary>
        private string sAntwort;

        /// <summary>Stopwatch sw.</summary>
        private Stopwatch sw = new Stopwatch();

        /// <summary>Stores old sample rate of device.</summary>
        private int iOldSamplerate;

        // true if process is closing
        private bool isClosing;

        // true if the sample rate was read and changed on opening
        private bool isSamplerateSet;

        /// <summary>
        /// Initializes a new instance of the <see cref="frm9250Measurement"/> class.
        /// </summary>
        /// <param name="device">
        /// object Device representing the current device
        /// </param>
        public frm9250Measurement(IFADevice device)
        {
            _device = device;

            this.InitializeComponent();

            // initializing symbols
            this.slaveUi92500.pbLedIn1.Image = this.slaveUi92500.ilLeds.Images[0];
            this.slaveUi92500.pbLedIn2.Image = this.slaveUi92500.ilLeds.Images[0];
            this.slaveUi92500.pbLedOut1.Image = this.slaveUi92500.ilLeds.Images[0];
            this.slaveUi92500.pbLedOut2.Image = this.slaveUi92500.ilLeds.Images[0];

            this.BeginInit();
            this.UpdateLanguageUI();

            // Send values to controls
            this.ValuesSetToDialog();

            // "300" is the last entry of cboInterval, and resolution index 2 makes Messen build
            // the format "0.00", so values show with two decimals.
            this.cboInterval.Text = "300";
            this.cboResolution.SelectedIndex = 2;

            this.EndInit();

            // The port must be open before the sample rate is queried; if it fails, no SMPS
            // commands are sent and isSamplerateSet stays false.
            bool isPortOpen = this.PortOpen();
            if (isPortOpen)
            {
                port.WriteReadCommand("SMPS?", ref sAntwort);
                // A reply that is not an integer leaves iOldSamplerate at 0, and that 0 is what
                // the closing handler later writes back.
                int.TryParse(sAntwort, out iOldSamplerate);
                port.WriteCommand("SMPS! 5");
                // This flag is what lets the closing handler restore the rate, so the restore
                // happens only when this constructor actually changed it.
                this.isSamplerateSet = true;
            }

            // Resolution only for developer mode visible
            this.cboResolution.Visible = AppGlobal.AppProgSettings.IsEntwicklerVersion;  
            this.labResolution.Visible = AppGlobal.AppProgSettings.IsEntwicklerVersion;

            // examination FBUS soft switch state
            this.port?.WriteReadCommand("FBUS?", ref sAntwort);
            // The null check short-circuits when no port was obtained; only the first comma field
            // is used, and "1" makes the measured-value label visible.
            if (this.port != null && this.port.ErrorCode == EFAComEnumsError.None && sAntwort.Contains(","))
            {
                string[] wert = sAntwort.Split(',');

                // visible flag for checkbox Messwert [OFF latch]
                this.slaveUi92500.labMeasvalueValue.Visible = wert[0] == "1";
            }

            // examination device Port and Firmware
            this.slaveUi92500.panSpsLeds.Visible = this._device.KommunikationsZaehler >= 4 && ((QUAREBEXDevice9250)_device).DeviceHasDigitalIo;

            // starting measurement
            this.timMeas.Enabled = isPortOpen;
            // The closing handler is attached last, after the sample rate has possibly been
            // changed.
            this.FormClosing += this.Frm9250Measurement_FormClosing;
        }

        /// <summary>
        /// Sets isClosing first so that a tick already inside Messen does not switch the timer back
        /// on, then stops the timer and, if it was changed on opening, writes the saved sample rate
        /// back to the device.
        /// </summary>
        private void Frm9250Measurement_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.isClosing = true;
            this.timMeas.Enabled = false;
            if (this.isSamplerateSet)
            {
                // iOldSamplerate comes from the SMPS? reply read in the constructor.
                this.port.WriteCommand($"SMPS! {iOldSamplerate}");
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frm9250Measurement"/> class.
        /// </summary>
        /// <param name="device">
        /// object Device representing the current device
        /// </param>
        /// <param name="isMeas">
        /// bool isMeas, not used.
        /// </param>
        public frm9250Measurement(IFADevice device, bool isMeas)
            : this(device)
        {
        }

        /// <summary>
        /// Updates UI.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        protected override bool UpdateLanguageUI()
        {
            // Layout is suspended while all captions are replaced from the resource strings, then
            // resumed once.
            this.SuspendLayout();

            // Text
            this.Text = $"{Resources.MEAS9251_MeasureWith} {Resources.MEAS9251_InstrumentationAmplifier9250}";

            // Labels
            this.labInterval.Text = Resources.MEAS9251_Measinterval;
            this.labResolution.Text = Resources.MEAS9251_Resolution;

            // Buttons
            this.cmdOpenPort.Text = Resources.TYPE9250_RestartMeasurement;
            this.cmdCancel.Text = Resources.MEAS9251_Quit;

            this.ResumeLayout();

            return true;
        }

        // event cmdOk_Click
        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        // event cmdHelp_Click
        private void cmdHelp_Click(object sender, EventArgs e)
        {
        }

        // event cmdCancel_Click
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            // The null-conditional call tolerates a port that PortOpen never obtained.
            this.port?.Close();
        }

        /// <summary>
        /// Messen
        /// Queries the current values from the device and shows them on the controls.
        /// </summary>
        /// <returns>
        /// bool: returns true if function was successful.
        /// </returns>
        private bool Messen()
        {
            // init labels for measured value etc...
            this.slaveUi92500.labDeviceName.Text = Resources.MEAS9251_InstrumentationAmplifier9250;
            // Serial number and version are rewritten from the device object on every poll, not
            // just once.
            this.slaveUi92500.labSerial.Text = $"{Resources.MEAS9251_Serial}: {this._device.Seriennummer}";
            this.slaveUi92500.labVersion.Text = $"{Resources.MEAS9251_Version}: {this._device.SoftwareVersion}";
            this.slaveUi92500.labMeasvalue.Text = Resources.MEAS9251_Measvalue;
            this.slaveUi92500.chkTare.Text = Resources.MEAS9251_TareOn;

            try
            {
                // sAuswahlAnzeige stays empty until the RDIO? query near the end, so the tare
                // comparison below always compares TareState against an empty string.
                string sAuswahlAnzeige = string.Empty;
                string unit = string.Empty;
                string sAusgang = string.Empty;
                string sStromausgang = string.Empty;
                string sSpannungsausgang = string.Empty;
                string sMesswert = string.Empty;
                string sFstarte = string.Empty;
                float offsetSpan = 0;
                float offsetStrom = 0;
                float fSpannung = 0;
                float fStrom = 0;
                string dataFormat = "0";
                // Builds the number format from the resolution index: index 0 gives "0", index 2
                // gives "0.00", index 7 gives "0.0000000"; the dot is added only on the first
                // pass.
                for (int i = 0; i < cboResolution.SelectedIndex; i++)
                {
                    if (i == 0)
                    {
                        dataFormat += ".";
                    }

                    dataFormat += "0";
                }

                // Each query is followed by an ErrorCode check that throws; the catch at the end
                // shows the message and returns false, which stops polling.
                this.port.WriteReadCommand("AUSG?", ref sAusgang);
                if (this.port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(
                            Resources.TextErrorWhileQueryingDeviceType,
                            this.port.ErrorCode.ToString()));
                }

                port.WriteReadCommand("WERT?", ref sMesswert);
                if (this.port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(
                        Resources.TextErrorWhileQueryingDeviceType,
                        this.port.ErrorCode.ToString()));
                }

                port.WriteReadCommand("EINH?", ref unit);
                if (this.port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(
                        Resources.TextErrorWhileQueryingDeviceType,
                        this.port.ErrorCode.ToString()));
                }

                // AUSG? reply "0" or "1" means a voltage output, read with UOUT?; "2" or "3" means
                // a current output, read with IOUT?. Any other reply queries neither, so both
                // strings stay empty.
                if (sAusgang == "0" || sAusgang == "1")
                {
                    port.WriteReadCommand("UOUT?", ref sSpannungsausgang);
                    if (this.port.ErrorCode != EFAComEnumsError.None)
                    {
                        throw new Exception(string.Format(
                            Resources.TextErrorWhileQueryingDeviceType,
                            this.port.ErrorCode.ToString()));
                    }
                }

                if (sAusgang == "2" || sAusgang == "3")
                {
                    port.WriteReadCommand("IOUT?", ref sStromausgang);
                    if (this.port.ErrorCode != EFAComEnumsError.None)
                    {
                        throw new Exception(string.Format(
                            Resources.TextErrorWhileQueryingDeviceType,
                            this.port.ErrorCode.ToString()));
                    }
                }

                // The TARA? reply is split on commas: field 0 is the voltage offset and field 1
                // the current offset; a reply with fewer than two fields throws
                // IndexOutOfRangeException, which is handled like a device error.
                this.port.WriteReadCommand("TARA?", ref sFstarte);
                if (this.port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(
                        Resources.TextErrorWhileQueryingDeviceType,
                        this.port.ErrorCode.ToString()));
                }

                string[] sOffset = sFstarte.Split(',');
                _ = float.TryParse(QUAREBEXFormat.ReplaceDecimal(sOffset[0]), out offsetSpan);
                _ = float.TryParse(QUAREBEXFormat.ReplaceDecimal(sOffset[1]), out offsetStrom);
                // Only the first comma field of each output reply is parsed; the string of the
                // output that was not queried is empty, so its parse fails and the value stays 0.
                _ = float.TryParse(
                    QUAREBEXFormat.ReplaceDecimal(sSpannungsausgang.Split(new char[] { ',' })[0]),
                    out fSpannung);
                _ = float.TryParse(
                    QUAREBEXFormat.ReplaceDecimal(sStromausgang.Split(new char[] { ',' })[0]),
                    out fStrom);

                // The else branch covers every AUSG reply other than "0" and "1", so even an
                // unknown mode is shown in mA with the current offset.
                if (sAusgang == "0" || sAusgang == "1")
                {
                    this.slaveUi92500.labXout.Text = $"{fSpannung.ToString(dataFormat)} {"V"}";
                    this.slaveUi92500.labTara.Text = $"({offsetSpan.ToString(dataFormat)} {"V"})";
                }
                else
                {
                    this.slaveUi92500.labXout.Text = $"{fStrom.ToString(dataFormat)} {"mA"}";
                    this.slaveUi92500.labTara.Text = $"({offsetStrom.ToString(dataFormat)} {"mA"})";
                }

                // Ausgang
                var cbomskValue = 0;
                // The numeric AUSG reply becomes the combo index directly, for example "3" selects
                // item 3; a non-numeric reply selects 0, and a value past the item count makes
                // SelectedIndex throw, which the catch below reports.
                int.TryParse(sAusgang, out cbomskValue);
                this.slaveUi92500.cboAusg.SelectedIndex = cbomskValue;

                this.slaveUi92500.labMeasvalueValue.Text = $"{sMesswert} {unit}";

                // Tare state is judged from the voltage offset alone, in either output mode; any
                // nonzero offset, for example 0.12, counts as tared.
                bool isTared = offsetSpan != 0f;

                // check if tare checkbox is visible
                if (this.slaveUi92500.chkTare.Visible)
                {
                    this.slaveUi92500.labTara.Visible = isTared;

                    // Without a pending user change the checkbox simply mirrors the device; with
                    // SetNewState set, TARA! is sent when TareState is "1" and RTAR! otherwise,
                    // and the flag is cleared only after the command succeeded.
                    if (!this.slaveUi92500.SetNewState)
                    {
                        this.slaveUi92500.chkTare.Checked = isTared;
                    }
                    else
                    {
                        if (slaveUi92500.TareState != sAuswahlAnzeige)
                        {
                            port.WriteCommand($"{(this.slaveUi92500.TareState == "1" ? "TARA" : "RTAR")}!");
                            if (this.port.ErrorCode != EFAComEnumsError.None)
                            {
                                throw new Exception(string.Format(
                        Resources.TextErrorWhileQueryingDeviceType,
                        this.port.ErrorCode.ToString()));
                            }

                            this.slaveUi92500.SetNewState = false;
                        }
                    }
                }

                // set the leds for SPS-CPU
                if (this.slaveUi92500.panSpsLeds.Visible)
                {
                    var iTemp = 0;
                    // The RDIO? reply needs four comma fields, which pick the image-list index for
                    // In1, In2, Out1 and Out2 in that order; a non-numeric field shows image 0,
                    // while fewer fields or an index beyond the image list throws.
                    this.port.WriteReadCommand("RDIO?", ref sAuswahlAnzeige);
                    if (this.port.ErrorCode != EFAComEnumsError.None)
                    {
                        throw new Exception(string.Format(
                                Resources.TextErrorWhileQueryingDeviceType,
                                this.port.ErrorCode.ToString()));
                    }

                    string[] wert = sAuswahlAnzeige.Split(',');

                    // Wert andere gerät
                    _ = int.TryParse(wert[0], out iTemp);
                    this.slaveUi92500.pbLedIn1.Image = this.slaveUi92500.ilLeds.Images[iTemp];
                    _ = int.TryParse(wert[1], out iTemp);
                    this.slaveUi92500.pbLedIn2.Image = this.slaveUi92500.ilLeds.Images[iTemp];
                    _ = int.TryParse(wert[2], out iTemp);
                    this.slaveUi92500.pbLedOut1.Image = this.slaveUi92500.ilLeds.Images[iTemp];
                    _ = int.TryParse(wert[3], out iTemp);
                    this.slaveUi92500.pbLedOut2.Image = this.slaveUi92500.ilLeds.Images[iTemp];
                }

                // Reaching here means every query and command in this poll succeeded.
                return true;
            }
            catch (Exception ex)
            {
                // show error
                MessageBox.Show(ex.Message.ToString(), Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning false makes the tick leave the timer off and show the restart button
                // instead of polling again.
                return false;
            }
        }

        // event timMeasValue_Tick
        // start function Messen() each timer period
        private void timMeas_Tick(object sender, EventArgs e)
        {
            // The timer is stopped during the poll so that a slow device exchange or an error
            // message box cannot let further ticks run Messen again in parallel; the interval is
            // re-read each time, so choosing "5000" takes effect from the next period as 5000 ms.
            this.timMeas.Enabled = false;
            this.timMeas.Interval = (int)QUAREBEXFormat.GetNumeric(this.cboInterval.Text);
            if (this.Messen())
            {
                // The timer is re-armed only if the form has not started closing while Messen was
                // running.
                this.timMeas.Enabled = !isClosing;
            }
            else
            {
                // After a failed poll the timer stays off until the user presses the restart
                // button.
                this.cmdOpenPort.Visible = true;
            }
        }

        private void cmdOpenPort_Click(object sender, EventArgs e)
        {
            // Polling restarts whatever PortOpen returns; if the port is still unusable, the next
            // Messen fails, stops the timer again and shows the button.
            PortOpen();
            this.timMeas.Enabled = true;
        }

        // initialize port if it is not initialized, and open port if it is not open
        private bool PortOpen()
        {
            try
            {
                // initialize the port
                if (port == null)
                {
                    // The port is fetched from the global port list only once and then reused on
                    // every restart.
                    this.port = AppGlobal.PortDeviceListe.GetPort(this._device) as QUAREBEXPort9250;
                }

                if (this.port == null)
                {
                    MessageBox.Show(Resources.TextErrorOpeningInterface, Resources.TitleInterfaceError, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    this.cmdOpenPort.Visible = true;
                    return false;
                }

                this.port.Open();
                // Open can return without an exception and still leave the port closed, so IsOpen
                // is checked separately and handled like a failure.
                if (!this.port.IsOpen)
                {
                    MessageBox.Show(Resources.TextErrorOpeningInterface, Resources.TitleInterfaceError, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    this.cmdOpenPort.Visible = true;
                    return false;
                }

                // The restart button is hidden only when the port is confirmed open.
                this.cmdOpenPort.Visible = false;
                return true;
            }
            catch (Exception ex)
            {
                // show error
                MessageBox.Show(ex.Message.ToString(), Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cmdOpenPort.Visible = true;
                // On an exception an already open port is closed, so the next attempt reopens it
                // from a closed state.
                if (port != null && port.IsOpen)
                {
                    port.Close();
                }

                return false;
            }
        }

        // prepared by Visual Studio
        // Dispose
        protected override void Dispose(bool disposing)
        {
            // The components container owns the measurement timer, so disposing it also disposes
            // timMeas.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // prepared by Visual Studio
        // Designer initialization
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frm9250Measurement));
            this.timMeas = new System.Windows.Forms.Timer(this.components);
            this.labResolution = new System.Windows.Forms.Label();
            this.cboResolution = new System.Windows.Forms.ComboBox();
            this.labInterval = new System.Windows.Forms.Label();
            this.cboInterval = new System.Windows.Forms.ComboBox();
            this.cmdOpenPort = new System.Windows.Forms.Button();
            this.slaveUi92500 = new ZaldeRel.D9250.UI.SlaveUi9250();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(212, 519);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(117, 519);
            this.cmdCancel.Text = "Beenden";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(21, 519);
            this.cmdOk.Visible = false;
            // 
            // timMeas
            // 
            this.timMeas.Interval = 500;
            this.timMeas.Tick += new System.EventHandler(this.timMeas_Tick);
            // 
            // labResolution
            // 
            this.labResolution.AutoSize = true;
            this.labResolution.Location = new System.Drawing.Point(22, 419);
            this.labResolution.Name = "labResolution";
            this.labResolution.Size = new System.Drawing.Size(57, 13);
            this.labResolution.TabIndex = 21;
            this.labResolution.Text = "Auflösung:";
            // 
            // cboResolution
            // 
            this.cboResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResolution.FormattingEnabled = true;
            this.cboResolution.Items.AddRange(new object[] {
            "X",
            "X.X",
            "X.XX",
            "X.XXX",
            "X.XXXX",
            "X.XXXXX",
            "X.XXXXXX",
            "X.XXXXXXX"});
            this.cboResolution.Location = new System.Drawing.Point(130, 416);
            this.cboResolution.Name = "cboResolution";
            this.cboResolution.Size = new System.Drawing.Size(108, 21);
            this.cboResolution.TabIndex = 20;
            // 
            // labInterval
            // 
            this.labInterval.AutoSize = true;
            this.labInterval.Location = new System.Drawing.Point(22, 391);
            this.labInterval.Name = "labInterval";
            this.labInterval.Size = new System.Drawing.Size(93, 13);
            this.labInterval.TabIndex = 19;
            this.labInterval.Text = "Messintervall [ms]:";
            // 
            // cboInterval
            // 
            this.cboInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInterval.FormattingEnabled = true;
            this.cboInterval.Items.AddRange(new object[] {
            "5000",
            "2000",
            "1000",
            "500",
            "300"});
            this.cboInterval.Location = new System.Drawing.Point(129, 389);
            this.cboInterval.Name = "cboInterval";
            this.cboInterval.Size = new System.Drawing.Size(108, 21);
            this.cboInterval.TabIndex = 18;
            // 
            // cmdOpenPort
            // 
            this.cmdOpenPort.ForeColor = System.Drawing.Color.Blue;
            this.cmdOpenPort.Location = new System.Drawing.Point(25, 456);
            this.cmdOpenPort.Name = "cmdOpenPort";
            this.cmdOpenPort.Size = new System.Drawing.Size(214, 24);
            this.cmdOpenPort.TabIndex = 22;
            this.cmdOpenPort.Text = "Messung erneut starten";
            this.cmdOpenPort.UseVisualStyleBackColor = true;
            this.cmdOpenPort.Click += new System.EventHandler(this.cmdOpenPort_Click);
            // 
            // slaveUi92500
            // 
            this.slaveUi92500.Location = new System.Drawing.Point(21, 12);
            this.slaveUi92500.Name = "slaveUi92500";
            this.slaveUi92500.Size = new System.Drawing.Size(218, 359);
            this.slaveUi92500.TabIndex = 11;
            // 
            // frm9250Measurement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(264, 555);
            this.Controls.Add(this.cmdOpenPort);
            this.Controls.Add(this.labResolution);
            this.Controls.Add(this.cboResolution);
            this.Controls.Add(this.labInterval);
            this.Controls.Add(this.cboInterval);
            this.Controls.Add(this.slaveUi92500);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm9250Measurement";
            this.Text = "Messen Busmaster 9251";
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.slaveUi92500, 0);
            this.Controls.SetChildIndex(this.cboInterval, 0);
            this.Controls.SetChildIndex(this.labInterval, 0);
            this.Controls.SetChildIndex(this.cboResolution, 0);
            this.Controls.SetChildIndex(this.labResolution, 0);
            this.Controls.SetChildIndex(this.cmdOpenPort, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container created in InitializeComponent that holds the timer and is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Graph refresh rate.
        /// </summary>
        private NumUpDownEx nudGraphRefreshRate;

        /// <summary>
        /// chkGraphFollow.
        /// </summary>
        private CheckBox chkGraphFollow;

        /// <summary>
        /// Graph time window.
        /// </summary>
        private NumUpDownEx numTimeWindow;

        /// <summary>
        /// Label for the time window.
        /// </summary>
        private Label labZeitfenster;

        /// <summary>
        /// chkGraphMinMaxShow.
        /// </summary>
        private CheckBox chkGraphMinMaxShow;

        /// <summary>
        /// chkGraphSetpointsShow.
        /// </summary>
        private CheckBox chkGraphSetpointsShow;

        /// <summary>
        /// cmdRead.
        /// </summary>
        private Button cmdRead;

        /// <summary>
        /// Table main.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Measurement timer.
        /// </summary>
        private Timer timMeas;

        /// <summary>
        /// Slave 9250 control.
        /// </summary>
        private SlaveUi9250 slaveUi92500;

        private Label labResolution;
        private ComboBox cboResolution;
        private Label labInterval;
        private ComboBox cboInterval;
        private Button cmdOpenPort;
    }
}
