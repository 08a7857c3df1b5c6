/*
 * Holds service values for this device as attributed fields and writes them to an ini file
 * together with a CRC entry.
 */
using System;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Bases.Ini;

namespace ZaldeRel.D8625.Service
{
    public class QUAREBEXServiceFile8625
    {
        /// <summary>
        /// Identifier handed to the ini wrapper each time Save runs.
        /// </summary>
        public const string PARAMETERIDENT = "Ser8625";

        [FAParamAttribSettingsField(EFAParaSec.SQLAuto, "Overload_Right_Torque", "0")]
        public float Overload_Right_Torque;

        [FAParamAttribSettingsField(EFAParaSec.SQLAuto, "Overload_Left_Torque", "0")]
        public float Overload_Left_Torque;

        [FAParamAttribSettingsField(EFAParaSec.SQLAuto, "ErrorStatus", "")]
        public Int32 ErrorStatus;

        [FAParamAttribSettingsField(EFAParaSec.SQLAuto, "ErrorStatusText", "")]
        public String ErrorStatusText;

        [FAParamAttribSettingsField(EFAParaSec.SQLAuto, "TuneCounter", "0")]
        public Int32 TuneCounter;

        public virtual Boolean Save(String DateiName)
        {
            QUAREBEXIni ini = new QUAREBEXIni(DateiName, PARAMETERIDENT);
            
            // The fields are written before the CRC is taken, so the checksum is computed after
            // these values are in the ini.
            ini.PersistiereToIni(this, "");
            ini.WriteValue("SECURITY32", "SECVALUE", ini.GetCRC().ToString());

            // Returns true whenever the calls above complete without throwing.
            return true;
        }
    }
}
