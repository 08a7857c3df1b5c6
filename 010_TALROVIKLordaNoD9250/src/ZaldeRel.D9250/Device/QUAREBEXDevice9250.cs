/*
 * Drives a single-channel measuring device through a port looked up in the global port list, and
 * opens and closes that port around every exchange. InitMeasData reads unit, decimal places,
 * device name and both switch-point limit pairs into a parameter object, then passes it to its
 * overload. The overload fills the one-element online arrays that
 * SetOnlineDeviceDatenToAppSettings later copies into the application's device settings.
 * UpdateDeviceData first probes the device with IsOnline, which also closes the port, and only
 * then reopens it to write the station name and a data rate derived from the sample rate.
 */
namespace ZaldeRel.D9250.Device
{
	using System;
	using System.Collections.Generic;

	using ZaldeRel.Contracts;

	using ZaldeRel.Resources;
	using ZaldeRel.Bases;
	using ZaldeRel.Bases.Devices;
	using ZaldeRel.Bases.Communication;

	using ZaldeRel.Contracts.Enums;
	using ZaldeRel.Contracts.Attributs;
	using ZaldeRel.Contracts.DataTyps;
	using ZaldeRel.Contracts.License;

	using ZaldeRel.D9250.Params;
	using ZaldeRel.D9250.Communication;
	using static ZaldeRel.D9250.Communication.API9250;


	/// <summary>
	/// Exposes capability flags set in the constructor and settings-tagged fields, all in section
	/// SPEC9250, that describe the device's sample mode, data rate and optional hardware.
	/// </summary>
	public class QUAREBEXDevice9250 : QUAREBEXDeviceBase
	{
		#region public Types

		/// <summary>
		/// Sample mode, read back as an int through MeasSampleMode; its default key value is 0.
		/// </summary>
		[FAParamAttribSettingsField(
			section: "SPEC9250",
			key: "Meas9250_Modi",
			defValue: "0")]
		public SampelModi9250 Meas9250Modi;

		/// <summary>
		/// Data rate in the device's own steps; MeasDataRate returns it, and UpdateDeviceData
		/// overwrites it with the rate it has just written to the device.
		/// </summary>
		[FAParamAttribSettingsField(
			section: "SPEC9250",
			key: "Meas9250_Datarate",
			defValue: "0")]
		public int Meas9250DataRate;

		[FAParamAttribSettingsField(
			section: "SPEC9250",
			key: "Meas9250SampleRateSave",
			defValue: "0")]
		public float Meas9250SampleRateSave;

		public ENMeasurementModes MeasurementMode { get; set; }
		[FAParamAttribSettingsField(
			section: "SPEC9250",
			key: "DigitalIo",
			defValue: "false")]
		public bool DeviceHasDigitalIo;
		[FAParamAttribSettingsField(
		section: "SPEC9250",
		key: "OutputSignal",
		defValue: "false")]
		public bool DeviceHasOutputSignal;
		[FAParamAttribSettingsField(
		section: "SPEC9250",
		key: "BusInterface",
		defValue: "false")]
		public bool DeviceHasBusInterface;
		[FAParamAttribSettingsField(
			section: "SPEC9250",
			key: "IncrementalTtl",
			defValue: "false")]
		public bool DeviceHasIncrementalTtl;
		#endregion

		#region Member

		private const EFASupportetDevice91xx DEVICETYP = EFASupportetDevice91xx.D9250;
		/// <summary>
		/// Parameter object rebuilt on each call of InitMeasData(); its fields are filled by port
		/// reads and by ref arguments.
		/// </summary>
		private QUAREBEXPara9250 _par;

		private readonly string[] _kanalBezeichnungen;
		public bool[] kanalVerfuegbarkeit;

		public QUAREBEXTara Meas9250Tara = new QUAREBEXTara(true, 0);

		#endregion

		#region contructor
		public QUAREBEXDevice9250()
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

			// stetig Kanalanzahl
			this.MeasAvailable = false;

			//stetig festlegen
			this.MeasDataChanel01_Unit.ReadFromDevice = true;

			// Sized for two device channels, while the online arrays built in
			// InitMeasData(parameter) hold only index 0.
			this.IsSupportMeasReadScaleValueChanel = new bool[2];  //2 Kanaele vom Device, wenn beschaltet werden die Messwerte abgebildet auf Datenkanal

			this.DeviceDefaultBaudRate = 921600;

			this.DeviceDefaultDataFormat = EFAComEnumsDataFormat.E71;
		}
		#endregion

		#region Member
		/// <summary>
		/// Joins software version and serial number with one space, so two devices with the same
		/// firmware differ only by serial.
		/// </summary>
		public override string Key
		{
			get { return this.SoftwareVersion + " " + this.Seriennummer; }
		}
		public override int MeasSampleMode
		{
			get { return (int)Meas9250Modi; }
		}
		public override float MeasDataRate
		{
			get { return Meas9250DataRate; }
		}

		/// <summary>
		/// Unit and decimal places are required, and a port error on either closes the port and
		/// returns false; a failed name read only leaves Info_Name unset. The catch just closes the
		/// port, so the result is whatever IsMeasOnlineDataFromDevice holds, which stays false
		/// unless the overload finished. The port is closed before the overload runs, because the
		/// overload only works on the copied values.
		/// </summary>
		public override bool InitMeasData()
		{
			//setting defaults
			this.IsMeasOnlineDataFromDevice = false;

			QUAREBEXPort9250 _port = ZaldeRel.Bases.AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort9250;
			if (_port == null)
				return false;

			this._par = new QUAREBEXPara9250(null, null);
			bool ok1 = false, ok2 = false;

			if (_port != null)
			{
				try
				{
					if (_port.Open())
					{
						// Parameter abrufen
						string unit = _port.Unit;
						if (_port.ErrorCode == EFAComEnumsError.Ok)
						{
							this._par.Unit = unit;
							ok1 = true;
						}
						else
						{
							_port.Close();
							return false;
						}


						int decimalObject = _port.Decimalplace;

						if (_port.ErrorCode == EFAComEnumsError.Ok)
						{
							this._par.Decimalplace = decimalObject;
							ok2 = true;
						}
						else
						{
							_port.Close();
							return false;
						}

						string devName = _port.DeviceName;
						if (_port.ErrorCode == EFAComEnumsError.Ok)
							this._par.Info_Name = devName;

						// The ref arguments write straight into the _par fields, so the
						// switch-point limits need no error check here.
						_port.GetLimitValuesDigitalOutput1(ref this._par.Switchpoint1Unit, ref this._par.SwitchpointLowerValue1UserUnit, ref this._par.SwitchpointLowerValue1OutputUnit, ref this._par.SwitchpointUpperValue1UserUnit, ref this._par.SwitchpointUpperValue1OutputUnit);
						_port.GetLimitValuesDigitalOutput2(ref this._par.Switchpoint2Unit, ref this._par.SwitchpointLowerValue2UserUnit, ref this._par.SwitchpointLowerValue2OutputUnit, ref this._par.SwitchpointUpperValue2UserUnit, ref this._par.SwitchpointUpperValue2OutputUnit);

						_port.Close();

						if (ok1 & ok2)
							this.IsMeasOnlineDataFromDevice = this.InitMeasData(this._par);
						else
							this.IsMeasOnlineDataFromDevice = false;

					}
				}
				catch { _port.Close(); }
			}

			//set status
			return this.IsMeasOnlineDataFromDevice;
		}

		/// <summary>
		/// Returns false for any parameter that is not a QUAREBEXPara9250. Every online array gets
		/// one row for channel 0 with four setpoint slots.
		/// </summary>
		public override bool InitMeasData(IFADeviceParameter parameter)
		{
			QUAREBEXPara9250 par = parameter as QUAREBEXPara9250;
			if (par == null)
				return false;

			this.MeasOnlineUnit = new string[1];
			this.MeasOnlineUnit[0] = par.Unit;
			this.MeasDataChanel01_Unit.Unit = par.Unit;

			this.MeasOnlineDecimalplace = new int[1];
			this.MeasOnlineDecimalplace[0] = par.Decimalplace;

			this.MeasOnlineSetpointsValues = new float[1][];
			this.MeasOnlineSetpointsValues[0] = new float[4];

			this.MeasOnlineSetpointsModis = new EFAChanelSetPointsModi[1][];
			this.MeasOnlineSetpointsModis[0] = new EFAChanelSetPointsModi[4];


			// Slot order is lower 1, upper 1, lower 2, upper 2. devGwMode is a fresh int[4], so
			// every slot gets the setpoint mode whose value is 0.
			float[] devGw = { par.SwitchpointLowerValue1UserUnit, par.SwitchpointUpperValue1UserUnit, par.SwitchpointLowerValue2UserUnit, par.SwitchpointUpperValue2UserUnit };
			int[] devGwMode = new int[4];
			List<Grenzwertdaten> gwDaten = new List<Grenzwertdaten>();
			this.AddGrenzwerteToList(gwDaten, devGw, devGwMode, 0);
			this.AddGrezwertToMeasOnlineSetpointsValues(gwDaten, 0);



			// Messname = stationsname
			this.Stationsname = par.Info_Name;

			this.IsMeasOnlineDataFromDevice = true;

			return true;
		}

		/// <summary>
		/// The list must hold no more entries than the row has slots (four), or indexing past the
		/// row throws.
		/// </summary>
		private void AddGrezwertToMeasOnlineSetpointsValues(List<Grenzwertdaten> lstKanal, int KanalNr)
		{
			for (int i = 0; i < lstKanal.Count; i++)
			{
				this.MeasOnlineSetpointsValues[KanalNr][i] = lstKanal[i].Grenzwert;
				this.MeasOnlineSetpointsModis[KanalNr][i] = lstKanal[i].SetPointMode;
			}
		}
		private void AddGrenzwerteToList(List<Grenzwertdaten> lstKanal, float[] DevGwWerte, int[] DevGwModi, int KanalNr)
		{
			for (int i = 0; i < DevGwWerte.Length; i++)
			{
				var neu = new Grenzwertdaten();
				neu.Grenzwert = DevGwWerte[i];
				neu.SetPointMode = (EFAChanelSetPointsModi)DevGwModi[i];
				lstKanal.Add(neu);

			}
		}
		public override Boolean PostMeasFunction()
		{
			return true;
		}
		#endregion

		#region communication Member
		public override Boolean IsOnline()
		{
			//port01
			Boolean ok = false;
			QUAREBEXPort9250 port = ZaldeRel.Bases.AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort9250;
			if (port != null)
			{
				try
				{
					if (port.Open())
					{
						// Test: Versuche Rate auszulesen
						int temp = port.MeasurementDatarate;

						if (port.ErrorCode == EFAComEnumsError.Ok)
							ok = true;
						else
							ok = false;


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
		/// source indexes the device's online arrays, and after InitMeasData only index 0 exists;
		/// destination indexes the application's channel settings. The decimal place is always
		/// copied, and the unit is copied whenever ReadFromDevice is set, which the constructor
		/// does.
		/// </summary>
		public override bool SetOnlineDeviceDatenToAppSettings(QUAREBEXMeasDeviceInputOutputChanels chanelMapping)
		{
			IFADeviceList defaultSetting = ZaldeRel.Bases.AppGlobal.DeviceList;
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

		public override bool UpdateDeviceData()
		{
			QUAREBEXPort9250 _port = ZaldeRel.Bases.AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort9250;
			float sampleRate = this.MeasSampleRate;

			// IsOnline opens and closes the port itself, so the port is closed again by the time
			// Open is called below.
			if (_port != null && this.IsOnline())
			{
				if (_port.Open())
				{
					_port.DeviceName = Stationsname;
					int datarate = BestimmePassendeDatenrateZuSampleRate(sampleRate);
					_port.MeasurementDatarate = datarate;
					this.Meas9250DataRate = datarate;
					_port.Close();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Bestimme die am besten geeignete Datenrate zur Samplerate
		/// </summary>
		/// <param name="sampleRate"></param>
		/// <returns></returns>
		private int BestimmePassendeDatenrateZuSampleRate(float sampleRate)
		{
			// Picks the smallest step of 10, 17, 50, 60, 400 or 1200 that is at least the sample
			// rate, with 1200 for anything higher. Example: 55 fails ">60" but passes ">50",
			// giving 60; exactly 400 gives 400; 3000 gives 1200; 0 or a negative value gives 10.
			int datarate = 1200;
			if (sampleRate > 400)
				datarate = 1200;
			else if (sampleRate > 60)
				datarate = 400;
			else if (sampleRate > 50)
				datarate = 60;
			else if (sampleRate > 17)
				datarate = 50;
			else if (sampleRate > 10)
				datarate = 17;
			else
				datarate = 10;

			return datarate;

		}
		#endregion

		#region service member
		//hier Moeglichkeit Funktonen einzuschraenken
		public override Boolean IsChanelPossible(int kanalNr)
		{
			//false --> Kanal ist nicht moeglich, disable
			//true --> HardwareKanal ist moeglich

			return AppGlobal.AppProgSettings.IsServiceMode;
		}

		//device identify
		public override Boolean IdentifyDevice()
		{
			QUAREBEXPort9250 _port = ZaldeRel.Bases.AppGlobal.PortDeviceListe.GetPort(this) as QUAREBEXPort9250;
			if (_port != null && this.IsOnline())
			{
				if (_port.Open())
				{
					// Identification consists only of writing the station name to the device.
					_port.DeviceName = Stationsname;
					_port.Close();
					return true;
				}
			}
			return false;
		}
		#endregion

		#region Hilfsfunktionen
		public object[] GetSupportetSampelRateToModi(SampelModi9250 Modi)
		{
			var lizenz = AppGlobal.LicensManager.GetLicens(EFASupportetDevice91xx.D9250).License;

			// Returns the same seven rates for every mode value, mixing boxed ints and doubles.
			return new object[] { 20, 10, 5, 1, 0.5, 0.2, 0.1 };
		}

	}

	/// <summary>
	/// Pairs one limit value with its setpoint mode while InitMeasData(parameter) moves the device
	/// limits into the online arrays.
	/// </summary>
	public class Grenzwertdaten
	{
		public float Grenzwert;
		public EFAChanelSetPointsModi SetPointMode;

		public Grenzwertdaten()
		{
		}
	}

	#endregion
}
