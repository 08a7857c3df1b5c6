/*
 * Holds the 8661 service values and writes them to an ini file under the Ser8661 identifier. After
 * the values, a CRC value is appended.
 */
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Service;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.D8661.Service
{
    public class QUAREBEXServiceFile8661
    {
        /// <summary>
        /// Passed to QUAREBEXIni as the parameter identifier of the file.
        /// </summary>
        public const string PARAMETERIDENT = "Ser8661";

        /// <summary>
        /// Each field carries the settings attribute with section Status, its key and a default
        /// text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Status, "Overload_Right_Torque", "0")]
        public float Overload_Right_Torque = 0;
        [FAParamAttribSettingsField(EFAParaSec.Status, "Overload_Left_Torque", "0")]
        public float Overload_Left_Torque = 0;
        [FAParamAttribSettingsField(EFAParaSec.Status, "ErrorStatus", "")]
        public int ErrorStatus = 0;
        [FAParamAttribSettingsField(EFAParaSec.Status, "ErrorStatusText", "")]
        public string ErrorStatusText;
        [FAParamAttribSettingsField(EFAParaSec.Status, "TuneCounter", "0")]
        public int TuneCounter = 0;

        /// <summary>
        /// The CRC entry SECURITY32/SECVALUE is written after the fields are persisted. The method
        /// returns true whenever no exception occurs.
        /// </summary>
        public virtual bool Save(string DateiName)
        {
            QUAREBEXIni ini = new QUAREBEXIni(DateiName, PARAMETERIDENT);
            ini.PersistiereToIni(this, "");
            ini.WriteValue("SECURITY32", "SECVALUE", ini.GetCRC().ToString());
            return true;
        }
    }
}
