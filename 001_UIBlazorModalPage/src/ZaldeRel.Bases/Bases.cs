/*
 * Keeps three kinds of shared setup: a unit list stored in an INI section, fixed tables of
 * serial-port options and per-device limits, and process-wide static references.
 * QUAREBEXUnitsManager reads a quoted, semicolon-separated unit string through QUAREBEXIni and
 * parses it into a sorted list. Callers can then add units, and Save writes the whole list back in
 * the same format, but only after at least one new unit was added. DefaultDeviceSettings holds no
 * state; its per-device methods use switch statements to map an EFASupportetDevice91xx value to
 * address limits, baud rates and data formats. AppGlobal exposes mutable static fields that any
 * code can read or replace.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Text;

using System.Management;

using System.Windows.Forms;
using System.Collections;

using Microsoft.Win32;
using System.Runtime.ExceptionServices;
using System.Timers;

using ZaldeRel.Bases;
using ZaldeRel.Contracts;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases
{
    public class QUAREBEXUnitsManager : IFAUnitsManager
    {
        private const string SECTION = "UNITS";
        private const string KEY = "UNITS";
        /// <summary>
        /// The split marker is the three characters quote, semicolon, quote. The quote before the
        /// first unit and the quote-semicolon after the last unit are not removed by the split, so
        /// the constructor trims them separately.
        /// </summary>
        private static readonly string[] SEPARATOR = new string[] { "\";\"" };

        /// <summary>
        /// Key and value are always the same unit text. The list is therefore ordered by unit name,
        /// and GetUnits returns the units sorted. Adding an existing key throws ArgumentException,
        /// which is why Add checks first.
        /// </summary>
        private readonly SortedList<string, string> _units;
        private readonly QUAREBEXIni _ini;

        /// <summary>
        /// Only Add sets this flag when a new unit goes in. Save writes only while it is set.
        /// </summary>
        private bool _isAddNew;

        public QUAREBEXUnitsManager(QUAREBEXIni ini)
        {
            this._ini = ini;

            // The built-in unit list, in the same quoted format as the stored value, is passed to
            // ReadValueEx together with the section and key.
            String s = "\"rad\";\"lbf in\";\"lbf ft\";\"MW\";\"W\";\"mW\";\"kW\";\"°\";\"1/s\";\"1/min\";\"%\";\"bar\";\"g\";\"hPa\";\"kg\";\"kN\";\"m\";\"mA\";\"mbar\";\"mg\";\"mm\";\"mV\";\"mv/V\";\"N\";\"Nm\";\"Ncm\";\"psi\";\"V\";";
            String SerialNumberCollection = this._ini.ReadValueEx(s, "UNITS", "UNITS");

            this._units = new SortedList<string, string>();

            // Example: the string "rad";"W";"V"; splits into three pieces. The first keeps a
            // leading quote and the last keeps a trailing quote-semicolon, and the two fixups
            // below remove them to give rad, W and V. A single item such as "rad"; gets both
            // fixups and becomes rad. An empty string yields no pieces and no units.
            String[] all = SerialNumberCollection.Split(SEPARATOR, StringSplitOptions.RemoveEmptyEntries);
            if (null != all && all.Length > 0)
            {
                all[0] = all[0].Substring(1, all[0].Length - 1);
                all[all.Length - 1] = all[all.Length - 1].Replace("\";", "");
            }
            // If the stored string lists a unit twice, SortedList.Add throws ArgumentException, so
            // construction fails on duplicates.
            foreach (String unit in all)
            {
                this._units.Add(unit, unit);
            }
        }

        #region IFAUnitsManager Members

        /// <summary>
        /// Copies the values into a new array, so callers cannot change the internal list through
        /// it. The order follows the sorted keys.
        /// </summary>
        public string[] GetUnits()
        {
            String[] units = new String[this._units.Count];
            this._units.Values.CopyTo(units, 0);

            return units;
        }

        /// <summary>
        /// A unit that is already present is ignored without error and does not set the save flag.
        /// </summary>
        public void Add(string newUnit)
        {
            if (!this._units.ContainsValue(newUnit))
            {
                this._units.Add(newUnit, newUnit);
                this._isAddNew = true;
            }
        }

        /// <summary>
        /// Always returns true. When nothing was added since construction, it skips the write
        /// completely.
        /// </summary>
        public bool Save()
        {
            if (!this._isAddNew)
            {
                return true;
            }

            StringBuilder stb = new StringBuilder();
            foreach (string item in this._units.Values)
            {
                // Each unit is wrapped as "unit"; so the written string has the same shape the
                // constructor parses. For example, rad and W become "rad";"W";.
                stb.AppendFormat("\"{0}\";", item);
            }

            this._ini.WriteValueEx(SECTION, KEY, stb.ToString(), false);

            return true;
        }

        #endregion
    }

    public class DefaultDeviceSettings
    {
        /// <summary>
        /// Builds a new array on each call from four localized resource strings, in a fixed order.
        /// </summary>
        public static Object[] GetSupportetComDataFormatsLong()
        {
            Object[] retValue = { Resources.Properties.Resources.ComInterface_Para_long_0, Resources.Properties.Resources.ComInterface_Para_long_1, Resources.Properties.Resources.ComInterface_Para_long_2, Resources.Properties.Resources.ComInterface_Para_long_3 };

            return retValue;
        }
        public static Array GetSupportetComDataFormatsEnum()
        {
            // Enum.GetValues returns every defined member, sorted by underlying value.
            return Enum.GetValues(typeof(EFAComEnumsDataFormat));
        }
        public static Object[] GetSupportetPortMode()
        {
            Object[] retValue = { Resources.Properties.Resources.ComInterface_Settings_Mode_0, Resources.Properties.Resources.ComInterface_Settings_Mode_1, Resources.Properties.Resources.ComInterface_Settings_Mode_2 };

            return retValue;
        }
        public static Object[] GetSupportetBaudRates()
        {
            // Boxed Int32 values in ascending order, from 1200 up to 921600. Every per-device list
            // in GetSupportetDevicesBaudRates is a subset of this set.
            Object[] retValue = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200, 230400, 921600 };

            return retValue;
        }
        public static Object[] GetSupportetDevices()
        {
            String[] test = Enum.GetNames(typeof(EFASupportetDevice91xx));
            Object[] retValue = new Object[test.Length];

            // i counts the kept names and is also the next write index. The array starts sized for
            // all enum names and is cut down to i afterwards. For example, the names D9163, iPT910
            // and DML give 9163 and ML, and the array length becomes 2.
            Int32 i = 0;
            foreach (string item in test)
            {
                // nur die Gerätetypen selbst (Dxxxx), nicht die weiteren Namen, unter denen die Teile sie führen
                if (!System.Text.RegularExpressions.Regex.IsMatch(item, "^D([0-9]{4}|ML)$")) continue;
                // Substring(1) removes the leading D.
                retValue[i++] = item.Substring(1);
            }
            Array.Resize(ref retValue, i);
            return retValue;
        }

        // Die Geraetetypen (Dxxxx) stehen bei der Anzeige-Familie, deren Baudraten und Datenformat sie haben:
        // 9163 Modbus 19200 (PT910/914), 9180/9181 ASCII (PT918), 8661-Familie und 9205 115200/921600 (iPT910/918),
        // die uebrigen DLL-Geraete nur 921600 (iPT914 ff.)
        public static Int32 GetSupportetDevicesMaxAddress(EFASupportetDevice91xx Device)
        {
            // Paired with GetSupportetDevicesMinAddress, this gives three address ranges. The
            // first group has 0 to 0, PT910, PT914 and D9163 have 1 to 99, and PT918, D9180 and
            // D9181 have 1 to 247. Any enum member not listed throws NotSupportedException
            // carrying the member name. A new device must therefore be added to this switch and to
            // the three that follow.
            switch (Device)
            {
                case EFASupportetDevice91xx.iPT910:
                case EFASupportetDevice91xx.iPT914:
                case EFASupportetDevice91xx.iPT918:
                case EFASupportetDevice91xx.iPT922:
                case EFASupportetDevice91xx.iPT921:
                case EFASupportetDevice91xx.iPT923:
                case EFASupportetDevice91xx.iPT920:
                case EFASupportetDevice91xx.iPT919:
                case EFASupportetDevice91xx.iPTE913:
                case EFASupportetDevice91xx.iPTE915:
                case EFASupportetDevice91xx.D8625:
                case EFASupportetDevice91xx.D8630:
                case EFASupportetDevice91xx.D8631:
                case EFASupportetDevice91xx.D8655:
                case EFASupportetDevice91xx.D8656:
                case EFASupportetDevice91xx.D8661:
                case EFASupportetDevice91xx.D9205:
                case EFASupportetDevice91xx.D9206:
                case EFASupportetDevice91xx.D9250:
                case EFASupportetDevice91xx.D9251:
                    return 0;
                case EFASupportetDevice91xx.PT910:
                case EFASupportetDevice91xx.PT914:
                case EFASupportetDevice91xx.D9163:
                    return 99;
                case EFASupportetDevice91xx.PT918:
                case EFASupportetDevice91xx.D9180:
                case EFASupportetDevice91xx.D9181:
                    return 247;
                default:
                    throw new NotSupportedException(Device.ToString());
            }
        }
        public static Int32 GetSupportetDevicesMinAddress(EFASupportetDevice91xx Device)
        {
            // This grouping must stay aligned with the maximum-address method. A device that
            // returns 1 here must return 99 or 247 there, and a device that returns 0 must return
            // 0.
            switch (Device)
            {
                case EFASupportetDevice91xx.iPT910:
                case EFASupportetDevice91xx.iPT914:
                case EFASupportetDevice91xx.iPT918:
                case EFASupportetDevice91xx.iPT922:
                case EFASupportetDevice91xx.iPT921:
                case EFASupportetDevice91xx.iPT923:
                case EFASupportetDevice91xx.iPT920:
                case EFASupportetDevice91xx.iPT919:
                case EFASupportetDevice91xx.iPTE913:
                case EFASupportetDevice91xx.iPTE915:
                case EFASupportetDevice91xx.D8625:
                case EFASupportetDevice91xx.D8630:
                case EFASupportetDevice91xx.D8631:
                case EFASupportetDevice91xx.D8655:
                case EFASupportetDevice91xx.D8656:
                case EFASupportetDevice91xx.D8661:
                case EFASupportetDevice91xx.D9205:
                case EFASupportetDevice91xx.D9206:
                case EFASupportetDevice91xx.D9250:
                case EFASupportetDevice91xx.D9251:
                    return 0;
                case EFASupportetDevice91xx.PT910:
                case EFASupportetDevice91xx.PT914:
                case EFASupportetDevice91xx.PT918:
                case EFASupportetDevice91xx.D9163:
                case EFASupportetDevice91xx.D9180:
                case EFASupportetDevice91xx.D9181:
                    return 1;
                default:
                    throw new NotSupportedException(Device.ToString());
            }
        }

        public static List<Int32> GetSupportetDevicesBaudRates(EFASupportetDevice91xx Device)
        {
            List<Int32> retValue = new List<Int32>();
            // The groups here do not match the data-format grouping. iPT918 and D9205 get 115200
            // and 921600 here but Modbus_iPT in the format method, so each switch has to be edited
            // on its own.
            switch (Device)
            {
                case EFASupportetDevice91xx.PT910:
                case EFASupportetDevice91xx.PT914:
                case EFASupportetDevice91xx.D9163:
                    // The older groups list the fastest rate first. A new list is built on every
                    // call, so callers may change it without affecting later calls.
                    retValue.AddRange(new Int32[] { 19200, 9600, 4800, 2400, 1200 });
                    break;
                case EFASupportetDevice91xx.PT918:
                case EFASupportetDevice91xx.D9180:
                case EFASupportetDevice91xx.D9181:
                    retValue.AddRange(new Int32[] { 115200, 57600, 38400, 19200, 9600, 4800, 2400, 1200 });
                    break;
                case EFASupportetDevice91xx.iPT910:
                case EFASupportetDevice91xx.iPT918:
                case EFASupportetDevice91xx.D8655:
                case EFASupportetDevice91xx.D8656:
                case EFASupportetDevice91xx.D8661:
                case EFASupportetDevice91xx.D9205:
                    retValue.AddRange(new Int32[] { 115200, 921600 });
                    break;
                case EFASupportetDevice91xx.iPT914:
                case EFASupportetDevice91xx.iPT922:
                case EFASupportetDevice91xx.iPT921:
                case EFASupportetDevice91xx.iPT923:
                case EFASupportetDevice91xx.iPT920:
                case EFASupportetDevice91xx.iPT919:
                case EFASupportetDevice91xx.iPTE913:
                case EFASupportetDevice91xx.iPTE915:
                case EFASupportetDevice91xx.D8625:
                case EFASupportetDevice91xx.D8630:
                case EFASupportetDevice91xx.D8631:
                case EFASupportetDevice91xx.D9206:
                case EFASupportetDevice91xx.D9250:
                case EFASupportetDevice91xx.D9251:
                    retValue.AddRange(new Int32[] { 921600 });
                    break;
                default:
                    throw new NotSupportedException(Device.ToString());
            }
            return retValue;
        }
        public static List<EFAComEnumsDataFormat> GetSupportetDevicesDataFormat(EFASupportetDevice91xx Device)
        {
            List<EFAComEnumsDataFormat> retValue = new List<EFAComEnumsDataFormat>();
            // Each device maps to exactly one format, which is returned as a one-element list.
            switch (Device)
            {
                case EFASupportetDevice91xx.PT910:
                case EFASupportetDevice91xx.PT914:
                case EFASupportetDevice91xx.D9163:
                    retValue.AddRange(new EFAComEnumsDataFormat[] { EFAComEnumsDataFormat.Modbus });
                    break;
                case EFASupportetDevice91xx.PT918:
                case EFASupportetDevice91xx.D9180:
                case EFASupportetDevice91xx.D9181:
                    retValue.AddRange(new EFAComEnumsDataFormat[] { EFAComEnumsDataFormat.Ascii });
                    break;
                case EFASupportetDevice91xx.iPT910:
                case EFASupportetDevice91xx.D8655:
                case EFASupportetDevice91xx.D8656:
                case EFASupportetDevice91xx.D8661:
                    retValue.AddRange(new EFAComEnumsDataFormat[] { EFAComEnumsDataFormat.PT910 });
                    break;

                case EFASupportetDevice91xx.iPT914:
                case EFASupportetDevice91xx.iPT918:
                case EFASupportetDevice91xx.iPT922:
                case EFASupportetDevice91xx.iPT921:
                case EFASupportetDevice91xx.iPT923:
                case EFASupportetDevice91xx.iPT920:
                case EFASupportetDevice91xx.iPT919:
                case EFASupportetDevice91xx.iPTE913:
                case EFASupportetDevice91xx.iPTE915:
                case EFASupportetDevice91xx.D9205:
                case EFASupportetDevice91xx.D8625:
                case EFASupportetDevice91xx.D8630:
                case EFASupportetDevice91xx.D8631:
                case EFASupportetDevice91xx.D9206:
                case EFASupportetDevice91xx.D9250:
                case EFASupportetDevice91xx.D9251:
                    retValue.AddRange(new EFAComEnumsDataFormat[] { EFAComEnumsDataFormat.Modbus_iPT });
                    break;
                default:
                    throw new NotSupportedException(Device.ToString());
            }
            return retValue;
        }
    }

    public static class AppGlobal
    {
        /// <summary>
        /// These references stay null until some code assigns them. Every reader in the process
        /// shares the same instance, and nothing here synchronizes access.
        /// </summary>
        public static IFADeviceFactory DeviceFactory;
        public static IFADeviceFunctions DeviceFunctions;
        public static IFALordaNoAppProgSettings AppProgSettings;
        public static IFAAppUserSettings AppUserSettings;
        public static ZaldeRel.Contracts.License.IFALicensManager LicensManager;
        public static ZaldeRel.Bases.Communication.QUAREBEXPortList PortDeviceListe = null;

        public static IFADeviceList DeviceList;

        public static IFAControlServer ServerLogic;
        public static IFAControlServerPlugIn ControllServerPlugIn;

        /// <summary>
        /// These are mutable defaults shared across the process. Assigning a new value changes what
        /// every later reader sees.
        /// </summary>
        public static int RequestTimeout = 2000;
        public static int RtsPauseEnde = 20;
        public static int RtsPauseNextCommand = 40;
        public static int RtsPauseStart = 20;
    }
}
