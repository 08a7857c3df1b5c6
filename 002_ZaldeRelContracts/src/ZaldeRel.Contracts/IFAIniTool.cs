/*
 * Defines an INI settings tool. It offers raw reads and writes by section and key, with or without
 * an explicit file name, and typed reads that fall back to a given default. It can also remove
 * keys and sections, load or save a whole object under one section, and report a CRC state and a
 * signature.
 */
using System;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Contracts
{
    public interface IFAIniTool
    {
        int BufferLen { get; set; }
        int ReadValue(string strSection, string strKey, string strDefault, out string strReturnString,
                      string strFilename);
        int ReadValue(string strSection, string strKey, string strDefault, out string strReturnString);
        /// <summary>
        /// The overload is chosen by the compile-time type of defValue: 0 selects the int version,
        /// 0f the float version and false the bool version. A bare null literal fits both the
        /// string and DateTime? overloads, so it will not compile without a cast.
        /// </summary>
        string ReadValueEx(string defValue, string strSection, string strKey);
        string ReadValueEx(string defValue, string strSection, string strKey, bool crypt);
        int ReadValueEx(int defValue, string strSection, string strKey);
        bool ReadValueEx(bool defValue, string strSection, string strKey);
        float ReadValueEx(float defValue, string strSection, string strKey);
        double ReadValueEx(double defValue, string strSection, string strKey);
        DateTime ReadValueEx(DateTime defValue, string strSection, string strKey);
        DateTime? ReadValueEx(DateTime? defValue, string strSection, string strKey);
        void WriteValue(string strSection, string strKey, string strValue, string strIniFilename);
        void WriteValue(string strSection, string strKey, string strValue);
        void RemoveValue(string psSection, string psKey, string strIniFilename);

        void RemoveValue(string psSection, string psKey);
        int ReadSections(out string strReturnString, string strIniFilename);
        void RemoveSection(string psSection);
        void InitFromIni(object klasse, string section);
        /// <summary>
        /// InitialWerte aus dem Code-Attribut.
        /// </summary>
        void InitFromDef(object klasse);
        bool PersistiereToIni(object klasse, string section);
        bool PersistiereToIni(object klasse, string section, EFAIniWriteMode mode);
        /// <summary>
        /// Write counterpart to the crypt-taking ReadValueEx. It accepts any value as object.
        /// </summary>
        void WriteValueEx(string section, string key, object value, bool wantedCrypt);

        /// <summary>
        /// Gibt den zuletzt gespeicherten CRC-Status dieses Persistenceset wieder.
        /// </summary>
        EFAParaCrcState GetCRCState();
        /// <summary>
        /// Gibt die Signatur über die ini wieder, 
        /// </summary>
        int GetCRC();
    }
}
