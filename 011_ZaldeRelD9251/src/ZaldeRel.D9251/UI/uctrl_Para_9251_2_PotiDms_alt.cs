/*
 * Binds one QUAREBEXPara9251 parameter object to a tabbed editor for settings, digital I/O limits,
 * device info and service commands. Assigning Parameter stores the object, sets the teach buttons
 * from the device's online state and calls ValuesSetToDialog, which fills every control and hooks
 * the change handlers once. ValuesSetToParameter copies the controls back into the same object.
 * Each service button opens the parameter's port, runs one device command, shows the reply and
 * closes the port in a finally block. Teach-in first runs CheckTransmitChanges, so unsent edits
 * can be validated and sent before the device is taught.
 */
#region Using-Direktiven

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Validating;

using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

using ZaldeRel.D9251.Communication;
using ZaldeRel.D9251.Params;
using System.Threading;
#endregion // Using-Direktiven

namespace ZaldeRel.D9251.UI
{
  using Properties = ZaldeRel.Resources.Properties;

  /// <summary>
  /// Parameter-Dialog
  /// </summary>
  public partial class uctrl_Para_9251_2_PotiDms_alt : ParameterControl
  {
    /// <summary>
    /// Initialisierung ist erfolgt
    /// </summary>
    private bool bHandlerInit = false;
    #region Constructor / Destructor

    /// <summary>
    /// Konstruktor
    /// </summary>
    public uctrl_Para_9251_2_PotiDms_alt()
    {
      // Notwendig für die Windows Form-Designerunterstützung.
      this.BeginInit();
      // BeginInit runs before the designer builds the controls. The Parameter setter later
      // brackets its own loading with BeginInit and EndInit.
      InitializeComponent();
    }

    #endregion // Constructor / Destructor

    /// <summary>
    /// Stellt die zu bearbeitende Parameterklasse dar
    /// </summary>
    public QUAREBEXPara9251 _Parameter;

    private const uint MAX_INCREMENT_VAL = 4294967295u;

    /// <summary>
    /// Runs when the control is first loaded. The list contents and translated texts must exist
    /// before the recursive handler hookup walks the control tree.
    /// </summary>
    private void uctrl_Para_9251_2_PotiDms_alt_Load(object sender, EventArgs e)
    {
      // Sprachabhängige Steuerelemente erst hier setzen,
      // ein Label.Text im Designer führt beim Deutsch im Mono schon zum Crash,
      // da der Text dann Null ist.
      UpdateLanguageUI();

      // Runs after UpdateLanguageUI, so the lists it reaches are already refilled for the current
      // language.
      RecursivAddHaendlerToAllWantChangedKnowControls(this);
    }


    #region Methoden

    #region Private Implementation

    /// <summary>
    /// Listen mit den gültigen Eigenschaftenwerten füllen
    /// </summary>
    private void InitCombos()
    {
    }
    /// <summary>
    /// Parameter
    /// </summary>
    public override QUAREBEXParameterBase Parameter
    {
      // Sets up the dialog for a new parameter object. The steps are ordered: store it, fill the
      // lists, set the teach buttons, then copy the values into the controls.
      set
      {
        this.BeginInit();

        // A value that is not a QUAREBEXPara9251 gives null here, and the next line then throws a
        // NullReferenceException.
        _Parameter = value as QUAREBEXPara9251;

        // Zunächst alle Listboxen füllen,
        // ansonsten können initiale Werte nicht gesetzt werden.
        InitCombos();

        // A missing device counts as offline, so both teach-in buttons are disabled.
        if (_Parameter.Device != null && _Parameter.Device.IsOnline())
        {
          btn_TeachMin.Enabled = true;
          btn_TeachMax.Enabled = true;
        }
        else
        {
          btn_TeachMin.Enabled = false;
          btn_TeachMax.Enabled = false;
        }
        ValuesSetToDialog();

        this.EndInit();
      }
    }

    /// <summary>
    /// Online-Zustand
    /// </summary>
    public override bool Online
    {
      // Only the two teach buttons follow the new state here. The other service buttons change
      // only when SetEnabledState runs next.
      set
      {
        IsOnline = value;
        btn_TeachMin.Enabled = IsOnline;
        btn_TeachMax.Enabled = IsOnline;
      }
    }

    /// <summary>
    /// Daten auf den Dialog übernehmen
    /// </summary>
    /// <returns>Erfolgreich?</returns>
    public override bool ValuesSetToDialog()
    {
      // These two key-lock checkboxes are hidden on this editor, although UpdateLanguageUI still
      // gives them texts.
      uctrlDeviceAllgemein1.chkTlocInOut.Visible = false;
      uctrlDeviceAllgemein1.chkTlocTare.Visible = false;


      // Once removed, a tab page is not added back by this class, even if a later reload reports a
      // different setting.
      if (_Parameter.DeviceFunctionDigitalIO == (int)ESettingsFunctionDigitalio.EFADio_Off )
      {
        tab_9251.TabPages.Remove(DigitalIo_tp);
      }

      // Outside service mode the whole Service tab is dropped, so its buttons cannot be reached.
      if (!AppGlobal.AppProgSettings.IsServiceMode)
      {
        tab_9251.TabPages.Remove(Service_tb);
      }

   

      lstGlmw.SetBinding<int>(QUAREBEXPara9251_PrintDataListFactory.Glmw());
  

      uctrlDeviceAllgemein1.ParameterHerkunftMomentane = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source_Current);
      uctrlDeviceAllgemein1.ParameterHerkunftUrsprung = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source);

      // The checksum is written only when the current source is the device. Otherwise the control
      // keeps whatever checksum text it had before.
      if (_Parameter.Info_Source_Current == EFAParaSource.Device)
      {
        uctrlDeviceAllgemein1.ParameterPruefsumme = CFACRCTool.GetCRCStateString(_Parameter.Info_CRC);
      }

      uctrlDeviceAllgemein1.ParameterErstellDatum = _Parameter.Info_Date.ToString();

      if (_Parameter.Serial_No != null)
      {
        uctrlDeviceAllgemein1.EigenschaftenSeriennummer = _Parameter.Serial_No;
      }

      uctrlDeviceAllgemein1.EigenschaftenSoftwareversion = _Parameter.SoftwareVersion;
      // The "d" format gives the short date of the current culture.
      uctrlDeviceAllgemein1.EigenschaftenKalibrierdatum = _Parameter.TuneDate.ToString("d");

      uctrlDeviceAllgemein1.lblHardwareVersion.Text = Properties.Resources.DEVICEDEV_lbGeraeteTyp;//"Techn.-Typ";
      uctrlDeviceAllgemein1.EigenschaftenHardwareVersion = _Parameter.SensorType;

      uctrlDeviceAllgemein1.EigenschaftenBeschreibung = _Parameter.Description;
      uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = _Parameter.DeviceName;

      // Die Länge der Eigenschaften muss an dieser Stelle geändert werden, um sonst EXC im Controll zu produzieren

      uctrlDeviceAllgemein1.txtStationsname.MaxLength = 50;
      // The length limits are set after the texts above have been assigned.
      uctrlDeviceAllgemein1.txtEigenschaftenBeschreibung.MaxLength = 150;

      // The moving-average list works by position. The list order must therefore match the stored
      // MovingAverageCalculation number, and ValuesSetToParameter reads SelectedIndex back the
      // same way.
      lstGlmw.SelectedIndex = _Parameter.MovingAverageCalculation;

      lstEinh.Text = _Parameter.Unit;
      // The four digital I/O lists select by bound value, not by position, so they depend on the
      // bindings made in UpdateLanguageUI.
      lstDina.SelectedValue = _Parameter.FunctionDigitalInput1;
      lstDinb.SelectedValue = _Parameter.FunctionDigitalInput2;
      lstDaua.SelectedValue = _Parameter.FunctionDigitalOutput1;
      lstDaub.SelectedValue = _Parameter.FunctionDigitalOutput2;

      numLimaLowerUserUnit.ValueAsFloat = _Parameter.SwitchpointLowerValue1UserUnit;
      numLimaUpperUserUnit.ValueAsFloat = _Parameter.SwitchpointUpperValue1UserUnit;
      numLimbLowerUserUnit.ValueAsFloat = _Parameter.SwitchpointLowerValue2UserUnit;
      numLimbUpperUserUnit.ValueAsFloat = _Parameter.SwitchpointUpperValue2UserUnit;
      numMimaMin.ValueAsFloat = _Parameter.Minimum;
      numMimaMax.ValueAsFloat = _Parameter.Maximum;
      numTeil.ValueAsFloat = _Parameter.CalibrationValueInputLow;
      numTeih.ValueAsFloat = _Parameter.CalibrationValueInputHigh;
      numWeil.ValueAsFloat = _Parameter.ScaleValueInputLow;

      numWeih.ValueAsFloat = _Parameter.ScaleValueInputHigh;
      numTareUserUnit.ValueAsFloat = _Parameter.TareValueUserUnit;

      // Unit labels, enabled state and decimal places are refreshed once here, because the
      // handlers that normally do it are not yet attached on the first call.
      UpdateUnit();
        SetEnabledState();
        SetDecimalplaces();
      //Eventhandler erst hier wirksam machen, da im Initalisierungsvorgang der UI
      //sonst u.u. mehrere Events und damit auch IsDataChanged-Events ausgelöst
      if (!bHandlerInit)
      {
        // The bHandlerInit guard means a repeated call, as after a refresh or default reset, does
        // not subscribe these handlers a second time. Two handlers on lstEinh both call
        // UpdateUnit.
        lstEinh.SelectedIndexChanged += lst_Unit_SelectedIndexChanged;
        lstEinh.SelectedIndexChanged += lstEinh_SelectedIndexChanged;
        lstDaub.SelectedIndexChanged += lstDaub_SelectedIndexChanged;
        lstDaua.SelectedIndexChanged += lstDaua_SelectedIndexChanged;

        // The Click event of btn_TeachMin is also wired in the designer.
        btn_TeachMax.Click += btn_TeachMax_Click;
        btn_TeachMin.Click += btn_TeachMin_Click;
        lstGlmw.SelectedIndexChanged += lstSmps_SelectedIndexChanged;

        cmdMeasTara.Click += cmdMeasTara_Click;
         cmdResetTara.Click += cmdResetTara_Click;


        lstEinh.TextChanged += lstEinh_TextChanged;

        // Each list is set up only once, inside the same guard.
        lstDina.SetAutoDropDownWidthEvent();
        lstDinb.SetAutoDropDownWidthEvent();
        lstDaua.SetAutoDropDownWidthEvent();
        lstDaub.SetAutoDropDownWidthEvent();
        bHandlerInit = true;
      }

      // The min/max display range is widened on every call, after the values have already been
      // written into the fields.
      SetControlMinimumMaximum(false);
      return true;
    }



    /// <summary>
    /// Werte für einzelne Parameter zusammensuchen
    /// </summary>
    /// <returns>Alles ok?</returns>
    public override bool ValuesSetToParameter()
    {
      // The device name is written to both DeviceName and Info_Name.
      _Parameter.DeviceName = uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;
      _Parameter.Description = uctrlDeviceAllgemein1.EigenschaftenBeschreibung;
      _Parameter.Info_Name = uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;

      _Parameter.MovingAverageCalculation = lstGlmw.SelectedIndex;

      _Parameter.Unit = lstEinh.Text;
      // Unboxing SelectedValue throws if a list has no selection. This cast happens before any of
      // the numeric fields are copied.
      _Parameter.FunctionDigitalInput1 = (int)lstDina.SelectedValue;
      _Parameter.FunctionDigitalInput2 = (int)lstDinb.SelectedValue;
      _Parameter.FunctionDigitalOutput1 = (int)lstDaua.SelectedValue;
      _Parameter.FunctionDigitalOutput2 = (int)lstDaub.SelectedValue;

      // Values are taken from the float view of each field, so they can differ from the decimal
      // shown when they exceed float precision.
      _Parameter.SwitchpointLowerValue1UserUnit = numLimaLowerUserUnit.ValueAsFloat;
      _Parameter.SwitchpointUpperValue1UserUnit = numLimaUpperUserUnit.ValueAsFloat;
      _Parameter.SwitchpointLowerValue2UserUnit = numLimbLowerUserUnit.ValueAsFloat;
      _Parameter.SwitchpointUpperValue2UserUnit = numLimbUpperUserUnit.ValueAsFloat;

      _Parameter.Minimum = numMimaMin.ValueAsFloat;
      _Parameter.Maximum = numMimaMax.ValueAsFloat;

      _Parameter.CalibrationValueInputLow = numTeil.ValueAsFloat;
      _Parameter.CalibrationValueInputHigh = numTeih.ValueAsFloat;
      _Parameter.ScaleValueInputLow = numWeil.ValueAsFloat;
      _Parameter.ScaleValueInputHigh = numWeih.ValueAsFloat;
      _Parameter.TareValueUserUnit = numTareUserUnit.ValueAsFloat;

      // Eingegebene Einheit in die Einheitenliste übernehmen
      AppGlobal.AppProgSettings.Einheiten.Add(lstEinh.Text);
       

      // Always returns true. Validation is done separately in CheckParameter.
      return true;
    }

    /// <summary>
    /// UI mit der aktuellen Sprachzuweisung setzen
    /// </summary>
    protected override bool UpdateLanguageUI()
    {
      

      // Each bound list is cleared and rebound from its factory, so calling this again for a new
      // language replaces the entries instead of appending to them.
      SuspendLayout();

      lstGlmw.Items.Clear();
      lstGlmw.SetBinding<int>(QUAREBEXPara9251_PrintDataListFactory.Glmw());

      lstDaua.Items.Clear();
      lstDaua.SetBinding<int>(QUAREBEXPara9251_PrintDataListFactory.DauX());

      lstDaub.Items.Clear();
      lstDaub.SetBinding<int>(QUAREBEXPara9251_PrintDataListFactory.DauX());


      lstDina.Items.Clear();
      lstDina.SetBinding<int>(QUAREBEXPara9251_PrintDataListFactory.DinX());

      lstDinb.Items.Clear();
      lstDinb.SetBinding<int>(QUAREBEXPara9251_PrintDataListFactory.DinX());


      gbConfigInput.Text = Properties.Resources.PARA9250_Input;
      labGlmw.Text = Properties.Resources.PARA9251_MovingAverage;

      lblEinh.Text = Properties.Resources.PARA9250_ScaleValueUnit;

      grpCalibration.Text = Properties.Resources.PARA9250_InputCalibration;
      lbl_ValueMin.Text = Properties.Resources.PARA9250_LowerScaleValue;
      lbl_ValueMax.Text = Properties.Resources.PARA9250_UpperScaleValue;
      lbl_CalibrateMin.Text = Properties.Resources.PARA9250_LowerCalibrationValue;
      lbl_CalibrateMax.Text = Properties.Resources.PARA9250_UpperCalibrationValue;
      btn_TeachMin.Text = Properties.Resources.PARA9250_TeachIn;
      btn_TeachMax.Text = Properties.Resources.PARA9250_TeachIn;

      // Group and label texts for the two outputs share resources and are told apart only by the "
      // 1" and " 2" suffixes.
      gbSetpoint1.Text = Properties.Resources.PARA9250_Limit + " 1";
      labLimaUpperValue.Text = Properties.Resources.PARA9250_UpperLimitValue;//"Obere Grenzwert 1";
      labLimaLowerValue.Text = Properties.Resources.PARA9250_LowerLimitValue;//"Untere Grenzwert 1";
      LabDaua.Text = Properties.Resources.PARA9250_DigitalFunctionOutput + " 1";

      gbSetpoint2.Text = Properties.Resources.PARA9250_Limit + " 2"; ;
      labLimbUpperValue.Text = Properties.Resources.PARA9250_UpperLimitValue;//"Obere Grenzwert 2";
      labLimbLowerValue.Text = Properties.Resources.PARA9250_LowerLimitValue;//"Untere Grenzwert 2";
      labDaub.Text = Properties.Resources.PARA9250_DigitalFunctionOutput + " 2";


      grpInputs.Text = Properties.Resources.PARA9250_Inputs;
      labDina.Text = Properties.Resources.PARA9250_DigitalFunctionInput + " 1";
      labDinb.Text = Properties.Resources.PARA9250_DigitalFunctionInput + " 2";

      Para_tp.Text = Properties.Resources.PARA9250_Settings;
      DigitalIo_tp.Text = Properties.Resources.PARA9251_LimitValues;
      Info_tp.Text = Properties.Resources.PARAXXXX_Info_tp;
      Service_tb.Text = Properties.Resources.PARA9250_Service;


      
      grpMinMax.Text = Properties.Resources.PARA9250_MinimumMaximum;
      labMimaMin.Text = Properties.Resources.PARA9250_Minimum;
      labMimaMax.Text = Properties.Resources.PARA9250_Maximum;
      cmdResetMinMax.Text = Properties.Resources.PARA9250_ResetMinMax;

      grpTare.Text = Properties.Resources.PARA9250_Tare;
      labTareUserUnit.Text = Properties.Resources.PARA9250_TareUserUnit;

      cmdMeasTara.Text = Properties.Resources.PARA9250_SetTara;
      cmdResetTara.Text = Properties.Resources.PARA9250_DeleteTara;

      grpSonstiges.Text = Properties.Resources.PARA9250_Diverse;
      cmdMeasScaleValue.Text = Properties.Resources.PARA9251_MeasVoltage;
      cmdMessenAdc.Text = Properties.Resources.PARA9251_MeasAdcwValue;
      cmdMeasUout.Text = Properties.Resources.PARA9250_MeasUout;

      cmdResetDefaultSettings.Text = Properties.Resources.PARA9250_SetStandardParameterAndReload;//"Standardeinstellungen wiederherstellen und Geräteeinstellungen neu einlesen";
      cmdRefreshParameter.Text = Properties.Resources.PARA9250_ReloadDeviceSettings;//"Geräteeinstellungen neu einlesen";


      uctrlDeviceAllgemein1.chkTlocInOut.Text = Properties.Resources.PARA9250_KeylockInputOutputActive;
      uctrlDeviceAllgemein1.chkTlocTare.Text = Properties.Resources.PARA9250_KeylockTareActive;


      // The unit list is rebuilt from the application's unit list. Units entered earlier reach it
      // through ValuesSetToParameter.
      lstEinh.Items.Clear();
      // If there are no program settings, the unit list stays empty and only typed text can be
      // used.
      if (AppGlobal.AppProgSettings != null)
      {
        lstEinh.Items.AddRange(AppGlobal.AppProgSettings.Einheiten.GetUnits());
      }
      ResumeLayout();

      return true;
    }


    /// <summary>
    /// Hilfe zum Dialog ist gewünscht
    /// </summary>
    /// <param name="Caller">fordernde Form</param>
    /// <returns>Alles ok?</returns>
    public override bool CallHelp(Form Caller)
    {
      // The Info tab gets its own help key. Every other tab, including Digital I/O and Service,
      // shares the parameter help key.
      string str = "";
      if (tab_9251.SelectedTab.Equals(Info_tp))
      {
        str = "HELP_Parameter_9251_Info";
      }
      else
      {
        str = "HELP_Parameter_9251_Para";
      }

      AppGlobal.AppProgSettings.ShowHelpRes(Caller, str);

      return true;
    }

    #endregion // Private Implementation

    private void lst_Floatpoint_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetDecimalplaces();
    }

    /// <summary>
    /// Always returns -1.
    /// </summary>
    public int GetPasswort()
    {
      return -1;
    }

    /// <summary>
    /// true selects the lower calibration point in TeachIn.
    /// </summary>
    private void btn_TeachMin_Click(object sender, System.EventArgs e)
    {
      TeachIn(true);
    }

    private void btn_TeachMax_Click(object sender, System.EventArgs e)
    {
      TeachIn(false);
    }

    /// <summary>
    /// Keeps the lower scale value from exceeding the upper one. For example, an upper value of 10
    /// makes 10 the highest value the lower field accepts.
    /// </summary>
    private void nud_ValueMax_ValueChanged(object sender, System.EventArgs e)
    {
      numWeil.Maximum = numWeih.Value;
    }

    /// <summary>
    /// The reverse rule: the lower value becomes the smallest value the upper field accepts.
    /// </summary>
    private void nud_ValueMin_ValueChanged(object sender, System.EventArgs e)
    {
      numWeih.Minimum = numWeil.Value;
    }

  

    private void nud_SetpointMin_ValueChanged(object sender, System.EventArgs e)
    {
    }

    private void nud_SetpointMax_ValueChanged(object sender, System.EventArgs e)
    {
    }

    private void lst_Unit_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      UpdateUnit();
    }

  
    /// <summary>
    /// Asks the device to clear its tare and shows 0 only if that call returns without an
    /// exception.
    /// </summary>
    private void cmdResetTara_Click(object sender, EventArgs e)
    {
      QUAREBEXPort9251 _Port = _Parameter.Port as QUAREBEXPort9251;

      try
      {

        if (_Port == null)
        {
        
          return;
        }
        // Every exception in this block is caught and discarded, so a failed port or command gives
        // no message. The finally block closes the port in every case.
        _Port.Open();
        if (!_Port.IsOpen)
        {
         
          return;
        }


        _Port.ResetTare();

        numTareUserUnit.ValueAsFloat = 0;
      

      }
      catch (Exception)
      {
      }
      finally
      {
        if (_Port != null)
        {
          _Port.Close();
        }
      }


    }
    private void cmdResetMinMax_Click(object sender, EventArgs e)
    {
      QUAREBEXPort9251 _Port = _Parameter.Port as QUAREBEXPort9251;
      // The data-changed flag is saved before the readings are written and restored afterwards, so
      // showing device readings leaves the flag as it was.
      bool savetate = this.IsDataChanged;
      try
      {
        if (_Port == null)
        {
          return;
        }
        _Port.Open();
        if (!_Port.IsOpen)
        {
         
          return;
        }
        _Port.ResetMinimumMaximum();

        // Waits 100 ms after the reset before reading the values back.
        System.Threading.Thread.Sleep(100);
        float[] MinMaxWert = new float[3];
        // The allocated array is replaced by the returned one. Element 0 goes to the minimum field
        // and element 1 to the maximum field.
        MinMaxWert = _Port.GetMinimumMaximum;
        numMimaMin.ValueAsFloat = MinMaxWert[0];
        numMimaMax.ValueAsFloat = MinMaxWert[1];
        // The flag is restored only on this success path. After an exception the flag is left as
        // it is at that point.
        IsDataChanged = savetate;
      }
      catch (Exception)
      {
      }
      finally
      {
        if (_Port != null)
        {
          _Port.Close();
        }
      }
    }

    /// <summary>
    /// The units are refreshed only when a list entry is selected. A unit that was only typed is
    /// picked up by the TextChanged handler instead.
    /// </summary>
    private void lstLima_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (lstEinh.SelectedItem != null)
      {
        UpdateUnit();
      }
      SetEnabledState();
    }
    private void lstLimb_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (lstEinh.SelectedItem != null)
      {
        UpdateUnit();
      }
      SetEnabledState();
    }
    /// <summary>
    /// Returns false only on Cancel or failed validation. It returns true when nothing changed,
    /// when the user answers No (the edits stay flagged), and also when sending fails, because a
    /// failed send only leaves IsDataChanged set.
    /// </summary>
    private bool CheckTransmitChanges()
    {
      // The answer defaults to Yes, so in service mode pending changes are validated and sent
      // without asking.
      DialogResult state = System.Windows.Forms.DialogResult.Yes;
      if (this.IsDataChanged)
      {
        //Abfrage nur wenn kein ServiceMode
        if (!AppGlobal.AppProgSettings.IsServiceMode)
        {
          state = System.Windows.Forms.MessageBox.Show(Properties.Resources.MsgQuestionSettingsChangedTransmit,
                                                       Properties.Resources.MsgTitleSettingsChangedTransmit,
                                                       MessageBoxButtons.YesNoCancel,
                                                       MessageBoxIcon.Question);
        }
        if (state == DialogResult.Cancel)
        {
          return false;
        }

        if (state == DialogResult.Yes)
        {
          // CheckParameter shows its own message and moves the focus to the control that failed.
          if (!this.CheckParameter(true))
          {
            return false;
          }
          if (!this.ValuesSetToParameter())
          {
            return false;
          }
          // Parameter transferieren
          if (AppGlobal.DeviceFunctions.ParameterSendToDevice(_Parameter))
          {
            this.IsDataChanged = false;
          }
        }
      }
      return true;
    }
    /// <summary>
    /// Teaches one calibration point. true teaches the lower point into numTeil, false the upper
    /// point into numTeih.
    /// </summary>
    private void TeachIn(bool IsLower)
    {
      // Teaching is skipped if the user cancels or the pending values fail validation.
      if (!CheckTransmitChanges())
      {
        return;
      }
      string Name = "";
      if (IsLower)
      {
        Name = Properties.Resources.DLG_TeachIn_9206_Unter;
      }
      else
      {
        Name = Properties.Resources.DLG_TeachIn_9206_Oberen;
      }
      QUAREBEXPort9251 _Port = _Parameter.Port as QUAREBEXPort9251;
      // This null check comes before the try block, so the finally block below can close the port
      // without another check.
      if (_Port == null)
      {
        return;
      }
      try
      {
      // There is no catch here, unlike the other port actions, so exceptions from the device calls
      // reach the caller after the port is closed.
      _Port.Open();
      if (!_Port.IsOpen)
      {
        
        return;
      }

      if (IsLower)
      {
        // The tare is reset before the reading is taught.
        _Port.ResetTare();
        // The port's current lower calibration value is saved so it can be written back after
        // teaching.
        float save_tl = _Port.CalibrationValueInputLow;
        _Port.TeachInCalibrationValueInputLow();
        _Port.CalculateCalibrationValuesInput();
        float _tl = _Port.CalibrationValueInputLow;
        numTeil.ValueAsFloat = _tl;
        // After this line the taught value is held only in numTeil, while the port property holds
        // its value from before the teach-in again.
        _Port.CalibrationValueInputLow = save_tl;
      }
      else
      {
        _Port.ResetTare();
        // Same sequence for the upper point, using numTeih.
        float save_th = _Port.CalibrationValueInputHigh;
        _Port.TeachInCalibrationValueInputHigh();
        _Port.CalculateCalibrationValuesInput();
        float _th = _Port.CalibrationValueInputHigh;
        numTeih.ValueAsFloat = _th;
        _Port.CalibrationValueInputHigh = save_th;
      }
      // Fehlercode prüfen
      if (_Port.ErrorCode == EFAComEnumsError.None)
      {
        System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.DLG_TeachIn_9206_Ende, Name), Properties.Resources.DLG_TeachIn_9206_Titel,
       MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
      }
      else
      {
        System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.DLG_TeachIn_9206_Problem, Name), Properties.Resources.DLG_TeachIn_9206_Titel,
       MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
      }
      }
      finally
      {
        _Port.Close();
      }
    }
    private void lstLiml_SelectedIndexChanged_1(object sender, EventArgs e)
    {
      UpdateUnit();
    }

    private void lstLimh_SelectedIndexChanged_1(object sender, EventArgs e)
    {
      UpdateUnit();
    }

    /// <summary>
    /// Refreshes the unit labels and widens the min/max display range.
    /// </summary>
    private void lstAusg_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateUnit();
      SetControlMinimumMaximum(true);
    }

    private void lstEinh_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateUnit();
    }

    private void lstEinh_TextChanged(object sender, EventArgs e)
    {
      UpdateUnit();
    }

    /// <summary>
    /// Only a Yes answer continues. No and Cancel both leave the device untouched.
    /// </summary>
    private void cmdResetDefaultSettings_Click(object sender, EventArgs e)
    {
      if (System.Windows.Forms.MessageBox.Show("Möchten Sie wirklich die Defaulteinstellungen im Gerät wiederherstellen? \n" +
                                "Die jetzigen Einstellungen gehen somit verloren?",
                              "Defaulteinstellungen wiederherstellen?",
                             MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning)
                             != DialogResult.Yes)
      {
        return;
      }
    
      QUAREBEXPort9251 _Port = _Parameter.Port as QUAREBEXPort9251;

      try
      {

        if (_Port == null)
        {
        
          return;
        }
        _Port.Open();
        if (!_Port.IsOpen)
        {
     
          return;
        }

        // After the device is reset to defaults, the parameters are read back so the dialog shows
        // the device's new state, not the old object.
        _Port.SetDefaultSettings();

        // Lesen der Daten
        _Parameter = (QUAREBEXPara9251)AppGlobal.DeviceFunctions.ParameterReadFromDevice(_Parameter.Device, _Port);

        // Inhalt in das Dialog füllen
        ValuesSetToDialog();

        // Keine Daten mehr
        IsDataChanged = false;
      }
      catch (Exception)
      {
      }
      finally
      {
        // A failed cast of the read result lands in the empty catch, and _Parameter keeps its
        // previous object.
        if (_Port != null)
        {
          _Port.Close();
        }
      }

    }

    /// <summary>
    /// Same read-back path as the default reset, without resetting the device first. The edits in
    /// the dialog are replaced and the changed flag is cleared.
    /// </summary>
    private void cmdRefreshParameter_Click(object sender, EventArgs e)
    {
      QUAREBEXPort9251 _Port = _Parameter.Port as QUAREBEXPort9251;

      try
      {
        if (_Port == null)
        {
    
          return;
        }
        _Port.Open();
        if (!_Port.IsOpen)
        {
     
          return;
        }

        // Lesen der Daten
        _Parameter = (QUAREBEXPara9251)AppGlobal.DeviceFunctions.ParameterReadFromDevice(_Parameter.Device, _Port);

        // Inhalt in das Dialog füllen
        ValuesSetToDialog();

        // Keine Daten mehr
        IsDataChanged = false;
      }
      catch (Exception)
      {
      }
      finally
      {
        if (_Port != null)
        {
          _Port.Close();
        }
      }

    }

    /// <summary>
    /// Reads one measured value from the port into numMesswert and keeps the data-changed flag as
    /// it was before.
    /// </summary>
    private void cmdMessen_Click(object sender, EventArgs e)
    {
      QUAREBEXPort9251 _Port = _Parameter.Port as QUAREBEXPort9251;
      bool savetate = this.IsDataChanged;
      try
      {
        if (_Port == null)
        {
          return;
        }
        _Port.Open();
        if (!_Port.IsOpen)
        {
          return;
        }
        numMesswert.ValueAsFloat = _Port.GetValue9251;
        IsDataChanged = savetate;
      }
      catch (Exception)
      {
      }
      finally
      {
        if (_Port != null)
        {
          _Port.Close();
        }
      }
    }

    /// <summary>
    /// Sends the text command "ADCW?" and puts the raw reply text into the numeric field's Text,
    /// with no parsing here.
    /// </summary>
    private void cmdMessenAdc_Click(object sender, EventArgs e)
    {
      QUAREBEXPort9251 _Port = _Parameter.Port as QUAREBEXPort9251;
      try
      {
        if (_Port == null)
        {
          return;
        }
        _Port.Open();
        if (!_Port.IsOpen)
        {
          return;
        }
        string Return = "";
        _Port.WriteReadCommand("ADCW?", ref Return);
        numMesswertAdc.Text = Return;
      }
      catch (Exception)
      {
      }
      finally
      {
        if (_Port != null)
        {
          _Port.Close();
        }
      }
    }
    private void lstEing_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateUnit();
      SetEnabledState();
      SetDecimalplaces();
    }

    /// <summary>
    /// Measures the tare on the device, then reads the resulting tare value back into the disabled
    /// display field.
    /// </summary>
    private void cmdMeasTara_Click(object sender, EventArgs e)
    {
      QUAREBEXPort9251 _Port = _Parameter.Port as QUAREBEXPort9251;

      try
      {
        if (_Port == null)
        {
     
          return;
        }
        _Port.Open();
        if (!_Port.IsOpen)
        {
         
          return;
        }
        _Port.MeasureTare();
        float Taraint = 0;
        Taraint = _Port.GetTare;
        numTareUserUnit.ValueAsFloat = Taraint;

      }
      catch (Exception)
      {
      }
      finally
      {
        if (_Port != null)
        {
          _Port.Close();
        }
      }


    }

    #endregion

    /// <summary>
    /// The _IsInitialized guard returns early until initialization is complete, so selection
    /// changes made while filling the dialog do not rerun these updates.
    /// </summary>
    private void lstDaua_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_IsInitialized)
      {
        return;
      }
      SetEnabledState();
      UpdateUnit();
    }

    private void lstDaub_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_IsInitialized)
      {
        return;
      }
      SetEnabledState();
      UpdateUnit();
    }



    /// <summary>
    /// Checks run in a fixed order: unit, output 1 limits, output 2 limits. The first failure shows
    /// a message, moves to its control and returns false, whichever message button is pressed.
    /// </summary>
    public bool CheckParameter(bool showMessage)
    {
      if (lstEinh.Text.Length == 0)
      {
        BCUShowFocusControlTool.MakeControlVisible(lstEinh, "Einheit");
        System.Windows.Forms.MessageBox.Show(Properties.Resources.PARA9250_ScaleValueUnitValueCheckMessage,
                     Properties.Resources.PARA9250_ScaleValueUnitCheckTitle,
                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

        return false;
      }
      // Output modes whose list index is at or above the window mode use both limits and require
      // upper ≥ lower. For example, upper 5 and lower 10 fail, while equal values pass. List
      // positions are compared with enum values, so the list order must follow the enum.
      if (lstDaua.SelectedIndex >= ((int)ESettingsDigitalOutput.EFADao_LimitUpper1IfLimitLower2Up) && numLimaUpperUserUnit.ValueAsFloat < numLimaLowerUserUnit.ValueAsFloat)
      {
        BCUShowFocusControlTool.MakeControlVisible(numLimaUpperUserUnit, "Grenzwerte");
        System.Windows.Forms.MessageBox.Show(Properties.Resources.PARA9250_UpperLimitValueCheckMessage,
                     Properties.Resources.PARA9250_UpperLimitValueCheckTitle,
                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

        return false;
      }
      if (lstDaub.SelectedIndex >= ((int)ESettingsDigitalOutput.EFADao_LimitUpper1IfLimitLower2Up) && numLimbUpperUserUnit.ValueAsFloat < numLimbLowerUserUnit.ValueAsFloat)
      {
        BCUShowFocusControlTool.MakeControlVisible(numLimbUpperUserUnit, "Grenzwerte");
        System.Windows.Forms.MessageBox.Show(Properties.Resources.PARA9250_UpperLimitValueCheckMessage,
             Properties.Resources.PARA9250_UpperLimitValueCheckTitle,
             MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
        return false;
      }

      return true;
    }




    /// <summary>
    /// Copies the current unit text into nine unit labels. Empty text blanks all of them.
    /// </summary>
    private void UpdateUnit()
    {
      string equnit = lstEinh.Text;
      lblUnitUs.Text = equnit;
      lblUnitOs.Text = equnit;
      labMinMaxUnitMin.Text = equnit;
      labMinMaxUnitMax.Text = equnit;
      labLimaLowerUnitU.Text = equnit;
      labLimbLowerUnitU.Text = equnit;
      labLimaUpperUnitU.Text = equnit;
      labLimbUpperUnitU.Text = equnit;
      labMeasScaleValueUnit.Text = equnit;
    }



    /// <summary>
    /// The decimal places are fixed and do not depend on any selection: 3 for scale, limit, min/max
    /// and measured values, and 5 for the calibration fields. This overrides the 6 set in the
    /// designer.
    /// </summary>
    private void SetDecimalplaces()
    {

      int Unit = 3;
      int Unitmin = 3;
     

      numWeil.DecimalPlaces = Unit;
      numWeih.DecimalPlaces = Unit;


      numTeil.DecimalPlaces = 5;
      numTeih.DecimalPlaces = 5;

      numLimaLowerUserUnit.DecimalPlaces = Unit;
      numLimbLowerUserUnit.DecimalPlaces = Unit;
      numLimaUpperUserUnit.DecimalPlaces = Unit;
      numLimbUpperUserUnit.DecimalPlaces = Unit;
      numMimaMin.DecimalPlaces = Unitmin;
      numMimaMax.DecimalPlaces = Unitmin;
      numMesswert.DecimalPlaces = Unitmin;
    }

    private void SetEnabledState()
    {
      // Every device-command button follows the last stored online state.
      bool isOnline = IsOnline;

      cmdResetMinMax.Enabled = isOnline;
      cmdResetDefaultSettings.Enabled = isOnline;
      cmdRefreshParameter.Enabled = isOnline;
      cmdMeasTara.Enabled = isOnline;
      cmdResetTara.Enabled = isOnline;
     
      cmdMeasUout.Enabled = isOnline;
      btn_TeachMin.Enabled = isOnline;
      btn_TeachMax.Enabled = isOnline;


      // The lower or single limit field is usable unless the output is off or assigned to the
      // fieldbus.
      numLimaLowerUserUnit.Enabled = (lstDaua.SelectedIndex != (int)ESettingsDigitalOutput.EFADao_Off &&
                                     lstDaua.SelectedIndex != (int)ESettingsDigitalOutput.EFAGeneralDaoX_AssingedToFieldbus);
      labLimaLowerUnitU.Enabled = (lstDaua.SelectedIndex != (int)ESettingsDigitalOutput.EFADao_Off &&
                                   lstDaua.SelectedIndex != (int)ESettingsDigitalOutput.EFAGeneralDaoX_AssingedToFieldbus);
      labLimaLowerValue.Enabled = (lstDaua.SelectedIndex != (int)ESettingsDigitalOutput.EFADao_Off &&
                                   lstDaua.SelectedIndex != (int)ESettingsDigitalOutput.EFAGeneralDaoX_AssingedToFieldbus);
      // In the window modes the field is labelled as the lower limit. In all other modes it
      // carries the generic limit label.
      labLimaLowerValue.Text = lstDaua.SelectedIndex >= (int)ESettingsDigitalOutput.EFADao_LimitUpper1IfLimitLower2Up ? Properties.Resources.PARA9250_LowerLimitValue : Properties.Resources.PARA9250_Limitvalue;

      // The upper limit is shown only for modes after the key-lock mode, excluding the fieldbus
      // mode. For example, fieldbus mode disables the lower field and hides the upper one.
      numLimaUpperUserUnit.Visible = (lstDaua.SelectedIndex > (int)ESettingsDigitalOutput.EFADao_KeypadLocking) &&
                               (lstDaua.SelectedIndex != (int)ESettingsDigitalOutput.EFAGeneralDaoX_AssingedToFieldbus);
      labLimaUpperUnitU.Visible = (lstDaua.SelectedIndex > (int)ESettingsDigitalOutput.EFADao_KeypadLocking) &&
                                  (lstDaua.SelectedIndex != (int)ESettingsDigitalOutput.EFAGeneralDaoX_AssingedToFieldbus);
      labLimaUpperValue.Visible = (lstDaua.SelectedIndex > (int)ESettingsDigitalOutput.EFADao_KeypadLocking) &&
                                  (lstDaua.SelectedIndex != (int)ESettingsDigitalOutput.EFAGeneralDaoX_AssingedToFieldbus);

      numLimbLowerUserUnit.Enabled = (lstDaub.SelectedIndex != (int)ESettingsDigitalOutput.EFADao_Off &&
                                     lstDaub.SelectedIndex != (int)ESettingsDigitalOutput.EFAGeneralDaoX_AssingedToFieldbus);
      labLimbLowerUnitU.Enabled = (lstDaub.SelectedIndex != (int)ESettingsDigitalOutput.EFADao_Off &&
                                   lstDaub.SelectedIndex != (int)ESettingsDigitalOutput.EFAGeneralDaoX_AssingedToFieldbus);
      labLimbLowerValue.Enabled = (lstDaub.SelectedIndex != (int)ESettingsDigitalOutput.EFADao_Off &&
                                   lstDaub.SelectedIndex != (int)ESettingsDigitalOutput.EFAGeneralDaoX_AssingedToFieldbus);
      labLimbLowerValue.Text = lstDaub.SelectedIndex >= (int)ESettingsDigitalOutput.EFADao_LimitUpper1IfLimitLower2Up ? Properties.Resources.PARA9250_LowerLimitValue : Properties.Resources.PARA9250_Limitvalue;

      numLimbUpperUserUnit.Visible = (lstDaub.SelectedIndex > (int)ESettingsDigitalOutput.EFADao_KeypadLocking) &&
                               (lstDaub.SelectedIndex != (int)ESettingsDigitalOutput.EFAGeneralDaoX_AssingedToFieldbus);
      labLimbUpperUnitU.Visible = (lstDaub.SelectedIndex > (int)ESettingsDigitalOutput.EFADao_KeypadLocking) &&
                                  (lstDaub.SelectedIndex != (int)ESettingsDigitalOutput.EFAGeneralDaoX_AssingedToFieldbus);
      labLimbUpperValue.Visible = (lstDaub.SelectedIndex > (int)ESettingsDigitalOutput.EFADao_KeypadLocking) &&
                                  (lstDaub.SelectedIndex != (int)ESettingsDigitalOutput.EFAGeneralDaoX_AssingedToFieldbus);


      cmdMeasScaleValue.Enabled = isOnline;
      cmdMessenAdc.Enabled = isOnline;
    }

    /// <summary>
    /// Gives both min/max fields the symmetric range ±4294967295, far wider than the ±99999999 set
    /// in the designer.
    /// </summary>
    private void SetControlMinimumMaximum(bool setValue)
    {
      numMimaMin.Minimum = -4294967295;
      numMimaMin.Maximum = 4294967295;
      numMimaMax.Minimum = -4294967295;
      numMimaMax.Maximum = 4294967295;
    }

    private void lstSpei_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetControlMinimumMaximum(false);
    }

    /// <summary>
    /// Sends "VOLT?" and shows the raw reply text in txtVolt, with no unit conversion.
    /// </summary>
    private void cmdMeasUout_Click(object sender, EventArgs e)
    {
      QUAREBEXPort9251 _Port = _Parameter.Port as QUAREBEXPort9251;
      try
      {
     
        if (_Port == null)
        {
        
          return;
        }
        _Port.Open();
        if (!_Port.IsOpen)
        {
         
          return;
        }
        string Return = "";
        _Port.WriteReadCommand("VOLT?", ref Return);
        txtVolt.Text = Return;

      }
      catch (Exception)
      {
      }
      finally
      {
        if (_Port != null)
        {
          _Port.Close();
        }
      }
    }

    /// <summary>
    /// A change of the moving-average selection only refreshes the enabled and visible states.
    /// </summary>
    private void lstSmps_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetEnabledState();
    }

    
    private void btn_TeachMin_Click_1(object sender, EventArgs e)
    {

    }
  }
}
