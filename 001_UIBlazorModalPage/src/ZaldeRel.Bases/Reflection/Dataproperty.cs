/*
 * Attribute classes attach serialization settings, TEDS data placement, display order and firmware
 * limits to properties. CBURefPropertyInfoEx gathers such attributes for one PropertyInfo and
 * answers questions about them. CBCPDataObject is a base for data objects whose public properties
 * can be read and written by a formatted name, through a reflection cache that is built on first
 * access. Attributes are matched partly by 'is' tests and partly by exact type, so derived
 * attribute types are found by some queries and not by others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ZaldeRel.Bases.Reflection
{
    /// <summary>
    /// Marks a property for serialization under a section and key with a default value as text. The
    /// remaining flags are set through named arguments; of these, CBURefPropertyInfoEx reads
    /// NullAllowed.
    /// </summary>
    public class ABCRPropertyAttributeSerialize : ABCRPropertyAttributeBase
    {
        #region Public Methods

        public ABCRPropertyAttributeSerialize(string strSection, string strKey, string strDefValue)
        {
            this.Section = strSection;
            this.Key = strKey;
            this.DefValue = strDefValue;
        }

        #endregion Public Methods

        #region Public Properties

        public string Section { get; set; }
        public string Key { get; set; }
        public string DefValue { get; set; }
        public string DefValueNotReadFromDevice { get; set; }
        public bool SaveAnyway { get; set; }
        public bool IsCrypt { get; set; }
        public bool NullAllowed { get; set; }
        public bool IsKAGL { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// The output leaves out DefValueNotReadFromDevice, SaveAnyway, NullAllowed and IsKAGL. For
        /// example, Key "Rate", Section "Meas", DefValue "10" and IsCrypt false give
        /// "AttribSerialize Key:Rate - Section:Meas - DefValue:10 - IsCrypt:False".
        /// </summary>
        public override string ToString()
        {
            return String.Format("AttribSerialize Key:{0} - Section:{1} - DefValue:{2} - IsCrypt:{3}", this.Key, this.Section, this.DefValue, this.IsCrypt);
        }

        #endregion Public Methods
    }

    /// <summary>
    /// Describes where a property's value lies in TEDS data, by address and length, together with
    /// display settings. The constructor gives every other member a default.
    /// </summary>
    public class ABCRPropertyAttributeTedsDataInformation : ABCRPropertyAttributeBase
    {

        #region Public Methods

        public ABCRPropertyAttributeTedsDataInformation(int tedsAddress, int tedsLength, string tedsResource)
        {
            this.TedsAddress = tedsAddress;
            this.TedsLength = tedsLength;
            this.TedsResource = tedsResource;
            this.Enabled = true;
            // Defaults: access All, data type string, -1 for prototype and display order, and
            // empty line text, unit and combo box values.
            this.TedsAccess = eTedsAccess.All;
            this.TedsDataType = typeof(string);
            this.TedsLineText = "";
            this.TedsPrototype = -1;
            this.ComboBoxValues = "";
            this.TedsUnit = "";
            this.InfoShowOrderId = -1;
            // The display text starts as the resource text, so a label exists even when none is
            // set.
            this.InfoShowText = tedsResource;
        }

        #endregion Public Methods

        public int TedsAddress { get; set; }
        public int TedsLength { get; set; }
        public Type TedsDataType { get; set; }
        public string TedsResource { get; set; }
        public eTedsAccess TedsAccess { get; set; }
        public string TedsLineText { get; set; }
        public int TedsPrototype { get; set; }
        public string TedsUnit { get; set; }
        public bool Enabled { get; set; }
        public int InfoShowOrderId { get; set; }
        public string InfoShowText { get; set; }
        public string ComboBoxValues { get; set; }
    }

    #region Dat

    /// <summary>
    /// Basisklasse für alle austauschbare Bus-Info-Objekte
    /// </summary>
    [global::System.Serializable]
    public class CBCPDataObject : global::System.ComponentModel.ISupportInitialize
    {

        #region Public Methods

        /// <summary>
        /// BeginInit and EndInit only toggle IsInitialized. Callers using ISupportInitialize
        /// bracket a batch of property assignments between the two calls.
        /// </summary>
        public void BeginInit()
        {
            this.IsInitialized = false;
        }

        public void EndInit()
        {
            this.IsInitialized = true;
        }

        protected void InitDictPropertyInfos()
        {
            // GetType() returns the runtime type, so the cache holds the public instance
            // properties of the derived class as well as the inherited ones. The dictionary is
            // presized to that count.
            var props = this.GetType().GetProperties(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public);
            this.PropertyInfoCache = new System.Collections.Generic.Dictionary<string, global::System.Reflection.PropertyInfo>(props.Length);
            foreach (var propertyInfo in props)
            {
                this.PropertyInfoCache.Add(propertyInfo.Name, propertyInfo);
            }
        }

        /// <summary>
        /// propertyName is formatted with the arguments first, so "Channel{0}" with 3 reads the
        /// property Channel3. On failure the method returns default(T) instead of throwing: an
        /// unknown name, a bad format string, a throwing getter or a failed cast. So a result of
        /// null or zero does not tell a missing property from a real zero.
        /// </summary>
        public T GetValue<T>(string propertyName, params object[] objects)
        {
            try
            {
                var name = string.Format(propertyName, objects);
                // The cache is built lazily on the first GetValue or SetValue call.
                if (this.PropertyInfoCache == null)
                {
                    InitDictPropertyInfos();
                }
                if (!this.PropertyInfoCache.ContainsKey(name))
                {
                    throw new System.Collections.Generic.KeyNotFoundException(name);
                }
                // For value types the cast unboxes, so it needs the exact type. An int property
                // read as GetValue<long> throws InvalidCastException, which the catch turns into
                // 0.
                return (T)this.PropertyInfoCache[name].GetValue(this, null);
            }
            catch (global::System.Exception)
            {
                return default(T);
            }
        }

        /// <summary>
        /// Uses the same name formatting and cache lookup as GetValue. It returns false only when
        /// formatting or the lookup fails.
        /// </summary>
        public bool SetValue(string propertyName, object val, params object[] objects)
        {
            try
            {
                var name = string.Format(propertyName, objects);
                if (this.PropertyInfoCache == null)
                {
                    InitDictPropertyInfos();
                }
                if (!this.PropertyInfoCache.ContainsKey(name))
                {
                    throw new System.Collections.Generic.KeyNotFoundException(name);
                }
                var info = this.PropertyInfoCache[name];
                try
                {
                    // An exception from the setter is swallowed here, for example a value of the
                    // wrong type or a property without a setter. The method then still returns
                    // true, so true does not show that the value was stored.
                    info.SetValue(this, val, null);
                }
                catch (global::System.Exception)
                {
                }
            }
            catch (global::System.Exception)
            {
                return false;
            }
            return true;
        }

        #endregion Public Methods

        #region Public Fields

        /// <summary>
        /// Starts true, so an object counts as initialized until BeginInit is called.
        /// </summary>
        public bool IsInitialized = true;

        public bool IsChanged;

        #endregion Public Fields

        #region Private Fields

        private global::System.Collections.Generic.Dictionary<global::System.Reflection.PropertyInfo, object> _oldValues;
        /// <summary>
        /// Null until first use or until a derived class calls InitDictPropertyInfos. Keys use the
        /// default string comparer, so lookups are case-sensitive: "channel3" does not find
        /// Channel3.
        /// </summary>
        protected System.Collections.Generic.Dictionary<string, System.Reflection.PropertyInfo> PropertyInfoCache;

        #endregion Private Fields
    }
    #endregion Dat

    #region File0

    /// <summary>
    /// Dient der Parameter-Darstellung / Readonly oder auch nicht / Formatierung...<br/>
    /// ...<br/>
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.Property)]
    public class ABCRPropertyAttributeBase : Attribute
    {
        #region Public Properties

        /// <summary>
        /// Dient bei der Propertydarstellung zur Sortierung!
        /// </summary>
        public int Order
        {
            get
            {
                return this._order;
            }
            set
            {
                this._order = value;
            }
        }

        /// <summary>
        /// From = gibt an, ab welcher Firmware diese Eigenschaft gültig ist
        /// </summary>
        public int FirmwareSupportFrom
        {
            get
            {
                return this._firmwareSupportFrom;
            }
            set
            {
                this._firmwareSupportFrom = value;
            }
        }

        /// <summary>
        /// To = gibt an, bis zu welcher Firmware diese Eigenschaft gültig ist
        /// </summary>
        public int FirmwareSupportTo
        {
            get
            {
                return this._firmwareSupportTo;
            }
            set
            {
                this._firmwareSupportTo = value;
            }
        }

        #endregion Public Properties

        #region Private Fields

        /// <summary>
        /// Order defaults to int.MaxValue, so in an ascending sort properties without an order come
        /// after ordered ones. The firmware limits default to int.MinValue and int.MaxValue, so
        /// with no limits set the range covers every int firmware number.
        /// </summary>
        private int _order = int.MaxValue;

        private int _firmwareSupportFrom = int.MinValue;

        private int _firmwareSupportTo = int.MaxValue;

        #endregion Private Fields
    }
    #endregion File0

    #region File1

    /// <summary>
    /// Attribut<br/>
    /// ...<br/>
    /// </summary>
    public class ABCRPropertyAttributeObsolet : ABCRPropertyAttributeBase
    {
        #region Public Methods

        /// <summary>
        /// CBURefPropertyInfoEx.IsObsolet finds this attribute by exact type.
        /// </summary>
        public override string ToString()
        {
            return "Obsolet";
        }

        #endregion Public Methods
    }
    #endregion File1

    #region File2

    /// <summary>
    /// Erweiterte BusProperty-Informationen inkl. Attribut-Information<br/>
    /// ...<br/>
    /// </summary>
    public class CBURefPropertyInfoEx : global::System.Collections.Generic.List<ABCRPropertyAttributeBase>, IBCRPropertyInfoEx
    {
        #region Public Constructors

        /// <summary>
        /// A null argument throws NullReferenceException rather than ArgumentNullException. The
        /// attribute list starts empty and is filled through the inherited List methods.
        /// </summary>
        public CBURefPropertyInfoEx(global::System.Reflection.PropertyInfo propertyInfo)
        {
            if (propertyInfo == null)
            {
                throw new global::System.NullReferenceException("propertyInfo");
            }
            this.PropertyInfo = propertyInfo;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Das "normale" PropertyInfo-Objekt des Parameters<br/>
        /// </summary>
        public global::System.Reflection.PropertyInfo PropertyInfo { get; protected set; }

        /// <summary>
        /// Property-Typ
        /// </summary>
        public global::System.Type PropertyTyp
        {
            get { return this.PropertyInfo.PropertyType; }
        }

        /// <summary>
        /// Ist das Attribut für die Prozess-Serialisierung eingetragen?
        /// </summary>
        public ABCRPropertyAttributeSerialize AttributSerialize
        {
            // Returns the first matching entry in list order, or null if there is none. The 'is'
            // test also matches subclasses of the serialize attribute, unlike the exact type test
            // in NullAllowed.
            get { return this.FirstOrDefault(a => a is ABCRPropertyAttributeSerialize) as ABCRPropertyAttributeSerialize; }
        }

        public ABCRPropertyAttributeTedsDataInformation AttributTedsDataInformation
        {
            get { return this.FirstOrDefault(a => a is ABCRPropertyAttributeTedsDataInformation) as ABCRPropertyAttributeTedsDataInformation; }
        }


        /// <summary>
        /// Ist der Parameter Obsolet?
        /// </summary>
        public bool IsObsolet
        {
            // This is an exact type comparison, so a subclass of ABCRPropertyAttributeObsolet does
            // not mark the property as obsolete.
            get { return this.Exists(A => A.GetType().Equals(typeof(ABCRPropertyAttributeObsolet))); }
        }

        /// <summary>
        /// Ist der Parameter Nullable ?
        /// </summary>
        public bool NullAllowed
        {
            get
            {
                var bia = this.FirstOrDefault(a => a.GetType().Equals(typeof(ABCRPropertyAttributeSerialize))) as ABCRPropertyAttributeSerialize;
                // With no exact ABCRPropertyAttributeSerialize entry, null is allowed. For
                // example, a property with only a TEDS attribute gives true, while one whose
                // serialize attribute leaves NullAllowed unset gives false.
                return bia == null || bia.NullAllowed;
            }
        }

        #endregion Public Properties

        #region Public Methods

        public override string ToString()
        {
            // Prints the property name and the base class of its declaring type. For example, Rate
            // declared on a direct subclass of CBCPDataObject gives "Rate
            // ZaldeRel.Bases.Reflection.CBCPDataObject".
            return string.Format("{0} {1}", this.PropertyInfo.Name, this.PropertyInfo.DeclaringType.BaseType);
        }

        #endregion Public Methods
    }
    #endregion File2
}
