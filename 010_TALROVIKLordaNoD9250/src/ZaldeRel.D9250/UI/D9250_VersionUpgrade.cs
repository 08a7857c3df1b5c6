/*
 * Shows a device's type string, option flags and identification data read over its port, and
 * upgrades the device's version when a six-group activation key is accepted. cmdRead_Click queries
 * the device and fills the text boxes and option checkboxes. DecodeVersion and CheckBoxToText keep
 * the checkboxes and the six-digit version text in step, and SetChangedEvents detaches their
 * handlers during programmatic updates so one side does not rewrite the other. An entered key is
 * checked by the native VKD call against the device's serial number. After the user confirms, the
 * new version digits are decoded into the checkboxes, and cmdOk_Click writes type and options to
 * the device and then re-reads it.
 */
using System;
using System.Windows.Forms;
using ZaldeRel.Contracts;
using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9250.Communication;
using ZaldeRel.Contracts.Enums;
using System.Runtime.InteropServices;
using System.Text;

namespace ZaldeRel.D9250.UI
{
  public partial class frm9250VersionUpgrade : TemplateDialogForm
  {
    /// <summary>
    /// The device the dialog was opened for; its cached GeraeteVersion and Seriennummer are
    /// compared with, or shown next to, values read live from the port.
    /// </summary>
    private readonly IFADevice _device;
    /// <summary>
    /// Set to e.Control on every form KeyDown and cleared when the Control key itself is released.
    /// </summary>
    private bool _isControlKeyDown = false;

    public frm9250VersionUpgrade(IFADevice device)
    {
      _device = device;
      // Refreshes the device's cached data before ValuesSetToDialog reads GeraeteVersion; it needs
      // no controls, so it can run before InitializeComponent.
      _device.UpdateDeviceData();
      InitializeComponent();
      BeginInit();
      UpdateLanguageUI();                                 // Sprachumschaltung (ist schon modifiziert)
      // Fills the fields from the cached version string first; the live read on the next line
      // overwrites them if the port opens and answers.
      ValuesSetToDialog();
      cmdRead_Click(null, null);
      // The version group and the calibration counter are shown only when the developer-version
      // setting is on.
      grpVersion.Visible = AppGlobal.AppProgSettings.IsEntwicklerVersion;
      labCalibrationCounter.Visible = AppGlobal.AppProgSettings.IsEntwicklerVersion;
      labCalibrationCounterValue.Visible = AppGlobal.AppProgSettings.IsEntwicklerVersion;
      EndInit();
      // Only the first key box gets the KeyDown handler, so a whole key is pasted from there; all
      // six boxes share the auto-advance and select-on-enter handlers.
      txt_Key_1.KeyDown += new KeyEventHandler(txtKey_1_KeyDown);
      txt_Key_1.TextChanged += new EventHandler(txtKey_XX_TextChanged);
      txt_Key_1.Enter += new EventHandler(txtKey_xx_Enter);
      txt_Key_2.TextChanged += new EventHandler(txtKey_XX_TextChanged);
      txt_Key_2.Enter += new EventHandler(txtKey_xx_Enter);
      txt_Key_3.TextChanged += new EventHandler(txtKey_XX_TextChanged);
      txt_Key_3.Enter += new EventHandler(txtKey_xx_Enter);
      txt_Key_4.TextChanged += new EventHandler(txtKey_XX_TextChanged);
      txt_Key_4.Enter += new EventHandler(txtKey_xx_Enter);
      txt_Key_5.TextChanged += new EventHandler(txtKey_XX_TextChanged);
      txt_Key_5.Enter += new EventHandler(txtKey_xx_Enter);
      txt_Key_6.TextChanged += new EventHandler(txtKey_XX_TextChanged);
      txt_Key_6.Enter += new EventHandler(txtKey_xx_Enter);
    }

    /// <summary>
    /// Takes the same path as the single-argument constructor.
    /// </summary>
    public frm9250VersionUpgrade(IFADevice device, bool isMeas)
      : this(device)
    {
    }
    #region Base Dialogform
    protected override bool ValuesSetToDialog()
    {
      // Splits e.g. "A-V010120-V3" into device number "A", version "010120" and option "3";
      // Replace strips every V, and missing parts leave their boxes unchanged.
      string[] version = _device.GeraeteVersion.Split(new char[] { '-' });
      if (version.Length >= 1)
        txtDeviceNumber.Text = version[0];
      if (version.Length >= 2)
        txtVersion.Text = version[1].Replace("V", "");
      if (version.Length >= 3)
        txtOption.Text = version[2].Replace("V", "");

      return true;
    }

    protected override bool ValuesChanged()
    {
      throw new Exception("The method or operation is not implemented.");
    }

    protected override bool UpdateLanguageUI()
    {
      // Layout is suspended so the many caption changes cause a single layout pass at
      // ResumeLayout.
      this.SuspendLayout();
      grpVersion.Text = ZaldeRel.Resources.Properties.Resources.DeviceInfo_Ident_lbl_Geraeteversion;
      this.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_VersionsUpgrade;
      this.grpLicenceKey.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_ActivationKey;
      this.cmd_License_activate.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_CheckActivationKeyAndUpgradeDevice;
      this.grpDeviceInfo.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_CurrentDeviceInfo;
      this.labSerial.Text = ZaldeRel.Resources.Properties.Resources.Seriennummer + ":";
      this.labFirmware.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_Firmwareversion + ":";
      this.labDeviceType.Text = ZaldeRel.Resources.Properties.Resources.LICENS_colDeviceTyp + ":";
      this.labCalibrationDate.Text = ZaldeRel.Resources.Properties.Resources.Kalibrierdatum + ":";
      this.labCalibrationCounter.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_CalibrationCounter + ":";
      this.cmdRead.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_Refresh;
      this.chkDeviceFunctionIncrementalTtl.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_OptionIncrementalTtl;
      this.chkDeviceFunctionWithoutAnalogOutput.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_OptionWithoutAnalogOutput;
      this.chkDeviceFunctionDigitalIO.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_OptionDigitalIo;
      this.chkDeviceFunctionWithBusController.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_OptionBusController;
      this.chkDeviceFunctionMaxCutoffFrequency.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_OptionMaxSampleRate;
      this.cmdCancel.Text = ZaldeRel.Resources.Properties.Resources.mnuQuit;
      this.ResumeLayout();
      return true;
    }
    #endregion

    private void txtKey_XX_TextChanged(object sender, EventArgs e)
    {
      // A full five-character group moves focus on with a simulated Tab; the Enter handler of the
      // next box then selects its text, so typing replaces it.
      if ((sender as TextBox).Text.Length == 5)
      {
        SendKeys.Send("{TAB}");
      }
      // Re-evaluated after every change so the activate button follows the current group lengths.
      CheckTakeOverEnabled();
    }
    
    /// <summary>
    /// Alle Keys aus Zwischenablage lesen
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txtKey_1_KeyDown(object sender, KeyEventArgs e)
    {
      // Ctrl+V in the first box spreads a dash-separated key over the boxes.
      if (e.Control && e.KeyCode == Keys.V && Clipboard.ContainsText())
      {
        string clipboardText = Clipboard.GetText();
        // 23 is the length of four five-character groups plus three dashes, the least that can
        // fill boxes 1 to 4; groups 5 and 6 are set only if present.
        if (clipboardText.Length >= 23)
        {
          string[] keys = Clipboard.GetText().Split(new string[] { "-" }, StringSplitOptions.None);
          if (keys.Length >= 4)
          {
            txt_Key_1.Text = keys[0];
            txt_Key_2.Text = keys[1];
            txt_Key_3.Text = keys[2];
            txt_Key_4.Text = keys[3];
            if (keys.Length >= 5)
              txt_Key_5.Text = keys[4];
            if (keys.Length >= 6)
              txt_Key_6.Text = keys[5]; 
          }
        }
      }
      // Runs on every key press in box 1, not only on paste.
      CheckTakeOverEnabled();
    }

    private void txtKey_xx_Enter(object sender, EventArgs e)
    {
      ((TextBox)sender).SelectAll();
    }
    
    /// <summary>
    /// In das Gerät programmieren ... NICHT VERWENDETER COMMAND_BUTTON !!!
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdOk_Click(object sender, EventArgs e)
    {
      int versionToWrite = 0;
      // The version must be numeric and at least six characters long: "010120" passes, while
      // "10120" parses but is rejected.
      if (!int.TryParse(txtVersion.Text, out versionToWrite) || txtVersion.Text.Length < 6)
      {
        MessageBox.Show(ZaldeRel.Resources.Properties.Resources.TextInvalidVersionNumberNumerical,
                        ZaldeRel.Resources.Properties.Resources.TitleInvalidVersionNumber,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      string answerFromDevice = "";
      QUAREBEXPort9250 port = AppGlobal.PortDeviceListe.GetPort(_device) as QUAREBEXPort9250;
      try
      {
        // With no matching port nothing is sent, and the finally block does nothing either because
        // port is null.
        if (port == null)
          return;
        port.Open();
        if (!port.IsOpen)
        {
          MessageBox.Show(ZaldeRel.Resources.Properties.Resources.TextErrorOpeningInterface, ZaldeRel.Resources.Properties.Resources.TitleInterfaceError, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        // This first command must succeed before type and options are written; any port error from
        // here on goes to the catch and then the finally block.
        port.WriteCommand("ABGL! DEVICE_UNLOCK_PASSWORD");
        if (port.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorInitializingTypeDescription, port.ErrorCode.ToString()));

        // Rebuilds the same dash-and-V format that ValuesSetToDialog and cmdRead_Click split, e.g.
        // "A", "010120" and "3" give "A-V010120-V3".
        string typeDescription = txtDeviceNumber.Text + "-V" + txtVersion.Text + (txtOption.Text.Length > 0 ? "-V" + txtOption.Text : "");
        port.WriteCommand("TYPE! " + typeDescription);
        if (port.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWritingDeviceType, "TYPE!", port.ErrorCode.ToString()));

        // Four comma-separated flags in the order digital I/O, max cutoff frequency, incremental
        // TTL, analog output; the last is inverted, so checking WithoutAnalogOutput sends "0".
        // With only DigitalIO checked this gives "1,0,0,1".
        string a = (chkDeviceFunctionDigitalIO.Checked ? "1" : "0") + "," +
                    (chkDeviceFunctionMaxCutoffFrequency.Checked ? "1" : "0") + "," +
                    (chkDeviceFunctionIncrementalTtl.Checked ? "1" : "0") + "," +
                    (chkDeviceFunctionWithoutAnalogOutput.Checked ? "0" : "1");
        port.WriteCommand("FREI! " + a);
        if (port.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWritingDeviceOptions, "FREI!", port.ErrorCode.ToString()));
        // Reads the type back to confirm the write; a mismatch is reported but does not stop the
        // option check below.
        port.WriteReadCommand("TYPE?", ref answerFromDevice);
        if (port.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorReadingDeviceType, "TYPE?", port.ErrorCode.ToString()));
        if (typeDescription != answerFromDevice)
          MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWritingDeviceType2, typeDescription, answerFromDevice),
                          ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred,
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
        else
          MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.TextDeviceTypeSetTo, answerFromDevice), 
                          ZaldeRel.Resources.Properties.Resources.TitleSetNewDeviceType,
                          MessageBoxButtons.OK, 
                          MessageBoxIcon.Information);
        port.WriteReadCommand("FREI?", ref answerFromDevice);
        if (port.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorReadingDeviceType, "FREI?", port.ErrorCode.ToString()));
        // StartsWith allows the answer to carry more fields than the four written, such as the
        // fifth flag that cmdRead_Click maps to the bus controller box.
        if (!answerFromDevice.StartsWith(a))
          MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWritingDeviceType3, a, answerFromDevice),
                          ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred,
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message.ToString(), 
                        ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred, 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
      }
      finally
      {
        // Runs on every exit once a port was found, including the early return when opening failed
        // and after caught exceptions.
        if (port != null)
        {
          // The error check below follows only the second of these two commands.
          port.WriteCommand("EEPR!");
          port.WriteCommand("ABGL! 0");
          if (port.ErrorCode != EFAComEnumsError.NoError)
            MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorCompletingTypeDescription, port.ErrorCode.ToString()),
                            ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

          port.Close();
          // Re-reads the device so the dialog shows what it now reports; cmdRead_Click opens the
          // port again itself.
          cmdRead_Click(null, null);
        }
      }
      // Reached after success or after a caught exception, but not after the early returns inside
      // try.
      DialogResult = DialogResult.OK;
    }

    private void cmdHelp_Click(object sender, EventArgs e)
    {

    }

    private void frmDeviceInfo_KeyDown(object sender, KeyEventArgs e)
    {
      _isControlKeyDown = e.Control;
    }

    private void frmDeviceInfo_KeyUp(object sender, KeyEventArgs e)
    {
      Keys key = e.KeyData;
      // The bare Control key arrives as Keys.ControlKey; releasing it clears the flag.
      if (key == Keys.ControlKey)
        _isControlKeyDown = false;
    }

    // Checkbox Changed Events S etzen und rücksetzen
    private void SetChangedEvents(bool on)
    {
      // Every handler is removed first, so repeated calls with true leave exactly one subscription
      // each; removing a handler that is not attached has no effect.
      this.txtVersion.TextChanged -= new System.EventHandler(this.txtVersion_TextChanged);
      this.chkDeviceFunctionIncrementalTtl.CheckedChanged -= new System.EventHandler(this.chkDeviceFunctionIncrementalTtl_CheckedChanged);
      this.chkDeviceFunctionWithoutAnalogOutput.CheckedChanged -= new System.EventHandler(this.chkDeviceFunctionWithoutAnalogOutpout_CheckedChanged);
      this.chkDeviceFunctionDigitalIO.CheckedChanged -= new System.EventHandler(this.chkDeviceFunctionDigitalIO_CheckedChanged);
      this.chkDeviceFunctionWithBusController.CheckedChanged -= new System.EventHandler(this.chkDeviceFunctionWithBusController_CheckedChanged);
      this.chkDeviceFunctionMaxCutoffFrequency.CheckedChanged -= new System.EventHandler(this.chkDeviceFunctionMaxCutoffFrequency_CheckedChanged);

      // With false the handlers stay detached, so programmatic updates of the version text and
      // checkboxes do not trigger each other.
      if (on)
      {
        this.txtVersion.TextChanged += new System.EventHandler(this.txtVersion_TextChanged);
        this.chkDeviceFunctionIncrementalTtl.CheckedChanged += new System.EventHandler(this.chkDeviceFunctionIncrementalTtl_CheckedChanged);
        this.chkDeviceFunctionWithoutAnalogOutput.CheckedChanged += new System.EventHandler(this.chkDeviceFunctionWithoutAnalogOutpout_CheckedChanged);
        this.chkDeviceFunctionDigitalIO.CheckedChanged += new System.EventHandler(this.chkDeviceFunctionDigitalIO_CheckedChanged);
        this.chkDeviceFunctionWithBusController.CheckedChanged += new System.EventHandler(this.chkDeviceFunctionWithBusController_CheckedChanged);
        this.chkDeviceFunctionMaxCutoffFrequency.CheckedChanged += new System.EventHandler(this.chkDeviceFunctionMaxCutoffFrequency_CheckedChanged);
      }
    }

    private void txtVersion_TextChanged(object sender, EventArgs e)
    {
      TextToCheckbox();
    }

    private void TextToCheckbox()
    {
      int iVersion = 0;
      // A non-numeric text parses to 0, which DecodeVersion turns into "000000" with every option
      // unchecked.
      int.TryParse(txtVersion.Text, out iVersion);
      DecodeVersion(iVersion);
      CheckIsVersionAndFreiSynced();
    }

    private void CheckBoxToText()
    {
      // Handlers are detached so setting txtVersion here does not call back into DecodeVersion.
      SetChangedEvents(false);
      // Six digits: a leading "0", then the five checkbox states in the order DecodeVersion reads
      // them, e.g. IncrementalTtl, DigitalIO and BusController checked give "010110".
      txtVersion.Text = "0" + (chkDeviceFunctionIncrementalTtl.Checked ? "1" : "0") +
                             (chkDeviceFunctionWithoutAnalogOutput.Checked ? "1" : "0") +
                             (chkDeviceFunctionDigitalIO.Checked ? "1" : "0") +
                             (chkDeviceFunctionWithBusController.Checked ? "1" : "0") +
                             (chkDeviceFunctionMaxCutoffFrequency.Checked ? "1" : "0");
      SetChangedEvents(true);
      CheckIsVersionAndFreiSynced();
    }

    private void frmSetupDeviceVersion_Load(object sender, EventArgs e)
    {
      // Attaches the handlers on Load; cmdRead_Click in the constructor already attached them in
      // its finally block, which the remove-first logic tolerates.
      SetChangedEvents(true);
    }

    private void DecodeVersion(int iVersion)
    {
      // Pads to six digits: 10110 becomes "010110", checking IncrementalTtl (index 1), DigitalIO
      // (3) and BusController (4); index 0 maps to no option.
      string valueInString = iVersion.ToString("000000");
      SetChangedEvents(false);
      chkDeviceFunctionIncrementalTtl.Checked = valueInString.Substring(1, 1) == "1";
      chkDeviceFunctionWithoutAnalogOutput.Checked = valueInString.Substring(2, 1) == "1";
      chkDeviceFunctionDigitalIO.Checked = valueInString.Substring(3, 1) == "1";
      chkDeviceFunctionWithBusController.Checked = valueInString.Substring(4, 1) == "1";
      chkDeviceFunctionMaxCutoffFrequency.Checked = valueInString.Substring(5, 1) == "1";
      // Writes back the padded form, so a typed "10110" is shown as "010110" and then passes the
      // six-character check in cmdOk_Click.
      txtVersion.Text = valueInString;
      SetChangedEvents(true);
    }

    private void cmdCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Each checkbox change rebuilds the version digits from all five boxes.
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

    private void cmdRead_Click(object sender, EventArgs e)
    {
      // Queries TYPE?, FREI? and INFO? in that order; a port error throws to the catch, a short
      // FREI? or INFO? answer shows a message and returns, and the finally block re-attaches
      // handlers and closes the port in every case.
      QUAREBEXPort9250 port = AppGlobal.PortDeviceListe.GetPort(_device) as QUAREBEXPort9250;
      try
      {
        string answerFromDevice = "";
        if (port == null)
          return;
        port.Open();
        if (!port.IsOpen)
        {
          MessageBox.Show(ZaldeRel.Resources.Properties.Resources.TextErrorOpeningInterface, ZaldeRel.Resources.Properties.Resources.TitleInterfaceError, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        // Detached before filling so setting txtVersion and the checkboxes from the device does
        // not let one overwrite the other.
        SetChangedEvents(false);
        port.WriteReadCommand("TYPE?", ref answerFromDevice);
        if (port.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
        // Needs at least two dash-separated parts; the option part may be missing.
        string[] records = answerFromDevice.Split(new char[] { '-' });
        txtDeviceNumber.Text = records[0];
        txtVersion.Text = records[1].Replace("V", "");
        if (records.Length >= 3)
          txtOption.Text = records[2].Replace("V", "");

        port.WriteReadCommand("FREI?", ref answerFromDevice);
        if (port.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
        records = answerFromDevice.Split(new char[] { ',' });
        // The FREI? answer needs five comma-separated flags; fields 0 to 2 and 4 are "1" when
        // active, while field 3 is inverted so "0" means without analog output, matching what
        // cmdOk_Click sends.
        if (records.Length < 5)
        {
          MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.TextIncorrectAnswerWhenQueryingTheDeviceType, port.ErrorCode.ToString()),
                          ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred,
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
          return;
        }

        chkDeviceFunctionDigitalIO.Checked = records[0] == "1";
        chkDeviceFunctionMaxCutoffFrequency.Checked = records[1] == "1";
        chkDeviceFunctionIncrementalTtl.Checked = records[2] == "1";
        chkDeviceFunctionWithoutAnalogOutput.Checked = records[3] == "0";
        chkDeviceFunctionWithBusController.Checked = records[4] == "1";


        // Geraeteinfos - 26.09.2016 zusätzliche Abfrage
        port.WriteReadCommand("INFO?", ref answerFromDevice);
        if (port.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
        records = answerFromDevice.Split(new char[] { ',' });             // Typnummer,Seriennummer, Kalibrationsdatum, Kalibrierzaehler, Firmware
        // With fewer than five fields the info labels keep their previous text.
        if (records.Length < 5)
        {
          MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.TextIncorrectAnswerWhenQueryingTheDeviceType, port.ErrorCode.ToString()),
                          ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred,
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
          return;
        }
        labCalibrationdateValue.Text = records[2];
        labFirmwareValue.Text = records[4];
        labSerialValue.Text = records[1];
        labCalibrationCounterValue.Text = records[3];
        labDeviceTypeValue.Text = records[0];
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message.ToString(), ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        CheckIsVersionAndFreiSynced();
        SetChangedEvents(true);
        if (port != null)
          port.Close();
      }
    }

    private void CheckIsVersionAndFreiSynced()
    {
    }
    
    private void cmd_License_activate_Click(object sender, EventArgs e)
    {
      CheckLicenceKey();
    }

    /// <summary>
    /// Lizenzschlüssel prüfen und bei i.O.
    /// wird das upgrade durchgeführt.
    /// </summary>
    /// <returns></returns>
    private bool CheckLicenceKey()
    {
      // All outputs start at 0 and are filled by VKD through ref; only orderId, productCode, the
      // three demo date fields and the return value are read afterwards.
      int orderId = 0,            //=bProductID;
          productCode = 0, 
          value = 0,              //=bFunctions1;
          demoYear = 0,
          demoDayOfYear = 0,
          demoRunningMinutes = 0, //=(WORD)bFunctions2; 
          demoReserve = 0;
      // Joins the six five-character groups into one 35-character key, the same form the paste
      // handler splits.
      string key_1 = String.Format("{0}-{1}-{2}-{3}-{4}-{5}",
                                    txt_Key_1.Text, txt_Key_2.Text, txt_Key_3.Text,
                                    txt_Key_4.Text, txt_Key_5.Text, txt_Key_6.Text);
      short returnVal = VKD(ref orderId, ref productCode, ref value,
                            ref demoYear, ref demoDayOfYear, ref demoRunningMinutes,
                            ref demoReserve, new StringBuilder(key_1));
      // The key is accepted only if VKD returns 1, productCode is 0, and orderId padded to six
      // digits equals the device's serial number (e.g. 123 becomes "000123").
      if (orderId.ToString("000000") != _device.Seriennummer ||     // Seriennummer stimmt nicht überein oder 
          productCode != 0 ||                                       // Lizenzcode ist fehlerhaft (Bit 24...31) bzw 
          returnVal != 1)                                           // Lizenzcode ist ungültig
      {
        MessageBox.Show(ZaldeRel.Resources.Properties.Resources.TextTheEnteredActivationCodeIsNotIntendedForThisDeviceOrInvalid,
                        ZaldeRel.Resources.Properties.Resources.TitleInvalidActivationCode,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
        return false;
      }
      // The new version is built from the demo fields as two, three and one digits: 1, 12 and 0
      // give "01" + "012" + "0" = "010120".
      string buVersion1 = demoRunningMinutes.ToString("00");
      buVersion1 += demoDayOfYear.ToString("000");
      buVersion1 += demoYear.ToString("0");

      // Compared with txtVersion, which holds the version last read from the device, so entering a
      // key for the current version is refused.
      if (buVersion1 == txtVersion.Text)
      {
        MessageBox.Show(ZaldeRel.Resources.Properties.Resources.TextThisDeviceHasAlreadyBeenUpgradedToThisDeviceVersion,
                        ZaldeRel.Resources.Properties.Resources.TitleInvalidActivationCode,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
        return false;
      }
      // Any answer but Yes, including Cancel, leaves the device unchanged.
      if (MessageBox.Show(ZaldeRel.Resources.Properties.Resources.TextDoYouWantToPerformDeviceUpgrade +
                (string.Format("\n{0} {1}", ZaldeRel.Resources.Properties.Resources.TextCurrentDeviceVersion, _device.GeraeteVersion)) +
                (string.Format("\n{0} {1}-V{2}", ZaldeRel.Resources.Properties.Resources.TextNewDeviceVersion, txtDeviceNumber.Text, buVersion1 + (txtOption.Text == "" ? "" : "V" + txtOption.Text))),
                ZaldeRel.Resources.Properties.Resources.TextUpgradeDeviceVersion,
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
        return false;
      // int.Parse drops the leading zero and DecodeVersion pads it back, setting the checkboxes
      // and the txtVersion that cmdOk_Click then writes.
      DecodeVersion(int.Parse(buVersion1));
      cmdOk_Click(null, null);
      // returnVal is always 1 when this line is reached, so a confirmed upgrade returns true
      // whatever the outcome of the write.
      return returnVal == 1;
    }
  
    private void CheckTakeOverEnabled()
    {
      // The button is enabled only when all six groups hold exactly five characters.
      cmd_License_activate.Enabled = txt_Key_1.Text.Length == 5 &&
                                     txt_Key_2.Text.Length == 5 &&
                                     txt_Key_3.Text.Length == 5 && 
                                     txt_Key_4.Text.Length == 5 &&
                                     txt_Key_5.Text.Length == 5 && 
                                     txt_Key_6.Text.Length == 5;
    }

    /// <summary>
    /// Native entry point in Services.dll using the cdecl convention; the key is passed in as a
    /// StringBuilder and the seven ints come back through ref.
    /// </summary>
    [DllImport("Services.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "VKD")]
    static extern short VKD(ref int orderId, ref int productCode, ref int value,
                            ref int demoYear, ref int demoDayOfYear, ref int demoRunningMinutes, 
                            ref int demoReserve, StringBuilder key);

    
  }
}
