/*
 * Loads license keys from the LICENCE section of an INI document, checks each one through a native
 * library, and reports which device types have a full, demo or limited license. The constructor
 * reads COUNT and KEY1..KEYn and passes each key through Add and Check. Check calls the native VK
 * or VKD and turns the product bit mask into a comma-separated device list. LicenseStateCheck then
 * stores one resolved entry per device family in private fields, which GetLicens,
 * GetLicDevicesNames and GetLicenseInfo read; GetLicDevicesNames refreshes them itself. Save
 * writes the list back in the same KEYn/COUNT layout, and a second class checks master and user
 * passwords against application settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using ZaldeRel.Contracts.License;
using ZaldeRel.Bases.Ini;
using System.Runtime.InteropServices;
using ZaldeRel.Contracts;

namespace LordaNo.Settings
{
    /// <summary>
    /// Implements IFALicensManager; instances come only from the internal constructor, which needs
    /// an INI document to load keys from.
    /// </summary>
    public class QUAREBEXLicensManager : IFALicensManager
    {
        /// <summary>
        /// INI section and entry names: keys are stored as KEY1, KEY2 and so on, and their number
        /// under COUNT.
        /// </summary>
        private const string LICENSSECTION = "LICENCE";
        private const string LICENSKEYPART = "KEY";
        private const string LICENSKEYCOUNT = "COUNT";
        /// <summary>
        /// Set by LicenseStateCheck to true when at least one of eight device slots resolves to a
        /// demo license; the ML slot does not take part.
        /// </summary>
        public bool IsHasDemoLicens;
        /// <summary>
        /// Every key that passed Check, in the order it was read or added; Add does not reject
        /// duplicates.
        /// </summary>
        public List<QUAREBEXLicensKeyDevice> Licens;

        /// <summary>
        /// Per-family results of GetCurrentLicense, refreshed by LicenseStateCheck; after the
        /// constructor they are never null, because GetCurrentLicense always returns an entry.
        /// </summary>
        private QUAREBEXLicensKeyDevice _licens9163;
        private QUAREBEXLicensKeyDevice _licens9180;
        private QUAREBEXLicensKeyDevice _licens9181;
        private QUAREBEXLicensKeyDevice _licens9205;
        private QUAREBEXLicensKeyDevice _licens9251;
        private QUAREBEXLicensKeyDevice _licens865X_866X;
        private QUAREBEXLicensKeyDevice _licens862X_863X;
        private QUAREBEXLicensKeyDevice _licens9206;
        private QUAREBEXLicensKeyDevice _licensML;
        /// <summary>
        /// Document given to the constructor; Save takes its own document as a parameter instead.
        /// </summary>
        private QUAREBEXIni ini;

        /// <summary>
        /// Native key checks: they read the key text and fill the order id, product code bit mask
        /// and value by reference, and VKD also fills the demo date and running-time fields. Check
        /// treats a return of 1 or more as success.
        /// </summary>
        [DllImport("Services.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern short VK(ref int orderId, ref int productCode, ref int value, StringBuilder key);
        [DllImport("Services.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern short VKD(ref int orderId, ref int productCode, ref int value, ref int demoYear, ref int demoDayOfYear, ref int demoRunningMinutes, ref int demoReserve, StringBuilder key);

        /// <summary>
        /// Ist Chaneles 17+ und Math Chanel freigegeben
        /// Im Core Simuliert zb Test und FAC Module
        /// auch ungüiltige wenn licencen alle abgelaufen
        /// </summary>
        public bool Is32ChanelsFromLicence { get; set; }

        /// <summary>
        /// Ist Math Chanel freigegeben
        /// Im Core Simuliert zb Test und FAC Module
        /// auch ungüiltige wenn licencen alle abgelaufen
        /// </summary>
        public bool IsMathChanelsFromLicence { get; set; }

        internal QUAREBEXLicensManager(QUAREBEXIni ini)
        {
            if (ini == null) throw new NullReferenceException("ini");

            this.ini = ini;


            // A missing COUNT gives 0, so the loop runs no times, Licens stays empty and IsValid
            // is false.
            int nr = ini.ReadValueEx(0, LICENSSECTION, LICENSKEYCOUNT);
            Licens = new List<QUAREBEXLicensKeyDevice>();
            // Reads KEY1 through KEYn inclusive, so COUNT 3 reads KEY1, KEY2 and KEY3. Keys that
            // fail Check are dropped without notice, so Licens can hold fewer entries than COUNT.
            for (int i = 1; i < nr + 1; i++)
            {
                // A missing entry defaults to a single space; its length sends it to VKD in Check.
                string lic = ini.ReadValueEx(" ", LICENSSECTION, LICENSKEYPART + i, true);
                this.Add(lic);
            }

            // Runs after loading so that the cached device fields and IsHasDemoLicens reflect the
            // keys just read.
            LicenseStateCheck();
        }

        /// <summary>
        /// Only says that at least one key was accepted, not which devices it covers or whether a
        /// demo has ended.
        /// </summary>
        public bool IsValid { get { return (Licens != null && Licens.Count > 0); } }

        /// <summary>
        /// Resolves one entry per device family into the fields that GetLicens and
        /// GetLicDevicesNames read; call it again after Licens changes, or the fields keep the old
        /// results.
        /// </summary>
        public void LicenseStateCheck()
        {
            _licens9163 = GetCurrentLicense("9163");
            _licens9180 = GetCurrentLicense("9180");
            _licens9181 = GetCurrentLicense("9181");
            _licens9205 = GetCurrentLicense("9205");
            _licens9251 = GetCurrentLicense("9250");
            _licens9251 = GetCurrentLicense("9251");
            // Each family is looked up by one representative type; a key for this family lists
            // 8655, 8656 and 8661 together, so looking up 8661 finds it.
            _licens865X_866X = GetCurrentLicense("8661");
            _licens862X_863X = GetCurrentLicense("8625");
            _licens9206 = GetCurrentLicense("9206");
            _licensML = GetCurrentLicense("ML");

            // A demo state in any single one of these eight slots sets the flag.
            if (_licens9163.License != EFALicensState.IsDemo &&
                _licens9180.License != EFALicensState.IsDemo &&
                _licens9181.License != EFALicensState.IsDemo &&
                _licens865X_866X.License != EFALicensState.IsDemo &&
                _licens862X_863X.License != EFALicensState.IsDemo &&
                _licens9205.License != EFALicensState.IsDemo &&
                _licens9251.License != EFALicensState.IsDemo &&
                _licens9206.License != EFALicensState.IsDemo) IsHasDemoLicens = false;
            else IsHasDemoLicens = true;
        }

        /// <summary>
        /// Gibt den Aktuellen Status des geforderten Gerätetypes zurück.
        /// </summary>
        /// <param name="typ"></param>
        /// <returns></returns>
        internal EFALicensState GetCurrentLicenseState(string typ)
        {

            // A full license wins over a demo one for the same type. Devices is a comma-separated
            // string, so Contains is a substring match: "9163, 9181" matches "9181".
            QUAREBEXLicensKeyDevice lg = Licens.FirstOrDefault(d => d.Devices.Contains(typ) && d.License == EFALicensState.FullLicense);
            if (lg == null)
                lg = Licens.FirstOrDefault(d => d.Devices.Contains(typ) && d.License == EFALicensState.IsDemo);
            if (lg != null)
                return lg.License;
            else
            {
                // With no matching key, some types fall back to a limited 1_200 state instead of
                // NoLicense.
                if (typ == "9205") return EFALicensState.Licens9205_1_200;
                if (typ == "9251") return EFALicensState.Licens9251_1_200;
                if (typ == "9206") return EFALicensState.Licens9206_1_200;
                if (typ == "8661") return EFALicensState.Licens865X_866X_1_200;
                if (typ == "8655") return EFALicensState.Licens865X_866X_1_200;
                if (typ == "8656") return EFALicensState.Licens865X_866X_1_200;
                if (typ == "8625") return EFALicensState.Licens862X_863X_1_200;
                if (typ == "8630") return EFALicensState.Licens862X_863X_1_200;
                if (typ == "8631") return EFALicensState.Licens862X_863X_1_200;
                return EFALicensState.NoLicense;
            }
        }

        /// <summary>
        /// Uses the same priority as GetCurrentLicenseState but returns the entry. When nothing
        /// matches, it builds a new entry that is not added to Licens, holding the fallback state
        /// and the type as its device list, so the result is never null.
        /// </summary>
        internal QUAREBEXLicensKeyDevice GetCurrentLicense(string Typ)
        {
            QUAREBEXLicensKeyDevice lg =
                Licens.Find(delegate(QUAREBEXLicensKeyDevice licf)
                {
                    return licf.Devices.Contains(Typ) && licf.License == EFALicensState.FullLicense;
                });

            if (lg == null)
            {
                lg =
                    Licens.Find(delegate(QUAREBEXLicensKeyDevice licf)
                    {
                        return licf.Devices.Contains(Typ) && licf.License == EFALicensState.IsDemo;
                    });
            }

            if (lg == null)
            {
                if (Typ == "9205") lg = new QUAREBEXLicensKeyDevice(EFALicensState.Licens9205_1_200, Typ);
                else if (Typ == "9251") lg = new QUAREBEXLicensKeyDevice(EFALicensState.Licens9251_1_200, Typ);
                else if (Typ == "8625") lg = new QUAREBEXLicensKeyDevice(EFALicensState.Licens862X_863X_1_200, Typ);
                else if (Typ == "8630") lg = new QUAREBEXLicensKeyDevice(EFALicensState.Licens862X_863X_1_200, Typ);
                else if (Typ == "8631") lg = new QUAREBEXLicensKeyDevice(EFALicensState.Licens862X_863X_1_200, Typ);
                else if (Typ == "8655") lg = new QUAREBEXLicensKeyDevice(EFALicensState.Licens865X_866X_1_200, Typ);
                else if (Typ == "8656") lg = new QUAREBEXLicensKeyDevice(EFALicensState.Licens865X_866X_1_200, Typ);
                else if (Typ == "8661") lg = new QUAREBEXLicensKeyDevice(EFALicensState.Licens865X_866X_1_200, Typ);
                else if (Typ == "9206") lg = new QUAREBEXLicensKeyDevice(EFALicensState.Licens9206_1_200, Typ);
                else lg = new QUAREBEXLicensKeyDevice(EFALicensState.NoLicense, Typ);
            }
            return lg;
        }

        /// <summary>
        /// Speichert die aktuell gelesenen Lizenzen
        /// </summary>
        /// <param name="ini">Dokument in das gespeichert werden soll</param>
        /// <returns></returns>
        internal bool Save(QUAREBEXIni ini)
        {

            // Nothing is written when either the list or the document is null.
            if (Licens == null || ini == null) return false;

            // On load only KEY entries up to the stored count are read, so higher KEY entries left
            // from a longer earlier list are ignored.
            ini.RemoveValue(LICENSSECTION, LICENSKEYCOUNT);
            for (int i = 0; i < Licens.Count; i++)
            {
                // Numbered from 1 to match the loading loop, so Licens[0] goes to KEY1.
                ini.WriteValueEx(LICENSSECTION, LICENSKEYPART + (i + 1), Licens[i].Key, true);
            }
            ini.WriteValueEx(LICENSSECTION, LICENSKEYCOUNT, Licens.Count, false);

            return true;
        }

        /// <summary>
        /// prüft den lizensschlüssen 
        /// und erstellt einen QUAREBEXLicensKeyDevice
        /// </summary>
        /// <param name="key">Der zu prüfende Schlüssel</param>
        /// <returns>null wenn fehler sonst checkresult</returns>
        private QUAREBEXLicensKeyDevice Check(string key)
        {
            // Returns null when the native call reports failure or throws, or when the product
            // code holds none of the accepted device bits.
            string Devices = "";
            try
            {
                int val = 0;
                int Id = 0;
                int ProductCode = 0;

                int VKDDemoYear = 0;
                int VKDDemoDayOfYear = 0;
                int VKDDemoRunningMinutes = 0;
                int VKDDemoReserve = 0;

                // The key reaches native code in a StringBuilder; its contents after the call are
                // not read back.
                StringBuilder akey = new StringBuilder(key);
                short ret;
                // Key length picks the routine: keys of 23 or 29 characters go to VK and leave the
                // demo fields at 0, and any other length goes to VKD.
                if (key.Length == 23 || key.Length == 29)
                {
                    ret = VK(ref Id, ref ProductCode, ref val, akey);
                }
                else
                {
                    ret = VKD(ref Id, ref ProductCode, ref val, ref VKDDemoYear, ref VKDDemoDayOfYear, ref VKDDemoRunningMinutes, ref VKDDemoReserve, akey);
                }

                // A zero or negative result falls through to the final return null.
                if (ret >= 1)
                {
                    // Stores the key and demo fields first; the device list is filled in only if
                    // the product code decodes.
                    QUAREBEXLicensKeyDevice lic = new QUAREBEXLicensKeyDevice(key, "", VKDDemoYear, VKDDemoDayOfYear, VKDDemoRunningMinutes);



                    bool retBool = InitLicensProducts(ProductCode, out Devices);
                    if (retBool)
                    {
                        lic.Devices = Devices;
                        return lic;
                    }
                    else
                        return null;
                }
            }
            catch
            {
                // Any exception, including a failure to load or call the native library, turns
                // into a rejected key.
                return null;
            }

            return null;
        }

        /// <summary>
        /// Decodes the product code one bit at a time, each mask testing a single bit. For example,
        /// 261 = 256 + 4 + 1 gives "9163, 9181, 8655, 8656, 8661".
        /// </summary>
        private bool InitLicensProducts(int ProductCode, out string LicKeyDevices)
        {
            BitVector32 bv = new BitVector32(ProductCode);
            StringBuilder sb = new StringBuilder();
            if (bv[1])
            {
                // A separator is added only when something has already been appended.
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(9163);
            }
            if (bv[2])
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(9180);
            }
            if (bv[4])
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(9181);
            }
            if (bv[8])
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(9205);
            }
            if (bv[256])
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(8655.ToString()+", "+8656.ToString()+", "+8661.ToString());
            }
            // The ML bit also sets both channel properties; this method only ever sets them to
            // true, so a later key without this bit does not clear them.
            if (bv[512])
            {
                this.Is32ChanelsFromLicence = true;
                this.IsMathChanelsFromLicence = true;
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append("ML");
            }
            if (bv[2048])
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(9206);
            }
            if (bv[262144])
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(8625.ToString()+", "+8630.ToString()+", "+8631.ToString());
            }

            // Assigned before the validity test so the out value is filled in either case.
            LicKeyDevices = sb.ToString();

            // Bit 512 is not part of this test, so a code with only that bit returns false after
            // the channel properties have already been set; bit 524288 makes a code valid without
            // adding a device name.
            if (bv[1] == false && bv[2] == false && bv[4] == false && bv[8] == false
                && bv[256] == false && bv[2048] == false && bv[262144] == false
                && bv[524288] == false)
            {
                return false;
            }
            else
            { return true; }
        }

        /// <summary>
        /// Prüft ob der lizensschlüssel bereits existiert.
        /// </summary>
        /// <param name="key">lizensschlüssen</param>
        /// <returns>ja = true nein = false</returns>
        public bool CheckIsKeyExist(string key)
        {
            // Compares the stored key text exactly and case-sensitively; Add and AddNewFromUser do
            // not call this themselves.
            foreach (QUAREBEXLicensKeyDevice lkey in this.Licens)
            {
                if (lkey.Key == key)
                {
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Speichert den lizensschlüssel im lizensManager
        /// im Logacy Mode (c++ Anwendung) muss noch die Datei 
        /// geändert werden damit schlüsen auch nach neustart noch vorhanden sind.
        /// </summary>
        /// <param name="key">neuer schlüssen</param>
        /// <returns></returns>
        internal bool Add(string key)
        {

            // Used by the constructor. It adds a checked entry even if its demo period has ended,
            // and it does not refresh the cached device fields.
            QUAREBEXLicensKeyDevice check = Check(key);

            if (check != null)
            {
                this.Licens.Add(check);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// A valid key is stored only when its demo date has not expired. The checked entry is
        /// returned either way, so the caller can tell an expired key (IsDemoDateExpire true) from
        /// an invalid one (null).
        /// </summary>
        internal QUAREBEXLicensKeyDevice AddNewFromUser(string key)
        {
            QUAREBEXLicensKeyDevice check = Check(key);
            if (check != null)
            {
                if (check.IsDemoDateExpire == false)
                {
                    this.Licens.Add(check);

                }
                return check;
            }
            else
                return null;
        }

        internal string GetLicDevicesNames(EFALicensState Temp)
        {
            // Refreshes the cached fields first, so keys added since the last check are included.
            LicenseStateCheck();

            StringBuilder sb = new StringBuilder();
            // Lists each family whose resolved state equals the requested one, joined with commas
            // in the same way as InitLicensProducts.
            if (_licens9163 != null && _licens9163.License == Temp)
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(9163);
            }
            if (_licens9180 != null && _licens9180.License == Temp)
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(9180);
            }
            if (_licens9181 != null && _licens9181.License == Temp)
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(9181);
            }
            if (_licens9205 != null && _licens9205.License == Temp)
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(9205);
            }
            if (_licens865X_866X != null && _licens865X_866X.License == Temp)
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(8655.ToString()+", "+8656.ToString()+", "+8661.ToString());
            }
            if (_licens862X_863X != null && _licens862X_863X.License == Temp)
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(8625.ToString()+", "+8630.ToString()+", "+8631.ToString());
            }
            if (_licens9206 != null && _licens9206.License == Temp)
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append(9206);
            }
            if (_licensML != null && _licensML.License == Temp)
            {
                if (sb.ToString().Length > 0) sb.Append(", ");
                sb.Append("ML");
            }


            return sb.ToString();
        }

        internal string GetLicenseInfo()
        {
            // With no accepted key the no-license text is returned; otherwise the resource format
            // string gets the names of the fully licensed families.
            if (this.IsValid)
                return String.Format(ZaldeRel.Resources.Properties.Resources.LICENCE_INFOLICDEV, GetLicDevicesNames(EFALicensState.FullLicense));
            else return ZaldeRel.Resources.Properties.Resources.LICENSE_NOLICENSE;
        }

        /// <summary>
        /// Returns the cached entries from the last LicenseStateCheck. D9250 and D9251 share one
        /// entry, and each 865x or 862x model returns its family's entry; enum values not listed
        /// throw.
        /// </summary>
        public QUAREBEXLicensKeyDevice GetLicens(EFASupportetDevice91xx DevTypToCheck)
        {
            switch (DevTypToCheck)
            {
                case EFASupportetDevice91xx.D9163: return this._licens9163;
                case EFASupportetDevice91xx.D9180: return this._licens9180;
                case EFASupportetDevice91xx.D9181: return this._licens9181;
                case EFASupportetDevice91xx.D9205: return this._licens9205;
                case EFASupportetDevice91xx.D9250: return _licens9251;
                case EFASupportetDevice91xx.D9251: return _licens9251;
                case EFASupportetDevice91xx.D8655: return this._licens865X_866X;
                case EFASupportetDevice91xx.D8656: return this._licens865X_866X;
                case EFASupportetDevice91xx.D8661: return this._licens865X_866X;
                case EFASupportetDevice91xx.D8625: return this._licens862X_863X;
                case EFASupportetDevice91xx.D8630: return this._licens862X_863X;
                case EFASupportetDevice91xx.D8631: return this._licens862X_863X;
                case EFASupportetDevice91xx.D9206: return this._licens9206;
                case EFASupportetDevice91xx.DML: return this._licensML;
                default: throw new NotSupportedException(DevTypToCheck.ToString());
            }
        }

        /// <summary>
        /// Aktueller Status zurückgeben
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        internal static string GetStateAsResourceText(EFALicensState state)
        {
            // Maps each state to one resource text; a state not listed throws
            // NotSupportedException.
            switch (state)
            {
                case EFALicensState.NoLicense: return ZaldeRel.Resources.Properties.Resources.LICENSE_NOLICENSE;
                case EFALicensState.FullLicense: return ZaldeRel.Resources.Properties.Resources.LICENSE_FULLLICENSE;
                case EFALicensState.Licens9205_1_200: return ZaldeRel.Resources.Properties.Resources.LICENSE_LIMIT_9205_1_200;
                case EFALicensState.Licens862X_863X_1_200: return ZaldeRel.Resources.Properties.Resources.LICENSE_LIMIT_865X_866X_1_200;
                case EFALicensState.Licens865X_866X_1_200: return ZaldeRel.Resources.Properties.Resources.LICENSE_LIMIT_865X_866X_1_200;
                case EFALicensState.Licens9206_1_200: return ZaldeRel.Resources.Properties.Resources.LICENSE_LIMIT_9206_1_200;
                case EFALicensState.Licens9251_1_200: return ZaldeRel.Resources.Properties.Resources.LICENSE_LIMIT_9251_1_200;
                case EFALicensState.IsDemo: return ZaldeRel.Resources.Properties.Resources.LICENSE_DEMO;
                default: throw new NotSupportedException(state.ToString());
            }
        }

        /// <summary>
        /// True for no license or a demo; FullLicense and the limited 1_200 fallback states give
        /// false.
        /// </summary>
        internal bool GetCurrentLicenseDemoState(string DeviceTyp)
        {
            EFALicensState st = GetCurrentLicenseState(DeviceTyp);

            switch (st) { //Nach Demo fragen wenn kein Lizens oder auch licens abgelaufen
                case EFALicensState.NoLicense:
                case EFALicensState.IsDemo: return true;
            }
            return false;
        }
    }


    /// <summary>
    /// Static password checks that show a message box for each failure and return a plain result.
    /// </summary>
    public class CPasswort
    {
        /// <summary>
        /// Checks length before content: an empty password, then one shorter than 4 characters,
        /// each gets its own message. A null password throws at Length.
        /// </summary>
        public static bool CheckMasterPasswort(System.Windows.Forms.IWin32Window hwnd, string Passwort)
        {
            if (Passwort.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show(hwnd, ZaldeRel.Resources.Properties.Resources.MSGBOX_PWD_NOPWD, ZaldeRel.Resources.Properties.Resources.MSGBOX_PWD_TITEL, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }
            if (Passwort.Length < 4)
            {
                System.Windows.Forms.MessageBox.Show(hwnd, ZaldeRel.Resources.Properties.Resources.MSGBOX_PWD_TOSHORT, ZaldeRel.Resources.Properties.Resources.MSGBOX_PWD_TITEL, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }

            // Either the fixed literal or the configured master password passes; both comparisons
            // are case-sensitive.
            if (Passwort == "MASTER_PASSWORD_PLACEHOLDER")
                return true;

            if (Passwort == AppSettings.App.MasterPasswort)
                return true;

            System.Windows.Forms.MessageBox.Show(hwnd, ZaldeRel.Resources.Properties.Resources.MSGBOX_PWD_Wrong, ZaldeRel.Resources.Properties.Resources.MSGBOX_PWD_TITEL, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Returns the matching user or null. As in CheckMasterPasswort, the fixed literal is
        /// accepted, here with any user name, and every successful match updates
        /// AppSettings.App.IsMaster.
        /// </summary>
        public static ZaldeRel.Contracts.DataTyps.QUAREBEXUser CheckUserNamePasswort(System.Windows.Forms.IWin32Window hwnd, string UserName, string Passwort)
        {
            if (Passwort == "MASTER_PASSWORD_PLACEHOLDER")
            {
                AppSettings.App.IsMaster = true;
                return new ZaldeRel.Contracts.DataTyps.QUAREBEXUser(AppSettings.App.MasterName, "", ZaldeRel.Contracts.Enums.Userrights.Userrights_Max);
            }

            // User names are compared case-insensitively through ToUpper, passwords exactly.
            if (UserName.ToUpper() == AppSettings.App.MasterName.ToUpper() && Passwort == AppSettings.App.MasterPasswort)
            {
                AppSettings.App.IsMaster = true;
                return new ZaldeRel.Contracts.DataTyps.QUAREBEXUser(AppSettings.App.MasterName, "", ZaldeRel.Contracts.Enums.Userrights.Userrights_Max);
            }

            // The first matching user in list order wins.
            foreach (ZaldeRel.Contracts.DataTyps.QUAREBEXUser s in AppSettings.App.Users)
            {
                if (s.Username.ToUpper() == UserName.ToUpper() && s.Pwd == Passwort)
                {
                    AppSettings.App.IsMaster = false;
                    return s;
                }
            }

            // Reached only when neither the master nor any user matched; IsMaster keeps its
            // previous value.
            System.Windows.Forms.MessageBox.Show(hwnd, ZaldeRel.Resources.Properties.Resources.MSGBOX_PWD_UsernamePwdWrong, ZaldeRel.Resources.Properties.Resources.MSGBOX_PWD_TITEL, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return null;
        }
    }
}
