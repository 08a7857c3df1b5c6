/*
 * Wraps a native device API for one 9206 channel. The constructor derives a port number from the
 * friendly name, and Open passes that number to the API and keeps the returned handle in IntPort.
 * Every property and method afterwards passes that handle to exactly one API call. No call checks
 * IsOpen first, so before Open succeeds each one passes -1 to the API. Failures are translated by
 * Get9206ErrorCode and ORed into the inherited _ErrorCode, so errors from several calls add up,
 * and most getters also log them through LogDataLocal when logging is enabled.
 */
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using System;
using System.Linq;
using System.Text;

namespace ZaldeRel.D9206.Communication
{
	/// <summary>
	/// Derives from the RS port base and replaces its open, close and open-state logic with calls
	/// into the 9206 API.
	/// </summary>
	public class QUAREBEXPort9206 : QUAREBEXPortRS
	{
		#region Felder
		/// <summary>
		/// Tracks whether sensor port operation mode is running; only SpomStart and SpomStop change
		/// it, and only when their API call succeeds.
		/// </summary>
		public bool IsSopm;
		/// <summary>
		/// Port number parsed from the friendly name in the constructor; it stays 0 when no numeric
		/// string is found. Open passes it to OpenInterface and also uses it in the log file name.
		/// </summary>
		private readonly Int32 ComPortId = 0;
		/// <summary>
		/// Handle returned by OpenInterface. Any value above -1 counts as open. It is -1 at the
		/// start and after a successful Close, and a failed open stores the negative return code
		/// here.
		/// </summary>
		private Int32 IntPort = -1;
		#endregion

		#region KommOptionen9206
		/// <summary>
		/// Holds raw communication option values as read by CommOption; the cast there is
		/// unchecked, so device values other than 0 still come through as unnamed members.
		/// </summary>
		public enum KommOptionen9206
		{
			USB = 0,
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Unpacks the settings object and casts its numeric Typ, Mode and Para to the enums the
		/// main constructor expects.
		/// </summary>
		public QUAREBEXPort9206(IFAComInterfaceSettings Settings, bool isComLogger)
			: this((EFAComEnumsTyp)Settings.Typ, (EFAComEnumsMode)Settings.Mode, Settings.Name, Settings.BaudRate, (EFAComEnumsDataFormat)Settings.Para, isComLogger) { }

		public QUAREBEXPort9206(EFAComEnumsTyp Typ, EFAComEnumsMode Mode, String FriendlyName, Int32 Baudrate, EFAComEnumsDataFormat DataFormat, bool isComLogger)
			: base(Typ, Mode, FriendlyName, Baudrate, DataFormat, isComLogger)
		{
			// Only the text before the first space is kept, so a friendly name like "COM3 (USB)"
			// becomes "COM3"; a name without spaces is kept whole, and a null name throws here.
			CommName = FriendlyName.Split(' ')[0];
			String strPort = QUAREBEXFormat.GetNumericStr(CommName);
			// ComPortId is assigned only when a numeric part was found; otherwise it keeps its
			// initializer 0.
			if (strPort.Length > 0)
				ComPortId = (Int32)QUAREBEXFormat.GetNumeric(CommName);
			// Baudrate and DataFormat go to OnlineSettingsUpdate here, while Open later configures
			// the interface with its own fixed values instead of these.
			OnlineSettingsUpdate(new Object[] { Baudrate, DataFormat });
		}
		#endregion

		#region Properties

		/// <summary>
		/// Reads one measurement. fValue starts at -1, so a failed call returns -1 unless the API
		/// wrote into it; the error is ORed into _ErrorCode but not logged.
		/// </summary>
		public Single GetValueNormal
		{
			get
			{
				float fValue = -1;
				Int32 retVal = API9206.GetValue(IntPort, ref fValue);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
				return fValue;
			}
		}

		/// <summary>
		/// Writes through the inherited LogData only when the instance was created with com logging
		/// enabled.
		/// </summary>
		private void LogDataLocal(String text)
		{
			if (IsComLogger)
			{
				LogData(text);
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Decides from the cached handle alone with no device call, so it reports open from a
		/// successful Open until a successful Close.
		/// </summary>
		public override bool IsOpen
		{
			get
			{
				if (IntPort > -1)
				{
					return true;
				}
				return false;
			}
		}

		public override bool Open()
		{
			// ResetStatus runs before the IsOpen check, so it also runs when the port is already
			// open, and that case returns true without touching the API.
			ResetStatus();
			try
			{
				if (IsOpen) return true;           //Comport bereits geöffnet
				// Builds the log path from the TEMP environment variable, a fixed prefix and
				// today's date as yyyy-MM-dd; a missing TEMP gives null, which string
				// concatenation treats as empty.
				String s = Environment.GetEnvironmentVariable("TEMP") + "\\LORDANO_9206_" + DateTime.Now.ToString("yyyy-MM-dd");
				if (IsComLogger)
				{
					// The writer is created once per instance and reused on later calls to Open.
					if (ComLogger == null)
					{
						// Appends "_COM", the port number and ".log", e.g. port 3 gives the base
						// followed by _COM3.log, before GetValidFilenameLfdNr adjusts the name.
						String strNewFileName = String.Format("{0}{1}{2}{3}", s, "_COM", ComPortId, ".log");
						strNewFileName = Bases.CFile.QUAREBEXFile.GetValidFilenameLfdNr(strNewFileName);
						ComLogger = new System.IO.StreamWriter(strNewFileName);
					}
					LogDataLocal(string.Format("9206 OpenInterface Port {0} ({1})", ComPortId, IntPort));
				}
				// These fixed interface parameters are applied before every open attempt and do
				// not depend on the Baudrate given to the constructor; the response timeout is in
				// milliseconds.
				API9206.SetInterfaceConfiguration(921600, 8, 0, 1);        //921600 ?!
				API9206.SetResponseTimeoutMs(2000);                      //2sec?!
				// A non-negative result is the handle all later calls use; a negative result is an
				// API error code, which stays in IntPort so IsOpen reports false.
				IntPort = API9206.OpenInterface(ComPortId);
				LogDataLocal(string.Format("\t\tBack Port {0} == {1}", ComPortId, IntPort));
				if (IntPort < 0)
				{
					// Assigned with = rather than ORed, so the open failure replaces any error
					// bits already present.
					_ErrorCode = Get9206ErrorCode(IntPort);
					LogDataLocal(string.Format("OpenInterface Error {0})", _ErrorCode));
				}
				// Success is judged from _ErrorCode as a whole, not from IntPort alone.
				return (_ErrorCode == EFAComEnumsError.NO_ERROR);
			}
			catch (DllNotFoundException)
			{
				// A DllNotFoundException from any API call in the try block maps to
				// DLL_IMPORT_FAILED; the bit is ORed, so other bits already set stay set.
				_ErrorCode |= EFAComEnumsError.DLL_IMPORT_FAILED;
				return false;
			}
			catch (Exception)
			{
				// This general catch must stay after the specific one, because C# rejects a catch
				// clause that an earlier clause already covers; any other exception becomes
				// DLL_FUNCTION_FAILED.
				_ErrorCode |= EFAComEnumsError.DLL_FUNCTION_FAILED;
				return false;
			}
		}

		public override bool Close()
		{
			// Starts at 0, so when no handle is open the API is not called and this 0 is what gets
			// compared against NO_ERROR.
			Int32 retVal9206 = 0;
			LogDataLocal(string.Format("9206 CloseInterface Port {0} ({1})", ComPortId, IntPort));
			if (IntPort > -1)
			{
				retVal9206 = API9206.CloseInterface(IntPort);
				LogDataLocal(string.Format("\t\t\tBack =  Port {0} ({1})", ComPortId, retVal9206));
				// The handle is kept on failure, so IsOpen stays true and Close can be called
				// again.
				if (retVal9206 == (Int32)API9206.ENErrors.NO_ERROR) IntPort = -1;
			}
			return retVal9206 == (Int32)API9206.ENErrors.NO_ERROR;
		}

		/// <summary>
		/// The properties below share one pattern: call the API with IntPort, OR the mapped error
		/// into _ErrorCode on any non-NO_ERROR return, then return the local. The local keeps its
		/// initial value unless the API wrote into it. Most getters log failures, while setters do
		/// not, except TypeLimit_4.
		/// </summary>
		public Int32 Average
		{
			get
			{   //Get the average count of the DigiControl device.
				Int32 intAverage = 0;
				Int32 retVal = API9206.GetAverage(IntPort, ref intAverage);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("Average Error {0})", retVal));
				}
				return intAverage;
			}
			set
			{   //Set the average count of the DigiControl device.
				Int32 retVal = API9206.SetAverage(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public String Unit
		{
			get
			{   //Get the unit of the DigiControl device.
				// The StringBuilder capacity sizes the buffer the API fills, and the result is
				// trimmed of surrounding whitespace.
				StringBuilder buff = new StringBuilder(11);
				Int32 retVal = API9206.GetUnit(IntPort, buff);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("Unit Error {0})", retVal));
				}
				return buff.ToString().Trim();
			}
			set
			{   ////Set the unit of the DigiControl device.
				// A null value appends nothing, so an empty buffer is sent; unlike Description and
				// DeviceName, no space is put in its place.
				StringBuilder buff = new StringBuilder(100);
				buff.Append(value);
				Int32 retVal = API9206.SetUnit(IntPort, buff);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Int32 Decimalplace
		{
			get
			{   //Get the number of decimal places values.
				int Decimal = 0;
				Int32 retVal = API9206.GetDecimals(IntPort, ref Decimal);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("Decimalplace Error {0})", retVal));
				}
				return Decimal;
			}
			set
			{   //Set the number of decimal places values.
				Int32 retVal = API9206.SetDecimals(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Int32 MeasurementMode
		{
			get
			{   //Get the measurement mode of the DigiControl device.
				int Mode = 0;
				Int32 retVal = API9206.GetMeasurementMode(IntPort, ref Mode);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("MeasurementMode Error {0})", retVal));
				}
				return Mode;
			}
			set
			{   //Set the measurement mode of the DigiControl device.
				Int32 retVal = API9206.SetMeasurementMode(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Int32 HardwareConfiguration
		{
			get
			{   //Get the hardware configuration of the DigiControl device.
				// Starts at -1 rather than 0, so a failed read that leaves it untouched returns
				// -1.
				Int32 hc = -1;
				Int32 retVal = API9206.GetHardwareConfiguration(IntPort, ref hc);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("HardwareConfiguration Error {0})", retVal));
				}
				return hc;
			}
		}

		public Int32 MeasurementDatarate
		{
			get
			{   //Get the datarate values.
				Int32 Datarate = 0;
				Int32 retVal = API9206.GetMeasurementDatarate(IntPort, ref Datarate);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("MeasurementDatarate Error {0})", retVal));
				}
				return Datarate;
			}
			set
			{   //Set the datarate values.
				Int32 retVal = API9206.SetMeasurementDatarate(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Single Limit_1
		{
			get
			{   //Get the first limit value.
				float limit = 0;
				Int32 retVal = API9206.GetLimit1(IntPort, ref limit);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("Limit_1 Error {0})", retVal));
				}
				return limit;
			}
			set
			{   //Set the first limit value.
				Int32 retVal = API9206.SetLimit1(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Single Limit_2
		{
			get
			{   //Get the second limit value.
				float limit = 0;
				Int32 retVal = API9206.GetLimit2(IntPort, ref limit);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("Limit_2 Error {0})", retVal));
				}
				return limit;
			}
			set
			{   //Set the second limit value.
				Int32 retVal = API9206.SetLimit2(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Single Limit_3
		{
			get
			{   //Get the third limit value.
				float limit = 0;
				Int32 retVal = API9206.GetLimit3(IntPort, ref limit);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("Limit_3 Error {0})", retVal));
				}
				return limit;
			}
			set
			{   //Set the third limit value.
				Int32 retVal = API9206.SetLimit3(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Single Limit_4
		{
			get
			{   //Get the forth limit value.
				float limit = 0;
				Int32 retVal = API9206.GetLimit4(IntPort, ref limit);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("Limit_4 Error {0})", retVal));
				}
				return limit;
			}
			set
			{   //Set the forth limit value.
				Int32 retVal = API9206.SetLimit4(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Int32 TypeLimit_1
		{
			get
			{   //Get the state of the first limit.
				int type = 0;
				Int32 retVal = API9206.GetTypeOfLimit1(IntPort, ref type);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("TypeLimit_1 Error {0})", retVal));
				}
				return type;
			}
			set
			{   //Set the state of the first limit.
				Int32 retVal = API9206.SetTypeOfLimit1(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Int32 TypeLimit_2
		{
			get
			{   //Get the state of the second limit.
				int type = 0;
				Int32 retVal = API9206.GetTypeOfLimit2(IntPort, ref type);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("TypeLimit_2 Error {0})", retVal));
				}
				return type;
			}
			set
			{   //Set the state of the second limit.
				Int32 retVal = API9206.SetTypeOfLimit2(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Int32 TypeLimit_3
		{
			get
			{   //Get the state of the third limit.
				int type = 0;
				Int32 retVal = API9206.GetTypeOfLimit3(IntPort, ref type);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("TypeLimit_3 Error {0})", retVal));
				}
				return type;
			}
			set
			{   //Set the state of the third limit.
				Int32 retVal = API9206.SetTypeOfLimit3(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Int32 TypeLimit_4
		{
			get
			{   //Get the state of the forth limit.
				int type = 0;
				Int32 retVal = API9206.GetTypeOfLimit4(IntPort, ref type);
				// Unlike the other getters, this one does not log the failure; its setter logs
				// instead.
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
				return type;
			}
			set
			{   //Set the state of the forth limit.
				Int32 retVal = API9206.SetTypeOfLimit4(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("TypeLimit_4 Error {0})", retVal));
				}
			}
		}

		public Single ReferenceValueForSmallLoad
		{
			get
			{   //Get the expected value for the small load of the DigiControl device.
				float RVsload = 0f;
				Int32 retVal = API9206.GetReferenceValueForSmallLoad(IntPort, ref RVsload);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("ReferenceValueForSmallLoad Error {0})", retVal));
				}
				return RVsload;
			}
			set
			{   //Set the expected value for the small load of the DigiControl device.
				Int32 retVal = API9206.SetReferenceValueForSmallLoad(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Single ReferenceValueForBigLoad
		{
			get
			{   //Get the expected value for the big load of the DigiControl device.
				float RVbload = 0f;
				Int32 retVal = API9206.GetReferenceValueForBigLoad(IntPort, ref RVbload);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("ReferenceValueForBigLoad Error {0})", retVal));
				}
				return RVbload;
			}
			set
			{   //Set the expected value for the big load of the DigiControl device.
				Int32 retVal = API9206.SetReferenceValueForBigLoad(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Single TeachInValueForSmallLoad
		{
			get
			{   //Get the calibration value for the small load of the DigiControl device.
				float MVsload = 0f;
				Int32 retVal = API9206.GetTeachInValueForSmallLoad(IntPort, ref MVsload);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("TeachInValueForSmallLoad Error {0})", retVal));
				}
				return MVsload;
			}
		}

		public Single TeachInValueForBigLoad
		{
			get
			{   //Get the calibration value for the big load of the DigiControl device.
				float MVbload = 0f;
				Int32 retVal = API9206.GetTeachInValueForBigLoad(IntPort, ref MVbload);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("TeachInValueForBigLoad Error {0})", retVal));
				}
				return MVbload;
			}
		}

		public Int32 Excitation
		{
			get
			{   //Get the excitation type of the DigiControl device.
				Int32 excitationType = 0;
				Int32 retVal = API9206.GetExcitation(IntPort, ref excitationType);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("Excitation Error {0})", retVal));
				}
				return excitationType;
			}
			set
			{   //Set the excitation type of the DigiControl device.
				Int32 retVal = API9206.SetExcitation(IntPort, value);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public bool SpomStart()
		{   //Starts the SensorPortOperationMode(SPOM).
			// IsSopm is set only on success and the method returns the flag, so a failed start
			// returns whatever state the flag had before.
			Int32 retVal = API9206.GotoSpom(IntPort);
			if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
			{
				_ErrorCode |= Get9206ErrorCode(retVal);
				LogDataLocal(string.Format("SpomStart Error {0})", retVal));
			}
			else
				IsSopm = true;
			return IsSopm;
		}

		public bool SpomStop()
		{   //Stops the SensorPortOperationMode(SPOM).
			// Returns the flag rather than a success bit: a successful stop returns false, and a
			// failed stop returns the previous state.
			Int32 retVal = API9206.StopSpom(IntPort);
			if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
			{
				_ErrorCode |= Get9206ErrorCode(retVal);
				LogDataLocal(string.Format("SpomStop Error {0})", retVal));
			}
			else
				IsSopm = false;
			return IsSopm;
		}

		public void GetSpomValues(ref Single[] fltValues)
		{   //Gets the measurement values in the SensorPortOperationMode(SPOM).
			// Only a reference to the first element is passed, so fltValues must be non-null with
			// at least one element, otherwise indexing throws before the API is called.
			Int32 retVal = API9206.GetSpomValue(IntPort, ref fltValues[0]);
			if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
			{
				_ErrorCode |= Get9206ErrorCode(retVal);
				LogDataLocal(string.Format("GetSpomValues Error {0})", retVal));
			}
		}
		public void GetSpomValueSingleShot(ref Single fltValues)
		{   //Gets the measurement values in the SensorPortOperationMode(SPOM) SingleShot.
			// A one-element scratch array receives the value. It is copied into fltValues even on
			// failure, so the caller then gets 0 unless the API wrote into the element.
			Single[] fltValuesArray = new Single[1];
			Int32 retVal = API9206.GetSpomSingleShotValue(IntPort, ref fltValuesArray[0]);
			if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
			{
				_ErrorCode |= Get9206ErrorCode(retVal);
				LogDataLocal(string.Format("GetSpomValueSingleShot Error {0})", retVal));
			}
			fltValues = fltValuesArray[0];
		}

		public bool CallTeachInValueForSmallLoad()
		{   //Make a TeachIn at the small load value for the DigiControl device.
			// The TeachIn, calibration and identify methods return true only when the API reports
			// NO_ERROR; on failure they map, OR and log the error and return false.
			Int32 retVal = API9206.CallTeachInValueForSmallLoad(IntPort);
			if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
			{
				_ErrorCode |= Get9206ErrorCode(retVal);
				LogDataLocal(string.Format("CallTeachInValueForSmallLoad Error {0})", retVal));
				return false;
			}
			return true;
		}
		public bool CallTeachInValueForSmallLoad(float fltValue)
		{   //Make a TeachIn with Parameter at the small load value for the DigiControl device.
			// Passes fltValue to the parameterised API call instead of the plain one; the log text
			// is the same as in the parameterless overload.
			Int32 retVal = API9206.CallTeachInValueForSmallLoadWithParameter(IntPort, fltValue);
			if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
			{
				_ErrorCode |= Get9206ErrorCode(retVal);
				LogDataLocal(string.Format("CallTeachInValueForSmallLoad Error {0})", retVal));
				return false;
			}
			return true;
		}
		public bool CallTeachInValueForBigLoad()
		{   //Make a TeachIn at the big load value for the DigiControl device.
			Int32 retVal = API9206.CallTeachInValueForBigLoad(IntPort);
			if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
			{
				_ErrorCode |= Get9206ErrorCode(retVal);
				LogDataLocal(string.Format("CallTeachInValueForBigLoad Error {0})", retVal));
				return false;
			}
			return true;
		}
		public bool CallTeachInValueForBigLoad(Single fltValue)
		{   //Make a TeachIn with Parameter at the big load value for the DigiControl device.
			Int32 retVal = API9206.CallTeachInValueForBigLoadWithParameter(IntPort, fltValue);
			if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
			{
				_ErrorCode |= Get9206ErrorCode(retVal);
				LogDataLocal(string.Format("CallTeachInValueForBigLoad Error {0})", retVal));
				return false;
			}
			return true;
		}

		public bool CalculateUserCalibration()
		{   //Calculate the last user calibration.
			Int32 retVal = API9206.CalculateUserCalibration(IntPort);
			if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
			{
				_ErrorCode |= Get9206ErrorCode(retVal);
				LogDataLocal(string.Format("CalculateUserCalibration Error {0})", retVal));
				return false;
			}
			return true;
		}

		public bool IdetifyDevice()
		{   //Identify the device.
			Int32 retVal = API9206.IdentifyChannelInDesktopDevice(IntPort);
			if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
			{
				_ErrorCode |= Get9206ErrorCode(retVal);
				LogDataLocal(string.Format("IdetifyDevice Error {0})", retVal));
				return false;
			}
			return true;
		}

		public bool GetPT100Coefficients(ref Single fltR0, ref Single fltCoefA, ref Single fltCoefB, ref Single fltCoefC)
		{   //Get the coefficients for a PT100 sensor.
			// All four values are passed by reference straight to the API, so after a failure the
			// caller's variables hold whatever they had or whatever the API left in them.
			Int32 retVal = API9206.GetPT100Coefficients(IntPort, ref fltR0, ref fltCoefA, ref fltCoefB, ref fltCoefC);
			if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
			{
				_ErrorCode |= Get9206ErrorCode(retVal);
				LogDataLocal(string.Format("GetPT100Coefficients Error {0})", retVal));
				return false;
			}
			return true;
		}

		public bool SetPT100Coefficients(Single fltR0, Single fltCoefA, Single fltCoefB, Single fltCoefC)
		{   //Set the coefficients for a PT100 sensor.
			Int32 retVal = API9206.SetPT100Coefficients(IntPort, fltR0, fltCoefA, fltCoefB, fltCoefC);
			if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
			{
				_ErrorCode |= Get9206ErrorCode(retVal);
				LogDataLocal(string.Format("SetPT100Coefficients Error {0})", retVal));
				return false;
			}
			return true;
		}

		public String SensorType
		{
			get
			{   //Get the type of the load cell.
				StringBuilder buff = new StringBuilder(21);
				Int32 retVal = API9206.GetSensorType(IntPort, buff);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("SensorType Error {0})", retVal));
				}
				return buff.ToString().Trim();
			}
		}

		public String SerialNr
		{
			get
			{   //Get the serial number of the load cell.
				StringBuilder buff = new StringBuilder(21);
				Int32 retVal = API9206.GetSerialNr(IntPort, buff);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("SerialNr Error {0})", retVal));
				}
				return buff.ToString().Trim();
			}
		}

		public DateTime TuneDate
		{
			get
			{   //Get the date of the last tuning.
				// Starts at 0, so a failed read that leaves it untouched yields the epoch itself.
				uint unixTime = 0;
				Int32 retVal = API9206.GetTuneDateAsUnixTime(IntPort, ref unixTime);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("TuneDate Error {0})", retVal));
				}
				// Adds the seconds to the Unix epoch, e.g. 86400 gives the day after it; the
				// resulting DateTime has kind Unspecified, not Utc.
				DateTime start = new DateTime(1970, 1, 1);
				return start.AddSeconds(unixTime);
			}
		}

		public Int32 TuneCounter
		{
			get
			{   //Get the number of tunings.
				Int32 tuneCounter = 0;
				Int32 retVal = API9206.GetTuneCounter(IntPort, ref tuneCounter);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("TuneCounter Error {0})", retVal));
				}
				return tuneCounter;
			}
		}

		public String Description
		{
			get
			{   //Get the description of the current DigiControl device.
				StringBuilder buff = new StringBuilder(221);
				Int32 retVal = API9206.GetDescription(IntPort, buff);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("Description Error {0})", retVal));
				}
				return buff.ToString().Trim();
			}
			set
			{   //Sets the description of the current DigiControl device.
				StringBuilder buff = new StringBuilder(221);
				buff.Append(value);
				// An empty or null value is replaced with a single space, so the API never
				// receives an empty buffer.
				if (buff.Length == 0) buff.Append(" ");
				Int32 retVal = API9206.SetDescription(IntPort, buff);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public String DeviceName
		{
			get
			{   //Get the name of the current DigiControl device.
				StringBuilder buff = new StringBuilder(221);
				Int32 retVal = API9206.GetDeviceName(IntPort, buff);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("DeviceName Error {0})", retVal));
				}
				return buff.ToString().Trim();
			}
			set
			{   //Sets the name of the current DigiControl device.
				StringBuilder buff = new StringBuilder(221);
				buff.Append(value);
				// Same single-space substitution as the Description setter.
				if (buff.Length == 0) buff.Append(" ");
				Int32 retVal = API9206.SetDeviceName(IntPort, buff);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR) _ErrorCode |= Get9206ErrorCode(retVal);
			}
		}

		public Int32 SpecialSoftwareOptions1
		{
			get
			{   //Get the first special software option.
				Int32 option1 = 0;
				Int32 retVal = API9206.GetSpecialSoftwareOptions1(IntPort, ref option1);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("SpecialSoftwareOptions1 Error {0})", retVal));
				}
				return option1;
			}
		}

		public Int32 SpecialSoftwareOptions2
		{
			get
			{   //Get the second special software option.
				Int32 option2 = 0;
				Int32 retVal = API9206.GetSpecialSoftwareOptions2(IntPort, ref option2);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("SpecialSoftwareOptions2 Error {0})", retVal));
				}
				return option2;
			}
		}

		public String SoftwareVersion
		{
			get
			{   //Get the software version on the DigiControl device.
				StringBuilder buff = new StringBuilder(21);
				Int32 retVal = API9206.GetSoftwareVersion(IntPort, buff);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("SoftwareVersion Error {0})", retVal));
				}
				return buff.ToString().Trim();
			}
		}

		public KommOptionen9206 CommOption
		{
			get
			{   //Get the communication option of the DigiControl device.
				// This USB default is always overwritten by the cast below, so a failed call
				// returns whatever Option holds, which is 0 unless the API wrote it.
				KommOptionen9206 CommOption = KommOptionen9206.USB;
				Int32 Option = 0;
				Int32 retVal = API9206.GetComOptions(IntPort, ref Option);
				if (retVal != (Int32)API9206.ENErrors.NO_ERROR)
				{
					_ErrorCode |= Get9206ErrorCode(retVal);
					LogDataLocal(string.Format("CommOption Error {0})", retVal));
				}
				CommOption = (KommOptionen9206)Option;
				return CommOption;
			}
		}
		#endregion

		#region -------------------------  private methods  -------------------------
		/// <summary>
		/// Translates an API return code into the shared error flags. Codes not listed, NO_ERROR
		/// among them, fall to DLL_FUNCTION_FAILED, so callers pass only failure codes.
		/// </summary>
		private EFAComEnumsError Get9206ErrorCode(Int32 dllError)
		{
			API9206.ENErrors Err9206 = (API9206.ENErrors)dllError;
			switch (Err9206)
			{
				case API9206.ENErrors.FUNCTION_ERROR: return EFAComEnumsError.WRONG_FUNCTION;
				case API9206.ENErrors.PARAM1_ERROR: return EFAComEnumsError.WRONG_LENGTH;
				case API9206.ENErrors.PARAM2_ERROR: return EFAComEnumsError.WRONG_BAUDRATE;
				case API9206.ENErrors.PARAM3_ERROR: return EFAComEnumsError.WRONG_DATA_FORMAT;
				case API9206.ENErrors.PARAM4_ERROR: return EFAComEnumsError.DLL_FUNCTION_FAILED;
				case API9206.ENErrors.BCC_ERROR: return EFAComEnumsError.WRONG_CHECKSUM;
				case API9206.ENErrors.BCC_M_ERROR: return EFAComEnumsError.WRONG_CHECKSUM_MASTER;
				case API9206.ENErrors.INVALID_PORT_ERROR: return EFAComEnumsError.PORT_INVALID;
				case API9206.ENErrors.PORT_NO_ERROR: return EFAComEnumsError.PORT_ALREADY_OPEN;
				case API9206.ENErrors.READ_ERROR: return EFAComEnumsError.READ_ERROR;
				case API9206.ENErrors.RECEIVE_ERROR: return EFAComEnumsError.RECEIVE_ERROR;
				case API9206.ENErrors.WRITE_ERROR: return EFAComEnumsError.WRITE_ERROR;
				case API9206.ENErrors.WRITE_COMPLETE_ERROR: return EFAComEnumsError.WRITE_NOT_COMPLETE;
				case API9206.ENErrors.TIMEOUT_ERROR: return EFAComEnumsError.TIMEOUT;
				case API9206.ENErrors.SET_COM_STATE_ERROR: return EFAComEnumsError.COMSTATE_SET;
				case API9206.ENErrors.GET_COM_STATE_ERROR: return EFAComEnumsError.COMSTATE_GET;
				default: return EFAComEnumsError.DLL_FUNCTION_FAILED;
			}
		}
		#endregion
	}
}
