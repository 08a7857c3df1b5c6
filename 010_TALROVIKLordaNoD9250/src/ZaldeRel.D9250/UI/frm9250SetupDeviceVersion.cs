/*
 * Lets the user view, edit and write a device's type string and option flags through a port looked
 * up in AppGlobal.PortDeviceListe. The constructor fills the fields from the device's stored
 * version string and then reads TYPE?, FREI? and INFO? from the device. The six-digit version text
 * and the five option check boxes mirror each other: editing the text decodes its digits into the
 * boxes, and toggling a box rebuilds the text. SetChangedEvents detaches those handlers whenever
 * one side is written from code, so the two sides do not trigger each other.
 * CheckIsVersionAndFreiSynced colours the text box to show whether they still agree, and the OK
 * button writes TYPE! and FREI! between an ABGL! unlock and an EEPR!/ABGL! 0 sequence, then reads
 * both values back.
 */
namespace ZaldeRel.D9250.UI
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZaldeRel.Bases;
    using ZaldeRel.Bases.UI;
    using ZaldeRel.Contracts;
    using ZaldeRel.Contracts.Enums;
    using ZaldeRel.D9250.Communication;
    using ZaldeRel.Resources.Properties;

    public class frm9250SetupDeviceVersion : TemplateDialogForm
    {
        private System.ComponentModel.IContainer components;
        private NumUpDownEx nudGraphRefreshRate;
        private CheckBox chkGraphFollow;
        private NumUpDownEx numTimeWindow;
        private Label labZeitfenster;
        private CheckBox chkGraphMinMaxShow;
        private CheckBox chkGraphSetpointsShow;

        /// <summary>
        /// Supplies the stored version string at construction and is the key used to find this
        /// device's port.
        /// </summary>
        private readonly IFADevice _device;
        /// <summary>
        /// Becomes true when any key is pressed while Ctrl is held, and false only when the Ctrl
        /// key itself is released.
        /// </summary>
        private bool _isControlKeyDown;
        private TextBox txtDeviceNumber;
        private TextBox txtVersion;
        private TextBox txtOption;
        private Label label1;
        private Label lab1;
        private Button cmdSetVersion;
        private GroupBox grpVersion;
        private CheckBox chkDeviceFunctionIncrementalTtl;
        private CheckBox chkDeviceFunctionWithoutAnalogOutput;
        private CheckBox chkDeviceFunctionDigitalIO;
        private CheckBox chkDeviceFunctionWithBusController;
        private CheckBox chkDeviceFunctionMaxCutoffFrequency;
        private Button cmdRead;
        private Label labSerial;
        private Label labSerialValue;
        private Label labFirmwareValue;
        private Label labFirmware;
        private Label labCalibrationdateValue;
        private Label labCalibrationDate;
        private GroupBox grpDeviceInfo;
        private Label labCalibrationCounterValue;
        private Label labCalibrationCounter;
        private Label labDeviceType;
        private Label labDeviceTypeValue;

        private bool DeviceFunctionDigitalIO = false;
        private bool DeviceFunctionMaxCutoffFrequency = false;
        private bool DeviceFunctionIncrementalTtl = false;
        private bool DeviceFunctionWithoutAnalogOutpout = false;
        private bool DeviceFunctionWithBusController = false;

        /// <summary>
        /// The order matters. UpdateDeviceData runs before ValuesSetToDialog so GeraeteVersion is
        /// current, and controls must exist before anything touches them. cmdRead_Click then
        /// replaces the stored values with live ones when a port is available. Its finally block
        /// attaches the change handlers even if it returns early, so they are already attached when
        /// Load runs.
        /// </summary>
        public frm9250SetupDeviceVersion(IFADevice device)
        {
            _device = device;
            _device.UpdateDeviceData();
            InitializeComponent();
            BeginInit();

            UpdateLanguageUI();
            ValuesSetToDialog();
            cmdRead_Click(null, null);

            EndInit();
        }

        /// <summary>
        /// Does all of its setup through the one-argument constructor.
        /// </summary>
        public frm9250SetupDeviceVersion(IFADevice device, bool isMeas)
            : this (device)
        {
        }

        /// <summary>
        /// Splits the stored string on '-'. For example, "9250-V010010-V2" gives "9250", "010010"
        /// and "2". Replace removes every 'V', not only a leading one. Split always returns at
        /// least one element, so the device number is always set. Handlers are not attached yet at
        /// this point, so the check boxes are not decoded from this text.
        /// </summary>
        protected override bool ValuesSetToDialog()
        {
            string[] data = _device.GeraeteVersion.Split('-');
            if (data.Length >= 1)
            {
                txtDeviceNumber.Text = data[0];
            }
            if (data.Length >= 2)
            {
                txtVersion.Text = data[1].Replace("V", "");
            }
            if (data.Length >= 3)
            {
                txtOption.Text = data[2].Replace("V", "");
            }

            return true;
        }

        protected override bool ValuesChanged()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Uses SuspendLayout and ResumeLayout so that all the length changes from the translated
        /// texts are laid out in one pass.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            SuspendLayout();
            Text                                        = Resources.TYPE9250_DefineOptionType;
            grpVersion.Text                             = Resources.DeviceInfo_Ident_lbl_Geraeteversion;
            chkDeviceFunctionIncrementalTtl.Text        = Resources.TYPE9250_OptionIncrementalTtl;
            chkDeviceFunctionWithoutAnalogOutput.Text   = Resources.TYPE9250_OptionWithoutAnalogOutput;
            chkDeviceFunctionDigitalIO.Text             = Resources.TYPE9250_OptionDigitalIo;
            chkDeviceFunctionWithBusController.Text     = Resources.TYPE9250_OptionBusController;
            chkDeviceFunctionMaxCutoffFrequency.Text    = Resources.TYPE9250_OptionMaxSampleRate;
            cmdSetVersion.Text                          = Resources.TYPE9250_Decode;
            grpDeviceInfo.Text                          = Resources.TYPE9250_CurrentDeviceInfo;
            // The colon is added after the resource text, so the resource strings themselves carry
            // no colon.
            labSerial.Text                              = Resources.Seriennummer+":";
            labFirmware.Text                            = Resources.TYPE9250_Firmwareversion+":";
            labDeviceType.Text                          = Resources.LICENS_colDeviceTyp+":";
            labCalibrationDate.Text                     = Resources.Kalibrierdatum+":";
            labCalibrationCounter.Text                  = Resources.TYPE9250_CalibrationCounter+":";
            cmdRead.Text                                = Resources.TYPE9250_Refresh;
            cmdCancel.Text                              = Resources.mnuQuit;
            cmdRead.Text                                = Resources.TYPE9250_ReadFromDevice;
            cmdOk.Text                                  = Resources.TYPE9250_WriteToDevice;
            ResumeLayout();
            return true;
        }

        /// <summary>
        /// Sends TYPE! and FREI! only after the version text passes validation. Every device
        /// command is followed by an ErrorCode check that throws. The catch block shows the
        /// message, and the finally block still relocks the device and reloads the form.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            int iValue = 0;
            // The text must parse as an int and have at least six characters. With the designer's
            // MaxLength of 6, that means exactly six, as in "010010".
            if (!Int32.TryParse(txtVersion.Text, out iValue) || txtVersion.Text.Length < 6)
            {
                MessageBox.Show(Resources.TextInvalidVersionNumberNumerical, Resources.TitleInvalidVersionNumber, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string strReturn = "";
            // If the device has no port, or the port is not a QUAREBEXPort9250, the cast gives
            // null. The method then returns without a message and leaves the dialog open.
            var port = AppGlobal.PortDeviceListe.GetPort(_device) as QUAREBEXPort9250;
            try
            {
                if (port == null)
                {
                    return;
                }

                port.Open();
                if (!port.IsOpen)
                {
                    MessageBox.Show(Resources.TextErrorOpeningInterface, Resources.TitleInterfaceError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // The unlock must come before the TYPE! and FREI! writes. Once the port is open,
                // the finally block always sends ABGL! 0, whether the writes succeed or throw.
                port.WriteCommand("ABGL! UNLOCK_CODE_PLACEHOLDER");
                if (port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(Resources.TextErrorInitializingTypeDescription, port.ErrorCode));
                }

                // Builds the same format that ValuesSetToDialog and cmdRead_Click split. "9250",
                // "010010" and an empty option give "9250-V010010". With option "2", the result is
                // "9250-V010010-V2".
                var waTYPE = txtDeviceNumber.Text + "-V" + txtVersion.Text + (txtOption.Text.Length > 0 ? "-V" + txtOption.Text : "");
                port.WriteCommand("TYPE! " + waTYPE);
                if (port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(Resources.TextErrorWritingDeviceType, "TYPE!", port.ErrorCode));
                }

                // Field order is digital I/O, max cutoff, TTL, then analog output. The analog
                // field is inverted: a checked "without analog output" box sends "0". For example,
                // with Digital I/O and TTL checked and nothing else, the string is "1,0,1,1".
                var waFREI = (chkDeviceFunctionDigitalIO.Checked ? "1" : "0") +
                             "," +
                             (chkDeviceFunctionMaxCutoffFrequency.Checked ? "1" : "0") +
                             "," +
                             (chkDeviceFunctionIncrementalTtl.Checked ? "1" : "0") +
                             "," +
                             (chkDeviceFunctionWithoutAnalogOutput.Checked ? "0" : "1");
                port.WriteCommand("FREI! " + waFREI);
                if (port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(Resources.TextErrorWritingDeviceOptions, "FREI!", port.ErrorCode));
                }

                // The TYPE? reply must match the written string exactly. A mismatch only shows a
                // message, and the method then goes on to check FREI?.
                port.WriteReadCommand("TYPE?", ref strReturn);
                if (port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(Resources.TextErrorReadingDeviceType, "TYPE?", port.ErrorCode));
                }

                if (waTYPE != strReturn)
                {
                    MessageBox.Show(string.Format(Resources.TextErrorWritingDeviceType2, waTYPE, strReturn), Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show(string.Format(Resources.TextDeviceTypeSetTo, strReturn), Resources.TitleSetNewDeviceType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                port.WriteReadCommand("FREI?", ref strReturn);
                if (port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(Resources.TextErrorReadingDeviceType, "FREI?", port.ErrorCode));
                }

                // The check uses StartsWith, so a reply with more fields, such as "1,0,1,1,0",
                // still matches the written "1,0,1,1".
                if (!strReturn.StartsWith(waFREI))
                {
                    MessageBox.Show(string.Format(Resources.TextErrorWritingDeviceType3, waFREI, strReturn), Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs after success, after a caught exception, and after the early return when
                // the port fails to open. Only the ErrorCode left after ABGL! 0 is examined. The
                // port is closed before cmdRead_Click, which opens it again to show what the
                // device now holds.
                if (port != null)
                {
                    //Baustein stillegen
                    port.WriteCommand("EEPR!");
                    port.WriteCommand("ABGL! 0");
                    if (port.ErrorCode != EFAComEnumsError.None)
                    {
                        MessageBox.Show(string.Format(Resources.TextErrorCompletingTypeDescription, port.ErrorCode), Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    port.Close();
                    cmdRead_Click(null, null);
                }
            }

            // Reached after the try block completes or after an exception has been caught and
            // shown. The early returns skip this line. cmdOk's own DialogResult is None in the
            // designer, so the dialog closes only through this assignment.
            DialogResult = DialogResult.OK;
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees key events before the focused
        /// control does.
        /// </summary>
        private void frmDeviceInfo_KeyDown(object sender, KeyEventArgs e)
        {
            //Nachsehen, ob der Benutzer die Strg-Taste drückt
            _isControlKeyDown = e.Control;
        }

        private void frmDeviceInfo_KeyUp(object sender, KeyEventArgs e)
        {
            Keys keyData = e.KeyData;
            if (keyData == Keys.ControlKey)
            {
                //Nachsehen, ob der Benutzer die Strg-Taste drückt
                _isControlKeyDown = false;
            }
        }

        /// <summary>
        /// Always unsubscribes first, so repeated calls with true never leave a handler attached
        /// twice. Removing a handler that is not attached does nothing. Callers put false and true
        /// around each write from code so that text and boxes do not update each other in a loop.
        /// </summary>
        private void SetChangedEvents(bool on)
        {
            txtVersion.TextChanged -= txtVersion_TextChanged;
            chkDeviceFunctionIncrementalTtl.CheckedChanged -= chkDeviceFunctionIncrementalTtl_CheckedChanged;
            chkDeviceFunctionWithoutAnalogOutput.CheckedChanged -= chkDeviceFunctionWithoutAnalogOutpout_CheckedChanged;
            chkDeviceFunctionDigitalIO.CheckedChanged -= chkDeviceFunctionDigitalIO_CheckedChanged;
            chkDeviceFunctionWithBusController.CheckedChanged -= chkDeviceFunctionWithBusController_CheckedChanged;
            chkDeviceFunctionMaxCutoffFrequency.CheckedChanged -= chkDeviceFunctionMaxCutoffFrequency_CheckedChanged;

            if (on)
            {
                txtVersion.TextChanged += txtVersion_TextChanged;
                chkDeviceFunctionIncrementalTtl.CheckedChanged += chkDeviceFunctionIncrementalTtl_CheckedChanged;
                chkDeviceFunctionWithoutAnalogOutput.CheckedChanged += chkDeviceFunctionWithoutAnalogOutpout_CheckedChanged;
                chkDeviceFunctionDigitalIO.CheckedChanged += chkDeviceFunctionDigitalIO_CheckedChanged;
                chkDeviceFunctionWithBusController.CheckedChanged += chkDeviceFunctionWithBusController_CheckedChanged;
                chkDeviceFunctionMaxCutoffFrequency.CheckedChanged += chkDeviceFunctionMaxCutoffFrequency_CheckedChanged;
            }
        }

        private void txtVersion_TextChanged(object sender, EventArgs e)
        {
            TextToCheckbox();
        }

        /// <summary>
        /// If TryParse fails, iValue stays 0, so text like "abc" clears all five boxes before the
        /// sync colour is recomputed.
        /// </summary>
        private void TextToCheckbox()
        {
            int iValue = 0;
            Int32.TryParse(txtVersion.Text, out iValue);
            DecodeVersion(iValue);
            CheckIsVersionAndFreiSynced();
        }

        /// <summary>
        /// The digits are a fixed "0", then TTL, without-analog, digital I/O, bus controller and
        /// max cutoff, the same positions DecodeVersion reads. For example, TTL and Digital I/O
        /// checked give "010100". The handlers are detached so that setting the text does not
        /// decode it back into the boxes.
        /// </summary>
        private void CheckBoxToText()
        {
            SetChangedEvents(false);
            txtVersion.Text = "0" +
                               (chkDeviceFunctionIncrementalTtl.Checked ? "1" : "0") +
                               (chkDeviceFunctionWithoutAnalogOutput.Checked ? "1" : "0") +
                               (chkDeviceFunctionDigitalIO.Checked ? "1" : "0") +
                               (chkDeviceFunctionWithBusController.Checked ? "1" : "0") +
                               (chkDeviceFunctionMaxCutoffFrequency.Checked ? "1" : "0");
            SetChangedEvents(true);
            CheckIsVersionAndFreiSynced();
        }

        /// <summary>
        /// The constructor has usually attached the handlers already, and SetChangedEvents'
        /// unsubscribe-first step keeps them attached only once.
        /// </summary>
        private void frmSetupDeviceVersion_Load(object sender, EventArgs e)
        {
            SetChangedEvents(true);
        }

        /// <summary>
        /// Formats with six zero-padded digits, so 10100 becomes "010100". That sets TTL (position
        /// 1) and Digital I/O (position 3) and clears the rest. Position 0 is ignored, and any
        /// digit other than '1', such as '2', clears its box.
        /// </summary>
        private void DecodeVersion(int iVersion)
        {
            var waVersion = iVersion.ToString("000000");
            SetChangedEvents(false);
            chkDeviceFunctionIncrementalTtl.Checked = waVersion.Substring(1, 1) == "1";
            chkDeviceFunctionWithoutAnalogOutput.Checked = waVersion.Substring(2, 1) == "1";
            chkDeviceFunctionDigitalIO.Checked = waVersion.Substring(3, 1) == "1";
            chkDeviceFunctionWithBusController.Checked = waVersion.Substring(4, 1) == "1";
            chkDeviceFunctionMaxCutoffFrequency.Checked = waVersion.Substring(5, 1) == "1";
            SetChangedEvents(true);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Each of the five check-box handlers rebuilds the version text from all five boxes, not
        /// just the one that changed.
        /// </summary>
        private void chkDeviceFunctionIncrementalTtl_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxToText();
        }

        private void chkDeviceFunctionWithoutAnalogOutpout_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxToText();
        }

        private void chkDeviceFunctionDigitalIO_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxToText();
        }

        private void chkDeviceFunctionWithBusController_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxToText();
        }

        private void chkDeviceFunctionMaxCutoffFrequency_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxToText();
        }

        /// <summary>
        /// Called with null arguments by the constructor and after writing. The handlers stay
        /// detached for the whole read, so text and boxes are filled independently from TYPE? and
        /// FREI?. Early returns and exceptions still pass through the finally block, which
        /// reattaches the handlers and recolours the text box.
        /// </summary>
        private void cmdRead_Click(object sender, EventArgs e)
        {
            var port = AppGlobal.PortDeviceListe.GetPort(_device) as QUAREBEXPort9250;
            try
            {
                string strReturn = "";
                if (port == null)
                {
                    return;
                }

                port.Open();
                if (!port.IsOpen)
                {
                    MessageBox.Show(Resources.TextErrorOpeningInterface, Resources.TitleInterfaceError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                SetChangedEvents(false);

                port.WriteReadCommand("TYPE?", ref strReturn);
                if (port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode));
                }

                // A TYPE? reply with no '-' makes index 1 throw. The catch below shows that
                // exception as a message. If the reply has only two parts, txtOption keeps its
                // previous text.
                var waParams = strReturn.Split('-');
                txtDeviceNumber.Text = waParams[0];
                txtVersion.Text = waParams[1].Replace("V", "");
                if (waParams.Length >= 3)
                {
                    txtOption.Text = waParams[2].Replace("V", "");
                }


                port.WriteReadCommand("FREI?", ref strReturn);
                if (port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode));
                }

                // The field indexes are 0 digital I/O, 1 max cutoff, 2 TTL, 3 analog output ("0"
                // means without) and 4 bus controller. With fewer than five fields, the method
                // returns before INFO?, leaving the info labels unchanged.
                waParams = strReturn.Split(',');
                if (waParams.Length < 5)
                {
                    MessageBox.Show(string.Format(Resources.TextIncorrectAnswerWhenQueryingTheDeviceType, port.ErrorCode), Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }


                // Because the handlers are detached, these boxes come from FREI? and are not
                // derived from txtVersion. The sync colour in the finally block therefore shows
                // whether the TYPE? version digits agree with the FREI? flags.
                chkDeviceFunctionDigitalIO.Checked = waParams[0] == "1";
                chkDeviceFunctionMaxCutoffFrequency.Checked = waParams[1] == "1";
                chkDeviceFunctionIncrementalTtl.Checked = waParams[2] == "1";
                chkDeviceFunctionWithoutAnalogOutput.Checked = waParams[3] == "0";
                chkDeviceFunctionWithBusController.Checked = waParams[4] == "1";

                port.WriteReadCommand("INFO?", ref strReturn);
                if (port.ErrorCode != EFAComEnumsError.None)
                {
                    throw new Exception(string.Format(Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode));
                }

                // INFO? fields are 0 device type, 1 serial number, 2 calibration date, 3
                // calibration counter and 4 firmware version.
                waParams = strReturn.Split(',');
                if (waParams.Length < 5)
                {
                    MessageBox.Show(string.Format(Resources.TextIncorrectAnswerWhenQueryingTheDeviceType, port.ErrorCode), Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                labCalibrationdateValue.Text = waParams[2];
                labFirmwareValue.Text = waParams[4];
                labSerialValue.Text = waParams[1];
                labCalibrationCounterValue.Text = waParams[3];
                labDeviceTypeValue.Text = waParams[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // The colour is recomputed before the handlers are reattached, and the port is
                // closed last.
                CheckIsVersionAndFreiSynced();
                SetChangedEvents(true);
                if (port != null)
                {
                    port.Close();
                }
            }
        }

        /// <summary>
        /// Builds the same string as CheckBoxToText and compares it exactly, so "010100" with TTL
        /// and Digital I/O checked turns green. "10100" turns orange-red even though DecodeVersion
        /// reads it the same way.
        /// </summary>
        private void CheckIsVersionAndFreiSynced()
        {
            var waVersion = "0" +
                           (chkDeviceFunctionIncrementalTtl.Checked ? "1" : "0") +
                           (chkDeviceFunctionWithoutAnalogOutput.Checked ? "1" : "0") +
                           (chkDeviceFunctionDigitalIO.Checked ? "1" : "0") +
                           (chkDeviceFunctionWithBusController.Checked ? "1" : "0") +
                           (chkDeviceFunctionMaxCutoffFrequency.Checked ? "1" : "0");

            if (waVersion != txtVersion.Text)
                txtVersion.BackColor = Color.OrangeRed;
            else
                txtVersion.BackColor = Color.LightGreen;
        }

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Bereinigung der verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the NumUpDownEx controls that were created with it, so disposing it
            // releases them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The German default texts are replaced by UpdateLanguageUI. Click, Load and key handlers
        /// are wired here, but the text and check-box change handlers are attached only through
        /// SetChangedEvents. txtVersion starts as "000000" with a MaxLength of 6.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm9250SetupDeviceVersion));
            this.nudGraphRefreshRate = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.chkGraphFollow = new System.Windows.Forms.CheckBox();
            this.numTimeWindow = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.labZeitfenster = new System.Windows.Forms.Label();
            this.chkGraphMinMaxShow = new System.Windows.Forms.CheckBox();
            this.chkGraphSetpointsShow = new System.Windows.Forms.CheckBox();
            this.txtDeviceNumber = new System.Windows.Forms.TextBox();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.txtOption = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lab1 = new System.Windows.Forms.Label();
            this.cmdSetVersion = new System.Windows.Forms.Button();
            this.grpVersion = new System.Windows.Forms.GroupBox();
            this.chkDeviceFunctionMaxCutoffFrequency = new System.Windows.Forms.CheckBox();
            this.chkDeviceFunctionWithBusController = new System.Windows.Forms.CheckBox();
            this.chkDeviceFunctionDigitalIO = new System.Windows.Forms.CheckBox();
            this.chkDeviceFunctionWithoutAnalogOutput = new System.Windows.Forms.CheckBox();
            this.chkDeviceFunctionIncrementalTtl = new System.Windows.Forms.CheckBox();
            this.cmdRead = new System.Windows.Forms.Button();
            this.labSerial = new System.Windows.Forms.Label();
            this.labSerialValue = new System.Windows.Forms.Label();
            this.labFirmwareValue = new System.Windows.Forms.Label();
            this.labFirmware = new System.Windows.Forms.Label();
            this.labCalibrationdateValue = new System.Windows.Forms.Label();
            this.labCalibrationDate = new System.Windows.Forms.Label();
            this.grpDeviceInfo = new System.Windows.Forms.GroupBox();
            this.labDeviceType = new System.Windows.Forms.Label();
            this.labDeviceTypeValue = new System.Windows.Forms.Label();
            this.labCalibrationCounterValue = new System.Windows.Forms.Label();
            this.labCalibrationCounter = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudGraphRefreshRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeWindow)).BeginInit();
            this.grpVersion.SuspendLayout();
            this.grpDeviceInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(457, 318);
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(362, 318);
            this.cmdCancel.Text = "Beenden";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdOk.Location = new System.Drawing.Point(202, 318);
            this.cmdOk.Size = new System.Drawing.Size(152, 24);
            this.cmdOk.Text = "In Gerät programmieren";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // nudGraphRefreshRate
            // 
            this.nudGraphRefreshRate.Location = new System.Drawing.Point(136, 231);
            this.nudGraphRefreshRate.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudGraphRefreshRate.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudGraphRefreshRate.Name = "nudGraphRefreshRate";
            this.nudGraphRefreshRate.Size = new System.Drawing.Size(72, 20);
            this.nudGraphRefreshRate.TabIndex = 42;
            this.nudGraphRefreshRate.Value = new decimal(new int[] { 250, 0, 0, 0 });
            this.nudGraphRefreshRate.ValueAsFloat = 250F;
            // 
            // chkGraphFollow
            // 
            this.chkGraphFollow.AutoSize = true;
            this.chkGraphFollow.Location = new System.Drawing.Point(25, 120);
            this.chkGraphFollow.Name = "chkGraphFollow";
            this.chkGraphFollow.Size = new System.Drawing.Size(317, 17);
            this.chkGraphFollow.TabIndex = 38;
            this.chkGraphFollow.Text = "Momentaner Messkurvenbereich ständig anzeigen (verfolgen)";
            // 
            // numTimeWindow
            // 
            this.numTimeWindow.DecimalPlaces = 1;
            this.numTimeWindow.Location = new System.Drawing.Point(136, 204);
            this.numTimeWindow.Maximum = new decimal(new int[] { 1500, 0, 0, 0 });
            this.numTimeWindow.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numTimeWindow.Name = "numTimeWindow";
            this.numTimeWindow.Size = new System.Drawing.Size(72, 20);
            this.numTimeWindow.TabIndex = 39;
            this.numTimeWindow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTimeWindow.ValueAsFloat = 1F;
            // 
            // labZeitfenster
            // 
            this.labZeitfenster.AutoSize = true;
            this.labZeitfenster.Location = new System.Drawing.Point(22, 206);
            this.labZeitfenster.Name = "labZeitfenster";
            this.labZeitfenster.Size = new System.Drawing.Size(57, 13);
            this.labZeitfenster.TabIndex = 40;
            this.labZeitfenster.Text = "Zeitfenster";
            // 
            // chkGraphMinMaxShow
            // 
            this.chkGraphMinMaxShow.AutoSize = true;
            this.chkGraphMinMaxShow.Location = new System.Drawing.Point(25, 143);
            this.chkGraphMinMaxShow.Name = "chkGraphMinMaxShow";
            this.chkGraphMinMaxShow.Size = new System.Drawing.Size(186, 17);
            this.chkGraphMinMaxShow.TabIndex = 36;
            this.chkGraphMinMaxShow.Text = "Minimal- / Maximalwerte Anzeigen";
            // 
            // chkGraphSetpointsShow
            // 
            this.chkGraphSetpointsShow.AutoSize = true;
            this.chkGraphSetpointsShow.Enabled = false;
            this.chkGraphSetpointsShow.Location = new System.Drawing.Point(25, 167);
            this.chkGraphSetpointsShow.Name = "chkGraphSetpointsShow";
            this.chkGraphSetpointsShow.Size = new System.Drawing.Size(237, 17);
            this.chkGraphSetpointsShow.TabIndex = 37;
            this.chkGraphSetpointsShow.Text = "Zusätzliche Grenz- bzw Alarmwerte anzeigen";
            // 
            // txtDeviceNumber
            // 
            this.txtDeviceNumber.Font = new System.Drawing.Font("Courier New", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeviceNumber.Location = new System.Drawing.Point(25, 19);
            this.txtDeviceNumber.MaxLength = 4;
            this.txtDeviceNumber.Name = "txtDeviceNumber";
            this.txtDeviceNumber.Size = new System.Drawing.Size(62, 30);
            this.txtDeviceNumber.TabIndex = 11;
            this.txtDeviceNumber.Text = "9250";
            // 
            // txtVersion
            // 
            this.txtVersion.Font = new System.Drawing.Font("Courier New", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVersion.Location = new System.Drawing.Point(142, 19);
            this.txtVersion.MaxLength = 6;
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(93, 30);
            this.txtVersion.TabIndex = 12;
            this.txtVersion.Text = "000000";
            // 
            // txtOption
            // 
            this.txtOption.BackColor = System.Drawing.SystemColors.Info;
            this.txtOption.Font = new System.Drawing.Font("Courier New", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOption.Location = new System.Drawing.Point(286, 19);
            this.txtOption.MaxLength = 10;
            this.txtOption.Name = "txtOption";
            this.txtOption.Size = new System.Drawing.Size(93, 30);
            this.txtOption.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Courier New", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(236, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 22);
            this.label1.TabIndex = 14;
            this.label1.Text = "- V";
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("Courier New", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab1.Location = new System.Drawing.Point(94, 22);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(46, 22);
            this.lab1.TabIndex = 15;
            this.lab1.Text = "- V";
            // 
            // cmdSetVersion
            // 
            this.cmdSetVersion.Location = new System.Drawing.Point(350, 147);
            this.cmdSetVersion.Name = "cmdSetVersion";
            this.cmdSetVersion.Size = new System.Drawing.Size(117, 27);
            this.cmdSetVersion.TabIndex = 16;
            this.cmdSetVersion.Text = "Dekodieren";
            this.cmdSetVersion.UseVisualStyleBackColor = true;
            this.cmdSetVersion.Visible = false;
            // 
            // grpVersion
            // 
            this.grpVersion.Controls.Add(this.cmdSetVersion);
            this.grpVersion.Controls.Add(this.chkDeviceFunctionMaxCutoffFrequency);
            this.grpVersion.Controls.Add(this.txtDeviceNumber);
            this.grpVersion.Controls.Add(this.chkDeviceFunctionWithBusController);
            this.grpVersion.Controls.Add(this.txtVersion);
            this.grpVersion.Controls.Add(this.chkDeviceFunctionDigitalIO);
            this.grpVersion.Controls.Add(this.lab1);
            this.grpVersion.Controls.Add(this.chkDeviceFunctionWithoutAnalogOutput);
            this.grpVersion.Controls.Add(this.txtOption);
            this.grpVersion.Controls.Add(this.chkDeviceFunctionIncrementalTtl);
            this.grpVersion.Controls.Add(this.label1);
            this.grpVersion.Location = new System.Drawing.Point(12, 12);
            this.grpVersion.Name = "grpVersion";
            this.grpVersion.Size = new System.Drawing.Size(485, 200);
            this.grpVersion.TabIndex = 18;
            this.grpVersion.TabStop = false;
            this.grpVersion.Text = "Geräteversion";
            // 
            // chkDeviceFunctionMaxCutoffFrequency
            // 
            this.chkDeviceFunctionMaxCutoffFrequency.AutoSize = true;
            this.chkDeviceFunctionMaxCutoffFrequency.Location = new System.Drawing.Point(25, 157);
            this.chkDeviceFunctionMaxCutoffFrequency.Name = "chkDeviceFunctionMaxCutoffFrequency";
            this.chkDeviceFunctionMaxCutoffFrequency.Size = new System.Drawing.Size(139, 17);
            this.chkDeviceFunctionMaxCutoffFrequency.TabIndex = 23;
            this.chkDeviceFunctionMaxCutoffFrequency.Text = "Option Max. Samplerate";
            this.chkDeviceFunctionMaxCutoffFrequency.UseVisualStyleBackColor = true;
            // 
            // chkDeviceFunctionWithBusController
            // 
            this.chkDeviceFunctionWithBusController.AutoSize = true;
            this.chkDeviceFunctionWithBusController.Location = new System.Drawing.Point(25, 134);
            this.chkDeviceFunctionWithBusController.Name = "chkDeviceFunctionWithBusController";
            this.chkDeviceFunctionWithBusController.Size = new System.Drawing.Size(121, 17);
            this.chkDeviceFunctionWithBusController.TabIndex = 22;
            this.chkDeviceFunctionWithBusController.Text = "Option Buscontroller";
            this.chkDeviceFunctionWithBusController.UseVisualStyleBackColor = true;
            // 
            // chkDeviceFunctionDigitalIO
            // 
            this.chkDeviceFunctionDigitalIO.AutoSize = true;
            this.chkDeviceFunctionDigitalIO.Location = new System.Drawing.Point(25, 111);
            this.chkDeviceFunctionDigitalIO.Name = "chkDeviceFunctionDigitalIO";
            this.chkDeviceFunctionDigitalIO.Size = new System.Drawing.Size(108, 17);
            this.chkDeviceFunctionDigitalIO.TabIndex = 21;
            this.chkDeviceFunctionDigitalIO.Text = "Option Digital I/O";
            this.chkDeviceFunctionDigitalIO.UseVisualStyleBackColor = true;
            // 
            // chkDeviceFunctionWithoutAnalogOutput
            // 
            this.chkDeviceFunctionWithoutAnalogOutput.AutoSize = true;
            this.chkDeviceFunctionWithoutAnalogOutput.Location = new System.Drawing.Point(25, 88);
            this.chkDeviceFunctionWithoutAnalogOutput.Name = "chkDeviceFunctionWithoutAnalogOutput";
            this.chkDeviceFunctionWithoutAnalogOutput.Size = new System.Drawing.Size(129, 17);
            this.chkDeviceFunctionWithoutAnalogOutput.TabIndex = 20;
            this.chkDeviceFunctionWithoutAnalogOutput.Text = "Ohne Analogausgang";
            this.chkDeviceFunctionWithoutAnalogOutput.UseVisualStyleBackColor = true;
            // 
            // chkDeviceFunctionIncrementalTtl
            // 
            this.chkDeviceFunctionIncrementalTtl.AutoSize = true;
            this.chkDeviceFunctionIncrementalTtl.Location = new System.Drawing.Point(25, 65);
            this.chkDeviceFunctionIncrementalTtl.Name = "chkDeviceFunctionIncrementalTtl";
            this.chkDeviceFunctionIncrementalTtl.Size = new System.Drawing.Size(80, 17);
            this.chkDeviceFunctionIncrementalTtl.TabIndex = 19;
            this.chkDeviceFunctionIncrementalTtl.Text = "Option TTL";
            this.chkDeviceFunctionIncrementalTtl.UseVisualStyleBackColor = true;
            // 
            // cmdRead
            // 
            this.cmdRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRead.Location = new System.Drawing.Point(70, 318);
            this.cmdRead.Name = "cmdRead";
            this.cmdRead.Size = new System.Drawing.Size(126, 24);
            this.cmdRead.TabIndex = 24;
            this.cmdRead.Text = "Vom Gerät lesen";
            this.cmdRead.UseVisualStyleBackColor = true;
            this.cmdRead.Click += new System.EventHandler(this.cmdRead_Click);
            // 
            // labSerial
            // 
            this.labSerial.AutoSize = true;
            this.labSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSerial.Location = new System.Drawing.Point(11, 26);
            this.labSerial.Name = "labSerial";
            this.labSerial.Size = new System.Drawing.Size(93, 15);
            this.labSerial.TabIndex = 25;
            this.labSerial.Text = "Seriennummer:";
            // 
            // labSerialValue
            // 
            this.labSerialValue.AutoSize = true;
            this.labSerialValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSerialValue.Location = new System.Drawing.Point(143, 26);
            this.labSerialValue.Name = "labSerialValue";
            this.labSerialValue.Size = new System.Drawing.Size(11, 15);
            this.labSerialValue.TabIndex = 26;
            this.labSerialValue.Text = "-";
            // 
            // labFirmwareValue
            // 
            this.labFirmwareValue.AutoSize = true;
            this.labFirmwareValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFirmwareValue.Location = new System.Drawing.Point(143, 45);
            this.labFirmwareValue.Name = "labFirmwareValue";
            this.labFirmwareValue.Size = new System.Drawing.Size(11, 15);
            this.labFirmwareValue.TabIndex = 28;
            this.labFirmwareValue.Text = "-";
            // 
            // labFirmware
            // 
            this.labFirmware.AutoSize = true;
            this.labFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labFirmware.Location = new System.Drawing.Point(11, 45);
            this.labFirmware.Name = "labFirmware";
            this.labFirmware.Size = new System.Drawing.Size(101, 15);
            this.labFirmware.TabIndex = 27;
            this.labFirmware.Text = "Firmwareversion:";
            // 
            // labCalibrationdateValue
            // 
            this.labCalibrationdateValue.AutoSize = true;
            this.labCalibrationdateValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCalibrationdateValue.Location = new System.Drawing.Point(370, 26);
            this.labCalibrationdateValue.Name = "labCalibrationdateValue";
            this.labCalibrationdateValue.Size = new System.Drawing.Size(11, 15);
            this.labCalibrationdateValue.TabIndex = 30;
            this.labCalibrationdateValue.Text = "-";
            // 
            // labCalibrationDate
            // 
            this.labCalibrationDate.AutoSize = true;
            this.labCalibrationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCalibrationDate.Location = new System.Drawing.Point(247, 26);
            this.labCalibrationDate.Name = "labCalibrationDate";
            this.labCalibrationDate.Size = new System.Drawing.Size(91, 15);
            this.labCalibrationDate.TabIndex = 29;
            this.labCalibrationDate.Text = "Kalibrierdatum:";
            // 
            // grpDeviceInfo
            // 
            this.grpDeviceInfo.Controls.Add(this.labDeviceType);
            this.grpDeviceInfo.Controls.Add(this.labDeviceTypeValue);
            this.grpDeviceInfo.Controls.Add(this.labCalibrationCounterValue);
            this.grpDeviceInfo.Controls.Add(this.labSerial);
            this.grpDeviceInfo.Controls.Add(this.labCalibrationCounter);
            this.grpDeviceInfo.Controls.Add(this.labSerialValue);
            this.grpDeviceInfo.Controls.Add(this.labFirmware);
            this.grpDeviceInfo.Controls.Add(this.labCalibrationdateValue);
            this.grpDeviceInfo.Controls.Add(this.labFirmwareValue);
            this.grpDeviceInfo.Controls.Add(this.labCalibrationDate);
            this.grpDeviceInfo.Location = new System.Drawing.Point(12, 218);
            this.grpDeviceInfo.Name = "grpDeviceInfo";
            this.grpDeviceInfo.Size = new System.Drawing.Size(483, 94);
            this.grpDeviceInfo.TabIndex = 31;
            this.grpDeviceInfo.TabStop = false;
            this.grpDeviceInfo.Text = "Aktuelle Geräteinfo";
            // 
            // labDeviceType
            // 
            this.labDeviceType.AutoSize = true;
            this.labDeviceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDeviceType.Location = new System.Drawing.Point(11, 65);
            this.labDeviceType.Name = "labDeviceType";
            this.labDeviceType.Size = new System.Drawing.Size(62, 15);
            this.labDeviceType.TabIndex = 34;
            this.labDeviceType.Text = "Gerätetyp:";
            // 
            // labDeviceTypeValue
            // 
            this.labDeviceTypeValue.AutoSize = true;
            this.labDeviceTypeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labDeviceTypeValue.Location = new System.Drawing.Point(143, 65);
            this.labDeviceTypeValue.Name = "labDeviceTypeValue";
            this.labDeviceTypeValue.Size = new System.Drawing.Size(11, 15);
            this.labDeviceTypeValue.TabIndex = 35;
            this.labDeviceTypeValue.Text = "-";
            // 
            // labCalibrationCounterValue
            // 
            this.labCalibrationCounterValue.AutoSize = true;
            this.labCalibrationCounterValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCalibrationCounterValue.Location = new System.Drawing.Point(370, 46);
            this.labCalibrationCounterValue.Name = "labCalibrationCounterValue";
            this.labCalibrationCounterValue.Size = new System.Drawing.Size(11, 15);
            this.labCalibrationCounterValue.TabIndex = 33;
            this.labCalibrationCounterValue.Text = "-";
            // 
            // labCalibrationCounter
            // 
            this.labCalibrationCounter.AutoSize = true;
            this.labCalibrationCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCalibrationCounter.Location = new System.Drawing.Point(247, 46);
            this.labCalibrationCounter.Name = "labCalibrationCounter";
            this.labCalibrationCounter.Size = new System.Drawing.Size(90, 15);
            this.labCalibrationCounter.TabIndex = 32;
            this.labCalibrationCounter.Text = "Kalibrierzähler:";
            // 
            // frm9250SetupDeviceVersion
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 354);
            this.Controls.Add(this.grpDeviceInfo);
            this.Controls.Add(this.cmdRead);
            this.Controls.Add(this.grpVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm9250SetupDeviceVersion";
            this.Text = "9250 Optionstyp definieren";
            this.Load += new System.EventHandler(this.frmSetupDeviceVersion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDeviceInfo_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDeviceInfo_KeyUp);
            this.Controls.SetChildIndex(this.grpVersion, 0);
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.cmdRead, 0);
            this.Controls.SetChildIndex(this.grpDeviceInfo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.nudGraphRefreshRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeWindow)).EndInit();
            this.grpVersion.ResumeLayout(false);
            this.grpVersion.PerformLayout();
            this.grpDeviceInfo.ResumeLayout(false);
            this.grpDeviceInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
