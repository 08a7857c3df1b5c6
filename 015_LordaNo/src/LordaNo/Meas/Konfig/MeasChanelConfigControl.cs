/*
 * A WinForms user control for editing how one measurement channel is shown and evaluated: the
 * chart view mode, the zoom range, four limit rows, line and symbol style, and the alarm outputs
 * hosted from a plug-in. The owner first assigns GraphAssignment, and most members read the device
 * through it. Each assignment or assignment event runs ShowCurrentDeviceSettings, which resets the
 * UI and then pulls capabilities and online values from the device. The owner then sets Zoom,
 * ChanelSetPoints and the other properties and reads them back, and calls PersistToDevice to copy
 * the hosted alarm values onto the device.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Events;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Konfig {
  /// <summary>
  ///   Konfiguration eines Messkanals
  /// </summary>
  public class MeasChanelConfigControl : ParameterControlBase {
    #region Felder

    private QUAREBEXChanelVisuMode _chanelVisuMode;
    private QUAREBEXChanelSetPointModi _setpointModi;
    /// <summary>
    /// Starts at 5 to match the designer's DecimalPlaces on both zoom spin boxes. It is replaced by
    /// the device's per-input value whenever the device supplies one.
    /// </summary>
    private int _decimalplace = 5;
    /// <summary>
    /// Holds the object last passed to the Zoom setter. The getter refreshes it from the radio
    /// buttons and spin boxes before returning it.
    /// </summary>
    private QUAREBEXChartZoom _zoom;
    /// <summary>
    /// Selects the device and input shown. It must be assigned before ShowCurrentDeviceSettings,
    /// Decimalplace, ChanelSetPoints, PersistToDevice or the radio handlers run, because each of
    /// them reads it without a null check.
    /// </summary>
    private QUAREBEXMeasEditOutpuDeviceAssignment _outputDeviceAssignment;
    private QUAREBEXMeasSettingsEditController _settingsController;
    private GroupBox gb_Zoom;
    private Label lblZoomMax;
    private Label lblZoomMin;
    private NumUpDownEx nudZoomMin;
    private NumUpDownEx nudZoomMax;
    private GroupBox gb_Setpoints;
    private uctrMeasChanelConfigSymbol uctSymbolConfig;
    private uctrMeasChanelConfigLine uctLineConfig;
    private RadioButton rbZoomManuell;
    private RadioButton rbZoomAuto;
    private RadioButton rbZoomFromDevice;
    private RadioButton rbSetPointsFromDevice;
    private RadioButton rbSetPointsManuel;
    private uctrMeasChanelBewertung uctrlMeasBewertung4;
    private uctrMeasChanelBewertung uctrlMeasBewertung3;
    private uctrMeasChanelBewertung uctrlMeasBewertung2;
    private uctrMeasChanelBewertung uctrlMeasBewertung1;
    private Label lbSetpointlInactiv;
    private Label lblSetpointActiv;
    private ComboBox cboMeasVisuModi;
    private Label lblGrafVisuMode;
    private GroupBox gb_Diverses;
    private MeasDeviceChanelSettingsControl measDeviceChanelSettingsControl1;
    private Panel panHostAlarmDigiIOs;
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region Konstruktor
    public MeasChanelConfigControl() {
      InitializeComponent();
      // When the global settings are absent, no resource texts are loaded and the view-mode combo
      // gets no items.
      if (AppGlobal.AppProgSettings == null) return;
      UpdateLanguageUI();
    }
    #endregion
    #region Eigenschaften und und Methoden

    /// <summary>
    /// Write-only. It moves both change subscriptions from the old assignment to the new one, so an
    /// old assignment no longer refreshes this control. It then rebuilds the UI, but only when the
    /// new value is non-null.
    /// </summary>
    public QUAREBEXMeasEditOutpuDeviceAssignment GraphAssignment {
      set {
        if (_outputDeviceAssignment != null) {
          _outputDeviceAssignment.DeviceAssignmentChangedEvent -=
            OutputDeviceAssignmentDeviceAssignmentChangedEvent;
          _outputDeviceAssignment.DeviceConfigurationChangedEvent -=
            OutputDeviceAssignmentDeviceConfigurationChangedEvent;
        }
        _outputDeviceAssignment = value;
        measDeviceChanelSettingsControl1.DeviceAssignment = _outputDeviceAssignment;
        if (_outputDeviceAssignment != null) {
          _outputDeviceAssignment.DeviceAssignmentChangedEvent +=
            OutputDeviceAssignmentDeviceAssignmentChangedEvent;
          _outputDeviceAssignment.DeviceConfigurationChangedEvent +=
            OutputDeviceAssignmentDeviceConfigurationChangedEvent;
          ShowCurrentDeviceSettings();
        }
      }
    }

    /// <summary>
    /// A device configuration change rebuilds the whole UI through ShowCurrentDeviceSettings, which
    /// clears unsaved edits in the limit rows and zoom boxes.
    /// </summary>
    private void OutputDeviceAssignmentDeviceConfigurationChangedEvent(object sender,
      QUAREBEXGenericEventArgs<IFADevice> e) {
      ShowCurrentDeviceSettings();
    }

    private void OutputDeviceAssignmentDeviceAssignmentChangedEvent(object sender,
      QUAREBEXGenericEventArgs<int> e) {
      ShowCurrentDeviceSettings();
    }


    /// <summary>
    /// Passes the controller through to the embedded device-channel settings control and keeps it
    /// for the getter.
    /// </summary>
    public QUAREBEXMeasSettingsEditController SettingsController {
      get { return _settingsController; }
      set {
        _settingsController = value;
        measDeviceChanelSettingsControl1.SettingsController = _settingsController;
      }
    }

    /// <summary>
    /// Resets every section to its defaults (zoom 0/0, auto zoom, manual limits, app default view
    /// mode) and enables the groups only when a device exists. Setting a radio button raises its
    /// CheckedChanged handler, so the later device-driven checks load scales and setpoints through
    /// those handlers.
    /// </summary>
    private void ShowCurrentDeviceSettings() {
      IFADevice device = _outputDeviceAssignment.Device;
      gb_Zoom.Enabled = (device != null);
      gb_Setpoints.Enabled = (device != null);
      gb_Diverses.Enabled = (device != null);
      uctLineConfig.Enabled = (device != null);
      uctSymbolConfig.Enabled = (device != null);
      nudZoomMax.ValueAsFloat = 0;
      nudZoomMin.ValueAsFloat = 0;
      uctrlMeasBewertung1.Reset();
      uctrlMeasBewertung2.Reset();
      uctrlMeasBewertung3.Reset();
      uctrlMeasBewertung4.Reset();
      cboMeasVisuModi.SelectedIndex = (int) AppSettings.App.MeasDefVisuMode.Modi;
      rbSetPointsManuel.Checked = true;
      rbZoomAuto.Checked = true;
      if (device != null) {
        // Runs the Decimalplace setter again so that a decimal place reported by the device
        // replaces the stored one.
        Decimalplace = _decimalplace;
        // Initialises the measurement data when the device is not yet delivering online data,
        // before any capability or value arrays are read.
        if (!device.IsMeasOnlineDataFromDevice) device.InitMeasData();
        // The scale-read support table is indexed at InPutNo + 1, while the scale value arrays
        // elsewhere are read at InPutNo.
        rbZoomFromDevice.Enabled = device.IsSupportMeasReadScaleValueChanel[_outputDeviceAssignment.InPutNo + 1];
        // "From device" is preselected whenever the device supports it, overriding the auto
        // default set above.
        rbZoomFromDevice.Checked = rbZoomFromDevice.Enabled;
        if (rbZoomFromDevice.Checked) SetDeviceScalesToGui();
        rbSetPointsFromDevice.Enabled = device.IsSupportMeasReadSetpointsValues;
        rbSetPointsFromDevice.Checked = rbSetPointsFromDevice.Enabled;
        // The alarm control comes from the control-server plug-in. It gets the device's four alarm
        // outputs and replaces anything already hosted in the panel, so only one instance is ever
        // shown.
        if (AppGlobal.ControllServerPlugIn != null) {
          IFAControlServerDigiIOAlarmControl alarmControl =
            AppGlobal.ControllServerPlugIn.GetControlServerAlarmeControl();
          if (alarmControl != null && alarmControl != null) {
            alarmControl.Alarm1 = device.DigitalIoOutputAlarm1;
            alarmControl.Alarm2 = device.DigitalIoOutputAlarm2;
            alarmControl.Alarm3 = device.DigitalIoOutputAlarm3;
            alarmControl.Alarm4 = device.DigitalIoOutputAlarm4;
            var ctrl = alarmControl as Control;
            ctrl.Dock = DockStyle.Fill;
            panHostAlarmDigiIOs.Controls.Clear();
            panHostAlarmDigiIOs.Controls.Add(ctrl);
          }
        }
      }
    }

    /// <summary>
    /// Copies the four alarm outputs from the hosted plug-in control back onto the device. It does
    /// nothing without a device, a plug-in or a hosted control, and it throws when the first hosted
    /// control does not implement the alarm interface.
    /// </summary>
    internal void PersistToDevice() {
      IFADevice device = _outputDeviceAssignment.Device;
      if (device == null) return;
      if (AppGlobal.ControllServerPlugIn != null) {
        if (panHostAlarmDigiIOs.Controls.Count > 0) {
          var ctrl = panHostAlarmDigiIOs.Controls[0];
          if (!(ctrl is IFAControlServerDigiIOAlarmControl)) {
            throw new NotImplementedException(ctrl.GetType().ToString());
          }
          var alarmControl = ctrl as IFAControlServerDigiIOAlarmControl;
          device.DigitalIoOutputAlarm1 = alarmControl.Alarm1;
          device.DigitalIoOutputAlarm2 = alarmControl.Alarm2;
          device.DigitalIoOutputAlarm3 = alarmControl.Alarm3;
          device.DigitalIoOutputAlarm4 = alarmControl.Alarm4;
        }
      }
    }

    /// <summary>
    /// Zoomwerte
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.
      Hidden)]
    public QUAREBEXChartZoom Zoom {
      // Mutates the object stored by the setter, so the setter must have run first. Auto zoom and
      // from-device zoom are stored as flags, and the spin box values are stored in every mode.
      get {
        _zoom.IsAutoZoom = rbZoomAuto.Checked;
        _zoom.IsHasToReadFromDevice = rbZoomFromDevice.Checked;
        _zoom.ZoomMax = (float) nudZoomMax.Value;
        _zoom.ZoomMin = (float) nudZoomMin.Value;
        return _zoom;
      }
      set {
        _zoom = value;
        // Priority is auto, then from device, then manual. For example, IsAutoZoom true together
        // with IsHasToReadFromDevice true checks Auto.
        if (_zoom.IsAutoZoom) rbZoomAuto.Checked = true;
        else if (_zoom.IsHasToReadFromDevice) rbZoomFromDevice.Checked = true;
        else rbZoomManuell.Checked = true;
        nudZoomMax.Enabled = rbZoomManuell.Checked;
        nudZoomMin.Enabled = rbZoomManuell.Checked;
        nudZoomMax.Value = (decimal) _zoom.ZoomMax;
        nudZoomMin.Value = (decimal) _zoom.ZoomMin;
        // In from-device mode the device scales overwrite the min and max just copied from the
        // zoom object.
        if (rbZoomFromDevice.Checked) SetDeviceScalesToGui();
      }
    }

    /// <summary>
    /// Nachkommastellen
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.
      Hidden)]
    public int Decimalplace {
      get { return _decimalplace; }
      // The argument is ignored when the device is online and reports its own decimal place. For
      // example, a value of 2 with a device reporting 3 at this input applies 3 to all four limit
      // rows and both zoom boxes.
      set {
        IFADevice device = _outputDeviceAssignment.Device;
        if (device != null && device.IsMeasOnlineDataFromDevice && device.IsSupportMeasReadDecimaplace) {
          _decimalplace = device.MeasOnlineDecimalplace[_outputDeviceAssignment.InPutNo];
          uctrlMeasBewertung1.IsDecimaplaceOnlineFromDevice = device.IsMeasOnlineDataFromDevice;
          uctrlMeasBewertung2.IsDecimaplaceOnlineFromDevice = device.IsMeasOnlineDataFromDevice;
          uctrlMeasBewertung3.IsDecimaplaceOnlineFromDevice = device.IsMeasOnlineDataFromDevice;
          uctrlMeasBewertung4.IsDecimaplaceOnlineFromDevice = device.IsMeasOnlineDataFromDevice;
        }
        else _decimalplace = value;
        uctrlMeasBewertung1.DecimalPlaces = _decimalplace;
        uctrlMeasBewertung2.DecimalPlaces = _decimalplace;
        uctrlMeasBewertung3.DecimalPlaces = _decimalplace;
        uctrlMeasBewertung4.DecimalPlaces = _decimalplace;
        nudZoomMax.DecimalPlaces = _decimalplace;
        nudZoomMin.DecimalPlaces = _decimalplace;
      }
    }


    /// <summary>
    /// Grenzwerte
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(
      System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public QUAREBEXChanelSetPoint[] ChanelSetPoints {
      // Returns the four limit rows in display order, index 0 being the first row.
      get {
        var res = new[] {
                          uctrlMeasBewertung1.ChanelSetPoint,
                          uctrlMeasBewertung2.ChanelSetPoint,
                          uctrlMeasBewertung3.ChanelSetPoint,
                          uctrlMeasBewertung4.ChanelSetPoint
                        };
        return res;
      }
      // Expects at least four entries, since indexes 0 to 3 are assigned to the rows. Device
      // values and modes replace the given ones only while "from device" is checked. Each loop is
      // bounded by both lengths: a device with 2 values and an array of 4 replaces entries 0 and 1
      // and keeps 2 and 3.
      set {
        if (value == null) return;
        IFADevice device = _outputDeviceAssignment.Device;
        int inputNo = (device != null) ? _outputDeviceAssignment.InPutNo : 0;
        if (device != null && device.IsMeasOnlineDataFromDevice && device.IsSupportMeasReadDecimaplace) {
          _decimalplace = device.MeasOnlineDecimalplace[inputNo];
          value[0].Decimalplace = _decimalplace;
          value[1].Decimalplace = _decimalplace;
          value[2].Decimalplace = _decimalplace;
          value[3].Decimalplace = _decimalplace;
        }
        if (device != null && device.IsMeasOnlineDataFromDevice && device.IsSupportMeasReadSetpointsValues &&
            rbSetPointsFromDevice.Checked) {
          if (device.MeasOnlineSetpointsValues[inputNo] != null) {
            for (int i = 0; i < device.MeasOnlineSetpointsValues[inputNo].Length; i++) {
              if (value.Length > i) value[i].Value = device.MeasOnlineSetpointsValues[inputNo][i];
            }
          }
        }
        if (device != null && device.IsMeasOnlineDataFromDevice && device.IsSupportMeasReadSetpointsModis &&
            rbSetPointsFromDevice.Checked) {
          if (device.MeasOnlineSetpointsModis[inputNo] != null) {
            for (int i = 0; i < device.MeasOnlineSetpointsModis[inputNo].Length; i++) {
              if (value.Length > i) value[i].Modi = device.MeasOnlineSetpointsModis[inputNo][i];
            }
          }
        }
        uctrlMeasBewertung1.ChanelSetPoint = value[0];
        uctrlMeasBewertung2.ChanelSetPoint = value[1];
        uctrlMeasBewertung3.ChanelSetPoint = value[2];
        uctrlMeasBewertung4.ChanelSetPoint = value[3];
      }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.
      Hidden)]
    public QUAREBEXChanelSetPointModi ChanelSetPointModi {
      // Derived only from the manual radio button, so any state in which manual is unchecked reads
      // as FROM_DEVICE.
      get {
        if (rbSetPointsManuel.Checked) _setpointModi.Modi = EFAChanelSetPointModi.MANUEL;
        else _setpointModi.Modi = EFAChanelSetPointModi.FROM_DEVICE;
        return _setpointModi;
      }
      set {
        _setpointModi = value;
        // Both radio buttons live in gb_Setpoints, so checking one unchecks the other. A mode that
        // is neither MANUEL nor FROM_DEVICE sets both to unchecked.
        rbSetPointsManuel.Checked = _setpointModi.Modi == EFAChanelSetPointModi.MANUEL;
        rbSetPointsFromDevice.Checked = _setpointModi.Modi == EFAChanelSetPointModi.FROM_DEVICE;
      }
    }

    /// <summary>
    /// Linienstil
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.
      Hidden)]
    public QUAREBEXChartLineStyle LineStyle {
      get { return uctLineConfig.LineStyle; }
      set { uctLineConfig.LineStyle = value; }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.
      Hidden)]
    public QUAREBEXChartSymbolStyle SymbolStyle {
      get { return uctSymbolConfig.SymbolStyle; }
      set { uctSymbolConfig.SymbolStyle = value; }
    }

    /// <summary>
    /// Visulaisierungsmodus
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.
      Hidden)]
    public QUAREBEXChanelVisuMode VisuMode {
      // The combo index is cast directly to the enum, so item order must match the enum values.
      get {
        _chanelVisuMode.Modi = (EFAChanelVisuMode) cboMeasVisuModi.SelectedIndex;
        return _chanelVisuMode;
      }
      set {
        _chanelVisuMode = value;
        // Undefined enum values fall back to the first combo item instead of an out-of-range
        // index.
        if (Enum.IsDefined(typeof (EFAChanelVisuMode), value.Modi)) {
          cboMeasVisuModi.SelectedIndex = (int) _chanelVisuMode.Modi;
        } else {
          cboMeasVisuModi.SelectedIndex = 0;
        }
      }
    }

    /// <summary>
    /// Layout is suspended while all texts change. The three view-mode items are appended with
    /// AddRange, so each call adds three more entries to the combo. Their positions are the values
    /// that VisuMode maps to and from the enum.
    /// </summary>
    protected override bool UpdateLanguageUI() {
      SuspendLayout();
      gb_Setpoints.Text = Resources.MEAS_Konfig_Chanel_gb_Setpoints;
      lbSetpointlInactiv.Text = Resources.MEAS_Konfig_Chanel_lbSetpointlInactiv;
      lblSetpointActiv.Text = Resources.MEAS_Konfig_Chanel_lblSetpointActiv;
      rbSetPointsFromDevice.Text = Resources.MEAS_Konfig_Chanel_rbSetPointsFromDevice;
      rbSetPointsManuel.Text = Resources.MEAS_Konfig_Chanel_rbSetPointsManuel;
      gb_Zoom.Text = Resources.MEAS_Konfig_Chanel_gb_Zoom;
      rbZoomManuell.Text = Resources.MEAS_Konfig_Chanel_rbZoomManuell;
      rbZoomAuto.Text = Resources.MEAS_Konfig_Chanel_rbZoomAuto;
      lblZoomMax.Text = Resources.MEAS_Konfig_Chanel_lblZoomMax;
      lblZoomMin.Text = Resources.MEAS_Konfig_Chanel_lblZoomMin;
      rbZoomFromDevice.Text = Resources.MEAS_Konfig_Chanel_rbZoomFromDevice;
      uctrlMeasBewertung1.Text = String.Format(Resources.MEAS_Konfig_Chanel_GrenzeNr, 1);
      uctrlMeasBewertung2.Text = String.Format(Resources.MEAS_Konfig_Chanel_GrenzeNr, 2);
      uctrlMeasBewertung3.Text = String.Format(Resources.MEAS_Konfig_Chanel_GrenzeNr, 3);
      uctrlMeasBewertung4.Text = String.Format(Resources.MEAS_Konfig_Chanel_GrenzeNr, 4);
      lblGrafVisuMode.Text = Resources.MEAS_Konfig_Chanel_GraphVisuMode;
      cboMeasVisuModi.Items.AddRange(new object[] {
                                                    Resources.MEAS_OPTIONS_VisuMode_1,
                                                    Resources.MEAS_OPTIONS_VisuMode_2,
                                                    Resources.MEAS_OPTIONS_VisuMode_3
                                                  });
      gb_Diverses.Text = Resources.MEAS_Konfig_Chanel_gb_Divers;
      ResumeLayout();
      return true;
    }

    /// <summary>
    /// Shared by all three zoom radio buttons. It runs once for the button being unchecked, which
    /// returns early, and once for the one being checked. Only manual mode enables the spin boxes.
    /// From-device mode loads the device's min and max only when the device is online and supports
    /// scale reads.
    /// </summary>
    private void rbZoomXXX_CheckedChanged(object sender, EventArgs e) {
      var rb = sender as RadioButton;
      if (rb == null || !rb.Checked) return;
      bool enableCtl = false;
      if (rb.Equals(rbZoomFromDevice)) {
        IFADevice device = _outputDeviceAssignment.Device;
        int index = _outputDeviceAssignment.InPutNo;
        if (device != null && device.IsMeasOnlineDataFromDevice && device.IsSupportMeasReadScaleValueChanel[index + 1]) {
          nudZoomMin.ValueAsFloat = device.MeasOnlineScaleValuesMin[index];
          nudZoomMax.ValueAsFloat = device.MeasOnlineScaleValuesMax[index];
        }
      } else if (rb.Equals(rbZoomManuell)) {
        enableCtl = true;
      }
      nudZoomMax.Enabled = enableCtl;
      nudZoomMin.Enabled = enableCtl;
    }

    /// <summary>
    /// Shared by both setpoint radio buttons. From device loads the device values into the rows,
    /// and manual marks each row as manually edited.
    /// </summary>
    private void rbSetPointsXXX_CheckedChanged(object sender, EventArgs e) {
      var rb = sender as RadioButton;
      if (rb == null || !rb.Checked) return;
      if (rb.Equals(rbSetPointsFromDevice)) {
        SetDeviceSetpointsToGui();
      } else {
        uctrlMeasBewertung1.ValuesManuell = true;
        uctrlMeasBewertung2.ValuesManuell = true;
        uctrlMeasBewertung3.ValuesManuell = true;
        uctrlMeasBewertung4.ValuesManuell = true;
      }
    }

    /// <summary>
    /// The rows are reset first, so when there is no device, the device is offline or it cannot
    /// read setpoints, they stay cleared. Each row takes the entry at its own index when the device
    /// array is long enough, and entries beyond the fourth are ignored.
    /// </summary>
    private void SetDeviceSetpointsToGui() {
      uctrlMeasBewertung1.Reset();
      uctrlMeasBewertung2.Reset();
      uctrlMeasBewertung3.Reset();
      uctrlMeasBewertung4.Reset();
      IFADevice device = _outputDeviceAssignment.Device;
      int inputNo = (device != null) ? _outputDeviceAssignment.InPutNo : 0;
      if (device == null || !device.IsMeasOnlineDataFromDevice || !device.IsSupportMeasReadSetpointsValues) return;
      if (device.MeasOnlineSetpointsValues[inputNo] != null) {
        if (device.MeasOnlineSetpointsValues[inputNo].Length >= 1)
          uctrlMeasBewertung1.ValueFromDevice = device.MeasOnlineSetpointsValues[inputNo][0];
        if (device.MeasOnlineSetpointsValues[inputNo].Length >= 2)
          uctrlMeasBewertung2.ValueFromDevice = device.MeasOnlineSetpointsValues[inputNo][1];
        if (device.MeasOnlineSetpointsValues[inputNo].Length >= 3)
          uctrlMeasBewertung3.ValueFromDevice = device.MeasOnlineSetpointsValues[inputNo][2];
        if (device.MeasOnlineSetpointsValues[inputNo].Length >= 4)
          uctrlMeasBewertung4.ValueFromDevice = device.MeasOnlineSetpointsValues[inputNo][3];
      }
      // Modes are loaded only in addition to values, because the early return above already
      // requires value support.
      if (device.IsSupportMeasReadSetpointsModis) {
        if (device.MeasOnlineSetpointsModis[inputNo] != null) {
          if (device.MeasOnlineSetpointsModis[inputNo].Length >= 1)
            uctrlMeasBewertung1.ModiFromDevice = device.MeasOnlineSetpointsModis[inputNo][0];
          if (device.MeasOnlineSetpointsModis[inputNo].Length >= 2)
            uctrlMeasBewertung2.ModiFromDevice = device.MeasOnlineSetpointsModis[inputNo][1];
          if (device.MeasOnlineSetpointsModis[inputNo].Length >= 3)
            uctrlMeasBewertung3.ModiFromDevice = device.MeasOnlineSetpointsModis[inputNo][2];
          if (device.MeasOnlineSetpointsModis[inputNo].Length >= 4)
            uctrlMeasBewertung4.ModiFromDevice = device.MeasOnlineSetpointsModis[inputNo][3];
        }
      }
    }

    /// <summary>
    /// Each array is checked for null and length before indexing. Unlike the zoom radio handler,
    /// this does not require the device to be online.
    /// </summary>
    private void SetDeviceScalesToGui() {
      IFADevice device = _outputDeviceAssignment.Device;
      int inputNo = (device != null) ? _outputDeviceAssignment.InPutNo : 0;
      if (device == null) return;
      if (device.MeasOnlineScaleValuesMin != null && device.MeasOnlineScaleValuesMin.Length > inputNo)
        nudZoomMin.ValueAsFloat = device.MeasOnlineScaleValuesMin[inputNo];
      if (device.MeasOnlineScaleValuesMax != null && device.MeasOnlineScaleValuesMax.Length > inputNo)
        nudZoomMax.ValueAsFloat = device.MeasOnlineScaleValuesMax[inputNo];
    }
    #endregion

    #region Komponenten-Designer-generierter Code

    /// <summary>
    /// The components container owns the spin boxes' extra components and is disposed with this
    /// control.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The docked sections are added in reverse of their on-screen order: the
    /// settings control added last appears at the top, and the symbol style added first appears at
    /// the bottom. The zoom and setpoint groups start disabled until a device is assigned, and
    /// UpdateLanguageUI replaces the German texts set here when settings exist.
    /// </summary>
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      gb_Zoom = new GroupBox();
      rbZoomManuell = new RadioButton();
      rbZoomAuto = new RadioButton();
      nudZoomMax = new NumUpDownEx(components);
      nudZoomMin = new NumUpDownEx(components);
      lblZoomMax = new Label();
      lblZoomMin = new Label();
      rbZoomFromDevice = new RadioButton();
      gb_Setpoints = new GroupBox();
      panHostAlarmDigiIOs = new Panel();
      lbSetpointlInactiv = new Label();
      lblSetpointActiv = new Label();
      rbSetPointsFromDevice = new RadioButton();
      rbSetPointsManuel = new RadioButton();
      cboMeasVisuModi = new ComboBox();
      lblGrafVisuMode = new Label();
      gb_Diverses = new GroupBox();
      uctSymbolConfig = new uctrMeasChanelConfigSymbol();
      uctLineConfig = new uctrMeasChanelConfigLine();
      uctrlMeasBewertung4 = new uctrMeasChanelBewertung();
      uctrlMeasBewertung3 = new uctrMeasChanelBewertung();
      uctrlMeasBewertung2 = new uctrMeasChanelBewertung();
      uctrlMeasBewertung1 = new uctrMeasChanelBewertung();
      measDeviceChanelSettingsControl1 = new MeasDeviceChanelSettingsControl();
      gb_Zoom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) (nudZoomMax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize) (nudZoomMin)).BeginInit();
      gb_Setpoints.SuspendLayout();
      gb_Diverses.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) (uctSymbolConfig)).BeginInit();
      ((System.ComponentModel.ISupportInitialize) (uctLineConfig)).BeginInit();
      ((System.ComponentModel.ISupportInitialize) (uctrlMeasBewertung4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize) (uctrlMeasBewertung3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize) (uctrlMeasBewertung2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize) (uctrlMeasBewertung1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize) (measDeviceChanelSettingsControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
      SuspendLayout();
      // 
      // gb_Zoom
      // 
      gb_Zoom.Controls.Add(rbZoomManuell);
      gb_Zoom.Controls.Add(rbZoomAuto);
      gb_Zoom.Controls.Add(nudZoomMax);
      gb_Zoom.Controls.Add(nudZoomMin);
      gb_Zoom.Controls.Add(lblZoomMax);
      gb_Zoom.Controls.Add(lblZoomMin);
      gb_Zoom.Controls.Add(rbZoomFromDevice);
      gb_Zoom.Dock = DockStyle.Top;
      gb_Zoom.Enabled = false;
      gb_Zoom.Location = new Point(6, 123);
      gb_Zoom.Margin = new Padding(12, 12, 12, 12);
      gb_Zoom.Name = "gb_Zoom";
      gb_Zoom.Size = new Size(635, 61);
      gb_Zoom.TabIndex = 59;
      gb_Zoom.TabStop = false;
      gb_Zoom.Text = "Zoom/Skala";
      // 
      // rbZoomManuell
      // 
      rbZoomManuell.AutoSize = true;
      rbZoomManuell.Location = new Point(129, 17);
      rbZoomManuell.Name = "rbZoomManuell";
      rbZoomManuell.Size = new Size(61, 17);
      rbZoomManuell.TabIndex = 6;
      rbZoomManuell.Text = "Manuell";
      rbZoomManuell.UseVisualStyleBackColor = true;
      rbZoomManuell.CheckedChanged +=
        new EventHandler(rbZoomXXX_CheckedChanged);
      // 
      // rbZoomAuto
      // 
      rbZoomAuto.AutoSize = true;
      rbZoomAuto.Checked = true;
      rbZoomAuto.Location = new Point(11, 17);
      rbZoomAuto.Name = "rbZoomAuto";
      rbZoomAuto.Size = new Size(84, 17);
      rbZoomAuto.TabIndex = 6;
      rbZoomAuto.TabStop = true;
      rbZoomAuto.Text = "Automatisch";
      rbZoomAuto.UseVisualStyleBackColor = true;
      rbZoomAuto.CheckedChanged +=
        new EventHandler(rbZoomXXX_CheckedChanged);
      // 
      // nudZoomMax
      // 
      nudZoomMax.DecimalPlaces = 5;
      nudZoomMax.Enabled = false;
      nudZoomMax.Location = new Point(424, 15);
      nudZoomMax.Maximum = new decimal(new[] {
                                               1316134911,
                                               2328,
                                               0,
                                               0
                                             });
      nudZoomMax.Minimum = new decimal(new[] {
                                               1316134911,
                                               2328,
                                               0,
                                               -2147483648
                                             });
      nudZoomMax.Name = "nudZoomMax";
      nudZoomMax.Size = new Size(96, 21);
      nudZoomMax.TabIndex = 3;
      nudZoomMax.Value = new decimal(new[] {
                                             0,
                                             0,
                                             0,
                                             0
                                           });
      nudZoomMax.ValueAsFloat = 0f;
      // 
      // nudZoomMin
      // 
      nudZoomMin.DecimalPlaces = 5;
      nudZoomMin.Enabled = false;
      nudZoomMin.Location = new Point(264, 15);
      nudZoomMin.Maximum = new decimal(new[] {
                                               1316134911,
                                               2328,
                                               0,
                                               0
                                             });
      nudZoomMin.Minimum = new decimal(new[] {
                                               1316134911,
                                               2328,
                                               0,
                                               -2147483648
                                             });
      nudZoomMin.Name = "nudZoomMin";
      nudZoomMin.Size = new Size(96, 21);
      nudZoomMin.TabIndex = 2;
      nudZoomMin.Value = new decimal(new[] {
                                             0,
                                             0,
                                             0,
                                             0
                                           });
      nudZoomMin.ValueAsFloat = 0f;
      // 
      // lblZoomMax
      // 
      lblZoomMax.AutoSize = true;
      lblZoomMax.Location = new Point(387, 19);
      lblZoomMax.Name = "lblZoomMax";
      lblZoomMax.Size = new Size(27, 13);
      lblZoomMax.TabIndex = 1;
      lblZoomMax.Text = "Max";
      // 
      // lblZoomMin
      // 
      lblZoomMin.AutoSize = true;
      lblZoomMin.Location = new Point(230, 19);
      lblZoomMin.Name = "lblZoomMin";
      lblZoomMin.Size = new Size(23, 13);
      lblZoomMin.TabIndex = 0;
      lblZoomMin.Text = "Min";
      // 
      // rbZoomFromDevice
      // 
      rbZoomFromDevice.AutoSize = true;
      rbZoomFromDevice.Location = new Point(11, 38);
      rbZoomFromDevice.Name = "rbZoomFromDevice";
      rbZoomFromDevice.Size = new Size(96, 17);
      rbZoomFromDevice.TabIndex = 7;
      rbZoomFromDevice.Text = "Aus dem Gerät";
      rbZoomFromDevice.UseVisualStyleBackColor = true;
      rbZoomFromDevice.CheckedChanged +=
        new EventHandler(rbZoomXXX_CheckedChanged);
      // 
      // gb_Setpoints
      // 
      gb_Setpoints.Controls.Add(panHostAlarmDigiIOs);
      gb_Setpoints.Controls.Add(lbSetpointlInactiv);
      gb_Setpoints.Controls.Add(lblSetpointActiv);
      gb_Setpoints.Controls.Add(rbSetPointsFromDevice);
      gb_Setpoints.Controls.Add(rbSetPointsManuel);
      gb_Setpoints.Controls.Add(uctrlMeasBewertung4);
      gb_Setpoints.Controls.Add(uctrlMeasBewertung3);
      gb_Setpoints.Controls.Add(uctrlMeasBewertung2);
      gb_Setpoints.Controls.Add(uctrlMeasBewertung1);
      gb_Setpoints.Dock = DockStyle.Top;
      gb_Setpoints.Enabled = false;
      gb_Setpoints.Location = new Point(6, 184);
      gb_Setpoints.Name = "gb_Setpoints";
      gb_Setpoints.Size = new Size(635, 148);
      gb_Setpoints.TabIndex = 61;
      gb_Setpoints.TabStop = false;
      gb_Setpoints.Text = "Grenzwerte / Bewertung";
      // 
      // panHostAlarmDigiIOs
      // 
      panHostAlarmDigiIOs.Location = new Point(530, 13);
      panHostAlarmDigiIOs.Name = "panHostAlarmDigiIOs";
      panHostAlarmDigiIOs.Size = new Size(59, 130);
      panHostAlarmDigiIOs.TabIndex = 69;
      // 
      // lbSetpointlInactiv
      // 
      lbSetpointlInactiv.Location = new Point(481, 16);
      lbSetpointlInactiv.Name = "lbSetpointlInactiv";
      lbSetpointlInactiv.Size = new Size(41, 13);
      lbSetpointlInactiv.TabIndex = 68;
      lbSetpointlInactiv.Text = "Inactiv";
      lbSetpointlInactiv.TextAlign = ContentAlignment.TopCenter;
      // 
      // lblSetpointActiv
      // 
      lblSetpointActiv.Location = new Point(430, 16);
      lblSetpointActiv.Name = "lblSetpointActiv";
      lblSetpointActiv.Size = new Size(45, 13);
      lblSetpointActiv.TabIndex = 67;
      lblSetpointActiv.Text = "Aktiv";
      lblSetpointActiv.TextAlign = ContentAlignment.TopCenter;
      // 
      // rbSetPointsFromDevice
      // 
      rbSetPointsFromDevice.AutoSize = true;
      rbSetPointsFromDevice.Enabled = false;
      rbSetPointsFromDevice.Location = new Point(11, 43);
      rbSetPointsFromDevice.Name = "rbSetPointsFromDevice";
      rbSetPointsFromDevice.Size = new Size(96, 17);
      rbSetPointsFromDevice.TabIndex = 12;
      rbSetPointsFromDevice.Text = "Aus dem Gerät";
      rbSetPointsFromDevice.UseVisualStyleBackColor = true;
      rbSetPointsFromDevice.CheckedChanged +=
        new EventHandler(rbSetPointsXXX_CheckedChanged);
      // 
      // rbSetPointsManuel
      // 
      rbSetPointsManuel.AutoSize = true;
      rbSetPointsManuel.Checked = true;
      rbSetPointsManuel.Location = new Point(11, 20);
      rbSetPointsManuel.Name = "rbSetPointsManuel";
      rbSetPointsManuel.Size = new Size(61, 17);
      rbSetPointsManuel.TabIndex = 11;
      rbSetPointsManuel.TabStop = true;
      rbSetPointsManuel.Text = "Manuell";
      rbSetPointsManuel.UseVisualStyleBackColor = true;
      rbSetPointsManuel.CheckedChanged +=
        new EventHandler(rbSetPointsXXX_CheckedChanged);
      // 
      // cboMeasVisuModi
      // 
      cboMeasVisuModi.DropDownStyle = ComboBoxStyle.DropDownList;
      cboMeasVisuModi.FormattingEnabled = true;
      cboMeasVisuModi.Location = new Point(202, 15);
      cboMeasVisuModi.MaxLength = 1;
      cboMeasVisuModi.Name = "cboMeasVisuModi";
      cboMeasVisuModi.Size = new Size(158, 21);
      cboMeasVisuModi.TabIndex = 28;
      // 
      // lblGrafVisuMode
      // 
      lblGrafVisuMode.AutoSize = true;
      lblGrafVisuMode.Location = new Point(6, 19);
      lblGrafVisuMode.Name = "lblGrafVisuMode";
      lblGrafVisuMode.Size = new Size(67, 13);
      lblGrafVisuMode.TabIndex = 27;
      lblGrafVisuMode.Text = "Kanalansicht";
      // 
      // gb_Diverses
      // 
      gb_Diverses.Controls.Add(lblGrafVisuMode);
      gb_Diverses.Controls.Add(cboMeasVisuModi);
      gb_Diverses.Dock = DockStyle.Top;
      gb_Diverses.Location = new Point(6, 79);
      gb_Diverses.Name = "gb_Diverses";
      gb_Diverses.Size = new Size(635, 44);
      gb_Diverses.TabIndex = 64;
      gb_Diverses.TabStop = false;
      gb_Diverses.Text = "Diverse Einstellungen";
      // 
      // uctSymbolConfig
      // 
      uctSymbolConfig.Dock = DockStyle.Top;
      uctSymbolConfig.Enabled = false;
      uctSymbolConfig.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      uctSymbolConfig.Location = new Point(6, 375);
      uctSymbolConfig.Name = "uctSymbolConfig";
      uctSymbolConfig.Size = new Size(635, 43);
      uctSymbolConfig.TabIndex = 63;
      // 
      // uctLineConfig
      // 
      uctLineConfig.Dock = DockStyle.Top;
      uctLineConfig.Enabled = false;
      uctLineConfig.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      uctLineConfig.Location = new Point(6, 332);
      uctLineConfig.Name = "uctLineConfig";
      uctLineConfig.Size = new Size(635, 43);
      uctLineConfig.TabIndex = 62;
      // 
      // uctrlMeasBewertung4
      // 
      uctrlMeasBewertung4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      uctrlMeasBewertung4.Location = new Point(120, 111);
      uctrlMeasBewertung4.Name = "uctrlMeasBewertung4";
      uctrlMeasBewertung4.Size = new Size(395, 29);
      uctrlMeasBewertung4.TabIndex = 65;
      uctrlMeasBewertung4.Text = "Grenze 4";
      // 
      // uctrlMeasBewertung3
      // 
      uctrlMeasBewertung3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      uctrlMeasBewertung3.Location = new Point(120, 82);
      uctrlMeasBewertung3.Name = "uctrlMeasBewertung3";
      uctrlMeasBewertung3.Size = new Size(395, 29);
      uctrlMeasBewertung3.TabIndex = 64;
      uctrlMeasBewertung3.Text = "Grenze 3";
      // 
      // uctrlMeasBewertung2
      // 
      uctrlMeasBewertung2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      uctrlMeasBewertung2.Location = new Point(120, 53);
      uctrlMeasBewertung2.Name = "uctrlMeasBewertung2";
      uctrlMeasBewertung2.Size = new Size(395, 29);
      uctrlMeasBewertung2.TabIndex = 64;
      uctrlMeasBewertung2.Text = "Grenze 2";
      // 
      // uctrlMeasBewertung1
      // 
      uctrlMeasBewertung1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      uctrlMeasBewertung1.Location = new Point(120, 24);
      uctrlMeasBewertung1.Name = "uctrlMeasBewertung1";
      uctrlMeasBewertung1.Size = new Size(395, 29);
      uctrlMeasBewertung1.TabIndex = 64;
      uctrlMeasBewertung1.Text = "Grenze 1";
      // 
      // measDeviceChanelSettingsControl1
      // 
      measDeviceChanelSettingsControl1.Dock = DockStyle.Top;
      measDeviceChanelSettingsControl1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      measDeviceChanelSettingsControl1.IsInMathContext = false;
      measDeviceChanelSettingsControl1.Location = new Point(6, 6);
      measDeviceChanelSettingsControl1.Name = "measDeviceChanelSettingsControl1";
      measDeviceChanelSettingsControl1.Size = new Size(635, 73);
      measDeviceChanelSettingsControl1.TabIndex = 65;
      // 
      // MeasChanelConfigControl
      // 
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(uctSymbolConfig);
      Controls.Add(uctLineConfig);
      Controls.Add(gb_Setpoints);
      Controls.Add(gb_Zoom);
      Controls.Add(gb_Diverses);
      Controls.Add(measDeviceChanelSettingsControl1);
      Name = "MeasChanelConfigControl";
      Padding = new Padding(6);
      Size = new Size(647, 445);
      ParentChanged += new EventHandler(MeasChanelConfigControl_ParentChanged);
      gb_Zoom.ResumeLayout(false);
      gb_Zoom.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) (nudZoomMax)).EndInit();
      ((System.ComponentModel.ISupportInitialize) (nudZoomMin)).EndInit();
      gb_Setpoints.ResumeLayout(false);
      gb_Setpoints.PerformLayout();
      gb_Diverses.ResumeLayout(false);
      gb_Diverses.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) (uctSymbolConfig)).EndInit();
      ((System.ComponentModel.ISupportInitialize) (uctLineConfig)).EndInit();
      ((System.ComponentModel.ISupportInitialize) (uctrlMeasBewertung4)).EndInit();
      ((System.ComponentModel.ISupportInitialize) (uctrlMeasBewertung3)).EndInit();
      ((System.ComponentModel.ISupportInitialize) (uctrlMeasBewertung2)).EndInit();
      ((System.ComponentModel.ISupportInitialize) (uctrlMeasBewertung1)).EndInit();
      ((System.ComponentModel.ISupportInitialize) (measDeviceChanelSettingsControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
      ResumeLayout(false);
    }

    #endregion
    
    /// <summary>
    /// Each time the control gets a new parent, the embedded device-channel settings control
    /// refreshes its bold state.
    /// </summary>
    private void MeasChanelConfigControl_ParentChanged(object sender, EventArgs e) {
      measDeviceChanelSettingsControl1.UdateBoldState();
    }
  }
}
