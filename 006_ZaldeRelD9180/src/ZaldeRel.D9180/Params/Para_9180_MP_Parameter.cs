/*
 * Maps a device's parameter block onto typed fields, each bound to a start offset and a width
 * inside a character buffer of 542 characters, and converts between that buffer and the field
 * values. InitHelperArrays gathers the fields into arrays. The Init methods walk those arrays and
 * decode ASCII digits from Dev_ConfigDevice through the Get...FromDeviceChars helpers, while the
 * Set...ToDeviceChars helpers encode one field at a time into the separate Send_Dev_ConfigDevice
 * buffer. Signed fields reserve their first character for the sign, which is ':' when negative;
 * unsigned and boolean fields hold plain digits. GetDataTableForPrint reads the decoded values and
 * turns them into localized name/value rows for a printed report, taking decimal places and labels
 * from other fields.
 */
using System;
using System.Data;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Print;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D9180.Params
{
    /// <summary>
    /// Every parameter is a public field whose constructor arguments give its start offset and its
    /// width in characters within the device buffer. The attribute above each field names a
    /// settings section, a key equal to the field name, and a textual value in the field's own
    /// form: "false" for boolean fields and integer text for the others. The fields are reference
    /// objects, so the helper arrays built later point at these same instances.
    /// </summary>
    public class Para_9180_MP_Parameter : QUAREBEXPara9180Base
    {
        #region Parameterdeklarationen

        /// <summary>
        /// Boolean at 453; any character there other than '0' decodes as true, and writing puts
        /// back '1' or '0'. The report prints it as the analog filter on/off row.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Ausgang, "Analog_Output_Filter", "false")]
        public DataBool9180 Analog_Output_Filter = new DataBool9180(453, 1);

        /// <summary>
        /// Signed field of six characters from 440 to 445. The character at 440 is the sign slot
        /// and 441–445 hold five digits, so the range runs from -99999 to 99999. The report prints
        /// it with the output-side decimal places, which are chosen by VOL_Shape.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Ausgang, "Analog_Output_Hi", "0")]
        public DataSignInt9180 Analog_Output_Hi = new DataSignInt9180(440, 6);

        /// <summary>
        /// Same layout as Analog_Output_Hi and placed directly after it at 446–451, so the two
        /// limits fill 440–451 with no gap between them.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Ausgang, "Analog_Output_Lo", "0")]
        public DataSignInt9180 Analog_Output_Lo = new DataSignInt9180(446, 6);

        /// <summary>
        /// Single digit at 452. The report treats 1 as one list entry and every other value, 0
        /// included, as the other entry.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Ausgang, "Analog_Output_Type", "0")]
        public DataInt9180 Analog_Output_Type = new DataInt9180(452, 1);

        /// <summary>
        /// Two unsigned digits at 538–539, holding 00 to 99; for example the characters '1','7'
        /// decode to 1*10 + 7 = 17. The Com attributes use the literal section text "COM" instead
        /// of an EFAParaSec member.
        /// </summary>
        [FAParamAttribSettingsField("COM", "Com_Address", "0")]
        public DataInt9180 Com_Address = new DataInt9180(538, 2);

        /// <summary>
        /// Single digit at 537. None of the Com fields appears in GetDataTableForPrint; they are
        /// only decoded through iDataPara.
        /// </summary>
        [FAParamAttribSettingsField("COM", "Com_Baud_Rate", "5")]
        public DataInt9180 Com_Baud_Rate = new DataInt9180(537, 1);

        [FAParamAttribSettingsField("COM", "Com_Data_Transfer", "0")]
        public DataInt9180 Com_Data_Transfer = new DataInt9180(540, 1);

        /// <summary>
        /// Single digit at 536. The Com fields together take 536–541, which leaves 534–535
        /// unassigned after the logic functions that end at 533.
        /// </summary>
        [FAParamAttribSettingsField("COM", "Com_Protocol", "2")]
        public DataInt9180 Com_Protocol = new DataInt9180(536, 1);

        /// <summary>
        /// Stored at 541, the last character of the buffer: 541 + 1 = 542, the length set as
        /// SUPPORTET_CONFIGSTRING_LEN in the constructor.
        /// </summary>
        [FAParamAttribSettingsField("COM", "Com_RS485_Delay", "1")]
        public DataInt9180 Com_RS485_Delay = new DataInt9180(541, 1);

        /// <summary>
        /// Three unsigned digits at 500–502, so 0 to 999. The report prints it with zero decimal
        /// places.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_Average", "0")]
        public DataInt9180 Disp_Average = new DataInt9180(500, 3);

        /// <summary>
        /// Boolean at 503. In the report, true selects the low-brightness label and false the high
        /// one.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_Bright", "false")]
        public DataBool9180 Disp_Bright = new DataBool9180(503, 1);

        /// <summary>
        /// Single digit at 497. The report uses it as the decimal-place count for the volume
        /// diameter rows and, when VOL_Shape is 0, also for setpoints, hysteresis, linearisation
        /// outputs and analog limits. InitMeasData refreshes it.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_Decimalpoint", "3")]
        public DataInt9180 Disp_Decimalpoint = new DataInt9180(497, 1);

        /// <summary>
        /// Single digits at 499 (E) and 498 (P, next field); the report prints both as plain
        /// integers.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_Filter_E", "0")]
        public DataInt9180 Disp_Filter_E = new DataInt9180(499, 1);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_Filter_P", "0")]
        public DataInt9180 Disp_Filter_P = new DataInt9180(498, 1);

        /// <summary>
        /// First of thirty signed six-character linearisation input points laid end to end from 0
        /// to 179. Point n starts at 6*(n-1), so point 11 starts at 60 and point 30 at 174. Each
        /// has a sign slot followed by five digits.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_01", "0")]
        public DataSignInt9180 Disp_INP_P_01 = new DataSignInt9180(0, 6);

        /// <summary>
        /// Its textual value is 10000, while every other input point carries 0; Disp_OUT_P_02
        /// carries the same 10000.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_02", "10000")]
        public DataSignInt9180 Disp_INP_P_02 = new DataSignInt9180(6, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_03", "0")]
        public DataSignInt9180 Disp_INP_P_03 = new DataSignInt9180(12, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_04", "0")]
        public DataSignInt9180 Disp_INP_P_04 = new DataSignInt9180(18, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_05", "0")]
        public DataSignInt9180 Disp_INP_P_05 = new DataSignInt9180(24, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_06", "0")]
        public DataSignInt9180 Disp_INP_P_06 = new DataSignInt9180(30, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_07", "0")]
        public DataSignInt9180 Disp_INP_P_07 = new DataSignInt9180(36, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_08", "0")]
        public DataSignInt9180 Disp_INP_P_08 = new DataSignInt9180(42, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_09", "0")]
        public DataSignInt9180 Disp_INP_P_09 = new DataSignInt9180(48, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_10", "0")]
        public DataSignInt9180 Disp_INP_P_10 = new DataSignInt9180(54, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_11", "0")]
        public DataSignInt9180 Disp_INP_P_11 = new DataSignInt9180(60, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_12", "0")]
        public DataSignInt9180 Disp_INP_P_12 = new DataSignInt9180(66, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_13", "0")]
        public DataSignInt9180 Disp_INP_P_13 = new DataSignInt9180(72, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_14", "0")]
        public DataSignInt9180 Disp_INP_P_14 = new DataSignInt9180(78, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_15", "0")]
        public DataSignInt9180 Disp_INP_P_15 = new DataSignInt9180(84, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_16", "0")]
        public DataSignInt9180 Disp_INP_P_16 = new DataSignInt9180(90, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_17", "0")]
        public DataSignInt9180 Disp_INP_P_17 = new DataSignInt9180(96, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_18", "0")]
        public DataSignInt9180 Disp_INP_P_18 = new DataSignInt9180(102, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_19", "0")]
        public DataSignInt9180 Disp_INP_P_19 = new DataSignInt9180(108, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_20", "0")]
        public DataSignInt9180 Disp_INP_P_20 = new DataSignInt9180(114, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_21", "0")]
        public DataSignInt9180 Disp_INP_P_21 = new DataSignInt9180(120, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_22", "0")]
        public DataSignInt9180 Disp_INP_P_22 = new DataSignInt9180(126, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_23", "0")]
        public DataSignInt9180 Disp_INP_P_23 = new DataSignInt9180(132, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_24", "0")]
        public DataSignInt9180 Disp_INP_P_24 = new DataSignInt9180(138, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_25", "0")]
        public DataSignInt9180 Disp_INP_P_25 = new DataSignInt9180(144, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_26", "0")]
        public DataSignInt9180 Disp_INP_P_26 = new DataSignInt9180(150, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_27", "0")]
        public DataSignInt9180 Disp_INP_P_27 = new DataSignInt9180(156, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_28", "0")]
        public DataSignInt9180 Disp_INP_P_28 = new DataSignInt9180(162, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_29", "0")]
        public DataSignInt9180 Disp_INP_P_29 = new DataSignInt9180(168, 6);

        /// <summary>
        /// Last input point, occupying 174–179. The output points begin immediately after, at 180.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_INP_P_30", "0")]
        public DataSignInt9180 Disp_INP_P_30 = new DataSignInt9180(174, 6);

        /// <summary>
        /// Boolean at 504. The report prints yes or no for leading zeros.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_LeftZeros", "false")]
        public DataBool9180 Disp_LeftZeros = new DataBool9180(504, 1);

        /// <summary>
        /// Single digit at 437. The report uses it as the number of points to list from Disp_Inp_P
        /// and Disp_Out_P; both arrays hold thirty entries, so only counts up to 30 stay inside
        /// them. InitMeasData also decodes it.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_Lin_Points", "0")]
        public DataInt9180 Disp_Lin_Points = new DataInt9180(437, 1);

        /// <summary>
        /// First of thirty signed output points at 180–359. Point n starts at 180 + 6*(n-1), so
        /// point 30 starts at 354. Unlike the input points, these are also decoded by InitMeasData.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_01", "0")]
        public DataSignInt9180 Disp_OUT_P_01 = new DataSignInt9180(180, 6);

        /// <summary>
        /// Its textual value 10000 pairs with Disp_INP_P_02, so the first two points of the two
        /// tables carry the same values.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_02", "10000")]
        public DataSignInt9180 Disp_OUT_P_02 = new DataSignInt9180(186, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_03", "0")]
        public DataSignInt9180 Disp_OUT_P_03 = new DataSignInt9180(192, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_04", "0")]
        public DataSignInt9180 Disp_OUT_P_04 = new DataSignInt9180(198, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_05", "0")]
        public DataSignInt9180 Disp_OUT_P_05 = new DataSignInt9180(204, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_06", "0")]
        public DataSignInt9180 Disp_OUT_P_06 = new DataSignInt9180(210, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_07", "0")]
        public DataSignInt9180 Disp_OUT_P_07 = new DataSignInt9180(216, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_08", "0")]
        public DataSignInt9180 Disp_OUT_P_08 = new DataSignInt9180(222, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_09", "0")]
        public DataSignInt9180 Disp_OUT_P_09 = new DataSignInt9180(228, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_10", "0")]
        public DataSignInt9180 Disp_OUT_P_10 = new DataSignInt9180(234, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_11", "0")]
        public DataSignInt9180 Disp_OUT_P_11 = new DataSignInt9180(240, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_12", "0")]
        public DataSignInt9180 Disp_OUT_P_12 = new DataSignInt9180(246, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_13", "0")]
        public DataSignInt9180 Disp_OUT_P_13 = new DataSignInt9180(252, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_14", "0")]
        public DataSignInt9180 Disp_OUT_P_14 = new DataSignInt9180(258, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_15", "0")]
        public DataSignInt9180 Disp_OUT_P_15 = new DataSignInt9180(264, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_16", "0")]
        public DataSignInt9180 Disp_OUT_P_16 = new DataSignInt9180(270, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_17", "0")]
        public DataSignInt9180 Disp_OUT_P_17 = new DataSignInt9180(276, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_18", "0")]
        public DataSignInt9180 Disp_OUT_P_18 = new DataSignInt9180(282, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_19", "0")]
        public DataSignInt9180 Disp_OUT_P_19 = new DataSignInt9180(288, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_20", "0")]
        public DataSignInt9180 Disp_OUT_P_20 = new DataSignInt9180(294, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_21", "0")]
        public DataSignInt9180 Disp_OUT_P_21 = new DataSignInt9180(300, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_22", "0")]
        public DataSignInt9180 Disp_OUT_P_22 = new DataSignInt9180(306, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_23", "0")]
        public DataSignInt9180 Disp_OUT_P_23 = new DataSignInt9180(312, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_24", "0")]
        public DataSignInt9180 Disp_OUT_P_24 = new DataSignInt9180(318, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_25", "0")]
        public DataSignInt9180 Disp_OUT_P_25 = new DataSignInt9180(324, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_26", "0")]
        public DataSignInt9180 Disp_OUT_P_26 = new DataSignInt9180(330, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_27", "0")]
        public DataSignInt9180 Disp_OUT_P_27 = new DataSignInt9180(336, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_28", "0")]
        public DataSignInt9180 Disp_OUT_P_28 = new DataSignInt9180(342, 6);

        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_29", "0")]
        public DataSignInt9180 Disp_OUT_P_29 = new DataSignInt9180(348, 6);

        /// <summary>
        /// Ends at 359; Setpoint_1 starts at 360.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_OUT_P_30", "0")]
        public DataSignInt9180 Disp_OUT_P_30 = new DataSignInt9180(354, 6);

        /// <summary>
        /// Single digit at 505. The report prints list item 1 or 2 for those values, and item 0 for
        /// 0 and any unlisted value.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_Rate", "0")]
        public DataInt9180 Disp_Rate = new DataInt9180(505, 1);

        /// <summary>
        /// Single digit at 506. The report uses it as an index into a seven-entry array, so only 0
        /// to 6 are printable; for example 4 selects "020".
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Anzeige, "Disp_Round", "0")]
        public DataInt9180 Disp_Round = new DataInt9180(506, 1);

        /// <summary>
        /// Four unsigned digits at 510–513, so 0 to 9999. The report formats it with
        /// INTEG_FactorDecPoint as its decimal-place argument.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Integrator, "INTEG_Factor", "0")]
        public DataInt9180 INTEG_Factor = new DataInt9180(510, 4);

        /// <summary>
        /// Single digit at 514. It supplies the decimal places for INTEG_Factor and is also printed
        /// as a row of its own.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Integrator, "INTEG_FactorDecPoint", "0")]
        public DataInt9180 INTEG_FactorDecPoint = new DataInt9180(514, 1);

        /// <summary>
        /// Signed, 516–521: sign slot at 516 and five digits after it. The report always prints it
        /// with 3 decimal places, independent of the display settings.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Integrator, "INTEG_LowCut", "0")]
        public DataSignInt9180 INTEG_LowCut = new DataSignInt9180(516, 6);

        /// <summary>
        /// Boolean at 508. It sits between Print_DateTime (507) and INTEG_TimeBase (509) in the
        /// buffer.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Integrator, "INTEG_On", "false")]
        public DataBool9180 INTEG_On = new DataBool9180(508, 1);

        /// <summary>
        /// Single digit at 509. Values 1–3 print time-base list items 1–3; 0 and unlisted values
        /// print item 0.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Integrator, "INTEG_TimeBase", "0")]
        public DataInt9180 INTEG_TimeBase = new DataInt9180(509, 1);

        /// <summary>
        /// Single digit at 515, between the factor decimal point (514) and the low cut (516).
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Integrator, "INTEG_TotalisatorDecPoint", "0")]
        public DataInt9180 INTEG_TotalisatorDecPoint = new DataInt9180(515, 1);

        /// <summary>
        /// Boolean at 486, declared with width 0. The boolean helpers read and write only the
        /// single character at the address, so the width plays no part for it.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, "Input_Excitation", "false")]
        public DataBool9180 Input_Excitation = new DataBool9180(486, 0);

        /// <summary>
        /// Single digit at 491, consulted only when Input_Type is 1. GetDisplayInputDecimalPlace
        /// returns 2 for value 0 and 3 otherwise. The report maps 3, 2 and 1 to their own labels
        /// and every other value to the 300 label.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, "Input_Load", "3")]
        public DataInt9180 Input_Load = new DataInt9180(491, 1);

        /// <summary>
        /// Boolean at 488. With Input_Type 0, true selects the current labels and false the voltage
        /// labels for both the input and the range rows.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, "Input_Process", "false")]
        public DataBool9180 Input_Process = new DataBool9180(488, 1);

        /// <summary>
        /// Boolean at 490. With Input_Type 0 it also sets the decimal places of the linearisation
        /// inputs: true gives 3 and false gives 4.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, "Input_Process_Range", "false")]
        public DataBool9180 Input_Process_Range = new DataBool9180(490, 1);

        /// <summary>
        /// Boolean at 492 shared by input types 2 and 3. True prints the Fahrenheit scale label and
        /// false the Celsius one.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, "Input_Pt", "false")]
        public DataBool9180 Input_Pt = new DataBool9180(492, 1);

        /// <summary>
        /// Boolean at 493 shared by types 2 and 3. True prints the offset with 0 decimal places and
        /// the _1 resolution label; false uses 1 decimal place and the _01 label.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, "Input_Pt_Resolution", "false")]
        public DataBool9180 Input_Pt_Resolution = new DataBool9180(493, 1);

        /// <summary>
        /// Single digit at 489. When Input_Type is 3, the values 0 to 5 select the thermocouple
        /// labels J, K, T, R, S and E in that order.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, "Input_TC", "0")]
        public DataInt9180 Input_TC = new DataInt9180(489, 1);

        /// <summary>
        /// Signed, three characters at 494–496: a sign slot and two digits, so -99 to 99. It is
        /// printed only for input types 2 and 3.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, "Input_TC_Offset", "0")]
        public DataSignInt9180 Input_TC_Offset = new DataSignInt9180(494, 3);

        /// <summary>
        /// Single digit at 487 that drives the input rows and the input decimal places. In the
        /// report, 0 is process, 1 load, 2 and 3 the two temperature types and 4 potentiometer; any
        /// unlisted value prints the process label and gets 4 decimal places.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, "Input_Type", "1")]
        public DataInt9180 Input_Type = new DataInt9180(487, 1);

        /// <summary>
        /// The four logic functions are single digits at 530–533. Each value indexes the 37-entry
        /// funktionen array in the report, so indexes 0 to 36 are valid; the textual values are 7,
        /// 9, 1 and 6.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Logic, "Logic_Funct_1", "7")]
        public DataInt9180 Logic_Funct_1 = new DataInt9180(530, 1);

        [FAParamAttribSettingsField(EFAParaSec.Logic, "Logic_Funct_2", "9")]
        public DataInt9180 Logic_Funct_2 = new DataInt9180(531, 1);

        [FAParamAttribSettingsField(EFAParaSec.Logic, "Logic_Funct_3", "1")]
        public DataInt9180 Logic_Funct_3 = new DataInt9180(532, 1);

        [FAParamAttribSettingsField(EFAParaSec.Logic, "Logic_Funct_4", "6")]
        public DataInt9180 Logic_Funct_4 = new DataInt9180(533, 1);

        /// <summary>
        /// Boolean at 507. Its attribute places it in the Logic section, and the report prints it
        /// at the end of the logic block.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Logic, "Print_DateTime", "false")]
        public DataBool9180 Print_DateTime = new DataBool9180(507, 1);

        /// <summary>
        /// Single digits at 526–529 that are read as bit sets. The report tests bits 1, 2, 4 and 8
        /// of Secure_Soft1 for lock boxes 1–4; for example 5 (binary 0101) turns boxes 1 and 3 on
        /// and boxes 2 and 4 off.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Passwort, "Secure_Soft1", "0")]
        public DataInt9180 Secure_Soft1 = new DataInt9180(526, 1);

        /// <summary>
        /// Bits 1, 2 and 4 map to lock boxes 5–7; the report does not test bit 8 of this field.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Passwort, "Secure_Soft2", "0")]
        public DataInt9180 Secure_Soft2 = new DataInt9180(527, 1);

        /// <summary>
        /// Bits 1, 2, 4 and 8 map to lock boxes 8–11.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Passwort, "Secure_Soft3", "0")]
        public DataInt9180 Secure_Soft3 = new DataInt9180(528, 1);

        /// <summary>
        /// Only two bits are tested: bit 8 for the "all" box and bit 1 for the tare box.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Passwort, "Secure_Soft4", "0")]
        public DataInt9180 Secure_Soft4 = new DataInt9180(529, 1);

        /// <summary>
        /// Four unsigned digits at 522–525. Its attribute is the only one that sets IsCrypt = true.
        /// The report does not print this value; the password row shows a fixed resource text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Passwort, "Secure_UserCode", "661b519539015337", IsCrypt = true)]
        public DataInt9180 Secure_UserCode = new DataInt9180(522, 4);

        /// <summary>
        /// Signed, 360–365. The four setpoint values start eight characters apart (360, 368, 376,
        /// 384) but are six wide, so two characters after each are not bound to any field here.
        /// InitMeasData decodes all four values.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_1", "0")]
        public DataSignInt9180 Setpoint_1 = new DataSignInt9180(360, 6);

        /// <summary>
        /// The blink flags are single digits at 432–435 in setpoint order. Only 1 prints the
        /// blinking-LED label; any other value prints the steady one.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_1_Blink", "0")]
        public DataInt9180 Setpoint_1_Blink = new DataInt9180(432, 1);

        /// <summary>
        /// The comparison sources sit at 416–419. For setpoints 1, 3 and 4 the report recognises
        /// 1–3 and prints the net label for 0 and every other value; setpoint 2 also knows 4 and 5.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_1_Comp", "0")]
        public DataInt9180 Setpoint_1_Comp = new DataInt9180(416, 1);

        /// <summary>
        /// Signed, five characters at 392–396: a sign slot and four digits, so -9999 to 9999. The
        /// other setpoints follow at 397, 402 and 407, ending the block at 411. When RetHys is 0 it
        /// prints with one decimal place, otherwise with the output decimal places.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_1_DelHys", "0")]
        public DataSignInt9180 Setpoint_1_DelHys = new DataSignInt9180(392, 5);

        /// <summary>
        /// The HiLo flags sit at 420–423. A value of 0 prints High and any other value prints Low.
        /// InitMeasData decodes them.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_1_HiLo", "0")]
        public DataInt9180 Setpoint_1_HiLo = new DataInt9180(420, 1);

        /// <summary>
        /// The latch flags sit at 428–431. Only 1 prints On.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_1_Latch", "0")]
        public DataInt9180 Setpoint_1_Latch = new DataInt9180(428, 1);

        /// <summary>
        /// The mode digits sit at 424–427. Values 0 and unlisted ones print the delay label, while
        /// 1 and 2 print the two hysteresis labels; the same value picks the decimal places of
        /// DelHys.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_1_RetHys", "0")]
        public DataInt9180 Setpoint_1_RetHys = new DataInt9180(424, 1);

        /// <summary>
        /// The Set digits sit at 412–415. Values 0 and unlisted ones print Off, 1 On, 2 the RsCom
        /// label and 3 the track label. InitMeasData decodes them.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_1_Set", "0")]
        public DataInt9180 Setpoint_1_Set = new DataInt9180(412, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_2", "0")]
        public DataSignInt9180 Setpoint_2 = new DataSignInt9180(368, 6);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_2_Blink", "0")]
        public DataInt9180 Setpoint_2_Blink = new DataInt9180(433, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_2_Comp", "0")]
        public DataInt9180 Setpoint_2_Comp = new DataInt9180(417, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_2_DelHys", "0")]
        public DataSignInt9180 Setpoint_2_DelHys = new DataSignInt9180(397, 5);

        /// <summary>
        /// Two unsigned digits at 438–439, so 00 to 99, printed with no decimals. Only setpoint 2
        /// has this field.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_2_DelayPeak2", "0")]
        public DataInt9180 Setpoint_2_DelayPeak2 = new DataInt9180(438, 2);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_2_HiLo", "0")]
        public DataInt9180 Setpoint_2_HiLo = new DataInt9180(421, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_2_Latch", "0")]
        public DataInt9180 Setpoint_2_Latch = new DataInt9180(429, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_2_RetHys", "0")]
        public DataInt9180 Setpoint_2_RetHys = new DataInt9180(425, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_2_Set", "0")]
        public DataInt9180 Setpoint_2_Set = new DataInt9180(413, 1);

        /// <summary>
        /// Single digit at 436 that only setpoint 2 has. A value of 1 prints the auto label and any
        /// other value the set label.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_2_TrackAuto", "0")]
        public DataInt9180 Setpoint_2_TrackAuto = new DataInt9180(436, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_3", "0")]
        public DataSignInt9180 Setpoint_3 = new DataSignInt9180(376, 6);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_3_Blink", "0")]
        public DataInt9180 Setpoint_3_Blink = new DataInt9180(434, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_3_Comp", "0")]
        public DataInt9180 Setpoint_3_Comp = new DataInt9180(418, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_3_DelHys", "0")]
        public DataSignInt9180 Setpoint_3_DelHys = new DataSignInt9180(402, 5);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_3_HiLo", "0")]
        public DataInt9180 Setpoint_3_HiLo = new DataInt9180(422, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_3_Latch", "0")]
        public DataInt9180 Setpoint_3_Latch = new DataInt9180(430, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_3_RetHys", "0")]
        public DataInt9180 Setpoint_3_RetHys = new DataInt9180(426, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_3_Set", "0")]
        public DataInt9180 Setpoint_3_Set = new DataInt9180(414, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_4", "0")]
        public DataSignInt9180 Setpoint_4 = new DataSignInt9180(384, 6);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_4_Blink", "0")]
        public DataInt9180 Setpoint_4_Blink = new DataInt9180(435, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_4_Comp", "0")]
        public DataInt9180 Setpoint_4_Comp = new DataInt9180(419, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_4_DelHys", "0")]
        public DataSignInt9180 Setpoint_4_DelHys = new DataSignInt9180(407, 5);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_4_HiLo", "0")]
        public DataInt9180 Setpoint_4_HiLo = new DataInt9180(423, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_4_Latch", "0")]
        public DataInt9180 Setpoint_4_Latch = new DataInt9180(431, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_4_RetHys", "0")]
        public DataInt9180 Setpoint_4_RetHys = new DataInt9180(427, 1);

        [FAParamAttribSettingsField(EFAParaSec.Setpoitns, "Setpoint_4_Set", "0")]
        public DataInt9180 Setpoint_4_Set = new DataInt9180(415, 1);

        /// <summary>
        /// Single digit at 485. When VOL_Shape is not 0, the report uses it in place of
        /// Disp_Decimalpoint for setpoint values, hysteresis, linearisation outputs and analog
        /// limits.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Volumen, "VOL_Decimalpoint", "0")]
        public DataInt9180 VOL_Decimalpoint = new DataInt9180(485, 1);

        /// <summary>
        /// The volume dimensions are unsigned five-digit fields in ten-character diameter/length
        /// pairs: Diam_1 at 454, Len_1 459, Diam_2 464, Len_2 469, Diam_3 474, Len_3 479, ending at
        /// 483. Each holds 0 to 99999.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Volumen, "VOL_Diam_1", "0")]
        public DataInt9180 VOL_Diam_1 = new DataInt9180(454, 5);

        [FAParamAttribSettingsField(EFAParaSec.Volumen, "VOL_Diam_2", "0")]
        public DataInt9180 VOL_Diam_2 = new DataInt9180(464, 5);

        [FAParamAttribSettingsField(EFAParaSec.Volumen, "VOL_Diam_3", "0")]
        public DataInt9180 VOL_Diam_3 = new DataInt9180(474, 5);

        [FAParamAttribSettingsField(EFAParaSec.Volumen, "VOL_Len_1", "0")]
        public DataInt9180 VOL_Len_1 = new DataInt9180(459, 5);

        [FAParamAttribSettingsField(EFAParaSec.Volumen, "VOL_Len_2", "0")]
        public DataInt9180 VOL_Len_2 = new DataInt9180(469, 5);

        [FAParamAttribSettingsField(EFAParaSec.Volumen, "VOL_Len_3", "0")]
        public DataInt9180 VOL_Len_3 = new DataInt9180(479, 5);

        /// <summary>
        /// Single digit at 484. A value of 0 keeps Disp_Decimalpoint for output-side values; 1 to 4
        /// select the sphere, cylinder, ovoid and tank labels. Any non-zero value switches output
        /// decimals to VOL_Decimalpoint, because that test only checks for 0.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Volumen, "VOL_Shape", "0")]
        public DataInt9180 VOL_Shape = new DataInt9180(484, 1);

        #endregion Parameterdeklarationen

        #region CustomizedProperties

        public override float MeasSetpoint1
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override float MeasSetpoint2
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override float MeasSetpoint3
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override float MeasSetpoint4
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override int MeasSetpointSet1
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override int MeasSetpointSet2
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override int MeasSetpointSet3
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override int MeasSetpointSet4
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override int MeasSetpointHiLo1
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override int MeasSetpointHiLo2
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override int MeasSetpointHiLo3
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override int MeasSetpointHiLo4
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override int MeasDecimalplace
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override int MeasCountLinPoints
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        #endregion CustomizedProperties

        #region Constructor

        /// <summary>
        /// Passes the port and device to the base class, then records the terminal type text and
        /// the expected buffer length. The value 542 is one past the highest bound offset, 541,
        /// which belongs to Com_RS485_Delay.
        /// </summary>
        public Para_9180_MP_Parameter(QUAREBEXPortBase Port, QUAREBEXDeviceBase Device)
            : base(Port, Device)
        {
            SUPPORTET_TERMINAL_TYP = "MP";

            SUPPORTET_CONFIGSTRING_LEN = 542;
        }

        #endregion Constructor

        #region PublicMethods

        /// <summary>
        /// Must run before InitValuesFromDeviceChars and GetDataTableForPrint, which iterate or
        /// index the arrays built here. The arrays hold references to the existing field objects,
        /// so a decode through iDataPara updates the same objects that the named fields and the
        /// point arrays expose.
        /// </summary>
        public override void InitHelperArrays()
        {
            // Index i holds input point i+1, which lines up with the report loop that labels its
            // rows with i + 1.
            Disp_Inp_P = new DataSignInt9180[]
            {
                Disp_INP_P_01,
                Disp_INP_P_02,
                Disp_INP_P_03,
                Disp_INP_P_04,
                Disp_INP_P_05,
                Disp_INP_P_06,
                Disp_INP_P_07,
                Disp_INP_P_08,
                Disp_INP_P_09,
                Disp_INP_P_10,
                Disp_INP_P_11,
                Disp_INP_P_12,
                Disp_INP_P_13,
                Disp_INP_P_14,
                Disp_INP_P_15,
                Disp_INP_P_16,
                Disp_INP_P_17,
                Disp_INP_P_18,
                Disp_INP_P_19,
                Disp_INP_P_20,
                Disp_INP_P_21,
                Disp_INP_P_22,
                Disp_INP_P_23,
                Disp_INP_P_24,
                Disp_INP_P_25,
                Disp_INP_P_26,
                Disp_INP_P_27,
                Disp_INP_P_28,
                Disp_INP_P_29,
                Disp_INP_P_30
            };

            // Output points use the same indexing as Disp_Inp_P: index 0 is point 01 and index 29
            // is point 30.
            Disp_Out_P = new DataSignInt9180[]
            {
                Disp_OUT_P_01,
                Disp_OUT_P_02,
                Disp_OUT_P_03,
                Disp_OUT_P_04,
                Disp_OUT_P_05,
                Disp_OUT_P_06,
                Disp_OUT_P_07,
                Disp_OUT_P_08,
                Disp_OUT_P_09,
                Disp_OUT_P_10,
                Disp_OUT_P_11,
                Disp_OUT_P_12,
                Disp_OUT_P_13,
                Disp_OUT_P_14,
                Disp_OUT_P_15,
                Disp_OUT_P_16,
                Disp_OUT_P_17,
                Disp_OUT_P_18,
                Disp_OUT_P_19,
                Disp_OUT_P_20,
                Disp_OUT_P_21,
                Disp_OUT_P_22,
                Disp_OUT_P_23,
                Disp_OUT_P_24,
                Disp_OUT_P_25,
                Disp_OUT_P_26,
                Disp_OUT_P_27,
                Disp_OUT_P_28,
                Disp_OUT_P_29,
                Disp_OUT_P_30
            };

            // Every field declared above appears here exactly once. InitValuesFromDeviceChars
            // decodes exactly this list, so a new field left out of it would keep its previous
            // value after a full read.
            iDataPara = new Data9180[]
            {
                Analog_Output_Filter,
                Analog_Output_Hi,
                Analog_Output_Lo,
                Analog_Output_Type,
                Disp_Average,
                Disp_Bright,
                Disp_Decimalpoint,
                Disp_Filter_E,
                Disp_Filter_P,
                Disp_INP_P_01,
                Disp_INP_P_02,
                Disp_INP_P_03,
                Disp_INP_P_04,
                Disp_INP_P_05,
                Disp_INP_P_06,
                Disp_INP_P_07,
                Disp_INP_P_08,
                Disp_INP_P_09,
                Disp_INP_P_10,
                Disp_INP_P_11,
                Disp_INP_P_12,
                Disp_INP_P_13,
                Disp_INP_P_14,
                Disp_INP_P_15,
                Disp_INP_P_16,
                Disp_INP_P_17,
                Disp_INP_P_18,
                Disp_INP_P_19,
                Disp_INP_P_20,
                Disp_INP_P_21,
                Disp_INP_P_22,
                Disp_INP_P_23,
                Disp_INP_P_24,
                Disp_INP_P_25,
                Disp_INP_P_26,
                Disp_INP_P_27,
                Disp_INP_P_28,
                Disp_INP_P_29,
                Disp_INP_P_30,
                Disp_LeftZeros,
                Disp_Lin_Points,
                Disp_OUT_P_01,
                Disp_OUT_P_02,
                Disp_OUT_P_03,
                Disp_OUT_P_04,
                Disp_OUT_P_05,
                Disp_OUT_P_06,
                Disp_OUT_P_07,
                Disp_OUT_P_08,
                Disp_OUT_P_09,
                Disp_OUT_P_10,
                Disp_OUT_P_11,
                Disp_OUT_P_12,
                Disp_OUT_P_13,
                Disp_OUT_P_14,
                Disp_OUT_P_15,
                Disp_OUT_P_16,
                Disp_OUT_P_17,
                Disp_OUT_P_18,
                Disp_OUT_P_19,
                Disp_OUT_P_20,
                Disp_OUT_P_21,
                Disp_OUT_P_22,
                Disp_OUT_P_23,
                Disp_OUT_P_24,
                Disp_OUT_P_25,
                Disp_OUT_P_26,
                Disp_OUT_P_27,
                Disp_OUT_P_28,
                Disp_OUT_P_29,
                Disp_OUT_P_30,
                Disp_Rate,
                Disp_Round,
                Input_Excitation,
                Input_Load,
                Input_Process,
                Input_Process_Range,
                Input_Pt,
                Input_Pt_Resolution,
                Input_TC,
                Input_TC_Offset,
                Input_Type,
                INTEG_Factor,
                INTEG_FactorDecPoint,
                INTEG_LowCut,
                INTEG_On,
                INTEG_TimeBase,
                INTEG_TotalisatorDecPoint,
                Logic_Funct_1,
                Logic_Funct_2,
                Logic_Funct_3,
                Logic_Funct_4,
                Print_DateTime,
                Secure_Soft1,
                Secure_Soft2,
                Secure_Soft3,
                Secure_Soft4,
                Secure_UserCode,
                Setpoint_1,
                Setpoint_1_Blink,
                Setpoint_1_Comp,
                Setpoint_1_DelHys,
                Setpoint_1_HiLo,
                Setpoint_1_Latch,
                Setpoint_1_RetHys,
                Setpoint_1_Set,
                Setpoint_2,
                Setpoint_2_Blink,
                Setpoint_2_Comp,
                Setpoint_2_DelayPeak2,
                Setpoint_2_DelHys,
                Setpoint_2_HiLo,
                Setpoint_2_Latch,
                Setpoint_2_RetHys,
                Setpoint_2_Set,
                Setpoint_2_TrackAuto,
                Setpoint_3,
                Setpoint_3_Blink,
                Setpoint_3_Comp,
                Setpoint_3_DelHys,
                Setpoint_3_HiLo,
                Setpoint_3_Latch,
                Setpoint_3_RetHys,
                Setpoint_3_Set,
                Setpoint_4,
                Setpoint_4_Blink,
                Setpoint_4_Comp,
                Setpoint_4_DelHys,
                Setpoint_4_HiLo,
                Setpoint_4_Latch,
                Setpoint_4_RetHys,
                Setpoint_4_Set,
                VOL_Decimalpoint,
                VOL_Diam_1,
                VOL_Diam_2,
                VOL_Diam_3,
                VOL_Len_1,
                VOL_Len_2,
                VOL_Len_3,
                VOL_Shape,
                Com_Address,
                Com_Baud_Rate,
                Com_Data_Transfer,
                Com_Protocol,
                Com_RS485_Delay
            };
        }

        /// <summary>
        /// Chooses the decimal places for the linearisation input points from the input type alone,
        /// without reading Disp_Decimalpoint. For example, Input_Type 1 with Input_Load 2 reaches
        /// the default case and returns 3; Input_Type 2 or 3 reaches the final else and returns 4.
        /// </summary>
        public override int GetDisplayInputDecimalPlace()
        {
            // Input Typ: 0-Prozess/1-Load Cell/4-Potentiometer
            if (Input_Type.Value == 0)
            {
                //Prozesseingang
                if (Input_Process_Range.Value == true)
                    return 3; // DecimalPoint=3

                else
                    return 4; // DecimalPoint=4
            }
            else if (Input_Type.Value == 1) // Load Cell
            {
                // Only load value 0 gets two decimal places; 1, 2, 3 and anything else return 3.
                switch (Input_Load.Value)
                {
                    case 0: return 2; // 00300 mV/V
                    default: return 3;
                }
            }
            else if (Input_Type.Value == 4) // Potentiometer
            {
                // Potentiometer input uses three decimal places regardless of the process flags.
                return 3;
            }
            else
                return 4;
        }

        /// <summary>
        /// Builds the report in a fixed order: device info, input, display and linearisation,
        /// volume, integrator, the four setpoints, analog output, logic, then lock bits. The order
        /// of the Add calls is the row order. InitHelperArrays must have run, and the fields should
        /// already hold decoded values. The three-argument call carries a category label with each
        /// row; the two-argument call carries only name and value.
        /// </summary>
        public override DataTable GetDataTableForPrint()
        {
            QUAREBEXPrintDeviceParameterHelper ParameterTable = new QUAREBEXPrintDeviceParameterHelper(this);
            // The value text for each row is assigned just before its Add call and then reused;
            // dataFormat serves only the volume length rows.
            string data;
            string dataFormat;

            // The device info header, with the terminal type text, is added only when the current
            // source is the device itself.
            EFAParaSource sourceType = Info_Source_Current;
            if (sourceType == EFAParaSource.Device)
            {
                ParameterTable.AddKategorieParameter(DEVICETYP + " " + ZaldeRel.Resources.Properties.Resources.GeraeteInfo,
                                                     ZaldeRel.Resources.Properties.Resources.Softwareversion,
                                                     BOX_Terminal_Typ);
            }

            // Each descriptive row is skipped when its text is null.
            if (Info_Name != null)
            {
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.Geraetebezeichnung, Info_Name);
            }

            if (Info_Description != null)
            {
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.ReportBeschreibungParameter, Info_Description);
            }

            // Used below for the volume diameter rows; the linearisation inputs take their
            // decimals from GetDisplayInputDecimalPlace instead.
            int decPlaceDisplayInput = Disp_Decimalpoint.Value;

            int decPlaceDisplayOutput;

            // Example: VOL_Shape 2 with VOL_Decimalpoint 1 and Disp_Decimalpoint 3 prints
            // setpoints with 1 decimal place; with VOL_Shape 0 they would use 3.
            if (VOL_Shape.Value == 0)
            {
                decPlaceDisplayOutput = Disp_Decimalpoint.Value;
            }
            else
            {
                decPlaceDisplayOutput = VOL_Decimalpoint.Value;
            }

            // Grundeinstellungen
            switch (Input_Type.Value)
            {
                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100;
                    break;

                case 3:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo;
                    break;

                case 4:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Pot;
                    break;

                // Type 0 and any unlisted value print the process label.
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process;
                    break;
            }

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ
                                                 , data);

            // Types 0, 1 and 2 add detail rows in this chain; type 3 is handled by the separate if
            // below, and type 4 adds none.
            if (Input_Type.Value == 0)
            {
                if (Input_Process.Value == true)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Input_Amper;
                else
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Input_Volt;
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Input, data);

                // The range label depends on both flags. Current with range true gives the 20 mA
                // label and false the 1 mA label; voltage gives the 10 V or 1 V label.
                if (Input_Process.Value == true)
                {
                    if (Input_Process_Range.Value == true)
                        data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_20_MA;
                    else
                        data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_MA;
                }
                else
                {
                    if (Input_Process_Range.Value == true)
                        data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_10_V;
                    else
                        data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_V;
                }
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Range, data);

                // Excitation true prints the 10 supply label and false the 24 supply label.
                if (Input_Excitation.Value == true)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Supply_10;
                else
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Supply_24;
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Supply, data);
            }
            else if (Input_Type.Value == 1)
            {
                // Value 3 maps to the 15 label, 2 to 30 and 1 to 60; 0 and any other value fall to
                // the 300 label.
                if (Input_Load.Value == 3)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_15;
                else if (Input_Load.Value == 2)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_30;
                else if (Input_Load.Value == 1)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_60;
                else
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_300;
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Load, data);
            }
            else if (Input_Type.Value == 2)
            {
                if (Input_Pt.Value == true)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Scale_F;
                else
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Scale_C;
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Scale, data);

                // The resolution flag sets the offset decimals: true prints the offset with 0
                // places and false with 1 place.
                if (Input_Pt_Resolution.Value == true)
                    data = Input_TC_Offset.ToGUIString(0);
                else
                    data = Input_TC_Offset.ToGUIString(1);
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Offset, data);

                if (Input_Pt_Resolution.Value == true)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Resolution_1;
                else
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Resolution_01;
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Resolution, data);
            }

            // The thermocouple block reuses Input_Pt for its scale and Input_Pt_Resolution for its
            // offset decimals and resolution label, following the same rules as type 2.
            if (Input_Type.Value == 3)
            {
                if (Input_TC.Value == 0)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_J;
                else if (Input_TC.Value == 1)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_K;
                else if (Input_TC.Value == 2)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_T;
                else if (Input_TC.Value == 3)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_R;
                else if (Input_TC.Value == 4)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_S;
                else if (Input_TC.Value == 5)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_E;
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Typ, data);

                if (Input_Pt.Value == true)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Scale_F;
                else
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Scale_C;
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Scale, data);

                if (Input_Pt_Resolution.Value == true)
                    data = Input_TC_Offset.ToGUIString(0);
                else
                    data = Input_TC_Offset.ToGUIString(1);
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Offset, data);

                if (Input_Pt_Resolution.Value == true)
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_1;
                else
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_01;
                ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Resolution, data);
            }

            // Starts the display category with the configured number of linearisation points,
            // printed as a plain integer.
            data = Disp_Lin_Points.ToGUIString(0);
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_LinPoints
                                                 , data);

            int Lin_Points = Disp_Lin_Points.Value;
            // Computed once, so every input point in the loop shares the same decimal places.
            int decPlaces = GetDisplayInputDecimalPlace();

            // Example: Lin_Points 3 writes input rows 1, 2 and 3 from indexes 0–2. The count must
            // not exceed the thirty entries of Disp_Inp_P.
            for (int i = 0; i < Lin_Points; i++)
            {
                data = this.Disp_Inp_P[i].ToGUIString(decPlaces);
                ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp
                                                     , Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_0 + " "
                                                         + (i + 1)
                                                     , data);
            }

            // Runs after the input loop has finished, so all input rows come first, followed by
            // all output rows under the same count.
            for (int i = 0; i < Lin_Points; i++)
            {
                data = this.Disp_Out_P[i].ToGUIString(decPlaceDisplayOutput);
                ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp
                                                     , Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_1 + " "
                                                         + (i + 1)
                                                     , data);
            }

            // Picks the rounding text by index from seven fixed entries; Disp_Round must be 0 to
            // 6, and for example 2 selects "005".
            data = new string[] { "001", "002", "005", "010", "020", "050", "100" }[Disp_Round.Value];

            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Round, data);

            // True prints the low-brightness label and false the high one.
            if (Disp_Bright.Value == true)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_rb_Bright_Low;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_rb_Bright_High;
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Bright, data);

            if (Disp_LeftZeros.Value == true)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_rb_LeftZeros_Yes;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_rb_LeftZeros_No;
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_LeftZeros, data);

            data = Disp_Average.ToGUIString(0);
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Average, data);

            data = Disp_Filter_P.ToGUIString(0);
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Filter_P, data);

            data = Disp_Filter_E.ToGUIString(0);
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Filter_E, data);

            data = Disp_Decimalpoint.ToGUIString(0);
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_DezimalPoints, data);

            // The default label is written first but still runs only when no case matches, so 0
            // and unlisted values print list item 0.
            switch (Disp_Rate.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_0;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_1;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_2;
                    break;
            }
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_update, data);

            // Values 1 to 4 print the sphere, cylinder, ovoid and tank labels; 0 and unlisted
            // values print the no-form label.
            switch (VOL_Shape.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_NoForm;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_Sphera;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_Cylinder;
                    break;

                case 3:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_Ovoid;
                    break;

                case 4:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_Tank;
                    break;
            }

            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp_Volumen, data);

            data = VOL_Decimalpoint.ToGUIString(0);
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_gb_DecimalPoint, data);

            data = VOL_Diam_1.ToGUIString(decPlaceDisplayInput);
            // The row name is built as the index, a period, a space and the label, for example "1.
            // " followed by the first diameter label.
            ParameterTable.AddParameter(string.Format("{0}. {1}", 1
                                        , ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_VOL_lbl_Diam_1)
                                        , data);

            dataFormat = VOL_Len_1.ToGUIString(decPlaceDisplayInput);
            ParameterTable.AddParameter(string.Format("{0}. {1}", 1
                                        , ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Len_1)
                                        , dataFormat);

            data = VOL_Diam_2.ToGUIString(decPlaceDisplayInput);
            ParameterTable.AddParameter(string.Format("{0}. {1}", 2
                                        , ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Diam_2)
                                        , data);

            dataFormat = VOL_Len_2.ToGUIString(VOL_Decimalpoint.Value);
            ParameterTable.AddParameter(string.Format("{0}. {1}", 2
                                        , ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Len_2)
                                        , dataFormat);

            data = VOL_Diam_3.ToGUIString(decPlaceDisplayInput);
            ParameterTable.AddParameter(string.Format("{0}. {1}", 3
                                        , ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Diam_3)
                                        , data);

            dataFormat = VOL_Len_3.ToGUIString(decPlaceDisplayInput);
            ParameterTable.AddParameter(string.Format("{0}. {1}", 3
                                        , ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Len_3)
                                        , dataFormat);

            // Prints on or off for the integrator.
            if (INTEG_On.Value == true)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_rb_On;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_rb_Off;
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_EinAus, data);

            // Values 1 to 3 select the matching time-base entries; 0 and unlisted values select
            // entry 0.
            switch (INTEG_TimeBase.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_0;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_1;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_2;
                    break;

                case 3:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_3;
                    break;
            }
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_Taktgeber, data);

            // The factor's decimal places come from its own decimal-point field, so changing
            // INTEG_FactorDecPoint changes how the same stored integer is shown.
            data = INTEG_Factor.ToGUIString(INTEG_FactorDecPoint.Value);
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_Factor, data);

            data = INTEG_FactorDecPoint.ToGUIString(0);
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_FactorDecimalpoints, data);

            data = INTEG_TotalisatorDecPoint.ToGUIString(0);
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_TotalisatorDecimalpoints
                                                 , data);

            // The low cut is always formatted with 3 decimal places.
            data = INTEG_LowCut.ToGUIString(3);
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_LowCut
                                                 , data);

            // Setpoint values use the output decimal places chosen above from VOL_Shape.
            data = Setpoint_1.ToGUIString(decPlaceDisplayOutput);
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_1
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Value
                                                 , data);

            // Values 0 and unlisted ones print Off, 1 On, 2 the RsCom label and 3 the track label.
            switch (Setpoint_1_Set.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_RsCom;
                    break;

                case 3:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Track;
                    break;
            }
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, data);

            // Setpoint 1 knows comparison values 1 to 3; 0 and unlisted values print the net
            // label.
            switch (Setpoint_1_Comp.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Netto;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Brutto;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Peak;
                    break;

                case 3:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Valley;
                    break;
            }
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Comp, data);

            // Values 1 and 2 print the two hysteresis labels; 0 and unlisted values print the
            // delay label.
            switch (Setpoint_1_RetHys.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2;
                    break;
            }
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, data);

            // Delay mode (0) shows one decimal place; the hysteresis modes use the output
            // decimals. For example, RetHys 1 with decPlaceDisplayOutput 2 formats the stored
            // value with 2 places.
            if (Setpoint_1_RetHys.Value == 0)
            {
                data = Setpoint_1_DelHys.ToGUIString(1);
            }
            else
            {
                data = Setpoint_1_DelHys.ToGUIString(decPlaceDisplayOutput);
            }
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue
                                        , data);

            // A value of 0 prints High and any other value prints Low.
            if (Setpoint_1_HiLo.Value == 0)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, data);

            // Only 1 prints latch On; every other value prints Off.
            if (Setpoint_1_Latch.Value == 1)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_On;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_Off;
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Latch, data);

            // Only 1 prints the blinking-LED label.
            if (Setpoint_1_Blink.Value == 1)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_Led;
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Blink, data);

            // From here on the setpoint rows pass the setpoint tab label with each row, except the
            // hysteresis value rows, which use the two-argument call.
            data = Setpoint_2.ToGUIString(decPlaceDisplayOutput);
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Value
                                                 , data);

            switch (Setpoint_2_Set.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_RsCom;
                    break;

                case 3:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Track;
                    break;
            }
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Set
                                                 , data);

            // Setpoint 2 adds comparison values 4 and 5 (Max and MaxF) to the four shared by the
            // other setpoints.
            switch (Setpoint_2_Comp.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Netto;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Brutto;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Peak;
                    break;

                case 3:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Valley;
                    break;

                case 4:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Max;
                    break;

                case 5:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_MaxF;
                    break;
            }
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Comp
                                                 , data);

            switch (Setpoint_2_RetHys.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2;
                    break;
            }
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys
                                                 , data);

            // Same decimal-place rule as setpoint 1: mode 0 prints one place, otherwise the output
            // decimals.
            if (Setpoint_2_RetHys.Value == 0)
            {
                data = Setpoint_2_DelHys.ToGUIString(1);
            }
            else
            {
                data = Setpoint_2_DelHys.ToGUIString(decPlaceDisplayOutput);
            }
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue
                                        , data);

            if (Setpoint_2_HiLo.Value == 0)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow
                                                 , data);

            if (Setpoint_2_Latch.Value == 1)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_On;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_Off;
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Latch
                                                 , data);

            if (Setpoint_2_Blink.Value == 1)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_Led;
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Blink
                                                 , data);

            // The peak delay exists only for setpoint 2 and is printed with no decimals.
            data = Setpoint_2_DelayPeak2.ToGUIString(0);
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_DelayPeak
                                                 , data);

            // Only 1 prints the auto tracking label; any other value prints the set label.
            if (Setpoint_2_TrackAuto.Value == 1)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Track_Auto;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Track_Set;
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Track
                                                 , data);

            // Setpoint 3 repeats the setpoint 1 rules with its own fields, and its rows go to the
            // third setpoint tab.
            data = Setpoint_3.ToGUIString(decPlaceDisplayOutput);
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Value
                                                 , data);

            switch (Setpoint_3_Set.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_RsCom;
                    break;

                case 3:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Track;
                    break;
            }

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Set
                                                 , data);

            switch (Setpoint_3_Comp.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Netto;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Brutto;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Peak;
                    break;

                case 3:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Valley;
                    break;
            }
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Comp
                                                 , data);

            switch (Setpoint_3_RetHys.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2;
                    break;
            }
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys
                                                 , data);

            // Mode 0 prints one decimal place, otherwise the output decimals, as for the other
            // setpoints.
            if (Setpoint_3_RetHys.Value == 0)
            {
                data = Setpoint_3_DelHys.ToGUIString(1);
            }
            else
            {
                data = Setpoint_3_DelHys.ToGUIString(decPlaceDisplayOutput);
            }
            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue
                                        , data);

            if (Setpoint_3_HiLo.Value == 0)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow
                                                 , data);

            if (Setpoint_3_Latch.Value == 1)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_On;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_Off;
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Latch
                                                 , data);

            if (Setpoint_3_Blink.Value == 1)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_Led;
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Blink
                                                 , data);

            // Setpoint 4 repeats the same rules with its own fields, and its rows go to the fourth
            // setpoint tab.
            data = Setpoint_4.ToGUIString(decPlaceDisplayOutput);
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Value
                                                 , data);

            switch (Setpoint_4_Set.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_RsCom;
                    break;

                case 3:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Track;
                    break;
            }
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Set
                                                 , data);

            switch (Setpoint_4_Comp.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Netto;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Brutto;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Peak;
                    break;

                case 3:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Valley;
                    break;
            }
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Comp
                                                 , data);

            switch (Setpoint_4_RetHys.Value)
            {
                default:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay;
                    break;

                case 1:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1;
                    break;

                case 2:
                    data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2;
                    break;
            }

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys
                                                 , data);

            if (Setpoint_4_RetHys.Value == 0)
            {
                data = Setpoint_4_DelHys.ToGUIString(1);
            }
            else
            {
                data = Setpoint_4_DelHys.ToGUIString(decPlaceDisplayOutput);
            }

            ParameterTable.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue
                                        , data);

            if (Setpoint_4_HiLo.Value == 0)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow
                                                 , data);

            if (Setpoint_4_Latch.Value == 1)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_On;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_Off;
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Latch
                                                 , data);

            if (Setpoint_4_Blink.Value == 1)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_Led;
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Blink
                                                 , data);

            // Only type 1 selects list item 1; every other value prints item 0.
            if (Analog_Output_Type.Value == 1)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_lst_Typ_ListItem_1;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_lst_Typ_ListItem_0;
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_gb_Typ
                                                 , data);

            // Both analog limits use the output decimal places, so they follow VOL_Shape in the
            // same way as the setpoints.
            data = Analog_Output_Hi.ToGUIString(decPlaceDisplayOutput);
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_gb_Hi
                                                 , data);

            data = Analog_Output_Lo.ToGUIString(decPlaceDisplayOutput);
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_gb_Lo
                                                 , data);

            // True prints filter on and false filter off.
            if (Analog_Output_Filter.Value == true)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_rb_Filter_On;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_rb_Filter_Off;
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_gb_Filter
                                                 , data);

            // Thirty-seven labels indexed 0 to 36, shared by all four logic functions. Each
            // Logic_Funct value is used directly as the index.
            string[] funktionen = new string[]
            {
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_0,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_1,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_2,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_3,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_4,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_5,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_6,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_7,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_8,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_9,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_10,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_11,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_12,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_13,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_14,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_15,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_16,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_17,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_18,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_19,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_20,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_21,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_22,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_23,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_24,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_25,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_26,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_27,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_28,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_29,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_30,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_31,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_32,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_33,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_34,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_35,
                ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_36
            };

            // Example: the textual value 7 of Logic_Funct_1 selects ListItem_7.
            data = funktionen[Logic_Funct_1.Value];
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lbl_Function_1
                                                 , data);

            data = funktionen[Logic_Funct_2.Value];
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lbl_Function_2
                                                 , data);

            data = funktionen[Logic_Funct_3.Value];
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lbl_Function_3
                                                 , data);

            data = funktionen[Logic_Funct_4.Value];
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lbl_Function_4
                                                 , data);

            if (Print_DateTime.Value == true)
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_rb_PrintDate_Yes;
            else
                data = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_rb_PrintDate_No;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_gb_Print
                                                 , data);

            // The password row prints a fixed resource text; Secure_UserCode itself does not
            // appear in the report.
            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_gb_Pwd
                                                 , ZaldeRel.Resources.Properties.Resources.PRINT_ParameterPassword);

            // Each lock row tests one bit with a mask and compares to the same mask. For example,
            // Secure_Soft1 = 6 (binary 0110) gives Aus for mask 1, Ein for 2, Ein for 4 and Aus
            // for 8.
            if ((Secure_Soft1.Value & 1) == 1)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_1
                                                 , data);

            if ((Secure_Soft1.Value & 2) == 2)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_2
                                                 , data);

            if ((Secure_Soft1.Value & 4) == 4)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_3
                                                 , data);

            if ((Secure_Soft1.Value & 8) == 8)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_4
                                                 , data);

            // Secure_Soft2 feeds lock boxes 5 to 7 through masks 1, 2 and 4.
            if ((Secure_Soft2.Value & 1) == 1)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_5
                                                 , data);

            if ((Secure_Soft2.Value & 2) == 2)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_6
                                                 , data);

            if ((Secure_Soft2.Value & 4) == 4)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_7
                                                 , data);

            // Secure_Soft3 feeds lock boxes 8 to 11 through masks 1, 2, 4 and 8.
            if ((Secure_Soft3.Value & 1) == 1)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_8
                                                 , data);

            if ((Secure_Soft3.Value & 2) == 2)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_9
                                                 , data);

            if ((Secure_Soft3.Value & 4) == 4)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_10
                                                 , data);

            if ((Secure_Soft3.Value & 8) == 8)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_11
                                                 , data);

            // For Secure_Soft4, the "all" row (mask 8) is printed before the tare row (mask 1).
            if ((Secure_Soft4.Value & 8) == 8)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_All
                                                 , data);

            if ((Secure_Soft4.Value & 1) == 1)
                data = ZaldeRel.Resources.Properties.Resources.Ein;
            else
                data = ZaldeRel.Resources.Properties.Resources.Aus;

            ParameterTable.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp
                                                 , ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_Tara
                                                 , data);

            // Appends an empty name/value row after the last lock row, then returns the assembled
            // table.
            ParameterTable.AddParameter(String.Empty, String.Empty);
            return ParameterTable.GetTable();
        }

        #endregion PublicMethods

        #region InternalMethods

        /// <summary>
        /// Wandelt die Daten aus dem Puffer in die Parameterwerte um
        /// </summary>
        /// <returns></returns>
        public virtual bool InitValuesFromDeviceChars()
        {
            // Decodes every field in iDataPara from whatever Dev_ConfigDevice currently holds, so
            // the buffer must already be filled. Each field is routed by its runtime type to the
            // signed, unsigned or boolean decoder; the first matching test wins. The method always
            // returns true.
            foreach (Data9180 item in iDataPara)
            {
                // Umwandleung des Strings in einen Int-Wert     -12345
                if (item is DataSignInt9180)
                {
                    (item as DataSignInt9180).Value = GetSignIntFromDeviceChars(item.Adress, item.Len);
                }
                // Umwandleung des Strings in einen Int-Wert      12345
                else if (item is DataInt9180)
                {
                    (item as DataInt9180).Value = this.GetIntFromDeviceChars(item.Adress, item.Len);
                }
                // Varifiziere Dezimalwert im String "1"/"0" = True/False
                else if (item is DataBool9180)
                {
                    (item as DataBool9180).Value = this.GetBoolFromDeviceChars(item.Adress);
                }
            }
            return true;
        }

        /// <summary>
        /// Wandelt die Daten aus dem Puffer in die Para Messung
        /// </summary>
        /// <returns></returns>
        public override bool InitMeasData(char[] ConfigDeviceCharArray)
        {
            // Keeps the caller's array as the read buffer, so later decodes and
            // GetDataTableForPrint work on the same characters. Only the fields needed for
            // measurement are decoded: decimal point, setpoint values, HiLo and Set digits, the
            // thirty output points and the point count. Always returns true.
            Dev_ConfigDevice = ConfigDeviceCharArray;
            foreach (Data9180 item in new Data9180[]
            {
                Disp_Decimalpoint,
                Setpoint_1,
                Setpoint_2,
                Setpoint_3,
                Setpoint_4,
                Setpoint_1_HiLo,
                Setpoint_2_HiLo,
                Setpoint_3_HiLo,
                Setpoint_4_HiLo,
                Setpoint_1_Set,
                Setpoint_2_Set,
                Setpoint_3_Set,
                Setpoint_4_Set,
                Disp_OUT_P_01,
                Disp_OUT_P_02,
                Disp_OUT_P_03,
                Disp_OUT_P_04,
                Disp_OUT_P_05,
                Disp_OUT_P_06,
                Disp_OUT_P_07,
                Disp_OUT_P_08,
                Disp_OUT_P_09,
                Disp_OUT_P_10,
                Disp_OUT_P_11,
                Disp_OUT_P_12,
                Disp_OUT_P_13,
                Disp_OUT_P_14,
                Disp_OUT_P_15,
                Disp_OUT_P_16,
                Disp_OUT_P_17,
                Disp_OUT_P_18,
                Disp_OUT_P_19,
                Disp_OUT_P_20,
                Disp_OUT_P_21,
                Disp_OUT_P_22,
                Disp_OUT_P_23,
                Disp_OUT_P_24,
                Disp_OUT_P_25,
                Disp_OUT_P_26,
                Disp_OUT_P_27,
                Disp_OUT_P_28,
                Disp_OUT_P_29,
                Disp_OUT_P_30,
                Disp_Lin_Points,
            })
            {
                // Same type routing as in InitValuesFromDeviceChars, applied to this shorter list.
                if (item is DataSignInt9180)
                {
                    (item as DataSignInt9180).Value = this.GetSignIntFromDeviceChars(item.Adress, item.Len);
                }
                else if (item is DataInt9180)
                {
                    (item as DataInt9180).Value = this.GetIntFromDeviceChars(item.Adress, item.Len);
                }
                else if (item is DataBool9180)
                {
                    (item as DataBool9180).Value = this.GetBoolFromDeviceChars(item.Adress);
                }
            }
            return true;
        }

        /// <summary>
        /// Reads a signed field whose first character is the sign slot and whose remaining len-1
        /// characters are decimal digits (ASCII '0' is 48). A width of 6 yields five digits, from
        /// start+1 to start+5. Widths outside 2 to 8 leave the magnitude at 0.
        /// </summary>
        internal override int GetSignIntFromDeviceChars(int start, int len)
        {
            int tmpData = 0;

            switch (len)
            {
                case 2:
                    // Width 2 has only one digit after the sign slot.
                    tmpData = (Dev_ConfigDevice[start + 1] - 48);
                    break;

                case 3:
                    tmpData =
                        ((Dev_ConfigDevice[start + 1] - 48) * 10) + (Dev_ConfigDevice[start + 2] - 48);
                    break;

                case 4:
                    tmpData =
                        ((Dev_ConfigDevice[start + 1] - 48) * 100) + ((Dev_ConfigDevice[start + 2] - 48) * 10) + (Dev_ConfigDevice[start + 3] - 48);
                    break;

                case 5:
                    tmpData =
                        ((Dev_ConfigDevice[start + 1] - 48) * 1000) + ((Dev_ConfigDevice[start + 2] - 48) * 100) + ((Dev_ConfigDevice[start + 3] - 48) * 10) + (Dev_ConfigDevice[start + 4] - 48);
                    break;

                case 6:
                    tmpData =
                        ((Dev_ConfigDevice[start + 1] - 48) * 10000) + ((Dev_ConfigDevice[start + 2] - 48) * 1000) + ((Dev_ConfigDevice[start + 3] - 48) * 100) + ((Dev_ConfigDevice[start + 4] - 48) * 10) + (Dev_ConfigDevice[start + 5] - 48);
                    break;

                case 7:
                    tmpData =
                        ((Dev_ConfigDevice[start + 1] - 48) * 100000) + ((Dev_ConfigDevice[start + 2] - 48) * 10000) + ((Dev_ConfigDevice[start + 3] - 48) * 1000) + ((Dev_ConfigDevice[start + 4] - 48) * 100) + ((Dev_ConfigDevice[start + 5] - 48) * 10) + (Dev_ConfigDevice[start + 6] - 48);
                    break;

                case 8:
                    tmpData =
                        ((Dev_ConfigDevice[start + 1] - 48) * 1000000) + ((Dev_ConfigDevice[start + 2] - 48) * 100000) + ((Dev_ConfigDevice[start + 3] - 48) * 10000) + ((Dev_ConfigDevice[start + 4] - 48) * 1000) + ((Dev_ConfigDevice[start + 5] - 48) * 100) + ((Dev_ConfigDevice[start + 6] - 48) * 10) + (Dev_ConfigDevice[start + 7] - 48);
                    break;
            }

            // The sign is applied after the magnitude; only ':' makes the result negative. For
            // example, ":00042" decodes to 42 and then to -42, while "000042"... with width 6,
            // "000042" decodes to 42.
            if (Dev_ConfigDevice[start] == ':')
            {
                tmpData *= -1;
            }

            return tmpData;
        }

        /// <summary>
        /// Writes the field into Send_Dev_ConfigDevice in the layout that GetSignIntFromDeviceChars
        /// reads: the magnitude zero-padded to len digits, with its first character replaced by ':'
        /// when the value is negative. For a negative value to read back unchanged, its magnitude
        /// must fit in len-1 digits.
        /// </summary>
        internal override bool SetSignIntToDeviceChars(DataSignInt9180 Data)
        {
            int tempVal = Math.Abs(Data.Value);
            int start = Data.Adress;
            int len = Data.Len;
            string format = new string('0', len);
            // Example: -1234 with len 6 gives "001234" here, and the next step turns it into
            // ":01234", which decodes back to -1234.
            char[] ch = tempVal.ToString(format).ToCharArray();
            if (Data.Value < 0)
            {
                // Overwrites the leading zero with the sign marker, so positive values keep '0' in
                // the sign slot.
                ch[0] = ':';
            }
            // Copies exactly len characters starting at the field's address, so the neighbouring
            // fields in the send buffer stay untouched.
            Array.Copy(ch, 0, Send_Dev_ConfigDevice, start, len);
            return true;
        }

        /// <summary>
        /// Reads an unsigned field of len decimal digits starting at start itself, with no sign
        /// slot. Widths 1 to 7 are decoded; any other width returns 0. Example: '0','5','3' with
        /// len 3 gives 0*100 + 5*10 + 3 = 53.
        /// </summary>
        internal override int GetIntFromDeviceChars(int start, int len)
        {
            int tmpData = 0;

            switch (len)
            {
                case 1:
                    tmpData = (Dev_ConfigDevice[start] - 48);
                    break;

                case 2:
                    tmpData =
                        ((Dev_ConfigDevice[start] - 48) * 10) + (Dev_ConfigDevice[start + 1] - 48);
                    break;

                case 3:
                    tmpData =
                        ((Dev_ConfigDevice[start] - 48) * 100) + ((Dev_ConfigDevice[start + 1] - 48) * 10) + (Dev_ConfigDevice[start + 2] - 48);
                    break;

                case 4:
                    tmpData =
                        ((Dev_ConfigDevice[start] - 48) * 1000) + ((Dev_ConfigDevice[start + 1] - 48) * 100) + ((Dev_ConfigDevice[start + 2] - 48) * 10) + (Dev_ConfigDevice[start + 3] - 48);
                    break;

                case 5:
                    tmpData =
                        ((Dev_ConfigDevice[start] - 48) * 10000) + ((Dev_ConfigDevice[start + 1] - 48) * 1000) + ((Dev_ConfigDevice[start + 2] - 48) * 100) + ((Dev_ConfigDevice[start + 3] - 48) * 10) + (Dev_ConfigDevice[start + 4] - 48);
                    break;

                case 6:
                    tmpData =
                        ((Dev_ConfigDevice[start] - 48) * 100000) + ((Dev_ConfigDevice[start + 1] - 48) * 10000) + ((Dev_ConfigDevice[start + 2] - 48) * 1000) + ((Dev_ConfigDevice[start + 3] - 48) * 100) + ((Dev_ConfigDevice[start + 4] - 48) * 10) + (Dev_ConfigDevice[start + 5] - 48);
                    break;

                case 7:
                    tmpData =
                        ((Dev_ConfigDevice[start] - 48) * 1000000) + ((Dev_ConfigDevice[start + 1] - 48) * 100000) + ((Dev_ConfigDevice[start + 2] - 48) * 10000) + ((Dev_ConfigDevice[start + 3] - 48) * 1000) + ((Dev_ConfigDevice[start + 4] - 48) * 100) + ((Dev_ConfigDevice[start + 5] - 48) * 10) + (Dev_ConfigDevice[start + 6] - 48);
                    break;
            }
            return tmpData;
        }

        /// <summary>
        /// Writes an unsigned field into Send_Dev_ConfigDevice. Widths above 1 are zero-padded to
        /// len digits, for example 17 with len 2 becomes "17" and 5 with len 4 becomes "0005".
        /// Width 1 writes a single character.
        /// </summary>
        internal override bool SetIntToDeviceChars(DataInt9180 Data)
        {
            char[] tempCharArray;
            int tempVal = Math.Abs(Data.Value);
            int start = Data.Adress;
            int len = Data.Len;
            if (len > 1)
            {
                string format = new string('0', len);
                tempCharArray = tempVal.ToString(format).ToCharArray();
            }
            else
            {
                // A one-character field stores the value as value + 48, so 0 to 9 become '0' to
                // '9'; for example 7 becomes '7'.
                tempCharArray = new char[] { (char)(Data.Value + 48) };
            }
            // Copies len characters into the send buffer at the field's address, matching the
            // offsets GetIntFromDeviceChars reads.
            Array.Copy(tempCharArray, 0, Send_Dev_ConfigDevice, start, len);

            return true;
        }

        /// <summary>
        /// Any character other than '0' at the address decodes as true; only '0' gives false.
        /// </summary>
        internal override bool GetBoolFromDeviceChars(int start)
        {
            bool tmpData = false;
            if ((Dev_ConfigDevice[start] - 48) != 0)
            {
                tmpData = true;
            }
            return tmpData;
        }

        /// <summary>
        /// Writes '1' or '0' at the field's address in the send buffer; both read back through
        /// GetBoolFromDeviceChars as the same value.
        /// </summary>
        internal override bool SetBoolToDeviceChars(DataBool9180 Data)
        {
            if (Data.Value)
                Send_Dev_ConfigDevice[Data.Adress] = '1';
            else
                Send_Dev_ConfigDevice[Data.Adress] = '0';

            return true;
        }

        #endregion InternalMethods
    }
}
