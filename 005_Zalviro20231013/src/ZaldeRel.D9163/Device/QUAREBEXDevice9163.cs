/*
 * Describes one measuring device type to the base device framework: six channels (inputs IN1 to
 * IN4 plus Fin.A and Fin.B), serial defaults, and which display data may come from the device.
 * InitMeasData() opens the port registered for this device, reads a fixed list of parameter
 * registers one at a time, and passes the parameter set to InitMeasData(parameter). That overload
 * turns raw register values into units, decimal places, scale limits and per-channel setpoint
 * arrays, kept in the inherited MeasOnline* fields. SetOnlineDeviceDatenToAppSettings later copies
 * these arrays into the global device list for one input-to-output channel mapping, and IsOnline
 * probes the device by reading a single register.
 */
#region Imports

using System;

using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.License;
using ZaldeRel.D9163.Communication;
using ZaldeRel.D9163.Params;
using ZaldeRel.Contracts.Attributs;

using ZaldeRel.Resources.Properties;
#endregion

//==================================================//
// ADDMEAS 2023-01 SPEC9163
//==================================================//

namespace ZaldeRel.D9163.Device
{
	using Resources = ZaldeRel.Resources.Properties.Resources;
	public class QUAREBEXDevice9163 : QUAREBEXDeviceBase
	{
		#region Constructors

		private const EFASupportetDevice91xx DEVICETYP = EFASupportetDevice91xx.D9163;

		public QUAREBEXDevice9163()
			: base(DEVICETYP)
		{
			IsSupportMeasReadUnit = true;
			IsSupportMeasReadDecimaplace = true;
			IsSupportMeasReadSetpointsValues = true;
			IsSupportMeasReadSetpointsModis = true;

			IsSeriennummerFromDevice = false;

			// The name table has seven entries with an empty one at index 0, so the six real
			// channels are addressed 1 to 6, e.g. counter 1 gives "IN1" and counter 6 gives
			// "Fin.B".
			DeviceChanelsCount = 6;
			this._kanalBezeichnungen = new string[7]
				{
					"",
					"IN1", "IN2", "IN3", "IN4",
					"Fin.A", "Fin.B"
				};
			// Indexed the same way as the name table: only IN1 to IN4 (indices 1 to 4) report
			// scale values, while index 0 and both Fin channels do not.
			IsSupportMeasReadScaleValueChanel = new bool[] { false, true, true, true, true, false, false };

			// Only the four input channels take their unit from the device;
			// SetOnlineDeviceDatenToAppSettings checks ReadFromDevice, and MeasOnlineUnit holds
			// just four units, so the Fin channels are never updated there.
			MeasDataChanel01_Unit.ReadFromDevice = true;
			MeasDataChanel02_Unit.ReadFromDevice = true;
			MeasDataChanel03_Unit.ReadFromDevice = true;
			MeasDataChanel04_Unit.ReadFromDevice = true;
			MeasDataChanel05_Unit.NoReadFromDevice = true;
			MeasDataChanel06_Unit.NoReadFromDevice = true;

			DeviceDefaultBaudRate = 19200;
			DeviceDefaultDataFormat = EFAComEnumsDataFormat.E81;
		}

		#endregion

		#region Properties

		public override string Key
		{
			get
			{
				// Key is the software version and the device address joined by one space, e.g.
				// version "1.2" and address 3 give "1.2 3".
				return SoftwareVersion + " " + DeviceAdress;
			}
		}


		/// <summary>
		/// IsChanelPossible reads this flag: while it is false, channel 2 is refused.
		/// </summary>
		[FAParamAttribSettingsField("SPEC9163", "2CHANELS", "false")]
		public bool Is2HK = false;


		#region Measure

		public override int MeasSampleMode
		{
			get
			{
				return 0; // kein Mastering
			}
		}

		public override float MeasDataRate
		{
			get
			{
				return MeasSampleRate;
			}
		}

		#endregion

		#endregion

		#region Measure
		private readonly string[] _kanalBezeichnungen;

		/// <summary>
		/// The counter indexes the name table directly: 0 returns the empty placeholder and values
		/// above 6 throw.
		/// </summary>
		public override string MeasGetDeviceChanelString(int counter)
		{
			return _kanalBezeichnungen[counter];
		}

		/// <summary>
		/// Returns -1 for an unknown name, and 0 for an empty string because of the placeholder
		/// entry.
		/// </summary>
		public override int MeasGetDeviceChanelInt(string name)
		{
			return Array.FindIndex(_kanalBezeichnungen, arstr => arstr == name);
		}

		public override bool InitMeasData()
		{
			// Cleared first so that any early exit, or a run where no register answers, reports
			// false.
			IsMeasOnlineDataFromDevice = false;

			// Covers both a missing port and a port of another type.
			if (!(AppGlobal.PortDeviceListe.GetPort(this) is QUAREBEXPortRS port))
			{
				return false;
			}

			// A fresh parameter set supplies the register address and type of each value to be
			// read.
			QUAREBEXPara9163 para = new QUAREBEXPara9163(null, null);
			if (port != null)
			{                
				try
				{
					if (port.Open())
					{
						QUAREBEXTelegramm9163 telegramm = new QUAREBEXTelegramm9163();

						// alle Paramater lesen für Kanalauswahl
						telegramm.DeviceAddress = (byte)DeviceAdress;
						IFADeviceComTelegramm ioTelegramm = telegramm;
						// Every value InitMeasData(parameter) evaluates is listed here: units,
						// decimal places, scale limits, alarm values, alarm inputs, alarm types,
						// the alarm count and the Fin scaling.
						QUAREBEXPara9163.SignInt9163[] SignInt = new QUAREBEXPara9163.SignInt9163[]
						{
								para.Inp_1_PV_Displ, para.Inp_2_PV_Displ, para.Inp_3_PV_Displ, para.Inp_4_PV_Displ,
								para.Inp_1_Decimal, para.Inp_2_Decimal, para.Inp_3_Decimal, para.Inp_4_Decimal,
								para.Inp_1_Min, para.Inp_2_Min, para.Inp_3_Min, para.Inp_4_Min,
								para.Inp_1_Max, para.Inp_2_Max, para.Inp_3_Max, para.Inp_4_Max,
								para.AL_1, para.AL_2, para.AL_3, para.AL_4,
								para.AL_1_Input, para.AL_2_Input, para.AL_3_Input, para.AL_4_Input,
								para.AL_1_Typ, para.AL_2_Typ, para.AL_3_Typ, para.AL_4_Typ,
								para.AL_Number,
								para.FinA_ScaleMin, para.FinA_ScaleMax, para.FinA_Decimalplace,
								para.FinB_ScaleMin, para.FinB_ScaleMax, para.FinB_Decimalplace
						};
            
						// Parameter einlesen
						for (int s = 0; s < SignInt.Length; s++)
						{
							QUAREBEXPara9163.SignInt9163 sig = SignInt[s];
							// falls 2 Bytes, gesamten Datentelegramm lesen, andernfalls einen Parameter
							short nrInt = (sig.Typ == 5) ? (short)2 : (short)1;
							// Die zu lesende Register-Range angeben.
							telegramm.CreateCommand(sig.Adress, QUAREBEXTelegramm9163.RTUCommands.READ_N_WORDS, nrInt);
							// Das Telegramm senden
							if (port.ReadWrite(ioTelegramm))
							{
								// telegramm.ResponseData als erster Registerwert bzw. 2 Byte-Wert
								SignInt[s].Value = telegramm.ResponseData1;
								// Set after any successful read, so a partly answered list still
								// goes on to conversion.
								IsMeasOnlineDataFromDevice = true;
							}
							else if (port.ErrorCode == EFAComEnumsError.deviceNonResponse)
							{
								// A device that does not respond ends the whole read with false;
								// other errors only skip that register and leave its value as it
								// was.
								port.Close();
								return false;
							}
						}
            
						// Conversion runs only if at least one register was read.
						if (IsMeasOnlineDataFromDevice)
						{
							// Init der Daten
							IsMeasOnlineDataFromDevice = InitMeasData(para);
						}
						port.Close();
					}
				}
				catch { }
			}
			return (IsMeasOnlineDataFromDevice);
		}
   
		/// <summary>
		/// Works from the parameter values alone, without port access.
		/// </summary>
		public override bool InitMeasData(IFADeviceParameter parameter)
		{
			// A parameter object of any other type yields false and changes nothing.
			QUAREBEXPara9163 paraAll = parameter as QUAREBEXPara9163;
			if (paraAll == null)
			{
				return false;
			}

			// Twenty unit texts, indexed 0 to 19 by the raw display-unit register value.
			string[] pvUnits = new string[]
				{
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_0,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_1,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_2,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_3,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_4,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_5,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_6,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_7,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_8,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_9,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_10,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_11,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_12,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_13,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_14,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_15,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_16,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_17,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_18,
					Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_19
				};

			// Online-Messwerte-Daten einlesen
			MeasOnlineUnit = new string[4];
			// A raw value of 20 or more leaves that channel's unit null.
			if (paraAll.Inp_1_PV_Displ.Value < pvUnits.Length) MeasOnlineUnit[0] = pvUnits[paraAll.Inp_1_PV_Displ.Value];
			if (paraAll.Inp_2_PV_Displ.Value < pvUnits.Length) MeasOnlineUnit[1] = pvUnits[paraAll.Inp_2_PV_Displ.Value];
			if (paraAll.Inp_3_PV_Displ.Value < pvUnits.Length) MeasOnlineUnit[2] = pvUnits[paraAll.Inp_3_PV_Displ.Value];
			if (paraAll.Inp_4_PV_Displ.Value < pvUnits.Length) MeasOnlineUnit[3] = pvUnits[paraAll.Inp_4_PV_Displ.Value];
			MeasDataChanel01_Unit.Unit = MeasOnlineUnit[0];
			MeasDataChanel02_Unit.Unit = MeasOnlineUnit[1];
			MeasDataChanel03_Unit.Unit = MeasOnlineUnit[2];
			MeasDataChanel04_Unit.Unit = MeasOnlineUnit[3];

			MeasOnlineDecimalplace = new int[6];
			// Only the low three bits count for the inputs, so 0x0012 gives 2 decimal places; the
			// Fin channels take their full register value.
			MeasOnlineDecimalplace[0] = paraAll.Inp_1_Decimal.Value & 0x0007;
			MeasOnlineDecimalplace[1] = paraAll.Inp_2_Decimal.Value & 0x0007;
			MeasOnlineDecimalplace[2] = paraAll.Inp_3_Decimal.Value & 0x0007;
			MeasOnlineDecimalplace[3] = paraAll.Inp_4_Decimal.Value & 0x0007;
			MeasOnlineDecimalplace[4] = paraAll.FinA_Decimalplace.Value;
			MeasOnlineDecimalplace[5] = paraAll.FinB_Decimalplace.Value;

			MeasOnlineScaleValuesMin = new float[6];
			MeasOnlineScaleValuesMax = new float[6];
			// Scale limits are raw integers shifted by the channel's decimal places, e.g. raw 1234
			// with 2 decimal places gives 12.34.
			MeasOnlineScaleValuesMin[0] = (float)(paraAll.Inp_1_Min.Value / Math.Pow(10, MeasOnlineDecimalplace[0]));
			MeasOnlineScaleValuesMin[1] = (float)(paraAll.Inp_2_Min.Value / Math.Pow(10, MeasOnlineDecimalplace[1]));
			MeasOnlineScaleValuesMin[2] = (float)(paraAll.Inp_3_Min.Value / Math.Pow(10, MeasOnlineDecimalplace[2]));
			MeasOnlineScaleValuesMin[3] = (float)(paraAll.Inp_4_Min.Value / Math.Pow(10, MeasOnlineDecimalplace[3]));
			MeasOnlineScaleValuesMin[4] = (float)(paraAll.FinA_ScaleMin.Value / Math.Pow(10, MeasOnlineDecimalplace[4]));
			MeasOnlineScaleValuesMin[5] = (float)(paraAll.FinB_ScaleMin.Value / Math.Pow(10, MeasOnlineDecimalplace[5]));
			MeasOnlineScaleValuesMax[0] = (float)(paraAll.Inp_1_Max.Value / Math.Pow(10, MeasOnlineDecimalplace[0]));
			MeasOnlineScaleValuesMax[1] = (float)(paraAll.Inp_2_Max.Value / Math.Pow(10, MeasOnlineDecimalplace[1]));
			MeasOnlineScaleValuesMax[2] = (float)(paraAll.Inp_3_Max.Value / Math.Pow(10, MeasOnlineDecimalplace[2]));
			MeasOnlineScaleValuesMax[3] = (float)(paraAll.Inp_4_Max.Value / Math.Pow(10, MeasOnlineDecimalplace[3]));
			MeasOnlineScaleValuesMax[4] = (float)(paraAll.FinA_ScaleMax.Value / Math.Pow(10, MeasOnlineDecimalplace[4]));
			MeasOnlineScaleValuesMax[5] = (float)(paraAll.FinB_ScaleMax.Value / Math.Pow(10, MeasOnlineDecimalplace[5]));

			int[] alValues = new int[4];
			EFAChanelSetPointsModi[] alModis = new EFAChanelSetPointsModi[4];
			alValues[0] = paraAll.AL_1.Value;
			alValues[1] = paraAll.AL_2.Value;
			alValues[2] = paraAll.AL_3.Value;
			alValues[3] = paraAll.AL_4.Value;
			// Alarms numbered above AL_Number are disabled, e.g. AL_Number 2 disables alarms 3 and
			// 4 whatever their type.
			alModis[0] = GetMeasSetpoinModi(paraAll.AL_1_Typ.Value, 1, paraAll.AL_Number.Value);
			alModis[1] = GetMeasSetpoinModi(paraAll.AL_2_Typ.Value, 2, paraAll.AL_Number.Value);
			alModis[2] = GetMeasSetpoinModi(paraAll.AL_3_Typ.Value, 3, paraAll.AL_Number.Value);
			alModis[3] = GetMeasSetpoinModi(paraAll.AL_4_Typ.Value, 4, paraAll.AL_Number.Value);

			// Each alarm's input value is used directly as the index of the channel it belongs to.
			int[] alMapping = new int[4];
			alMapping[0] = paraAll.AL_1_Input.Value;
			alMapping[1] = paraAll.AL_2_Input.Value;
			alMapping[2] = paraAll.AL_3_Input.Value;
			alMapping[3] = paraAll.AL_4_Input.Value;

			MeasOnlineSetpointsValues = new float[6][];
			MeasOnlineSetpointsModis = new EFAChanelSetPointsModi[6][];

			// One counter per possible input value; an input value at or above IntDeviceMax would
			// be out of range here.
			int[] alMappingInputCounter = new int[paraAll.AL_1_Input.IntDeviceMax];

			int alCounter = 0;
			for (int i = 0; i < alMapping.Length; i++)
			{
				alMappingInputCounter[alMapping[i]]++;
			}

			// Max Anzahl Werte im Array zuweisen
			MeasOnlineSetpointsValues[0] = new float[4];
			MeasOnlineSetpointsValues[1] = new float[4];
			MeasOnlineSetpointsValues[2] = new float[4];
			MeasOnlineSetpointsValues[3] = new float[4];
			MeasOnlineSetpointsValues[4] = new float[4];
			MeasOnlineSetpointsValues[5] = new float[4];
			MeasOnlineSetpointsModis[0] = new EFAChanelSetPointsModi[4];
			MeasOnlineSetpointsModis[1] = new EFAChanelSetPointsModi[4];
			MeasOnlineSetpointsModis[2] = new EFAChanelSetPointsModi[4];
			MeasOnlineSetpointsModis[3] = new EFAChanelSetPointsModi[4];
			MeasOnlineSetpointsModis[4] = new EFAChanelSetPointsModi[4];
			MeasOnlineSetpointsModis[5] = new EFAChanelSetPointsModi[4];

			// kanalNr runs from 0 to 4 (Length 6 minus 1), so channel index 5 never receives
			// alarms.
			for (int kanalNr = 0; kanalNr < MeasOnlineDecimalplace.Length - 1; kanalNr++)
			{
				if (alMappingInputCounter[kanalNr] > 0)
				{
					alCounter = 0;
					for (int alNr = 0; alNr < alMapping.Length; alNr++)
					{
						if (alMapping[alNr] == kanalNr)
						{
							// Matching alarms fill a channel's slots in alarm order, scaled by
							// that channel's decimal places, e.g. alarms 1 and 3 on channel 0 with
							// raw 500 and 1 decimal place give slot 0 = 50.0 and slot 1 from alarm
							// 3.
							MeasOnlineSetpointsValues[kanalNr][alCounter] = (float)(alValues[alNr] / Math.Pow(10, MeasOnlineDecimalplace[kanalNr]));
							MeasOnlineSetpointsModis[kanalNr][alCounter] = alModis[alNr];
							alCounter++;
						}
					}
				}
			}

			IsMeasOnlineDataFromDevice = true;

			return true;
		}

		/// <summary>
		/// No extra work after a measurement; always reports success.
		/// </summary>
		public override bool PostMeasFunction()
		{
			return true;
		}

		/// <summary>
		/// The alarm number is compared with the configured count first; after that only bit 0 of
		/// the type matters, e.g. type 3 gives Max and type 2 gives Min.
		/// </summary>
		private EFAChanelSetPointsModi GetMeasSetpoinModi(int alTyp, int nr, int maxNr)
		{
			if (nr > maxNr)
			{
				return EFAChanelSetPointsModi.Disable;
			}
			if ((alTyp & 0x0001) == 0x0001)
			{
				return EFAChanelSetPointsModi.Max;
			}
			return EFAChanelSetPointsModi.Min;
		}


		public override bool SetOnlineDeviceDatenToAppSettings(QUAREBEXMeasDeviceInputOutputChanels chanelMapping)
		{
			IFADeviceList devListe = AppGlobal.DeviceList;
			int channelOutput = chanelMapping.OutputChanel;
			int channelInput = chanelMapping.InputChanel;

			// Setpoints are overwritten only when the output channel is set to take them from the
			// device; all four slots are copied, including unused ones.
			if ((devListe.MeasChanelSetpointsModi[channelOutput].Modi == EFAChanelSetPointModi.Device) && MeasOnlineSetpointsValues[channelInput] != null)
			{
				for (int i = 0; i < MeasOnlineSetpointsValues[channelInput].Length; i++)
				{
					devListe.MeasChanelSetpoints[channelOutput][i].Value = MeasOnlineSetpointsValues[channelInput][i];
					devListe.MeasChanelSetpoints[channelOutput][i].Modi = MeasOnlineSetpointsModis[channelInput][i];
				}
			}

			// The decimal place is always copied, while the zoom limits are copied only when the
			// output channel asks for device values.
			devListe.MeasGraphChanelDecimalplace[channelOutput] = MeasOnlineDecimalplace[channelInput];
			if (devListe.MeasGraphChanelZoom[channelOutput].IsHasToReadFromDevice)
			{
				devListe.MeasGraphChanelZoom[channelOutput].ZoomMin = MeasOnlineScaleValuesMin[channelInput];
				devListe.MeasGraphChanelZoom[channelOutput].ZoomMax = MeasOnlineScaleValuesMax[channelInput];
			}

			// Units are updated by device channel position, independent of the mapping passed in.
			QUAREBEXChartUnits[] chartUnits = new QUAREBEXChartUnits[] { MeasDataChanel01_Unit, MeasDataChanel02_Unit, MeasDataChanel03_Unit, MeasDataChanel04_Unit, MeasDataChanel05_Unit, MeasDataChanel06_Unit };

			// Anzeigeeinheiten auf Basis der Gerätewerte
			for (int i = 0; i < 6; i++)
			{
				if ((MeasOnlineUnit.Length > i) && chartUnits[i].ReadFromDevice)
				{
					chartUnits[i].Unit = MeasOnlineUnit[i];
				}
			}

			return true;
		}
		#endregion

		/// <summary>
		/// Only channel 2 depends on Is2HK; every other channel number is accepted.
		/// </summary>
		public override bool IsChanelPossible(int kanalNr)
		{
			if (!Is2HK && kanalNr == 2)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reachability is judged by one read of the software-version register; the port is closed
		/// right after that exchange, before the result is evaluated.
		/// </summary>
		public override bool IsOnline()
      {
         bool rc = false;
         QUAREBEXPara9163 paraAll = new QUAREBEXPara9163(null, null);
         if (AppGlobal.PortDeviceListe.GetPort(this) is QUAREBEXPortRS port)
         {
            try
            {
               bool ok = port.Open();
               bool ok2 = false;
               if (ok)
               {
                  QUAREBEXTelegramm9163 telegramm = new QUAREBEXTelegramm9163();

                  // Software-Version lesen  
                  telegramm.DeviceAddress = (byte)DeviceAdress;

                  QUAREBEXPara9163.SignInt9163 para = paraAll.Info_Device_SW_Version;
                  telegramm.CreateCommand(para.Adress, QUAREBEXTelegramm9163.RTUCommands.READ_N_WORDS, 1);

                  ok2 = port.ReadWrite(telegramm);
                  port.Close();

                  if (ok2)
                  {
                     rc = true;
                  }
                  else if (port.ErrorCode == EFAComEnumsError.deviceNonResponse)
                  {
                     // rc is already false here, so every failed read reports offline, whatever
                     // the error code.
                     rc = false;
                  }
               }
            }
            catch
            {
               // Any exception while opening or talking to the port counts as offline.
               return false;
            }
         }

         return rc;
      }

		public override bool IsDemo()
		{
			// Depends only on the license state, not on the device.
			return (MeasLicens.License == EFALicensState.DemoMod);
		}
	}
}
