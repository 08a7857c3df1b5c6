/*
 * Holds one interface's settings as plain integers that stand for enum values, with
 * case-insensitive string views of mode and type and a semicolon-separated form for storage.
 * GetInterfaceFromPersistierung starts from the defaults, takes the port's name, then lets a
 * stored string overwrite everything it contains, so a stored name wins over the port's. Special
 * is not stored; each read looks it up by Name through the port watcher.
 */
using System;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Einstellungen einer Schnittstelle (Name, Typ, Modus, Baudrate, Datenformat), persistierbar als Zeichenkette
    /// "Name;Typ;Mode;BaudRate;Para;IsInSystem"
    /// </summary>
    public class QUAREBEXComInterfaceSettings : IFAComInterfaceSettings
    {
        #region Konstruktoren

        /// <summary>
        /// Defaults: an empty name, so IsValid is false; 9600 baud; counted as in the system. Mode,
        /// Para and Typ stay 0.
        /// </summary>
        public QUAREBEXComInterfaceSettings()
        {
            this.Name = "";
            this.BaudRate = 9600;
            this.IsInSystem = true;
        }

        /// <param name="baudRate">Baudrate</param>
        /// <param name="para">Datenformat (EFAComEnumsDataFormat)</param>
        /// <param name="name">Schnittstellenname</param>
        /// <param name="typ">Porttyp (EFAComEnumsTyp)</param>
        public QUAREBEXComInterfaceSettings(int baudRate, int para, string name, int typ)
            : this()
        {
            // These overwrite the defaults set by this(). IsInSystem keeps its default of true.
            this.BaudRate = baudRate;
            this.Para = para;
            this.Name = name;
            this.Typ = typ;
        }

        #endregion

        #region Eigenschaften

        public int BaudRate { get; set; }

        public int Mode { get; set; }

        public string Name { get; set; }

        public int Para { get; set; }

        public int Typ { get; set; }

        /// <summary>
        /// Besonderheit der Schnittstelle (EFAComEnumsSpecial), wie der Port-Überwacher sie zum Namen kennt
        /// </summary>
        public int Special
        {
            // Computed on every read, which lists the USB name directory where it exists. An empty
            // name gives Normal.
            get { return (int)QUAREBEXNewPortEventWatcher.GetSpecial(this.Name); }
        }

        public bool IsInSystem { get; set; }

        public string Para_Mode
        {
            get { return ((EFAComEnumsMode)this.Mode).ToString(); }
            // Parsing ignores case, and a name that is not in EFAComEnumsMode throws. The type
            // setter below works the same way with EFAComEnumsTyp.
            set { this.Mode = (int)(EFAComEnumsMode)Enum.Parse(typeof(EFAComEnumsMode), value, true); }
        }

        public string Para_Type
        {
            get { return ((EFAComEnumsTyp)this.Typ).ToString(); }
            set { this.Typ = (int)(EFAComEnumsTyp)Enum.Parse(typeof(EFAComEnumsTyp), value, true); }
        }

        public string Para_SettingsGui { get; set; }

        public string Para_SettingsPersisten { get; set; }

        /// <summary>
        /// Gültig, wenn ein Name gesetzt ist
        /// </summary>
        public bool IsValid
        {
            get { return !string.IsNullOrEmpty(this.Name); }
        }

        public string Persistable
        {
            get
            {
                // Example: name COM3, Typ 1, Mode 0, 9600 baud, Para 2 and in system give
                // "COM3;1;0;9600;2;True".
                return string.Format("{0};{1};{2};{3};{4};{5}", this.Name, this.Typ, this.Mode, this.BaudRate, this.Para, this.IsInSystem);
            }
            set
            {
                // With fewer than five fields, every property keeps its value. A five-field
                // string, as QUAREBEXPortRS.SettingsPersistierung writes, leaves IsInSystem
                // unchanged. A field that is not a number makes int.Parse throw after the earlier
                // fields are already set.
                string[] teile = (value ?? "").Split(';');
                if (teile.Length < 5)
                    return;
                this.Name = teile[0];
                this.Typ = int.Parse(teile[1]);
                this.Mode = int.Parse(teile[2]);
                this.BaudRate = int.Parse(teile[3]);
                this.Para = int.Parse(teile[4]);
                if (teile.Length > 5)
                    this.IsInSystem = bool.Parse(teile[5]);
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Einstellungen aus der Persistierung, sonst Defaultwerte für die Schnittstelle port
        /// </summary>
        public static QUAREBEXComInterfaceSettings GetInterfaceFromPersistierung(string persistierung, QUAREBEXNamedSerialPort port)
        {
            QUAREBEXComInterfaceSettings settings = new QUAREBEXComInterfaceSettings();
            // The name from the port is only a starting value. A stored string replaces it.
            if (port != null)
                settings.Name = port.ToString();
            if (!string.IsNullOrEmpty(persistierung))
                settings.Persistable = persistierung;
            return settings;
        }

        public override string ToString()
        {
            return this.Name;
        }

        #endregion
    }
}
