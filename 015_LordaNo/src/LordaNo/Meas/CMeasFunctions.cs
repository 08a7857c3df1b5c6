/*
 * Decides whether a measurement may start by checking the global device list, each device's mapped
 * measurement channels and the licence record fetched per device type. GetMeasDevices gathers
 * measurement-capable devices that have a channel number above zero. GetNoMeasLicensDeviceAndCheck
 * walks those devices and returns the device types without a usable licence. The
 * CheckLicensForMeas overloads use that result, or a single device's licence, to reopen the
 * licence dialog in a loop until the licence is sufficient or the user chooses something else.
 * Several methods write the fetched licence into each device's MeasLicens, and
 * RemoveNoLicensDeviceInMeas zeroes channel numbers, so calling them changes shared device state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using ZedGraph;
using System.Data.SqlClient;

using ZaldeRel.Contracts;
using ZaldeRel.Contracts.License;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Resources.Properties;
using LordaNo.Settings;

namespace LordaNo.Meas
{
    /// <summary>
    /// Holds only static helpers and no fields of its own; all state is read from and written to
    /// the AppGlobal and AppSettings device lists.
    /// </summary>
    class CMeasFunctions
    {
        /// <summary>
        /// Überprüfung ob die angehängten Messgeräte keine Messkanäle aktiviert haben
        /// </summary>
        internal static bool CheckIsEmptyChanels()
        {
            // Counts devices that have at least one graph channel mapping.
            List<IFADevice> list = AppGlobal.PortDeviceListe.GetGlobalDeviceList().Where(d => d.MeasGraphChanelsMapping.Count > 0).ToList();
            // Counts math/logic outputs that are routed to a graph (OutputGraph above zero).
            List<IFAMathLogicOutputSettings> listOut = AppGlobal.DeviceList.MathLogicSettings.OutPutSettingsDict.Values.Where(d => d.OutputGraph > 0).ToList();
            // True only when neither devices nor math/logic outputs feed the graph, meaning there
            // is nothing to measure.
            return list.Count == 0 && listOut.Count == 0;
        }

        #region ladet Messung aus Datenbank und prüft ob es im Datenbak eine zuordnung gibt
        /// <summary>
        /// Eine Prüfung ob die Kanalbene nicht leer ist (wenn es Leer ist werden die Kanalbenen von DB gelasen)
        /// wenn danach noch der Wert fehlt wird der user nach Lizenz gefragt
        /// </summary>
        internal static bool CheckLicensForMeas(out bool isWant3MinutsMeas, Form caller)
        {
            // An out parameter must be assigned on every return path; it becomes true only in the
            // 3-minute branch below.
            isWant3MinutsMeas = false;
            // The flag is still false on entry and is only set right before a return, so in
            // practice the loop runs while at least one device type lacks a licence.
            List<EFASupportetDevice91xx> list = GetNoMeasLicensDeviceAndCheck();

            //sollte nach mögliche änderung die Lizenzkanäle doch nicht korrekt sein wird derUSer nach Lizenz nachgefragt
            while (isWant3MinutsMeas || list.Count > 0)
            {
                // A new dialog is created on each pass, so every retry starts from fresh dialog
                // state.
                frmLizenz licensInfo = new frmLizenz(true);

                if (licensInfo.ShowDialog(caller) == DialogResult.OK)
                {
                    // der Wunsch nach eine 3Min Messung
                    if (licensInfo.IsWant3MinutsMeas)
                    {
                        // Returns false together with the out flag set, which lets the caller tell
                        // "restricted 3-minute measurement" apart from a plain cancel.
                        isWant3MinutsMeas = true;
                        return false;
                    }
                    else if (licensInfo.IsLicensChanged)
                        // Lizensdaten haben sich in die Db geändert 
                        //wird die überprüfung der notwendigen Lizenz noch einmal wiederholt
                        list = GetNoMeasLicensDeviceAndCheck();
                    else
                    {
                        // The user chose to drop unlicensed devices, so the measurement may go on
                        // (true); any other OK outcome without a licence change returns false.
                        if (licensInfo.IsRemoveNoLicenseDevice)
                            return true;
                        return false;
                    }
                }
                else
                    // Abbruch
                    return false;               
            }
            // Reached either when no type was missing a licence at the start, or after a licence
            // change left the list empty.
            return true;
        }

        /// <summary>
        /// Collects the type names of devices without measurement support and shows them in one
        /// informational dialog; the return value does not depend on the result.
        /// </summary>
        internal static bool CheckInvalidMeasurementDevices()
        {
            List<IFADevice> list = AppSettings.GeraeteListe.PortDeviceListe.GetGlobalDeviceList();
            String strDevices = "";
            // Each IFADevice is cast to QUAREBEXDeviceBase by the foreach, so an element of
            // another type would throw InvalidCastException.
            foreach (QUAREBEXDeviceBase DeviceBase in list)
            {
                if (!DeviceBase.MeasAvailable)
                {
                    if (!strDevices.Contains(DeviceBase.DeviceTypeName.ToString()))
                    {
                        // Builds a comma-separated list, e.g. "8625" and then "8625, 8630"; a name
                        // the text already contains is not added again.
                        if (strDevices.Length == 0)
                            strDevices += DeviceBase.DeviceTypeName.ToString();
                        else
                            strDevices += string.Format(", {0}", DeviceBase.DeviceTypeName.ToString());
                    }
                }
            }
            if (strDevices.Length > 0)
            {
                // The dialog is shown only when the user setting equals 1.
                if (AppSettings.User.ShowUnsupportedMeasurementDevicesMessage == 1)
                {
                    frmInfoNotSupportedMeasDevices frinsd = new frmInfoNotSupportedMeasDevices(Resources.MEASCHECK_TextUnsupportedMeasDevices, Resources.MEASCHECK_CaptionUnsupportedMeasDevices, strDevices);
                    frinsd.ShowDialog();
                }
            }
            // Returns true in every case, so the dialog never blocks the measurement.
            return true;
        }

        /// <summary>
        /// Eine Prüfung ob die Kanalbene nicht leer ist (wenn es Leer ist werden die Kanalbenen von DB gelasen)
        /// wenn danach noch der Wert fehlt wird der user nach Lizenz gefragt
        /// </summary>
        internal static bool CheckLicensForMeas()
        {
            // Non-interactive variant: it still writes MeasLicens on each measurement device, but
            // only reports whether no type lacks a licence.
            List<EFASupportetDevice91xx> list = GetNoMeasLicensDeviceAndCheck();
            return (list.Count == 0);
        }

        /// <summary>
        /// Single-device variant: it checks the licence of the given device's type and, when the
        /// license is demo, whether any D9163 has mapped channels.
        /// </summary>
        internal static bool CheckLicensForMeas(out bool isWant3MinutsMeas, IFADevice device, Form caller)
        {
            isWant3MinutsMeas = false;
            // aktuelle Lizenzdaten abrufen (Info in der Db nachprüfen)
            QUAREBEXLicensKeyDevice licKeys = AppSettings.App.Licens.GetLicens(device.DeviceTyp);

            frmLizenz licensInfo;
            // Set when the licence state is DEMO_9163 and any D9163 device in the global list has
            // a channel number above zero.
            bool isOnlyFor150Meas = false;
            // 1 ist Demolizenz
            if (licKeys.License == EFALicensState.DEMO_9163)
            {
                List<IFADevice> list = AppSettings.GeraeteListe.PortDeviceListe.GetGlobalDeviceList();
                foreach (QUAREBEXDeviceBase d in list)
                {
                    if (d.DeviceTyp == EFASupportetDevice91xx.D9163)
                    {
                        // The inner break leaves the channel loop, and the check after it leaves
                        // the device loop, so the search stops at the first match.
                        for (int i = 0; i < d.MeasGrafChanel_Nr.Length; i++)
                        {
                            if (d.MeasGrafChanel_Nr[i] > 0)
                            {
                                // 9163 mit Messwerte belegt +> nur 3 Minuten Messung möglich
                                isOnlyFor150Meas = true;
                                break;
                            }
                        }
                    }
                    if (isOnlyFor150Meas)
                        break;
                }
            }
            // The dialog repeats while the restricted flag is set, the demo date has expired, or
            // the licence state is UNEXPECTED; the last two are re-read from licKeys on each test.
            while ((isOnlyFor150Meas || isWant3MinutsMeas) || licKeys.IsDemoDateExpire || licKeys.License == EFALicensState.UNEXPECTED)
            {
                licensInfo = new frmLizenz(true);

                // Any OK result that is neither a 3-minute request nor a licence change falls
                // through to the final else and returns false.
                if (licensInfo.ShowDialog(caller) == DialogResult.OK)
                {
                    // der Wunsch nach eine 3Min Messung
                    if (licensInfo.IsWant3MinutsMeas)
                    {
                        isWant3MinutsMeas = true;
                        return false;
                    }
                    else if (licensInfo.IsLicensChanged)
                        // Lizensdaten haben sich in die Db geändert 
                        //wird die überprüfung der notwendigen Lizenz noch einmal wiederholt
                    {
                        // The licence is re-read after the dialog changed it in the database. The
                        // restricted flag clears only for a full (VOLL) licence on a D9163 device;
                        // otherwise the dialog reappears.
                        licKeys = AppSettings.App.Licens.GetLicens(device.DeviceTyp);
                        if (licKeys.License == EFALicensState.VOLL && device.DeviceTyp == EFASupportetDevice91xx.D9163)
                            isOnlyFor150Meas = false;
                    }
                    else
                        // Abbruch
                        return false;

                }
                else
                    // Abbruch
                    return false;
            }
            // Reached only once none of the loop conditions hold, so the device may be measured
            // without limits.
            return true;
        }

        /// <summary>
        /// Erfassung welche der Devices sind mit gültige Lizenz ausgestattet 
        /// </summary>
        internal static bool RemoveNoLicensDeviceInMeas()
        {
            // Each flag marks that a device of a limited type has already kept one channel.
            // Because the flags are shared across all ports and devices, traversal order decides
            // which channel survives.
            bool is9163 = false;
            bool isIFALinkPage = false;
            bool isMarGraf = false;
            bool isVoller8625 = false;
            bool isVoller8630 = false;
            bool isVoller8631 = false;
            bool isVoller8655 = false;
            bool isVoller8656 = false;

            foreach (IFAComPort port in AppSettings.GeraeteListe.PortDeviceListe.Ports)
            {
                foreach (QUAREBEXDeviceBase device in port.DevicesOnPortList)
                {
                    for (int i = 0; i < device.MeasGrafChanel_Nr.Length; i++)
                    {
                        if (device.MeasGrafChanel_Nr[i] > 0)
                        {
                            // The fetched licence is stored on the device, so later code reads
                            // MeasLicens without another lookup.
                            device.MeasLicens = AppSettings.App.Licens.GetLicens(device.DeviceTyp);
                            // A channel is zeroed if its licence is UNEXPECTED or if any flag is
                            // already set, not only the flag of its own type. Example: a D9163
                            // with channels [3, 5] keeps 3, sets is9163, and then loses 5.
                            if (((is9163 || device.MeasLicens.License == EFALicensState.UNEXPECTED) || (isIFALinkPage) || isMarGraf || isVoller8625 || isVoller8630 || isVoller8631 || isVoller8655 || isVoller8656))
                                device.MeasGrafChanel_Nr[i] = 0;

                            // Flags are set after the zero check, so the channel that triggers a
                            // flag is itself kept.
                            if (device.DeviceTyp == EFASupportetDevice91xx.D9163)
                                is9163 = true;
                            if (device.DeviceTyp == EFASupportetDevice91xx.D8661)
                                isIFALinkPage = true;
                            if (device.DeviceTyp == EFASupportetDevice91xx.D9180)
                                isMarGraf = true;
                            if (device.DeviceTyp == EFASupportetDevice91xx.D9181 && device.DeviceTypeName == "8625")
                                isVoller8625 = true;
                            if (device.DeviceTyp == EFASupportetDevice91xx.D9181 && device.DeviceTypeName == "8630")
                                isVoller8630 = true;
                            if (device.DeviceTyp == EFASupportetDevice91xx.D9181 && device.DeviceTypeName == "8631")
                                isVoller8631 = true;
                            if (device.DeviceTyp == EFASupportetDevice91xx.D8661 && device.DeviceTypeName == "8655")
                                isVoller8655 = true;
                            if (device.DeviceTyp == EFASupportetDevice91xx.D8661 && device.DeviceTypeName == "8656")
                                isVoller8656 = true;
                        }
                    }
                }
            }
            // Returns true unconditionally; the effect lies in the changed MeasGrafChanel_Nr
            // arrays.
            return true;
        }
        #endregion
        #region ladet Messung aus Datenbank und prüft ob es im Datenbak eine zuordnung gibt
        /// <summary>
        /// Erfassung welche der Devices sind mit gültige Lizenz ausgestattet 
        /// </summary>
        internal static List<EFASupportetDevice91xx> GetNoMeasLicensDeviceAndCheck()
        {
            // Flags record that a device of a demo- or single-licence type has already been
            // accepted, so a second device of the same type is reported as unlicensed.
            bool is9163 = false;
            bool isVoller8661 = false;
            bool isMarGraf = false;
            bool isVoller8625 = false;
            bool isVoller8630 = false;
            bool isVoller8631 = false;
            bool isVoller8655 = false;
            bool isVoller8656 = false;

            // Works on the keyed device set, so each device is judged once, however many channels
            // it has mapped.
            Dictionary<string, QUAREBEXDeviceBase> devices = GetMeasDevices();
            List<EFASupportetDevice91xx> noLicRedeican = new List<EFASupportetDevice91xx>();
            foreach (QUAREBEXDeviceBase device in devices.Values)
            {
                // The licence is stored on each device as a side effect that other callers rely
                // on.
                device.MeasLicens = AppSettings.App.Licens.GetLicens(device.DeviceTyp);
                // A type is reported when its licence is UNEXPECTED, when its type/name flag is
                // already set, or, for D8661, when isVoller8661 is set whatever the name. Example:
                // two D9180 devices with DEMO_9180 licences; the first passes and sets isMarGraf,
                // and the second adds D9180.
                if (!(
                    ((device.MeasLicens.License != EFALicensState.UNEXPECTED) &&
                    (!(device.DeviceTyp == EFASupportetDevice91xx.D9163 && is9163)) &&
                    (!(device.DeviceTyp == EFASupportetDevice91xx.D9180 && isMarGraf)) &&
                   (!(device.DeviceTyp == EFASupportetDevice91xx.D9181 && device.DeviceTypeName == "8625" && isVoller8625)) &&
                  (!(device.DeviceTyp == EFASupportetDevice91xx.D9181 && device.DeviceTypeName == "8630" && isVoller8630)) &&
                  (!(device.DeviceTyp == EFASupportetDevice91xx.D9181 && device.DeviceTypeName == "8631" && isVoller8631)) &&
                  (!(device.DeviceTyp == EFASupportetDevice91xx.D8661 && device.DeviceTypeName == "8655" && isVoller8655)) &&
                  (!(device.DeviceTyp == EFASupportetDevice91xx.D8661 && device.DeviceTypeName == "8656" && isVoller8656))
                   )) || (device.DeviceTyp == EFASupportetDevice91xx.D8661 && isVoller8661))
                {// bei voller Versionen 5010A 9180 9181 9182 kann man zwar 10 Messkanälen hinzufügen allerdings kann man nur Wert von einem speichern 
                    // The Contains check keeps each type at most once in the result.
                    if (!noLicRedeican.Contains(device.DeviceTyp))
                        noLicRedeican.Add(device.DeviceTyp);
                }
                else
                {
                    // An expired demo date also reports the type, yet the flag updates below still
                    // run for that device.
                    if (device.MeasLicens.License == EFALicensState.DEMO)
                    {
                        if (device.MeasLicens.IsDemoDate && device.MeasLicens.IsDemoDateExpire)
                            if (!noLicRedeican.Contains(device.DeviceTyp))
                                noLicRedeican.Add(device.DeviceTyp);
                    }
                    // Flags are only set for the matching type, name and licence state, so other
                    // licence states never limit later devices.
                    if (device.DeviceTyp == EFASupportetDevice91xx.D9163 && device.MeasLicens.License == EFALicensState.DEMO_9163)
                        // 9163 ist vorhanden
                        is9163 = true;
                    if (device.DeviceTyp == EFASupportetDevice91xx.D9180 && device.MeasLicens.License == EFALicensState.DEMO_9180)
                        // Marrgraf vorhanden
                        isMarGraf = true;
                    if (device.DeviceTyp == EFASupportetDevice91xx.D9181 && device.DeviceTypeName == "8625" && device.MeasLicens.License == EFALicensState.VOLL_8625)
                        isVoller8625 = true;
                    if (device.DeviceTyp == EFASupportetDevice91xx.D9181 && device.DeviceTypeName == "8630" && device.MeasLicens.License == EFALicensState.VOLL_8625)
                        isVoller8630 = true;
                    if (device.DeviceTyp == EFASupportetDevice91xx.D9181 && device.DeviceTypeName == "8631" && device.MeasLicens.License == EFALicensState.VOLL_8625)
                        isVoller8631 = true;
                    if (device.DeviceTyp == EFASupportetDevice91xx.D8655 && device.DeviceTypeName == "8655" && device.MeasLicens.License == EFALicensState.VOLL_8655)
                        isVoller8655 = true;
                    if (device.DeviceTyp == EFASupportetDevice91xx.D8656 && device.DeviceTypeName == "8656" && device.MeasLicens.License == EFALicensState.VOLL_8655)
                        isVoller8656 = true;
                    // Once set, isVoller8661 makes every later D8661 device fail the check in the
                    // condition above.
                    if (device.DeviceTyp == EFASupportetDevice91xx.D8661 && device.DeviceTypeName == "8661" && device.MeasLicens.License == EFALicensState.VOLL_8655)
                        isVoller8661 = true;

                }
            }
            // An empty list means every measurement device type is usable.
            return noLicRedeican;
        }
        #endregion

        /// <summary>
        /// Liste der angelegten Devices, die Messkanäle haben
        /// </summary>
        internal static Dictionary<string, QUAREBEXDeviceBase> GetMeasDevices()
        {
            // Keyed by device.Key, so a device with several mapped channels appears once. Devices
            // with MeasAvailable false are skipped before their channels are checked.
            Dictionary<string, QUAREBEXDeviceBase> devices = new Dictionary<string, QUAREBEXDeviceBase>();

            // alle angelegte Geräten auf Messfähige in der globaliste
            foreach (IFAComPort port in AppSettings.GeraeteListe.PortDeviceListe.Ports)
            {
                foreach (QUAREBEXDeviceBase device in port.DevicesOnPortList)
                {
                    if (!device.MeasAvailable)
                        continue;
                    for (int i = 0; i < device.MeasGrafChanel_Nr.Length; i++)
                    {
                        if (device.MeasGrafChanel_Nr[i] > 0)
                        {
                            if (!devices.ContainsKey(device.Key))
                                devices.Add(device.Key, device);
                        }
                    }
                }
            }
            return devices;
        }
        /// <summary>
        /// Combines the demo limits of every DEMO-licensed device that has mapped channels into a
        /// single MeasDemoMode, keeping the most restrictive date and measuring time.
        /// </summary>
        internal static MeasDemoMode GetDemoModeForMeas()
        {
            // Both values start as null, so "no limit found" can be told apart from an actual
            // value.
            DateTime? demodate = null;
            int? measTimeDemo = null;
           

            foreach (IFAComPort port in AppSettings.GeraeteListe.PortDeviceListe.Ports)
            {
                foreach (QUAREBEXDeviceBase device in port.DevicesOnPortList)
                {
                    for (int i = 0; i < device.MeasGrafChanel_Nr.Length; i++)
                    {
                        if (device.MeasGrafChanel_Nr[i] > 0)
                        {
                            // The licence is fetched again for every mapped channel, not once per
                            // device, and stored on the device.
                            device.MeasLicens = AppSettings.App.Licens.GetLicens(device.DeviceTyp);
                            if (device.MeasLicens.License == EFALicensState.DEMO)
                            {
                                if (device.MeasLicens.IsDemoDate)
                                {
                                    // The first date seeds the minimum and a later earlier date
                                    // replaces it. Example: dates on day 10, then day 5, give day
                                    // 5.
                                    if (!demodate.HasValue)
                                        demodate = device.MeasLicens.DemoDate;
                                    if (demodate > device.MeasLicens.DemoDate)
                                        demodate = device.MeasLicens.DemoDate;
                                }
                                if (device.MeasLicens.IsDemoMeasTime)
                                {
                                    if (!measTimeDemo.HasValue)
                                        measTimeDemo = device.MeasLicens.DemoMeasTime;
                                      // Same minimum rule for measuring time. Example: 10 then 5
                                      // gives 5.
                                      if (measTimeDemo > device.MeasLicens.DemoMeasTime)
                                        measTimeDemo = device.MeasLicens.DemoMeasTime;
                                }
                            }
                        }
                    }
                }
            }
            // Three cases build a result: a time above zero with no date, a date with no time, or
            // both with a time above zero.
            if (!demodate.HasValue && (measTimeDemo.HasValue && measTimeDemo > 0))
                return new MeasDemoMode(measTimeDemo.Value, null);
            else if (demodate.HasValue && !measTimeDemo.HasValue)
                return new MeasDemoMode( demodate.Value);
            else if (demodate.HasValue && (measTimeDemo.HasValue && measTimeDemo > 0))
                return new MeasDemoMode(measTimeDemo.Value, demodate);
            // Null when no DEMO device sets limits, or when the smallest measuring time is zero or
            // below.
            return null;
        }
      
    }
    
}
