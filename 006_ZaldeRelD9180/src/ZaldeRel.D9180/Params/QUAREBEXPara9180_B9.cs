/*
 * Maps the B9 terminal's 149-character configuration string onto typed parameter fields and turns
 * those fields into a printable parameter report. Each field records a character offset and a
 * length in that string. The Get...FromDeviceChars helpers decode digits stored least significant
 * first from Dev_ConfigDevice, and the Set...ToDeviceChars helpers write them into the separate
 * Send_Dev_ConfigDevice array. InitMeasData decodes only the fields that the chart properties at
 * the end need. GetDataTableForPrint reads every printed field and relies on InitHelperArrays
 * having filled Disp_Inp_P and Disp_Out_P. GetDisplayInputDecimalPlace chooses the decimals for
 * the input linearisation points from the input type.
 */
using System.Windows.Forms;
using ZaldeRel.Contracts;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.Enums;
using System.Drawing.Printing;
using ZaldeRel.Bases.Print;
using System.Data;

namespace ZaldeRel.D9180.Params
{
    /// <summary>
    /// Parameter set for the B9 variant. The field offsets below together span characters 0 to 148,
    /// which is why the constructor sets the configuration length to 149.
    /// </summary>
    public class QUAREBEXPara9180_B9 : QUAREBEXPara9180Base
    {
        #region Variablen

        /// <summary>
        /// Returned by MeasCountLinPoints. The print code uses its own literal 2 and the
        /// two-element Disp_Inp_P and Disp_Out_P arrays, so all three must change together.
        /// </summary>
        private const int DISP_LIN_POINTS       =  2;               //Anzahl der Lin. Punkte
		
        /// <summary>
        /// Input linearisation point 1 takes six characters at offset 0. The last character holds
        /// the sign ('0' or ':'), which leaves five digit places, read least significant first. For
        /// example, '5','2','1','0','0','0' decodes to 125.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Display_Konfig, "Disp_INP_P_01", "0")]
        public DataSignInt9180 Disp_INP_P_01                    =  new DataSignInt9180(0,       6);
        /// <summary>
        /// Second input point follows directly at offset 6. The two input points and the two output
        /// points fill offsets 0 to 23 back to back.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Display_Konfig, "Disp_INP_P_02", "0")]
        public DataSignInt9180 Disp_INP_P_02                    =  new DataSignInt9180(6,       6);
        /// <summary>
        /// Output linearisation points use the same six-character signed layout. In the report they
        /// are formatted with Disp_Decimalpoint, while the input points use
        /// GetDisplayInputDecimalPlace.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Display_Konfig, "Disp_OUT_P_01", "0")]
        public DataSignInt9180 Disp_OUT_P_01                    =  new DataSignInt9180(12,      6);
        [FAParamAttribSettingsField(EFAParaSec.Display_Konfig, "Disp_OUT_P_02", "0")]
        public DataSignInt9180 Disp_OUT_P_02                    =  new DataSignInt9180(18,      6);
        /// <summary>
        /// Single digit at 118, returned by MeasDecimalplace. The report uses it as the number of
        /// decimals for setpoints, output points, analog limits and hysteresis values.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Display_Konfig, "Disp_Decimalpoint", "0")]
        public DataInt9180        Disp_Decimalpoint             =  new DataInt9180(118,       1);
        /// <summary>
        /// One digit at 119, printed as a plain integer with no decimals; Disp_Filter_E at 120 is
        /// handled the same way.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Display_Konfig, "Disp_Filter_P", "0")]
        public DataInt9180        Disp_Filter_P                 =  new DataInt9180(119,       1);
        [FAParamAttribSettingsField(EFAParaSec.Display_Konfig, "Disp_Filter_E", "0")]
        public DataInt9180        Disp_Filter_E                 =  new DataInt9180(120,       1);
        /// <summary>
        /// Three digit places at 121 to 123, printed as a plain integer with no decimals.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Display_Konfig, "Disp_Average", "0")]
        public DataInt9180        Disp_Average                  =  new DataInt9180(121,       3);
        /// <summary>
        /// The report maps 0, 1 and 2 to the three update-rate list items, and any other digit
        /// prints as item 0.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Display_Konfig, "Disp_Rate", "0")]
        public DataInt9180        Disp_Rate                     =  new DataInt9180(126,       1);
        /// <summary>
        /// Used as an index into a seven-entry table of rounding steps in GetDataTableForPrint, so
        /// only 0 to 6 are valid. For example, 3 prints as 010.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Display_Konfig, "Disp_Round", "0")]
        public DataInt9180        Disp_Round                    =  new DataInt9180(127,       1);
        /// <summary>
        /// Stored as '0' or '1'. In the report, true prints the low-brightness text and false the
        /// high-brightness text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Display_Konfig, "Disp_Bright", "false")]
        public DataBool9180       Disp_Bright                   =  new DataBool9180(124,      1);
        /// <summary>
        /// True prints the leading-zeros Yes text, false the No text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Display_Konfig, "Disp_LeftZeros", "false")]
        public DataBool9180       Disp_LeftZeros                =  new DataBool9180(125,      1);

        /// <summary>
        /// Selects which input branch the report prints and which decimals
        /// GetDisplayInputDecimalPlace returns. Going by the resource texts, 0 is process, 1 load,
        /// 2 thermocouple, 3 PT100 and 4 potentiometer, and any other value prints the process
        /// text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Input_Konfig, "Input_Type", "0")]
        public DataInt9180        Input_Type                    =  new DataInt9180(108,       1);
        /// <summary>
        /// For process input, true selects the current texts and false the voltage texts. It also
        /// decides whether Input_Process_Range is shown with the range texts named for 20 mA/1 mA
        /// or for 10 V/1 V.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Input_Konfig, "Input_Process", "false")]
        public DataBool9180       Input_Process                 =  new DataBool9180(109,      1);
        /// <summary>
        /// For process input this flag also sets the input point decimals: true gives 3 and false
        /// gives 4 in GetDisplayInputDecimalPlace.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Input_Konfig, "Input_Process_Range", "false")]
        public DataBool9180       Input_Process_Range           =  new DataBool9180(111,      1);
        /// <summary>
        /// For load input, 0 gives 2 input point decimals and any other value gives 3. The report
        /// maps 3, 2 and 1 to the texts named 15, 30 and 60, and anything else to 300.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Input_Konfig, "Input_Load", "0")]
        public DataInt9180        Input_Load                    =  new DataInt9180(112,       1);
        /// <summary>
        /// Shared by the PT100 and thermocouple branches as the scale choice: true prints
        /// Fahrenheit, false Celsius.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Input_Konfig, "Input_Pt", "false")]
        public DataBool9180       Input_Pt                      =  new DataBool9180(113,      1);
        /// <summary>
        /// Resolution flag for PT100 and thermocouple. True prints Input_TC_Offset with 0 decimals
        /// and the resolution-1 text. False prints it with 1 decimal and the resolution-0.1 text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Input_Konfig, "Input_Pt_Resolution", "false")]
        public DataBool9180       Input_Pt_Resolution           =  new DataBool9180(114,      1);
        /// <summary>
        /// Thermocouple type digit 0 to 5, printed as types J, K, T, R, S and E in that order.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Input_Konfig, "Input_TC", "0")]
        public DataInt9180        Input_TC                      =  new DataInt9180(110,       1);
        /// <summary>
        /// Three characters at 115 to 117: two digit places plus the sign character, so the stored
        /// magnitude stays at 99 or below.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Input_Konfig, "Input_TC_Offset", "0")]
        public DataSignInt9180    Input_TC_Offset               =  new DataSignInt9180(115,   3);
        /// <summary>
        /// Printed only for process input: true shows the supply text named 10, false the one named
        /// 24.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Input_Konfig, "Input_Excitation", "false")]
        public DataBool9180       Input_Excitation              =  new DataBool9180(107,      1);

        /// <summary>
        /// Analog output type: 1 prints list item 1, and every other value prints item 0.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Analog_Server, "Analog_Output_Type", "0")]
        public DataInt9180        Analog_Output_Type            =  new DataInt9180(105,       1);
        /// <summary>
        /// True prints the analog filter On text, false the Off text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Analog_Server, "Analog_Output_Filter", "false")]
        public DataBool9180       Analog_Output_Filter          =  new DataBool9180(106,      1);
        /// <summary>
        /// Five characters at 93 to 97: four digit places plus a sign, so magnitudes up to 9999.
        /// The limit is printed with the display decimals; Analog_Output_Lo below uses the same
        /// layout at 99.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Analog_Server, "Analog_Output_Hi", "0")]
        public DataSignInt9180    Analog_Output_Hi              =  new DataSignInt9180(93,    5);
        [FAParamAttribSettingsField(EFAParaSec.Analog_Server, "Analog_Output_Lo", "0")]
        public DataSignInt9180    Analog_Output_Lo              =  new DataSignInt9180(99,    5);

        /// <summary>
        /// Setpoint 1 is six signed characters at 24, decoded by InitMeasData and exposed through
        /// MeasSetpoint1. The four setpoint values sit back to back at 24 to 47.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1", "0")]
        public DataSignInt9180    Setpoint_1                    =  new DataSignInt9180(24,    6);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2", "0")]
        public DataSignInt9180    Setpoint_2                    =  new DataSignInt9180(30,    6);
        /// <summary>
        /// Setpoints 3 and 4 are printed in the report but are not decoded by InitMeasData, and the
        /// chart properties report 0 for them.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3", "0")]
        public DataSignInt9180    Setpoint_3                    =  new DataSignInt9180(36,    6);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4", "0")]
        public DataSignInt9180    Setpoint_4                    =  new DataSignInt9180(42,    6);

        /// <summary>
        /// Set mode for setpoint 1, also returned by MeasSetpointSet1. The Set digits of the four
        /// setpoints lie at 68 to 71, followed by Comp at 72 to 75.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_Set", "0")]
        public DataInt9180        Setpoint_1_Set                =  new DataInt9180(68,        1);
        /// <summary>
        /// The report prints 1 as Brutto, 2 as Peak, 3 as Valley and any other value as Netto; the
        /// same mapping holds for all four setpoints.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_Comp", "0")]
        public DataInt9180        Setpoint_1_Comp               =  new DataInt9180(72,        1);
        /// <summary>
        /// RetHys 0 prints the delay text and formats Setpoint_1_DelHys with one decimal. RetHys 1
        /// or 2 prints one of the two hysteresis texts and formats it with the display decimals.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_RetHys", "0")]
        public DataInt9180        Setpoint_1_RetHys             =  new DataInt9180(80,        1);
        /// <summary>
        /// Unlike setpoints 1 and 3, the Set mode of setpoints 2 and 4 also maps 2 to the Track
        /// text in the report.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_Set", "0")]
        public DataInt9180        Setpoint_2_Set                =  new DataInt9180(69,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_Comp", "0")]
        public DataInt9180        Setpoint_2_Comp               =  new DataInt9180(73,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_RetHys", "0")]
        public DataInt9180        Setpoint_2_RetHys             =  new DataInt9180(81,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_Set", "0")]
        public DataInt9180        Setpoint_3_Set                =  new DataInt9180(70,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_Comp", "0")]
        public DataInt9180        Setpoint_3_Comp               =  new DataInt9180(74,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_RetHys", "0")]
        public DataInt9180        Setpoint_3_RetHys             =  new DataInt9180(82,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_Set", "0")]
        public DataInt9180        Setpoint_4_Set                =  new DataInt9180(71,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_Comp", "0")]
        public DataInt9180        Setpoint_4_Comp               =  new DataInt9180(75,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_RetHys", "0")]
        public DataInt9180        Setpoint_4_RetHys             =  new DataInt9180(83,        1);

        /// <summary>
        /// HiLo 0 prints High and any other value prints Low. Setpoints 1 and 2 also feed
        /// MeasSetpointHiLo1 and MeasSetpointHiLo2, and the four digits lie at 76 to 79.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_HiLo", "0")]
        public DataInt9180        Setpoint_1_HiLo               =  new DataInt9180(76,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_HiLo", "0")]
        public DataInt9180        Setpoint_2_HiLo               =  new DataInt9180(77,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_HiLo", "0")]
        public DataInt9180        Setpoint_3_HiLo               =  new DataInt9180(78,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_HiLo", "0")]
        public DataInt9180        Setpoint_4_HiLo               =  new DataInt9180(79,        1);

        /// <summary>
        /// Five unsigned digit places at 48 to 52, read entirely as digits, so up to 99999. The
        /// four DelHys values run back to back up to offset 67.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_DelHys", "0")]
        public DataInt9180        Setpoint_1_DelHys             =  new DataInt9180(48,        5);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_DelHys", "0")]
        public DataInt9180        Setpoint_2_DelHys             =  new DataInt9180(53,        5);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_DelHys", "0")]
        public DataInt9180        Setpoint_3_DelHys             =  new DataInt9180(58,        5);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_DelHys", "0")]
        public DataInt9180        Setpoint_4_DelHys             =  new DataInt9180(63,        5);

        /// <summary>
        /// Blink 1 prints the blinking-LED text and any other value the steady-LED text; the four
        /// digits lie at 88 to 91.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_Blink", "0")]
        public DataInt9180        Setpoint_1_Blink              =  new DataInt9180(88,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_Blink", "0")]
        public DataInt9180        Setpoint_2_Blink              =  new DataInt9180(89,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_Blink", "0")]
        public DataInt9180        Setpoint_3_Blink              =  new DataInt9180(90,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_Blink", "0")]
        public DataInt9180        Setpoint_4_Blink              =  new DataInt9180(91,        1);

        /// <summary>
        /// Latch 1 prints On and any other value prints Off; the four digits lie at 84 to 87.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_1_Latch", "0")]
        public DataInt9180        Setpoint_1_Latch              =  new DataInt9180(84,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_Latch", "0")]
        public DataInt9180        Setpoint_2_Latch              =  new DataInt9180(85,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_3_Latch", "0")]
        public DataInt9180        Setpoint_3_Latch              =  new DataInt9180(86,        1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_4_Latch", "0")]
        public DataInt9180        Setpoint_4_Latch              =  new DataInt9180(87,        1);

        /// <summary>
        /// Only setpoint 2 has this flag. 1 prints the Auto track text and any other value the
        /// track-set text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints1, "Setpoint_2_TrackAuto", "0")]
        public DataInt9180        Setpoint_2_TrackAuto          =  new DataInt9180(92,        1);

        /// <summary>
        /// Each logic function is an index into the 37-entry list built in GetDataTableForPrint, so
        /// only 0 to 36 print without an exception. All four functions share that one list.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints_Logic_Functions, "Logic_Funct_1", "0")]
        public DataInt9180        Logic_Funct_1                 =  new DataInt9180(129,       1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints_Logic_Functions, "Logic_Funct_2", "0")]
        public DataInt9180        Logic_Funct_2                 =  new DataInt9180(130,       1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints_Logic_Functions, "Logic_Funct_3", "0")]
        public DataInt9180        Logic_Funct_3                 =  new DataInt9180(131,       1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints_Logic_Functions, "Logic_Funct_4", "0")]
        public DataInt9180        Logic_Funct_4                 =  new DataInt9180(132,       1);

        /// <summary>
        /// Lock flags take one character each at 133 to 144 and print as Ein or Aus. The attributes
        /// on these flags set IsCrypt = false explicitly.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_Setpoint_1", "false", IsCrypt = false)]
        public DataBool9180       Lock_Setpoint_1                    =  new DataBool9180(133,     1);
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_Setpoint_2", "false", IsCrypt = false)]
        public DataBool9180       Lock_Setpoint_2                    =  new DataBool9180(134,     1);
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_Setpoint_3", "false", IsCrypt = false)]
        public DataBool9180       Lock_Setpoint_3                    =  new DataBool9180(135,     1);
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_Setpoint_4", "false", IsCrypt = false)]
        public DataBool9180       Lock_Setpoint_4                    =  new DataBool9180(136,     1);
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_Input", "false", IsCrypt = false)]
        public DataBool9180       Lock_Input                         =  new DataBool9180(137,     1);
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_Scaling", "false", IsCrypt = false)]
        public DataBool9180       Lock_Scaling                       =  new DataBool9180(138,     1);
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_Filter", "false", IsCrypt = false)]
        public DataBool9180       Lock_Filter                        =  new DataBool9180(139,     1);
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_ANA_Output", "false", IsCrypt = false)]
        public DataBool9180       Lock_ANA_Output                    =  new DataBool9180(141,     1);
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_RS_Output", "false", IsCrypt = false)]
        public DataBool9180       Lock_RS_Output                     =  new DataBool9180(142,     1);
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_LOG_Inputs", "false", IsCrypt = false)]
        public DataBool9180       Lock_LOG_Inputs                    =  new DataBool9180(143,     1);
        /// <summary>
        /// Printed under the all-locks checkbox text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_Total", "false", IsCrypt = false)]
        public DataBool9180       Lock_Total                         =  new DataBool9180(144,     1);

        /// <summary>
        /// Stored at 128 under the key Lock_Tare, with no IsCrypt setting. It is the one declared
        /// data field that is neither in iDataPara nor printed; the report's tare row comes from
        /// Lock_Tare_Lock.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_Tare", "false")]
        public DataBool9180       B9_Lock_Tare                       =  new DataBool9180(128,     1);
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Lock_Tare_Lock", "false", IsCrypt = false)]
        public DataBool9180       Lock_Tare_Lock                     =  new DataBool9180(140,     1);

        /// <summary>
        /// Four digit places at 145 to 148 reach the last character of the 149-character string.
        /// This is the only field whose attribute sets IsCrypt = true, and the report prints a
        /// fixed password text instead of its value.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Prom_Pass, "Secure_UserCode", "0", IsCrypt = true)]
        public DataInt9180        Secure_UserCode               =  new DataInt9180(145,       4);

        #endregion

        #region Konstruktor

        /// <summary>
        /// Fixes the terminal type and expected configuration length for this variant after the
        /// base constructor has taken the port and device.
        /// </summary>
        public QUAREBEXPara9180_B9(IFAComPort Port, IFADevice Device)
            : base(Port, Device)
        {
            SUPPORTET_TERMINAL_TYP = "B9";
            // Equals the highest field end: Secure_UserCode starts at 145 with length 4, so 145 +
            // 4 = 149.
            SUPPORTET_CONFIGSTRING_LEN = 149;

            // Copied into BOX_Terminal_Typ, which the report prints in its device-info row when
            // the source is the device.
            BOX_Terminal_Typ = SUPPORTET_TERMINAL_TYP;
        }
		#endregion
		
        #region Für das erzeugen von Infodateien benötigt!

		/// <summary>
		/// Builds the arrays that other code walks instead of naming each field.
		/// GetDataTableForPrint indexes Disp_Inp_P and Disp_Out_P at 0 and 1, so it relies on these
		/// arrays being filled.
		/// </summary>
		public override void InitHelperArrays()
        {
            // Array position is point number minus one, and the report labels each row with i + 1
            // from this order.
            Disp_Inp_P = new DataSignInt9180[] { Disp_INP_P_01, Disp_INP_P_02};
            Disp_Out_P = new DataSignInt9180[] { Disp_OUT_P_01, Disp_OUT_P_02};

            // Holds every declared data field except B9_Lock_Tare, 75 entries in all. They are
            // listed by name, not by configuration offset.
            iDataPara = new Data9180[] 
            {
                Analog_Output_Filter,
                Analog_Output_Hi,
                Analog_Output_Lo,
                Analog_Output_Type,
                Lock_ANA_Output,
                Lock_Filter,
                Lock_Input,
                Lock_LOG_Inputs,
                Lock_RS_Output,
                Lock_Scaling,
                Lock_Setpoint_1,
                Lock_Setpoint_2,
                Lock_Setpoint_3,
                Lock_Setpoint_4,
                Lock_Tare_Lock,
                Lock_Total,
                Disp_Average,
                Disp_Bright,
                Disp_Decimalpoint,
                Disp_Filter_E,
                Disp_Filter_P,
                Disp_INP_P_01,
                Disp_INP_P_02,
                Disp_LeftZeros,
                Disp_OUT_P_01,
                Disp_OUT_P_02,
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
                Logic_Funct_1,
                Logic_Funct_2,
                Logic_Funct_3,
                Logic_Funct_4,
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
                Setpoint_4_Set
            };
        }
		
        #endregion

        #region Display Werte aus dem Gerät zuweisen.

        /// <summary>
        /// Stores the device configuration and decodes only the thirteen fields that the
        /// measurement and chart properties need. Every other field keeps whatever value it had
        /// before the call.
        /// </summary>
        public override bool InitMeasData(char[] ConfigDeviceCharArray)
        {
            // Must be assigned before the loop, because the Get helpers read Dev_ConfigDevice.
            // Only the array reference is kept, so later changes to the caller's array show
            // through.
            Dev_ConfigDevice = ConfigDeviceCharArray;

            // Covers the decimals, the input settings used for the decimal choice, and setpoints 1
            // and 2 with their Set and HiLo modes. It also includes the two output linearisation
            // points.
            Data9180[] iGetDataPara = new Data9180[]
                                          {                                            
                                              Disp_Decimalpoint,
                                              Input_Type,
                                              Input_Process,
                                              Input_Load,
                                              Input_Pt,
                                              Setpoint_1,
                                              Setpoint_2,
                                              Setpoint_1_HiLo,
                                              Setpoint_2_HiLo,
                                              Setpoint_1_Set,
                                              Setpoint_2_Set,
                                              Disp_OUT_P_01,
                                              Disp_OUT_P_02
                                          };
            //Getdaten aus Geräte-Array holen   
            foreach (Data9180 iData in iGetDataPara)
            {
                // Each entry is dispatched on its runtime type to the matching decoder, using the
                // field's own Adress and Len. An entry of any other type is skipped without
                // notice.
                if (iData is DataSignInt9180)
                {
                    ((DataSignInt9180)iData).Value =
                        GetSignIntFromDeviceChars(iData.Adress, iData.Len);
                }
                else if (iData is DataInt9180)
                {
                    ((DataInt9180)iData).Value =
                        GetIntFromDeviceChars(iData.Adress, iData.Len);
                }
                else if (iData is DataBool9180)
                {
                    ((DataBool9180)iData).Value =
                        GetBoolFromDeviceChars(iData.Adress);
                }
            }
            // The result is true for any input. An array too short for a field's offset and length
            // shows up as an IndexOutOfRangeException from a decoder, not as false.
            return true;
        }

        #endregion

        /// <summary>
        /// Builds the parameter report row by row through the print helper. Each row's value is
        /// picked from resource texts or formatted from a field, and the rows appear in the order
        /// of the calls below. AddKategorieParameter calls carry a category text and AddParameter
        /// calls do not.
        /// </summary>
        public override System.Data.DataTable GetDataTableForPrint()
        {

            QUAREBEXPrintDeviceParameterHelper iHelper =
                new QUAREBEXPrintDeviceParameterHelper(this);
            string tmp;
            int iPoint;
            int iMaxLinItems;

            // The device-info row with the terminal type is added only when the current parameters
            // come from the device.
            EFAParaSource tmpSource = Info_Source_Current;
            if (tmpSource == EFAParaSource.Device)
            {
                iHelper.AddKategorieParameter(DEVICETYP + " " + Resources.Properties.Resources.GeraeteInfo,
                    Resources.Properties.Resources.Softwareversion, BOX_Terminal_Typ);
            }

            // Name and description rows are optional and are left out when the value is null.
            if (Info_Name != null)
            {
                iHelper.AddParameter(Resources.Properties.Resources.Geraetebezeichnung,
                                    Info_Name);
            }

            if (Info_Description != null)
            {
                iHelper.AddParameter(Resources.Properties.Resources.ReportBeschreibungParameter,
                                    Info_Description);
            }

            // Display decimals, reused below for output points, setpoints, analog limits and
            // hysteresis values.
            iPoint = Disp_Decimalpoint.Value;

            // Picks the input type text for the first Input row. Unknown values fall back to the
            // process text, matching case 0.
            switch (Input_Type.Value)
            {
                case 0:
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process;
                    break;
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load;
                    break;
                case 2:
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo;
                    break;
                case 3:
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100;
                    break;
                case 4:
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Pot;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process;
                    break;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Input_tp,
                            Resources.Properties.Resources.PARA9180_Input_gb_Typ, tmp);
            // Only one of the detail blocks below prints for a given Input_Type, and type 4 prints
            // no detail rows.
            if (Input_Type.Value == 0)	// Process
            {
                if (Input_Process.Value)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Input_Amper;
                }
                else
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Input_Volt;
                }
                iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Input, tmp);
                // The range text depends on both flags. Current with range true gives 20 mA,
                // current with range false 1 mA, voltage with range true 10 V, and voltage with
                // range false 1 V.
                if (Input_Process.Value)
                {
                    if (Input_Process_Range.Value)
                    {
                        tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_20_MA;
                    }
                    else
                    {
                        tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_MA;
                    }
                }
                else
                {
                    if (Input_Process_Range.Value)
                    {
                        tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_10_V;
                    }
                    else
                    {
                        tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_V;
                    }
                }
                iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Range, tmp);
                // The supply row is printed only inside the process branch.
                if (Input_Excitation.Value)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Supply_10;
                }
                else
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Supply_24;
                }
                iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Supply, tmp);
            }
            else if (Input_Type.Value == 1)// Mechanik (Load Measurement)
            {
                // Checked from 3 down to 1, so 0 and any value outside 1 to 3 print the text named
                // 300.
                if (Input_Load.Value == 3)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_15;
                }
                else if (Input_Load.Value == 2)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_30;
                }
                else if (Input_Load.Value == 1)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_60;
                }
                else
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_300;
                }
                iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Load, tmp);
            }
            else if (Input_Type.Value == 3)// Mechanik (PT100)
            {
                if (Input_Pt.Value)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Scale_F;
                }
                else
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Scale_C;
                }
                iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Scale, tmp);
                // The offset decimals follow the resolution flag: 0 decimals for resolution 1 and
                // 1 decimal for resolution 0.1, the same rule as the thermocouple branch below.
                if (Input_Pt_Resolution.Value)
                {
                    tmp = Input_TC_Offset.ToGUIString(0);
                }
                else
                {
                    tmp = Input_TC_Offset.ToGUIString(1);
                }
                iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Offset, tmp);
                if (Input_Pt_Resolution.Value)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Resolution_1;
                }
                else
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Resolution_01;
                }
                iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Resolution, tmp);
            }
            // Plain if rather than else-if, but still exclusive, since Input_Type holds a single
            // value.
            if (Input_Type.Value == 2)// Thermoelement
            {
                if (Input_TC.Value == 0)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_J;
                }
                else if (Input_TC.Value == 1)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_K;
                }
                else if (Input_TC.Value == 2)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_T;
                }
                else if (Input_TC.Value == 3)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_R;
                }
                else if (Input_TC.Value == 4)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_S;
                }
                else if (Input_TC.Value == 5)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_E;
                }
                iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Typ, tmp);
                // Reuses Input_Pt as the scale flag, so PT100 and thermocouple share one stored
                // Fahrenheit/Celsius choice.
                if (Input_Pt.Value)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Scale_F;
                }
                else
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Scale_C;
                }
                iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Scale, tmp);
                if (Input_Pt_Resolution.Value)
                {
                    tmp = Input_TC_Offset.ToGUIString(0);
                }
                else
                {
                    tmp = Input_TC_Offset.ToGUIString(1);
                }
                iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Offset, tmp);
                if (Input_Pt_Resolution.Value)
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_1;
                }
                else
                {
                    tmp = Resources.Properties.Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_01;
                }
                iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Resolution, tmp);
            }
            // Matches DISP_LIN_POINTS and the two-element point arrays.
            iMaxLinItems = 2;


            
            // Input points get decimals from the input type. For example, process input with
            // Input_Process_Range true gives 3, while a thermocouple gives 4.
            int iDecimalpoint = GetDisplayInputDecimalPlace();

            // Rows are labelled with the column text for input points plus the point number 1 or
            // 2.
            for (int i = 0; i < iMaxLinItems; i++)
            {
                tmp = Disp_Inp_P[i].ToGUIString(iDecimalpoint);
                iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Display_tp,
                    Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_0 + " " + (i + 1), tmp);
            }
            // Output points use the display decimals iPoint rather than the input-dependent ones.
            for (int i = 0; i < iMaxLinItems; i++)
            {
                tmp = Disp_Out_P[i].ToGUIString(iPoint);
                iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Display_tp,
                    Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_1 + " " + (i + 1), tmp);
            }
            // Disp_Round indexes this seven-entry table directly. A value above 6 throws
            // IndexOutOfRangeException, and 0 prints 001.
            tmp = new string[] { "001", "002", "005", "010", "020", "050", "100" }[Disp_Round.Value];
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Round, tmp);

            // True maps to the low-brightness text, the reverse of what the flag name suggests at
            // first sight.
            if (Disp_Bright.Value)
            {
                tmp = Resources.Properties.Resources.PARA9180_Display_Konfig_rb_Bright_Low;
            }
            else
            {

                tmp = Resources.Properties.Resources.PARA9180_Display_Konfig_rb_Bright_High;
            }
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Bright, tmp);

            if (Disp_LeftZeros.Value)
            {
                tmp = Resources.Properties.Resources.PARA9180_Display_Konfig_rb_LeftZeros_Yes;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Display_Konfig_rb_LeftZeros_No;
            }
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_LeftZeros, tmp);

            // Average, both filters and the decimal count print as plain integers with no
            // decimals.
            tmp = Disp_Average.ToGUIString(0);
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Average, tmp);

            tmp = Disp_Filter_P.ToGUIString(0);
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Filter_P, tmp);

            tmp = Disp_Filter_E.ToGUIString(0);
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Filter_E, tmp);

            tmp = Disp_Decimalpoint.ToGUIString(0);
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_DezimalPoints, tmp);

            // Values 0 to 2 print their own list item, and anything else prints item 0.
            switch (Disp_Rate.Value)
            {
                case 0:
                    tmp = Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_0;
                    break;
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_1;
                    break;
                case 2:
                    tmp = Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_2;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_0;
                    break;
            }
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_update, tmp);

            // Starts the setpoint 1 group. The rows after it use AddParameter without repeating
            // the category.
            tmp = Setpoint_1.ToGUIString(iPoint);
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_1,
                    Resources.Properties.Resources.PARA9180_Setpoints_gb_Value, tmp);

            // Setpoint 1 only knows On for 1 and Off otherwise, so a stored 2 prints as Off.
            switch (Setpoint_1_Set.Value)
            {
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off;
                    break;

            }
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, tmp);


            // Netto is the default text, so 0 and any value above 3 print Netto.
            switch (Setpoint_1_Comp.Value)
            {
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Brutto;
                    break;
                case 2:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Peak;
                    break;
                case 3:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Valley;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Netto;
                    break;
            }
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_gb_Comp, tmp);


            // 0 and any value outside 1 to 2 print the delay text.
            switch (Setpoint_1_RetHys.Value)
            {
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1;
                    break;
                case 2:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay;
                    break;

            }

            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, tmp);
            // The delay is shown with one fixed decimal, and a hysteresis uses the display
            // decimals. The choice rests on RetHys being exactly 0, which matches the delay text
            // above.
            if (Setpoint_1_RetHys.Value == 0)
            {
                tmp = Setpoint_1_DelHys.ToGUIString(1);
            }
            else
            {
                tmp = Setpoint_1_DelHys.ToGUIString(iPoint);
            }

            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue, tmp);

            // Only 0 counts as High, and every other digit prints Low.
            if (Setpoint_1_HiLo.Value == 0)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
            }
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, tmp);


            // Only 1 counts as On for latch, and every other digit prints Off.
            if (Setpoint_1_Latch.Value == 1)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_On;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_Off;
            }
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_gb_Latch, tmp);

            // Only 1 selects the blinking-LED text.
            if (Setpoint_1_Blink.Value == 1)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_Led;
            }
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_gb_Blink, tmp);

            // From setpoint 2 on, each row repeats the setpoint category through
            // AddKategorieParameter. The hysteresis value row is the exception and uses
            // AddParameter.
            tmp = Setpoint_2.ToGUIString(iPoint);
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2,
                    Resources.Properties.Resources.PARA9180_Setpoints_gb_Value, tmp);

            // Sollwert 2 / 3 Set On Off/ Track
            switch (Setpoint_2_Set.Value)
            {
                // Setpoint 2 maps 1 to On and 2 to Track, and every other value to Off.
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On;
                    break;
                case 2:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Track;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off;
                    break;
            }

            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2,
                                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, tmp);


            switch (Setpoint_2_Comp.Value)
            {
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Brutto;
                    break;
                case 2:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Peak;
                    break;
                case 3:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Valley;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Netto;
                    break;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Comp, tmp);


            // Same RetHys mapping as setpoint 1, and it again decides the decimals of
            // Setpoint_2_DelHys just below.
            switch (Setpoint_2_RetHys.Value)
            {
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1;
                    break;
                case 2:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay;
                    break;

            }

            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, tmp);
            if (Setpoint_2_RetHys.Value == 0)
            {
                tmp = Setpoint_2_DelHys.ToGUIString(1);
            }
            else
            {
                tmp = Setpoint_2_DelHys.ToGUIString(iPoint);
            }
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue, tmp);


            if (Setpoint_2_HiLo.Value == 0)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, tmp);


            if (Setpoint_2_Latch.Value == 1)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_On;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_Off;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Latch, tmp);

            if (Setpoint_2_Blink.Value == 1)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_Led;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Blink, tmp);

            // Printed for setpoint 2 only, because no other setpoint has a TrackAuto field.
            if (Setpoint_2_TrackAuto.Value == 1)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Track_Auto;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Track_Set;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Track, tmp);

            // Setpoint 3 repeats the setpoint 2 layout without the Track choice and without the
            // TrackAuto row.
            tmp = Setpoint_3.ToGUIString(iPoint);
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3,
                    Resources.Properties.Resources.PARA9180_Setpoints_gb_Value, tmp);

            // Like setpoint 1, only 1 prints On here, so a stored 2 prints as Off.
            switch (Setpoint_3_Set.Value)
            {
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off;
                    break;
            }

            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3,
                                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, tmp);


            switch (Setpoint_3_Comp.Value)
            {
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Brutto;
                    break;
                case 2:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Peak;
                    break;
                case 3:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Valley;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Netto;
                    break;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Comp, tmp);


            switch (Setpoint_3_RetHys.Value)
            {
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1;
                    break;
                case 2:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay;
                    break;

            }

            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, tmp);
            // Delay versus hysteresis decimals follow the same rule as for setpoints 1 and 2.
            if (Setpoint_3_RetHys.Value == 0)
            {
                tmp = Setpoint_3_DelHys.ToGUIString(1);
            }
            else
            {
                tmp = Setpoint_3_DelHys.ToGUIString(iPoint);
            }
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue, tmp);


            if (Setpoint_3_HiLo.Value == 0)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, tmp);


            if (Setpoint_3_Latch.Value == 1)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_On;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_Off;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Latch, tmp);

            if (Setpoint_3_Blink.Value == 1)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_Led;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Blink, tmp);

            // Setpoint 4 follows the setpoint 2 layout, including Track for Set value 2, but has
            // no TrackAuto row.
            tmp = Setpoint_4.ToGUIString(iPoint);
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4,
                    Resources.Properties.Resources.PARA9180_Setpoints_gb_Value, tmp);

            switch (Setpoint_4_Set.Value)
            {
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On;
                    break;
                case 2:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Track;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off;
                    break;
            }

            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4,
                                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, tmp);


            switch (Setpoint_4_Comp.Value)
            {
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Brutto;
                    break;
                case 2:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Peak;
                    break;
                case 3:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Valley;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Comp_Netto;
                    break;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Comp, tmp);


            switch (Setpoint_4_RetHys.Value)
            {
                case 1:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1;
                    break;
                case 2:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2;
                    break;
                default:
                    tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay;
                    break;

            }

            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, tmp);
            // Delay versus hysteresis decimals follow the same rule as for the other setpoints.
            if (Setpoint_4_RetHys.Value == 0)
            {
                tmp = Setpoint_4_DelHys.ToGUIString(1);
            }
            else
            {
                tmp = Setpoint_4_DelHys.ToGUIString(iPoint);
            }
            iHelper.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue, tmp);


            if (Setpoint_4_HiLo.Value == 0)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, tmp);


            if (Setpoint_4_Latch.Value == 1)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_On;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Latch_Off;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Latch, tmp);

            if (Setpoint_4_Blink.Value == 1)
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Setpoints_rb_Blink_Led;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4,
                            Resources.Properties.Resources.PARA9180_Setpoints_gb_Blink, tmp);

            // Only type 1 prints list item 1; 0 and any other value print item 0.
            if (Analog_Output_Type.Value == 1)
            {
                tmp = Resources.Properties.Resources.PARA9180_Analog_lst_Typ_ListItem_1;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Analog_lst_Typ_ListItem_0;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Analog_tp,
                            Resources.Properties.Resources.PARA9180_Analog_gb_Typ, tmp);


            // Both analog limits use the display decimals, so they read in the same units as the
            // setpoints.
            tmp = Analog_Output_Hi.ToGUIString(iPoint);
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Analog_tp,
                            Resources.Properties.Resources.PARA9180_Analog_gb_Hi, tmp);

            tmp = Analog_Output_Lo.ToGUIString(iPoint);
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Analog_tp,
                            Resources.Properties.Resources.PARA9180_Analog_gb_Lo, tmp);
            if (Analog_Output_Filter.Value)
            {
                tmp = Resources.Properties.Resources.PARA9180_Analog_rb_Filter_On;
            }
            else
            {
                tmp = Resources.Properties.Resources.PARA9180_Analog_rb_Filter_Off;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Analog_tp,
                            Resources.Properties.Resources.PARA9180_Analog_gb_Filter, tmp);

            // Thirty-seven texts, items 0 to 36, used for all four logic functions. The position
            // of a text here is the stored function value.
            string[] tmpStrArr = { Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_0,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_1,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_2,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_3,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_4,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_5,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_6,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_7,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_8,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_9,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_10,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_11,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_12,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_13,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_14,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_15,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_16,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_17,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_18,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_19,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_20,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_21,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_22,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_23,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_24,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_25,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_26,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_27,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_28,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_29,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_30,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_31,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_32,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_33,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_34,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_35,
                                    Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_36
                };

            // A Logic_Funct value outside 0 to 36 throws IndexOutOfRangeException here.
            tmp = tmpStrArr[Logic_Funct_1.Value];
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Logic_tp,
                                Resources.Properties.Resources.PARA9180_Logic_lbl_Function_1, tmp);

            tmp = tmpStrArr[Logic_Funct_2.Value];
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Logic_tp,
                                Resources.Properties.Resources.PARA9180_Logic_lbl_Function_2, tmp);

            tmp = tmpStrArr[Logic_Funct_3.Value];
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Logic_tp,
                                Resources.Properties.Resources.PARA9180_Logic_lbl_Function_3, tmp);

            tmp = tmpStrArr[Logic_Funct_4.Value];
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Logic_tp,
                                Resources.Properties.Resources.PARA9180_Logic_lbl_Function_4, tmp);

            // The password row prints a fixed resource text. Secure_UserCode itself never appears
            // in the report.
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                Resources.Properties.Resources.PARA9180_Lock_gb_Pwd,
                                Resources.Properties.Resources.PRINT_ParameterPassword);

            // Each lock prints Ein when set and Aus otherwise. The checkbox labels run 1 to 10,
            // then All, then Tara.
            if (Lock_Setpoint_1.Value == true)
            {
                tmp = Resources.Properties.Resources.Ein;
            }
            else
            {
                tmp = Resources.Properties.Resources.Aus;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                Resources.Properties.Resources.PARA9180_Lock_chk_1, tmp);

            if (Lock_Setpoint_2.Value == true)
            {
                tmp = Resources.Properties.Resources.Ein;
            }
            else
            {
                tmp = Resources.Properties.Resources.Aus;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                Resources.Properties.Resources.PARA9180_Lock_chk_2, tmp);

            if (Lock_Setpoint_3.Value == true)
            {
                tmp = Resources.Properties.Resources.Ein;
            }
            else
            {
                tmp = Resources.Properties.Resources.Aus;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                               Resources.Properties.Resources.PARA9180_Lock_chk_3, tmp);

            if (Lock_Setpoint_4.Value == true)
            {
                tmp = Resources.Properties.Resources.Ein;
            }
            else
            {
                tmp = Resources.Properties.Resources.Aus;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                               Resources.Properties.Resources.PARA9180_Lock_chk_4, tmp);

            if (Lock_Input.Value == true)
            {
                tmp = Resources.Properties.Resources.Ein;
            }
            else
            {
                tmp = Resources.Properties.Resources.Aus;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                               Resources.Properties.Resources.PARA9180_Lock_chk_5, tmp);

            if (Lock_Scaling.Value == true)
            {
                tmp = Resources.Properties.Resources.Ein;
            }
            else
            {
                tmp = Resources.Properties.Resources.Aus;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                               Resources.Properties.Resources.PARA9180_Lock_chk_6, tmp);

            if (Lock_Filter.Value == true)
            {
                tmp = Resources.Properties.Resources.Ein;
            }
            else
            {
                tmp = Resources.Properties.Resources.Aus;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                               Resources.Properties.Resources.PARA9180_Lock_chk_7, tmp);

            if (Lock_ANA_Output.Value == true)
            {
                tmp = Resources.Properties.Resources.Ein;
            }
            else
            {
                tmp = Resources.Properties.Resources.Aus;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                               Resources.Properties.Resources.PARA9180_Lock_chk_8, tmp);

            if (Lock_RS_Output.Value == true)
            {
                tmp = Resources.Properties.Resources.Ein;
            }
            else
            {
                tmp = Resources.Properties.Resources.Aus;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                              Resources.Properties.Resources.PARA9180_Lock_chk_9, tmp);

            if (Lock_LOG_Inputs.Value == true)
            {
                tmp = Resources.Properties.Resources.Ein;
            }
            else
            {
                tmp = Resources.Properties.Resources.Aus;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                               Resources.Properties.Resources.PARA9180_Lock_chk_10, tmp);

            if (Lock_Total.Value == true)
            {
                tmp = Resources.Properties.Resources.Ein;
            }
            else
            {
                tmp = Resources.Properties.Resources.Aus;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                               Resources.Properties.Resources.PARA9180_Lock_chk_All, tmp);


            // The tare row reads Lock_Tare_Lock at 140, not B9_Lock_Tare at 128.
            if (Lock_Tare_Lock.Value == true)
            {
                tmp = Resources.Properties.Resources.Ein;
            }
            else
            {
                tmp = Resources.Properties.Resources.Aus;
            }
            iHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Lock_tp,
                                               Resources.Properties.Resources.PARA9180_Lock_chk_Tara, tmp);

            // Appends one empty row after the lock group as the final table entry.
            iHelper.AddParameter("", "");


            // Every row added above ends up in this table.
            return iHelper.GetTable();
        }

        /// <summary>
        /// Returns the decimals for the input linearisation points from the input type alone.
        /// Process gives 3 or 4 depending on Input_Process_Range, load gives 2 or 3, and
        /// potentiometer gives 3.
        /// </summary>
        public override int GetDisplayInputDecimalPlace()
        {
            // Process with range true gives 3 and with range false gives 4.
            if (Input_Type.Value == 0)	// Process
            {
                if (Input_Process_Range.Value)
                {
                    return 3;
                }
                return 4;
            }
            else if (Input_Type.Value == 1)	// Load
            {
                // Only 0 gives 2 decimals, and any other stored value, not only 1 to 3, gives 3.
                int iLoad = Input_Load.Value;
                if (iLoad == 0)
                {
                    return 2;
                }
                else //=1; =2; =3
                {
                    return 3;
                }
            }
            else if (Input_Type.Value == 4) // Pot
            {
                return 3;
            }
            // Thermocouple, PT100 and any unknown type end here with 4 decimals.
            return 4;
        }

        #region interne Methoden
        /// <summary>
        /// Decodes a signed number from Dev_ConfigDevice. The first len - 1 characters are digits,
        /// least significant first, and the last character is the sign. For example, len 6 at start
        /// 24 with '5','2','1','0','0',':' gives -125.
        /// </summary>
        internal override int GetSignIntFromDeviceChars(
                int start,
                int len
            )
        {
            int iReturnValue = 0;

            // The sign character is never read as a digit: len 2 reads one digit and len 8 reads
            // seven. Any other len leaves the magnitude at 0 before the sign check.
            switch (len)
            {
                // Each character minus 48, the code of '0', gives its digit value.
                case 2:
                    iReturnValue = Dev_ConfigDevice[0 + start] - 48;
                    break;
                case 3:
                    iReturnValue = (Dev_ConfigDevice[1 + start] - 48) * 10 +
                                   (Dev_ConfigDevice[0 + start] - 48);
                    break;
                case 4:
                    iReturnValue = (Dev_ConfigDevice[2 + start] - 48) * 100 +
                                   (Dev_ConfigDevice[1 + start] - 48) * 10 +
                                   (Dev_ConfigDevice[0 + start] - 48);
                    break;
                case 5:
                    iReturnValue = (Dev_ConfigDevice[3 + start] - 48) * 1000 +
                                   (Dev_ConfigDevice[2 + start] - 48) * 100 +
                                   (Dev_ConfigDevice[1 + start] - 48) * 10 +
                                   (Dev_ConfigDevice[0 + start] - 48);
                    break;
                case 6:
                    // The six-character layout of the setpoints and linearisation points reads
                    // five digits, so magnitudes go up to 99999.
                    iReturnValue = (Dev_ConfigDevice[4 + start] - 48) * 10000 +
                                   (Dev_ConfigDevice[3 + start] - 48) * 1000 +
                                   (Dev_ConfigDevice[2 + start] - 48) * 100 +
                                   (Dev_ConfigDevice[1 + start] - 48) * 10 +
                                   (Dev_ConfigDevice[0 + start] - 48);
                    break;
                case 7:
                    iReturnValue = (Dev_ConfigDevice[5 + start] - 48) * 100000 +
                                   (Dev_ConfigDevice[4 + start] - 48) * 10000 +
                                   (Dev_ConfigDevice[3 + start] - 48) * 1000 +
                                   (Dev_ConfigDevice[2 + start] - 48) * 100 +
                                   (Dev_ConfigDevice[1 + start] - 48) * 10 +
                                   (Dev_ConfigDevice[0 + start] - 48);
                    break;
                case 8:
                    iReturnValue = (Dev_ConfigDevice[6 + start] - 48) * 1000000 +
                                   (Dev_ConfigDevice[5 + start] - 48) * 100000 +
                                   (Dev_ConfigDevice[4 + start] - 48) * 10000 +
                                   (Dev_ConfigDevice[3 + start] - 48) * 1000 +
                                   (Dev_ConfigDevice[2 + start] - 48) * 100 +
                                   (Dev_ConfigDevice[1 + start] - 48) * 10 +
                                   (Dev_ConfigDevice[0 + start] - 48);
                    break;
            }
            // ':' marks a negative value, and any other final character, normally '0', leaves the
            // value positive.
            if (Dev_ConfigDevice[start + len - 1] == ':')
            {
                iReturnValue *= -1;
            }

            return iReturnValue;
        }

        /// <summary>
        /// Encodes a signed field into Send_Dev_ConfigDevice at its Adress as Len characters. The
        /// digits come first, least significant first, and the last character is then replaced by
        /// the sign. Only lengths up to 7 fit the cTmp buffer.
        /// </summary>
        internal override bool SetSignIntToDeviceChars(DataSignInt9180 Data)
        {
            char[] cTmp = new char[7];
            // Digits come from the magnitude, and the sign is written separately at the end.
            int iLen = System.Math.Abs(Data.Value);
            int iAdress = Data.Adress;
            int iSentLen = Data.Len;

            if (iSentLen > 6)
            {
                // Each step takes the digit for one power of ten and subtracts it, so the lower
                // steps see only the remainder. For -125 with Len 6, this yields digits 5, 2, 1,
                // 0, 0, 0 in cTmp[0] to cTmp[5].
                cTmp[6] = (char)(iLen / 1000000); iLen -= cTmp[6] * 1000000;
            }
            if (iSentLen > 5)
            {
                cTmp[5] = (char)(iLen / 100000); iLen -= cTmp[5] * 100000;
            }

            if (iSentLen > 4)
            {
                cTmp[4] = (char)(iLen / 10000); iLen -= cTmp[4] * 10000;
            }

            if (iSentLen > 3)
            {
                cTmp[3] = (char)(iLen / 1000); iLen -= cTmp[3] * 1000;
            }

            if (iSentLen > 2)
            {
                cTmp[2] = (char)(iLen / 100); iLen -= cTmp[2] * 100;
            }

            if (iSentLen > 1)
            {
                cTmp[1] = (char)(iLen / 10); iLen -= cTmp[1] * 10;
            }

            // Whatever is left after the higher places is the ones digit.
            cTmp[0] = (char)iLen;

            // Adding 48 turns each digit into its character, written from Adress upward in
            // low-to-high digit order.
            for (int i = 0; i < iSentLen; i++)
            {
                Send_Dev_ConfigDevice[iAdress + i] = (char)(cTmp[i] + 48);
            }

            // Runs after the digit loop, so it overwrites the highest digit slot. In the -125
            // example, offset Adress + 5 becomes ':' and the result is '5','2','1','0','0',':'.
            if (Data.Value >= 0)
            {
                Send_Dev_ConfigDevice[iAdress + iSentLen - 1] = '0';
            }
            else
            {
                Send_Dev_ConfigDevice[iAdress + iSentLen - 1] = ':';
            }
            return true;
        }

        /// <summary>
        /// Decodes an unsigned number of len digits from Dev_ConfigDevice, least significant first,
        /// with no sign character. For len 5, '0','5','2','0','0' decodes to 250.
        /// </summary>
        internal override int GetIntFromDeviceChars(
                int start,
                int len
            )
        {
            int iReturnValue = 0;

            // Lengths 1 to 7 are handled, and any other length returns 0.
            switch (len)
            {
                case 1:
                    iReturnValue = Dev_ConfigDevice[0 + start] - 48;
                    break;
                case 2:
                    iReturnValue = (Dev_ConfigDevice[1 + start] - 48) * 10 +
                                   (Dev_ConfigDevice[0 + start] - 48);
                    break;
                case 3:
                    iReturnValue = (Dev_ConfigDevice[2 + start] - 48) * 100 +
                                   (Dev_ConfigDevice[1 + start] - 48) * 10 +
                                   (Dev_ConfigDevice[0 + start] - 48);
                    break;
                case 4:
                    iReturnValue = (Dev_ConfigDevice[3 + start] - 48) * 1000 +
                                   (Dev_ConfigDevice[2 + start] - 48) * 100 +
                                   (Dev_ConfigDevice[1 + start] - 48) * 10 +
                                   (Dev_ConfigDevice[0 + start] - 48);
                    break;
                case 5:
                    iReturnValue = (Dev_ConfigDevice[4 + start] - 48) * 10000 +
                                   (Dev_ConfigDevice[3 + start] - 48) * 1000 +
                                   (Dev_ConfigDevice[2 + start] - 48) * 100 +
                                   (Dev_ConfigDevice[1 + start] - 48) * 10 +
                                   (Dev_ConfigDevice[0 + start] - 48);
                    break;
                case 6:
                    iReturnValue = (Dev_ConfigDevice[5 + start] - 48) * 100000 +
                                   (Dev_ConfigDevice[4 + start] - 48) * 10000 +
                                   (Dev_ConfigDevice[3 + start] - 48) * 1000 +
                                   (Dev_ConfigDevice[2 + start] - 48) * 100 +
                                   (Dev_ConfigDevice[1 + start] - 48) * 10 +
                                   (Dev_ConfigDevice[0 + start] - 48);
                    break;
                case 7:
                    iReturnValue = (Dev_ConfigDevice[6 + start] - 48) * 1000000 +
                                   (Dev_ConfigDevice[5 + start] - 48) * 100000 +
                                   (Dev_ConfigDevice[4 + start] - 48) * 10000 +
                                   (Dev_ConfigDevice[3 + start] - 48) * 1000 +
                                   (Dev_ConfigDevice[2 + start] - 48) * 100 +
                                   (Dev_ConfigDevice[1 + start] - 48) * 10 +
                                   (Dev_ConfigDevice[0 + start] - 48);
                    break;
            }
            // No sign check is made, so every character counts as a digit.
            return iReturnValue;
        }


        /// <summary>
        /// Writes an unsigned field into Send_Dev_ConfigDevice as Len digit characters, least
        /// significant first. It is the counterpart of GetIntFromDeviceChars.
        /// </summary>
        internal override bool SetIntToDeviceChars(DataInt9180 Data)
        {
            char[] cTmp = new char[7];
            // Negative values are written as their magnitude, because this layout has no sign
            // character.
            int iLen = System.Math.Abs(Data.Value);
            int iAdress = Data.Adress;
            int iSentLen = Data.Len;

            if (iSentLen > 6)
            {
                cTmp[6] = (char)(iLen / 1000000); iLen -= cTmp[6] * 1000000;
            }
            if (iSentLen > 5)
            {
                cTmp[5] = (char)(iLen / 100000); iLen -= cTmp[5] * 100000;
            }

            if (iSentLen > 4)
            {
                cTmp[4] = (char)(iLen / 10000); iLen -= cTmp[4] * 10000;
            }

            if (iSentLen > 3)
            {
                cTmp[3] = (char)(iLen / 1000); iLen -= cTmp[3] * 1000;
            }

            if (iSentLen > 2)
            {
                cTmp[2] = (char)(iLen / 100); iLen -= cTmp[2] * 100;
            }

            if (iSentLen > 1)
            {
                cTmp[1] = (char)(iLen / 10); iLen -= cTmp[1] * 10;
            }

            cTmp[0] = (char)iLen;

            // All Len characters are digits here. For example, 250 with Len 5 is written as
            // '0','5','2','0','0'.
            for (int i = 0; i < iSentLen; i++)
            {
                Send_Dev_ConfigDevice[iAdress + i] = (char)(cTmp[i] + 48);
            }
            return true;

        }

        /// <summary>
        /// Reads one character at start as a flag. Any character other than '0' counts as true.
        /// </summary>
        internal override bool GetBoolFromDeviceChars(
                int start
            )
        {
            bool bReturnValue = false;

            if (Dev_ConfigDevice[0 + start] - 48 != 0)
            {
                bReturnValue = true;
            }
            return bReturnValue;
        }


        /// <summary>
        /// Writes '0' for false and '1' for true at the field's Adress in Send_Dev_ConfigDevice.
        /// </summary>
        internal override bool SetBoolToDeviceChars(DataBool9180 Data)
        {
            if (Data.Value == false)
            {
                Send_Dev_ConfigDevice[Data.Adress] = '0';
            }
            else
            {
                Send_Dev_ConfigDevice[Data.Adress] = '1';
            }
            return true;
        }
        #endregion

        #region Charts
        /// <summary>
        /// Converts the raw Setpoint_1 value into a display value using MeasDecimalplace, so it
        /// depends on InitMeasData having decoded both Setpoint_1 and Disp_Decimalpoint.
        /// </summary>
        public override float MeasSetpoint1
        {
            get { return (float)Setpoint_1.ToGUIValue(MeasDecimalplace); }
        }
        public override float MeasSetpoint2
        {
            get { return (float)Setpoint_2.ToGUIValue(MeasDecimalplace); }
        }
        /// <summary>
        /// This variant feeds only setpoints 1 and 2 to the charts; the setpoint 3 and 4 properties
        /// return 0.
        /// </summary>
        public override float MeasSetpoint3
        {
            get { return 0; }
        }
        public override float MeasSetpoint4
        {
            get { return 0; }
        }
        /// <summary>
        /// Raw Set mode of setpoint 1 as decoded by InitMeasData, passed through without mapping.
        /// </summary>
        public override int MeasSetpointSet1
        {
            get { return Setpoint_1_Set.Value; }
        }
        public override int MeasSetpointSet2
        {
            get { return Setpoint_2_Set.Value; }
        }
        public override int MeasSetpointSet3
        {
            get { return 0; }
        }
        public override int MeasSetpointSet4
        {
            get { return 0; }
        }
        /// <summary>
        /// Raw HiLo digit of setpoint 1: 0 is shown as High in the report and any other value as
        /// Low.
        /// </summary>
        public override int MeasSetpointHiLo1
        {
            get { return Setpoint_1_HiLo.Value; }
        }
        public override int MeasSetpointHiLo2
        {
            get { return Setpoint_2_HiLo.Value; }
        }
        public override int MeasSetpointHiLo3
        {
            get { return 0; }
        }
        public override int MeasSetpointHiLo4
        {
            get { return 0; }
        }

        /// <summary>
        /// The same decimal count the report uses for setpoints, so chart and printout scale values
        /// alike.
        /// </summary>
        public override int MeasDecimalplace
        {
            get
            {
                return Disp_Decimalpoint.Value;
            }
        }

        /// <summary>
        /// Reports the fixed count of two linearisation points from DISP_LIN_POINTS.
        /// </summary>
        public override int MeasCountLinPoints
        {
            get
            {
                return DISP_LIN_POINTS;
            }
        }

        #endregion

    }
}
