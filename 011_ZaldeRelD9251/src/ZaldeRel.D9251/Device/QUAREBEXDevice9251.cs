/*
 * Models a single-channel 9251 device whose measurement data is read over a QUAREBEXPort9251 that
 * it looks up in AppGlobal.PortDeviceListe. The constructor sets the capability flags and the
 * default serial settings for the base class. InitMeasData() opens the port and reads the unit,
 * decimal places, device name and two pairs of digital-output limits into a new QUAREBEXPara9251.
 * It closes the port and passes that object to InitMeasData(IFADeviceParameter), which fills the
 * one-element MeasOnline* arrays. SetOnlineDeviceDatenToAppSettings then copies those arrays into
 * AppGlobal.DeviceList. IsOnline probes the device by reading its data rate, and UpdateDeviceData
 * writes Stationsname back as the device name.
 */
namespace ZaldeRel.D9251.Device
{
	using System;
	using System.Collections.Generic;

	using ZaldeRel.Contracts;

	using ZaldeRel.Bases;
	using ZaldeRel.Bases.Devices;
	using ZaldeRel.Bases.Communication;

	using ZaldeRel.Contracts.Enums;
	using ZaldeRel.Contracts.Attributs;
	using ZaldeRel.Contracts.DataTyps;
	using ZaldeRel.Contracts.License;

	using ZaldeRel.D9251.Params;
	using ZaldeRel.D9251.Communication;

	/// <summary>
	/// Feldbuscontroller 9251 (Geräte-DLL "9251.dll"), Vorbild QUAREBEXDevice9250
	/// </summary>
	public class QUAREBEXDevice9251 : QUAREBEXDeviceBase
	{
		#region public Types

		/// <summary>
		/// Loaded from section SPEC9251, key Meas9251_Modi, default 0. MeasSampleMode returns it
		/// cast to int.
		/// </summary>
		[FAParamAttribSettingsField(
			section: "SPEC9251",
			key: "Meas9251_Modi",
			defValue: "0")]
		public SampelModi9251 Meas9251Modi;

		/// <summary>
		/// Read from key Meas9251_Datarate, default 0. MeasDataRate returns it widened to float.
		/// </summary>
		[FAParamAttribSettingsField(
			section: "SPEC9251",
			key: "Meas9251_Datarate",
			defValue: "0")]
		public int Meas9251DataRate;

		[FAParamAttribSettingsField(
			section: "SPEC9251",
			key: "Meas9251SampleRateSave",
			defValue: "0")]
		public float Meas9251SampleRateSave;
		#endregion

		#region Member

		/// <summary>
		/// Passed to the base constructor to select the device type.
		/// </summary>
		private const EFASupportetDevice91xx DEVICETYP = EFASupportetDevice91xx.D9251;
		/// <summary>
		/// Replaced by a new object on every call of InitMeasData(). It holds the values read in
		/// that call.
		/// </summary>
		private QUAREBEXPara9251 _par;

		public QUAREBEXTara Meas9251Tara = new QUAREBEXTara(true, 0);

		#endregion

		#region contructor
		/// <summary>
		/// Each instance starts with the same capability flags and serial defaults; nothing here
		/// touches the port.
		/// </summary>
		public QUAREBEXDevice9251()
			: base(DEVICETYP)
		{
			this.IsSeriennummerFromDevice = true;
			this.IsUpdateToDeviceSupported = true;

			this.IsSupportMeasReadDecimaplace = true;
			this.IsSupportMeasReadUnit = true;
			this.IsSupportMeasReadSetpointsModis = true;
			this.IsSupportMeasReadSetpointsValues = true;

			this.IsServiceModeSupported = true;

			this.IsSupportIdentifyDevice = false;

			this.MeasAvailable = false;

			// Lets SetOnlineDeviceDatenToAppSettings overwrite the channel unit with the unit read
			// from the device.
			this.MeasDataChanel01_Unit.ReadFromDevice = true;

			// One entry for the single channel. A new bool array starts false, so the flag stays
			// false unless set elsewhere.
			this.IsSupportMeasReadScaleValueChanel = new bool[1];

			// 921600 baud with format N81 are the defaults the base class receives for this
			// device.
			this.DeviceDefaultBaudRate = 921600;

			this.DeviceDefaultDataFormat = EFAComEnumsDataFormat.CFACOMDATAFORMAT_N81;
		}
		#endregion

		#region Member
		public override string Key
		{
			// Example: SoftwareVersion "A" and Seriennummer "7" give the key "A 7".
			get { return this.SoftwareVersion + " " + this.Seriennummer; }
		}
		public override int MeasSampleMode
		{
			get { return (int)Meas9251Modi; }
		}
		public override float MeasDataRate
		{
			get { return Meas9251DataRate; }
		}

		/// <summary>
		/// The flag is cleared first, so an early return or an exception leaves false as the
		/// result. The result is true only after the overload has run on a complete read. A failed
		/// unit or decimal-place read closes the port and returns false. A failed name read is
		/// tolerated, and the limit reads are not checked.
		/// </summary>
		public override bool InitMeasData()
		{
			//setting defaults
			this.IsMeasOnlineDataFromDevice = false;

			// Null when the device has no port, or when its port is not a QUAREBEXPort9251. Either
			// way the result is false.
			QUAREBEXPort9251 _port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort9251;
			if (_port == null)
				return false;

			// Built without arguments, so each call starts from fresh default values.
			this._par = new QUAREBEXPara9251(null, null);

			try
			{
				if (_port.Open())
				{
					// Parameter abrufen
					string unit = _port.Unit;
					// Property reads report failure only through ErrorCode, so the code checks it
					// after each read.
					if (_port.ErrorCode != EFAComEnumsError.NoError)
					{
						_port.Close();
						return false;
					}
					this._par.Unit = unit;

					int decimalObject = _port.Decimalplace;
					if (_port.ErrorCode != EFAComEnumsError.NoError)
					{
						_port.Close();
						return false;
					}
					this._par.Decimalplace = decimalObject;

					string devName = _port.DeviceName;
					// Info_Name keeps its default when the name cannot be read.
					if (_port.ErrorCode == EFAComEnumsError.NoError)
						this._par.Info_Name = devName;

					// The limits are written straight into the fields of _par through ref.
					_port.GetLimitValuesDigitalOutput1(ref this._par.SwitchpointLowerValue1UserUnit, ref this._par.SwitchpointUpperValue1UserUnit);
					_port.GetLimitValuesDigitalOutput2(ref this._par.SwitchpointLowerValue2UserUnit, ref this._par.SwitchpointUpperValue2UserUnit);

					// The port is closed before the overload runs, because the overload only
					// copies values out of _par.
					_port.Close();

					this.IsMeasOnlineDataFromDevice = this.InitMeasData(this._par);
				}
			}
			catch { _port.Close(); }

			//set status
			return this.IsMeasOnlineDataFromDevice;
		}

		/// <summary>
		/// Accepts only a QUAREBEXPara9251; any other type, or null, returns false and changes
		/// nothing. Every array it fills has one row for channel 0.
		/// </summary>
		public override bool InitMeasData(IFADeviceParameter parameter)
		{
			QUAREBEXPara9251 par = parameter as QUAREBEXPara9251;
			if (par == null)
				return false;

			this.MeasOnlineUnit = new string[] { par.Unit };
			this.MeasDataChanel01_Unit.Unit = par.Unit;

			this.MeasOnlineDecimalplace = new int[] { par.Decimalplace };

			// Grenzwerte der beiden Digitalausgänge
			this.MeasOnlineSetpointsValues = new float[1][];
			// The order is lower 1, upper 1, lower 2, upper 2. SetOnlineDeviceDatenToAppSettings
			// copies the setpoints by this index.
			this.MeasOnlineSetpointsValues[0] = new float[] { par.SwitchpointLowerValue1UserUnit, par.SwitchpointUpperValue1UserUnit,
				par.SwitchpointLowerValue2UserUnit, par.SwitchpointUpperValue2UserUnit };

			this.MeasOnlineSetpointsModis = new EFAChanelSetPointsModi[1][];
			// Four modes with the enum's default value, one for each setpoint value above.
			this.MeasOnlineSetpointsModis[0] = new EFAChanelSetPointsModi[4];

			// Messname = stationsname
			this.Stationsname = par.Info_Name;

			this.IsMeasOnlineDataFromDevice = true;

			return true;
		}

		public override Boolean PostMeasFunction()
		{
			return true;
		}
		#endregion

		#region communication Member
		/// <summary>
		/// Reads MeasurementDatarate only as a probe. The result is true only if the port opens and
		/// the read leaves no error. A missing port, a failed open or an exception gives false.
		/// </summary>
		public override Boolean IsOnline()
		{
			Boolean ok = false;
			QUAREBEXPort9251 port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort9251;
			if (port != null)
			{
				try
				{
					if (port.Open())
					{
						// Test: Versuche Rate auszulesen
						int temp = port.MeasurementDatarate;

						ok = port.ErrorCode == EFAComEnumsError.NoError;

						port.Close();
					}
				}
				catch { port.Close(); return false; }
			}
			return ok;
		}
		public override bool IsDemo()
		{
			return this.MeasLicens.License == EFALicensState.FreewareMode;
		}

		/// <summary>
		/// Example: input 0 and output 2 copy the four values and modes of row 0 into
		/// MeasChanelSetpoints[2][0..3]. This happens only if channel 2 is in LimitValueMode. The
		/// target row needs at least as many entries as the source row. Decimal places are always
		/// copied, and the unit only when ReadFromDevice is set.
		/// </summary>
		public override bool SetOnlineDeviceDatenToAppSettings(QUAREBEXMeasDeviceInputOutputChanels chanelMapping)
		{
			IFADeviceList defaultSetting = AppGlobal.DeviceList;
			int source = chanelMapping.InputChanel;
			int destination = chanelMapping.OutputChanel;

			//Grenzwerte auch nur uerbernehmen wenn Device Modi auch richtig steht !
			if ((int)defaultSetting.MeasChanelSetpointsModi[destination].Modi == (int)EFAChanelSetPointModi.LimitValueMode)
			{
				if (this.MeasOnlineSetpointsValues[source] != null)
				{
					for (int i = 0; i < this.MeasOnlineSetpointsValues[source].Length; i++)
					{
						defaultSetting.MeasChanelSetpoints[destination][i].Value = this.MeasOnlineSetpointsValues[source][i];
						defaultSetting.MeasChanelSetpoints[destination][i].Modi = this.MeasOnlineSetpointsModis[source][i];
					}
				}
			}

			// Stellen 
			defaultSetting.MeasGraphChanelDecimalplace[destination] = this.MeasOnlineDecimalplace[source];

			// Einheit
			if (this.MeasDataChanel01_Unit.ReadFromDevice)
				this.MeasDataChanel01_Unit.Unit = this.MeasOnlineUnit[source];

			return true;
		}

		/// <summary>
		/// IsOnline opens and closes the port itself, so the port is opened a second time for the
		/// write. The result is true once that open succeeds; ErrorCode is not checked after the
		/// write.
		/// </summary>
		public override bool UpdateDeviceData()
		{
			QUAREBEXPort9251 _port = AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort9251;

			if (_port != null && this.IsOnline())
			{
				if (_port.Open())
				{
					_port.DeviceName = Stationsname;
					_port.Close();
					return true;
				}
			}
			return false;
		}
		#endregion

		#region service member
		//hier Moeglichkeit Funktonen einzuschraenken
		public override Boolean IsChanelPossible(int kanalNr)
		{
			// The answer is the same for every channel number: whether the application is in
			// service mode.
			return AppGlobal.AppProgSettings.IsServiceMode;
		}
		#endregion

		#region Hilfsfunktionen
		/// <summary>
		/// Returns the same list for every mode. The list mixes boxed int and double values.
		/// </summary>
		public object[] GetSupportetSampelRateToModi(SampelModi9251 Modi)
		{
			return new object[] { 20, 10, 5, 1, 0.5, 0.2, 0.1 };
		}
		#endregion
	}
}
