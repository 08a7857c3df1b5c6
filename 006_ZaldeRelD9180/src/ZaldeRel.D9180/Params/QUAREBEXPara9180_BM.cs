/*
 * Maps a device configuration string, whose expected length the constructor sets to 534
 * characters, onto public parameter fields that each carry a character offset and a width, and
 * renders those fields as a printable parameter table. InitMeasData stores the received char array
 * and decodes a subset of fields through the Get*FromDeviceChars helpers. The Set*ToDeviceChars
 * helpers encode single fields into the separate Send_Dev_ConfigDevice buffer. Digits are stored
 * as characters offset from '0', and signed fields give their first character to the sign, where
 * ':' marks a negative value. InitHelperArrays has to run before GetDataTableForPrint, which
 * indexes the point arrays it builds.
 */
using System;
using System.Data;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Print;
using ZaldeRel.D9180;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Timers;
using Port = System.IO.Ports.SerialPort;


namespace ZaldeRel.D9180.Params
{
  /// <summary>
  /// Summary-Objekt für eine QUAREBEXPara9180BM -Instanz
  /// </summary>
  public class QUAREBEXPara9180_BM : QUAREBEXPara9180Base
  {
    #region DataNamen

    //Anzeige-Parameter Konfig
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_Average", "0")]
    public DataInt9180 Disp_Average = new DataInt9180(500, 3);
    /// <summary>
    /// A DataBool9180 occupies only the character at its address. GetBoolFromDeviceChars reads
    /// anything other than '0' as true, and SetBoolToDeviceChars writes '1' or '0' there, so
    /// neither bool helper uses the width argument. Disp_Bright at 503 prints the low-brightness
    /// label when true and the high-brightness label when false.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_Bright", "false")]
    public DataBool9180 Disp_Bright = new DataBool9180(503, 1);
    /// <summary>
    /// Disp_Decimalpoint is a single character at 497. GetDataTableForPrint uses it for the volume
    /// diameters and the first and third lengths. While VOL_Shape is 0 it also uses it for
    /// setpoints, output points, analog limits and hysteresis values with RetHys non-zero. The four
    /// MeasSetpoint properties always scale with it, and InitMeasData refreshes it from the device
    /// string.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_Decimalpoint", "3")]
    public DataInt9180 Disp_Decimalpoint = new DataInt9180(497, 1);
    /// <summary>
    /// Disp_Filter_E at 499 and Disp_Filter_P at 498 are single-character integers that the print
    /// table shows without decimals through ToGUIString(0); nothing in this class interprets their
    /// values further.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_Filter_E", "0")]
    public DataInt9180 Disp_Filter_E = new DataInt9180(499, 1);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_Filter_P", "0")]
    public DataInt9180 Disp_Filter_P = new DataInt9180(498, 1);
    /// <summary>
    /// The thirty input points lie back to back, six characters each: point n starts at (n - 1) *
    /// 6, so point 1 covers 0 to 5 and point 30 covers 174 to 179. GetSignIntFromDeviceChars reads
    /// each one as a sign character followed by five digits, giving raw values from -99999 to
    /// 99999.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_01", "0")]
    public DataSignInt9180 Disp_INP_P_01 = new DataSignInt9180(0, 6);
    /// <summary>
    /// Point 2 carries a settings default of 10000 where every other input point carries 0.
    /// Disp_OUT_P_02 mirrors this, so the attribute defaults pair 0 with 0 and 10000 with 10000 for
    /// the first two points.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_02", "10000")]
    public DataSignInt9180 Disp_INP_P_02 = new DataSignInt9180(6, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_03", "0")]
    public DataSignInt9180 Disp_INP_P_03 = new DataSignInt9180(12, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_04", "0")]
    public DataSignInt9180 Disp_INP_P_04 = new DataSignInt9180(18, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_05", "0")]
    public DataSignInt9180 Disp_INP_P_05 = new DataSignInt9180(24, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_06", "0")]
    public DataSignInt9180 Disp_INP_P_06 = new DataSignInt9180(30, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_07", "0")]
    public DataSignInt9180 Disp_INP_P_07 = new DataSignInt9180(36, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_08", "0")]
    public DataSignInt9180 Disp_INP_P_08 = new DataSignInt9180(42, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_09", "0")]
    public DataSignInt9180 Disp_INP_P_09 = new DataSignInt9180(48, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_10", "0")]
    public DataSignInt9180 Disp_INP_P_10 = new DataSignInt9180(54, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_11", "0")]
    public DataSignInt9180 Disp_INP_P_11 = new DataSignInt9180(60, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_12", "0")]
    public DataSignInt9180 Disp_INP_P_12 = new DataSignInt9180(66, 6);
    /// <summary>
    /// Example of the layout rule: point 13 starts at (13 - 1) * 6 = 72 and covers 72 to 77, with
    /// the sign at 72 and the five digits at 73 to 77.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_13", "0")]
    public DataSignInt9180 Disp_INP_P_13 = new DataSignInt9180(72, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_14", "0")]
    public DataSignInt9180 Disp_INP_P_14 = new DataSignInt9180(78, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_15", "0")]
    public DataSignInt9180 Disp_INP_P_15 = new DataSignInt9180(84, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_16", "0")]
    public DataSignInt9180 Disp_INP_P_16 = new DataSignInt9180(90, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_17", "0")]
    public DataSignInt9180 Disp_INP_P_17 = new DataSignInt9180(96, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_18", "0")]
    public DataSignInt9180 Disp_INP_P_18 = new DataSignInt9180(102, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_19", "0")]
    public DataSignInt9180 Disp_INP_P_19 = new DataSignInt9180(108, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_20", "0")]
    public DataSignInt9180 Disp_INP_P_20 = new DataSignInt9180(114, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_21", "0")]
    public DataSignInt9180 Disp_INP_P_21 = new DataSignInt9180(120, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_22", "0")]
    public DataSignInt9180 Disp_INP_P_22 = new DataSignInt9180(126, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_23", "0")]
    public DataSignInt9180 Disp_INP_P_23 = new DataSignInt9180(132, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_24", "0")]
    public DataSignInt9180 Disp_INP_P_24 = new DataSignInt9180(138, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_25", "0")]
    public DataSignInt9180 Disp_INP_P_25 = new DataSignInt9180(144, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_26", "0")]
    public DataSignInt9180 Disp_INP_P_26 = new DataSignInt9180(150, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_27", "0")]
    public DataSignInt9180 Disp_INP_P_27 = new DataSignInt9180(156, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_28", "0")]
    public DataSignInt9180 Disp_INP_P_28 = new DataSignInt9180(162, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_29", "0")]
    public DataSignInt9180 Disp_INP_P_29 = new DataSignInt9180(168, 6);
    /// <summary>
    /// Point 30 ends at index 179, the last character of the input table; Disp_OUT_P_01 takes over
    /// at 180 with no gap.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_INP_P_30", "0")]
    public DataSignInt9180 Disp_INP_P_30 = new DataSignInt9180(174, 6);

    /// <summary>
    /// Disp_LeftZeros at 504 selects the Yes label in the print table when true; like every bool
    /// field here it is stored as '1' or '0'.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_LeftZeros", "false")]
    public DataBool9180 Disp_LeftZeros = new DataBool9180(504, 1);
    /// <summary>
    /// Disp_Lin_Points at 437 is one character, so digit characters give 0 to 9.
    /// GetDataTableForPrint prints that many entries from each of the thirty-entry point arrays,
    /// and MeasCountLinPoints returns it unchanged. InitMeasData refreshes it last.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_Lin_Points", "0")]
    public DataInt9180 Disp_Lin_Points = new DataInt9180(437, 1);
    /// <summary>
    /// The thirty output points follow the input table with the same six-character signed layout.
    /// Point n starts at 180 + (n - 1) * 6, so point 1 covers 180 to 185 and point 30 covers 354 to
    /// 359. In the print loops, output point k pairs with input point k.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_01", "0")]
    public DataSignInt9180 Disp_OUT_P_01 = new DataSignInt9180(180, 6);
    /// <summary>
    /// Same 10000 default as Disp_INP_P_02; it is the only output point that does not default to 0.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_02", "10000")]
    public DataSignInt9180 Disp_OUT_P_02 = new DataSignInt9180(186, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_03", "0")]
    public DataSignInt9180 Disp_OUT_P_03 = new DataSignInt9180(192, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_04", "0")]
    public DataSignInt9180 Disp_OUT_P_04 = new DataSignInt9180(198, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_05", "0")]
    public DataSignInt9180 Disp_OUT_P_05 = new DataSignInt9180(204, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_06", "0")]
    public DataSignInt9180 Disp_OUT_P_06 = new DataSignInt9180(210, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_07", "0")]
    public DataSignInt9180 Disp_OUT_P_07 = new DataSignInt9180(216, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_08", "0")]
    public DataSignInt9180 Disp_OUT_P_08 = new DataSignInt9180(222, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_09", "0")]
    public DataSignInt9180 Disp_OUT_P_09 = new DataSignInt9180(228, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_10", "0")]
    public DataSignInt9180 Disp_OUT_P_10 = new DataSignInt9180(234, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_11", "0")]
    public DataSignInt9180 Disp_OUT_P_11 = new DataSignInt9180(240, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_12", "0")]
    public DataSignInt9180 Disp_OUT_P_12 = new DataSignInt9180(246, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_13", "0")]
    public DataSignInt9180 Disp_OUT_P_13 = new DataSignInt9180(252, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_14", "0")]
    public DataSignInt9180 Disp_OUT_P_14 = new DataSignInt9180(258, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_15", "0")]
    public DataSignInt9180 Disp_OUT_P_15 = new DataSignInt9180(264, 6);
    /// <summary>
    /// Point 16: 180 + 15 * 6 = 270, so it covers 270 to 275.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_16", "0")]
    public DataSignInt9180 Disp_OUT_P_16 = new DataSignInt9180(270, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_17", "0")]
    public DataSignInt9180 Disp_OUT_P_17 = new DataSignInt9180(276, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_18", "0")]
    public DataSignInt9180 Disp_OUT_P_18 = new DataSignInt9180(282, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_19", "0")]
    public DataSignInt9180 Disp_OUT_P_19 = new DataSignInt9180(288, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_20", "0")]
    public DataSignInt9180 Disp_OUT_P_20 = new DataSignInt9180(294, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_21", "0")]
    public DataSignInt9180 Disp_OUT_P_21 = new DataSignInt9180(300, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_22", "0")]
    public DataSignInt9180 Disp_OUT_P_22 = new DataSignInt9180(306, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_23", "0")]
    public DataSignInt9180 Disp_OUT_P_23 = new DataSignInt9180(312, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_24", "0")]
    public DataSignInt9180 Disp_OUT_P_24 = new DataSignInt9180(318, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_25", "0")]
    public DataSignInt9180 Disp_OUT_P_25 = new DataSignInt9180(324, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_26", "0")]
    public DataSignInt9180 Disp_OUT_P_26 = new DataSignInt9180(330, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_27", "0")]
    public DataSignInt9180 Disp_OUT_P_27 = new DataSignInt9180(336, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_28", "0")]
    public DataSignInt9180 Disp_OUT_P_28 = new DataSignInt9180(342, 6);
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_29", "0")]
    public DataSignInt9180 Disp_OUT_P_29 = new DataSignInt9180(348, 6);
    /// <summary>
    /// Point 30 ends at 359, and the setpoint values start at 360 right after it.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_OUT_P_30", "0")]
    public DataSignInt9180 Disp_OUT_P_30 = new DataSignInt9180(354, 6);

    /// <summary>
    /// Disp_Rate at 505 selects the update-rate label: 1 and 2 pick ListItem_1 and ListItem_2, and
    /// 0 or any other value falls to ListItem_0.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_Rate", "0")]
    public DataInt9180 Disp_Rate = new DataInt9180(505, 1);
    /// <summary>
    /// GetDataTableForPrint uses Disp_Round at 506 as an index into a seven-entry rounding table,
    /// so only 0 to 6 print a value; for example 4 prints "020". Values outside 0 to 6 make that
    /// array index throw IndexOutOfRangeException.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.DisplayKonfig, "Disp_Round", "0")]
    public DataInt9180 Disp_Round = new DataInt9180(506, 1);

    //Anzeige-Parameter_Integrator

    [FAParamAttribSettingsField(EFAParaSec.Integrator, "INTEG_Factor", "0")]
    public DataInt9180 INTEG_Factor = new DataInt9180(510, 4);
    /// <summary>
    /// INTEG_FactorDecPoint at 514 is the decimal count passed to ToGUIString when INTEG_Factor
    /// (four unsigned digits at 510 to 513) is printed. It is also printed on its own as a plain
    /// number.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Integrator, "INTEG_FactorDecPoint", "0")]
    public DataInt9180 INTEG_FactorDecPoint = new DataInt9180(514, 1);
    /// <summary>
    /// INTEG_LowCut spans 516 to 521 as a signed six-character field, one sign and five digits, and
    /// is always printed with three decimals.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Integrator, "INTEG_LowCut", "0")]
    public DataSignInt9180 INTEG_LowCut = new DataSignInt9180(516, 6);
    /// <summary>
    /// INTEG_On at 508 chooses between the on and off labels in the print table.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Integrator, "INTEG_On", "false")]
    public DataBool9180 INTEG_On = new DataBool9180(508, 1);
    /// <summary>
    /// INTEG_TimeBase at 509: 1, 2 and 3 pick the matching list item in the print table, and
    /// everything else prints ListItem_0.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Integrator, "INTEG_TimeBase", "0")]
    public DataInt9180 INTEG_TimeBase = new DataInt9180(509, 1);
    /// <summary>
    /// INTEG_TotalisatorDecPoint at 515 is printed as a plain number; unlike INTEG_FactorDecPoint
    /// it scales no other field in this class.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Integrator, "INTEG_TotalisatorDecPoint", "0")]
    public DataInt9180 INTEG_TotalisatorDecPoint = new DataInt9180(515, 1);

    //Anzeige-Parameter_Input Konfig
    [FAParamAttribSettingsField(EFAParaSec.InputKonfig, "Input_Excitation", "false")]
    public DataBool9180 Input_Excitation = new DataBool9180(486, 0);
    /// <summary>
    /// Input_Load at 491 defaults to 3. In the print table, 3, 2 and 1 select the _Load_15,
    /// _Load_30 and _Load_60 labels, and 0 or anything else selects _Load_300.
    /// GetDisplayInputDecimalPlace gives load inputs 2 decimals when it is 0 and 3 otherwise.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.InputKonfig, "Input_Load", "3")]
    public DataInt9180 Input_Load = new DataInt9180(491, 1);
    /// <summary>
    /// Input_Process at 488 matters when Input_Type is 0: true selects the _Amper label and false
    /// the _Volt label. It also decides which pair of range labels Input_Process_Range chooses
    /// from.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.InputKonfig, "Input_Process", "false")]
    public DataBool9180 Input_Process = new DataBool9180(488, 1);
    /// <summary>
    /// GetDisplayInputDecimalPlace reads Input_Process_Range at 490 for process inputs, giving 3
    /// decimals when true and 4 when false. In print it picks _Range_20_MA or _Range_1_MA for
    /// current and _Range_10_V or _Range_1_V for voltage.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.InputKonfig, "Input_Process_Range", "false")]
    public DataBool9180 Input_Process_Range = new DataBool9180(490, 1);
    /// <summary>
    /// Input_Pt at 492 picks the _Scale_F resource when true and _Scale_C when false, in both the
    /// PT100 and the thermocouple branches of the print table.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.InputKonfig, "Input_Pt", "false")]
    public DataBool9180 Input_Pt = new DataBool9180(492, 1);
    /// <summary>
    /// The PT100 and thermocouple branches share Input_Pt_Resolution at 493. True prints
    /// Input_TC_Offset with 0 decimals and the _Resolution_1 label; false prints it with 1 decimal
    /// and the _Resolution_01 label.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.InputKonfig, "Input_Pt_Resolution", "false")]
    public DataBool9180 Input_Pt_Resolution = new DataBool9180(493, 1);

    /// <summary>
    /// Input_TC at 489 selects the thermocouple type label; the print table maps 0 to 5 to the J,
    /// K, T, R, S and E resources in that order.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.InputKonfig, "Input_TC", "0")]
    public DataInt9180 Input_TC = new DataInt9180(489, 1);
    /// <summary>
    /// Input_TC_Offset is signed with width 3: 494 holds the sign and 495 to 496 two digits, giving
    /// raw values from -99 to 99. Its decimals in print come from Input_Pt_Resolution.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.InputKonfig, "Input_TC_Offset", "0")]
    public DataSignInt9180 Input_TC_Offset = new DataSignInt9180(494, 3);
    /// <summary>
    /// Input_Type at 487 defaults to 1 and drives both GetDisplayInputDecimalPlace and the input
    /// section of the print table. There, 1 to 4 select the _Load, _Thermo, _PT100 and _Pot labels,
    /// and 0 or any other value selects _Process.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.InputKonfig, "Input_Type", "1")]
    public DataInt9180 Input_Type = new DataInt9180(487, 1);
    //Anzeige-Parameter_Logic Konfig
    [FAParamAttribSettingsField(EFAParaSec.LogicKonfig, "Logic_Funct_1", "7")]
    public DataInt9180 Logic_Funct_1 = new DataInt9180(530, 1);
    /// <summary>
    /// The four logic functions occupy 530 to 533, one character each, and index the 37-entry
    /// Logic_Functions list in GetDataTableForPrint, so valid values run 0 to 36. Single-character
    /// integers are stored as '0' plus the value, so values above 9 land on characters past '9';
    /// 12, for example, is stored as '&lt;'.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.LogicKonfig, "Logic_Funct_2", "9")]
    public DataInt9180 Logic_Funct_2 = new DataInt9180(531, 1);
    [FAParamAttribSettingsField(EFAParaSec.LogicKonfig, "Logic_Funct_3", "1")]
    public DataInt9180 Logic_Funct_3 = new DataInt9180(532, 1);
    [FAParamAttribSettingsField(EFAParaSec.LogicKonfig, "Logic_Funct_4", "6")]
    public DataInt9180 Logic_Funct_4 = new DataInt9180(533, 1);
    /// <summary>
    /// Print_DateTime at 507 is filed under the logic section and selects the Yes or No print-date
    /// label.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.LogicKonfig, "Print_DateTime", "false")]
    public DataBool9180 Print_DateTime = new DataBool9180(507, 1);
    /// <summary>
    /// GetDataTableForPrint reads Secure_Soft1 to Secure_Soft4 (526 to 529) as bit masks, and bits
    /// 0x1 to 0x8 of Secure_Soft1 drive lock checkboxes 1 to 4. Each mask is one character, so 5 is
    /// stored as '5' and sets checkboxes 1 and 3. Masks above 9 use the characters after '9'.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Lock, "Secure_Soft1", "0")]
    public DataInt9180 Secure_Soft1 = new DataInt9180(526, 1);
    /// <summary>
    /// Secure_Soft2 uses bits 0x1, 0x2 and 0x4 for lock checkboxes 5 to 7; its 0x8 bit is not
    /// printed.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Lock, "Secure_Soft2", "0")]
    public DataInt9180 Secure_Soft2 = new DataInt9180(527, 1);
    /// <summary>
    /// Secure_Soft3 uses bits 0x1 to 0x8 for lock checkboxes 8 to 11.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Lock, "Secure_Soft3", "0")]
    public DataInt9180 Secure_Soft3 = new DataInt9180(528, 1);
    /// <summary>
    /// Secure_Soft4 drives two entries, printed in this order: 0x8 the all-lock checkbox and 0x1
    /// the tare checkbox. A stored 9 turns both on.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Lock, "Secure_Soft4", "0")]
    public DataInt9180 Secure_Soft4 = new DataInt9180(529, 1);
    /// <summary>
    /// Secure_UserCode spans 522 to 525 as four unsigned digits and is the only field here whose
    /// attribute sets IsCrypt. The print table never shows its value; the password row of the Lock
    /// section prints the PRINT_ParameterPassword resource text.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Lock, "Secure_UserCode", "660bcf2642be85a4", IsCrypt = true)]
    public DataInt9180 Secure_UserCode = new DataInt9180(522, 4);
    //Anzeige-Parameter_Setpoints_1
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1", "0")]
    public DataSignInt9180 Setpoint_1 = new DataSignInt9180(360, 6);
    /// <summary>
    /// The four setpoint values sit at 360, 368, 376 and 384, each a signed six-character field.
    /// Their settings are grouped by kind rather than by setpoint: each kind takes four consecutive
    /// characters, one per setpoint. So Set is 412 to 415, Comp 416 to 419, HiLo 420 to 423, RetHys
    /// 424 to 427, Latch 428 to 431 and Blink 432 to 435.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_Blink", "0")]
    public DataInt9180 Setpoint_1_Blink = new DataInt9180(432, 1);
    /// <summary>
    /// Setpoint_1_Comp at 416: in the print table 1 is Brutto, 2 Peak, 3 Valley, and 0 or anything
    /// else Netto.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_Comp", "0")]
    public DataInt9180 Setpoint_1_Comp = new DataInt9180(416, 1);
    /// <summary>
    /// The hysteresis values are signed with width 5, one sign and four digits, at 392, 397, 402
    /// and 407, so setpoint n starts at 392 + (n - 1) * 5. When the matching RetHys is 0 the print
    /// table shows this value with one decimal, otherwise with VOL_deciPlaces.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_DelHys", "0")]
    public DataSignInt9180 Setpoint_1_DelHys = new DataSignInt9180(392, 5);
    /// <summary>
    /// Setpoint_1_HiLo at 420: 0 prints the High label and any other value Low. InitMeasData
    /// refreshes all four HiLo fields, and the MeasSetpointHiLo properties return them.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_HiLo", "0")]
    public DataInt9180 Setpoint_1_HiLo = new DataInt9180(420, 1);
    /// <summary>
    /// Latch counts as on only for the value 1; 0 and every other value print Latch_Off.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_Latch", "0")]
    public DataInt9180 Setpoint_1_Latch = new DataInt9180(428, 1);
    /// <summary>
    /// RetHys 1 and 2 select the two hysteresis labels, and 0 or any other value the delay label.
    /// It also decides how the DelHys value is scaled.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_RetHys", "0")]
    public DataInt9180 Setpoint_1_RetHys = new DataInt9180(424, 1);
    /// <summary>
    /// Set at 412 prints 1 as On, 2 as RsCom, 3 as Track, and 0 or any other value as Off.
    /// InitMeasData refreshes it, and MeasSetpointSet1 returns it.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_Set", "0")]
    public DataInt9180 Setpoint_1_Set = new DataInt9180(412, 1);
    //Anzeige-Parameter_Setpoints_2
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2", "0")]
    public DataSignInt9180 Setpoint_2 = new DataSignInt9180(368, 6);
    /// <summary>
    /// Setpoint 2 mirrors setpoint 1 at the next index of each group (value at 368, Set at 413 and
    /// so on) and adds two extra fields.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_Blink", "0")]
    public DataInt9180 Setpoint_2_Blink = new DataInt9180(433, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_Comp", "0")]
    public DataInt9180 Setpoint_2_Comp = new DataInt9180(417, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_DelHys", "0")]
    public DataSignInt9180 Setpoint_2_DelHys = new DataSignInt9180(397, 5);
    /// <summary>
    /// Setpoint_2_DelayPeak2 at 438 to 439 is the only width-2 field in this class and is printed
    /// as a plain number.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_DelayPeak2", "0")]
    public DataInt9180 Setpoint_2_DelayPeak2 = new DataInt9180(438, 2);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_HiLo", "0")]
    public DataInt9180 Setpoint_2_HiLo = new DataInt9180(421, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_Latch", "0")]
    public DataInt9180 Setpoint_2_Latch = new DataInt9180(429, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_RetHys", "0")]
    public DataInt9180 Setpoint_2_RetHys = new DataInt9180(425, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_Set", "0")]
    public DataInt9180 Setpoint_2_Set = new DataInt9180(413, 1);
    /// <summary>
    /// Setpoint_2_TrackAuto at 436 belongs to setpoint 2 alone: 1 prints the Track_Auto label, and
    /// any other value prints Track_Set.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_TrackAuto", "0")]
    public DataInt9180 Setpoint_2_TrackAuto = new DataInt9180(436, 1);
    //Anzeige-Parameter_Setpoints_3
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3", "0")]
    public DataSignInt9180 Setpoint_3 = new DataSignInt9180(376, 6);
    /// <summary>
    /// Setpoint 3: value at 376 to 381, settings at 414, 418, 422, 426, 430 and 434.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_Blink", "0")]
    public DataInt9180 Setpoint_3_Blink = new DataInt9180(434, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_Comp", "0")]
    public DataInt9180 Setpoint_3_Comp = new DataInt9180(418, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_DelHys", "0")]
    public DataSignInt9180 Setpoint_3_DelHys = new DataSignInt9180(402, 5);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_HiLo", "0")]
    public DataInt9180 Setpoint_3_HiLo = new DataInt9180(422, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_Latch", "0")]
    public DataInt9180 Setpoint_3_Latch = new DataInt9180(430, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_RetHys", "0")]
    public DataInt9180 Setpoint_3_RetHys = new DataInt9180(426, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_Set", "0")]
    public DataInt9180 Setpoint_3_Set = new DataInt9180(414, 1);
    //Anzeige-Parameter_Setpoints_4
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4", "0")]
    public DataSignInt9180 Setpoint_4 = new DataSignInt9180(384, 6);
    /// <summary>
    /// Setpoint 4: value at 384 to 389, settings at 415, 419, 423, 427, 431 and 435.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_Blink", "0")]
    public DataInt9180 Setpoint_4_Blink = new DataInt9180(435, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_Comp", "0")]
    public DataInt9180 Setpoint_4_Comp = new DataInt9180(419, 1);
    /// <summary>
    /// Setpoint_4_DelHys covers 407 to 411, the last character before the Set group starts at 412.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_DelHys", "0")]
    public DataSignInt9180 Setpoint_4_DelHys = new DataSignInt9180(407, 5);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_HiLo", "0")]
    public DataInt9180 Setpoint_4_HiLo = new DataInt9180(423, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_Latch", "0")]
    public DataInt9180 Setpoint_4_Latch = new DataInt9180(431, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_RetHys", "0")]
    public DataInt9180 Setpoint_4_RetHys = new DataInt9180(427, 1);
    [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_Set", "0")]
    public DataInt9180 Setpoint_4_Set = new DataInt9180(415, 1);
    //Anzeige-Parameter_Analog_Konfig
    [FAParamAttribSettingsField(EFAParaSec.AnalogKonfig, "Analog_Output_Filter", "false")]
    public DataBool9180 Analog_Output_Filter = new DataBool9180(453, 1);
    /// <summary>
    /// Analog_Output_Hi at 440 to 445 and Analog_Output_Lo at 446 to 451 are signed six-character
    /// fields printed with VOL_deciPlaces.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.AnalogKonfig, "Analog_Output_Hi", "0")]
    public DataSignInt9180 Analog_Output_Hi = new DataSignInt9180(440, 6);
    [FAParamAttribSettingsField(EFAParaSec.AnalogKonfig, "Analog_Output_Lo", "0")]
    public DataSignInt9180 Analog_Output_Lo = new DataSignInt9180(446, 6);
    /// <summary>
    /// Analog_Output_Type at 452: 1 prints ListItem_1 and anything else ListItem_0.
    /// Analog_Output_Filter at 453 picks the filter on or off label.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.AnalogKonfig, "Analog_Output_Type", "0")]
    public DataInt9180 Analog_Output_Type = new DataInt9180(452, 1);
    //Anzeige-Parameter_Volumen
    [FAParamAttribSettingsField(EFAParaSec.Volumen, "VOL_Diam_1", "0")]
    public DataInt9180 VOL_Diam_1 = new DataInt9180(454, 5);
    /// <summary>
    /// Diameters and lengths are interleaved as five-digit unsigned fields: Diam_1 454, Len_1 459,
    /// Diam_2 464, Len_2 469, Diam_3 474, Len_3 479, each ending four characters after its start.
    /// </summary>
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
    /// VOL_Shape at 484: 1 to 4 select the _Sphera, _Cylinder, _Ovoid and _Tank labels, and 0 or
    /// other values _NoForm. In GetDataTableForPrint it also decides whether setpoints, output
    /// points and analog limits use Disp_Decimalpoint (shape 0) or VOL_Decimalpoint.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Volumen, "VOL_Shape", "0")]
    public DataInt9180 VOL_Shape = new DataInt9180(484, 1);
    /// <summary>
    /// VOL_Decimalpoint at 485 is the last character of the 454 to 485 volume block;
    /// Input_Excitation follows at 486.
    /// </summary>
    [FAParamAttribSettingsField(EFAParaSec.Volumen, "VOL_Decimalpoint", "0")]
    public DataInt9180 VOL_Decimalpoint = new DataInt9180(485, 1);

    #endregion

    #region Konstruktor

    /// <summary>
    /// Konstruktor der QUAREBEXPara9180BM-Klasse
    /// </summary>
    /// <param name="port">Port</param>
    /// <param name="device">Device</param>
    public QUAREBEXPara9180_BM(IFAComPort port, IFADevice device)
      : base(port, device)
    {
      // C# runs base(port, device) before this body, so these assignments happen after the base
      // constructor returns, and nothing the base constructor does can see "BM" or 534 yet.
      SUPPORTET_TERMINAL_TYP = "BM";
      // 534 is one past the highest address any field above uses: Logic_Funct_4 sits at 533.
      SUPPORTET_CONFIGSTRING_LEN = 534;
      // BOX_Terminal_Typ receives the same "BM" text. GetDataTableForPrint prints it as the value
      // of the Softwareversion row when the parameters came from the device.
      this.BOX_Terminal_Typ = SUPPORTET_TERMINAL_TYP;
    }

    #endregion

    #region Methoden

    /// <summary>
    /// InitHelperArrays
    /// Init helper editing array variables for easier array handling
    /// </summary>
    public override void InitHelperArrays()
    {
      // Disp_Inp_P[k] is input point k + 1, so index 0 is Disp_INP_P_01 and index 29 is
      // Disp_INP_P_30. GetDataTableForPrint walks it from index 0 for Disp_Lin_Points entries, so
      // the order here must follow the point numbers.
      this.Disp_Inp_P = new DataSignInt9180[] { this.Disp_INP_P_01, this.Disp_INP_P_02, this.Disp_INP_P_03, this.Disp_INP_P_04, this.Disp_INP_P_05, this.Disp_INP_P_06, this.Disp_INP_P_07, this.Disp_INP_P_08, this.Disp_INP_P_09, this.Disp_INP_P_10, this.Disp_INP_P_11, this.Disp_INP_P_12, this.Disp_INP_P_13, this.Disp_INP_P_14, this.Disp_INP_P_15, this.Disp_INP_P_16, this.Disp_INP_P_17, this.Disp_INP_P_18, this.Disp_INP_P_19, this.Disp_INP_P_20, this.Disp_INP_P_21, this.Disp_INP_P_22, this.Disp_INP_P_23, this.Disp_INP_P_24, this.Disp_INP_P_25, this.Disp_INP_P_26, this.Disp_INP_P_27, this.Disp_INP_P_28, this.Disp_INP_P_29, this.Disp_INP_P_30 };

      // Disp_Out_P uses the same index rule for the output points. Index k here must stay paired
      // with index k of Disp_Inp_P, because the print loops label both with k + 1.
      this.Disp_Out_P = new DataSignInt9180[] { this.Disp_OUT_P_01, this.Disp_OUT_P_02, this.Disp_OUT_P_03, this.Disp_OUT_P_04, this.Disp_OUT_P_05, this.Disp_OUT_P_06, this.Disp_OUT_P_07, this.Disp_OUT_P_08, this.Disp_OUT_P_09, this.Disp_OUT_P_10, this.Disp_OUT_P_11, this.Disp_OUT_P_12, this.Disp_OUT_P_13, this.Disp_OUT_P_14, this.Disp_OUT_P_15, this.Disp_OUT_P_16, this.Disp_OUT_P_17, this.Disp_OUT_P_18, this.Disp_OUT_P_19, this.Disp_OUT_P_20, this.Disp_OUT_P_21, this.Disp_OUT_P_22, this.Disp_OUT_P_23, this.Disp_OUT_P_24, this.Disp_OUT_P_25, this.Disp_OUT_P_26, this.Disp_OUT_P_27, this.Disp_OUT_P_28, this.Disp_OUT_P_29, this.Disp_OUT_P_30 };

      // iDataPara gathers the parameter fields as the base type Data9180 in field-name order
      // rather than address order; for example, the Analog_Output fields at 440 to 453 come before
      // Disp_Average at 500.
      this.iDataPara = new Data9180[] { this.Analog_Output_Filter, this.Analog_Output_Hi, this.Analog_Output_Lo, this.Analog_Output_Type, this.Disp_Average, this.Disp_Bright,this.Disp_Decimalpoint, this.Disp_Filter_E, this.Disp_Filter_P, this.Disp_INP_P_01, this.Disp_INP_P_02, this.Disp_INP_P_03, this.Disp_INP_P_04, this.Disp_INP_P_05, this.Disp_INP_P_06, this.Disp_INP_P_07, this.Disp_INP_P_08, this.Disp_INP_P_09, this.Disp_INP_P_10, this.Disp_INP_P_11, this.Disp_INP_P_12, this.Disp_INP_P_13, this.Disp_INP_P_14, this.Disp_INP_P_15, this.Disp_INP_P_16, this.Disp_INP_P_17, this.Disp_INP_P_18, this.Disp_INP_P_19, this.Disp_INP_P_20, this.Disp_INP_P_21, this.Disp_INP_P_22, this.Disp_INP_P_23, this.Disp_INP_P_24, this.Disp_INP_P_25, this.Disp_INP_P_26, this.Disp_INP_P_27, this.Disp_INP_P_28, this.Disp_INP_P_29, this.Disp_INP_P_30, this.Disp_LeftZeros, this.Disp_Lin_Points, this.Disp_OUT_P_01, this.Disp_OUT_P_02, this.Disp_OUT_P_03, this.Disp_OUT_P_04, this.Disp_OUT_P_05, this.Disp_OUT_P_06, this.Disp_OUT_P_07, this.Disp_OUT_P_08, this.Disp_OUT_P_09, this.Disp_OUT_P_10, this.Disp_OUT_P_11, this.Disp_OUT_P_12, this.Disp_OUT_P_13, this.Disp_OUT_P_14, this.Disp_OUT_P_15, this.Disp_OUT_P_16, this.Disp_OUT_P_17, this.Disp_OUT_P_18, this.Disp_OUT_P_19, this.Disp_OUT_P_20, this.Disp_OUT_P_21, this.Disp_OUT_P_22, this.Disp_OUT_P_23, this.Disp_OUT_P_24, this.Disp_OUT_P_25, this.Disp_OUT_P_26, this.Disp_OUT_P_27, this.Disp_OUT_P_28, this.Disp_OUT_P_29, this.Disp_OUT_P_30, this.Disp_Rate, this.Disp_Round, this.Input_Excitation, this.Input_Load, this.Input_Process, this.Input_Process_Range, this.Input_Pt, this.Input_Pt_Resolution, this.Input_TC, this.Input_TC_Offset, this.Input_Type, this.INTEG_Factor, this.INTEG_FactorDecPoint, this.INTEG_LowCut, this.INTEG_On, this.INTEG_TimeBase, this.INTEG_TotalisatorDecPoint, this.Logic_Funct_1, this.Logic_Funct_2, this.Logic_Funct_3, this.Logic_Funct_4, this.Print_DateTime, this.Secure_Soft1, this.Secure_Soft2, this.Secure_Soft3, this.Secure_Soft4, this.Secure_UserCode, this.Setpoint_1, this.Setpoint_1_Blink, this.Setpoint_1_Comp, this.Setpoint_1_DelHys, this.Setpoint_1_HiLo, this.Setpoint_1_Latch, this.Setpoint_1_RetHys, this.Setpoint_1_Set, this.Setpoint_2,this.Setpoint_2_Blink, this.Setpoint_2_Comp, this.Setpoint_2_DelayPeak2, this.Setpoint_2_DelHys, this.Setpoint_2_HiLo, this.Setpoint_2_Latch, this.Setpoint_2_RetHys, this.Setpoint_2_Set, this.Setpoint_2_TrackAuto, this.Setpoint_3, this.Setpoint_3_Blink, this.Setpoint_3_Comp, this.Setpoint_3_DelHys, this.Setpoint_3_HiLo, this.Setpoint_3_Latch, this.Setpoint_3_RetHys, this.Setpoint_3_Set, this.Setpoint_4, this.Setpoint_4_Blink, this.Setpoint_4_Comp, this.Setpoint_4_DelHys, this.Setpoint_4_HiLo, this.Setpoint_4_Latch, this.Setpoint_4_RetHys, this.Setpoint_4_Set, this.VOL_Decimalpoint, this.VOL_Diam_1, this.VOL_Diam_2, this.VOL_Diam_3, this.VOL_Len_1, this.VOL_Len_2, this.VOL_Len_3, this.VOL_Shape };

    }

    /// <summary>
    /// Init Measurement Parameter Data
    /// </summary>
    /// <param name="ConfigDeviceCharArray">ConfigString</param>
    /// <returns>Success</returns>
    public override bool InitMeasData(char[] ConfigDeviceCharArray) // BM
    {
      // Every Get*FromDeviceChars call below reads Dev_ConfigDevice, so this assignment has to
      // come first. Arrays are reference types, so later changes by the caller to the same array
      // show up in later reads. The first read, Disp_Decimalpoint at 497, is also the highest
      // index read here. An array of 497 characters or fewer therefore throws
      // IndexOutOfRangeException before any field changes.
      this.Dev_ConfigDevice = ConfigDeviceCharArray;

      //Init Measurement-Data (need only few)

      // Decimalpoint Display
      Disp_Decimalpoint.Value = GetIntFromDeviceChars(Disp_Decimalpoint.Adress, Disp_Decimalpoint.Len);
      // Input type
      Input_Type.Value = GetIntFromDeviceChars(Input_Type.Adress, Input_Type.Len);
      // process type
      Input_Process.Value = GetBoolFromDeviceChars(Input_Process.Adress);
      // Input Load
      Input_Load.Value = GetIntFromDeviceChars(Input_Load.Adress, Input_Load.Len);
      // Input PT Scale
      Input_Pt.Value = GetBoolFromDeviceChars(Input_Pt.Adress);
      // Setpoint1 value
      Setpoint_1.Value = GetSignIntFromDeviceChars(Setpoint_1.Adress, Setpoint_1.Len);
      // Setpoint2 value
      Setpoint_2.Value = GetSignIntFromDeviceChars(Setpoint_2.Adress, Setpoint_2.Len);
      // Setpoint3 value
      Setpoint_3.Value = GetSignIntFromDeviceChars(Setpoint_3.Adress, Setpoint_3.Len);
      // Setpoint4 value
      Setpoint_4.Value = GetSignIntFromDeviceChars(Setpoint_4.Adress, Setpoint_4.Len);
     // Setpoint-Setting 1
      Setpoint_1_HiLo.Value = GetIntFromDeviceChars(Setpoint_1_HiLo.Adress, Setpoint_1_HiLo.Len);
      // Setpoint-Setting 2
      Setpoint_2_HiLo.Value = GetIntFromDeviceChars(Setpoint_2_HiLo.Adress, Setpoint_2_HiLo.Len);
      // Setpoint-Setting 3
      Setpoint_3_HiLo.Value = GetIntFromDeviceChars(Setpoint_3_HiLo.Adress, Setpoint_3_HiLo.Len);
      // Setpoint-Setting 4
      Setpoint_4_HiLo.Value = GetIntFromDeviceChars(Setpoint_4_HiLo.Adress, Setpoint_4_HiLo.Len);
      // Set: Setpoint-Setting 1 
      Setpoint_1_Set.Value = GetIntFromDeviceChars(Setpoint_1_Set.Adress, Setpoint_1_Set.Len);
      // Set: Setpoint-Setting 2 
      Setpoint_2_Set.Value = GetIntFromDeviceChars(Setpoint_2_Set.Adress, Setpoint_2_Set.Len);
      // Set: Setpoint-Setting 3 
      Setpoint_3_Set.Value = GetIntFromDeviceChars(Setpoint_3_Set.Adress, Setpoint_3_Set.Len);
      // Set: Setpoint-Setting 4 
      Setpoint_4_Set.Value = GetIntFromDeviceChars(Setpoint_4_Set.Adress, Setpoint_4_Set.Len);
      // Display-Values: OUTs
      Disp_OUT_P_01.Value = GetSignIntFromDeviceChars(Disp_OUT_P_01.Adress, Disp_OUT_P_01.Len);
      // This method refreshes only a subset of fields: display decimals, input type, process flag,
      // load, Pt scale, the four setpoint values with their HiLo and Set settings, the output
      // points and the point count. Every other field, the input points included, keeps whatever
      // value it held before.
      Disp_OUT_P_02.Value = GetSignIntFromDeviceChars(Disp_OUT_P_02.Adress, Disp_OUT_P_02.Len);
      Disp_OUT_P_03.Value = GetSignIntFromDeviceChars(Disp_OUT_P_03.Adress, Disp_OUT_P_03.Len);
      Disp_OUT_P_04.Value = GetSignIntFromDeviceChars(Disp_OUT_P_04.Adress, Disp_OUT_P_04.Len);
      Disp_OUT_P_05.Value = GetSignIntFromDeviceChars(Disp_OUT_P_05.Adress, Disp_OUT_P_05.Len);
      Disp_OUT_P_06.Value = GetSignIntFromDeviceChars(Disp_OUT_P_06.Adress, Disp_OUT_P_06.Len);
      Disp_OUT_P_07.Value = GetSignIntFromDeviceChars(Disp_OUT_P_07.Adress, Disp_OUT_P_07.Len);
      Disp_OUT_P_08.Value = GetSignIntFromDeviceChars(Disp_OUT_P_08.Adress, Disp_OUT_P_08.Len);
      Disp_OUT_P_09.Value = GetSignIntFromDeviceChars(Disp_OUT_P_09.Adress, Disp_OUT_P_09.Len);
      Disp_OUT_P_10.Value = GetSignIntFromDeviceChars(Disp_OUT_P_10.Adress, Disp_OUT_P_10.Len);
      Disp_OUT_P_11.Value = GetSignIntFromDeviceChars(Disp_OUT_P_11.Adress, Disp_OUT_P_11.Len);
      Disp_OUT_P_12.Value = GetSignIntFromDeviceChars(Disp_OUT_P_12.Adress, Disp_OUT_P_12.Len);
      Disp_OUT_P_13.Value = GetSignIntFromDeviceChars(Disp_OUT_P_13.Adress, Disp_OUT_P_13.Len);
      Disp_OUT_P_14.Value = GetSignIntFromDeviceChars(Disp_OUT_P_14.Adress, Disp_OUT_P_14.Len);
      Disp_OUT_P_15.Value = GetSignIntFromDeviceChars(Disp_OUT_P_15.Adress, Disp_OUT_P_15.Len);
      Disp_OUT_P_16.Value = GetSignIntFromDeviceChars(Disp_OUT_P_16.Adress, Disp_OUT_P_16.Len);
      Disp_OUT_P_17.Value = GetSignIntFromDeviceChars(Disp_OUT_P_17.Adress, Disp_OUT_P_17.Len);
      Disp_OUT_P_18.Value = GetSignIntFromDeviceChars(Disp_OUT_P_18.Adress, Disp_OUT_P_18.Len);
      Disp_OUT_P_19.Value = GetSignIntFromDeviceChars(Disp_OUT_P_19.Adress, Disp_OUT_P_19.Len);
      Disp_OUT_P_20.Value = GetSignIntFromDeviceChars(Disp_OUT_P_20.Adress, Disp_OUT_P_20.Len);
      Disp_OUT_P_21.Value = GetSignIntFromDeviceChars(Disp_OUT_P_21.Adress, Disp_OUT_P_21.Len);
      Disp_OUT_P_22.Value = GetSignIntFromDeviceChars(Disp_OUT_P_22.Adress, Disp_OUT_P_22.Len);
      Disp_OUT_P_23.Value = GetSignIntFromDeviceChars(Disp_OUT_P_23.Adress, Disp_OUT_P_23.Len);
      Disp_OUT_P_24.Value = GetSignIntFromDeviceChars(Disp_OUT_P_24.Adress, Disp_OUT_P_24.Len);
      Disp_OUT_P_25.Value = GetSignIntFromDeviceChars(Disp_OUT_P_25.Adress, Disp_OUT_P_25.Len);
      Disp_OUT_P_26.Value = GetSignIntFromDeviceChars(Disp_OUT_P_26.Adress, Disp_OUT_P_26.Len);
      Disp_OUT_P_27.Value = GetSignIntFromDeviceChars(Disp_OUT_P_27.Adress, Disp_OUT_P_27.Len);
      Disp_OUT_P_28.Value = GetSignIntFromDeviceChars(Disp_OUT_P_28.Adress, Disp_OUT_P_28.Len);
      Disp_OUT_P_29.Value = GetSignIntFromDeviceChars(Disp_OUT_P_29.Adress, Disp_OUT_P_29.Len);
      Disp_OUT_P_30.Value = GetSignIntFromDeviceChars(Disp_OUT_P_30.Adress, Disp_OUT_P_30.Len);
      // _lin_Poins
      Disp_Lin_Points.Value = GetIntFromDeviceChars(Disp_Lin_Points.Adress, Disp_Lin_Points.Len);

      // Every path that completes returns true. A read past the end of the array ends the method
      // with an exception before this line, and fields decoded up to that point keep their new
      // values.
      return true;
    }

    #region GetDisplayInputDecimalPlace
    /// <summary>
    /// Decimal places of the display input values
    /// </summary>
    /// <returns>Decimal places</returns>
    public override int GetDisplayInputDecimalPlace()
    {
      // Gives the decimal places for the input side of the linearization table, chosen from
      // Input_Type. Process inputs (type 0) get 3 when Input_Process_Range is true and 4 when
      // false. Load inputs (type 1) get 2 for Input_Load 0 and 3 otherwise. Type 4 gets 3, and
      // types 2, 3 and any other value get 4. Example: Input_Type 1 with Input_Load 3 returns 3.
      if (this.Input_Type.Value == 0)
      {
        if (this.Input_Process_Range.Value)
        {
          return 3;
        }
        return 4;
      }
      if (this.Input_Type.Value == 1)
      {
        if (this.Input_Load.Value == 0)
        {
          return 2;
        }
        return 3;
      }
      if (this.Input_Type.Value == 4)
      {
        return 3;
      }
      return 4;
    }
    #endregion

    #region GetSignIntFromDeviceChars
    /// <summary>
    /// GetSignIntFromDeviceChars
    /// </summary>
    /// <param name="start">int32</param>
    /// <param name="len">int32</param>
    /// <returns>int32</returns>
    internal override int GetSignIntFromDeviceChars(int start, int len)
    {
      // A signed field starts with a sign character followed by len - 1 decimal digits. The digits
      // are read from start + 1 and weighted by powers of ten, so width 6 reads five digits.
      // Example: ":01234" at start gives 0*10000 + 1*1000 + 2*100 + 3*10 + 4 = 1234, then the ':'
      // turns it into -1234.
      int ReturnValue = 0;
      // Widths 2 to 8 are handled. Any other width leaves the result at 0; the sign check below
      // still runs and keeps 0 as 0.
      switch (len)
      {
        // Width 2 is a sign plus a single digit, so its range is -9 to 9.
        case 2:
          ReturnValue = (Dev_ConfigDevice[start + 1] - 48);
          break;
        case 3:
          ReturnValue = (Dev_ConfigDevice[start + 1] - 48) * 10 +
                        (Dev_ConfigDevice[start + 2] - 48);
          break;
        case 4:
          ReturnValue = (Dev_ConfigDevice[start + 1] - 48) * 100 +
                        (Dev_ConfigDevice[start + 2] - 48) * 10 +
                        (Dev_ConfigDevice[start + 3] - 48);
          break;
        case 5:
          ReturnValue = (Dev_ConfigDevice[start + 1] - 48) * 1000 +
                        (Dev_ConfigDevice[start + 2] - 48) * 100 +
                        (Dev_ConfigDevice[start + 3] - 48) * 10 +
                        (Dev_ConfigDevice[start + 4] - 48);
          break;
        case 6:
          // Width 6 is the one used by the point, setpoint, analog and low-cut fields: five
          // digits, magnitudes up to 99999.
          ReturnValue = (Dev_ConfigDevice[start + 1] - 48) * 10000 +
                        (Dev_ConfigDevice[start + 2] - 48) * 1000 +
                        (Dev_ConfigDevice[start + 3] - 48) * 100 +
                        (Dev_ConfigDevice[start + 4] - 48) * 10 +
                        (Dev_ConfigDevice[start + 5] - 48);
          break;
        case 7:
          ReturnValue = (Dev_ConfigDevice[start + 1] - 48) * 100000 +
                        (Dev_ConfigDevice[start + 2] - 48) * 10000 +
                        (Dev_ConfigDevice[start + 3] - 48) * 1000 +
                        (Dev_ConfigDevice[start + 4] - 48) * 100 +
                        (Dev_ConfigDevice[start + 5] - 48) * 10 +
                        (Dev_ConfigDevice[start + 6] - 48);
          break;
        case 8:
          ReturnValue = (Dev_ConfigDevice[start + 1] - 48) * 1000000 +
                        (Dev_ConfigDevice[start + 2] - 48) * 100000 +
                        (Dev_ConfigDevice[start + 3] - 48) * 10000 +
                        (Dev_ConfigDevice[start + 4] - 48) * 1000 +
                        (Dev_ConfigDevice[start + 5] - 48) * 100 +
                        (Dev_ConfigDevice[start + 6] - 48) * 10 +
                        (Dev_ConfigDevice[start + 7] - 48);
          break;
      }

      // Only ':' marks a negative value. Any other character in the sign position, including the
      // digit SetSignIntToDeviceChars writes for positive values, leaves the number positive.
      if (Dev_ConfigDevice[start] == ':')
      {
        ReturnValue *= -1;
      }

      return ReturnValue;
    }
    #endregion
    #region SetSignIntToDeviceChars
    /// <summary>
    /// SetSignIntToDeviceChars
    /// </summary>
    /// <param name="Data">Data9180</param>
    /// <returns>true</returns>
    internal override bool SetSignIntToDeviceChars(DataSignInt9180 Data)
    {
      // Encodes a signed field into Send_Dev_ConfigDevice, not into the Dev_ConfigDevice array the
      // getters read. A value written here is therefore not seen by GetSignIntFromDeviceChars on
      // the same object unless both names refer to the same array. The magnitude is formatted
      // first and the sign applied afterwards.
      Int32 val = Math.Abs(Data.Value);
      int start = Data.Adress;
      int len = Data.Len;
      // A format of len zeros pads to len digits. For len 6 and value -1234, Math.Abs gives 1234,
      // formatted as "001234", and the first character is then replaced to give ":01234".
      string format = new string('0', len);
      char[] array = (val.ToString(format)).ToCharArray();
      // Replacing the first digit is what lets a negative value round-trip, because the reader
      // skips that position and takes the remaining len - 1 digits. So a field of width len holds
      // magnitudes of up to len - 1 digits, 0 to 99999 for width 6.
      if (Data.Value < 0)
      {
        array[0] = ':';
      }
      // Exactly len characters are copied to position Adress, which leaves neighbouring fields
      // untouched. Send_Dev_ConfigDevice must reach Adress + len - 1, or Array.Copy throws
      // ArgumentException.
      Array.Copy(array, 0, Send_Dev_ConfigDevice, start, len);

      return true;
    }
    #endregion

    #region Methoden Int
    /// <summary>
    /// GetIntFromDeviceChars
    /// </summary>
    /// <param name="start">int32</param>
    /// <param name="len">int32</param>
    /// <returns>int32</returns>
    internal override int GetIntFromDeviceChars(int start, int len)
    {
      // Unsigned fields are len plain digits starting at start itself, with no sign position. Each
      // character minus 48, the code of '0', is its digit value. Example: "0042" with len 4 gives
      // 0*1000 + 0*100 + 4*10 + 2 = 42.
      int iReturnValue = 0;
      // Widths 1 to 7 are handled; any other width returns 0 without reading the array.
      switch (len)
      {
      
        // For width 1 the character can lie past '9'. Values above 9 in single-character fields,
        // such as logic functions up to 36, can only be stored that way: 'A' reads as 17, matching
        // what SetIntToDeviceChars writes for 17.
        case 1:
          iReturnValue = (Dev_ConfigDevice[start] - 48);
          break;
        case 2:
          iReturnValue = (Dev_ConfigDevice[start] - 48) * 10 +
                        (Dev_ConfigDevice[start + 1] - 48);
          break;
        case 3:
          iReturnValue = (Dev_ConfigDevice[start] - 48) * 100 +
                        (Dev_ConfigDevice[start + 1] - 48) * 10 +
                        (Dev_ConfigDevice[start + 2] - 48);
          break;
        // Width 4 serves INTEG_Factor and Secure_UserCode.
        case 4:
          iReturnValue = (Dev_ConfigDevice[start] - 48) * 1000 +
                        (Dev_ConfigDevice[start + 1] - 48) * 100 +
                        (Dev_ConfigDevice[start + 2] - 48) * 10 +
                        (Dev_ConfigDevice[start + 3] - 48);
          break;
        // Width 5 is used by the volume diameters and lengths, up to 99999.
        case 5:
          iReturnValue = (Dev_ConfigDevice[start] - 48) * 10000 +
                        (Dev_ConfigDevice[start + 1] - 48) * 1000 +
                        (Dev_ConfigDevice[start + 2] - 48) * 100 +
                        (Dev_ConfigDevice[start + 3] - 48) * 10 +
                        (Dev_ConfigDevice[start + 4] - 48);
          break;
        case 6:
          iReturnValue = ((Dev_ConfigDevice[start] - 48) * 100000 +
                        (Dev_ConfigDevice[start + 1] - 48) * 10000 +
                        (Dev_ConfigDevice[start + 2] - 48) * 1000 +
                        (Dev_ConfigDevice[start + 3] - 48) * 100 +
                        (Dev_ConfigDevice[start + 4] - 48) * 10 +
                        (Dev_ConfigDevice[start + 5] - 48));
          break;
        // The unsigned fields declared in this class use widths 1 to 5.
        case 7:
          iReturnValue = (Dev_ConfigDevice[start] - 48) * 1000000 +
                        (Dev_ConfigDevice[start + 1] - 48) * 100000 +
                        (Dev_ConfigDevice[start + 2] - 48) * 10000 +
                        (Dev_ConfigDevice[start + 3] - 48) * 1000 +
                        (Dev_ConfigDevice[start + 4] - 48) * 100 +
                        (Dev_ConfigDevice[start + 5] - 48) * 10 +
                        (Dev_ConfigDevice[start + 6] - 48);
          break;
      }

      return iReturnValue;
    }
    #endregion
    #region SetIntToDeviceChars
    /// <summary>
    /// SetIntToDeviceChars
    /// </summary>
    /// <param name="Data">Data9180</param>
    /// <returns></returns>
    internal override bool SetIntToDeviceChars(DataInt9180 Data)
    {

      // Encodes an unsigned field into Send_Dev_ConfigDevice at Adress. For widths above 1 the
      // magnitude is zero-padded to len digits; for example, INTEG_Factor 42 with len 4 becomes
      // "0042".
      Int32 val = Math.Abs(Data.Value);
      int start = Data.Adress;
      int len = Data.Len;
      char[] array;
      // Width 1 takes a different path. Formatting with a one-zero format would give "12" for 12,
      // which is two characters, while adding 48 yields the single character '<', which
      // GetIntFromDeviceChars turns back into 12.
      if (len > 1)
      {
        string format = new string('0', len);
        array = (val.ToString(format)).ToCharArray();
      }
      else
      {
        // This branch adds 48 to Data.Value itself, not to val, so the single-character encoding
        // runs from 0 upward: 0 becomes '0', 9 becomes '9', 17 becomes 'A'.
        array = new char[] { (char)((Data.Value) + 48) };

      }
      // len characters are copied, which for width 1 is the one character built above.
      Array.Copy(array, 0, Send_Dev_ConfigDevice, start, len);

      return true;
    }
   
    #endregion

    #region Methoden bool
    /// <summary>
    /// GetBoolFromDeviceChars
    /// </summary>
    /// <param name="start">int32</param>
    /// <returns>bool</returns>
    internal override bool GetBoolFromDeviceChars(int start)
    {

      // Only the character '0' reads as false; '1', any other digit or any other character reads
      // as true. So this reader accepts more than the two values SetBoolToDeviceChars writes.
      bool result = false;
      if ((Dev_ConfigDevice[start] - 48) != 0)
      {
        result = true;
      }
      return result;
    }
    #endregion
    #region SetBoolToDeviceChars
    /// <summary>
    /// SetBoolToDeviceChars
    /// </summary>
    /// <param name="Data">Data9180</param>
    /// <returns></returns>
    internal override bool SetBoolToDeviceChars(DataBool9180 Data)
    {

      // Writes a single character at Adress in Send_Dev_ConfigDevice and ignores Len, so a bool
      // write always takes exactly one position.
      if (Data.Value)
      {
        Send_Dev_ConfigDevice[Data.Adress] = '1';
      }
      else
      {
        Send_Dev_ConfigDevice[Data.Adress] = '0';
      }
      return true;
    }
    #endregion
    #region GetDataTableForPrint
    /// <summary>
    /// Gets the data table for print.
    /// </summary>
    /// <returns>Tabe</returns>
    public override DataTable GetDataTableForPrint()
    {

      // Builds the readable parameter report by feeding label and value pairs into
      // QUAREBEXPrintDeviceParameterHelper in a fixed order: device info, input, display, volume,
      // integrator, setpoints 1 to 4, analog, logic and lock. AddKategorieParameter gets an extra
      // leading resource, such as PARA9180_Input_tp, ahead of the label and value that
      // AddParameter receives. The table comes from ph.GetTable at the end.
      QUAREBEXPrintDeviceParameterHelper ph = new QUAREBEXPrintDeviceParameterHelper(this);
      string valueString;
      string valueString2;

      // Geratetyp
      if (this.Info_Source_Current == EFAParaSource.Device)
      {
        // The device-info row is added only when Info_Source_Current is EFAParaSource.Device; its
        // value is BOX_Terminal_Typ, set to "BM" in the constructor.
        ph.AddKategorieParameter(DEVICETYP + " " + ZaldeRel.Resources.Properties.Resources.GeraeteInfo, ZaldeRel.Resources.Properties.Resources.Softwareversion, this.BOX_Terminal_Typ);
      }
      // Name and description rows are skipped when null; an empty string still produces a row.
      if (this.Info_Name != null)
      {
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.Geraetebezeichnung, this.Info_Name);
      }
      if (this.Info_Description != null)
      {
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.ReportBeschreibungParameter, this.Info_Description);
      }

      // Disp_dcmP is captured once and scales the volume diameters and the first and third lengths
      // below.
      int Disp_dcmP = this.Disp_Decimalpoint.Value;
      int VOL_deciPlaces;
      // VOL_deciPlaces is the display decimal point when VOL_Shape is 0 and VOL_Decimalpoint
      // otherwise. Example: with Disp_Decimalpoint 3, VOL_Shape 2 and VOL_Decimalpoint 1,
      // setpoints, output points, non-percent hysteresis values and analog limits are printed with
      // 1 decimal instead of 3.
      if (this.VOL_Shape.Value == 0)
      {
        VOL_deciPlaces = this.Disp_Decimalpoint.Value;
      }
      else
      {
        VOL_deciPlaces = this.VOL_Decimalpoint.Value;
      }

      //*** Input Settings	
      switch (this.Input_Type.Value)
      {
        // Input_Type 0 has no case of its own and lands in default with the _Process label, as
        // does any value outside 1 to 4.
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo; break;
        case 3: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100; break;
        case 4: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Pot; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process; break;
      }
      // This row opens the input section. At most one of the four detail blocks below runs, chosen
      // by Input_Type; types 4 and above add no detail rows.
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ, valueString);

      //  -> Prozess
      if (this.Input_Type.Value == 0)
      {
        // For process inputs, the first row is current versus voltage from Input_Process, the
        // second is the range from Input_Process_Range within that choice, and the third is the
        // supply from Input_Excitation.
        if (this.Input_Process.Value)
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Input_Amper;
        }
        else
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Input_Volt;
        }
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Input, valueString);

        if (this.Input_Process.Value)
        {
          // Current range: true selects _Range_20_MA, false _Range_1_MA.
          if (this.Input_Process_Range.Value)
          {
            valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_20_MA;
          }
          else
          {
            valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_MA;
          }
        }
        else
          if (this.Input_Process_Range.Value)
          {
            // Voltage range: true selects _Range_10_V, false _Range_1_V.
            valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_10_V;
          }
          else
          {
            valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_V;
          }
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Range, valueString);

        // Input_Excitation true selects _Supply_10, false _Supply_24.
        if (this.Input_Excitation.Value)
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Supply_10;
        }
        else
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Supply_24;
        }
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Supply, valueString);
      }

      //  -> Load
      if (this.Input_Type.Value == 1)
      {
        // Load labels are tested from 3 downward; Input_Load 0 and any value above 3 print
        // _Load_300.
        if (this.Input_Load.Value == 3)
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_15;
        }
        else
          if (this.Input_Load.Value == 2)
          {
            valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_30;
          }
          else
            if (this.Input_Load.Value == 1)
            {
              valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_60;
            }
            else
              valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_300;
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Load, valueString);
      }

      // -> PT100
      if (this.Input_Type.Value == 3)
      {
        // The PT100 block prints scale, offset and resolution; the offset's decimals follow
        // Input_Pt_Resolution exactly as in the thermocouple block.
        if (this.Input_Pt.Value)
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Scale_F;
        }
        else
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Scale_C;
        }
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Scale, valueString);

        // The same Input_TC_Offset is passed either way; only the decimal count handed to
        // ToGUIString changes, 0 with resolution true and 1 with it false.
        if (this.Input_Pt_Resolution.Value)
        {
          valueString = this.Input_TC_Offset.ToGUIString(0);
        }
        else
        {
          valueString = this.Input_TC_Offset.ToGUIString(1);
        }
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Offset, valueString);

        if (this.Input_Pt_Resolution.Value)
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Resolution_1;
        }
        else
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Resolution_01;
        }
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Resolution, valueString);
      }

      // -> Thermo
      if (this.Input_Type.Value == 2)
      {
        // Thermocouple types 0 to 5 map to the J, K, T, R, S and E labels in that order.
        if (this.Input_TC.Value == 0)
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_J;
        }
        else
          if (this.Input_TC.Value == 1)
          {
            valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_K;
          }
          else
            if (this.Input_TC.Value == 2)
            {
              valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_T;
            }
            else
              if (this.Input_TC.Value == 3)
              {
                valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_R;
              }
              else
                if (this.Input_TC.Value == 4)
                {
                  valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_S;
                }
                else
                  if (this.Input_TC.Value == 5)
                  {
                    valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_E;
                  }
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Typ, valueString);

        // The thermocouple block reuses Input_Pt for the scale and Input_Pt_Resolution for the
        // offset decimals and the resolution label, the same fields the PT100 block reads.
        if (this.Input_Pt.Value)
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Scale_F;
        }
        else
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Scale_C;
        }
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Scale, valueString);

        if (this.Input_Pt_Resolution.Value)
        {
          valueString = this.Input_TC_Offset.ToGUIString(0);
        }
        else
        {
          valueString = this.Input_TC_Offset.ToGUIString(1);
        }
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Offset, valueString);

        if (this.Input_Pt_Resolution.Value)
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_1;
        }
        else
        {
          valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_01;
        }
        ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Resolution, valueString);
      }

      // Display Settings
      // * Linearization Points
      valueString = this.Disp_Lin_Points.ToGUIString(0);
      // The display section opens with the number of linearization points, printed as a plain
      // number.
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_LinPoints, valueString);

      // Disp_Lin is how many entries of each point array are printed. It comes from one character,
      // so digit characters keep it between 0 and 9, inside the thirty entries InitHelperArrays
      // provides. Disp_Inp_P and Disp_Out_P must already be built by InitHelperArrays, or indexing
      // them fails.
      int Disp_Lin = this.Disp_Lin_Points.Value;

      int deciPlaces_Disp_Inp_P;
      // Input points use the decimals GetDisplayInputDecimalPlace derives from the input type,
      // while output points below use VOL_deciPlaces, so the two columns of one point can show
      // different precision.
      deciPlaces_Disp_Inp_P = this.GetDisplayInputDecimalPlace();
      // All input points are printed first, then all output points, each labelled with its
      // one-based number k + 1.
      for (int k = 0; k < Disp_Lin; k++)
      {
        valueString = this.Disp_Inp_P[k].ToGUIString(deciPlaces_Disp_Inp_P);
        ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_0 + " " + (k + 1).ToString(), valueString);
      }
      // Example: with Disp_Lin 2 the rows come out as input 1, input 2, output 1, output 2.
      for (int k = 0; k < Disp_Lin; k++)
      {
        valueString = this.Disp_Out_P[k].ToGUIString(VOL_deciPlaces);
        ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_1 + " " + (k + 1).ToString(), valueString);
      }

      // Rounding
      valueString = new string[]{"001",
													  "002",
													  "005",
													  "010",
													  "020",
													  "050",
													  "100"}[this.Disp_Round.Value];
      // Disp_Round 0 prints "001" and 6 prints "100".
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Round, valueString);

      // Brightness
      if (this.Disp_Bright.Value)
      {
        // Disp_Bright true means the low-brightness label.
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_rb_Bright_Low;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_rb_Bright_High;
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Bright, valueString);

      // Leading Zeros
      if (this.Disp_LeftZeros.Value)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_rb_LeftZeros_Yes;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_rb_LeftZeros_No;
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_LeftZeros, valueString);

      // Average
      valueString = this.Disp_Average.ToGUIString(0);
      // Average, both filters and the decimal point are printed unscaled with ToGUIString(0).
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Average, valueString);

      // Filter P
      valueString = this.Disp_Filter_P.ToGUIString(0);
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Filter_P, valueString);

      // Filter E
      valueString = this.Disp_Filter_E.ToGUIString(0);
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Filter_E, valueString);

      // DecPlace
      valueString = this.Disp_Decimalpoint.ToGUIString(0);
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_DezimalPoints, valueString);

      // Update
      switch (this.Disp_Rate.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_1; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_2; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_0; break;
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_update, valueString);

      // *** Volumen		
      switch (this.VOL_Shape.Value)
      {
        // VOL_Shape 0 and any value outside 1 to 4 print the no-form label.
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_Sphera; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_Cylinder; break;
        case 3: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_Ovoid; break;
        case 4: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_Tank; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_NoForm; break;
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp_Volumen, valueString);

      // VOL_Decimalpoint is shown as a plain number. The three diameter and length pairs follow,
      // each label prefixed with its number through the "{0}. {1}" format, as in "1. ".
      valueString = this.VOL_Decimalpoint.ToGUIString(0);
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_gb_DecimalPoint, valueString);

      // Diameters 1 to 3 and lengths 1 and 3 are scaled with Disp_dcmP, while length 2 is scaled
      // with VOL_Decimalpoint.Value.
      valueString = this.VOL_Diam_1.ToGUIString(Disp_dcmP);
      ph.AddParameter(string.Format("{0}. {1}", 1, ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_VOL_lbl_Diam_1), valueString);
      valueString2 = this.VOL_Len_1.ToGUIString(Disp_dcmP);
      ph.AddParameter(string.Format("{0}. {1}", 1, ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Len_1), valueString2);

      valueString = this.VOL_Diam_2.ToGUIString(Disp_dcmP);
      ph.AddParameter(string.Format("{0}. {1}", 2, ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Diam_2), valueString);
      valueString2 = this.VOL_Len_2.ToGUIString(this.VOL_Decimalpoint.Value);
      ph.AddParameter(string.Format("{0}. {1}", 2, ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Len_2), valueString2);

      valueString = this.VOL_Diam_3.ToGUIString(Disp_dcmP);
      ph.AddParameter(string.Format("{0}. {1}", 3, ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Diam_3), valueString);
      valueString2 = this.VOL_Len_3.ToGUIString(Disp_dcmP);
      ph.AddParameter(string.Format("{0}. {1}", 3, ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Len_3), valueString2);

      //Integrator

      if (this.INTEG_On.Value)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_rb_On;
      }
      else
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_rb_Off;

      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_EinAus, valueString);

      // TimeBase 1 to 3 select list items 1 to 3; 0 and any other value select list item 0.
      switch (this.INTEG_TimeBase.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_1; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_2; break;
        case 3: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_3; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_0; break;
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_Taktgeber, valueString);

      // The factor is scaled by its own decimal field: with INTEG_Factor 1250 and
      // INTEG_FactorDecPoint 2, ToGUIString receives 2 as the decimal count.
      valueString = this.INTEG_Factor.ToGUIString(this.INTEG_FactorDecPoint.Value);
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_Factor, valueString);

      valueString = this.INTEG_FactorDecPoint.ToGUIString(0);
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_FactorDecimalpoints, valueString);

      // The totalisator decimal point and low-cut rows pass PARA9180_Display_tp again as the
      // leading argument of AddKategorieParameter.
      valueString = this.INTEG_TotalisatorDecPoint.ToGUIString(0);
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_TotalisatorDecimalpoints, valueString);

      // LowCut is printed with a fixed 3 decimals, independent of the display and volume decimal
      // fields.
      valueString = this.INTEG_LowCut.ToGUIString(3);
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_LowCut, valueString);

      //
      // Set_Point 1
      //

      valueString = this.Setpoint_1.ToGUIString(VOL_deciPlaces);
      // Each setpoint block starts with its value row, scaled by VOL_deciPlaces, under its own
      // resource PARA9180_SETPOINTS_tp_1 to _tp_4.
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_1, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Value, valueString);

      // Set prints 1 as On, 2 as RsCom, 3 as Track, and 0 or other values as Off; the same mapping
      // repeats for setpoints 2 to 4.
      switch (this.Setpoint_1_Set.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_RsCom; break;
        case 3: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Track; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off; break;
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, valueString);
 
      // Comparison source for setpoints 1, 3 and 4: 1 is Brutto, 2 Peak, 3 Valley, and everything
      // else Netto.
      switch (this.Setpoint_1_Comp.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Brutto; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Peak; break;
        case 3: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Valley; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Netto; break;
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Comp, valueString);

      // RetHys 1 and 2 print the two hysteresis labels; 0 and other values print the delay label.
      switch (this.Setpoint_1_RetHys.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay; break;
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, valueString);

      // Example: RetHys 0 with a raw DelHys of 25 passes 1 decimal to ToGUIString, while RetHys 1
      // with VOL_deciPlaces 3 passes 3 for the same raw value.
      if (this.Setpoint_1_RetHys.Value == 0) // DeltaHystere is Percent
      {
        valueString = this.Setpoint_1_DelHys.ToGUIString(1);
      }
      else
      {
        valueString = this.Setpoint_1_DelHys.ToGUIString(VOL_deciPlaces);
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue, valueString);

      // HiLo 0 prints High; every other value prints Low.
      if (this.Setpoint_1_HiLo.Value == 0)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, valueString);

      // Latch and Blink test for exactly 1; 0 and any other value print the off label or the
      // plain-LED label.
      if (this.Setpoint_1_Latch.Value == 1)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_On;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_Off;
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Latch, valueString);

      if (this.Setpoint_1_Blink.Value == 1)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_Led;
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Blink, valueString);

      //
      // Set_Point 2
      //

      valueString = this.Setpoint_2.ToGUIString(VOL_deciPlaces);
      // From setpoint 2 on, the settings rows are added with AddKategorieParameter under the
      // setpoint's own resource, whereas setpoint 1 adds them with AddParameter after its first
      // row.
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Value, valueString);

      switch (this.Setpoint_2_Set.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_RsCom; break;
        case 3: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Track; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off; break;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, valueString);

      // Setpoint 2 has two comparison choices the others lack: 4 prints _Comp_Max and 5 prints
      // _Comp_MaxF. Setpoints 1, 3 and 4 print Netto for those values.
      switch (this.Setpoint_2_Comp.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Brutto; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Peak; break;
        case 3: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Valley; break;
        case 4: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Max; break;
        case 5: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_MaxF; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Netto; break;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Comp, valueString);

      switch (this.Setpoint_2_RetHys.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay; break;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, valueString);

      // As for setpoint 1, RetHys 0 prints the hysteresis value with 1 decimal and any other value
      // with VOL_deciPlaces. In every setpoint block this row goes through AddParameter.
      if (this.Setpoint_2_RetHys.Value == 0) // DeltaHystere is Percent
      {
        valueString = this.Setpoint_2_DelHys.ToGUIString(1);
      }
      else
      {
        valueString = this.Setpoint_2_DelHys.ToGUIString(VOL_deciPlaces);
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue, valueString);

      if (this.Setpoint_2_HiLo.Value == 0)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, valueString);

      if (this.Setpoint_2_Latch.Value == 1)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_On;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_Off;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Latch, valueString);

      if (this.Setpoint_2_Blink.Value == 1)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_Led;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Blink, valueString);

      // Setpoint 2 closes with its two extra fields: the delay, printed as a plain number, and the
      // track mode from Setpoint_2_TrackAuto.
      valueString = this.Setpoint_2_DelayPeak2.ToGUIString(0);
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_DelayPeak, valueString);

      // TrackAuto 1 prints the auto label; anything else prints the set label.
      if (this.Setpoint_2_TrackAuto.Value == 1)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Track_Auto;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Track_Set;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Track, valueString);

      //
      // Set_Point 3
      //

      valueString = this.Setpoint_3.ToGUIString(VOL_deciPlaces);
      // Setpoint 3 repeats the setpoint 1 mappings with its own fields and section resource.
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Value, valueString);

      switch (this.Setpoint_3_Set.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_RsCom; break;
        case 3: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Track; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off; break;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, valueString);

      switch (this.Setpoint_3_Comp.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Brutto; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Peak; break;
        case 3: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Valley; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Netto; break;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Comp, valueString);

      switch (this.Setpoint_3_RetHys.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay; break;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, valueString);

      if (this.Setpoint_3_RetHys.Value == 0) // DeltaHystere is Percent
      {
        valueString = this.Setpoint_3_DelHys.ToGUIString(1);
      }
      else
      {
        valueString = this.Setpoint_3_DelHys.ToGUIString(VOL_deciPlaces);
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue, valueString);

      if (this.Setpoint_3_HiLo.Value == 0)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, valueString);

      if (this.Setpoint_3_Latch.Value == 1)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_On;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_Off;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Latch, valueString);

      if (this.Setpoint_3_Blink.Value == 1)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_Led;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Blink, valueString);

      //
      // Set_Point 4
      //

      valueString = this.Setpoint_4.ToGUIString(VOL_deciPlaces);
      // Setpoint 4 repeats the same mappings, again without the Max and MaxF comparison choices.
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Value, valueString);

      switch (this.Setpoint_4_Set.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_RsCom; break;
        case 3: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Track; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off; break;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, valueString);

      switch (this.Setpoint_4_Comp.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Brutto; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Peak; break;
        case 3: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Valley; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Netto; break;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Comp, valueString);

      switch (this.Setpoint_4_RetHys.Value)
      {
        case 1: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1; break;
        case 2: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2; break;
        default: valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay; break;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, valueString);

      if (this.Setpoint_4_RetHys.Value == 0) // DeltaHystere is Percent
      {
        valueString = this.Setpoint_4_DelHys.ToGUIString(1);
      }
      else
      {
        valueString = this.Setpoint_4_DelHys.ToGUIString(VOL_deciPlaces);
      }
      ph.AddParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue, valueString);

      if (this.Setpoint_4_HiLo.Value == 0)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, valueString);

      if (this.Setpoint_4_Latch.Value == 1)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_On;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_Off;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Latch, valueString);

      if (this.Setpoint_4_Blink.Value == 1)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_Led;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4, ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_gb_Blink, valueString);

      // Analog //
      if (this.Analog_Output_Type.Value == 1)
      {
        // Analog_Output_Type 1 prints list item 1, and any other value prints list item 0.
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_lst_Typ_ListItem_1;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_lst_Typ_ListItem_0;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_gb_Typ, valueString);

      // Both analog limits use VOL_deciPlaces, so they follow the same shape-dependent precision
      // as the setpoints.
      valueString = this.Analog_Output_Hi.ToGUIString(VOL_deciPlaces);
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_gb_Hi, valueString);

      valueString = this.Analog_Output_Lo.ToGUIString(VOL_deciPlaces);
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_gb_Lo, valueString);

      if (this.Analog_Output_Filter.Value)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_rb_Filter_On;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_rb_Filter_Off;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_gb_Filter, valueString);

      // Logic //
      string[] Logic_Functions = new string[] {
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

      // Each logic function value is an index into Logic_Functions, ListItem_0 to ListItem_36, and
      // values outside 0 to 36 throw IndexOutOfRangeException. With the attribute defaults 7, 9, 1
      // and 6, the rows print ListItem_7, ListItem_9, ListItem_1 and ListItem_6.
      valueString = Logic_Functions[this.Logic_Funct_1.Value];
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lbl_Function_1, valueString);

      valueString = Logic_Functions[this.Logic_Funct_2.Value];
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lbl_Function_2, valueString);

      valueString = Logic_Functions[this.Logic_Funct_3.Value];
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lbl_Function_3, valueString);

      valueString = Logic_Functions[this.Logic_Funct_4.Value];
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lbl_Function_4, valueString);

      // Print_DateTime true prints the Yes label. The row appears in the logic section because it
      // uses PARA9180_Logic_tp.
      if (this.Print_DateTime.Value)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_rb_PrintDate_Yes;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_rb_PrintDate_No;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_gb_Print, valueString);

      // Lock //
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_gb_Pwd, ZaldeRel.Resources.Properties.Resources.PRINT_ParameterPassword);
      // After the password row above, which shows a fixed resource text, each lock checkbox gets
      // one row that prints Ein when its bit is set and Aus otherwise. Example: Secure_Soft1 6 has
      // bits 0x2 and 0x4 set, so checkboxes 2 and 3 print Ein and 1 and 4 print Aus.
      if ((this.Secure_Soft1.Value & 0x01) == 0x01)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_1, valueString);
      if ((this.Secure_Soft1.Value & 0x02) == 0x02)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_2, valueString);
      if ((this.Secure_Soft1.Value & 0x4) == 0x4)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_3, valueString);
      if ((this.Secure_Soft1.Value & 0x8) == 0x8)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_4, valueString);
      // Checkboxes 5 to 7 come from the low three bits of Secure_Soft2.
      if ((this.Secure_Soft2.Value & 0x1) == 0x1)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_5, valueString);
      if ((this.Secure_Soft2.Value & 0x2) == 0x2)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_6, valueString);
      if ((this.Secure_Soft2.Value & 0x4) == 0x4)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_7, valueString);
      // Checkboxes 8 to 11 come from bits 0x1 to 0x8 of Secure_Soft3.
      if ((this.Secure_Soft3.Value & 0x1) == 0x1)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_8, valueString);
      if ((this.Secure_Soft3.Value & 0x2) == 0x2)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_9, valueString);
      if ((this.Secure_Soft3.Value & 0x4) == 0x4)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_10, valueString);
      if ((this.Secure_Soft3.Value & 0x8) == 0x8)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_11, valueString);
      // Secure_Soft4 is tested for 0x8 first (all-lock row) and 0x1 second (tare row), so the
      // print order does not follow bit order.
      if ((this.Secure_Soft4.Value & 0x8) == 0x8)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_All, valueString);
      if ((this.Secure_Soft4.Value & 0x1) == 0x1)
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Ein;
      }
      else
      {
        valueString = ZaldeRel.Resources.Properties.Resources.Aus;
      }
      ph.AddKategorieParameter(ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp, ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_Tara, valueString);

      // A final empty label and value pair is added before the table is returned.
      ph.AddParameter("", "");
      // The helper builds the returned DataTable from the rows added above.
      return ph.GetTable();
    }
    #endregion
    #endregion

    #region Settingsvariablen
    #region MeasSetpoint1
    /// <summary>
    /// Setpoint 1 Value
    /// </summary>
    public override float MeasSetpoint1
    {
      // Returns setpoint 1 converted by ToGUIValue with Disp_Decimalpoint and cast to float. It
      // always uses Disp_Decimalpoint regardless of VOL_Shape, whereas GetDataTableForPrint scales
      // the same value with VOL_deciPlaces.
      get
      {
        // Setpoint_1 and Disp_Decimalpoint are both refreshed by InitMeasData, so a read after
        // InitMeasData reflects the last device string passed in.
        return (float)Setpoint_1.ToGUIValue(this.Disp_Decimalpoint.Value);
      }
    }
    #endregion

    #region MeasSetpoint2
    /// <summary>
    /// Setpoint 2 Value
    /// </summary>
    public override float MeasSetpoint2
    {
      get
      {
        return (float)Setpoint_2.ToGUIValue(this.Disp_Decimalpoint.Value);
      }
    }
    #endregion

    #region MeasSetpoint3
    /// <summary>
    /// Setpoint 3 Value
    /// </summary>
    public override float MeasSetpoint3
    {
      get
      {
        return (float)Setpoint_3.ToGUIValue(this.Disp_Decimalpoint.Value);
      }
    }
    #endregion

    #region MeasSetpoint4
    /// <summary>
    /// Setpoint 4 Value
    /// </summary>
    public override float MeasSetpoint4
    {
      get
      {
        return (float)Setpoint_4.ToGUIValue(this.Disp_Decimalpoint.Value);
      }
    }
    #endregion

    #region MeasSetpointSet1
    /// <summary>
    /// Setpoint 1 Set
    /// </summary>
    public override int MeasSetpointSet1
    {
      // The Set, HiLo, decimal and point-count properties return raw field values without scaling.
      // For example, MeasSetpointSet1 is 3 when Setpoint_1_Set holds 3, the value the print table
      // shows as Track.
      get
      {
        return this.Setpoint_1_Set.Value;
      }
    }
    #endregion

    #region MeasSetpointSet2
    /// <summary>
    /// Setpoint 2 Set
    /// </summary>
    public override int MeasSetpointSet2
    {
      get
      {
        return this.Setpoint_2_Set.Value;
      }
    }
    #endregion

    #region MeasSetpointSet3
    /// <summary>
    /// Setpoint 3 Set
    /// </summary>
    public override int MeasSetpointSet3
    {
      get
      {
        return this.Setpoint_3_Set.Value;
      }
    }
    #endregion

    #region MeasSetpointSet4
    /// <summary>
    /// Setpoint 4 Set
    /// </summary>
    public override int MeasSetpointSet4
    {
      get
      {
        return this.Setpoint_4_Set.Value;
      }
    }
    #endregion

    #region MeasSetpointHiLo1
    /// <summary>
    /// Setpoint 1 HighLow
    /// </summary>
    public override int MeasSetpointHiLo1
    {
      // HiLo values are returned raw; the print table treats 0 as High and any other value as Low.
      get
      {
        return this.Setpoint_1_HiLo.Value;
      }
    }
    #endregion

    #region MeasSetpointHiLo2
    /// <summary>
    /// Setpoint 2 HighLow
    /// </summary>
    public override int MeasSetpointHiLo2
    {
      get
      {
        return this.Setpoint_2_HiLo.Value;
      }
    }
    #endregion

    #region MeasSetpointHiLo3
    /// <summary>
    /// Setpoint 3 HighLow
    /// </summary>
    public override int MeasSetpointHiLo3
    {
      get
      {
        return this.Setpoint_3_HiLo.Value;
      }
    }
    #endregion

    #region MeasSetpointHiLo4
    /// <summary>
    /// Setpoint 4 HighLow
    /// </summary>
    public override int MeasSetpointHiLo4
    {
      get
      {
        return this.Setpoint_4_HiLo.Value;
      }
    }
    #endregion

    #region MeasDecimalplace
    /// <summary>
    /// Decimalplace
    /// </summary>
    public override int MeasDecimalplace
    {
      // Returns Disp_Decimalpoint unchanged, the same count the MeasSetpoint properties pass to
      // ToGUIValue.
      get
      {
        return this.Disp_Decimalpoint.Value;
      }
    }
    #endregion

    #region MeasCountLinPoints
    /// <summary>
    /// Count of Linearisation Points
    /// </summary>
    public override int MeasCountLinPoints
    {
      // Returns Disp_Lin_Points unchanged, the number of entries GetDataTableForPrint prints from
      // each point array.
      get
      {
        return this.Disp_Lin_Points.Value;
      }
    }
    #endregion
    #endregion
  }
}
