/*
 * Reads and writes an INI-style text file in code page 1252 without keeping it open. Every read
 * loads all lines, and every write loads the lines, edits the list in memory and rewrites the
 * whole file. Private helpers find a section as the range from its header to the next header, and
 * a key as the first "key=" line in that range; both are matched case-insensitively. Public
 * ReadValue/WriteValue overloads wrap these helpers, and values are converted by InText and
 * AusText using invariant number formats and a fixed German date format. InitFromIni, InitFromDef
 * and PersistiereToIni walk fields marked with FAParamAttribSettingsField and move their values
 * between object and file, encrypting marked fields with a cipher keyed by the parameter
 * identifier.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Ini
{
    /// <summary>
    /// Ini-Datei (Abschnitte [SECTION], Zeilen KEY=WERT) zum Speichern von Parametern und Einstellungen.
    /// Felder mit dem Attribut FAParamAttribSettingsField werden per Reflection geschrieben und gelesen,
    /// der Abschnitt [SECURITY32] hält die Prüfsumme über alle Zeilen davor (QUAREBEXCryptCRC).
    /// </summary>
    public class QUAREBEXIni : IFAIniTool
    {
        #region Felder

        /// <summary>
        /// The German culture is used for writing DateTime values in DATUMSFORMAT and as the first
        /// attempt when parsing dates. Numbers always use the invariant culture.
        /// </summary>
        private static readonly CultureInfo DE = CultureInfo.GetCultureInfo("de-DE");
        private const string DATUMSFORMAT = "dd.MM.yyyy HH:mm:ss";
        // wie die ANSI-Ini-Funktionen eines deutschen Windows und die Mess- und Gruppendateien (012): Codepage 1252
        private static readonly Encoding ANSI = Encoding.GetEncoding(1252);

        /// <summary>
        /// Overloads without a file name use this file. The identifier is never null, because null
        /// becomes "", and it is passed as the key to CryptRC2.
        /// </summary>
        private readonly string _FileName;
        private readonly string _ParameterIdent;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Ini-Datei öffnen (sie wird beim ersten Schreiben angelegt)
        /// </summary>
        /// <param name="fileName">Pfad der Ini-Datei</param>
        /// <param name="parameterIdent">Kennung des Parametersatzes, Schlüssel für verschlüsselte Werte</param>
        public QUAREBEXIni(string fileName, string parameterIdent)
        {
            this._FileName = fileName;
            this._ParameterIdent = parameterIdent ?? "";
            // The 2048 limit truncates only the string results of ReadValue and
            // ReadValueEx(string). The typed ReadValueEx overloads read without it.
            this.BufferLen = 2048;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Maximale Länge eines gelesenen Wertes
        /// </summary>
        public int BufferLen { get; set; }

        public string FileName
        {
            get { return this._FileName; }
        }

        #endregion

        #region Lesen/Schreiben der Datei

        private static List<string> Lesen(string fileName)
        {
            // A missing file or an empty name reads as no lines, so reads return defaults and the
            // first write creates the file.
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
                return new List<string>();
            return new List<string>(File.ReadAllLines(fileName, ANSI));
        }

        private static void Schreiben(string fileName, List<string> zeilen)
        {
            // GetFullPath resolves a relative name against the current directory before the
            // missing folder is created.
            string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            File.WriteAllLines(fileName, zeilen.ToArray(), ANSI);
        }

        private static bool IstSection(string zeile, out string section)
        {
            // Headers are recognised after trimming, so "[ Geraet ]" gives "Geraet".
            string z = zeile.Trim();
            section = null;
            if (z.Length < 2 || z[0] != '[' || z[z.Length - 1] != ']')
                return false;
            section = z.Substring(1, z.Length - 2).Trim();
            return true;
        }

        /// <summary>
        /// Liefert die Zeile des Abschnitts und das Ende (erste Zeile danach), -1 wenn nicht vorhanden
        /// </summary>
        private static int FindeSection(List<string> zeilen, string section, out int ende)
        {
            // Once the matching header is found, the next header of any name ends the range;
            // without one, the range runs to the end of the file. If a section name appears twice,
            // only the first occurrence is used. When the name is not found, the method returns -1
            // with ende equal to the line count.
            int start = -1;
            ende = zeilen.Count;
            for (int i = 0; i < zeilen.Count; i++)
            {
                string sec;
                if (!IstSection(zeilen[i], out sec))
                    continue;
                if (start >= 0)
                {
                    ende = i;
                    break;
                }
                if (string.Equals(sec, section, StringComparison.OrdinalIgnoreCase))
                    start = i;
            }
            return start;
        }

        private static int FindeKey(List<string> zeilen, int start, int ende, string key)
        {
            // Only lines strictly between the header and the end are searched. A line with '=' at
            // position 0 never matches. Keys are trimmed before comparing, and the first match
            // wins.
            for (int i = start + 1; i < ende; i++)
            {
                int pos = zeilen[i].IndexOf('=');
                if (pos > 0 && string.Equals(zeilen[i].Substring(0, pos).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        private static string HoleWert(List<string> zeilen, string section, string key)
        {
            int ende;
            int start = FindeSection(zeilen, section, out ende);
            if (start < 0)
                return null;
            int zeile = FindeKey(zeilen, start, ende, key);
            if (zeile < 0)
                return null;
            // The split is at the first '=', so values may themselves contain '='. "Baud = 9600"
            // gives "9600", and leading or trailing spaces in a value are lost.
            return zeilen[zeile].Substring(zeilen[zeile].IndexOf('=') + 1).Trim();
        }

        private static void SetzeWert(List<string> zeilen, string section, string key, string value)
        {
            int ende;
            int start = FindeSection(zeilen, section, out ende);
            // Line breaks become spaces so a value always stays on one line; a null value writes
            // "key=".
            string neu = key + "=" + (value ?? "").Replace("\r", " ").Replace("\n", " ");
            if (start < 0)
            {
                // Neue Abschnitte vor die Prüfsumme, damit sie in den CRC eingehen
                int ziel = zeilen.Count;
                int endeSec;
                int sec = FindeSection(zeilen, QUAREBEXCryptCRC.SECURITY_KEY, out endeSec);
                // When the security section exists, a new section goes directly before its header.
                // The security section itself, and any section in a file without one, is appended
                // at the end.
                if (sec >= 0 && !string.Equals(section, QUAREBEXCryptCRC.SECURITY_KEY, StringComparison.OrdinalIgnoreCase))
                    ziel = sec;
                zeilen.InsertRange(ziel, new string[] { "[" + section + "]", neu });
                return;
            }
            int zeile = FindeKey(zeilen, start, ende, key);
            if (zeile >= 0)
            {
                zeilen[zeile] = neu;
                return;
            }
            // hinter den letzten Eintrag des Abschnitts (Leerzeilen bleiben dahinter)
            int pos = ende;
            // Steps back over blank lines at the end of the section but never onto the header.
            // With "[A]", "x=1", "" and then "[B]", the new key lands right after "x=1".
            while (pos - 1 > start && zeilen[pos - 1].Trim().Length == 0)
                pos--;
            zeilen.Insert(pos, neu);
        }

        private static bool EntferneWert(List<string> zeilen, string section, string key)
        {
            int ende;
            int start = FindeSection(zeilen, section, out ende);
            if (start < 0)
                return false;
            int zeile = FindeKey(zeilen, start, ende, key);
            if (zeile < 0)
                return false;
            // Only the first matching line is removed, so a duplicated key leaves its later
            // copies.
            zeilen.RemoveAt(zeile);
            return true;
        }

        private static bool EntferneSection(List<string> zeilen, string section)
        {
            int ende;
            int start = FindeSection(zeilen, section, out ende);
            if (start < 0)
                return false;
            // Removes the header and every line up to the next header, including blank lines.
            zeilen.RemoveRange(start, ende - start);
            return true;
        }

        #endregion

        #region ReadValue/WriteValue

        public int ReadValue(string strSection, string strKey, string strDefault, out string strReturnString, string strFilename)
        {
            // The fallback order is the stored value, then the default, then "", so the result is
            // never null. The returned count is the length after truncation.
            strReturnString = HoleWert(Lesen(strFilename), strSection, strKey) ?? strDefault ?? "";
            if (strReturnString.Length > this.BufferLen)
                strReturnString = strReturnString.Substring(0, this.BufferLen);
            return strReturnString.Length;
        }

        public int ReadValue(string strSection, string strKey, string strDefault, out string strReturnString)
        {
            return this.ReadValue(strSection, strKey, strDefault, out strReturnString, this._FileName);
        }

        public string ReadValueEx(string defValue, string strSection, string strKey)
        {
            return this.ReadValueEx(defValue, strSection, strKey, false);
        }

        public string ReadValueEx(string defValue, string strSection, string strKey, bool crypt)
        {
            string value;
            this.ReadValue(strSection, strKey, defValue, out value);
            // A missing key returns the default through ReadValue, so with crypt set the default
            // also passes through Decrypt.
            return crypt ? new QUAREBEXCryptCRC.CryptRC2(this._ParameterIdent).Decrypt(value) : value;
        }

        public int ReadValueEx(int defValue, string strSection, string strKey)
        {
            // A missing key, or text that fails with a format or overflow error, gives defValue.
            // For example "abc" read as int returns the default.
            return (int)AusText(HoleWert(Lesen(this._FileName), strSection, strKey), typeof(int), defValue);
        }

        public bool ReadValueEx(bool defValue, string strSection, string strKey)
        {
            return (bool)AusText(HoleWert(Lesen(this._FileName), strSection, strKey), typeof(bool), defValue);
        }

        public float ReadValueEx(float defValue, string strSection, string strKey)
        {
            return (float)AusText(HoleWert(Lesen(this._FileName), strSection, strKey), typeof(float), defValue);
        }

        public double ReadValueEx(double defValue, string strSection, string strKey)
        {
            return (double)AusText(HoleWert(Lesen(this._FileName), strSection, strKey), typeof(double), defValue);
        }

        public DateTime ReadValueEx(DateTime defValue, string strSection, string strKey)
        {
            return (DateTime)AusText(HoleWert(Lesen(this._FileName), strSection, strKey), typeof(DateTime), defValue);
        }

        public DateTime? ReadValueEx(DateTime? defValue, string strSection, string strKey)
        {
            string text = HoleWert(Lesen(this._FileName), strSection, strKey);
            // Missing or empty text returns defValue, which may be null. Otherwise a parse failure
            // gives defValue, or DateTime.MinValue when defValue is null.
            if (string.IsNullOrEmpty(text))
                return defValue;
            return (DateTime)AusText(text, typeof(DateTime), defValue ?? DateTime.MinValue);
        }

        public void WriteValue(string strSection, string strKey, string strValue, string strIniFilename)
        {
            // Each call rewrites the whole file, so writing several keys this way costs one full
            // rewrite per key. PersistiereToIni writes once per call.
            List<string> zeilen = Lesen(strIniFilename);
            SetzeWert(zeilen, strSection, strKey, strValue);
            Schreiben(strIniFilename, zeilen);
        }

        public void WriteValue(string strSection, string strKey, string strValue)
        {
            this.WriteValue(strSection, strKey, strValue, this._FileName);
        }

        public void WriteValueEx(string section, string key, object value, bool wantedCrypt)
        {
            this.WriteValue(section, key, this.InText(value, wantedCrypt));
        }

        public void RemoveValue(string psSection, string psKey, string strIniFilename)
        {
            List<string> zeilen = Lesen(strIniFilename);
            // The file is rewritten only when the key was found, so removing an absent key neither
            // changes nor creates the file.
            if (EntferneWert(zeilen, psSection, psKey))
                Schreiben(strIniFilename, zeilen);
        }

        public void RemoveValue(string psSection, string psKey)
        {
            this.RemoveValue(psSection, psKey, this._FileName);
        }

        /// <summary>
        /// Liefert die Namen aller Abschnitte, getrennt durch '\0'
        /// </summary>
        public int ReadSections(out string strReturnString, string strIniFilename)
        {
            // Every name, including the last, is followed by '\0': sections [A] and [B] give
            // "A\0B\0" with length 4. A repeated header is listed twice.
            StringBuilder sb = new StringBuilder();
            foreach (string zeile in Lesen(strIniFilename))
            {
                string sec;
                if (IstSection(zeile, out sec))
                    sb.Append(sec).Append('\0');
            }
            strReturnString = sb.ToString();
            return strReturnString.Length;
        }

        public void RemoveSection(string psSection)
        {
            List<string> zeilen = Lesen(this._FileName);
            if (EntferneSection(zeilen, psSection))
                Schreiben(this._FileName, zeilen);
        }

        #endregion

        #region Umwandlung Wert <-> Text

        private string InText(object value, bool crypt)
        {
            string text;
            // DateTime values are written in the German format, enums as their integer value, and
            // arrays as comma-joined elements, each converted without encryption. IFormattable
            // values use the invariant culture, so 1.5f gives "1.5". Encryption, when asked for,
            // applies once to the finished text.
            if (value == null)
                text = "";
            else if (value is DateTime)
                text = ((DateTime)value).ToString(DATUMSFORMAT, DE);
            else if (value is Enum)
                text = Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
            else if (value is Array && !(value is string))
            {
                List<string> teile = new List<string>();
                foreach (object o in (Array)value)
                    teile.Add(this.InText(o, false));
                text = string.Join(",", teile.ToArray());
            }
            else if (value is IFormattable)
                text = ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            else
                text = value.ToString();
            return crypt ? new QUAREBEXCryptCRC.CryptRC2(this._ParameterIdent).Encrypt(text) : text;
        }

        private static object AusText(string text, Type typ, object defValue)
        {
            // A missing key returns the default without parsing. Only format and overflow errors
            // are turned into the default; any other exception reaches the caller.
            if (text == null)
                return defValue;
            try
            {
                return AusText(text, typ);
            }
            catch (FormatException)
            {
                return defValue;
            }
            catch (OverflowException)
            {
                return defValue;
            }
        }

        private static object AusText(string text, Type typ)
        {
            // bool accepts "1"/"0" or bool.Parse text such as "True". Dates are tried in the
            // German culture and then in the invariant one. Enum names are parsed
            // case-insensitively.
            text = text.Trim();
            if (typ == typeof(string))
                return text;
            if (typ == typeof(bool))
            {
                if (text == "1" || text == "0")
                    return text == "1";
                return bool.Parse(text);
            }
            if (typ == typeof(DateTime))
            {
                DateTime d;
                if (DateTime.TryParse(text, DE, DateTimeStyles.None, out d) || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                    return d;
                throw new FormatException(text);
            }
            if (typ.IsEnum)
                return Enum.Parse(typ, text, true);
            // Arrays split at ',' and parse each part with the element type; empty text gives an
            // empty array.
            if (typ.IsArray)
            {
                Type elemTyp = typ.GetElementType();
                string[] teile = text.Length == 0 ? new string[0] : text.Split(',');
                Array arr = Array.CreateInstance(elemTyp, teile.Length);
                for (int i = 0; i < teile.Length; i++)
                    arr.SetValue(AusText(teile[i], elemTyp), i);
                return arr;
            }
            // For decimal types a comma becomes a point, so "1,5" and "1.5" both read as 1.5.
            // Array elements reach this point already split, so they contain no comma.
            if (typ == typeof(float) || typ == typeof(double) || typ == typeof(decimal))
                text = text.Replace(',', '.');
            // Empty numeric text reads as 0, so "key=" read as int gives 0, not the default.
            if (text.Length == 0)
                text = "0";
            return Convert.ChangeType(text, typ, CultureInfo.InvariantCulture);
        }

        #endregion

        #region Persistierung über FAParamAttribSettingsField

        /// <summary>
        /// Alle Felder (auch die der Basisklassen) mit FAParamAttribSettingsField
        /// </summary>
        private static IEnumerable<KeyValuePair<FieldInfo, FAParamAttribSettingsField>> AttributFelder(object klasse)
        {
            // Walks from the runtime type up to, but not including, object. DeclaredOnly reports
            // each field once at its declaring type, including private fields of base classes.
            // Derived fields come before base fields, and only the first matching attribute per
            // field is used.
            for (Type t = klasse.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo fi in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object[] attribs = fi.GetCustomAttributes(typeof(FAParamAttribSettingsField), false);
                    if (attribs.Length > 0)
                        yield return new KeyValuePair<FieldInfo, FAParamAttribSettingsField>(fi, (FAParamAttribSettingsField)attribs[0]);
                }
            }
        }

        /// <summary>
        /// Datenklassen der Geräte (z.B. DataInt9180) halten ihren Wert im Feld/Property "Value"
        /// </summary>
        private static MemberInfo ValueMember(Type typ)
        {
            // These types are stored directly. Any other type is stored through a public instance
            // field named Value, or failing that a property named Value; a type with neither
            // returns null and is stored directly.
            if (typ.IsPrimitive || typ.IsEnum || typ.IsArray || typ == typeof(string) || typ == typeof(DateTime) || typ == typeof(decimal))
                return null;
            MemberInfo m = typ.GetField("Value", BindingFlags.Instance | BindingFlags.Public);
            return m ?? typ.GetProperty("Value", BindingFlags.Instance | BindingFlags.Public);
        }

        private static string SectionName(string section, FAParamAttribSettingsField attrib)
        {
            // Section "Geraet1" with attribute section "Com" gives "Geraet1_Com"; a null or empty
            // section uses the attribute section alone.
            return string.IsNullOrEmpty(section) ? attrib.Section : section + "_" + attrib.Section;
        }

        private object HoleFeldwert(FieldInfo fi, object klasse, out Type typ)
        {
            object wert = fi.GetValue(klasse);
            typ = fi.FieldType;
            MemberInfo vm = ValueMember(typ);
            // For a wrapper type, the wrapper's Value and its declared type are returned. A null
            // wrapper yields null, which InText writes as an empty value.
            if (vm == null)
                return wert;
            if (vm is FieldInfo)
            {
                typ = ((FieldInfo)vm).FieldType;
                return wert == null ? null : ((FieldInfo)vm).GetValue(wert);
            }
            typ = ((PropertyInfo)vm).PropertyType;
            return wert == null ? null : ((PropertyInfo)vm).GetValue(wert, null);
        }

        private void SetzeFeldwert(FieldInfo fi, object klasse, string text, bool crypt)
        {
            // Text from the file is decrypted before parsing. Defaults arrive with crypt false, so
            // they are never decrypted.
            if (crypt)
                text = new QUAREBEXCryptCRC.CryptRC2(this._ParameterIdent).Decrypt(text);
            MemberInfo vm = ValueMember(fi.FieldType);
            if (vm == null)
            {
                fi.SetValue(klasse, AusText(text, fi.FieldType));
                return;
            }
            object datenObjekt = fi.GetValue(klasse);
            // A null wrapper is left null; no new wrapper is created and the value is dropped.
            if (datenObjekt == null)
                return;
            if (vm is FieldInfo)
                ((FieldInfo)vm).SetValue(datenObjekt, AusText(text, ((FieldInfo)vm).FieldType));
            else if (((PropertyInfo)vm).CanWrite)
                ((PropertyInfo)vm).SetValue(datenObjekt, AusText(text, ((PropertyInfo)vm).PropertyType), null);
            // For a struct wrapper, GetValue returned a boxed copy, so the changed copy must be
            // written back. A class wrapper was changed in place.
            if (fi.FieldType.IsValueType)
                fi.SetValue(klasse, datenObjekt);
        }

        /// <summary>
        /// Defaultwert aus dem Code-Attribut; verschlüsselte Vorgaben werden nicht entschlüsselt (Platzhalter)
        /// </summary>
        private static string Vorgabe(FAParamAttribSettingsField attrib)
        {
            // Encrypted fields get QUAREBEXIniCryptDefault.Platzhalter() instead of DefValue; a
            // null DefValue gives "".
            return attrib.IsCrypt ? QUAREBEXIniCryptDefault.Platzhalter() : attrib.DefValue ?? "";
        }

        public void InitFromIni(object klasse, string section)
        {
            List<string> zeilen = Lesen(this._FileName);
            foreach (KeyValuePair<FieldInfo, FAParamAttribSettingsField> feld in AttributFelder(klasse))
            {
                string text = HoleWert(zeilen, SectionName(section, feld.Value), feld.Value.Key);
                // crypt is set only for text read from the file, so a fallback default is never
                // decrypted.
                bool crypt = feld.Value.IsCrypt && text != null;
                if (text == null)
                    text = Vorgabe(feld.Value);
                try
                {
                    this.SetzeFeldwert(feld.Key, klasse, text, crypt);
                }
                catch (Exception)
                {
                    // unlesbarer Wert: Defaultwert übernehmen
                    try
                    {
                        // If the default also fails, the field keeps its previous value; both
                        // failures are swallowed.
                        this.SetzeFeldwert(feld.Key, klasse, Vorgabe(feld.Value), false);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// InitialWerte aus dem Code-Attribut.
        /// </summary>
        public void InitFromDef(object klasse)
        {
            // Reads nothing from the file. A failure on one field is swallowed, and the remaining
            // fields are still set.
            foreach (KeyValuePair<FieldInfo, FAParamAttribSettingsField> feld in AttributFelder(klasse))
            {
                try
                {
                    this.SetzeFeldwert(feld.Key, klasse, Vorgabe(feld.Value), false);
                }
                catch (Exception)
                {
                }
            }
        }

        public bool PersistiereToIni(object klasse, string section)
        {
            // In single mode, keys are updated in place and other keys already in the section are
            // kept.
            return this.PersistiereToIni(klasse, section, EFAIniWriteMode.KeyValueSingleMode);
        }

        /// <summary>
        /// Schreibt alle Attributfelder; im KeyValueSectionMode werden die betroffenen Abschnitte vorher geleert.
        /// </summary>
        public bool PersistiereToIni(object klasse, string section, EFAIniWriteMode mode)
        {
            try
            {
                // All edits go to the in-memory list, with a single write at the end, so an error
                // before Schreiben leaves the file unchanged.
                List<string> zeilen = Lesen(this._FileName);
                List<string> geleert = new List<string>();
                foreach (KeyValuePair<FieldInfo, FAParamAttribSettingsField> feld in AttributFelder(klasse))
                {
                    string sec = SectionName(section, feld.Value);
                    // Each target section is removed once, when the first field of that section is
                    // written. Keys that no field writes are dropped, and the rebuilt section is
                    // re-added by SetzeWert, before the security section if it exists.
                    if (mode == EFAIniWriteMode.KeyValueSectionMode && !geleert.Contains(sec))
                    {
                        EntferneSection(zeilen, sec);
                        geleert.Add(sec);
                    }
                    Type typ;
                    object wert = this.HoleFeldwert(feld.Key, klasse, out typ);
                    SetzeWert(zeilen, sec, feld.Value.Key, this.InText(wert, feld.Value.IsCrypt));
                }
                Schreiben(this._FileName, zeilen);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        #endregion

        #region CRC

        /// <summary>
        /// Gibt die Signatur über die ini wieder (alles vor [SECURITY32])
        /// </summary>
        public int GetCRC()
        {
            // A missing file gives 0. Otherwise every line, including the security section, is
            // joined with Environment.NewLine and passed to QUAREBEXCryptCRC.GetIntCRC.
            if (!File.Exists(this._FileName))
                return 0;
            return QUAREBEXCryptCRC.GetIntCRC(string.Join(Environment.NewLine, Lesen(this._FileName).ToArray()));
        }

        /// <summary>
        /// Vergleicht die gespeicherte Signatur mit der aktuellen.
        /// </summary>
        public EFAParaCrcState GetCRCState()
        {
            string gespeichert = HoleWert(Lesen(this._FileName), QUAREBEXCryptCRC.SECURITY_KEY, QUAREBEXCryptCRC.SECURITY_VALUE_KEY);
            // A missing or empty stored value gives Missing. Otherwise the stored text must equal
            // the current CRC as an invariant decimal string; any difference, even in formatting,
            // gives Faild.
            if (string.IsNullOrEmpty(gespeichert))
                return EFAParaCrcState.Missing;
            return gespeichert == this.GetCRC().ToString(CultureInfo.InvariantCulture) ? EFAParaCrcState.Valid : EFAParaCrcState.Faild;
        }

        #endregion
    }
}
