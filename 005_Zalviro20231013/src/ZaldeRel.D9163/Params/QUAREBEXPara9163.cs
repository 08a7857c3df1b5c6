/*
 * Adds one parameter set's members on top of QUAREBEXParameterBase: it loads a file through the
 * base Load, derives a count of 1 or 2 from a single bit of HwJumper, and collects the many
 * parameter fields into arrays. InitHelperArrays must run before TestShowData, because it builds
 * iDataPara. TestShowData walks iDataPara to fill a ListView with each entry's name, address and
 * the matching slots of Test_Gelesen and Test_Geschrieben. Those two arrays are shared instance
 * state, sized from iDataPara the first time they are needed. The static Get_..._StringArray
 * methods each build a fresh array of Resources strings, where an element's position matches the
 * number in its resource name and null fills any gap in that numbering.
 */
namespace ZaldeRel.D9163.Params
{
    using System;
    using System.Collections.Specialized;
    using System.Windows.Forms;
    using ZaldeRel.Bases.Parameter;
    using ZaldeRel.Resources.Properties;

    public partial class QUAREBEXPara9163 : QUAREBEXParameterBase
    {
        #region Device Identification
        /// <summary>
        /// Name of this parameter setting
        /// </summary>
        public string ParameterIdentification { get { return PARAMETERIDENT; } }

        /// <summary>
        /// Device type name
        /// </summary>
        public string DeviceTypName { get { return DEVICETYP; } }
        #endregion

        /// <summary>
        /// Load parameter
        /// </summary>
        /// <param name="ParaFileWithPath">Parameter-Fileinformation with path</param>
        public bool LoadParameter(string ParaFileWithPath)
        {
            // The handler catches any exception thrown by Load and throws it again, so a failure
            // still reaches the caller. Nothing is logged, and no failure is turned into a false
            // return value.
            try
            {
                // The bool is passed back unchanged from the base class Load for the given path.
                // Whether a missing or unreadable file gives false or an exception is decided
                // there.
                return this.Load(ParaFileWithPath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Anzahl der Hauptkanäle
        /// </summary>
        public int HauptKanalAnzahl
        {
            // The value is computed on every read from the current HwJumper value and is not
            // cached. A change to that parameter, for example after LoadParameter, shows up on the
            // next read.
            get
            {
                // BitVector32 wraps the 32-bit integer so that single bits can be tested by mask
                // without manual shifting.
                BitVector32 b = new BitVector32(HwJumper.Value);

                // The int indexer of BitVector32 takes 32 as a mask (bit 5, 0x20) and is true only
                // when that bit is set. Example: HwJumper.Value 37 (binary 100101) has the bit, so
                // the result is 2. A value of 5 (binary 000101) lacks it, so the result is 1. No
                // other bit changes the outcome.
                if (b[32])
                    return 2;
                else
                    return 1;
            }
        }

        /// <summary>
        /// zeigt die Parameterwerte im Form
        /// </summary>
        /// <param name="lv_Test">ListView für die Anzeige</param>
        public void TestShowData(ListView lv_Test)
        {
            // BeginInit here pairs with EndInit at the end of the method. BeginUpdate stops the
            // ListView repainting while every row is rebuilt, so the control redraws once at
            // EndUpdate instead of once per added item.
            this.BeginInit();
            lv_Test.BeginUpdate();
            // Existing rows are removed first, so repeated calls show exactly one row per
            // iDataPara entry instead of appending duplicates.
            lv_Test.Items.Clear();

            // The array is created on first use with one zeroed slot per iDataPara entry.
            // iDataPara must already be set, normally by InitHelperArrays, or reading its Length
            // throws NullReferenceException. An array that already exists is kept as it is, with
            // its values, even if iDataPara has changed length since it was created.
            if (Test_Gelesen == null)
                Test_Gelesen = new int[iDataPara.Length];

            // This array is sized from Test_Gelesen rather than iDataPara. When both are created
            // in this call they have the same length, and every fresh slot holds 0, which is what
            // the first display shows in both value columns.
            if (Test_Geschrieben == null)
                Test_Geschrieben = new int[Test_Gelesen.Length];

            // Row i of the list corresponds to iDataPara[i] and to slot i of both test arrays. The
            // order set up in InitHelperArrays is therefore the row order, and it is also the
            // meaning of each slot.
            for (int i = 0; i < iDataPara.Length; i++)
            {
                // The as cast yields null for any entry that is not a SignInt9163, or for an entry
                // that was null when iDataPara was built. The next line then throws
                // NullReferenceException, so every entry must be a non-null SignInt9163 for the
                // loop to finish.
                SignInt9163 iI = iDataPara[i] as SignInt9163;
                // Items.Add returns the new ListViewItem, so the following sub-items are appended
                // in column order: Name, then Adress, then the two test values.
                ListViewItem Lvi = lv_Test.Items.Add(iI.Name);
                // The address column shows Adress through its ToString, so its format depends on
                // that member's type.
                Lvi.SubItems.Add(iI.Adress.ToString());
                // Indexing assumes Test_Gelesen has at least iDataPara.Length slots. An array kept
                // from an earlier call that is shorter than the current iDataPara raises
                // IndexOutOfRangeException here.
                Lvi.SubItems.Add(Test_Gelesen[i].ToString());
                // Test_Geschrieben is indexed the same way and needs the same minimum length. It
                // is usually created as long as Test_Gelesen, but if one array was set elsewhere
                // the two lengths can differ.
                Lvi.SubItems.Add(Test_Geschrieben[i].ToString());
            }
            // Closing happens in the reverse order of opening, so the ListView update nests inside
            // the BeginInit/EndInit pair and the list repaints once with all rows present.
            lv_Test.EndUpdate();
            this.EndInit();
        }

        /// <summary>
        /// Initialisiert die Helferarrays, die eventuell nur die Auflistung aller Variablen einer Gruppe gleichen
        /// Parameter enthalten (z.B. Lineraisierungsliste)
        /// </summary>
        public void InitHelperArrays()
        {
            // Lin_Input gathers the 32 Lin_n_Input fields so code can address them by index. Index
            // k holds Lin_(k+1)_Input: Lin_Input[0] is Lin_1_Input and Lin_Input[31] is
            // Lin_32_Input. The array captures the references the fields hold at this moment, so a
            // field later given a new object is not reflected here until this method runs again.
            Lin_Input = new SignInt9163[] {Lin_1_Input,  Lin_2_Input,  Lin_3_Input,  Lin_4_Input,  Lin_5_Input,
                                           Lin_6_Input,  Lin_7_Input,  Lin_8_Input,  Lin_9_Input,  Lin_10_Input,
                                           Lin_11_Input, Lin_12_Input, Lin_13_Input, Lin_14_Input, Lin_15_Input,
                                           Lin_16_Input, Lin_17_Input, Lin_18_Input, Lin_19_Input, Lin_20_Input,
                                           Lin_21_Input, Lin_22_Input, Lin_23_Input, Lin_24_Input, Lin_25_Input,
                                           Lin_26_Input, Lin_27_Input, Lin_28_Input, Lin_29_Input, Lin_30_Input,
                                           Lin_31_Input, Lin_32_Input};

            // Lin_Value uses the same 0-based mapping, with Lin_Value[k] equal to Lin_(k+1)_Value.
            // Lin_0_Value has no slot in it, so Lin_Value[0] is Lin_1_Value, not Lin_0_Value. Any
            // of these fields that is still null at this point is stored as a null element.
            Lin_Value = new SignInt9163[] {Lin_1_Value,  Lin_2_Value,  Lin_3_Value,  Lin_4_Value,  Lin_5_Value,
                                           Lin_6_Value,  Lin_7_Value,  Lin_8_Value,  Lin_9_Value,  Lin_10_Value,
                                           Lin_11_Value, Lin_12_Value, Lin_13_Value, Lin_14_Value, Lin_15_Value,
                                           Lin_16_Value, Lin_17_Value, Lin_18_Value, Lin_19_Value, Lin_20_Value,
                                           Lin_21_Value, Lin_22_Value, Lin_23_Value, Lin_24_Value, Lin_25_Value,
                                           Lin_26_Value, Lin_27_Value, Lin_28_Value, Lin_29_Value, Lin_30_Value,
                                           Lin_31_Value, Lin_32_Value};

            // iDataPara is the flat list of every parameter entry, and its order fixes the row
            // order in TestShowData and the meaning of each Test_Gelesen and Test_Geschrieben
            // slot. The element type is IData9163, but TestShowData casts every element to
            // SignInt9163. Inp_3 and Inp_4 list fewer members than Inp_1 and Inp_2 (no Offset or
            // Sens). HwJumper, which HauptKanalAnzahl reads, is in the list too. Adding or
            // reordering entries shifts the indices, and test arrays already created with the old
            // length are not resized.
            this.iDataPara = new IData9163[] {
                          AL_1,
                          AL_2,
                          AL_3,
                          AL_4,
                          AL_5,
                          AL_6,
                          AL_7,
                          AL_8,
                          AL_9,
                          AL_10,

                          Info_Device_SW_Version,

                          Inp_1_Typ,
                          Inp_1_Filter,
                          Inp_1_Decimal,
                          Inp_1_Min,
                          Inp_1_Max,
                          Inp_1_CorrOff,
                          Inp_1_Offset,
                          Inp_1_Sens,

                          Inp_2_Typ,
                          Inp_2_Filter,
                          Inp_2_Decimal,
                          Inp_2_Min,
                          Inp_2_Max,
                          Inp_2_CorrOff,
                          Inp_2_Offset,
                          Inp_2_Sens,

                          Inp_3_Typ,
                          Inp_3_Filter,
                          Inp_3_Decimal,
                          Inp_3_Min,
                          Inp_3_Max,
                          Inp_3_CorrOff,

                          Inp_4_Typ,
                          Inp_4_Filter,
                          Inp_4_Decimal,
                          Inp_4_Min,
                          Inp_4_Max,
                          Inp_4_CorrOff,

                          AL_1_Input,
                          AL_1_Typ,
                          AL_1_Hys,
                          AL_1_ActTime,
                          AL_1_TimeBase,

                          AL_2_Input,
                          AL_2_Typ,
                          AL_2_Hys,
                          AL_2_ActTime,
                          AL_2_TimeBase,

                          AL_3_Input,
                          AL_3_Typ,
                          AL_3_Hys,
                          AL_3_ActTime,
                          AL_3_TimeBase,

                          AL_4_Input,
                          AL_4_Typ,
                          AL_4_Hys,
                          AL_4_ActTime,
                          AL_4_TimeBase,

                          AL_5_Input,
                          AL_5_Typ,
                          AL_5_Hys,
                          AL_5_ActTime,
                          AL_5_TimeBase,

                          AL_6_Input,
                          AL_6_Typ,
                          AL_6_Hys,
                          AL_6_ActTime,
                          AL_6_TimeBase,

                          AL_7_Input,
                          AL_7_Typ,
                          AL_7_Hys,
                          AL_7_ActTime,
                          AL_7_TimeBase,

                          AL_8_Input,
                          AL_8_Typ,
                          AL_8_Hys,
                          AL_8_ActTime,
                          AL_8_TimeBase,

                          AL_9_Input,
                          AL_9_Typ,
                          AL_9_Hys,
                          AL_9_ActTime,
                          AL_9_TimeBase,

                          AL_10_Input,
                          AL_10_Typ,
                          AL_10_Hys,
                          AL_10_ActTime,
                          AL_10_TimeBase,

                          AL_Min,
                          AL_Max,
                          AL_Fault,

                          OUT_1_Input,
                          OUT_1_Ct,
                          OUT_2_Input,
                          OUT_2_Ct,
                          OUT_3_Input,
                          OUT_3_Ct,
                          OUT_4_Input,
                          OUT_4_Ct,
                          OUT_W,
                          OUT_W_In,
                          OUT_AN_Min,
                          OUT_AN_Max,
                          OUT_Supply,

                          Secure,

                          Math_A_Typ,
                          Math_A_First,
                          Math_A_Second,
                          Math_A_Op,
                          Math_A_C1,
                          Math_A_C2,
                          Math_A_C3,
                          Math_A_C4,
                          Math_A_C5,
                          Math_B_Typ,
                          Math_B_First,
                          Math_B_Second,
                          Math_B_Op,
                          Math_B_C1,
                          Math_B_C2,
                          Math_B_C3,
                          Math_B_C4,
                          Math_B_C5,

                          AL_Number,
                          Hard_Key_Peak,
                          Hard_Key_CAL,
                          Hard_Key_Star,
                          Hard_Digi_1,
                          Hard_Digi_2,
                          Hard_PV_Filter,
                          Hard_PV_Inp,
                          Hard_PV_Disp,
                          Hard_LED_1,
                          Hard_LED_2,
                          Hard_LED_3,
                          Hard_LED_4,

                          Lin_Typ,
                          Lin_Number,
                          Lin_0_Value,

                          Lin_1_Input,
                          Lin_1_Value,
                          Lin_2_Input,
                          Lin_2_Value,
                          Lin_3_Input,
                          Lin_3_Value,
                          Lin_4_Input,
                          Lin_4_Value,
                          Lin_5_Input,
                          Lin_5_Value,
                          Lin_6_Input,
                          Lin_6_Value,
                          Lin_7_Input,
                          Lin_7_Value,
                          Lin_8_Input,
                          Lin_8_Value,
                          Lin_9_Input,
                          Lin_9_Value,
                          Lin_10_Input,
                          Lin_10_Value,
                          Lin_11_Input,
                          Lin_11_Value,
                          Lin_12_Input,
                          Lin_12_Value,
                          Lin_13_Input,
                          Lin_13_Value,
                          Lin_14_Input,
                          Lin_14_Value,
                          Lin_15_Input,
                          Lin_15_Value,
                          Lin_16_Input,
                          Lin_16_Value,
                          Lin_17_Input,
                          Lin_17_Value,
                          Lin_18_Input,
                          Lin_18_Value,
                          Lin_19_Input,
                          Lin_19_Value,
                          Lin_20_Input,
                          Lin_20_Value,
                          Lin_21_Input,
                          Lin_21_Value,
                          Lin_22_Input,
                          Lin_22_Value,
                          Lin_23_Input,
                          Lin_23_Value,
                          Lin_24_Input,
                          Lin_24_Value,
                          Lin_25_Input,
                          Lin_25_Value,
                          Lin_26_Input,
                          Lin_26_Value,
                          Lin_27_Input,
                          Lin_27_Value,
                          Lin_28_Input,
                          Lin_28_Value,
                          Lin_29_Input,
                          Lin_29_Value,
                          Lin_30_Input,
                          Lin_30_Value,
                          Lin_31_Input,
                          Lin_31_Value,
                          Lin_32_Input,
                          Lin_32_Value,
                          Lin_Value_Start,
                          Lin_Value_End,
                          Lin_Value_Temp,

                          Inp_1_PV_Displ,
                          Inp_2_PV_Displ,
                          Inp_3_PV_Displ,
                          Inp_4_PV_Displ,

                          AL_1_Char_A,
                          AL_1_Char_B,
                          AL_1_Char_C,
                          AL_1_Char_D,
                          AL_1_Char_E,

                          AL_2_Char_A,
                          AL_2_Char_B,
                          AL_2_Char_C,
                          AL_2_Char_D,
                          AL_2_Char_E,

                          AL_3_Char_A,
                          AL_3_Char_B,
                          AL_3_Char_C,
                          AL_3_Char_D,
                          AL_3_Char_E,

                          AL_4_Char_A,
                          AL_4_Char_B,
                          AL_4_Char_C,
                          AL_4_Char_D,
                          AL_4_Char_E,

                          HwJumper,

                          FinA_Decimalplace,
                          FinA_ScaleMin,
                          FinA_ScaleMax,
                          FinB_Decimalplace,
                          FinB_ScaleMin,
                          FinB_ScaleMax
            };
        }

        #region MetaDataArrays

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Kanal_1_2_SensorTypsStringArray()
        {
            // A new array is built on every call, so a caller can change or keep its copy without
            // affecting anyone else. Element n is resource ListItem_n, giving 30 entries, 0
            // through 29, with no gaps, so a position in this array matches the number in the
            // resource name.
            return new string[] { Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_0,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_1,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_2,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_3,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_4,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_5,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_6,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_7,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_8,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_9,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_10,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_11,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_12,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_13,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_14,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_15,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_16,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_17,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_18,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_19,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_20,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_21,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_22,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_23,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_24,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_25,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_26,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_27,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_28,
                                  Resources.PARA9163_Kanal_1_2_lst_SensorTyp_ListItem_29
            };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Kanal_1_2_EinheitenDisplay2StringArray()
        {
            // Builds a fresh array of 20 entries, where position n holds Kanal_1_2 EinheitDisplay2
            // ListItem_n for n from 0 to 19. The list has no gaps and no null elements.
            return new string[] {
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_0,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_1,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_2,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_3,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_4,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_5,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_6,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_7,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_8,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_9,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_10,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_11,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_12,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_13,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_14,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_15,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_16,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_17,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_18,
                                    Resources.PARA9163_Kanal_1_2_lst_EinheitDisplay2_ListItem_19
                                };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Kanal_3_4_EinheitenDisplay2StringArray()
        {
            // Has the same length and layout as the Kanal_1_2 EinheitDisplay2 list (20 entries, 0
            // to 19). It reads a separate set of Kanal_3_4 resource entries, so the texts of the
            // two lists can differ even though their positions line up.
            return new string[] {
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_0,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_1,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_2,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_3,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_4,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_5,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_6,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_7,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_8,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_9,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_10,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_11,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_12,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_13,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_14,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_15,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_16,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_17,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_18,
                                    Resources.PARA9163_Kanal_3_4_lst_EinheitDisplay2_ListItem_19
                                };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Kanal_3_4_lst_SensorTypStringArray()
        {
            // Builds only five entries, 0 to 4, against the 30 of the Kanal_1_2 sensor list. An
            // index valid for that longer list can therefore be out of range here, for example 10.
            return new string[] {
                                    Resources.PARA9163_Kanal_3_4_lst_SensorTyp_ListItem_0,
                                    Resources.PARA9163_Kanal_3_4_lst_SensorTyp_ListItem_1,
                                    Resources.PARA9163_Kanal_3_4_lst_SensorTyp_ListItem_2,
                                    Resources.PARA9163_Kanal_3_4_lst_SensorTyp_ListItem_3,
                                    Resources.PARA9163_Kanal_3_4_lst_SensorTyp_ListItem_4
                                };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Alarm_BezugsgroesseStringarray()
        {
            // Builds 19 entries. The six nulls at indices 6 to 11 keep the numbering aligned, so
            // ListItem_12 sits at index 12 and ListItem_18 at index 18. A consumer filling a
            // control from this array has to skip or handle null elements; index 8, for example,
            // has no text.
            return new string[] {
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_0,
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_1,
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_2,
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_3,
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_4,
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_5,
                null,
                null,
                null,
                null,
                null,
                null,
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_12,
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_13,
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_14,
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_15,
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_16,
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_17,
                Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_18
            };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Alarm_lst_SymStringArray()
        {
            // Builds a fresh two-entry array, where index 0 is Sym ListItem_0 and index 1 is
            // ListItem_1.
            return new string[] {
                                    Resources.PARA9163_Alarm_lst_Sym_ListItem_0,
                                    Resources.PARA9163_Alarm_lst_Sym_ListItem_1
                                };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Alarm_lst_AlarmTypStringArray()
        {
            // Builds a fresh two-entry array, where position n holds AlarmTyp ListItem_n.
            return new string[] {
                                    Resources.PARA9163_Alarm_lst_AlarmTyp_ListItem_0,
                                    Resources.PARA9163_Alarm_lst_AlarmTyp_ListItem_1
                                };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Alarm_lst_AbsStringArray()
        {
            // Builds a fresh two-entry array, where position n holds Abs ListItem_n.
            return new string[] {
                                    Resources.PARA9163_Alarm_lst_Abs_ListItem_0,
                                    Resources.PARA9163_Alarm_lst_Abs_ListItem_1
                                };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Alarm_lst_ZeitbasisStringArray()
        {
            // Builds three entries, indices 0 to 2, each matching the Zeitbasis ListItem number in
            // its resource name.
            return new string[] {
                                    Resources.PARA9163_Alarm_lst_Zeitbasis_ListItem_0,
                                    Resources.PARA9163_Alarm_lst_Zeitbasis_ListItem_1,
                                    Resources.PARA9163_Alarm_lst_Zeitbasis_ListItem_2
                                };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Alarm_lst_VerhaltenStringArray()
        {
            // Builds eight entries, where index n is resource Verhalten_n for n from 0 to 7.
            // Unlike the other lists, these resource names carry no ListItem part, but position
            // and number still match.
            return new string[] {
                                    Resources.PARA9163_Alarm_Alarm_lst_Verhalten_0,
                                    Resources.PARA9163_Alarm_Alarm_lst_Verhalten_1,
                                    Resources.PARA9163_Alarm_Alarm_lst_Verhalten_2,
                                    Resources.PARA9163_Alarm_Alarm_lst_Verhalten_3,
                                    Resources.PARA9163_Alarm_Alarm_lst_Verhalten_4,
                                    Resources.PARA9163_Alarm_Alarm_lst_Verhalten_5,
                                    Resources.PARA9163_Alarm_Alarm_lst_Verhalten_6,
                                    Resources.PARA9163_Alarm_Alarm_lst_Verhalten_7
                                };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Out_lst_SignalStringArray()
        {
            // Builds 29 entries with two gaps. A null at index 4 and nulls at indices 12 to 15
            // keep each resource at the index of its number, so ListItem_5 is at index 5 and
            // ListItem_16 at index 16. Callers must allow for the five null elements.
            return new string[] {
                                    Resources.PARA9163_Out_lst_Signal_ListItem_0,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_1,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_2,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_3,
                                    null,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_5,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_6,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_7,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_8,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_9,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_10,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_11,
                                    null,
                                    null,
                                    null,
                                    null,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_16,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_17,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_18,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_19,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_20,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_21,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_22,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_23,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_24,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_25,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_26,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_27,
                                    Resources.PARA9163_Out_lst_Signal_ListItem_28
                                };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Out_Analog_lst_BezugOutWStringArray()
        {
            // Builds 22 entries. Indices 6 to 11 are null, as in the Alarm Bezugsgroesse list, and
            // the list then runs on to ListItem_21 at index 21. Every non-null element sits at the
            // index given by its resource number.
            return new string[] {
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_0,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_1,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_2,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_3,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_4,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_5,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null,
                                    null,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_12,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_13,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_14,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_15,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_16,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_17,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_18,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_19,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_20,
                                    Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_21
                                };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Output_Analog_lst_RueckOutWStringArray()
        {
            // Builds six entries, indices 0 to 5, with no gaps, each matching the RueckOutW
            // ListItem number in its name.
            return new string[] {
                                    Resources.PARA9163_Output_Analog_lst_RueckOutW_ListItem_0,
                                    Resources.PARA9163_Output_Analog_lst_RueckOutW_ListItem_1,
                                    Resources.PARA9163_Output_Analog_lst_RueckOutW_ListItem_2,
                                    Resources.PARA9163_Output_Analog_lst_RueckOutW_ListItem_3,
                                    Resources.PARA9163_Output_Analog_lst_RueckOutW_ListItem_4,
                                    Resources.PARA9163_Output_Analog_lst_RueckOutW_ListItem_5
                                };
        }

        /// <summary>
        /// Metadatatempaltes
        /// </summary>
        public static string[] Get_Hard_lst_SpeisungStringArray()
        {
            // Builds three entries, indices 0 to 2, where position n holds Speisung ListItem_n.
            return new string[] {
                                    Resources.PARA9163_Hard_lst_Speisung_ListItem_0,
                                    Resources.PARA9163_Hard_lst_Speisung_ListItem_1,
                                    Resources.PARA9163_Hard_lst_Speisung_ListItem_2
                                };
        }
        #endregion
    }
}
