/*
 * Keeps the ports with their devices and the whole measurement configuration, and stores them in
 * one ini file. Load clears the port list and rebuilds ports and devices from numbered sections,
 * then reads the global and the 32 per-channel configuration objects from the MEASCONFIG section.
 * Save deletes the file and writes the same keys with the same numbering. Configuration objects
 * pass through WriteFields and ReadFields, which use reflection over their public fields. Only
 * values that differ from a freshly constructed instance are stored, so a missing key means the
 * default.
 */
#region using *.*

#region using *System.*

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;

#endregion

#region using *LordaNo.*

using ZaldeRel.Bases;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Measurement.MathLogic;

#endregion

#endregion

namespace LordaNo.Settings
{
	/// <summary>
	/// Die Geräteliste (AppSettings.GeraeteListe): Ports mit ihren Geräten und die Messkonfiguration,
	/// gespeichert in der Ini der Geräteliste (AppSettings.App.AppDeviceListFileName)
	/// </summary>
	public class DeviceList : IFADeviceList
	{
		#region Konstanten

		/// <summary>
		/// Section that holds the number of ports under the key COUNT.
		/// </summary>
		private const string SEC_PORTS = "PORTS";
		/// <summary>
		/// Prefix of the per-port sections, numbered from 1 (PORT1, PORT2, ...); device-specific
		/// settings go to sections such as PORT1_DEVICE1.
		/// </summary>
		private const string SEC_PORT = "PORT";
		/// <summary>
		/// Section for all measurement-configuration keys, including those written by WriteFields
		/// and read by ReadFields.
		/// </summary>
		private const string SEC_MEAS = "MEASCONFIG";

		/// <summary>
		/// Anzahl Messkanäle der Konfiguration (Höchstwert mit Lizenz)
		/// </summary>
		private const int MAXCHANELS = 32;

		/// <summary>
		/// Schaltpunkte A..D pro Kanal
		/// </summary>
		private const int SETPOINTS = 4;

		#endregion

		#region Konstruktor
		/// <summary>
		/// Leere Geräteliste mit der Standard-Messkonfiguration
		/// </summary>
		public DeviceList()
		{
			// Every configuration object and array slot is created here. ReadFields needs a
			// non-null object to get its type, so Load always finds one to read into.
			PortDeviceListe = new QUAREBEXPortList();
			MathLogicSettings = new QUAREBEXMathLogicSettings();

			MeasChanel_All_Doku = new QUAREBEXMeasDoku();
			MeasChanel_All_TriggerStart = new QUAREBEXTriggerStart();
			MeasChanel_All_TriggerStop = new QUAREBEXTriggerStop();
			MeasChanel_All_TriggerRepeat = new QUAREBEXTriggerRepeat();
			MeasChanel_All_Range = new QUAREBEXTriggerRange();

			MeasChanelDoku = new QUAREBEXMeasDoku[MAXCHANELS];
			MeasChanelTriggerStarts = new QUAREBEXTriggerStart[MAXCHANELS];
			MeasChanelTriggerStops = new QUAREBEXTriggerStop[MAXCHANELS];
			MeasChanelRange = new QUAREBEXTriggerRange[MAXCHANELS];
			MeasChanelVisuMode = new QUAREBEXChanelVisuMode[MAXCHANELS];
			MeasChanelSetpointsModi = new QUAREBEXChanelSetPointModi[MAXCHANELS];
			// Jagged array: each channel gets its own array of SETPOINTS entries, filled in the
			// loop below.
			MeasChanelSetpoints = new QUAREBEXChanelSetPoint[MAXCHANELS][];
			MeasGraphChanelZoom = new QUAREBEXChartZoom[MAXCHANELS];
			MeasGraphChanelDecimalplace = new int[MAXCHANELS];
			MeasChanelY1AxisChanels = new int[MAXCHANELS];
			MeasChanelY2AxisChanels = new int[MAXCHANELS];
			for (int i = 0; i < MAXCHANELS; i++)
			{
				MeasChanelDoku[i] = new QUAREBEXMeasDoku();
				MeasChanelTriggerStarts[i] = new QUAREBEXTriggerStart();
				MeasChanelTriggerStops[i] = new QUAREBEXTriggerStop();
				MeasChanelRange[i] = new QUAREBEXTriggerRange();
				MeasChanelVisuMode[i] = new QUAREBEXChanelVisuMode();
				MeasChanelSetpointsModi[i] = new QUAREBEXChanelSetPointModi();
				MeasGraphChanelZoom[i] = new QUAREBEXChartZoom();
				MeasChanelSetpoints[i] = new QUAREBEXChanelSetPoint[SETPOINTS];
				for (int k = 0; k < SETPOINTS; k++)
					MeasChanelSetpoints[i][k] = new QUAREBEXChanelSetPoint();
			}
		}
		#endregion

		#region Eigenschaften

		/// <summary>
		/// Ports mit ihren Geräten
		/// </summary>
		public QUAREBEXPortList PortDeviceListe { get; private set; }

		public IFAMathLogicSettings MathLogicSettings { get; set; }
		public EFAMeasMultiChanelMode MeasChanelMultiMode { get; set; }
		public EFAMeasModes MeasModi { get; set; }
		public EFAChanelTriggerConfigModi MeasChanelTriggerConfig { get; set; }
		public EFAChanelDokuConfigModi MeasChanelDokuConfig { get; set; }
		public QUAREBEXMeasDoku MeasChanel_All_Doku { get; private set; }
		public QUAREBEXMeasDoku[] MeasChanelDoku { get; private set; }
		public QUAREBEXTriggerStart MeasChanel_All_TriggerStart { get; private set; }
		public QUAREBEXTriggerStart[] MeasChanelTriggerStarts { get; private set; }
		public QUAREBEXTriggerStop MeasChanel_All_TriggerStop { get; private set; }
		public QUAREBEXTriggerStop[] MeasChanelTriggerStops { get; private set; }
		public QUAREBEXTriggerRepeat MeasChanel_All_TriggerRepeat { get; private set; }
		public QUAREBEXTriggerRange MeasChanel_All_Range { get; private set; }
		public QUAREBEXTriggerRange[] MeasChanelRange { get; private set; }
		public QUAREBEXChanelVisuMode[] MeasChanelVisuMode { get; private set; }
		public QUAREBEXChanelSetPointModi[] MeasChanelSetpointsModi { get; private set; }
		public QUAREBEXChanelSetPoint[][] MeasChanelSetpoints { get; private set; }
		public QUAREBEXChartZoom[] MeasGraphChanelZoom { get; private set; }
		public int[] MeasGraphChanelDecimalplace { get; private set; }
		public int[] MeasChanelY1AxisChanels { get; private set; }
		public int[] MeasChanelY2AxisChanels { get; private set; }

		#endregion

		#region Laden / Speichern

		/// <summary>
		/// Lädt Ports, Geräte und Messkonfiguration aus der Ini; die bisherigen Ports werden entfernt
		/// </summary>
		/// <param name="fileName">Ini der Geräteliste</param>
		/// <returns>true, wenn die Datei vorhanden war</returns>
		public bool Load(string fileName)
		{
			// A missing file returns false and leaves the current ports and configuration
			// untouched.
			if (!File.Exists(fileName))
				return false;

			QUAREBEXIni ini = new QUAREBEXIni(fileName, "");

			// Removes the first port by its name until none is left, so the loop only ends if
			// PortRemove actually removes that port.
			while (PortDeviceListe.CountPort() > 0)
				PortDeviceListe.PortRemove(PortDeviceListe.GetPort(0).FriendlyName);

			// A missing COUNT key reads as 0, which gives an empty port list.
			int ports = ini.ReadValueEx(0, SEC_PORTS, "COUNT");
			for (int p = 1; p <= ports; p++)
			{
				string sec = SEC_PORT + p;
				QUAREBEXComInterfaceSettings settings = QUAREBEXComInterfaceSettings.GetInterfaceFromPersistierung(ini.ReadValueEx("", sec, "SETTINGS"), null);
				IFAComPort port = PortDeviceListe.PortAdd(settings, AppSettings.App.IsComLogger);
				// A port the list does not accept is skipped together with all of its devices.
				if (port == null)
					continue;

				int devices = ini.ReadValueEx(0, sec, "DEVICES");
				for (int d = 1; d <= devices; d++)
				{
					string key = "DEVICE" + d + "_";
					// The device object comes from the factory, chosen by the stored type number;
					// its current values serve as defaults for any missing keys below.
					QUAREBEXDeviceBase device = (QUAREBEXDeviceBase)AppGlobal.DeviceFactory.GetNewDeviceObject((EFASupportetDevice91xx)ini.ReadValueEx(0, sec, key + "TYP"));
					device.DeviceTypeName = ini.ReadValueEx(device.DeviceTypeName ?? "", sec, key + "TYPNAME");
					device.SoftwareVersion = ini.ReadValueEx(device.SoftwareVersion ?? "", sec, key + "VERSION");
					device.DeviceAdress = ini.ReadValueEx(device.DeviceAdress, sec, key + "ADDRESS");
					device.Stationsname = ini.ReadValueEx(device.Stationsname ?? "", sec, key + "STATION");
					device.Seriennummer = ini.ReadValueEx(device.Seriennummer ?? "", sec, key + "SNR");
					// Graph mappings are read with isMath false and math mappings with true, both
					// from "input:output;..." strings.
					device.MeasGraphChanelsMapping = ReadMapping(ini.ReadValueEx("", sec, key + "GRAPH"), false);
					device.MeasMathChanelsMapping = ReadMapping(ini.ReadValueEx("", sec, key + "MATH"), true);
					// Further device settings come from the device's own section, for example
					// PORT2_DEVICE1.
					ini.InitFromIni(device, sec + "_DEVICE" + d);
					port.DeviceAdd(device);
				}
			}

			// A missing mode key reads as 0 and is cast to the enum.
			MeasChanelMultiMode = (EFAMeasMultiChanelMode)ini.ReadValueEx(0, SEC_MEAS, "MULTIMODE");
			MeasModi = (EFAMeasModes)ini.ReadValueEx(0, SEC_MEAS, "MEASMODE");
			MeasChanelTriggerConfig = (EFAChanelTriggerConfigModi)ini.ReadValueEx(0, SEC_MEAS, "TRIGGERCONFIG");
			MeasChanelDokuConfig = (EFAChanelDokuConfigModi)ini.ReadValueEx(0, SEC_MEAS, "DOKUCONFIG");
			ReadFields(ini, "DOKU", MeasChanel_All_Doku);
			ReadFields(ini, "TRIGGERSTART", MeasChanel_All_TriggerStart);
			ReadFields(ini, "TRIGGERSTOP", MeasChanel_All_TriggerStop);
			ReadFields(ini, "TRIGGERREPEAT", MeasChanel_All_TriggerRepeat);
			ReadFields(ini, "RANGE", MeasChanel_All_Range);
			for (int i = 0; i < MAXCHANELS; i++)
			{
				// Per-channel keys are numbered from 1, so channel index 0 uses DOKU1,
				// TRIGGERSTART1 and so on.
				string k = (i + 1).ToString();
				ReadFields(ini, "DOKU" + k, MeasChanelDoku[i]);
				ReadFields(ini, "TRIGGERSTART" + k, MeasChanelTriggerStarts[i]);
				ReadFields(ini, "TRIGGERSTOP" + k, MeasChanelTriggerStops[i]);
				ReadFields(ini, "RANGE" + k, MeasChanelRange[i]);
				ReadFields(ini, "VISUMODE" + k, MeasChanelVisuMode[i]);
				ReadFields(ini, "SETPOINTMODI" + k, MeasChanelSetpointsModi[i]);
				ReadFields(ini, "ZOOM" + k, MeasGraphChanelZoom[i]);
				for (int s = 0; s < SETPOINTS; s++)
					ReadFields(ini, "SETPOINT" + k + "_" + (s + 1), MeasChanelSetpoints[i][s]);
				// Save omits zero, so a missing key and a stored zero give the same result.
				MeasGraphChanelDecimalplace[i] = ini.ReadValueEx(0, SEC_MEAS, "DECIMALPLACE" + k);
				MeasChanelY1AxisChanels[i] = ini.ReadValueEx(0, SEC_MEAS, "Y1AXIS" + k);
				MeasChanelY2AxisChanels[i] = ini.ReadValueEx(0, SEC_MEAS, "Y2AXIS" + k);
			}

			// Runs after the ports are loaded, because it receives the port list together with the
			// configured channel count.
			MathLogicSettings.ConfigurationInit(ini, PortDeviceListe, AppSettings.App.MeasChanels);
			return true;
		}

		/// <summary>
		/// Speichert Ports, Geräte und Messkonfiguration in die Ini
		/// </summary>
		/// <param name="fileName">Ini der Geräteliste</param>
		public bool Save(string fileName)
		{
			// Deleting the file first drops keys for ports, devices or values that are gone or
			// back to default. Since default values are not written, those old keys would
			// otherwise survive.
			if (File.Exists(fileName))
				File.Delete(fileName);
			QUAREBEXIni ini = new QUAREBEXIni(fileName, "");

			int ports = PortDeviceListe.CountPort();
			ini.WriteValueEx(SEC_PORTS, "COUNT", ports, false);
			for (int p = 0; p < ports; p++)
			{
				// Ports and devices are numbered from 1 to match Load.
				string sec = SEC_PORT + (p + 1);
				IFAComPort port = PortDeviceListe.GetPort(p);
				ini.WriteValueEx(sec, "SETTINGS", port.SettingsPersistierung(), false);
				// The device count is written before the device keys; Load reads exactly this many
				// DEVICEn_ key groups.
				ini.WriteValueEx(sec, "DEVICES", port.DevicesOnPortList.Count, false);
				int d = 0;
				foreach (IFADevice device in port.DevicesOnPortList)
				{
					string key = "DEVICE" + (++d) + "_";
					// The type is stored as its enum number, which Load passes to the device
					// factory.
					ini.WriteValueEx(sec, key + "TYP", (int)device.DeviceTyp, false);
					ini.WriteValueEx(sec, key + "TYPNAME", device.DeviceTypeName ?? "", false);
					ini.WriteValueEx(sec, key + "VERSION", device.SoftwareVersion ?? "", false);
					ini.WriteValueEx(sec, key + "ADDRESS", device.DeviceAdress, false);
					ini.WriteValueEx(sec, key + "STATION", device.Stationsname ?? "", false);
					ini.WriteValueEx(sec, key + "SNR", device.Seriennummer ?? "", false);
					ini.WriteValueEx(sec, key + "GRAPH", WriteMapping(device.MeasGraphChanelsMapping), false);
					ini.WriteValueEx(sec, key + "MATH", WriteMapping(device.MeasMathChanelsMapping), false);
					ini.PersistiereToIni(device, sec + "_DEVICE" + d);
				}
			}

			ini.WriteValueEx(SEC_MEAS, "MULTIMODE", (int)MeasChanelMultiMode, false);
			ini.WriteValueEx(SEC_MEAS, "MEASMODE", (int)MeasModi, false);
			ini.WriteValueEx(SEC_MEAS, "TRIGGERCONFIG", (int)MeasChanelTriggerConfig, false);
			ini.WriteValueEx(SEC_MEAS, "DOKUCONFIG", (int)MeasChanelDokuConfig, false);
			WriteFields(ini, "DOKU", MeasChanel_All_Doku);
			WriteFields(ini, "TRIGGERSTART", MeasChanel_All_TriggerStart);
			WriteFields(ini, "TRIGGERSTOP", MeasChanel_All_TriggerStop);
			WriteFields(ini, "TRIGGERREPEAT", MeasChanel_All_TriggerRepeat);
			WriteFields(ini, "RANGE", MeasChanel_All_Range);
			for (int i = 0; i < MAXCHANELS; i++)
			{
				string k = (i + 1).ToString();
				WriteFields(ini, "DOKU" + k, MeasChanelDoku[i]);
				WriteFields(ini, "TRIGGERSTART" + k, MeasChanelTriggerStarts[i]);
				WriteFields(ini, "TRIGGERSTOP" + k, MeasChanelTriggerStops[i]);
				WriteFields(ini, "RANGE" + k, MeasChanelRange[i]);
				WriteFields(ini, "VISUMODE" + k, MeasChanelVisuMode[i]);
				WriteFields(ini, "SETPOINTMODI" + k, MeasChanelSetpointsModi[i]);
				WriteFields(ini, "ZOOM" + k, MeasGraphChanelZoom[i]);
				for (int s = 0; s < SETPOINTS; s++)
					WriteFields(ini, "SETPOINT" + k + "_" + (s + 1), MeasChanelSetpoints[i][s]);
				// Zero is not written, because Load reads a missing key as 0.
				if (MeasGraphChanelDecimalplace[i] != 0)
					ini.WriteValueEx(SEC_MEAS, "DECIMALPLACE" + k, MeasGraphChanelDecimalplace[i], false);
				if (MeasChanelY1AxisChanels[i] != 0)
					ini.WriteValueEx(SEC_MEAS, "Y1AXIS" + k, MeasChanelY1AxisChanels[i], false);
				if (MeasChanelY2AxisChanels[i] != 0)
					ini.WriteValueEx(SEC_MEAS, "Y2AXIS" + k, MeasChanelY2AxisChanels[i], false);
			}

			// The math logic settings write into the same ini, after everything else.
			MathLogicSettings.ConfigurationSave(ini);
			return true;
		}

		/// <summary>
		/// Speichert die Messkonfiguration (mit der Geräteliste) nach einer Messung
		/// </summary>
		public bool SaveMeasData()
		{
			// Uses the device list file name from the application settings, the same one Program
			// passes to Load at startup.
			return Save(AppSettings.App.AppDeviceListFileName);
		}

		/// <summary>
		/// Übernimmt die Messeinstellung (Abtastrate) des Gerätes für alle Geräte des gleichen Typs
		/// </summary>
		public void SetConfigToAllDevices(IFADevice device)
		{
			// The rate is handled as text; GetSampleRates receives it by reference and may change
			// it before it is applied.
			string sampleRate = device.MeasDataRate.ToString();
			AppGlobal.DeviceFactory.GetSampleRates(device, ref sampleRate);
			foreach (IFADevice other in PortDeviceListe.GetGlobalDeviceList())
			{
				// The source device is skipped by reference, and only devices of exactly the same
				// type receive the rate.
				if (other != device && other.DeviceTyp == device.DeviceTyp)
					AppGlobal.DeviceFactory.SetSampleRate(other, sampleRate);
			}
		}

		#endregion

		#region Hilfsmethoden

		/// <summary>
		/// Kanalzuordnung "Eingang:Ausgang;..." lesen
		/// </summary>
		private static List<QUAREBEXMeasDeviceInputOutputChanels> ReadMapping(string text, bool isMath)
		{
			List<QUAREBEXMeasDeviceInputOutputChanels> list = new List<QUAREBEXMeasDeviceInputOutputChanels>();
			// For example, "1:3;2:4" gives the pairs 1 to 3 and 2 to 4. An empty string or a
			// trailing ';' adds nothing, but a pair without ':' or with non-numeric parts throws.
			foreach (string paar in text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] werte = paar.Split(':');
				list.Add(new QUAREBEXMeasDeviceInputOutputChanels(int.Parse(werte[0]), int.Parse(werte[1]), isMath));
			}
			return list;
		}

		/// <summary>
		/// Kanalzuordnung als "Eingang:Ausgang;..." schreiben
		/// </summary>
		private static string WriteMapping(List<QUAREBEXMeasDeviceInputOutputChanels> list)
		{
			List<string> paare = new List<string>();
			// A null list is written as an empty string, which ReadMapping turns into an empty
			// list.
			if (list != null)
				foreach (QUAREBEXMeasDeviceInputOutputChanels map in list)
					paare.Add(map.InputChanel + ":" + map.OutputChanel);
			return string.Join(";", paare.ToArray());
		}

		/// <summary>
		/// Die einfachen öffentlichen Felder eines Konfigurationsobjekts unter "Prefix_Feld" schreiben,
		/// soweit sie vom Standardwert abweichen
		/// </summary>
		private static void WriteFields(QUAREBEXIni ini, string prefix, object obj)
		{
			// A fresh instance supplies the default values, so the type needs a public
			// parameterless constructor.
			object standard = Activator.CreateInstance(obj.GetType());
			foreach (FieldInfo fi in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				object wert = fi.GetValue(obj);
				// Values equal to the default are not written; ReadFields restores the default
				// when the key is missing.
				if (Equals(wert, fi.GetValue(standard)))
					continue;
				// Color, enum and DateTime are converted to an ARGB int, an int and ticks, so the
				// check below treats them as primitives.
				if (wert is Color)
					wert = ((Color)wert).ToArgb();
				else if (wert is Enum)
					wert = Convert.ToInt32(wert);
				else if (wert is DateTime)
					wert = ((DateTime)wert).Ticks;
				// Only strings and primitives are stored; other field types are left out.
				// Invariant culture writes 1.5 as "1.5" whatever the system settings are.
				if (wert is string || (wert != null && wert.GetType().IsPrimitive))
					ini.WriteValueEx(SEC_MEAS, prefix + "_" + fi.Name, Convert.ToString(wert, System.Globalization.CultureInfo.InvariantCulture), false);
			}
		}

		/// <summary>
		/// Die einfachen öffentlichen Felder eines Konfigurationsobjekts aus "Prefix_Feld" lesen,
		/// fehlende auf den Standardwert
		/// </summary>
		private static void ReadFields(QUAREBEXIni ini, string prefix, object obj)
		{
			object standard = Activator.CreateInstance(obj.GetType());
			foreach (FieldInfo fi in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				Type ft = fi.FieldType;
				// Readonly fields, and field types that WriteFields cannot store, are skipped.
				if (fi.IsInitOnly || !(ft == typeof(string) || ft.IsPrimitive || ft.IsEnum || ft == typeof(Color) || ft == typeof(DateTime)))
					continue;
				string text = ini.ReadValueEx("", SEC_MEAS, prefix + "_" + fi.Name);
				// An empty or missing value resets the field to its default, overwriting anything
				// from an earlier load.
				if (text.Length == 0)
				{
					fi.SetValue(obj, fi.GetValue(standard));
					continue;
				}
				// Parsing mirrors WriteFields: an ARGB int becomes a Color, an int becomes the
				// enum, ticks become a DateTime, and everything else goes through
				// invariant-culture conversion.
				if (ft == typeof(Color))
					fi.SetValue(obj, Color.FromArgb(int.Parse(text)));
				else if (ft.IsEnum)
					fi.SetValue(obj, Enum.ToObject(ft, int.Parse(text)));
				else if (ft == typeof(DateTime))
					fi.SetValue(obj, new DateTime(long.Parse(text)));
				else
					fi.SetValue(obj, Convert.ChangeType(text, ft, System.Globalization.CultureInfo.InvariantCulture));
			}
		}

		#endregion
	}
}
