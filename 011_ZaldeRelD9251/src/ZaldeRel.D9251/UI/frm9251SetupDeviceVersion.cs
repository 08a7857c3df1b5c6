/*
 * A WinForms dialog for reading and rewriting a 9251 device's type string and its normsignal flag
 * over the port found in AppGlobal.PortDeviceListe. cmdRead_Click queries TYPE?, FREI? and INFO?
 * and fills the text boxes, checkbox and info labels. cmdOk_Click writes TYPE! and FREI!, reads
 * both back to compare, then sends EEPR! and re-reads. In between, the second character of
 * txtVersion and the normsignal checkbox are kept in step in both directions. SetChangedEvents
 * switches the sync handlers off while either side is written programmatically, so that one update
 * does not trigger the other.
 */
using System;
using System.Windows.Forms;

using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9251.Communication;

namespace ZaldeRel.D9251.UI
{
  /// <summary>
  /// 9251/9252 Optionstyp definieren
  /// </summary>
  public class frm9251SetupDeviceVersion : TemplateDialogForm
  {
    /// <summary>
    /// Device whose port is looked up in AppGlobal.PortDeviceListe for every read and write; its
    /// GeraeteVersion only seeds the text boxes before the live read.
    /// </summary>
    readonly ZaldeRel.Contracts.IFADevice _device;
    /// <summary>
    /// Set from each KeyDown and cleared only when the Ctrl key itself is released; KeyPreview on
    /// the form lets these handlers see keys typed into child controls.
    /// </summary>
    bool _isControlKeyDown = false;
    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private global::System.ComponentModel.IContainer components;

    private ZaldeRel.Bases.UI.NumUpDownEx nudGraphRefreshRate;
    private System.Windows.Forms.CheckBox chkGraphFollow;
    private ZaldeRel.Bases.UI.NumUpDownEx numTimeWindow;
    private System.Windows.Forms.Label labZeitfenster;
    private System.Windows.Forms.CheckBox chkGraphMinMaxShow;
    private System.Windows.Forms.CheckBox chkGraphSetpointsShow;
    private System.Windows.Forms.TextBox txtDeviceNumber;
    /// <summary>
    /// Holds the digits between the two "-V" parts; the designer limits it to 6 characters with
    /// default "000000", and its second character mirrors the normsignal checkbox.
    /// </summary>
    private System.Windows.Forms.TextBox txtVersion;
    private System.Windows.Forms.TextBox txtOption;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lab1;
    private System.Windows.Forms.Button cmdSetVersion;
    private System.Windows.Forms.GroupBox grpVersion;
    private System.Windows.Forms.CheckBox chkDeviceFunctionNormsignal10V;
    private System.Windows.Forms.Button cmdRead;
    private System.Windows.Forms.Label labSerial;
    private System.Windows.Forms.Label labSerialValue;
    private System.Windows.Forms.Label labFirmwareValue;
    private System.Windows.Forms.Label labFirmware;
    private System.Windows.Forms.Label labCalibrationdateValue;
    private System.Windows.Forms.Label labCalibrationDate;
    private System.Windows.Forms.GroupBox grpDeviceInfo;
    private System.Windows.Forms.Label labCalibrationCounterValue;
    private System.Windows.Forms.Label labCalibrationCounter;
    private System.Windows.Forms.Label labDeviceType;
    private System.Windows.Forms.Label labDeviceTypeValue;
    #endregion Vom Windows Form-Designer generierter Code

    /// <summary>
    /// The device data is refreshed before InitializeComponent and before the cached version is
    /// shown. cmdRead_Click then overwrites those boxes with what the device reports, so the cached
    /// values only remain visible if the port is missing or the read fails early.
    /// </summary>
    public frm9251SetupDeviceVersion(ZaldeRel.Contracts.IFADevice device)
    {
      this._device = device;
      this._device.UpdateDeviceData();
      InitializeComponent();
      this.BeginInit();
      this.UpdateLanguageUI();
      this.ValuesSetToDialog();
      this.cmdRead_Click(null, null);
      this.EndInit();
    }

    /// <summary>
    /// Forwards to the single-argument constructor and does not use isMeas.
    /// </summary>
    public frm9251SetupDeviceVersion(ZaldeRel.Contracts.IFADevice device, bool isMeas)
      : this(device)
    {
    }

    protected override bool ValuesSetToDialog()
    {
      // Example: "9251-V010000-V5" splits into "9251", "V010000", "V5", giving device number 9251,
      // version 010000 and option 5; Replace strips every 'V', not just the leading one.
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

    /// <summary>
    /// Fills captions from the resource strings; where cmdRead.Text is assigned twice, the later
    /// assignment is the one shown.
    /// </summary>
    protected override bool UpdateLanguageUI()
    {
      this.SuspendLayout();
      this.Text = ZaldeRel.Resources.Properties.Resources.TYPE9251_DefineOptionType;
      this.grpVersion.Text = ZaldeRel.Resources.Properties.Resources.DeviceInfo_Ident_lbl_Geraeteversion;
      this.cmdSetVersion.Text= ZaldeRel.Resources.Properties.Resources.TYPE9250_Decode;
      this.grpDeviceInfo.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_CurrentDeviceInfo;
      this.labSerial.Text = ZaldeRel.Resources.Properties.Resources.Seriennummer + ":";
      this.labFirmware.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_Firmwareversion + ":";
      this.labDeviceType.Text = ZaldeRel.Resources.Properties.Resources.LICENS_colDeviceTyp + ":";
      this.labCalibrationDate.Text = ZaldeRel.Resources.Properties.Resources.Kalibrierdatum + ":";
      this.labCalibrationCounter.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_CalibrationCounter + ":";
      this.cmdRead.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_Refresh;
      this.cmdCancel.Text = ZaldeRel.Resources.Properties.Resources.mnuQuit;
      this.cmdRead.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_ReadFromDevice;
      this.cmdOk.Text = ZaldeRel.Resources.Properties.Resources.TYPE9250_WriteToDevice;
      this.ResumeLayout();
      return true;
    }

    private void cmdOk_Click(object sender, EventArgs e)
    {
      #region Konvertieren von TextTypVersion in Attribute
      // Only checks that the version text parses as an int; the default style also accepts
      // surrounding whitespace and a sign, and the parsed value is discarded.
      int test = 0;
      if (!int.TryParse(txtVersion.Text, out test))
      {
        MessageBox.Show(ZaldeRel.Resources.Properties.Resources.TextInvalidVersionNumberNumerical, ZaldeRel.Resources.Properties.Resources.TitleInvalidVersionNumber, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      #endregion Konvertieren von TextTypVersion in Attribute
      string strValue = "";
      // A null result, either no port or a port of another type, returns from the try block. The
      // finally block then still re-reads the device.
      ZaldeRel.D9251.Communication.QUAREBEXPort9251 port = AppGlobal.PortDeviceListe.GetPort(_device) as ZaldeRel.D9251.Communication.QUAREBEXPort9251;
      // Same object as port, viewed as the base type; every ErrorCode check after a command goes
      // through this reference.
      ZaldeRel.Bases.Communication.QUAREBEXPortBase portBase = port;
      try
      {
        if (port == null)
          return;
        port.Open();
        if (!port.IsOpen)
        {
          MessageBox.Show(ZaldeRel.Resources.Properties.Resources.TextErrorOpeningInterface, ZaldeRel.Resources.Properties.Resources.TitleInterfaceError, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        // Sent before any write, with the error code checked at once; the finally block sends
        // "ABGL! 0" to end the sequence.
        port.WriteCommand("ABGL! Muriwai");
        if (portBase.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorInitializingTypeDescription, portBase.ErrorCode.ToString()));
        // Example: "9251", "010000" and option "5" give "9251-V010000-V5"; an empty option leaves
        // out the last part, giving "9251-V010000".
        string strValue2 = txtDeviceNumber.Text + "-V" + txtVersion.Text + (txtOption.Text.Length > 0 ? "-V" + txtOption.Text : "");
        // The checkbox becomes the first field and the second field is always 0, so checked gives
        // "1,0".
        string strValue3 = (chkDeviceFunctionNormsignal10V.Checked ? "1" : "0") + ",0";
        port.WriteCommand("TYPE! " + strValue2);
        if (portBase.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(String.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWritingDeviceType, "TYPE!", portBase.ErrorCode.ToString()));
        port.WriteCommand("FREI! " + strValue3);
        if (portBase.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(String.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWritingDeviceOptions, "FREI!", portBase.ErrorCode.ToString()));
        port.WriteReadCommand("FREI?", ref strValue);
        if (portBase.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(String.Format(ZaldeRel.Resources.Properties.Resources.TextErrorReadingDeviceType, "FREI?", portBase.ErrorCode.ToString()));
        // Accepts any FREI? reply that begins with the written value; a mismatch is only reported
        // and the TYPE? check still follows.
        if (!strValue.StartsWith(strValue3))
          MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWritingDeviceType3, strValue3, strValue), ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Error);
        port.WriteReadCommand("TYPE?", ref strValue);
        if (portBase.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(String.Format(ZaldeRel.Resources.Properties.Resources.TextErrorReadingDeviceType, "TYPE?", portBase.ErrorCode.ToString()));
        // The TYPE? reply has to match the written string exactly, including case and the "-V"
        // separators.
        if (strValue2 != strValue)
          MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWritingDeviceType2, strValue2, strValue), ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Error);
        else
          MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.TextDeviceTypeSetTo, strValue), ZaldeRel.Resources.Properties.Resources.TitleSetNewDeviceType, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception exc)
      {
        MessageBox.Show(exc.Message.ToString(), ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        if (port != null)
        {
          // Runs after success and after a caught error alike. Only the error code left after
          // "ABGL! 0" is checked, so a failure of EEPR! alone goes unreported.
          port.WriteCommand("EEPR!");
          port.WriteCommand("ABGL! 0");
          if (portBase.ErrorCode != EFAComEnumsError.NoError)
            MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorCompletingTypeDescription, portBase.ErrorCode.ToString()), ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Error);
          portBase.Close();
        }
        // Re-reads from the device after the port is closed, so the dialog shows what the device
        // now holds rather than what was typed.
        cmdRead_Click(null, null);
      }
      this.DialogResult = DialogResult.OK;
    }

    private void cmdHelp_Click(object sender, EventArgs e)
    {
    }

    private void frmDeviceInfo_KeyDown(object sender, KeyEventArgs e)
    {
      // e.Control reflects the modifier state, so pressing any key while Ctrl is held keeps the
      // flag true.
      _isControlKeyDown = e.Control;
    }

    private void frmDeviceInfo_KeyUp(object sender, KeyEventArgs e)
    {
      Keys key = e.KeyData;
      if (key == Keys.ControlKey)
        _isControlKeyDown = false;
    }

    /// <summary>
    /// Handlers are always removed first, so calling this with true never attaches a second copy.
    /// This also replaces the CheckedChanged handler attached in InitializeComponent rather than
    /// doubling it.
    /// </summary>
    private void SetChangedEvents(bool on)
    {
      txtVersion.TextChanged -= new EventHandler(txtVersion_TextChanged);
      chkDeviceFunctionNormsignal10V.CheckedChanged -= new EventHandler(chkDeviceFunctionNormsignal10V_CheckedChanged);
      if (on)
      {
        txtVersion.TextChanged += new EventHandler(txtVersion_TextChanged);
        chkDeviceFunctionNormsignal10V.CheckedChanged += new EventHandler(chkDeviceFunctionNormsignal10V_CheckedChanged);
      }
    }

    private void txtVersion_TextChanged(object sender, EventArgs e)
    {
      TextToCheckbox();
    }

    /// <summary>
    /// A version that does not parse leaves iTmp at 0, which unchecks the box.
    /// </summary>
    void TextToCheckbox()
    {
      int iTmp = 0;
      Int32.TryParse(txtVersion.Text, out iTmp);
      DecodeVersion(iTmp);
      CheckIsVersionAndFreiSynced();
    }

    /// <summary>
    /// Handlers are off while the text is rewritten, so the new text does not feed back into
    /// DecodeVersion. Example: "000000" with the box checked becomes "010000"; text shorter than
    /// two characters is replaced with "10" or "00".
    /// </summary>
    void CheckBoxToText()
    {
      SetChangedEvents(false);
      if (txtVersion.Text.Length >= 2)
      {
        char[] charVersion = txtVersion.Text.ToCharArray();
        charVersion[1] = chkDeviceFunctionNormsignal10V.Checked ? '1' : '0';
        txtVersion.Text = new string(charVersion);
      }
      else
        txtVersion.Text = (chkDeviceFunctionNormsignal10V.Checked ? "1" : "0") + "0";
      SetChangedEvents(true);
      CheckIsVersionAndFreiSynced();
    }

    private void frmSetupDeviceVersion_Load(object sender, EventArgs e)
    {
      SetChangedEvents(true);
    }

    void DecodeVersion(int iVersion)
    {
      // Parsing drops leading zeros, so the number is padded back to the text's length to line up
      // position 1. Example: "010000" gives 10000, then "10000", then "010000", and character 1 is
      // '1'. Empty text gives "00", which unchecks the box.
      string strV = iVersion.ToString("00").PadLeft(txtVersion.Text.Length, '0');
      SetChangedEvents(false);
      // Handlers are off so setting Checked does not run CheckBoxToText and rewrite the text being
      // decoded.
      chkDeviceFunctionNormsignal10V.Checked = (strV.Substring(1, 1) == "1");
      SetChangedEvents(true);
    }

    private void cmdCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Every early return and caught error still runs the finally block, which recolours
    /// txtVersion, re-attaches the handlers and closes the port.
    /// </summary>
    private void cmdRead_Click(object sender, EventArgs e)
    {
      ZaldeRel.D9251.Communication.QUAREBEXPort9251 port = AppGlobal.PortDeviceListe.GetPort(_device) as ZaldeRel.D9251.Communication.QUAREBEXPort9251;
      try
      {
        string strValue = "";
        // Cleared before the port checks, so a missing port or a failed open leaves the option box
        // empty.
        txtOption.Text = "";
        if (port == null)
          return;
        port.Open();
        if (!port.IsOpen)
        {
          MessageBox.Show(ZaldeRel.Resources.Properties.Resources.TextErrorOpeningInterface, ZaldeRel.Resources.Properties.Resources.TitleInterfaceError, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        // Handlers are off while the boxes and checkbox are filled from the device, so the
        // device's own values are shown as read rather than altered by the sync logic.
        SetChangedEvents(false);
        port.WriteReadCommand("TYPE?", ref strValue);
        if (port.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
        string[] sType = strValue.Split(new char[] { '-' });
        txtDeviceNumber.Text = sType[0];
        // A reply without '-' makes sType[1] throw; the catch block shows that error as a message.
        txtVersion.Text = sType[1].Replace("V", ""); // Jede zweite Stelle ist Normsignal
        if (sType.Length >= 3)
          txtOption.Text = sType[2].Replace("V", "");
        port.WriteReadCommand("FREI?", ref strValue);
        if (port.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(string.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
        sType = strValue.Split(new char[] { ',' });
        if (sType.Length < 2)
        {
          MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.TextIncorrectAnswerWhenQueryingTheDeviceType, port.ErrorCode.ToString()), ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        // FREI? must return at least two comma-separated fields; only the first one, equal to "1",
        // checks the box.
        chkDeviceFunctionNormsignal10V.Checked = (sType[0] == "1");
        port.WriteReadCommand("INFO?", ref strValue);
        if (port.ErrorCode != EFAComEnumsError.NoError)
          throw new Exception(String.Format(ZaldeRel.Resources.Properties.Resources.TextErrorWhileQueryingDeviceType, port.ErrorCode.ToString()));
        sType = strValue.Split(new char[] { ',' });
        if (sType.Length < 5)
        {
          MessageBox.Show(string.Format(ZaldeRel.Resources.Properties.Resources.TextIncorrectAnswerWhenQueryingTheDeviceType, port.ErrorCode.ToString()), ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        // INFO? fields used are: 0 device type, 1 serial number, 2 calibration date, 3 calibration
        // counter and 4 firmware; any fields beyond these are ignored.
        labCalibrationdateValue.Text = sType[2];
        labFirmwareValue.Text = sType[4];
        labSerialValue.Text = sType[1];
        labCalibrationCounterValue.Text = sType[3];
        labDeviceTypeValue.Text = sType[0];
      }
      catch (Exception exc)
      {
        MessageBox.Show(exc.Message.ToString(), ZaldeRel.Resources.Properties.Resources.TitleErrorOccurred, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        CheckIsVersionAndFreiSynced();
        SetChangedEvents(true);
        if (port != null)
          port.Close();
      }
    }

    /// <summary>
    /// Light green means the second version character and the checkbox agree ('1' with checked, '0'
    /// with unchecked). Any other character, or text shorter than two characters, gives orange-red.
    /// </summary>
    void CheckIsVersionAndFreiSynced()
    {
      if (txtVersion.Text.Length >= 2)
      {
        char[] charVersion = txtVersion.Text.ToCharArray();
        if ((charVersion[1] == '1' && chkDeviceFunctionNormsignal10V.Checked) ||
              (charVersion[1] == '0' && !chkDeviceFunctionNormsignal10V.Checked))
          txtVersion.BackColor = System.Drawing.Color.LightGreen;
        else
          txtVersion.BackColor = System.Drawing.Color.OrangeRed;
      }
      else
        txtVersion.BackColor = System.Drawing.Color.OrangeRed;
    }

    /// <summary>
    /// Keeps the version text in step when the user toggles the box; it is detached while the code
    /// sets Checked itself.
    /// </summary>
    private void chkDeviceFunctionNormsignal10V_CheckedChanged(object sender, EventArgs e)
    {
      CheckBoxToText();
    }

    /// <summary>
    /// Die verwendeten Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer's component container, which holds the NumUpDownEx controls created
      // with it.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm9251SetupDeviceVersion));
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
      this.chkDeviceFunctionNormsignal10V = new System.Windows.Forms.CheckBox();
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
      this.nudGraphRefreshRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.nudGraphRefreshRate.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.nudGraphRefreshRate.Name = "nudGraphRefreshRate";
      this.nudGraphRefreshRate.Size = new System.Drawing.Size(72, 20);
      this.nudGraphRefreshRate.TabIndex = 42;
      this.nudGraphRefreshRate.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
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
      this.numTimeWindow.Maximum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
      this.numTimeWindow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.numTimeWindow.Name = "numTimeWindow";
      this.numTimeWindow.Size = new System.Drawing.Size(72, 20);
      this.numTimeWindow.TabIndex = 39;
      this.numTimeWindow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
      this.txtDeviceNumber.Text = "9251";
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
      this.grpVersion.Controls.Add(this.txtDeviceNumber);
      this.grpVersion.Controls.Add(this.txtVersion);
      this.grpVersion.Controls.Add(this.lab1);
      this.grpVersion.Controls.Add(this.txtOption);
      this.grpVersion.Controls.Add(this.chkDeviceFunctionNormsignal10V);
      this.grpVersion.Controls.Add(this.label1);
      this.grpVersion.Location = new System.Drawing.Point(12, 12);
      this.grpVersion.Name = "grpVersion";
      this.grpVersion.Size = new System.Drawing.Size(485, 200);
      this.grpVersion.TabIndex = 18;
      this.grpVersion.TabStop = false;
      this.grpVersion.Text = "Geräteversion";
      // 
      // chkDeviceFunctionNormsignal10V
      // 
      this.chkDeviceFunctionNormsignal10V.AutoSize = true;
      this.chkDeviceFunctionNormsignal10V.Location = new System.Drawing.Point(25, 65);
      this.chkDeviceFunctionNormsignal10V.Name = "chkDeviceFunctionNormsignal10V";
      this.chkDeviceFunctionNormsignal10V.Size = new System.Drawing.Size(117, 17);
      this.chkDeviceFunctionNormsignal10V.TabIndex = 19;
      this.chkDeviceFunctionNormsignal10V.Text = "Normsignal +/- 10V";
      this.chkDeviceFunctionNormsignal10V.UseVisualStyleBackColor = true;
      this.chkDeviceFunctionNormsignal10V.CheckedChanged += new System.EventHandler(this.chkDeviceFunctionNormsignal10V_CheckedChanged);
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
      // frm9251SetupDeviceVersion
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
      this.Name = "frm9251SetupDeviceVersion";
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
