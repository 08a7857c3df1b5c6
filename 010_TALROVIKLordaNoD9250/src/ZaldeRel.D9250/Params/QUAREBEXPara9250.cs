/*
 * Holds the complete parameter set of a 9250 device as attribute-tagged public fields. It moves
 * that set between device and memory over a QUAREBEXPort9250, turns it into a print table and
 * reads TEDS sensor data. DoReadFromDevice and DoWriteToDevice step through port properties one at
 * a time under a ProgressDialog. At each step they report a port error to the dialog, reset the
 * port status and check the shared NeedThreadAbort flag, aborting the thread held in thrRead when
 * it is set. GetDataTableForPrint and the static list builders turn the numeric codes in the
 * fields into display text, so many field values serve as list indexes or mode codes. The TEDS
 * path first writes a probe pattern and reads it back, then reads addresses chosen by reflection
 * over attributed properties of a QUAREBEXPara9250_TEDS object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Print;
using ZaldeRel.Bases.Reflection;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9250.Communication;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D9250.Params
{
  using Resources = ZaldeRel.Resources.Properties.Resources;
  /// <summary>
  /// Each public field carries a FAParamAttribSettingsField giving a section (DEVICE or PAR9250), a
  /// key equal to the field name and a value written as text. DoReadFromDevice fills these fields
  /// from the port, DoWriteToDevice sends a subset back, and GetDataTableForPrint renders them.
  /// </summary>
  public class QUAREBEXPara9250 : QUAREBEXParameterBase
  {
    #region 

    /// <summary>
    /// The constructor passes the same literal "par9250" to the base class rather than this
    /// constant, so the two must be changed together to stay in agreement.
    /// </summary>
    public const string PARAMETERIDENT = "par9250";

    /// <summary>
    /// Used only in GetDataTableForPrint, where it is placed after the localized properties caption
    /// in the first category title.
    /// </summary>
    public readonly string DEVICETYP = "9250";

    #region fields

    /// <summary>
    /// SensorType through HwError and the five DeviceFunction flags are filled only by
    /// DoReadFromDevice. DoWriteToDevice never sends any of them back, so editing them in memory
    /// does not change the device.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "SensorType", "")]
    public string SensorType;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "Serial_No", "0")]
    public string Serial_No;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "SoftwareVersion", "0")]
    public string SoftwareVersion;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "TuneCounter", "0")]
    public int TuneCounter;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "TuneDate", "1.1.0001")]
    public DateTime TuneDate;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "ComOptions", "0")]
    public int ComOptions;
    /// <summary>
    /// Gates optional protocol steps in both directions: a value of at least 1 enables the
    /// keyboard-lock read and write, and a value of at least 3 enables the tare output value read
    /// and write.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "CommCounter", "0")]
    public int CommCounter;
    /// <summary>
    /// Filled by reference through API9250.GetHwError rather than through a port property, unlike
    /// the surrounding fields.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "HwError", "0")]
    public int HwError;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "SpecialSoftwareOptions1", "0")]
    public int SpecialSoftwareOptions1;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "SpecialSoftwareOptions2", "0")]
    public int SpecialSoftwareOptions2;
    /// <summary>
    /// These five flags come from port.DeviceFunctionOption(0) to (4), in field order. Printing
    /// checks DigitalIO == 1 for the digital I/O section, WithoutAnalogOutpout == 0 for the output
    /// section and WithBusController == 1 for unit and decimal places.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "DeviceFunctionDigitalIO", "1")]
    public int DeviceFunctionDigitalIO;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "DeviceFunctionMaxCutoffFrequency", "1")]
    public int DeviceFunctionMaxCutoffFrequency;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "DeviceFunctionIncrementalTtl", "1")]
    public int DeviceFunctionIncrementalTtl;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "DeviceFunctionWithoutAnalogOutpout", "0")]
    public int DeviceFunctionWithoutAnalogOutpout;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "DeviceFunctionWithBusController", "0")]
    public int DeviceFunctionWithBusController;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "DeviceName", "Device Name")]
    public string DeviceName;
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "Description", "Description")]
    public string Description;
    /// <summary>
    /// Printed as No for 0 and Yes for any other value; read and written together with
    /// KeyboardLockTare only when CommCounter is at least 1.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "KeyboardLockInOut", "0")]
    public int KeyboardLockInOut;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "KeyboardLockTare", "0")]
    public int KeyboardLockTare;
    /// <summary>
    /// Drives most branching in printing. It indexes the EingWithIncrementalTtl list, values below
    /// 5 select the analog calibration block (3 with V/V units), 5 and 6 select two incremental
    /// blocks and anything else selects the velocity block. DoReadFromDevice also reads the encoder
    /// counter only when it is 5 or more.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "MeasurementInput", "4")]
    public int MeasurementInput;
    /// <summary>
    /// Values 0 and 1 print output quantities in volts, 2 and above in milliamperes; also used as
    /// an index into the Ausg print list.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "MeasurementOutput", "1")]
    public int MeasurementOutput;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "Unit", "XXX")]
    public string Unit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "Filter", "0")]
    public int Filter;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "AnalogFunctionMode", "0")]
    public int AnalogFunctionMode;
    /// <summary>
    /// The stored Filter is printed only when this rate code is 15; for any other rate the first
    /// filter entry is printed instead.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "MeasurementDatarate", "4")]
    public int MeasurementDatarate;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "Excitation", "2")]
    public int Excitation;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "FunctionDigitalInput1", "0")]
    public int FunctionDigitalInput1;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "FunctionDigitalInput2", "0")]
    public int FunctionDigitalInput2;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "FunctionDigitalOutput1", "0")]
    public int FunctionDigitalOutput1;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "FunctionDigitalOutput2", "0")]
    public int FunctionDigitalOutput2;
    /// <summary>
    /// A value of 0 makes printing use the UserUnit limit values with Unit as their label, and any
    /// other value uses the OutputUnit values with the V or mA label. The value also indexes the
    /// LimX print list. The same rule applies to Switchpoint2Unit.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "Switchpoint1Unit", "1")]
    public int Switchpoint1Unit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "SwitchpointLowerValue1UserUnit", "1")]
    public float SwitchpointLowerValue1UserUnit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "SwitchpointLowerValue1OutputUnit", "1")]
    public float SwitchpointLowerValue1OutputUnit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "SwitchpointUpperValue1UserUnit", "10")]
    public float SwitchpointUpperValue1UserUnit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "SwitchpointUpperValue1OutputUnit", "10")]
    public float SwitchpointUpperValue1OutputUnit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "Switchpoint2Unit", "1")]
    public int Switchpoint2Unit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "SwitchpointLowerValue2UserUnit", "1")]
    public float SwitchpointLowerValue2UserUnit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "SwitchpointLowerValue2OutputUnit", "1")]
    public float SwitchpointLowerValue2OutputUnit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "SwitchpointUpperValue2UserUnit", "10")]
    public float SwitchpointUpperValue2UserUnit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "SwitchpointUpperValue2OutputUnit", "10")]
    public float SwitchpointUpperValue2OutputUnit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "Minimum", "0")]
    public float Minimum;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "Maximum", "0")]
    public float Maximum;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "MinMaxDifference", "0")]
    public float MinMaxDifference;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "TareValueUserUnit", "0")]
    public float TareValueUserUnit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "TareValueV", "0")]
    public float TareValueV;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "TareValueMa", "0")]
    public float TareValueMa;
    /// <summary>
    /// Read from the device only when MeasurementInput is 5 or more. DoWriteToDevice always sends 0
    /// to the device's counter rather than this field.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "QuadraturEncoderCounter", "0")]
    public int QuadraturEncoderCounter;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "QuadraturEncoderVelocity", "0")]
    public uint QuadraturEncoderVelocity;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "GateTimeIncVelocityMode", "1")]
    public int GateTimeIncVelocityMode;
    /// <summary>
    /// Printed as increments per rotation in modes 6 and above. In the velocity block it is the
    /// integer divisor of CalibrationValueIncrementalHigh, so a value of 0 makes that print step
    /// throw DivideByZeroException.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "ResetThresholdValueIncremental", "100")]
    public int ResetThresholdValueIncremental;
    /// <summary>
    /// Stored in the DEVICE section although its neighbours use PAR9250; printed only with a bus
    /// controller, and GetDecimalPlaces maps its value to that many digits after the point.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DEVICE, "Decimalplace", "0")]
    public int Decimalplace;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalibrationValueInputLow", "0")]
    public float CalibrationValueInputLow;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalibrationValueInputHigh", "1")]
    public float CalibrationValueInputHigh;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "ScaleValueInputLow", "0")]
    public float ScaleValueInputLow;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "ScaleValueInputHigh", "100")]
    public float ScaleValueInputHigh;
    /// <summary>
    /// Factor and offset are only read back from the device. The write path does not send them and
    /// instead asks the device to recompute them with CalculateCalibrationValuesInput after the
    /// four input calibration and scale values are written.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesInputFactor", "0")]
    public float CalculatedCalibrationValuesInputFactor;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesInputOffset", "0")]
    public float CalculatedCalibrationValuesInputOffset;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalibrationValueIncrementalLow", "0")]
    public int CalibrationValueIncrementalLow;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalibrationValueIncrementalHigh", "16384")]
    public int CalibrationValueIncrementalHigh;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "ScaleValueIncrementalLow", "0")]
    public float ScaleValueIncrementalLow;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "ScaleValueIncrementalHigh", "100")]
    public float ScaleValueIncrementalHigh;
    /// <summary>
    /// Like the input pair, these are read from the device and recomputed there by
    /// CalculateCalibrationValuesIncremental during a write, never sent directly.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesIncrementalFactor", "1")]
    public float CalculatedCalibrationValuesIncrementalFactor;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesIncrementalOffset", "0")]
    public float CalculatedCalibrationValuesIncrementalOffset;
    /// <summary>
    /// These two user-unit points and the two output points are the arguments of
    /// CalculateCalibrationValuesOutput during a write. They are elements 0 to 3 of the
    /// twelve-value array when reading, and the low pair is also sent to SetTareOutputValue.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesUserUnitValueLow", "0")]
    public float CalculatedCalibrationValuesUserUnitValueLow;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesUserUnitValueHigh", "100")]
    public float CalculatedCalibrationValuesUserUnitValueHigh;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesOutputValueLow", "0")]
    public float CalculatedCalibrationValuesOutputValueLow;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesOutputValueHigh", "10")]
    public float CalculatedCalibrationValuesOutputValueHigh;
    /// <summary>
    /// The eight factor and offset values for the four output ranges are read-only here; they are
    /// filled from elements 4 to 11 of GetCalculatedCalibrationValuesOutput.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesOutputFactor0_5V", "1")]
    public float CalculatedCalibrationValuesOutputFactor0_5V;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesOutputOffset0_5V", "0")]
    public float CalculatedCalibrationValuesOutputOffset0_5V;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesOutputFactor0_10V", "1")]
    public float CalculatedCalibrationValuesOutputFactor0_10V;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesOutputOffset0_10V", "0")]
    public float CalculatedCalibrationValuesOutputOffset0_10V;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesOutputFactor0_20mA", "1")]
    public float CalculatedCalibrationValuesOutputFactor0_20mA;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesOutputOffset0_20mA", "0")]
    public float CalculatedCalibrationValuesOutputOffset0_20mA;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesOutputFactor4_20mA", "1")]
    public float CalculatedCalibrationValuesOutputFactor4_20mA;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "CalculatedCalibrationValuesOutputOffset4_20mA", "0")]
    public float CalculatedCalibrationValuesOutputOffset4_20mA;
    /// <summary>
    /// Filled only when CommCounter is at least 3, from the two-element GetTareOutputValue result;
    /// the write path sends different fields to SetTareOutputValue.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "TvalUserUnit", "0")]
    public float TvalUserUnit;
    [FAParamAttribSettingsField(EFAParaSec.PAR9250, "TvalOutputUnit", "0")]
    public float TvalOutputUnit;

    #endregion

    #region constructor

    public QUAREBEXPara9250(QUAREBEXPortBase Port, IFADevice Device)
      : base("par9250")
    {
      // The device type must be assigned before New() runs, in case the reset it performs depends
      // on it.
      DeviceTyp = EFASupportetDevice91xx.D9250;
      // New() runs before Port and Device are assigned, so whatever it sets up happens before this
      // instance is attached to a port or device.
      New();
      this.Port = Port;
      this.Device = Device;
      // Records the running application's product version from WinForms, not the device firmware
      // version, which is read separately into SoftwareVersion.
      Info_Version_SW = Application.ProductVersion;
    }
    #endregion

    #region voids

    #region GetDataTableForPrint

    /// <summary>
    /// Builds the print table through a QUAREBEXPrintDeviceParameterHelper, where each
    /// AddKategorieParameter starts a new titled section with its first row and each AddParameter
    /// appends a row to the current section. Sections appear only when the flags allow them.
    /// Numeric codes are turned into text by indexing the QUAREBEXPara9250_PrintDataListFactory
    /// lists, so each stored code must lie within its list's range.
    /// </summary>
    public override DataTable GetDataTableForPrint()
    {
      QUAREBEXPrintDeviceParameterHelper helper = new QUAREBEXPrintDeviceParameterHelper(this);

      // Identity rows (software version, type, serial number, calibration date) are printed only
      // when the parameters were last loaded from the device, since these fields are filled only
      // by DoReadFromDevice.
      if (Info_Source_Current == EFAParaSource.DEVICE)
      {
        helper.AddKategorieParameter(
          string.Format("{1} {0}", DEVICETYP, Resources.DEVICEDEV_gb_Eigenschaften), Resources.Softwareversion,
          SoftwareVersion);
        helper.AddParameter(Resources.DEVICEDEV_lbGeraeteTyp, SensorType);
        helper.AddParameter(Resources.Seriennummer, Serial_No);
        helper.AddParameter(Resources.Kalibrierdatum, TuneDate.ToShortDateString());
      }

      // Null names and descriptions are skipped; an empty string still produces a row.
      if (Info_Name != null) helper.AddParameter(Resources.Geraetebezeichnung, Info_Name);

      if (Description != null) helper.AddParameter(Resources.ReportBeschreibungParameter, Description);

      helper.AddParameter(Resources.PARA9250_KeylockInputOutputActive, KeyboardLockInOut == 0 ? Resources.No : Resources.Yes);
      helper.AddParameter(Resources.PARA9250_KeylockTareActive, KeyboardLockTare == 0 ? Resources.No : Resources.Yes);

      // The input section always starts here, with MeasurementInput used directly as an index into
      // the input list.
      helper.AddKategorieParameter(Resources.PARA9250_Settings + " " + Resources.PARA9250_Input,
        Resources.PARA9250_MeasurementInput, QUAREBEXPara9250_PrintDataListFactory.EingWithIncrementalTtl()[MeasurementInput].Text);
      // Inputs 0 to 4 are analog. Excitation is printed for all of them except input 3, and the
      // data rate decides which filter entry is shown. For example, rate 15 with Filter 2 prints
      // Filt()[2], while rate 4 prints Filt()[0] whatever Filter holds.
      if (MeasurementInput < 5)
      {
        if (MeasurementInput != 3)
          helper.AddParameter(Resources.PARA9250_SensorExcitation, QUAREBEXPara9250_PrintDataListFactory.Spei()[Excitation].Text);

        helper.AddParameter(Resources.PARA9250_SamplesPerSecond, QUAREBEXPara9250_PrintDataListFactory.SmpsMaxCutoffFreq()[MeasurementDatarate].Text);
        if (MeasurementDatarate == 15)
          helper.AddParameter(Resources.PARA9250_Filter, QUAREBEXPara9250_PrintDataListFactory.Filt()[Filter].Text);
        else
          helper.AddParameter(Resources.PARA9250_Filter, QUAREBEXPara9250_PrintDataListFactory.Filt()[0].Text);
      }
      else
      {
        // Incremental inputs (5 and above) have no selectable filter, so the first filter entry is
        // printed.
        helper.AddParameter(Resources.PARA9250_Filter, QUAREBEXPara9250_PrintDataListFactory.Filt()[0].Text);
      }
      if (DeviceFunctionWithBusController == 1)
      {
        helper.AddParameter(Resources.PARA9206_lbl_Unit, Unit);
        helper.AddParameter(Resources.PARA9250_DecimalPlaces, Decimalplace.ToString());
      }
      // Captured once here because both the output section and the digital I/O section label
      // values with either this user unit or the V/mA output unit.
      string unit = Unit;
      // MeasurementOutput 0 or 1 gives the volt label and 2 or above gives milliamperes; for
      // example, output 3 prints limits such as "4.00000 mA".
      string unitOutput = MeasurementOutput < 2 ? Resources.PARA9250_Unit_V : Resources.PARA9250_Unit_mA;

      // Only one calibration section is printed, chosen by MeasurementInput. Below 5 is analog
      // with GetCalibrationUnit labels; 5 shows the counter and low/high counts; 6 shows the
      // counter and the per-rotation threshold; any other value shows the velocity settings.
      if (MeasurementInput < 5)
      {
        // The values are printed with five decimals ("F5"), for example 2.5 becomes "2.50000"
        // followed by the unit from GetCalibrationUnit.
        helper.AddKategorieParameter(Resources.PARA9250_Settings + " " + Resources.PARA9250_InputCalibration,
          Resources.PARA9250_LowerCalibrationValue, string.Format("{0} {1}", CalibrationValueInputLow.ToString("F5"), GetCalibrationUnit()));
        helper.AddParameter(Resources.PARA9250_UpperCalibrationValue, string.Format("{0} {1}", CalibrationValueInputHigh.ToString("F5"), GetCalibrationUnit()));
      }
      else if (MeasurementInput == 5)
      {
        helper.AddKategorieParameter(Resources.PARA9250_Settings + " " + Resources.PARA9250_IncrementalCalibration,
          Resources.PARA9250_CounterState, string.Format("{0} {1}", QuadraturEncoderCounter.ToString(), Resources.PARA9250_Unit_Incr));
        helper.AddParameter(Resources.PARA9250_LowerCounterState, string.Format("{0} {1}", CalibrationValueIncrementalLow.ToString(), Resources.PARA9250_Unit_Incr));
        helper.AddParameter(Resources.PARA9250_UpperCounterState, string.Format("{0} {1}", CalibrationValueIncrementalHigh.ToString(), Resources.PARA9250_Unit_Incr));
      }
      else if (MeasurementInput == 6)
      {
        helper.AddKategorieParameter(Resources.PARA9250_Settings + " " + Resources.PARA9250_IncrementalCalibration,
          Resources.PARA9250_CounterState, string.Format("{0} {1}", QuadraturEncoderCounter.ToString(), Resources.PARA9250_Unit_Incr));
        helper.AddParameter(Resources.PARA9250_AngleMode0To360, string.Format("{0} {1}", ResetThresholdValueIncremental.ToString(), Resources.PARA9250_IncrPerRotation));
      }
      else
      {
        // The velocity branch also catches values such as 7 and any negative code, since only <5,
        // 5 and 6 are tested before it.
        helper.AddKategorieParameter(Resources.PARA9250_Settings + " " + Resources.PARA9250_IncrementalCalibration,
          Resources.PARA9250_GateTime, QUAREBEXPara9250_PrintDataListFactory.Itor()[GateTimeIncVelocityMode].Text);
        // This is integer division: with CalibrationValueIncrementalHigh 16384 and
        // ResetThresholdValueIncremental 100 the printed value is 163, with the remainder dropped.
        helper.AddParameter(Resources.PARA9250_Rotations, string.Format("{0} {1}", CalibrationValueIncrementalHigh / ResetThresholdValueIncremental, Resources.PARA9250_UpS));
        helper.AddParameter(Resources.PARA9250_RotationSpeedMode, string.Format("{0} {1}", ResetThresholdValueIncremental.ToString(), Resources.PARA9250_IncrPerRotation));
      }

      // The output section is skipped on devices whose option flag reports no analog output;
      // AnalogFunctionMode and MeasurementOutput then do not appear in the printout.
      if (DeviceFunctionWithoutAnalogOutpout == 0)
      {
        helper.AddKategorieParameter(Resources.PARA9250_Output, Resources.PARA9250_AnalogOutput, QUAREBEXPara9250_PrintDataListFactory.Ausg()[MeasurementOutput].Text);
        helper.AddParameter(Resources.PARA9250_Reference, QUAREBEXPara9250_PrintDataListFactory.Amod()[AnalogFunctionMode].Text);
        helper.AddParameter(Resources.PARA9250_LowerAnalogValue, string.Format("{0} {1}", CalculatedCalibrationValuesOutputValueLow.ToString("F5"), unitOutput));
        helper.AddParameter(Resources.PARA9250_UpperAnalogValue, string.Format("{0} {1}", CalculatedCalibrationValuesOutputValueHigh.ToString("F5"), unitOutput));
        helper.AddParameter(Resources.PARA9250_LowerCustomUnit, string.Format("{0} {1}", CalculatedCalibrationValuesUserUnitValueLow.ToString("F5"), unit));
        helper.AddParameter(Resources.PARA9250_UpperCustomUnit, string.Format("{0} {1}", CalculatedCalibrationValuesUserUnitValueHigh.ToString("F5"), unit));
      }
      // Each of the two limit blocks prints its setting and function, then the upper value only in
      // one case, then the lower value. Output 1 is printed first, followed by output 2 and
      // finally the two digital input functions.
      if (DeviceFunctionDigitalIO == 1)
      {
        helper.AddKategorieParameter(Resources.PARA9250_DigitalIo, string.Format("{0} {1}", Resources.PARA9250_LimitSetting, 1), QUAREBEXPara9250_PrintDataListFactory.LimX()[Switchpoint1Unit].Text);
        helper.AddParameter(string.Format("{0} {1}", Resources.PARA9250_DigitalFunctionOutput, 1), QUAREBEXPara9250_PrintDataListFactory.DauX()[FunctionDigitalOutput1].Text);
        // Unit label and value both follow Switchpoint1Unit. With unit 0 the user-unit upper value
        // is paired with Unit; otherwise the output-unit upper value is paired with V or mA.
        string text = Switchpoint1Unit == 0 ? unit : unitOutput;
        float value = Switchpoint1Unit == 0 ? SwitchpointUpperValue1UserUnit : SwitchpointUpperValue1OutputUnit;
        // The upper limit row appears only for output functions above 4 combined with
        // Switchpoint1Unit == 1. For example, function 5 with unit 0 prints no upper row, although
        // the lower row below is still labelled as a lower limit.
        if (FunctionDigitalOutput1 > 4 && Switchpoint1Unit == 1)
          helper.AddParameter(string.Format("{0} {1}", Resources.PARA9250_UpperLimitValue, 1), string.Format("{0} {1}", value.ToString("F5"), text));
        // Functions 5 and above label the remaining value "lower limit"; lower functions have a
        // single threshold and use the plain "limit value" label.
        string text1 = FunctionDigitalOutput1 >= 5 ? string.Format("{0} {1}", Resources.PARA9250_LowerLimitValue, 1) : string.Format("{0} {1}", Resources.PARA9250_Limitvalue, 1);
        // The value is re-selected because the variable still holds the upper limit chosen above.
        value = Switchpoint1Unit == 0 ? SwitchpointLowerValue1UserUnit : SwitchpointLowerValue1OutputUnit;
        helper.AddParameter(text1, string.Format("{0} {1}", value.ToString("F5"), text));

        // Output 2 repeats the rules of output 1 with its own fields, reusing the text, value and
        // text1 variables.
        helper.AddParameter(string.Format("{0} {1}", Resources.PARA9250_LimitSetting, 2), QUAREBEXPara9250_PrintDataListFactory.LimX()[Switchpoint2Unit].Text);
        helper.AddParameter(string.Format("{0} {1}", Resources.PARA9250_DigitalFunctionOutput, 2), QUAREBEXPara9250_PrintDataListFactory.DauX()[FunctionDigitalOutput2].Text);
        text = Switchpoint2Unit == 0 ? unit : unitOutput;
        value = Switchpoint2Unit == 0 ? SwitchpointUpperValue2UserUnit : SwitchpointUpperValue2OutputUnit;
        if (FunctionDigitalOutput2 > 4 && Switchpoint2Unit == 1)
          helper.AddParameter(string.Format("{0} {1}", Resources.PARA9250_UpperLimitValue, 2), string.Format("{0} {1}", value.ToString("F5"), text));
        text1 = FunctionDigitalOutput2 >= 5 ? string.Format("{0} {1}", Resources.PARA9250_LowerLimitValue, 2) : string.Format("{0} {1}", Resources.PARA9250_Limitvalue, 2);
        value = Switchpoint2Unit == 0 ? SwitchpointLowerValue2UserUnit : SwitchpointLowerValue2OutputUnit;
        helper.AddParameter(text1, string.Format("{0} {1}", value.ToString("F5"), text));

        helper.AddParameter(string.Format("{0} {1}", Resources.PARA9250_DigitalFunctionInput, 1), QUAREBEXPara9250_PrintDataListFactory.DinX()[FunctionDigitalInput1].Text);
        helper.AddParameter(string.Format("{0} {1}", Resources.PARA9250_DigitalFunctionInput, 2), QUAREBEXPara9250_PrintDataListFactory.DinX()[FunctionDigitalInput2].Text);
      }
      // A blank row is appended after the last section before the table is returned.
      helper.AddParameter("", "");
      return helper.GetTable();
    }

    /// <summary>
    /// Maps the analog input code to the label for calibration values: inputs 0 to 2 give mV/V,
    /// input 3 gives V/V, and any other input gives V. For example, input 4 fails the first test
    /// and is not 3, so it gets V.
    /// </summary>
    private string GetCalibrationUnit()
    {
      string calibrationUnit = MeasurementInput < 3 ? Resources.PARA9250_Unit_mV_V : Resources.PARA9250_Unit_V;
      // The second assignment overrides the first only for input 3, which would otherwise have
      // received V.
      calibrationUnit = MeasurementInput == 3 ? Resources.PARA9250_Unit_V_V : calibrationUnit;
      return calibrationUnit;
    }


    #endregion

    #region ShowTedsInfo

    /// <summary>
    /// Checks whether a TEDS memory answers by writing a known pattern and reading it back. The raw
    /// form of "seldetec" is written to TEDS address 2400 with length 8 between the two ABGL
    /// commands, then read back with TEDS?. The result is true only if every written character
    /// matches the reply at the same position. The port must already be open; it is closed here
    /// before the comparison.
    /// </summary>
    public bool CheckTedsAvailable()
    {
      // The cast yields null if Port is not a QUAREBEXPort9250, and the first WriteCommand would
      // then throw NullReferenceException.
      var portHW = Port as QUAREBEXPort9250;
      StringBuilder strBuilder = new StringBuilder();
      QUAREBEXPara9250_TEDS tedspara = new QUAREBEXPara9250_TEDS();

      //read for device identification
      string seldetec = tedspara.TextToRaw("seldetec");
      bool blOk = true;
      char[] rawVendorName = tedspara.GetRawDataArray(seldetec);
      string rawReturnVendorName = "";
      // The write command is "TEDS! 2400,8," followed directly by the raw characters, which are
      // appended by the StringBuilder below.
      string cmd = String.Format("TEDS! {0},{1},", 2400, 8);
      strBuilder.Clear();
      strBuilder.Append(cmd);
      strBuilder.Append(rawVendorName);

      // Each blOk assignment overwrites the previous one, so the result of the individual commands
      // does not affect the return value; only the read-back comparison decides it.
      blOk = portHW.WriteCommand("ABGL! Otorohanga");

      blOk = portHW.WriteCommand(strBuilder.ToString());

      // The read uses the same address and length as the write, so a working TEDS memory returns
      // the pattern just stored.
      blOk = portHW.WriteReadCommand("TEDS? 2400,8", ref rawReturnVendorName);

      //signalisiere Normalbetrieb im Gerät
      blOk = portHW.WriteCommand("ABGL! 0");

      // The port is closed before the comparison, so it is closed on both the true and the false
      // path.
      portHW.Close();
      for (int i = 0; i < rawVendorName.Length; ++i)
      {
        // A null reply, a reply shorter than the pattern, or any differing character returns
        // false. Extra characters after the pattern are ignored, so a longer reply that starts
        // with the pattern still counts as a match.
        if (rawReturnVendorName == null || i >= rawReturnVendorName.Length || rawVendorName[i] != rawReturnVendorName[i])
          return false;
      }
      return true;

    }
    /// <summary>
    /// Runs ReadTedsTaskFromDevice on a new thread under a modal ProgressDialog and then shows the
    /// collected TEDS text. It returns false if the port cannot be opened or the dialog reports an
    /// error or cancellation. Otherwise it returns true only when the dialog closed with
    /// DialogResult.OK.
    /// </summary>
    public bool ShowTedsInfo()
    {
      // Any dialog left over from an earlier run is closed, and any earlier read thread is
      // aborted, before both are replaced.
      if (ProgressDialog != null)
        ProgressDialog.Close();

      if (thrRead != null)
      {
        thrRead.Abort();
        thrRead = null;
      }
      // A fresh TEDS object is created on each call, so values from an earlier run never carry
      // over.
      QUAREBEXPara9250_TEDS tedspara = new QUAREBEXPara9250_TEDS();

      // The thread is only created here, not started; the dialog receives it through DoThread, and
      // the Abort calls below are used to discard it.
      thrRead = new Thread(() => ReadTedsTaskFromDevice(tedspara)) {Name = @"Read Thread"};

      // The flag is cleared before the dialog is shown so that a cancel from an earlier run does
      // not stop the new read at its first check.
      NeedThreadAbort = false;

      Port.Open();
      // On an open failure the error text comes from the port and the method returns false before
      // any dialog is created.
      if (Port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        string s = QUAREBEXComErrorStringProvider.GetErrorString(Port, "Open");
        MessageBox.Show(s, "TEDS-Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
        thrRead.Abort();
        return false;
      }
      ProgressDialog = new ProgressDialogForm();
      // The cancel button sets only NeedThreadAbort; the worker stops at its next check of the
      // flag.
      ProgressDialog.FACancel_Click += new ProgressDialogForm.FAButtonDelegate(ProgressDialog_FACancel_Click);
      ProgressDialog.Text = Resources.DEVICE_RW_dlg_Read;
      ProgressDialog.DoThread = thrRead;
      // ShowDialog blocks until the dialog closes, which happens when the worker calls DoEndSafe
      // or the user cancels; the port is closed only after that.
      ProgressDialog.ShowDialog();
      Port.Close();

      // On error or cancel, tedspara may hold partial data, so the information box is not shown.
      if (ProgressDialog.IsErrorOccured() || ProgressDialog.IsCancelled) return false;

      MessageBox.Show(tedspara.GetTedsInfo(), "TEDS-Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
      if (ProgressDialog.DialogResult == DialogResult.OK)
        return true;
      else
        return false;
    }
    private void ProgressDialog_FACancel_Click(object sender, EventArgs e)
    {
      // Sets the flag polled between steps in the read and write routines; those routines then
      // call thrRead.Abort().
      NeedThreadAbort = true;
    }
    /// <summary>
    /// Identifies which of six prototypes the connected TEDS memory follows and then reads every
    /// enabled TEDS property into the parameter object. It sends ABGL before the transfer and
    /// "ABGL! 0" in finally. Any exception inside the try ends the transfer early, and the finally
    /// block still restores the device and ends the dialog. The returned value is the result of the
    /// final write in finally, not of the reads.
    /// </summary>
    internal bool ReadTedsTaskFromDevice(QUAREBEXPara9250_TEDS parameter)
    {
      bool blResult = false;
      var port = Port as QUAREBEXPort9250;
      string rawReturnPrototype1 = "";
      try
      {
        blResult = port.WriteCommand("ABGL! Otorohanga");
        // Two 2-byte probes are prepared, at addresses 1000 and 1030; the second probe address can
        // change depending on the first reply.
        StringBuilder strBuilder = new StringBuilder(String.Format("TEDS? {0},{1}", 1000, 2));
        StringBuilder strBuilder2 = new StringBuilder(String.Format("TEDS? {0},{1}", 1030, 2));
        StringBuilder strBuilder3 = new StringBuilder();
        blResult = port.WriteReadCommand(strBuilder.ToString(), ref rawReturnPrototype1);
        // The first reply is converted with DeviceMessageToRaw before comparison, and strBuilder
        // is reused to hold the converted first result for the checks below.
        strBuilder = new StringBuilder(parameter.DeviceMessageToRaw(rawReturnPrototype1));
        // When the first reply equals the third of the known patterns, the second probe reads
        // address 1032 instead of 1030.
        if (strBuilder.ToString().Equals("F0E3F0E0"))
          strBuilder2 = new StringBuilder(String.Format("TEDS? {0},{1}", 1032, 2));

        blResult = port.WriteReadCommand(strBuilder2.ToString(), ref rawReturnPrototype1);
        strBuilder2 = new StringBuilder(parameter.DeviceMessageToRaw(rawReturnPrototype1));
        // The two converted replies together select prototype 1 to 6. For example, second pattern
        // at the first address and first pattern at the second gives 3. Any combination not
        // listed, including unreadable replies, falls back to prototype 1.
        if (strBuilder.ToString().Equals("F0E1F0E0") && strBuilder2.ToString().Equals("F0E1F0E0"))
          parameter.TEDS_Selected_Prototype = 1;
        else if (strBuilder.ToString().Equals("F0E1F0E0") && strBuilder2.ToString().Equals("F0E2F0E0"))
          parameter.TEDS_Selected_Prototype = 2;
        else if (strBuilder.ToString().Equals("F0E2F0E0") && strBuilder2.ToString().Equals("F0E1F0E0"))
          parameter.TEDS_Selected_Prototype = 3;
        else if (strBuilder.ToString().Equals("F0E2F0E0") && strBuilder2.ToString().Equals("F0E2F0E0"))
          parameter.TEDS_Selected_Prototype = 4;
        else if (strBuilder.ToString().Equals("F0E3F0E0") && strBuilder2.ToString().Equals("F0E1F0E0"))
          parameter.TEDS_Selected_Prototype = 5;
        else if (strBuilder.ToString().Equals("F0E3F0E0") && strBuilder2.ToString().Equals("F0E2F0E0"))
          parameter.TEDS_Selected_Prototype = 6;
        else
          parameter.TEDS_Selected_Prototype = 1;

        ProgressDialog.DoIncrementNextSafe();
        // Thread.Abort raises ThreadAbortException on this thread. The empty catch below does not
        // stop it, because the runtime re-raises it after the catch, but the finally block still
        // runs.
        if (NeedThreadAbort) thrRead.Abort();

        // get all teds relevant properties
        foreach(var info in GetPropertysWithAttribut<ABCRPropertyAttributeBase>(parameter).Where(infEx=>infEx.AttributTedsDataInformation!=null&&infEx.AttributTedsDataInformation.Enabled).OrderBy(infEx=>infEx.AttributTedsDataInformation.Order).ToList())
        {
          // The serialize attribute's Key is the name under which SetValue stores each value, so
          // every enabled TEDS property also needs that attribute set.
          var info3 = info.AttributSerialize;
          ProgressDialog.DoIncrementNextSafe();
          if (NeedThreadAbort) thrRead.Abort();


          // The value returned here is discarded; the call does not influence the TEDS read that
          // follows.
          parameter.GetValue<string>(info3.Key);

          // Address and length come from each property's TEDS attribute. For example, address 2400
          // and length 8 give the command "TEDS? 2400,8".
          string cmd = String.Format("TEDS? {0},{1}", info.AttributTedsDataInformation.TedsAddress ,info.AttributTedsDataInformation.TedsLength);
          strBuilder3.Clear();
          strBuilder3.Append(cmd);

            blResult= port.WriteReadCommand(strBuilder3.ToString(), ref rawReturnPrototype1);
            // The reply is converted with DeviceMessageToRaw before storing, as with the probes; a
            // failed read still stores whatever the converted reply contains.
            parameter.SetValue(info3.Key, parameter.DeviceMessageToRaw(rawReturnPrototype1));
        }
      }
      catch (Exception)
      {
      }
      finally
      {
        // Always sent, even after an exception or abort, so the device leaves the TEDS access
        // state.
        blResult = port.WriteCommand("ABGL! 0");

        // After a cancel the dialog is already closing, so it is ended here only when not
        // cancelled.
        if (!ProgressDialog.IsCancelled)
        {
          ProgressDialog.SetTransmitionState(false);
          ProgressDialog.DoEndSafe();
        }
      }
      return blResult;
    }
    /// <summary>
    /// Returns one CBURefPropertyInfoEx per public instance property carrying at least one TA
    /// attribute, holding all of that property's TA attributes. Inherited attribute declarations
    /// are not searched because of the false argument. A type with no matching properties gives an
    /// empty list. Each attribute is cast to ABCRPropertyAttributeBase, so TA must derive from it
    /// or the cast throws InvalidCastException.
    /// </summary>
    public List<IBCRPropertyInfoEx> GetPropertysWithAttribut<TA>(object paraObject) where TA : Attribute
    {
      Type type = typeof(TA);
      List<IBCRPropertyInfoEx> infos = new List<IBCRPropertyInfoEx>();

      foreach (PropertyInfo pinfo in paraObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
      {
        Attribute[] attributs = pinfo.GetCustomAttributes(type, false) as Attribute[];
        if (attributs != null && attributs.Length > 0)
        {
          CBURefPropertyInfoEx newInfo = new CBURefPropertyInfoEx(pinfo);
          foreach (object attrib in attributs)
            newInfo.Add((ABCRPropertyAttributeBase) attrib);

          infos.Add(newInfo);
        }
      }
      return infos;
    }
    #endregion

    #region ReadFromDevice

    /// <summary>
    /// Loads every parameter from the device with the same pattern for each step: advance the
    /// progress bar, honour the abort flag, read one port value into its field, report any port
    /// error to the dialog and reset the port status. An error does not stop the sequence, so later
    /// values are still read. Some steps depend on values read earlier, such as CommCounter and
    /// MeasurementInput, so the order matters.
    /// </summary>
    protected override void DoReadFromDevice()
    {
      QUAREBEXPort9250 port = Port as QUAREBEXPort9250;
      // The progress range is 0 to 38, one step per DoIncrementNextSafe call in the sequence
      // below.
      ProgressDialog.DoBeginSafe(0, 38, "9250Read");
      if (NeedThreadAbort) thrRead.Abort();

      string s;
      // An error left over from opening the port ends the dialog and aborts the thread here,
      // before any device value is read.
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "Open");
        ProgressDialog.DoSetErrorTextSafe(s);
        ProgressDialog.SetTransmitionState(false);
        ProgressDialog.DoEndSafe();
        thrRead.Abort();
      }
      // Each ResetStatus clears the port error so that the next ErrorCode check reflects only the
      // following call.
      port.ResetStatus();
      #region Read Extended Device Data
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // Scalar reads assign the port's result even when ErrorCode reports a failure, so a failed
      // read can leave a substitute value in the field.
      SensorType = port.SensorType;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetSensorType");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      Serial_No = port.SerialNr;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetSerialNr");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      SoftwareVersion = port.SoftwareVersion;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetSoftwareVersion");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      TuneCounter = port.TuneCounter;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetTuneCounter");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      TuneDate = port.TuneDate;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetTuneDate");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // The port's communication option is cast to int for storage.
      ComOptions = (int) port.CommOption;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetCommOption");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      CommCounter = port.CommCounter;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetCommCounter");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      SpecialSoftwareOptions1 = port.SpecialSoftwareOptions1;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetSpecialSoftwareOptions1");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      SpecialSoftwareOptions2 = port.SpecialSoftwareOptions2;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetSpecialSoftwareOptions2");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // The five option reads have no error checks, and ResetStatus follows only the last one, so
      // an error from any of them is cleared without being reported.
      DeviceFunctionDigitalIO = port.DeviceFunctionOption(0);
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      DeviceFunctionMaxCutoffFrequency = port.DeviceFunctionOption(1);
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      DeviceFunctionIncrementalTtl = port.DeviceFunctionOption(2);
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      DeviceFunctionWithoutAnalogOutpout = port.DeviceFunctionOption(3);
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      DeviceFunctionWithBusController = port.DeviceFunctionOption(4);
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      Description = port.Description;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetDescription");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      DeviceName = port.DeviceName;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetDeviceName");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // HwError is passed by reference and filled directly by API9250.GetHwError, using the port's
      // internal handle.
      API9250.GetHwError(port.IntPort, ref HwError);
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetHwError");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      // CommCounter was read earlier in this sequence, so the keyboard-lock step sees the device's
      // current value. When CommCounter is 0 the lock fields keep their previous values and no
      // progress step is counted for them.
      if (CommCounter >= 1 )
      {
        port.ResetStatus();
        ProgressDialog.DoIncrementNextSafe();
        if (NeedThreadAbort) thrRead.Abort();

        port.GetKeyboardLock(ref KeyboardLockInOut, ref KeyboardLockTare);
        if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
        {
          s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetKeyboardLock");
          ProgressDialog.DoSetErrorTextSafe(s);
        }
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // MeasurementInput must be read before the encoder-counter step below, which tests it.
      MeasurementInput = port.MeasurementInput;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetMeasurementInput");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      MeasurementOutput = port.MeasurementOutput;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetMeasurementOutput");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      Unit = port.Unit;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetUnit");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      Filter = port.Filter;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetFilter");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      AnalogFunctionMode = port.AnalogFunctionMode;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetAnalogFunctionMode");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      MeasurementDatarate = port.MeasurementDatarate;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetMeasurementDatarate");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      Excitation = port.Excitation;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetExcitation");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();

      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      FunctionDigitalInput1 = port.FunctionDigitalInput1;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetFunctionDigitalInput1");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      FunctionDigitalInput2 = port.FunctionDigitalInput2;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetFunctionDigitalInput2");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();

      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      FunctionDigitalOutput1 = port.FunctionDigitalOutput1;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetFunctionDigitalOutput1");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      FunctionDigitalOutput2 = port.FunctionDigitalOutput2;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetFunctionDigitalOutput2");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // The five limit values for output 1 are filled by reference in one port call, with the unit
      // selector first and then lower and upper values in user and output units.
      port.GetLimitValuesDigitalOutput1(ref Switchpoint1Unit, ref SwitchpointLowerValue1UserUnit, ref SwitchpointLowerValue1OutputUnit, ref SwitchpointUpperValue1UserUnit, ref SwitchpointUpperValue1OutputUnit);
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetLimitValuesDigitalOutput1");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.GetLimitValuesDigitalOutput2(ref Switchpoint2Unit, ref SwitchpointLowerValue2UserUnit, ref SwitchpointLowerValue2OutputUnit, ref SwitchpointUpperValue2UserUnit, ref SwitchpointUpperValue2OutputUnit);
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetLimitValuesDigitalOutput2");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // Array results are copied into fields only when the port reports no error. After a failure
      // the fields keep their earlier values, unlike the scalar reads. The array allocated here is
      // replaced by the port's result.
      float[] resultArr = new float[3];
      resultArr = port.GetMinimumMaximum;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetMinimumMaximum");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      else
      {
        // Element order of GetMinimumMaximum: 0 is the minimum, 1 the maximum and 2 their
        // difference.
        Minimum = resultArr[0];
        Maximum = resultArr[1];
        MinMaxDifference = resultArr[2];
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      float[] tareArr = new float[3];
      tareArr = port.GetTare;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetTare");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      else
      {
        // Element order of GetTare: 0 is the tare in user units, 1 in volts and 2 in milliamperes.
        TareValueUserUnit = tareArr[0];
        TareValueV = tareArr[1];
        TareValueMa = tareArr[2];
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // The encoder counter is read only for incremental inputs (5 and above); for analog inputs
      // the field keeps its previous value. The velocity read after it is unconditional.
      if (MeasurementInput >= 5)
      {
        QuadraturEncoderCounter = port.QuadraturEncoderCounter;
        if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
        {
          s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetQuadraturEncoderCounter");
          ProgressDialog.DoSetErrorTextSafe(s);
        }

      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      QuadraturEncoderVelocity = port.QuadraturEncoderVelocity;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetQuadraturEncoderVelocity");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      GateTimeIncVelocityMode = port.GateTimeIncVelocityMode;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetGateTimeIncVelocityMode");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      ResetThresholdValueIncremental = port.ResetThresholdValueIncremental;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetResetThresholdValueIncremental");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      Decimalplace = port.Decimalplace;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetDecimalplace");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // The input calibration values are read low, scale low, high, scale high, followed by the
      // factor and offset the device computed from them.
      CalibrationValueInputLow = port.CalibrationValueInputLow;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetCalibrationValueInputLow");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();


      ScaleValueInputLow = port.ScaleValueInputLow;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetScaleValueInputLow");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();


      CalibrationValueInputHigh = port.CalibrationValueInputHigh;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetCalibrationValueInputHigh");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      ScaleValueInputHigh = port.ScaleValueInputHigh;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetScaleValueInputHigh");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      float[] resultArr2 = new float[2];
      resultArr2 = port.GetCalculatedCalibrationValuesInput();
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetCalculatedCalibrationValuesInput");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      else
      {
        // Element 0 of the two-element result is the factor and element 1 the offset; the
        // incremental pair below uses the same layout.
        CalculatedCalibrationValuesInputFactor = resultArr2[0];
        CalculatedCalibrationValuesInputOffset = resultArr2[1];
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();


      CalibrationValueIncrementalLow = port.CalibrationValueIncrementalLow;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetCalibrationValueIncrementalLow");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      ScaleValueIncrementalLow = port.ScaleValueIncrementalLow;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetScaleValueIncrementalLow");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      CalibrationValueIncrementalHigh = port.CalibrationValueIncrementalHigh;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetCalibrationValueIncrementalHigh");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      ScaleValueIncrementalHigh = port.ScaleValueIncrementalHigh;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetScaleValueIncrementalHigh");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      float[] resultArr3 = new float[2];
      resultArr3 = port.GetCalculatedCalibrationValuesIncremental();
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetCalculatedCalibrationValuesIncremental");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      else
      {
        CalculatedCalibrationValuesIncrementalFactor = resultArr3[0];
        CalculatedCalibrationValuesIncrementalOffset = resultArr3[1];
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // The twelve elements are, in order, the user-unit low and output low, the user-unit high
      // and output high, then a factor and offset for each of 0–5 V, 0–10 V, 0–20 mA and 4–20 mA.
      float[] resultArr4 = new float[12];
      resultArr4 = port.GetCalculatedCalibrationValuesOutput;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetCalculatedCalibrationValuesOutput");
        ProgressDialog.DoSetErrorTextSafe(s);
      }
      else
      {
        CalculatedCalibrationValuesUserUnitValueLow = resultArr4[0];
        CalculatedCalibrationValuesOutputValueLow = resultArr4[1];
        CalculatedCalibrationValuesUserUnitValueHigh = resultArr4[2];
        CalculatedCalibrationValuesOutputValueHigh = resultArr4[3];
        CalculatedCalibrationValuesOutputFactor0_5V = resultArr4[4];
        CalculatedCalibrationValuesOutputOffset0_5V = resultArr4[5];
        CalculatedCalibrationValuesOutputFactor0_10V = resultArr4[6];
        CalculatedCalibrationValuesOutputOffset0_10V = resultArr4[7];
        CalculatedCalibrationValuesOutputFactor0_20mA = resultArr4[8];
        CalculatedCalibrationValuesOutputOffset0_20mA = resultArr4[9];
        CalculatedCalibrationValuesOutputFactor4_20mA = resultArr4[10];
        CalculatedCalibrationValuesOutputOffset4_20mA = resultArr4[11];
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // Tare output values exist only from CommCounter 3 on; otherwise TvalUserUnit and
      // TvalOutputUnit keep their previous values.
      if (CommCounter >=3 )
      {
        float[] resultArr5 = new float[2];
        resultArr5 = port.GetTareOutputValue;
        if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
        {
          s = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetTareOutputValue");
          ProgressDialog.DoSetErrorTextSafe(s);
        }
        else
        {
          TvalUserUnit = resultArr5[0];
          TvalOutputUnit = resultArr5[1];
        }
      }
      if (NeedThreadAbort) thrRead.Abort();

      ProgressDialog.DoIncrementNextSafe();
      // Name and description are fetched from the port again and the device name also becomes
      // Info_Name, overriding the values read earlier in this routine.
      Info_Name = port.DeviceName;
      Description = port.Description;
      DeviceName = port.DeviceName;
      // The attached device, if any, re-initialises its measurement data from the freshly read
      // parameters, even when some reads reported errors.
      if(Device!=null)
        Device.InitMeasData(this);
      #endregion
      // The transmission state is cleared before ending the dialog, as in the TEDS read.
      ProgressDialog.SetTransmitionState(false);
      ProgressDialog.DoEndSafe();

    }

    #endregion

    #region WriteToDevice

    /// <summary>
    /// Sends the editable parameters to the device in a fixed order, using the same per-step
    /// pattern as the read. Each step reports a port error, sets the local error flag and continues
    /// with the next value. Identity and option fields are not sent, and the device recomputes
    /// calibration factors itself from the written points.
    /// </summary>
    protected override void DoWriteToDevice()
    {
      QUAREBEXPort9250 port = Port as QUAREBEXPort9250;

      #region Vorbereitung
      // The progress range is 0 to 20 for this sequence.
      ProgressDialog.DoBeginSafe(0, 20, "9250Write");

      bool error = false;
      QUAREBEXComErrorStringProvider comErrorStringProvider = new QUAREBEXComErrorStringProvider();
      #region some parameters to default
      // Online measurement data from the device is switched off before any parameter changes.
      if (Device != null)
        Device.IsMeasOnlineDataFromDevice = false;
      #endregion
      #endregion

      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.Description = Description;
      string s;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetDescription");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.DeviceName = DeviceName;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetDeviceName");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      // The keyboard lock is sent only when the device's CommCounter, as last read into this
      // object, is at least 1.
      if (CommCounter >= 1)
      {
        port.ResetStatus();
        ProgressDialog.DoIncrementNextSafe();
        if (NeedThreadAbort) thrRead.Abort();
      
        port.SetKeyboardLock(KeyboardLockInOut, KeyboardLockTare);
        if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
        {
          s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetKeyboardLock");
          ProgressDialog.DoSetErrorTextSafe(s);
          error = true;
        }
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.MeasurementInput = MeasurementInput;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetMeasurementInput");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.MeasurementOutput = MeasurementOutput;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetMeasurementOutput");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.Unit = Unit;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s =QUAREBEXComErrorStringProvider.GetErrorString(port, "SetUnit");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.Filter = Filter;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetFilter");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.AnalogFunctionMode = AnalogFunctionMode;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetAnalogFunctionMode");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.MeasurementDatarate = MeasurementDatarate;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetMeasurementDatarate");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.Excitation = Excitation;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetExcitation");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // The device tare is always reset during a write; no stored tare value is sent back.
      port.ResetTare();
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "ResetTare");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // The encoder counter on the device is always set to 0, regardless of the
      // QuadraturEncoderCounter field.
      port.QuadraturEncoderCounter = 0;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetQuadraturEncoderCounter");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.GateTimeIncVelocityMode = GateTimeIncVelocityMode;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetGateTimeIncVelocityMode");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.ResetThresholdValueIncremental = ResetThresholdValueIncremental;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetResetThresholdValueIncremental");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // The four input calibration and scale values are written first, and the device then
      // computes factor and offset from them. Reordering the calculation before any of these
      // writes would use the device's old values.
      port.CalibrationValueInputLow = CalibrationValueInputLow;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetCalibrationValueInputLow");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.ScaleValueInputLow = ScaleValueInputLow;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s =QUAREBEXComErrorStringProvider.GetErrorString(port, "SetScaleValueInputLow");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.CalibrationValueInputHigh = CalibrationValueInputHigh;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetCalibrationValueInputHigh");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.ScaleValueInputHigh = ScaleValueInputHigh;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetScaleValueInputHigh");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.CalculateCalibrationValuesInput();
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "CalculateCalibrationValuesInput");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // The incremental low and high points and their scale values are written, then
      // CalculateCalibrationValuesIncremental runs, in the same order as the input calibration.
      port.CalibrationValueIncrementalLow = CalibrationValueIncrementalLow;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetCalibrationValueIncrementalLow");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.ScaleValueIncrementalLow = ScaleValueIncrementalLow;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetScaleValueIncrementalLow");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.CalibrationValueIncrementalHigh = CalibrationValueIncrementalHigh;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetCalibrationValueIncrementalHigh");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.ScaleValueIncrementalHigh = ScaleValueIncrementalHigh;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetScaleValueIncrementalHigh");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.CalculateCalibrationValuesIncremental();
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "CalculateCalibrationValuesIncremental");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.Decimalplace = Decimalplace;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "Decimalplace");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // The output calibration points are passed directly as arguments; the device derives the
      // eight range factors and offsets, which DoReadFromDevice later reads back.
      port.CalculateCalibrationValuesOutput(CalculatedCalibrationValuesUserUnitValueLow, CalculatedCalibrationValuesOutputValueLow, CalculatedCalibrationValuesUserUnitValueHigh, CalculatedCalibrationValuesOutputValueHigh);
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "CalculateCalibrationValuesOutput");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      if (CommCounter >= 3)
      {
        // From CommCounter 3 on, the tare output value is set from the low user-unit and low
        // output calibration points rather than from TvalUserUnit and TvalOutputUnit.
        port.SetTareOutputValue(CalculatedCalibrationValuesUserUnitValueLow, CalculatedCalibrationValuesOutputValueLow);
        if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
        {
          s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetTareOutputValue");
          ProgressDialog.DoSetErrorTextSafe(s);
          error = true;
        }
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.FunctionDigitalInput1 = FunctionDigitalInput1;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetFunctionDigitalInput1");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.FunctionDigitalInput2 = FunctionDigitalInput2;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetFunctionDigitalInput2");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.FunctionDigitalOutput1 = FunctionDigitalOutput1;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s =QUAREBEXComErrorStringProvider.GetErrorString(port, "SetFunctionDigitalOutput1");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.FunctionDigitalOutput2 = FunctionDigitalOutput2;
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetFunctionDigitalOutput2");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      // Each output's unit selector and four limit values are sent together in one call; output 1
      // is sent first, then output 2.
      port.SetLimitValuesDigitalOutput1(Switchpoint1Unit, SwitchpointLowerValue1UserUnit,
                                        SwitchpointLowerValue1OutputUnit, SwitchpointUpperValue1UserUnit,
                                        SwitchpointUpperValue1OutputUnit);
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s =QUAREBEXComErrorStringProvider.GetErrorString(port, "SetLimitValuesDigitalOutput1");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      port.ResetStatus();
      ProgressDialog.DoIncrementNextSafe();
      if (NeedThreadAbort) thrRead.Abort();

      port.SetLimitValuesDigitalOutput2(Switchpoint2Unit, SwitchpointLowerValue2UserUnit,
                                        SwitchpointLowerValue2OutputUnit, SwitchpointUpperValue2UserUnit,
                                        SwitchpointUpperValue2OutputUnit);
      if (port.ErrorCode != EFAComEnumsError.ERROR_NONE)
      {
        s = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetLimitValuesDigitalOutput2");
        ProgressDialog.DoSetErrorTextSafe(s);
        error = true;
      }
      // The attached device is re-initialised only when the write was neither cancelled nor failed
      // at any step; otherwise its measurement data stays as it was.
      if (Device != null && !NeedThreadAbort && !error)
        Device.InitMeasData(this);

      ProgressDialog.SetTransmitionState(false);
      ProgressDialog.DoEndSafe();
    }

    #endregion

    #region PrivateStaticVoids

    /// <summary>
    /// Tests bits 0 to 15 of errorStatus and appends the ErrorText entry for each set bit, in
    /// ascending bit order and one line per entry. For example, 5 (binary 101) sets bits 0 and 2,
    /// so entries 0 and 2 are appended. Bits above 15 are ignored.
    /// </summary>
    public static string GetTextToErrorStatus(int errorStatus)
    {
      int[] AvailErrorStatus = new int[16];
      StringBuilder strBuilder = new StringBuilder();
      string[] ErrorText = new string[16];

      for (int i = 0; i < 16; ++i)
      {
        // Math.Pow returns a double, which is cast to get the bit mask; for example, i = 3 gives
        // 8.
        AvailErrorStatus[i] = (int) Math.Pow(2, i);
        // The test compares the masked value with the mask itself, so a bit counts only when it is
        // set in errorStatus.
        if ((errorStatus & AvailErrorStatus[i]) == AvailErrorStatus[i])
        {
          strBuilder.AppendLine(ErrorText[i]);
        }
      }

      return strBuilder.ToString();
    }

    #endregion
    #endregion
    #region listcreator
    /// <summary>
    /// Lists the measurement modes offered for a hardware configuration, each with its device code.
    /// Configuration 0 yields the seven bridge, potentiometer and voltage modes (codes 0–4, 10 and
    /// 20). Configuration 1 yields only the PT100 mode (code 31), and every other value yields all
    /// eight. The codes are not contiguous, so they cannot serve as list positions.
    /// </summary>
    public static List<QUAREBEXTextValuePair<int>> GetMeasuremenModes(int hardWareConfiguration)
    {
      List<QUAREBEXTextValuePair<int>> myList = new List<QUAREBEXTextValuePair<int>>(10);
      if (hardWareConfiguration == 0)
      {
        myList.Add(new QUAREBEXTextValuePair<int> {Text = Resources.PARA9206_Special_DMS_15_mV_DC, Value = 0 });
        myList.Add(new QUAREBEXTextValuePair<int> {Text = Resources.PARA9206_Special_DMS_15_mV_AC, Value = 1 });
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_DMS_30_mV_DC, Value = 2 });
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_DMS_30_mV_AC, Value = 3 });
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_DMS_250_mV_DC, Value = 4 });
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_Poti_20_V, Value = 10 });
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_U_20_V, Value = 20 });
      }
      else if (hardWareConfiguration == 1)
      {
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_PT100_600_AC, Value = 31});
      }
      else
      {
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_DMS_15_mV_DC, Value = 0 });
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_DMS_15_mV_AC, Value = 1 });
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_DMS_30_mV_DC, Value = 2 });
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_DMS_30_mV_AC, Value = 3 });
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_DMS_250_mV_DC, Value = 4 });
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_Poti_20_V, Value = 10 });
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_U_20_V, Value = 20 });
        myList.Add(new QUAREBEXTextValuePair<int> { Text = Resources.PARA9206_Special_PT100_600_AC, Value = 31 });

      }
      return myList;
    }
    /// <summary>
    /// Returns the excitation choices valid for a measurement mode, with the codes the device
    /// expects. The same code means different excitations in different modes; for example, 1 is 2.5
    /// V in the DC bridge modes but 5 Veff in the resistance modes. Modes not listed in the switch
    /// give an empty list.
    /// </summary>
    public static List<QUAREBEXTextValuePair<int>> GetPossibleExcitations(API9250.ENMeasurementModes mode)
    {
      List<QUAREBEXTextValuePair<int>> myList = new List<QUAREBEXTextValuePair<int>>(10);
      switch (mode)
      {
        case API9250.ENMeasurementModes.MEAS_MODE_DMS_15mV_DC:
        case API9250.ENMeasurementModes.MEAS_MODE_DMS_30mV_DC:
        case API9250.ENMeasurementModes.MEAS_MODE_DMS_250mV_DC:
          // The DC bridge modes offer 0 V, 2.5 V and 5 V as codes 0, 1 and 2; the texts use a
          // comma as the decimal separator.
          myList.Add(new QUAREBEXTextValuePair<int> { Text = "0V", Value = 0 });
          myList.Add(new QUAREBEXTextValuePair<int> { Text = "2,5V", Value = 1 });
          myList.Add(new QUAREBEXTextValuePair<int> { Text = "5V", Value = 2 });
          break;
        case API9250.ENMeasurementModes.MEAS_MODE_DMS_15mV_AC:
        case API9250.ENMeasurementModes.MEAS_MODE_DMS_30mV_AC:
          myList.Add(new QUAREBEXTextValuePair<int> { Text = "0V", Value = 0 });
          myList.Add(new QUAREBEXTextValuePair<int> { Text = "2,5Veff", Value = 1 });
          myList.Add(new QUAREBEXTextValuePair<int> { Text = "5Veff", Value = 2 });
          break;
        case API9250.ENMeasurementModes.MEAS_MODE_POTI_20V:
          // The potentiometer mode has a single 5 V choice with code 0, and the voltage mode below
          // has a single 0 V choice, also with code 0.
          myList.Add(new QUAREBEXTextValuePair<int> { Text = "5V", Value = 0 });
          break;
        case API9250.ENMeasurementModes.MEAS_MODE_U_20V:
          myList.Add(new QUAREBEXTextValuePair<int> { Text = "0V", Value = 0 });
          break;
        case API9250.ENMeasurementModes.MEAS_MODE_WID_200MOHM_AC:
        case API9250.ENMeasurementModes.MEAS_MODE_WID_2OHM_AC:
        case API9250.ENMeasurementModes.MEAS_MODE_WID_20UOHM_AC:
        case API9250.ENMeasurementModes.MEAS_MODE_WID_200OHM_AC:
        case API9250.ENMeasurementModes.MEAS_MODE_WID_2KOHM_AC:
        case API9250.ENMeasurementModes.MEAS_MODE_WID_20KOHM_AC:
        case API9250.ENMeasurementModes.MEAS_MODE_WID_200KOHM_AC:
          // All resistance (WID) modes share two choices, 0 V as code 0 and 5 Veff as code 1.
          myList.Add(new QUAREBEXTextValuePair<int> { Text = "0V", Value = 0 });
          myList.Add(new QUAREBEXTextValuePair<int> { Text = "5Veff", Value = 1 });
          break;
        case API9250.ENMeasurementModes.MEAS_MODE_PT100_300_AC:
        case API9250.ENMeasurementModes.MEAS_MODE_PT100_600_AC:
          // The PT100 modes offer only 5 Veff, with code 1 rather than 0, so the list's single
          // entry does not have code 0.
          myList.Add(new QUAREBEXTextValuePair<int> { Text = "5Veff", Value = 1 });
          break;
      }
     return myList;
    }

    /// <summary>
    /// Limit types in code order: 0 switches the limit off, 1 means greater than or equal and 2
    /// means less than or equal; the texts are not localized.
    /// </summary>
    public static List<QUAREBEXTextValuePair<int>> GetTypesOfLimit()
    {
      List<QUAREBEXTextValuePair<int>> myList = new List<QUAREBEXTextValuePair<int>>(10);
      myList.Add(new QUAREBEXTextValuePair<int> { Text = "Off", Value = 0 });
      myList.Add(new QUAREBEXTextValuePair<int> { Text = ">=", Value = 1 });
      myList.Add(new QUAREBEXTextValuePair<int> { Text = "<=", Value = 2 });
      return myList;
    }
    /// <summary>
    /// Each code equals the number of digits after the decimal point, from 0 to 4, shown as a
    /// sample format; for example, code 3 is displayed as "0.000".
    /// </summary>
    public static List<QUAREBEXTextValuePair<int>> GetDecimalPlaces()
    {
      List<QUAREBEXTextValuePair<int>> myList = new List<QUAREBEXTextValuePair<int>>(10);
      myList.Add(new QUAREBEXTextValuePair<int> { Text = "0", Value = 0 });
      myList.Add(new QUAREBEXTextValuePair<int> { Text = "0.0", Value = 1 });
      myList.Add(new QUAREBEXTextValuePair<int> { Text = "0.00", Value = 2 });
      myList.Add(new QUAREBEXTextValuePair<int> { Text = "0.000", Value = 3 });
      myList.Add(new QUAREBEXTextValuePair<int> { Text = "0.0000", Value = 4 });
      return myList;
    }
    #endregion
    #endregion

  }
}
