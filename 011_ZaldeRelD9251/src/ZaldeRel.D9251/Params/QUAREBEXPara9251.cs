/*
 * Holds the parameter set of a 9251 device as public fields, moves it between the device and those
 * fields over a QUAREBEXPort9251, and turns it into a report table. DoReadFromDevice and
 * DoWriteToDevice each walk a fixed sequence of port properties and calls. Before each step they
 * reset the port status, and after it they check ErrorCode and post any failure to ProgressDialog
 * without stopping. Which steps run depends on the port's DeviceWithPotiDms flag and on the lowest
 * bit of its SensoricOption. GetDataTableForPrint reads the same fields, branches on the
 * DeviceWithPotiDms property derived from SpecialSoftwareOptions2, and uses several fields as
 * indexes into the print list factory. NeedThreadAbort, which the cancel click handler sets, is
 * tested between the steps of both transfers.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml.Schema;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Print;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9251.Communication;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D9251.Params
{
	/// <summary>
	///   Klasse zum Parameter bearbeiten und erstellen für 9251
	/// </summary>
	public class QUAREBEXPara9251 : QUAREBEXParameterBase
	{
		/// <summary>
		/// Identifier text; the constructor passes the same literal to the base class.
		/// </summary>
		public const string PARAMETERIDENT = "par9251";
		/// <summary>
		/// Device type text that is appended to the properties heading of the printed report.
		/// </summary>
		public readonly string DEVICETYP = "9251";

		#region Parameter

		#region PARAID_GROUP_DEVICE

		/// <summary>
		/// Filled from the port's SensorType during a read; the report prints it as the device type
		/// only when the current parameter source is the device.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "SensorType", "")]
		public string SensorType;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "Serial_No", "0")]
		public string Serial_No;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "SoftwareVersion", "0")]
		public string SoftwareVersion;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "TuneCounter", "0")]
		public Int32 TuneCounter;

		/// <summary>
		/// Filled from the port's TuneDate; the report shows only its date part, formatted with
		/// ToShortDateString in the current culture's short format.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "TuneDate", "1.1.0001")]
		public DateTime TuneDate;

		/// <summary>
		/// Stored as the integer value of the port's CommOption, which DoReadFromDevice casts to
		/// int.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "ComOptions", "0")]
		public int ComOptions;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "CommCounter", "0")]
		public int CommCounter;

		/// <summary>
		/// Filled by API9251.GetHwError through a ref argument rather than through a port property
		/// like the other fields.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "HwError", "0")]
		public int HwError;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "SpecialSoftwareOptions1", "0")]
		public int SpecialSoftwareOptions1;

		/// <summary>
		/// Any value of 1 or more makes the DeviceWithPotiDms property true, and that property
		/// switches the layout of the report.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "SpecialSoftwareOptions2", "0")]
		public int SpecialSoftwareOptions2;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "DeviceFunctionDigitalIO", "1")]
		public int DeviceFunctionDigitalIO;

		/// <summary>
		/// Read only on the DeviceWithPotiDms path of DoReadFromDevice and never written back. The
		/// report uses it directly as an index into the fieldbus list.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "FieldbusType", "-1")]
		public int FieldbusType;

		// Teds : NEU: bisher nur bei dms { keine vorgabe}
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "TedsActive", "0")]
		public int TedsActive;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "DeviceFunctionWithoutAnalogOutpout", "0")]
		public int DeviceFunctionWithoutAnalogOutpout; //<!-- 0 - analog, 1 - DMS ohne Analog --  >

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "DeviceName", "Device Name")]
		public string DeviceName;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "Description", "Description")]
		public string Description;

		#endregion

		#region PARAID_GROUP_CHAN

		/// <summary>
		/// Selects the calibration unit in GetCalibrationUnit, and the value 3 suppresses the
		/// excitation row in the report. It also serves as an index into the input list when
		/// printing.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "MeasurementInput", "4")]
		public int MeasurementInput;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "Unit", "XXX")]
		public string Unit;

		/// <summary>
		/// Read and written only when the port is not a DeviceWithPotiDms device, and printed
		/// through the Glmw list in that layout.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "MovingAverageCalculation", "4")]
		public int MovingAverageCalculation;

		// Hz nur bei dms { keine vorgabe}
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "MeasurementDatarate", "4")]
		public int MeasurementDatarate;

		// nur bei dms { keine vorgabe}
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "Excitation", "2")]
		public int Excitation;

		/// <summary>
		/// Both digital input functions are transferred only when bit 0 of the port's
		/// SensoricOption is set and the port is not a DeviceWithPotiDms device. They are not
		/// printed in the report.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "FunctionDigitalInput1", "0")]
		public int FunctionDigitalInput1;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "FunctionDigitalInput2", "0")]
		public int FunctionDigitalInput2;

		/// <summary>
		/// Besides indexing the DauX list, this value sets how many limit rows the report prints: 0
		/// prints none, 1 to 4 print one limit value, and above 4 print an upper and a lower value.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "FunctionDigitalOutput1", "0")]
		public int FunctionDigitalOutput1;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "FunctionDigitalOutput2", "0")]
		public int FunctionDigitalOutput2;

		/// <summary>
		/// The lower and upper switchpoints of output 1 are read and written as one pair, through
		/// GetLimitValuesDigitalOutput1 and SetLimitValuesDigitalOutput1.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "SwitchpointLowerValue1UserUnit", "1")]
		public float SwitchpointLowerValue1UserUnit;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "SwitchpointUpperValue1UserUnit", "10")]
		public float SwitchpointUpperValue1UserUnit;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "SwitchpointLowerValue2UserUnit", "1")]
		public float SwitchpointLowerValue2UserUnit;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "SwitchpointUpperValue2UserUnit", "10")]
		public float SwitchpointUpperValue2UserUnit;

		/// <summary>
		/// Minimum, Maximum and MinMaxDifference come from one three-element read and are never
		/// written back. On a read error all three keep their previous values.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "Minimum", "0")]
		public float Minimum;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "Maximum", "0")]
		public float Maximum;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "MinMaxDifference", "0")]
		public float MinMaxDifference;

		/// <summary>
		/// Read from the device. The write sequence does not send this value; it calls ResetTare on
		/// the port instead.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "TareValueUserUnit", "0")]
		public float TareValueUserUnit;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_DEVICE, "Decimalplace", "0")]
		public int Decimalplace;

		/// <summary>
		/// The report prints both calibration values with five decimals and the unit from
		/// GetCalibrationUnit, and both scale values with three decimals and Unit.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "CalibrationValueInputLow", "0")]
		public float CalibrationValueInputLow;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "CalibrationValueInputHigh", "1")]
		public float CalibrationValueInputHigh;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "ScaleValueInputLow", "0")]
		public float ScaleValueInputLow;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "ScaleValueInputHigh", "100")]
		public float ScaleValueInputHigh;

		/// <summary>
		/// Factor and offset are read from the device as a pair. On write they are not sent;
		/// instead CalculateCalibrationValuesInput runs on the port after the calibration and scale
		/// values have been written.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "CalculatedCalibrationValuesInputFactor", "0")
		]
		public float CalculatedCalibrationValuesInputFactor;

		[FAParamAttribSettingsField(EFAParaSec.PARAID_GROUP_CHAN, "CalculatedCalibrationValuesInputOffset", "0")
		]
		public float CalculatedCalibrationValuesInputOffset;

		/// <summary>
		/// True when SpecialSoftwareOptions2 is 1 or more, so 0 gives false and 2 gives true. It
		/// reads the stored field, while the transfer methods branch on the port's own
		/// DeviceWithPotiDms, so the report follows the value held in this object.
		/// </summary>
		public bool DeviceWithPotiDms
		{
			get { return !(SpecialSoftwareOptions2 < 1); }
		}

		#endregion

		#endregion

		#region Construktoren

		/// <summary>
		///   Konstruktor
		/// </summary>
		/// <param name="Port">Port als QUAREBEXPortBase</param>
		/// <param name="Device">Device als IFADevice</param>
		public QUAREBEXPara9251(QUAREBEXPortBase Port, IFADevice Device) :
			base("par9251")
		{
			// The device type is set before New() is called, and Port and Device are assigned only
			// afterwards, so New runs without the port and device passed to this constructor.
			DeviceTyp = EFASupportetDevice91xx.D9251;
			New();
			this.Port = Port;
			this.Device = Device;
			// Records the running application's product version. The device's own version is
			// stored separately in SoftwareVersion.
			Info_Version_SW = System.Windows.Forms.Application.ProductVersion;
		}

		#endregion

		#region Methoden

		/// <summary>
		///   Die Methode erstellt eine Tabelle mit Informationen der Parameter für Reports.
		/// </summary>
		/// <returns>Gibt eine Tabelle mit Informationen der Parameter für Reports zurück.</returns>
		public override DataTable GetDataTableForPrint()
		{
			// Builds the table in a fixed order: device block, name and description, input block,
			// calibration block, then one limit block for each of the two digital outputs.
			var print = new QUAREBEXPrintDeviceParameterHelper(this);

			// The identity rows (type, serial number, calibration date, fieldbus) appear only when
			// the current parameter source is the device, because DoReadFromDevice is what fills
			// these fields.
			if (Info_Source_Current == EFAParaSource.Device)
			{
				print.AddKategorieParameter(
					Resources.Properties.Resources.DEVICEDEV_gb_Eigenschaften + " " + DEVICETYP,
					Resources.Properties.Resources.Softwareversion,
					SoftwareVersion
					);
				print.AddParameter(Resources.Properties.Resources.DEVICEDEV_lbGeraeteTyp, SensorType);
				print.AddParameter(Resources.Properties.Resources.Seriennummer, Serial_No);
				print.AddParameter(Resources.Properties.Resources.Kalibrierdatum, TuneDate.ToShortDateString());
				// FieldbusType is used directly as a list index, so the printed text is whatever
				// entry sits at that position in the fieldbus list.
				print.AddParameter(
					Resources.Properties.Resources.FieldbusType,
					QUAREBEXPara9251_PrintDataListFactory.FieldbusType()[FieldbusType].Text
					);
			}
			// The name and description rows are skipped only when the value is null; an empty
			// string still produces a row.
			if (Info_Name != null)
			{
				print.AddParameter(Resources.Properties.Resources.Geraetebezeichnung, Info_Name);
			}
			if (Description != null)
			{
				print.AddParameter(Resources.Properties.Resources.ReportBeschreibungParameter, Description);
			}
			// The DeviceWithPotiDms layout prints input type, unit, excitation, data rate and TEDS
			// state. The other layout prints only the moving average setting and the unit.
			if (DeviceWithPotiDms)
			{
				print.AddKategorieParameter(
					Resources.Properties.Resources.PARA9250_Settings + " " + Resources.Properties.Resources.PARA9250_Input,
					Resources.Properties.Resources.PARA9250_MeasurementInput,
					QUAREBEXPara9251_PrintDataListFactory.EingPotiDms()[MeasurementInput].Text
					);
				print.AddParameter(Resources.Properties.Resources.PARA9250_ScaleValueUnit, Unit);
				// For MeasurementInput 3 the excitation row is left out; every other input value
				// prints it through the Spei list.
				if (MeasurementInput != 3) // TEDS
				{
					print.AddParameter(
						Resources.Properties.Resources.PARA9250_SensorExcitation,
						QUAREBEXPara9251_PrintDataListFactory.Spei()[Excitation].Text
						);
				}
				print.AddParameter(
					Resources.Properties.Resources.PARA9250_SamplesPerSecond,
					QUAREBEXPara9251_PrintDataListFactory.Smps()[MeasurementDatarate].Text
					);
				// Only TedsActive equal to 1 prints as active; 0, 2 or any other value prints as
				// inactive.
				print.AddParameter(
					Resources.Properties.Resources.PARA9250_Teds,
					TedsActive == 1
						? Resources.Properties.Resources.PARA9250_Active
						: Resources.Properties.Resources.PARA9250_Inactive
					);
			}
			else
			{
				print.AddKategorieParameter(
					Resources.Properties.Resources.PARA9250_Settings + " " + Resources.Properties.Resources.PARA9250_Input,
					Resources.Properties.Resources.PARA9251_MovingAverage,
					QUAREBEXPara9251_PrintDataListFactory.Glmw()[MovingAverageCalculation].Text
					);
				print.AddParameter(Resources.Properties.Resources.PARA9250_ScaleValueUnit, Unit);
			}
			// Example: CalibrationValueInputLow 0 with MeasurementInput 4 prints "0.00000"
			// followed by the V unit text. The decimal separator follows the current culture.
			print.AddKategorieParameter(
				Resources.Properties.Resources.PARA9250_InputCalibration,
				Resources.Properties.Resources.PARA9250_LowerCalibrationValue,
				string.Format("{0} {1}", CalibrationValueInputLow.ToString("F5"), GetCalibrationUnit())
				);
			print.AddParameter(
				Resources.Properties.Resources.PARA9250_UpperCalibrationValue,
				string.Format("{0} {1}", CalibrationValueInputHigh.ToString("F5"), GetCalibrationUnit())
				);
			print.AddParameter(
				Resources.Properties.Resources.PARA9250_LowerScaleValue,
				string.Format("{0} {1}", ScaleValueInputLow.ToString("F3"), Unit)
				);
			print.AddParameter(
				Resources.Properties.Resources.PARA9250_UpperScaleValue,
				string.Format("{0} {1}", ScaleValueInputHigh.ToString("F3"), Unit)
				);
			// Both layouts print the function of output 1; the heading in the non-PotiDms layout
			// also carries the digital IO text.
			if (DeviceWithPotiDms)
			{
				print.AddKategorieParameter(
					Resources.Properties.Resources.PARA9250_Limit + " 1",
					Resources.Properties.Resources.PARA9250_DigitalFunctionOutput + " 1",
					QUAREBEXPara9251_PrintDataListFactory.DauX()[FunctionDigitalOutput1].Text
					);
			}
			else
			{
				print.AddKategorieParameter(
					Resources.Properties.Resources.PARA9250_DigitalIo + " " + Resources.Properties.Resources.PARA9250_Limit +
					" 1",
					Resources.Properties.Resources.PARA9250_DigitalFunctionOutput + " 1",
					QUAREBEXPara9251_PrintDataListFactory.DauX()[FunctionDigitalOutput1].Text
					);
			}
			// A value above 4 prints both switchpoints, upper first; for example, 5 prints upper
			// then lower. A value of 1 to 4 prints only the lower switchpoint as a single limit
			// value, and 0 prints no value row.
			if (FunctionDigitalOutput1 != 0 &&
			    FunctionDigitalOutput1 > 4)
			{
				print.AddParameter(
					Resources.Properties.Resources.PARA9250_UpperLimitValue,
					string.Format("{0} {1}", SwitchpointUpperValue1UserUnit.ToString("F3"), Unit)
					);
				print.AddParameter(
					Resources.Properties.Resources.PARA9250_LowerLimitValue,
					string.Format("{0} {1}", SwitchpointLowerValue1UserUnit.ToString("F3"), Unit)
					);
			}
			else
				if (FunctionDigitalOutput1 != 0 &&
				    FunctionDigitalOutput1 <= 4)
				{
					// The single limit row takes its value from the lower switchpoint field.
					print.AddParameter(
						Resources.Properties.Resources.PARA9250_Limitvalue,
						string.Format("{0} {1}", SwitchpointLowerValue1UserUnit.ToString("F3"), Unit)
						);
				}
			// The second output repeats the heading choice made for the first, using
			// FunctionDigitalOutput2.
			if (DeviceWithPotiDms)
			{
				print.AddKategorieParameter(
					Resources.Properties.Resources.PARA9250_Limit + " 2",
					Resources.Properties.Resources.PARA9250_DigitalFunctionOutput + " 2",
					QUAREBEXPara9251_PrintDataListFactory.DauX()[FunctionDigitalOutput2].Text
					);
			}
			else
			{
				print.AddKategorieParameter(
					Resources.Properties.Resources.PARA9250_DigitalIo + " " + Resources.Properties.Resources.PARA9250_Limit +
					" 2",
					Resources.Properties.Resources.PARA9250_DigitalFunctionOutput + " 2",
					QUAREBEXPara9251_PrintDataListFactory.DauX()[FunctionDigitalOutput2].Text
					);
			}
			// Same rule as for output 1, applied to FunctionDigitalOutput2 and the second
			// switchpoint pair.
			if (FunctionDigitalOutput2 != 0 &&
			    FunctionDigitalOutput2 > 4)
			{
				print.AddParameter(
					Resources.Properties.Resources.PARA9250_UpperLimitValue,
					string.Format("{0} {1}", SwitchpointUpperValue2UserUnit.ToString("F3"), Unit)
					);
				print.AddParameter(
					Resources.Properties.Resources.PARA9250_LowerLimitValue,
					string.Format("{0} {1}", SwitchpointLowerValue2UserUnit.ToString("F3"), Unit)
					);
			}
			else
				if (FunctionDigitalOutput2 != 0 &&
				    FunctionDigitalOutput2 <= 4)
				{
					print.AddParameter(
						Resources.Properties.Resources.PARA9250_Limitvalue,
						string.Format("{0} {1}", SwitchpointLowerValue2UserUnit.ToString("F3"), Unit)
						);
				}

			// Adds a row with an empty name and value after the last limit row.
			print.AddParameter("", "");

			return print.GetTable();
		}

		/// <summary>
		///   Methode liefert die für die eingestellte Messkurve die Kalibrierurung
		/// </summary>
		/// <returns>Kalibrierunge</returns>
		private string GetCalibrationUnit()
		{
			// Three ranges: MeasurementInput below 3 yields the mV/V text, exactly 3 yields the
			// V/V text, and above 3 yields the V text. The first statement chooses between mV/V
			// and V, and the second overrides the result for 3, which the first would have mapped
			// to V. For example, 1 gives mV/V, 3 gives V/V and 4 gives V.
			string sRueckgabe = (MeasurementInput < 3)
				? Resources.Properties.Resources.PARA9250_Unit_mV_V
				: Resources.Properties.Resources.PARA9250_Unit_V;
			sRueckgabe = (MeasurementInput == 3) ? Resources.Properties.Resources.PARA9250_Unit_V_V : sRueckgabe;
			return sRueckgabe;
		}

		/// <summary>
		///   Behandelt den Click-Event des ProgressDialog
		/// </summary>
		/// <param name="sender">Der Auslöser des Event</param>
		/// <param name="e">Die Event-Parameter</param>
		private void ProgressDialog_FACancel_Click(object sender, EventArgs e)
		{
			// Only sets the flag. The transfer methods test it between their steps and call
			// thrRead.Abort when it is set.
			NeedThreadAbort = true;
		}

		/// <summary>
		///   Die Methode liest alle Parameter aus dem Gerät und speichert sie in der Parameterklasse
		/// </summary>
		protected override void DoReadFromDevice()
		{
			//laesst ein Formular waehrend des Lesevorgangs anzeigen
			var myport = Port as QUAREBEXPort9251;

			string strErrMeldung;

			// Progress range is 0 to 41. Counting the increments below, the DeviceWithPotiDms path
			// advances 33 steps and the other path 31.
			ProgressDialog.DoBeginSafe(0, 41, "9251Read");

			// Cancellation check, repeated before nearly every step: when NeedThreadAbort is set,
			// thrRead.Abort is called.
			if (NeedThreadAbort) thrRead.Abort();

			#region open Port

			// If the port already reports an error, the open error text is shown, the transmission
			// state is cleared, the dialog is ended and thrRead.Abort is called. This is the only
			// error in the read that leads to Abort.
			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "Open");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
				ProgressDialog.SetTransmitionState(false);
				ProgressDialog.DoEndSafe();
				thrRead.Abort();
			}

			// Clears the port status so that the next ErrorCode check relates to the next step.
			myport.ResetStatus();

			#endregion

			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region SensorType lesen

			// Pattern for every following step: assign the port value to the field, then check
			// ErrorCode. A failure only posts an error text and the sequence continues, so the
			// field keeps whatever the port returned.
			SensorType = myport.SensorType;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetSensorType");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			myport.ResetStatus();

			#endregion

			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region Serial_No lesen

			// Serial number, software version, tune counter and tune date follow the same
			// read-and-check pattern, each preceded by a reset, an increment and a cancel check.
			Serial_No = myport.SerialNr;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetSerialNr");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			myport.ResetStatus();

			#endregion

			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region SoftwareVersion lesen

			SoftwareVersion = myport.SoftwareVersion;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetSoftwareVersion");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			myport.ResetStatus();

			#endregion

			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region TuneCounter lesen

			TuneCounter = myport.TuneCounter;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetTuneCounter");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			myport.ResetStatus();

			#endregion

			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region TuneDate lesen

			TuneDate = myport.TuneDate;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetTuneDate");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			myport.ResetStatus();

			#endregion

			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region ComOptions lesen

			// The port's CommOption is cast to int to fit the int field.
			ComOptions = (int)myport.CommOption;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetCommOption");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			myport.ResetStatus();

			#endregion

			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region CommCounter lesen

			CommCounter = myport.CommCounter;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetCommCounter");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			myport.ResetStatus();

			#endregion

			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region SpecialSoftwareOptions1 lesen

			SpecialSoftwareOptions1 = myport.SpecialSoftwareOptions1;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetSpecialSoftwareOptions1");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			myport.ResetStatus();

			#endregion

			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region SpecialSoftwareOptions2 lesen 

			// This value feeds the DeviceWithPotiDms property used by the report, while the branch
			// further down asks the port directly.
			SpecialSoftwareOptions2 = myport.SpecialSoftwareOptions2;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetSpecialSoftwareOptions2");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			myport.ResetStatus();

			#endregion

			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region Description lesen

			Description = myport.Description;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetDescription");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			myport.ResetStatus();

			#endregion

			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region DeviceName lesen

			DeviceName = myport.DeviceName;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetDeviceName");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			myport.ResetStatus();

			#endregion

			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region HwError lesen

			// HwError is filled through a ref argument by API9251.GetHwError using the port's
			// IntPort. The ErrorCode check afterwards still reads the port status.
			API9251.GetHwError(myport.IntPort, ref HwError);

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetHwError");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}

			#endregion

			// The read path splits on the port's DeviceWithPotiDms. This path reads fieldbus type,
			// TEDS state, input, data rate and excitation, and the other reads only the moving
			// average. Both paths begin with ResetStatus, because the HwError step does not reset
			// afterwards.
			if (myport.DeviceWithPotiDms)
			{
				myport.ResetStatus();
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();
				#region FieldbusType lesen

				// FieldbusType and TedsActive are read only here; DoWriteToDevice never writes
				// them back.
				FieldbusType = myport.FieldbusType;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "FieldbusType");
					ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
				}
				myport.ResetStatus();

				#endregion
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region TedsActive lesen

				TedsActive = myport.GetTedsActive;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetTedsActive");
					ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
				}
				myport.ResetStatus();

				#endregion
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region MeasurementInput lesen

				// MeasurementInput read here later selects the calibration unit text in the
				// report.
				MeasurementInput = myport.MeasurementInput;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetMeasurementInput");
					ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
				}
				myport.ResetStatus();

				#endregion
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region MeasurementDatarate lesen

				MeasurementDatarate = myport.MeasurementDatarate;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetMeasurementDatarate");
					ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
				}
				myport.ResetStatus();

				#endregion
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region Excitation lesen

				Excitation = myport.Excitation;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetExcitation");
					ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
				}

				#endregion
			}
			else
			{
				myport.ResetStatus();
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region MovingAverageCalculation lesen

				// The moving average setting is the only input setting read on devices without
				// PotiDms.
				MovingAverageCalculation = myport.MovingAverageCalculation;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetMovingAverageCalculation");
					ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
				}

				#endregion
				// Two extra increments with no read behind them.
				ProgressDialog.DoIncrementNextSafe();
				ProgressDialog.DoIncrementNextSafe();
			}



			// Unit is read on both paths.
			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region Unit lesen

			Unit = myport.Unit;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetUnit");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}

			#endregion

			// The digital IO block runs only when the lowest bit of SensoricOption is set: for
			// example 1 or 3, but not 2.
			if ((myport.SensoricOption & 1) == 1)
			{
				// The inputs are read only when the port is not a DeviceWithPotiDms device.
				// Otherwise the two increments match the two skipped input reads.
				if (myport.DeviceWithPotiDms == false)
				{
					myport.ResetStatus();
					ProgressDialog.DoIncrementNextSafe();
					if (NeedThreadAbort) thrRead.Abort();

					#region FunctionDigitalInput1 lesen

					FunctionDigitalInput1 = myport.FunctionDigitalInput1;

					if (myport.ErrorCode != EFAComEnumsError.NoError)
					{
						strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetFunctionDigitalInput1");
						ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
					}
					myport.ResetStatus();

					#endregion
					ProgressDialog.DoIncrementNextSafe();
					if (NeedThreadAbort) thrRead.Abort();

					#region FunctionDigitalInput2 lesen

					FunctionDigitalInput2 = myport.FunctionDigitalInput2;

					if (myport.ErrorCode != EFAComEnumsError.NoError)
					{
						strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetFunctionDigitalInput2");
						ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
					}

					#endregion
				}
				else
				{
					ProgressDialog.DoIncrementNextSafe();
					ProgressDialog.DoIncrementNextSafe();
				}

				myport.ResetStatus();
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region FunctionDigitalOutput1 lesen

				// The output functions are read whenever the digital IO bit is set, whether or not
				// the device has PotiDms.
				FunctionDigitalOutput1 = myport.FunctionDigitalOutput1;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetFunctionDigitalOutput1");
					ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
				}
				myport.ResetStatus();

				#endregion
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region FunctionDigitalOutput2 lesen

				FunctionDigitalOutput2 = myport.FunctionDigitalOutput2;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetFunctionDigitalOutput2");
					ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
				}

				#endregion
			}
			else
			{
				// Four increments, one for each of the two input and two output steps that are
				// skipped.
				ProgressDialog.DoIncrementNextSafe();
				ProgressDialog.DoIncrementNextSafe();
				ProgressDialog.DoIncrementNextSafe();
				ProgressDialog.DoIncrementNextSafe();
			}
			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region Limit 1 lesen

			// Both switchpoints of output 1 are filled in one call through ref arguments. The
			// fields themselves are passed, so the call writes into them directly.
			myport.GetLimitValuesDigitalOutput1(ref SwitchpointLowerValue1UserUnit, ref SwitchpointUpperValue1UserUnit);

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetLimitValuesDigitalOutput1");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region Limit 2 lesen

			// The second switchpoint pair is read the same way. Both limit reads run regardless of
			// the digital IO bit.
			myport.GetLimitValuesDigitalOutput2(ref SwitchpointLowerValue2UserUnit, ref SwitchpointUpperValue2UserUnit);

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetLimitValuesDigitalOutput2");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}


			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region Minimum/Maximum lesen

			// Element 0 becomes the minimum, element 1 the maximum and element 2 the difference.
			// Unlike the earlier steps, these fields are assigned only when the read succeeds.
			var temp = new float[3];

			temp = myport.GetMinimumMaximum;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetMinimumMaximum");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			else
			{
				Minimum = temp[0];
				Maximum = temp[1];
				MinMaxDifference = temp[2];
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region Tare lesen

			// The tare value is likewise assigned only when the read succeeds.
			var temp_float = new float();

			temp_float = myport.GetTare;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetTare");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			else
			{
				TareValueUserUnit = temp_float;
			}

			#endregion

			// This reset, increment and cancel check has no read behind it; the block that follows
			// prepares the low calibration value.
			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region CalibrationValueInputLow lesen

			// Calibration and scale values are read in this order: low calibration, low scale,
			// high calibration, high scale.
			CalibrationValueInputLow = myport.CalibrationValueInputLow;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetCalibrationValueInputLow");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region ScaleValueInputLow lesen

			ScaleValueInputLow = myport.ScaleValueInputLow;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetScaleValueInputLow");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region CalibrationValueInputHigh lesen

			CalibrationValueInputHigh = myport.CalibrationValueInputHigh;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetCalibrationValueInputHigh");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region ScaleValueInputHigh lesen

			ScaleValueInputHigh = myport.ScaleValueInputHigh;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetScaleValueInputHigh");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region CalculatedCalibrationValuesInput lesen

			// Element 0 becomes the factor and element 1 the offset, again only when the read
			// succeeds.
			var temp2 = new float[2];
			temp2 = myport.GetCalculatedCalibrationValuesInput();

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				strErrMeldung = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetCalculatedCalibrationValuesInput");
				ProgressDialog.DoSetErrorTextSafe(strErrMeldung);
			}
			else
			{
				CalculatedCalibrationValuesInputFactor = temp2[0];
				CalculatedCalibrationValuesInputOffset = temp2[1];
			}

			#endregion
			// Final step: name and description are taken from the port a second time, without an
			// ErrorCode check, and Info_Name receives the device name.
			if (NeedThreadAbort) thrRead.Abort();
			ProgressDialog.DoIncrementNextSafe();
			Info_Name = myport.DeviceName;
			Description = myport.Description;
			DeviceName = myport.DeviceName;
			//Die Online-Messwerte in das Geraet schreiben
			if (Device != null)
				Device.InitMeasData(this);
			// When a device is attached, it has been given this parameter set through InitMeasData
			// before the transmission state is cleared and the dialog is ended.
			ProgressDialog.SetTransmitionState(false);
			ProgressDialog.DoEndSafe();
		}

		/// <summary>
		///   Die Methode schreibt alle Parameter in den Geräte - Speicher
		/// </summary>
		protected override void DoWriteToDevice()
		{
			string sErrMessage;
			//laesst ein Formular waehrend des Schreibvorgangs anzeigen
			var myport = Port as QUAREBEXPort9251;

			// Progress range is 0 to 23. Every path through the branches below advances 18 steps,
			// because each skipping branch adds the increments of the writes it replaces.
			ProgressDialog.DoBeginSafe(0, 23, "9251Write");

			// Becomes true as soon as any write reports an error and then stays true. The closing
			// InitMeasData call runs only while it is still false.
			var noError = false;

			var providerErrStr = new QUAREBEXComErrorStringProvider();

			// Clears IsMeasOnlineDataFromDevice on the attached device before any value is sent.
			if (Device != null)
				Device.IsMeasOnlineDataFromDevice = false;

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region Description schreiben

			// Pattern for each write: assign the field to the port property, check ErrorCode, post
			// the error text and set the error flag. The sequence continues after a failure.
			myport.Description = Description;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetDescription");
				ProgressDialog.DoSetErrorTextSafe(sErrMessage);
				noError = true;
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region DeviceName schreiben

			myport.DeviceName = DeviceName;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetDeviceName");
				ProgressDialog.DoSetErrorTextSafe(sErrMessage);
				noError = true;
			}

			#endregion
			// Same split as in the read, again decided by the port. Input, data rate and
			// excitation are written for DeviceWithPotiDms devices, the moving average otherwise,
			// and each path takes three steps.
			if (myport.DeviceWithPotiDms)
			{
				myport.ResetStatus();
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region MeasurementInput schreiben

				myport.MeasurementInput = MeasurementInput;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetMeasurementInput");
					ProgressDialog.DoSetErrorTextSafe(sErrMessage);
					noError = true;
				}

				#endregion

				myport.ResetStatus();
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region MeasurementDatarate schreiben

				myport.MeasurementDatarate = MeasurementDatarate;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetMeasurementDatarate");
					ProgressDialog.DoSetErrorTextSafe(sErrMessage);
					noError = true;
				}

				#endregion

				myport.ResetStatus();
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region Excitation schreiben

				myport.Excitation = Excitation;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetExcitation");
					ProgressDialog.DoSetErrorTextSafe(sErrMessage);
					noError = true;
				}

				#endregion
			}
			else
			{
				myport.ResetStatus();
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region MovingAverageCalculation schreiben

				myport.MovingAverageCalculation = MovingAverageCalculation;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetMovingAverageCalculation");
					ProgressDialog.DoSetErrorTextSafe(sErrMessage);
					noError = true;
				}

				#endregion
				ProgressDialog.DoIncrementNextSafe();
				ProgressDialog.DoIncrementNextSafe();
			}

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region Unit schreiben

			// Unit is written on both paths.
			myport.Unit = Unit;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetUnit");
				ProgressDialog.DoSetErrorTextSafe(sErrMessage);
				noError = true;
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region Tare zuruecksetzen

			// The tare is reset on the device before the calibration and scale values are written;
			// TareValueUserUnit itself is not sent.
			myport.ResetTare();

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "ResetTare");
				ProgressDialog.DoSetErrorTextSafe(sErrMessage);
				noError = true;
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region CalibrationValueInputLow schreiben

			// Order of the calibration writes: low calibration, low scale, high calibration, high
			// scale, then the calculation.
			myport.CalibrationValueInputLow = CalibrationValueInputLow;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetCalibrationValueInputLow");
				ProgressDialog.DoSetErrorTextSafe(sErrMessage);
				noError = true;
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region ScaleValueInputLow schreiben

			myport.ScaleValueInputLow = ScaleValueInputLow;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetScaleValueInputLow");
				ProgressDialog.DoSetErrorTextSafe(sErrMessage);
				noError = true;
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region CalibrationValueInputHigh schreiben

			myport.CalibrationValueInputHigh = CalibrationValueInputHigh;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetCalibrationValueInputHigh");
				ProgressDialog.DoSetErrorTextSafe(sErrMessage);
				noError = true;
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region ScaleValueInputHigh schreiben

			myport.ScaleValueInputHigh = ScaleValueInputHigh;

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetScaleValueInputHigh");
				ProgressDialog.DoSetErrorTextSafe(sErrMessage);
				noError = true;
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region CalculatedCalibrationValuesInput berechnen

			// Factor and offset are computed by this port call after all four values above have
			// been written. The calculated fields of this object are not sent.
			myport.CalculateCalibrationValuesInput();

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "CalculateCalibrationValuesInput");
				ProgressDialog.DoSetErrorTextSafe(sErrMessage);
				noError = true;
			}

			#endregion
			// Digital IO functions are written under the same condition as in the read: bit 0 of
			// SensoricOption set, and inputs only on devices without PotiDms.
			if ((myport.SensoricOption & 1) == 1)
			{
				if (myport.DeviceWithPotiDms == false)
				{
					myport.ResetStatus();
					ProgressDialog.DoIncrementNextSafe();
					if (NeedThreadAbort) thrRead.Abort();

					#region FunctionDigitalInput1 schreiben

					myport.FunctionDigitalInput1 = FunctionDigitalInput1;

					if (myport.ErrorCode != EFAComEnumsError.NoError)
					{
						sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetFunctionDigitalInput1");
						ProgressDialog.DoSetErrorTextSafe(sErrMessage);
						noError = true;
					}

					#endregion

					myport.ResetStatus();
					ProgressDialog.DoIncrementNextSafe();
					if (NeedThreadAbort) thrRead.Abort();

					#region FunctionDigitalInput2 schreiben

					myport.FunctionDigitalInput2 = FunctionDigitalInput2;

					if (myport.ErrorCode != EFAComEnumsError.NoError)
					{
						sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetFunctionDigitalInput2");
						ProgressDialog.DoSetErrorTextSafe(sErrMessage);
						noError = true;
					}

					#endregion
				}
				else
				{
					ProgressDialog.DoIncrementNextSafe();
					ProgressDialog.DoIncrementNextSafe();
				}

				myport.ResetStatus();
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region FunctionDigitalOutput1 schreiben

				// The output functions are written on every device with the digital IO bit,
				// PotiDms or not.
				myport.FunctionDigitalOutput1 = FunctionDigitalOutput1;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetFunctionDigitalOutput1");
					ProgressDialog.DoSetErrorTextSafe(sErrMessage);
					noError = true;
				}

				#endregion
				myport.ResetStatus();
				ProgressDialog.DoIncrementNextSafe();
				if (NeedThreadAbort) thrRead.Abort();

				#region FunctionDigitalOutput2 schreiben

				myport.FunctionDigitalOutput2 = FunctionDigitalOutput2;

				if (myport.ErrorCode != EFAComEnumsError.NoError)
				{
					sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "GetFunctionDigitalOutput2");
					ProgressDialog.DoSetErrorTextSafe(sErrMessage);
					noError = true;
				}

				#endregion
			}
			else
			{
				ProgressDialog.DoIncrementNextSafe();
				ProgressDialog.DoIncrementNextSafe();
				ProgressDialog.DoIncrementNextSafe();
				ProgressDialog.DoIncrementNextSafe();
			}

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region SwitchpointLowerValue1UserUnit und SwitchpointUpperValue1UserUnit schreiben

			// Both switchpoints of output 1 are sent in one call. This step runs whether or not
			// the digital IO block ran.
			myport.SetLimitValuesDigitalOutput1(SwitchpointLowerValue1UserUnit, SwitchpointUpperValue1UserUnit);

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetSwitchpoint1");
				ProgressDialog.DoSetErrorTextSafe(sErrMessage);
				noError = true;
			}

			#endregion

			myport.ResetStatus();
			ProgressDialog.DoIncrementNextSafe();
			if (NeedThreadAbort) thrRead.Abort();

			#region Switchpoint2 schreiben

			// The second switchpoint pair is sent the same way and is the last value written.
			myport.SetLimitValuesDigitalOutput2(SwitchpointLowerValue2UserUnit, SwitchpointUpperValue2UserUnit);

			if (myport.ErrorCode != EFAComEnumsError.NoError)
			{
				sErrMessage = QUAREBEXComErrorStringProvider.GetErrorString(myport, "SetSwitchpoint2");
				ProgressDialog.DoSetErrorTextSafe(sErrMessage);
				noError = true;
			}

			#endregion

			//Die Online-Messwerte in das Geraet schreiben
			if (Device != null && NeedThreadAbort == false && noError == false)
				Device.InitMeasData(this);
			// InitMeasData runs only when a device is attached, no cancel was requested and no
			// write failed. Every run that gets this far clears the transmission state and ends
			// the dialog.
			ProgressDialog.SetTransmitionState(false);
			ProgressDialog.DoEndSafe();
		}

		#endregion
		#region public methods

		/// <summary>
		/// Turns an error status word into text, one line for each set bit among the low 16 bits.
		/// Bits above 15 are ignored, and 0 yields an empty string.
		/// </summary>
		public static string GetTextToErrorStatus(int errorStatus)
		{
			var value = new int[16];
			//Decimal-bits in Arrays kopieren
			var err = new StringBuilder();
			// Entry i belongs to bit i; the comment beside each entry gives that bit's mask.
			var errarray = new[]
			{
				"Fehler Ist-Wert <-> Poti 0.25%", //0x0001
				"Fehler Hardware Skalierung", //0x0002
				"Fehler Hardware Sensorversorgung", //0x0004
				"Fehler Hardware Speicher", //0x0008
				"Fehler Hardware Datenkommunikation", //0x0010
				"Fehler Hardware ADC", //0x0020
				"Fehler Hardware ADC PGA", //0x0040
				"???", //0x0080
				"Fehler Hardware Multiplexer", //0x0100
				"???", //0x0200
				"???", //0x0400
				"???", //0x0800
				"???", //0x1000
				"???", //0x2000
				"???", //0x4000
				"??" //0x8000
			};
			for (var i = 0; i < 16; i++)
			{
				// value[i] is 2 to the power i, so each test checks a single bit. Example:
				// errorStatus 5 has bits 0 and 2 set and returns the first and third entries, each
				// ending in a newline. An errorStatus of -1 sets all low 16 bits and returns all
				// 16 entries.
				value[i] = (int)Math.Pow(2, i); //1,2,4,8,16,...
				if ((errorStatus & value[i]) == value[i])
				{
					err.AppendLine(errarray[i]);
				}
			}
			return err.ToString();
		}

		#endregion
	}
}
