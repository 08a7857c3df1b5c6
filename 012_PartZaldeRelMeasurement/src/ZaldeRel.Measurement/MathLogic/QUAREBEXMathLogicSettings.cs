/*
 * Keeps the whole math-logic configuration: an enable flag, 32 output and 32 input slots keyed
 * from 0, and 10 counter and 10 shift-buffer register slots. The constructor fills every slot so
 * later code can index them directly. ConfigurationInit loads the flag, outputs and registers from
 * one INI section and binds inputs from device channel mappings. ConfigurationSave writes back the
 * flag, outputs and registers, but never inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Meas;

namespace ZaldeRel.Measurement.MathLogic
{
    public class QUAREBEXMathLogicSettings : IFAMathLogicSettings
    {
        #region Ini stuff
        const string INI_SECTION = "MEASMATHLOGIC";
        #endregion

        /// <summary>
        /// Number of output entries read and written; it is 32 until ConfigurationInit replaces it
        /// with measChanels, which ConfigurationSave then reuses.
        /// </summary>
        int _maxMeasChanels;
        public const int MAX_REGISTER = 10;
        public const int MAX_INPUTS = 32;
        public const int MAX_OUTPUTS = 32;

        public QUAREBEXMathLogicSettings()
        {
            _maxMeasChanels = MAX_INPUTS;
            OutPutSettingsDict = new Dictionary<int, IFAMathLogicOutputSettings>(_maxMeasChanels);
            InPutSettingsDict = new Dictionary<int, IFAMathLogicInputSettings>(_maxMeasChanels);
            // erzstmal die in und out puts
            for (int i = 0; i < _maxMeasChanels; i++)
            {
                OutPutSettingsDict.Add(i, new QUAREBEXMathLogicOutputSettings(i));
                InPutSettingsDict.Add(i, new QUAREBEXMathLogicInputSettings(i));
            }

            RegisterCounterSettingsDict = new Dictionary<int, IFAMathLogicRegisterSettings>(MAX_REGISTER);
            RegisterShiftBufferSettingsDict = new Dictionary<int, IFAMathLogicRegisterSettings>(MAX_REGISTER);
            for (int i = 0; i < MAX_REGISTER; i++)
            {
                RegisterCounterSettingsDict.Add(i, new QUAREBEXMathLogicRegisterSettings(i, EFAMathLogicRegisterTyp.Counter));
                RegisterShiftBufferSettingsDict.Add(i, new QUAREBEXMathLogicRegisterSettings(i, EFAMathLogicRegisterTyp.ShiftBuffer));
            }
        }

        public void ResetOutputs()
        {
            foreach (var outputSetting in OutPutSettingsDict.Values)
            {
                outputSetting.IsActiv = false;
            }
        }

        public bool IsEnabled { get; set; }
        public Dictionary<int, IFAMathLogicOutputSettings> OutPutSettingsDict { get; set; }
        public Dictionary<int, IFAMathLogicInputSettings> InPutSettingsDict { get; set; }
        public Dictionary<int, IFAMathLogicRegisterSettings> RegisterCounterSettingsDict { get; set; }
        public Dictionary<int, IFAMathLogicRegisterSettings> RegisterShiftBufferSettingsDict { get; set; }

        #region Config Init and Save
        public void ConfigurationInit(IFAIniTool iniTool, IFAPortList portDeviceListe, int measChanels)
        {
            _maxMeasChanels = measChanels;

            // A missing key yields "FALSE"; the upper-cased compare accepts "true" in any case,
            // and any other text disables.
            string iniTxt = iniTool.ReadValueEx("FALSE", INI_SECTION, "ISENABLED");
            bool isEnabled = iniTxt.ToUpper() == "TRUE";
            IsEnabled = isEnabled;

            // Clears IsActiv on all 32 outputs, including those beyond measChanels that the loop
            // below does not reload.
            ResetOutputs();
            // outpus
            for (int i = 0; i < _maxMeasChanels; i++)
            {
                // INI keys are 1-based with two digits while dictionary keys are 0-based, so i = 0
                // reads OUTPUT_01 with the default label "MC Out 01". A measChanels above 32 makes
                // the indexer throw KeyNotFoundException, because only keys 0 to 31 exist.
                int iniPos = i + 1;
                iniTxt = iniTool.ReadValueEx(string.Format("FALSE,0,3,\"MC Out {0}\",\"\",\"\"", iniPos.ToString("00"))
                    , INI_SECTION, "OUTPUT_" + iniPos.ToString("00"));
                OutPutSettingsDict[i].Persistence = iniTxt;
            }

            // inputs, muss ja aus dem devices kommen ...
            var devs = portDeviceListe.GetGlobalDeviceList().Where(d => d.MeasMathChanelsMapping.Count > 0);
            foreach (var dev in devs)
            {
                foreach (var chanels in dev.MeasMathChanelsMapping)
                {
                    InPutSettingsDict[chanels.OutputChanel].ChanelMappings = chanels;
                    InPutSettingsDict[chanels.OutputChanel].Device = dev;
                }
            }

            // Register counter settings
            for (int i = 0; i < MAX_REGISTER; i++)
            {
                int iniPos = i + 1;
                // The default is (i+1)/10 as text in the current culture, so i = 0 gives 0.1 and i
                // = 9 gives 1.
                iniTxt = iniTool.ReadValueEx(((i+1)/10.0).ToString(),
                    INI_SECTION, "REGISTER_COUNTER_" + iniPos.ToString("00"));
                RegisterCounterSettingsDict[i].Persistence = iniTxt;
            }

            // Register shiftbuffer settings
            for (int i = 0; i < MAX_REGISTER; i++)
            {
                int iniPos = i + 1;
                // Every shift buffer defaults to 5 when its key is missing.
                iniTxt = iniTool.ReadValueEx("5",
                    INI_SECTION, "REGISTER_SHIFTBUFFER_" + iniPos.ToString("00"));
                RegisterShiftBufferSettingsDict[i].Persistence = iniTxt;
            }
        }

        public void ConfigurationSave(IFAIniTool iniTool)
        {
            // bool.ToString gives "True" or "False", upper-cased here to match the default and the
            // compare in ConfigurationInit.
            iniTool.WriteValue(INI_SECTION, "ISENABLED", IsEnabled.ToString().ToUpper());

            // outpus
            for (int i = 1; i < (_maxMeasChanels + 1); i++)
            {
                // The loop index is the 1-based INI number, so the dictionary is read at i - 1,
                // and each key is removed before it is written again.
                iniTool.RemoveValue(INI_SECTION, "OUTPUT_" + i.ToString("00"));
                iniTool.WriteValue(INI_SECTION, "OUTPUT_" + i.ToString("00"), OutPutSettingsDict[i - 1].Persistence);
            }

            // Register counter settings
            for (int i = 1; i < MAX_REGISTER + 1; i++)
            {
                iniTool.RemoveValue(INI_SECTION, "REGISTER_COUNTER_" + i.ToString("00"));
                iniTool.WriteValue(INI_SECTION, "REGISTER_COUNTER_" + i.ToString("00"),
                    RegisterCounterSettingsDict[i - 1].Persistence);
            }

            // Register shiftbuffer settings
            for (int i = 1; i < MAX_REGISTER + 1; i++)
            {
                iniTool.RemoveValue(INI_SECTION, "REGISTER_SHIFTBUFFER_" + i.ToString("00"));
                iniTool.WriteValue(INI_SECTION, "REGISTER_SHIFTBUFFER_" + i.ToString("00"),
                    RegisterShiftBufferSettingsDict[i - 1].Persistence);
            }
        }
        #endregion
    }
}
