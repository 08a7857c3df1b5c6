/*
 * Implements the 9205 port object without contacting a device: most properties return fixed
 * values, and the measured value is random. GetMeasValue and SopmValueGet draw from one shared
 * Random seeded from the port number. Open and Close only switch intPort between -1 and 1. Callers
 * check the result through _ErrorCode after each call. Password reads and writes and GetMeasString
 * still go through the native 9205.dll using intPort as the handle. ReadWrite hands the generated
 * value to a telegram. The native functions are declared but mostly unused here.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;

using ZaldeRel.Bases;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;


namespace ZaldeRel.D9205.Communication
{
	public class QUAREBEXPort9205Simulation : QUAREBEXPort9205
	{
		#region Simu 
	
		/// <summary>
		/// Port number parsed from the friendly name in the constructor. It is used in log lines
		/// and as the basis of the random seed.
		/// </summary>
		readonly int ComPortId;
		#region CallBack
		/// <summary>
		/// Returned unchanged by SopmStart, so the caller controls that result by setting this
		/// field.
		/// </summary>
		public bool IsSopm;
		/// <summary>
		/// Holds the last value produced by SopmValueGet.
		/// </summary>
		private float _sopmMeasValue = 0;
		#endregion

		/// <summary>
		/// Created lazily by GetMeasValue or SopmValueGet, whichever runs first. Both then share
		/// the same sequence.
		/// </summary>
		System.Random _rnd;
		#endregion

		#region DLL 

		#region Interface

		/// <summary>
		/// Entry points of 9205.dll using stdcall. The callers below treat a return of 1 as success
		/// and map any other value through Get91xxErrorCode. In this class only GetPassword,
		/// SetPassword and GetValueString are actually called.
		/// </summary>
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetInterfaceConfiguration(int intBaudrate, int intDatabits, int intParity, int intStopbit);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern void SetReceiveLoopCount(int intLoops);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int OpenInterface(int intPort);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int CloseInterface(int intHandle);

		#endregion

		#region Get Device Info To Dll Interface

		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern void GetLibVersion(StringBuilder strVersion);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern void GetLibCreationDate(StringBuilder strDate);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern void GetLibManufacturerInfo(StringBuilder strInfo);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetProductionDateValue(int intHandle, out int lngDate);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetProductionDateString(int intHandle, string strDateTime, int lngDateFormat);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetSerial(int intHandle, StringBuilder strSerial);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetFirmwareVersion(int intHandle, out int lngVersion);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetVersionType(int intHandle, out int lngType);

		#endregion

		#region Get/ Set Setup-Data

		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetDecimals(int lngPortHdl, out int lngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetAverage(int lngPortHdl, out int lngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetPassword(int lngPortHdl, out int lngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetCalibrationDateValue(int lngPortHdl, out int lngDate);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetCalibrationDateString(int lngPortHdl, string strDateTime, int lngDateFormat);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetUpperCalibrationValue(int intHandle, float intLowerValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetUpperCalibrationValue(int intHandle, out float intLowerValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetLowerCalibrationValue(int intHandle, float intLowerValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetCalibrationValues(int intHandle, out float fltLower, out float fltUpper);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetCalibrationTeachValue(int intHandle, out float intLowerValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetLowerScaleValue(int lngPortHdl, out float sngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetUpperScaleValue(int lngPortHdl, out float sngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetUnit(int intHandle, StringBuilder strUnit);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetValue(int intHandle, out float sngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetValueString(int intHandle, StringBuilder strValue);

		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetDecimals(int lngPortHdl, int lngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetAverage(int lngPortHdl, int lngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetPassword(int lngPortHdl, int lngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetCalibrationDateValue(int lngPortHdl, int lngDate);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetLowerCalibrationValueRaw(int intHandle, int lngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetUpperCalibrationValueRaw(int intHandle, int lngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetLowerScaleValue(int lngPortHdl, float sngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetUpperScaleValue(int lngPortHdl, float sngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetUnit(int intHandle, string strUnit);

		#endregion

		#region Get Set Data SOPM/ SOSM

		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GotoSopm(int intHandle);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetSopmValue(int intHandle, out float sngValue);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int StopSopm(int intHandle);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetSosmValues(int intHandle, int intQuantity, int lngSampleRate, ref float sngValues);
		
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int SetThreshold(int intHandle, float sngValueMin, float sngValueMax);
		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int GetThreshold(int intHandle, out float sngValueMin, out float sngValueMax);

		[DllImport("9205.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern int ResetAverage(int intHandle);

		#endregion

		#endregion

		#region Constructor
		/// <summary>
		/// Casts the settings' type, mode and data format values to their enums and forwards them,
		/// together with name and baud rate, to the main constructor.
		/// </summary>
		public QUAREBEXPort9205Simulation(Contracts.IFAComInterfaceSettings Settings, bool isComLogger)
			: this((EFAComEnumsTyp)Settings.Typ, (EFAComEnumsMode)Settings.Mode, Settings.Name, Settings.BaudRate, (EFAComEnumsDataFormat)Settings.Para, isComLogger)
		{
		
		}

		/// <summary>
		/// -1 means closed. Open sets it to 1, and that value is passed as the handle to the native
		/// calls.
		/// </summary>
		int intPort = -1;

		public QUAREBEXPort9205Simulation(EFAComEnumsTyp Typ, EFAComEnumsMode Mode, string FriendlyName, int Baudrate, EFAComEnumsDataFormat DataFormat, bool isComLogger)
			: base(Typ, Mode, FriendlyName, Baudrate, DataFormat, isComLogger)
		{
			// Keeps only the text before the first space. For example, "COM12 (USB)" becomes
			// "COM12".
			CommName = FriendlyName.Split(' ')[0];
			// Parses everything after the first three characters, so "COM12" gives 12. A name with
			// non-digits there throws FormatException, and a number above 32767 throws
			// OverflowException.
			ComPortId = (short)Int16.Parse(CommName.Substring(3));
			// Passes baud rate and data format on to the base class.
			OnlineSettingsUpdate(Baudrate, DataFormat);

		}

		/// <summary>
		/// Any assigned loop count is discarded.
		/// </summary>
		public override int ReceiveLoopCount
		{
			set { }
		}

		public override bool IsOpen
		{
			get
			{
				return intPort > -1 ? true : false;
			}
		}

		/// <summary>
		/// Returns true at once if already open. Otherwise it marks the port open by setting
		/// intPort to 1, without any native open. The result comes from _ErrorCode, and exceptions
		/// are turned into error flags.
		/// </summary>
		public override bool Open()
		{
			// Runs before the already-open check, so a repeated Open also resets the status.
			ResetStatus();
			try
			{
				if (IsOpen) { return true; }

				if (IsComLogger)
				{
					if (ComLogger == null)
					{
						// The writer is created once and kept in ComLogger. The file goes in the
						// TEMP directory, named with the port name and a yy-MM-dd hh.mm.ss.fff
						// timestamp (12-hour hh). If TEMP is unset, the variable read yields null
						// and the path starts with "/".
						ComLogger = new StreamWriter(Environment.GetEnvironmentVariable("TEMP") + "/LORDANO " + CommName + " " + DateTime.Now.ToString("yy-MM-dd hh.mm.ss.fff") + ".log");
					}
					// intPort is still -1 here, because the log line is written before the port is
					// marked open.
					LogData(String.Format("9205 OpenInterface Port {0} ({1})", ComPortId, intPort));
				}

				if (IsComLogger)
				{
					LogData(String.Format("9205 SetInterfaceConfiguration Port {0} :{1} Parity:{2} DataBits:{3} StopBits:{4}",
						ComPortId,
						CommBaudrate,
						CommParity,
						CommDataBits,
						CommStopBits));
				}

				// From here on IsOpen reports true.
				intPort = 1;

				if (IsComLogger)
				{
					LogData(String.Format("\t\tBack Port {0} == {1}", ComPortId, intPort));
				}

				if (intPort < 0)
				{
					_ErrorCode = Get91xxErrorCode(intPort);
				}

				// Success is judged only by the accumulated error code, not by intPort.
				return _ErrorCode == EFAComEnumsError.NoError;
			}
			catch (System.DllNotFoundException)
			{
				// Flags are combined with OR, so any bits already in _ErrorCode stay set.
				_ErrorCode |= EFAComEnumsError.DLL_Not_Found;
				return false;
			}
			catch (Exception)
			{
				_ErrorCode |= EFAComEnumsError.Exception;
				return false;
			}
		}

		/// <summary>
		/// Returns true only when the port was open, and sets intPort back to -1. A call on a
		/// closed port returns false and changes nothing.
		/// </summary>
		public override bool Close()
		{
			int intState = 0;

			if (IsComLogger)
			{
				LogData(String.Format("9205 CloseInterface Port {0} ({1})", ComPortId, intPort));
			}

			if (intPort > -1)
			{
				intState = 1;

				if (IsComLogger)
				{
					LogData(String.Format("\t\t\tBack =  Port {0} ({1})", ComPortId, intState));
				}

				if (intState == 1)
				{
					intPort = -1; //Komunikationsport ist wieder frei
				}
			}

			return intState == 1 ? true : false;
		}

		/// <summary>
		/// Translates a native status code into the application's error enum. FUNCTION_OK and any
		/// unlisted value both map to Exception, so only call this for statuses other than 1.
		/// </summary>
		private ZaldeRel.Contracts.Enums.EFAComEnumsError Get91xxErrorCode(int dllError)
		{
			Dll9205Error resultError = (Dll9205Error)dllError;

			switch (resultError)
			{
				case Dll9205Error.BCC_ERROR:
					return EFAComEnumsError.CheckSumError;
				case Dll9205Error.BCC_M_ERROR:
					return EFAComEnumsError.MasterCheckSumError;
				case Dll9205Error.FUNCTION_ERROR:
					return EFAComEnumsError.Communication9205;
				case Dll9205Error.GET_COM_STATE_ERROR:
					return EFAComEnumsError.Port_GetData_Illegal;
				case Dll9205Error.INVALID_PORT_ERROR:
					return EFAComEnumsError.Port_Wrong;
				case Dll9205Error.PARAM1_ERROR:
					return EFAComEnumsError.Parameter1Wrong;
				case Dll9205Error.PARAM2_ERROR:
					return EFAComEnumsError.Parameter2Wrong;
				case Dll9205Error.PARAM3_ERROR:
					return EFAComEnumsError.Parameter3Wrong;
				case Dll9205Error.PORT_NO_ERROR:
					return EFAComEnumsError.Port_Not_Opened;
				case Dll9205Error.READ_ERROR:
					return EFAComEnumsError.Port_Data_Receive_Error;
				case Dll9205Error.RECEIVE_ERROR:
					return EFAComEnumsError.Port_Asynchronized_Receive_Interruption_Port_Did_Not_Open;
				case Dll9205Error.SET_COM_STATE_ERROR:
					return EFAComEnumsError.Port_SetData_Illegal;
				case Dll9205Error.TIMEOUT_ERROR:
					return EFAComEnumsError.Port_Data_Timeout;
				case Dll9205Error.WRITE_COMPLETE_ERROR:
					return EFAComEnumsError.Port_Data_Transmit_Incomplete;
				case Dll9205Error.WRITE_ERROR:
					return EFAComEnumsError.Port_Data_Transmit_Error;

				case Dll9205Error.FUNCTION_OK:
				default:
					return EFAComEnumsError.Exception;
			}
		}

		#region Base-Method

		/// <summary>
		/// Copies a freshly generated value into the telegram. It returns true only while no error
		/// is recorded, and that error may come from an earlier call.
		/// </summary>
		public override bool ReadWrite(IFADeviceComTelegramm telegramm)
		{
			telegramm.MeasValue = this.GetMeasValue;

			if (_ErrorCode == EFAComEnumsError.NoError)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// Every read returns the current time, and assignments are dropped.
		/// </summary>
		public override System.DateTime CalibrationDate
		{
			get { return DateTime.Now; }
			set { }
		}

		/// <summary>
		/// A new two-element array {lower 0, upper 5} is returned on each read.
		/// </summary>
		public override float[] CalibrationValues
		{
			get 
			{ 
				float Lower = 0;
                float Upper = 5;
				return new float[] { Lower, Upper };


			}
		}
		public override float CalibrationValuesUpper
		{
			set { }
		}
		public override float CalibrationValuesLower
		{
			set { }
		}

		public override float TeachCalibrationValues
		{
			get { return 0; }
		}

		/// <summary>
		/// Lower 1 and Upper 5 bound the random values in GetMeasValue and SopmValueGet.
		/// </summary>
		public override float LowerScaleValue
		{
			get { return 1; }
			set { }
		}
		public override float UpperScaleValue
		{
			get { return 5; }
			set { }
		}

		/// <summary>
		/// IsOnline in the device class reads this as a probe; here it always yields 5 without any
		/// error.
		/// </summary>
		public override int Decimalplace
		{
			get { return 5; }
			set { }
		}

		public override int Average
		{
			get { return 0; }
			set { }
		}

		/// <summary>
		/// Reads through the native library with the current intPort, which is -1 when closed. A
		/// status other than 1 is OR-ed into _ErrorCode, and whatever the call wrote to Value is
		/// returned anyway.
		/// </summary>
		public override int Passwort
		{
			get 
			{
				int Value;

				int tryState = GetPassword(intPort, out Value);

				if (tryState != 1)
				{
					_ErrorCode |= Get91xxErrorCode(tryState);
				}
				return Value;
			}

			set {

                // Same pattern as the getter: any status other than 1 is mapped and added to
                // _ErrorCode.
                int tryState = SetPassword(intPort, value);

            if (tryState != 1)
            {
                _ErrorCode |= Get91xxErrorCode(tryState);
            }
        
        }
		}

		public override string Unit
		{
			get {
				return "mf"; }
			set { 
			      }

		}

		/// <summary>
		/// Always yields "SIMU". Trim leaves it unchanged.
		/// </summary>
		public override string Serial
		{
			get
			{
				StringBuilder sb = new StringBuilder(100);
				sb.Append("SIMU");

				return sb.ToString().Trim();
			}
		}

		public override int VersionType
		{
			get { return 1; }
		}

		/// <summary>
		/// With VersionType as defined here returning 1, this gives "9205 V001".
		/// </summary>
		public override string VersionTypeAsString
		{
			get
			{
				if (VersionType == 1)
				{
					return "9205 V001";
				}
				else
				{
					return "9205 V002";
				}
			}
		}

		public override int FirmwareVersion
		{
			get 
			{
				return 0; 
			}
		}

		/// <summary>
		/// The seed is ComPortId - 900, so COM905 seeds 5 and the same port repeats the same
		/// sequence. Next(1, 5) returns 1 to 4, and adding NextDouble gives a value in [1, 5).
		/// </summary>
		public override float GetMeasValue
		{
			get
			{
				if (_rnd == null) { _rnd = new System.Random(this.ComPortId - 900); }

				float Wert = _rnd.Next((int)this.LowerScaleValue, (int)this.UpperScaleValue) + (float)_rnd.NextDouble();

				int tryState = 1;

				if (tryState != 1)
				{
					_ErrorCode |= Get91xxErrorCode(tryState);
				}

				return Wert;
			}
		}

		/// <summary>
		/// Native call filling a StringBuilder created with capacity 10. Any status other than 1 is
		/// added to _ErrorCode, and the text is returned either way.
		/// </summary>
		public override string GetMeasString
		{
			get
			{
				StringBuilder sb = new StringBuilder(10);

				int tryState = GetValueString(intPort, sb);

				if (tryState != 1)
				{
					_ErrorCode |= Get91xxErrorCode(tryState);
				}

				return sb.ToString();
			}
		}

		/// <summary>
		/// Reads give {0, 0}, and assigned thresholds are discarded.
		/// </summary>
		public override float[] Threshold { 
			get
			{
                float Min = 0, Max = 0;

				return new float[] { Min, Max }; 
			}
			set 
			{
			}
		}

		public override bool SetResetAverage()
		{
            return true;
		}

		/// <summary>
		/// Performs no action and reports whatever IsSopm currently holds.
		/// </summary>
		public override bool SopmStart()
		{
			return IsSopm;
		}

		public override bool SopmStop()
		{
			return true;
		}

		/// <summary>
		/// Resets the status, then produces a value the same way as GetMeasValue. It uses the same
		/// seed rule and the same shared Random, so calls to both interleave one sequence.
		/// </summary>
		public override float SopmValueGet()
		{
			ResetStatus();

			float min = this.LowerScaleValue;
			float max = this.UpperScaleValue;

			int seed = this.ComPortId - 900;

			if (_rnd == null) { _rnd = new System.Random(seed); }

			_sopmMeasValue = 0;

			// Sleep(0) only gives up the rest of the current time slice.
			Thread.Sleep(0);

			_sopmMeasValue = _rnd.Next((int)min, (int)max);

			_sopmMeasValue += (float)_rnd.NextDouble();

			return _sopmMeasValue;
		}

        /// <summary>
        /// Returns 1 and leaves Values unchanged.
        /// </summary>
        public override int GetSosmValues(int Quantity, int SampleRate, ref float[] Values)
        {
            float[] valuesCopy = new float[Quantity];

            return 1;
        }
	}
}
