using System;

namespace ZaldeRel.Contracts.Attributs
{
    [AttributeUsage(AttributeTargets.Field)]
    public class FAParamAttribSettingsField : Attribute
    {
        public int Counter;
        public int CounterLevel2;
        public string DefValue;
        public bool HideOnFixedSection;
        public bool IsCrypt;
        public string Key;
        public string[] Replacers0;
        public string Section;
      
        /// <summary>
        /// Erstellt ein Attribut
        /// </summary>
        /// <param name="section">Section im Inifile</param>
        /// <param name="key">Schlüssel im Inifile</param>
        /// <param name="defValue">Defaultwert</param>
        public FAParamAttribSettingsField(string section, string key, string defValue)
        {
            this.Section = section;
            this.Key = key;
            this.DefValue = defValue;
        }

        /// <summary>
        /// Erstellt ein Attribut
        /// </summary>
        /// <param name="section">EFAParaSec im Inifile</param>
        /// <param name="key">Schlüssel im Inifile</param>
        /// <param name="defValue">Defaultwert</param>
        public FAParamAttribSettingsField(Enums.EFAParaSec section, string key, string defValue)
        {
            this.Section = section.ToString();
            this.Key = key;
            this.DefValue = defValue;
        }
    }
}
