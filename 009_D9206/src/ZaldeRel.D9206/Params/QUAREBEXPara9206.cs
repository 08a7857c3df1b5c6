/*
 * Holds the parameter set of a 9206 device in attributed fields, moves it between a
 * QUAREBEXPort9206 and this object, and turns it into a print table. DoReadFromDevice fetches
 * every value into locals, checks and resets the port status after each request, and copies the
 * locals into the fields only when no request failed. It then hands the object to
 * Device.InitMeasData. DoWriteToDevice sends the fields in a fixed order with the same per-request
 * check, and calls InitMeasData only after a complete, uncancelled transfer. The static list
 * builders map stored numbers to display text; GetDataTableForPrint uses them to print modes,
 * excitations and limit types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;

using ZaldeRel.D9206.Communication;
using static ZaldeRel.D9206.Communication.API9206;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Bases.Print;
using System.Data;

namespace ZaldeRel.D9206.Params
{
   /// <summary>
   /// Parameter set for the 9206, registered with the base class under the identifier "par9206".
   /// </summary>
   public class QUAREBEXPara9206 : QUAREBEXParameterBase
   {
      /// <summary>
      /// Instance constant that is used as the prefix of the device-information heading in
      /// GetDataTableForPrint.
      /// </summary>
      public readonly string DEVICETYP = "9206";

      /// <summary>
      /// Passes the same identifier as PARAMETERIDENT to the base class. It stores the port and
      /// device that DoReadFromDevice and DoWriteToDevice later cast and use.
      /// </summary>
      public QUAREBEXPara9206(QUAREBEXPortBase Port, ZaldeRel.Contracts.IFADevice Device)
         : base("par9206")
      {
         // Marks the parameter set as belonging to the D9206 device type before New() runs.
         DeviceTyp = EFASupportetDevice91xx.D9206;
         New();
         base.Port = Port;
         this.Device = Device;

         // Holds the version of the running application, not of the device; the device's own
         // version string is stored in SoftwareVersion when it is read.
         Info_Version_SW = Application.ProductVersion;
      }

      #region FASParameter spezifischer Code

      /// <summary>
      /// Same text as the identifier given to the base constructor.
      /// </summary>
      public const string PARAMETERIDENT = "par9206";

      /// <summary>
      /// Stored exactly as exchanged with the device (port.Average), but printed one higher: a
      /// stored 0 appears as 1.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "MeanValue", "0")]
      public int MeanValue;

      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "Unit", "")]
      public string Unit;

      /// <summary>
      /// Expected to be one of the values of GetDecimalPlaces, 0 to 4, where the value is the
      /// number of digits after the point.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "Decimalplace", "0")]
      public int Decimalplace;

      /// <summary>
      /// Holds a value from GetMeasuremenModes (0–4, 10, 20 or 31). Which of these exist depends on
      /// HardwareConfiguration. The value also selects the excitation list in
      /// GetPossibleExcitations.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "MeasurementMode", "0")]
      public int MeasurementMode;

      /// <summary>
      /// Stored as an integer rate; the "16,6" choice of GetMeasurementDatarates is stored as 17.
      /// The "10" in the attribute equals the first entry of that list.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "MeasurementDatarate", "10")]
      public int MeasurementDatarate;

      /// <summary>
      /// R0 and the three coefficients below are read with one GetPT100Coefficients call and
      /// written with one SetPT100Coefficients call, so they always travel together.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "PT100R0", "100.0")]
      public float R0;

      /// <summary>
      /// The attribute texts for A, B and C are the usual Callendar–Van Dusen values for a PT100
      /// with R0 = 100.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "PT100CoefficientA", "0.0039083")]
      public float CoefficientA;

      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "PT100CoefficientB", "-5.775E-7")]
      public float CoefficientB;

      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "PT100CoefficientC", "-4.183E-12")]
      public float CoefficientC;

      /// <summary>
      /// Read from the device as a property, but sent back through
      /// port.CallTeachInValueForSmallLoad rather than by assignment.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "TeachInValueForSmallLoad", "0")]
      public float TeachInValueForSmallLoad;

      /// <summary>
      /// Same read/write split as the small-load teach-in value, using CallTeachInValueForBigLoad.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "TeachInValueForBigLoad", "0")]
      public float TeachInValueForBigLoad;

      /// <summary>
      /// The attribute key is "ReferenceValueLower" while the field is named for the small load;
      /// the key string, not the field name, is what the attribute carries.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "ReferenceValueLower", "0")]
      public float ReferenceValueForSmallLoad;

      /// <summary>
      /// Attribute key "ReferenceValueUpper" pairs with the big-load field.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "ReferenceValueUpper", "0")]
      public float ReferenceValueForBigLoad;

      /// <summary>
      /// Printed in the calibration group, but neither DoReadFromDevice nor DoWriteToDevice
      /// exchanges it with the device, so it keeps whatever value it was given elsewhere.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "CalculatedUserCalibration", "0")]
      public float CalculatedUserCalibration;

      /// <summary>
      /// Holds the Value of an entry from GetPossibleExcitations for the current mode. The same
      /// number has different meanings per mode: 1 is "2,5V" in the DC strain modes but "5Veff" in
      /// the PT100 modes.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "Excitation", "1")]
      public int Excitation;

      /// <summary>
      /// Read from the device but never written back. It decides which modes GetMeasuremenModes
      /// offers: 0 gives no PT100 mode, 1 gives only the PT100 mode, and any other value gives all
      /// eight.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "HardwareConfiguration", "1")]
      public int HardwareConfiguration;

      #region Limits 

      /// <summary>
      /// Limit_1 to Limit_4 are the threshold values; each is paired with the TypeLimit field of
      /// the same number.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Grenzwerte, "Limit_1", "0")]
      public float Limit_1;

      [FAParamAttribSettingsField(EFAParaSec.Grenzwerte, "Limit_2", "0")]
      public float Limit_2;

      [FAParamAttribSettingsField(EFAParaSec.Grenzwerte, "Limit_3", "0")]
      public float Limit_3;

      [FAParamAttribSettingsField(EFAParaSec.Grenzwerte, "Limit_4", "0")]
      public float Limit_4;

      /// <summary>
      /// Holds a value from GetTypesOfLimit: 0 = "Off", 1 = "&gt;=", 2 = "&lt;=".
      /// GetDataTableForPrint uses it directly as a list index.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Grenzwerte, "TypeLimit_1", "0")]
      public int TypeLimit_1;

      [FAParamAttribSettingsField(EFAParaSec.Grenzwerte, "TypeLimit_2", "0")]
      public int TypeLimit_2;

      [FAParamAttribSettingsField(EFAParaSec.Grenzwerte, "TypeLimit_3", "0")]
      public int TypeLimit_3;

      [FAParamAttribSettingsField(EFAParaSec.Grenzwerte, "TypeLimit_4", "0")]
      public int TypeLimit_4;

      #endregion

      //---------------------------------------------------------------
      // Spezifische Daten vom Gerät
      //---------------------------------------------------------------

      #region Device information

      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "SensorType", "")]
      public string SensorType;

      /// <summary>
      /// Kept as a string even though its attribute text is numeric; it is filled from
      /// port.SerialNr on read.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "Serial_No", "0")]
      public string Serial_No;

      /// <summary>
      /// Filled from port.TuneDate on read and printed with DateTime.ToString, so its format
      /// follows the current culture.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "TuneDate", "1.1.0001")]
      public DateTime TuneDate;

      /// <summary>
      /// Read from the device and stored, but not printed or written back here.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "TuneCounter", "0")]
      public int TuneCounter;

      /// <summary>
      /// Both option words are only read from the device; DoWriteToDevice does not send them.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "SpecialSoftwareOptions1", "0")]
      public int SpecialSoftwareOptions1;

      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "SpecialSoftwareOptions2", "0")]
      public int SpecialSoftwareOptions2;

      /// <summary>
      /// The device's own software version, printed as the first row of the device-information
      /// group.
      /// </summary>
      [FAParamAttribSettingsField(EFAParaSec.Allgemein, "SoftwareVersion", "0")]
      public string SoftwareVersion;

      #endregion

      #endregion

      // ---------------------------------------------------------------------
      #region print 

      public override DataTable GetDataTableForPrint()
      {
         // The helper is built on this object. In the calls below, AddKategorieParameter pairs a
         // group heading with that group's first row, and AddParameter adds the remaining rows of
         // the group in call order.
         QUAREBEXPrintDeviceParameterHelper _Print = new QUAREBEXPrintDeviceParameterHelper(this);

         // Sensor type, serial number, calibration date and software version are printed only when
         // Info_Source_Current reports the device as the data source.
         if (Info_Source_Current == EFAParaSource.Source_DEVICE)
         {
            // The heading is "9206" followed by the localized interface-info text.
            _Print.AddKategorieParameter(DEVICETYP + " " + Resources.Properties.Resources.Spec9206Interfaceinfo,
                                         Resources.Properties.Resources.Softwareversion, this.SoftwareVersion);
            _Print.AddParameter(Resources.Properties.Resources.Typ, this.SensorType);
            _Print.AddParameter(Resources.Properties.Resources.Seriennummer, this.Serial_No);
            _Print.AddParameter(Resources.Properties.Resources.Kalibrierdatum, this.TuneDate.ToString());
         }

         // A null name or description skips its row; an empty string still produces a row with
         // empty text.
         if (Info_Name != null)
             _Print.AddParameter(Resources.Properties.Resources.Geraetebezeichnung, this.Info_Name);
         if (Info_Description != null)
             _Print.AddParameter(Resources.Properties.Resources.ReportBeschreibungParameter, this.Info_Description);

 
         // Looks up the display text for the mode among the modes that the stored hardware
         // configuration allows.
         List<QUAREBEXTextValuePair<int>> List;
         List = QUAREBEXPara9206.GetMeasuremenModes(this.HardwareConfiguration);
         QUAREBEXTextValuePair<int> Mode;
         // If the stored mode is not in that list, a pair is made from the raw number. Example:
         // HardwareConfiguration 1 leaves only value 31 in the list, so a stored mode 0 prints as
         // "0". In both branches Mode.Value equals MeasurementMode.
         Mode = List.Any(i => i.Value == this.MeasurementMode)
            ? List.First(i => i.Value == this.MeasurementMode)
            : new QUAREBEXTextValuePair<int>() { Text = this.MeasurementMode.ToString(), Value = this.MeasurementMode };
         _Print.AddKategorieParameter(Resources.Properties.Resources.PARA9206_gb_Basis, Resources.Properties.Resources.PARA9206_lbl_MeasurementMode, Mode.Text );

         // The +1 is applied only for display; the field keeps the device value.
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_MeanValue, (this.MeanValue + 1).ToString());
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_Decimals, this.Decimalplace.ToString());
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_Unit, this.Unit);

         // For every mode except PT100 600 AC, an excitation row is printed. The row shows the
         // text of the entry in that mode's list whose Value equals Excitation. Example: mode 1
         // (15 mV AC) with Excitation 2 prints "5Veff".
         if (Mode.Value != (int)ENMeasurementModes.MEAS_MODE_PT100_600_AC)
         {
            List<QUAREBEXTextValuePair<int>> ListExcitation = QUAREBEXPara9206.GetPossibleExcitations((ENMeasurementModes)Mode.Value);
            QUAREBEXTextValuePair<int> ModeExcitation = ListExcitation.Where(i => i.Value == this.Excitation).ToList()[0];
            _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_Excitation, ModeExcitation.Text);
         }

         // Printed as the raw stored number, not through GetMeasurementDatarates, so the 16.6
         // setting shows as "17".
         _Print.AddKategorieParameter(Resources.Properties.Resources.PARA9206_gb_Optionen, Resources.Properties.Resources.PARA9206_lbl_MeasurementDatarate, this.MeasurementDatarate.ToString());

         // float.ToString uses the current culture, so the decimal separator of these rows depends
         // on the machine.
         _Print.AddKategorieParameter(Resources.Properties.Resources.PARA9206_gb_PT100, Resources.Properties.Resources.PARA9206_lbl_R0, this.R0.ToString());
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_CoefficientA, this.CoefficientA.ToString());
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_CoefficientB, this.CoefficientB.ToString());
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_CoefficientC, this.CoefficientC.ToString());

         // The calibration group lists the reference values first and then the teach-in values,
         // regardless of field order.
         _Print.AddKategorieParameter(Resources.Properties.Resources.PARA9206_gb_Kalibrieren, Resources.Properties.Resources.PARA9206_lbl_ReferenceValueForSmallLoad, this.ReferenceValueForSmallLoad.ToString());
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_ReferenceValueForBigLoad, this.ReferenceValueForBigLoad.ToString());
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_TeachInValueForSmallLoad, this.TeachInValueForSmallLoad.ToString());
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_TeachInValueForBigLoad, this.TeachInValueForBigLoad.ToString());
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_CalculatedUserCalibration, this.CalculatedUserCalibration.ToString());

         _Print.AddKategorieParameter(Resources.Properties.Resources.PARA9206_gb_Limits, Resources.Properties.Resources.PARA9206_lbl_Limit_1, this.Limit_1.ToString());
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_Limit_2, this.Limit_2.ToString());
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_Limit_3, this.Limit_3.ToString());
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_Limit_4, this.Limit_4.ToString());

         // In GetTypesOfLimit each entry's position equals its Value. That is why the TypeLimit
         // fields can index this list directly; TypeLimit_3 = 2 prints "<=".
         List<QUAREBEXTextValuePair<int>> ListT = QUAREBEXPara9206.GetTypesOfLimit();
         
         _Print.AddKategorieParameter(Resources.Properties.Resources.PARA9206_lbl_TypeLimit, Resources.Properties.Resources.PARA9206_lbl_TypeLimit_1, ListT[this.TypeLimit_1].Text);
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_TypeLimit_2, ListT[this.TypeLimit_2].Text);
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_TypeLimit_3, ListT[this.TypeLimit_3].Text);
         _Print.AddParameter(Resources.Properties.Resources.PARA9206_lbl_TypeLimit_4, ListT[this.TypeLimit_4].Text);
         // Appends an empty row after the limit-type group.
         _Print.AddParameter("", "");

         return _Print.GetTable();
      }
      #endregion
      /// <summary>
      /// Gerät auslesen
      /// </summary>
      protected override void DoReadFromDevice()
      {
         // The base Port is expected to be a QUAREBEXPort9206; every request below goes through
         // the 9206-specific properties and methods of this cast.
         QUAREBEXPort9206 port = this.Port as QUAREBEXPort9206;

         //progressDialog öffnen
         ProgressDialog.DoBeginSafe(0, 30);
         // Error collects a failure from any step; later steps still run so each failure gets its
         // own error text. The 30 given to DoBeginSafe matches the increments here: one after the
         // opening check, one after each of the first 28 of the 29 reads, and one when the values
         // are applied.
         bool Error = false;
         string strError;

         //Prüfen ob der com port bereits auf fehler steht,
         //kann der fall sein wenn der com port gehendelt wird und ein fehler nciht weiter
         //gegeben wurde
         if (NeedThreadAbort) thrRead.Abort();
         // A port that is already in an error state before any request is reported as an "Open"
         // error. This path sets the error text, clears the transmission state and closes the
         // progress dialog itself before calling thrRead.Abort().
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "Open");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
            ProgressDialog.SetTransmitionState(false);
            ProgressDialog.DoEndSafe();
            thrRead.Abort();
         }

         // Clears the port status so that the ErrorCode test after the next request reflects that
         // request alone; without it, one error would be reported again at every later step.
         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         #region get properties

         // NeedThreadAbort is checked before every request, so a pending cancel takes effect
         // between two device requests rather than after the whole sequence.
         if (NeedThreadAbort) thrRead.Abort();
         // Each read goes into a local that shares its name with a field and hides it; the fields
         // change only in the block under "if (!Error)", where they are addressed with this.
         int MeanValue = port.Average;
         // The text passed to GetErrorString names the failed request in the message; a failure is
         // recorded but does not stop the remaining reads.
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetAverage");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         string Unit = port.Unit;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetUnit");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         int Decimalplace = port.Decimalplace;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetDecimalplace");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // The mode is read as a plain number; whether it is valid for the hardware configuration
         // is not checked here.
         int MeasurementMode = port.MeasurementMode;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetMeasurementMode");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         int MeasurementDatarate = port.MeasurementDatarate;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetMeasurementDatarate");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // The four locals start at 0 and are passed by ref, so a single request fills R0 and all
         // three coefficients.
         float R0 = 0f;
         float CoefficientA = 0f;
         float CoefficientB = 0f;
         float CoefficientC = 0f;
         port.GetPT100Coefficients(ref R0, ref CoefficientA, ref CoefficientB, ref CoefficientC);
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetPT100Coefficients");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // The teach-in values come back as properties; the write path uses call methods for the
         // same two values.
         float TeachInValueForSmallLoad = port.TeachInValueForSmallLoad;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetTeachInValueForSmallLoad");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         float TeachInValueForBigLoad = port.TeachInValueForBigLoad;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetTeachInValueForBigLoad");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

          port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         float ReferenceValueForSmallLoad = port.ReferenceValueForSmallLoad;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetReferenceValueForSmallLoad");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         float ReferenceValueForBigLoad = port.ReferenceValueForBigLoad;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetReferenceValueForBigLoad");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         int Excitation = port.Excitation;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetExcitation");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // Read here but skipped by DoWriteToDevice; the hardware configuration only flows from
         // the device into this object.
         int HardwareConfiguration = port.HardwareConfiguration;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetHardwareConfiguration");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         float Limit_1 = port.Limit_1;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetLimit_1");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         float Limit_2 = port.Limit_2;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetLimit_2");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         float Limit_3 = port.Limit_3;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetLimit_3");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         float Limit_4 = port.Limit_4;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetLimit_4");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // The limit types are read as plain integers; GetDataTableForPrint later uses them as
         // indexes into GetTypesOfLimit.
         int TypeLimit_1 = port.TypeLimit_1;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetTypeLimit_1");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         int TypeLimit_2 = port.TypeLimit_2;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetTypeLimit_2");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         int TypeLimit_3 = port.TypeLimit_3;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetTypeLimit_3");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         int TypeLimit_4 = port.TypeLimit_4;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetTypeLimit_4");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         string SensorType = port.SensorType;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetSensorType");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         string SerialNr = port.SerialNr;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetSerialNr");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         DateTime TuneDate = port.TuneDate;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetTuneDate");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         int TuneCounter = port.TuneCounter;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetTuneCounter");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // Description and DeviceName end up in the base Info_Description and Info_Name, not in
         // 9206-specific fields. DoWriteToDevice sends those two values back.
         string Description = port.Description;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetDescription");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         string DeviceName = port.DeviceName;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetDeviceName");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         int SpecialSoftwareOptions1 = port.SpecialSoftwareOptions1;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetSpecialSoftwareOptions1");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         int SpecialSoftwareOptions2 = port.SpecialSoftwareOptions2;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetSpecialSoftwareOptions2");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // Last read. It has no increment of its own; the increment inside the success block
         // completes the count of 30.
         string SoftwareVersion = port.SoftwareVersion;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "GetSoftwareVersion");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         #endregion

         // All-or-nothing: if any single read failed, none of the fields are changed and the
         // object keeps its previous values.
         if (!Error)
         {
            // Last cancel check before the stored values are overwritten.
            if (NeedThreadAbort) thrRead.Abort();
            ProgressDialog.DoIncrementNextSafe();

            //Parameter ins Form übernehmen
            this.MeanValue = MeanValue;
            this.Unit = Unit;
            this.Decimalplace = Decimalplace;
            this.MeasurementMode = MeasurementMode;
            this.MeasurementDatarate = MeasurementDatarate;
            this.R0 = R0;
            this.CoefficientA = CoefficientA;
            this.CoefficientB = CoefficientB;
            this.CoefficientC = CoefficientC;
            this.TeachInValueForSmallLoad = TeachInValueForSmallLoad;
            this.TeachInValueForBigLoad = TeachInValueForBigLoad;
            this.ReferenceValueForSmallLoad = ReferenceValueForSmallLoad;
            this.ReferenceValueForBigLoad = ReferenceValueForBigLoad;

            this.HardwareConfiguration = HardwareConfiguration;
            this.Excitation = Excitation;

            this.Limit_1 = Limit_1;
            this.Limit_2 = Limit_2;
            this.Limit_3 = Limit_3;
            this.Limit_4 = Limit_4;
            this.TypeLimit_1 = TypeLimit_1;
            this.TypeLimit_2 = TypeLimit_2;
            this.TypeLimit_3 = TypeLimit_3;
            this.TypeLimit_4 = TypeLimit_4;

            this.SensorType = SensorType;
            this.Serial_No = SerialNr;
            this.TuneDate = TuneDate;
            this.TuneCounter = TuneCounter;
            this.Info_Description = Description;
            this.Info_Name = DeviceName;
            this.SpecialSoftwareOptions1 = SpecialSoftwareOptions1;
            this.SpecialSoftwareOptions2 = SpecialSoftwareOptions2;
            this.SoftwareVersion = SoftwareVersion;

            //Messdaten (zuweisung nur einmal nach dem einlesen einmal pro Device und nicht pro Modul)
            if (Device != null)
            {
               // Called after all fields hold the new values, so the device's measurement setup is
               // built from a complete, freshly read parameter set.
               Device.InitMeasData(this);
            }
         }

         // Reached on both the success and the error path, so the dialog is closed however the
         // reads ended.
         ProgressDialog.SetTransmitionState(false);
         ProgressDialog.DoEndSafe();
      }
      #region write to device
      protected override void DoWriteToDevice()
      {
         // Same cast as on the read path; every value below is sent through the 9206-specific port
         // members.
         QUAREBEXPort9206 port = this.Port as QUAREBEXPort9206;

         //progressDialog öffnen
         ProgressDialog.DoBeginSafe(0, 22);
         // As on the read path, a failed write is recorded and the remaining writes are still
         // attempted. Twenty-one values are sent in total.
         bool Error = false;
         string strError;
         QUAREBEXComErrorStringProvider errprov = new QUAREBEXComErrorStringProvider();

         //muss das alle sein, werte die nciht lesbar sind können auch nciht geschrieben werden

         //Hardware Config ist read only
         //Sensor Type ist read only

         if (this.Device != null) this.Device.IsMeasOnlineDataFromDevice = false;

         // Just above, the device's online measurement flag is switched off before anything is
         // sent; this method does not switch it back on itself.
         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // Sends the stored mean value unchanged; the +1 seen in the printout is not applied here.
         port.Average = MeanValue;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetMeanValue");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.Unit = Unit;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetUnit");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.Decimalplace = Decimalplace;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetDecimalplace");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // The mode is sent before Excitation, whose allowed values GetPossibleExcitations makes
         // dependent on the mode.
         port.MeasurementMode = MeasurementMode;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetMeasurementMode");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.MeasurementDatarate = MeasurementDatarate;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetMeasurementDatarate");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

          if (NeedThreadAbort) thrRead.Abort();
         // One request carries R0 and all three coefficients, matching the single read on the
         // other path.
         port.SetPT100Coefficients(R0, CoefficientA, CoefficientB, CoefficientC);
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetPT100Coefficients");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // The teach-in values are passed to call methods instead of being assigned to port
         // properties.
         port.CallTeachInValueForSmallLoad(TeachInValueForSmallLoad);
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "CallTeachInValueForSmallLoad");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.CallTeachInValueForBigLoad(TeachInValueForBigLoad);
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "CallTeachInValueForBigLoad");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.ReferenceValueForSmallLoad = ReferenceValueForSmallLoad;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetReferenceValueForSmallLoad");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.ReferenceValueForBigLoad = ReferenceValueForBigLoad;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetReferenceValueForBigLoad");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // Sends Excitation as stored; it is not checked against GetPossibleExcitations for the
         // current mode.
         port.Excitation = Excitation;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetExcitation");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.Limit_1 = Limit_1;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetLimit_1");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }
         
         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.Limit_2 = Limit_2;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetLimit_2");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.Limit_3 = Limit_3;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetLimit_3");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }
         
         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.Limit_4 = Limit_4;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetLimit_4");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // The limit types are sent as plain integers, the same numbers that GetTypesOfLimit lists
         // as 0, 1 and 2.
         port.TypeLimit_1 = TypeLimit_1;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetTypeLimit_1");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.TypeLimit_2 = TypeLimit_2;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetTypeLimit_2");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.TypeLimit_3 = TypeLimit_3;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetTypeLimit_3");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         port.TypeLimit_4 = TypeLimit_4;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetTypeLimit_4");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // Name and description are sent from the base Info_ fields, the same fields that a read
         // fills from the device.
         port.Description = Info_Description;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetDescription");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }

         port.ResetStatus();
         ProgressDialog.DoIncrementNextSafe();

         if (NeedThreadAbort) thrRead.Abort();
         // Last write; no increment follows it before the final check.
         port.DeviceName = Info_Name;
         if (port.ErrorCode != EFAComErrorCodes.noErr)
         {
            strError = QUAREBEXComErrorStringProvider.GetErrorString(port, "SetDeviceName");
            ProgressDialog.DoSetErrorTextSafe(strError);
            Error = true;
         }


         //Einstellungen für live Device aktualisieren (geht aber nur wenn erfoldgreich komplett gesendet
         if (this.Device != null && !NeedThreadAbort && !Error)
         {

            // Runs only if a device is attached, no cancel is pending and every write succeeded.
            // Writing does not change any field, so after a failure the object still holds the
            // values it tried to send.
            this.Device.InitMeasData(this);

         }

         // Closes the dialog on every path that reaches the end of the method.
         ProgressDialog.SetTransmitionState(false);
         ProgressDialog.DoEndSafe();
      }
      #endregion
      /// <summary>
      /// Tests the low 16 bits of errorStatus one at a time. For each set bit it appends, as one
      /// line, the errorstring entry at that bit's index. Example: 5 (binary 101) selects indexes 0
      /// and 2; bits above 15 are ignored.
      /// </summary>
      public static string GetTextToErrorStatus(int errorStatus)
      {
         //über Bits gehen, strerror dazuhängen bzw dem text der übersetzsung
         int[] MyStatus = new int[16];
         StringBuilder status = new StringBuilder();
         string[] errorstring = new string[16];

         for (int i = 0; i < 16; i++)
         {
            // Math.Pow(2.0, i) for i from 0 to 15 yields exact powers, so the cast gives the masks
            // 1, 2, 4 … 32768.
            MyStatus[i] = (int)Math.Pow(2.0, i);
            // A bit counts as set only when the AND leaves the whole mask, which for a one-bit
            // mask means that bit is 1.
            if ((errorStatus & MyStatus[i]) == MyStatus[i])
               status.AppendLine(errorstring[i]);
         }

         // Returns one line per set bit, and an empty string when errorStatus has none of the low
         // 16 bits set.
         return status.ToString();
      }

      /// <summary>
      /// Six rate choices in display order. The text "16,6" uses a comma and is stored as the
      /// integer 17, since Value is an int; the other texts equal their values.
      /// </summary>
      public static List<QUAREBEXTextValuePair<int>> GetMeasurementDatarates()
      {
         List<QUAREBEXTextValuePair<int>> list = new List<QUAREBEXTextValuePair<int>>(10);
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "10", Value = 10 });
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "16,6", Value = 17 });
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "50", Value = 50 });
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "60", Value = 60 });
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "400", Value = 400 });
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "1200", Value = 1200 });
         return list;
      }

      /// <summary>
      /// The two blocks are independent tests of the configuration. Configuration 0 yields the
      /// seven non-PT100 modes, 1 yields only the PT100 entry (31), and any other value such as 2
      /// yields all eight.
      /// </summary>
      public static List<QUAREBEXTextValuePair<int>> GetMeasuremenModes(int hardWareConfiguration)
      {
         // The capacity of 10 only presizes the list; it does not limit how many entries are
         // added.
         List<QUAREBEXTextValuePair<int>> list = new List<QUAREBEXTextValuePair<int>>(10);

         //Konfiguration 1 kennt nur PT100, Konfiguration 0 kein PT100
         if (hardWareConfiguration != 1)
         {
            list.Add(new QUAREBEXTextValuePair<int>() { Text = Resources.Properties.Resources.PARA9206_Special_DMS_15_mV_DC, Value = 0 });
            list.Add(new QUAREBEXTextValuePair<int>() { Text = Resources.Properties.Resources.PARA9206_Special_DMS_15_mV_AC, Value = 1 });
            list.Add(new QUAREBEXTextValuePair<int>() { Text = Resources.Properties.Resources.PARA9206_Special_DMS_30_mV_DC, Value = 2 });
            list.Add(new QUAREBEXTextValuePair<int>() { Text = Resources.Properties.Resources.PARA9206_Special_DMS_30_mV_AC, Value = 3 });
            list.Add(new QUAREBEXTextValuePair<int>() { Text = Resources.Properties.Resources.PARA9206_Special_DMS_250_mV_DC, Value = 4 });
            list.Add(new QUAREBEXTextValuePair<int>() { Text = Resources.Properties.Resources.PARA9206_Special_Poti_20_V, Value = 10 });
            list.Add(new QUAREBEXTextValuePair<int>() { Text = Resources.Properties.Resources.PARA9206_Special_U_20_V, Value = 20 });
         }
         // Not an else of the first test, so a configuration that is neither 0 nor 1 passes both
         // tests.
         if (hardWareConfiguration != 0)
         {
            list.Add(new QUAREBEXTextValuePair<int>() { Text = Resources.Properties.Resources.PARA9206_Special_PT100_600_AC, Value = 31 });
         }
         return list;
      }

      /// <summary>
      /// Builds the excitation choices for one mode. The same Value has different texts in
      /// different groups, so Excitation only has meaning together with MeasurementMode. A mode
      /// without a case returns an empty list.
      /// </summary>
      public static List<QUAREBEXTextValuePair<int>> GetPossibleExcitations(ENMeasurementModes mode)
      {
         List<QUAREBEXTextValuePair<int>> list = new List<QUAREBEXTextValuePair<int>>(10);
         switch (mode)
         {
            case ENMeasurementModes.MEAS_MODE_DMS_15mV_DC:
            case ENMeasurementModes.MEAS_MODE_DMS_30mV_DC:
            case ENMeasurementModes.MEAS_MODE_DMS_250mV_DC:
               list.Add(new QUAREBEXTextValuePair<int>() { Text = "0V", Value = 0 });
               list.Add(new QUAREBEXTextValuePair<int>() { Text = "2,5V", Value = 1 });
               list.Add(new QUAREBEXTextValuePair<int>() { Text = "5V", Value = 2 });
               break;
            case ENMeasurementModes.MEAS_MODE_DMS_15mV_AC:
            case ENMeasurementModes.MEAS_MODE_DMS_30mV_AC:
               list.Add(new QUAREBEXTextValuePair<int>() { Text = "0V", Value = 0 });
               list.Add(new QUAREBEXTextValuePair<int>() { Text = "2,5Veff", Value = 1 });
               list.Add(new QUAREBEXTextValuePair<int>() { Text = "5Veff", Value = 2 });
               break;
            // The potentiometer mode offers one fixed choice whose Value is 0.
            case ENMeasurementModes.MEAS_MODE_POTI_20V:
               list.Add(new QUAREBEXTextValuePair<int>() { Text = "5V", Value = 0 });
               break;
            case ENMeasurementModes.MEAS_MODE_U_20V:
               list.Add(new QUAREBEXTextValuePair<int>() { Text = "0V", Value = 0 });
               break;
            // The seven MEAS_MODE_WID_ modes share two choices, 0 and 1, where 1 is "5Veff".
            case ENMeasurementModes.MEAS_MODE_WID_200MOHM_AC:
            case ENMeasurementModes.MEAS_MODE_WID_2OHM_AC:
            case ENMeasurementModes.MEAS_MODE_WID_20UOHM_AC:
            case ENMeasurementModes.MEAS_MODE_WID_200OHM_AC:
            case ENMeasurementModes.MEAS_MODE_WID_2KOHM_AC:
            case ENMeasurementModes.MEAS_MODE_WID_20KOHM_AC:
            case ENMeasurementModes.MEAS_MODE_WID_200KOHM_AC:
               list.Add(new QUAREBEXTextValuePair<int>() { Text = "0V", Value = 0 });
               list.Add(new QUAREBEXTextValuePair<int>() { Text = "5Veff", Value = 1 });
               break;
            // The PT100 modes offer only Value 1, so 0 is not among their choices.
            case ENMeasurementModes.MEAS_MODE_PT100_300_AC:
            case ENMeasurementModes.MEAS_MODE_PT100_600_AC:
               list.Add(new QUAREBEXTextValuePair<int>() { Text = "5Veff", Value = 1 });
               break;
         }
         return list;
      }

      /// <summary>
      /// Each entry's Value equals its position in the list. GetDataTableForPrint relies on this by
      /// indexing the list with the stored TypeLimit fields.
      /// </summary>
      public static List<QUAREBEXTextValuePair<int>> GetTypesOfLimit()
      {
         List<QUAREBEXTextValuePair<int>> list = new List<QUAREBEXTextValuePair<int>>(10);
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "Off", Value = 0 });
         list.Add(new QUAREBEXTextValuePair<int>() { Text = ">=", Value = 1 });
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "<=", Value = 2 });
         return list;
      }

      /// <summary>
      /// Each Value is the number of zeros after the point in its format text; Value 3 shows as
      /// "0.000".
      /// </summary>
      public static List<QUAREBEXTextValuePair<int>> GetDecimalPlaces()
      {
         List<QUAREBEXTextValuePair<int>> list = new List<QUAREBEXTextValuePair<int>>(10);
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "0", Value = 0 });
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "0.0", Value = 1 });
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "0.00", Value = 2 });
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "0.000", Value = 3 });
         list.Add(new QUAREBEXTextValuePair<int>() { Text = "0.0000", Value = 4 });
         return list;
      }
   }
}
