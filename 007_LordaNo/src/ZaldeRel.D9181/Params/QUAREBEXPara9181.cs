/*
 * Holds the full parameter set of a 9181 device as typed fields, each bound to a fixed start
 * position and width inside a 410-character configuration string, and moves that set between the
 * device, the printout and a parameter file loaded through the base class. Reading runs the TT, NB
 * and SC commands over the port, checks the terminal type and the string length, then decodes
 * every field from Dev_ConfigDevice by walking iDataPara. Writing encodes every field into
 * Send_Dev_ConfigDevice, sends it behind the RC command and, when the developer-version setting is
 * on, reads it back for a character-by-character comparison. The helper arrays built by
 * InitHelperArrays must exist before any decode or encode, which is why the constructor builds
 * them last. Numbers are stored lowest digit first, signed fields end in a sign character, and
 * decimal scaling happens only in the ToGUI and SetToDeviceValue conversions and in the printout.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Globalization ;

using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.Enums;

using ZaldeRel.Bases;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Print;

using ZaldeRel.D9180.Communikation;

using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D9181.Params
{
    /// <summary>
    /// Parameter object for the 9181: each public field carries a settings attribute giving
    /// section, key and default, while the constructor arguments of the field give its start
    /// address and character count inside the configuration string.
    /// </summary>
    public class QUAREBEXPara9181 : QUAREBEXParameterBase
    {
        #region statische Konstanten Sektion
        /// <summary>
        /// Identifikation der Device Params
        /// </summary> 
        public const string PARAMETERIDENT = "par9181";
        /// <summary>
        /// Unterstützte Geräte Typen
        /// </summary>
        public const string SUPPORTET_TERMINAL_TYP = "M";
        /// <summary>
        /// Exact length the SC reply must have; DoReadFromDevice rejects any other length and
        /// SetValuesToDeviceChars allocates the send buffer with it. The mapped fields together
        /// occupy positions 0 to 409 without gaps or overlaps, so every position belongs to exactly
        /// one field.
        /// </summary>
        public const int SUPPORTET_CONFIGSTRING_LEN = 410 ;
        #endregion

        #region Nicht gemappte Parameters
        /// <summary>
        /// Dev_ConfigDevice is the buffer all Get...FromDeviceChars helpers decode from; it is set
        /// only after a read passed its checks, or by InitMeasData. Send_Dev_ConfigDevice is the
        /// buffer the Set...ToDeviceChars helpers encode into; it is allocated on first use and
        /// then reused, so each send overwrites the previous content in place.
        /// </summary>
        private char[] Dev_ConfigDevice, Send_Dev_ConfigDevice;
        /// <summary>
        /// Raw TT and NB replies of the last accepted read, kept until InitValuesFromDeviceChars
        /// copies them into the BOX_ fields.
        /// </summary>
        private string Dev_Installed_Cards, Dev_Terminal_Typ;

        /// <summary>
        /// Filled from the NB reply of the last accepted read and kept under the BOX settings
        /// section; it has no position in the configuration string.
        /// </summary>
        [FAParamAttribSettingsField("BOX", "INSTALLED_CARDS", "")]
        public string BOX_Installed_Cards;
        /// <summary>
        /// Filled from the TT reply; GetDataTableForPrint shows it only when the current data came
        /// from the device.
        /// </summary>
        [FAParamAttribSettingsField("BOX", "TERMINAL_TYP", "0")]
        public string BOX_Terminal_Typ;
        #endregion

        #region Mapping - notification: only for helper, get and set security code
        /// <summary>
        /// Type label used as a prefix in the printout and returned by DeviceTypName.
        /// </summary>
        public readonly string DEVICETYP = "9181";
        /***********************************************
         * Gemappten Parameter 
         * FAParamAttribSettingsFieldAttribut(Bezeichnung, Standartwert)
         * * *********************************************/
        [FAParamAttribSettingsField(EFAParaSec.Analog_Output, "Analog_Output_Filter", "false")]
        public Bool9181 Analog_Output_Filter = new Bool9181(367, 1);
		/// <summary>
		/// Each field is constructed with (address, length) inside the configuration string.
		/// SignInt9181 fields of length 5 hold four digits plus a trailing sign character, so their
		/// magnitude round-trips from 0 to 9999; Int9181 and Bool9181 fields of length 1 hold a
		/// single character.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Analog_Output, "Analog_Output_Hi", "0")]
        public SignInt9181 Analog_Output_Hi = new SignInt9181(361, 5);
		[FAParamAttribSettingsField(EFAParaSec.Analog_Output, "Analog_Output_Lo", "0")]
        public SignInt9181 Analog_Output_Lo = new SignInt9181(356, 5);
		/// <summary>
		/// The printout maps 1 to the second analog type text and every other value to the first.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Analog_Output, "Analog_Output_Type", "0")]
        public Int9181 Analog_Output_Type = new Int9181(366, 1);
		/// <summary>
		/// Decimal places applied to output points, setpoints, analog limits and over limits when
		/// they are printed; input points use GetDisplayInputDecimalPlace instead.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_Decimalpoint", "0")]
        public Int9181 Disp_Decimalpoint = new Int9181(374, 1);
		[FAParamAttribSettingsField(EFAParaSec.Input_Output, "Disp_Filter_E", "0")]
        public Int9181 Disp_Filter_E = new Int9181(373, 1);
		[FAParamAttribSettingsField(EFAParaSec.Input_Output, "Disp_Filter_P", "0")]
        public Int9181 Disp_Filter_P = new Int9181(372, 1);
		/// <summary>
		/// The 30 input points use 5-character slots from 0 to 145 in steps of 5, so point n starts
		/// at (n-1)*5; for example Disp_INP_P_03 covers positions 10 to 14, with 14 holding the
		/// sign.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_01", "0")]
        public SignInt9181 Disp_INP_P_01 = new SignInt9181(0, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_02", "0")]
        public SignInt9181 Disp_INP_P_02 = new SignInt9181(5, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_03", "0")]
        public SignInt9181 Disp_INP_P_03 = new SignInt9181(10, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_04", "0")]
        public SignInt9181 Disp_INP_P_04 = new SignInt9181(15, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_05", "0")]
        public SignInt9181 Disp_INP_P_05 = new SignInt9181(20, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_06", "0")]
        public SignInt9181 Disp_INP_P_06 = new SignInt9181(25, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_07", "0")]
        public SignInt9181 Disp_INP_P_07 = new SignInt9181(30, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_08", "0")]
        public SignInt9181 Disp_INP_P_08 = new SignInt9181(35, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_09", "0")]
        public SignInt9181 Disp_INP_P_09 = new SignInt9181(40, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_10", "0")]
        public SignInt9181 Disp_INP_P_10 = new SignInt9181(45, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_11", "0")]
        public SignInt9181 Disp_INP_P_11 = new SignInt9181(50, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_12", "0")]
        public SignInt9181 Disp_INP_P_12 = new SignInt9181(55, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_13", "0")]
        public SignInt9181 Disp_INP_P_13 = new SignInt9181(60, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_14", "0")]
        public SignInt9181 Disp_INP_P_14 = new SignInt9181(65, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_15", "0")]
        public SignInt9181 Disp_INP_P_15 = new SignInt9181(70, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_16", "0")]
        public SignInt9181 Disp_INP_P_16 = new SignInt9181(75, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_17", "0")]
        public SignInt9181 Disp_INP_P_17 = new SignInt9181(80, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_18", "0")]
        public SignInt9181 Disp_INP_P_18 = new SignInt9181(85, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_19", "0")]
        public SignInt9181 Disp_INP_P_19 = new SignInt9181(90, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_20", "0")]
        public SignInt9181 Disp_INP_P_20 = new SignInt9181(95, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_21", "0")]
        public SignInt9181 Disp_INP_P_21 = new SignInt9181(100, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_22", "0")]
        public SignInt9181 Disp_INP_P_22 = new SignInt9181(105, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_23", "0")]
        public SignInt9181 Disp_INP_P_23 = new SignInt9181(110, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_24", "0")]
        public SignInt9181 Disp_INP_P_24 = new SignInt9181(115, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_25", "0")]
        public SignInt9181 Disp_INP_P_25 = new SignInt9181(120, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_26", "0")]
        public SignInt9181 Disp_INP_P_26 = new SignInt9181(125, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_27", "0")]
        public SignInt9181 Disp_INP_P_27 = new SignInt9181(130, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_28", "0")]
        public SignInt9181 Disp_INP_P_28 = new SignInt9181(135, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_29", "0")]
        public SignInt9181 Disp_INP_P_29 = new SignInt9181(140, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_INP_P_30", "0")]
        public SignInt9181 Disp_INP_P_30 = new SignInt9181(145, 5);
		/// <summary>
		/// Number of linearisation pairs in use; the print loops index Disp_Inp_P and Disp_Out_P
		/// with it, so it must stay between 0 and 30.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_Lin_Points", "2")]
        public Int9181 Disp_Lin_Points = new Int9181(377, 1);
		/// <summary>
		/// Output points follow directly after the inputs, from 150 to 295 in steps of 5, and are
		/// scaled by Disp_Decimalpoint when printed.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_01", "0")]
        public SignInt9181 Disp_OUT_P_01 = new SignInt9181(150, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_02", "0")]
        public SignInt9181 Disp_OUT_P_02 = new SignInt9181(155, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_03", "0")]
        public SignInt9181 Disp_OUT_P_03 = new SignInt9181(160, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_04", "0")]
        public SignInt9181 Disp_OUT_P_04 = new SignInt9181(165, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_05", "0")]
        public SignInt9181 Disp_OUT_P_05 = new SignInt9181(170, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_06", "0")]
        public SignInt9181 Disp_OUT_P_06 = new SignInt9181(175, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_07", "0")]
        public SignInt9181 Disp_OUT_P_07 = new SignInt9181(180, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_08", "0")]
        public SignInt9181 Disp_OUT_P_08 = new SignInt9181(185, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_09", "0")]
        public SignInt9181 Disp_OUT_P_09 = new SignInt9181(190, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_10", "0")]
        public SignInt9181 Disp_OUT_P_10 = new SignInt9181(195, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_11", "0")]
        public SignInt9181 Disp_OUT_P_11 = new SignInt9181(200, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_12", "0")]
        public SignInt9181 Disp_OUT_P_12 = new SignInt9181(205, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_13", "0")]
        public SignInt9181 Disp_OUT_P_13 = new SignInt9181(210, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_14", "0")]
        public SignInt9181 Disp_OUT_P_14 = new SignInt9181(215, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_15", "0")]
        public SignInt9181 Disp_OUT_P_15 = new SignInt9181(220, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_16", "0")]
        public SignInt9181 Disp_OUT_P_16 = new SignInt9181(225, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_17", "0")]
        public SignInt9181 Disp_OUT_P_17 = new SignInt9181(230, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_18", "0")]
        public SignInt9181 Disp_OUT_P_18 = new SignInt9181(235, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_19", "0")]
        public SignInt9181 Disp_OUT_P_19 = new SignInt9181(240, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_20", "0")]
        public SignInt9181 Disp_OUT_P_20 = new SignInt9181(245, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_21", "0")]
        public SignInt9181 Disp_OUT_P_21 = new SignInt9181(250, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_22", "0")]
        public SignInt9181 Disp_OUT_P_22 = new SignInt9181(255, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_23", "0")]
        public SignInt9181 Disp_OUT_P_23 = new SignInt9181(260, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_24", "0")]
        public SignInt9181 Disp_OUT_P_24 = new SignInt9181(265, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_25", "0")]
        public SignInt9181 Disp_OUT_P_25 = new SignInt9181(270, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_26", "0")]
        public SignInt9181 Disp_OUT_P_26 = new SignInt9181(275, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_27", "0")]
        public SignInt9181 Disp_OUT_P_27 = new SignInt9181(280, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_28", "0")]
        public SignInt9181 Disp_OUT_P_28 = new SignInt9181(285, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_29", "0")]
        public SignInt9181 Disp_OUT_P_29 = new SignInt9181(290, 5);
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_OUT_P_30", "0")]
        public SignInt9181 Disp_OUT_P_30 = new SignInt9181(295, 5);
		/// <summary>
		/// Rounding selector; the printout maps 1, 2 and 3 to their own texts and any other value
		/// to the Round_01 text.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Display, "Disp_Round", "0")]
        public Int9181 Disp_Round = new Int9181(375, 1);
		/// <summary>
		/// Input kind selector: 1 prints as process input, 2 as potentiometer, 0 and any other
		/// value as DMS; it also drives GetDisplayInputDecimalPlace and which detail rows are
		/// printed.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Input_Output, "Input", "0")]
        public Int9181 Input = new Int9181(368, 1);
		/// <summary>
		/// Voltage range selector, printed only when Input is 1 and Input_Type is false; a value of
		/// 2 also changes the input decimal places from 3 to 2.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Input_Output, "Input_Range", "0")]
        public Int9181 Input_Range = new Int9181(370, 1);
		/// <summary>
		/// Range selector for the DMS input, printed only when Input is 0; values 0 and 1 give two
		/// input decimal places, any other value one.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Input_Output, "Input_Range_V", "0")]
        public Int9181 Input_Range_V = new Int9181(371, 1);
		/// <summary>
		/// Process input kind: true prints as current and gives two input decimal places, false
		/// prints as voltage and adds the Input_Range row.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Input_Output, "Input_Type", "false")]
        public Bool9181 Input_Type = new Bool9181(369, 1);
		/// <summary>
		/// Each logic function value is an index into the 35-entry text list built in
		/// GetDataTableForPrint, so it must stay between 0 and 34 for printing; the defaults 7, 9,
		/// 1 and 6 are such indices.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Logic_Display, "Logic_Funct_1", "7")]
        public Int9181 Logic_Funct_1 = new Int9181(378, 1);
		[FAParamAttribSettingsField(EFAParaSec.Logic_Display, "Logic_Funct_2", "9")]
        public Int9181 Logic_Funct_2 = new Int9181(379, 1);
		[FAParamAttribSettingsField(EFAParaSec.Logic_Display, "Logic_Funct_3", "1")]
        public Int9181 Logic_Funct_3 = new Int9181(380, 1);
		[FAParamAttribSettingsField(EFAParaSec.Logic_Display, "Logic_Funct_4", "6")]
        public Int9181 Logic_Funct_4 = new Int9181(381, 1);
		/// <summary>
		/// Sits at 409, the last position of the configuration string.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Logic_Display, "Logic_Print_Date", "false")]
        public Bool9181 Logic_Print_Date = new Bool9181(409, 1);
		/// <summary>
		/// Over limits print with the display decimal places; Over_Min occupies 398 to 402 and
		/// Over_Max 403 to 407.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Not_available, "Over_Max", "0")]
        public SignInt9181 Over_Max = new SignInt9181(403, 5);
		[FAParamAttribSettingsField(EFAParaSec.Not_available, "Over_Min", "0")]
        public SignInt9181 Over_Min = new SignInt9181(398, 5);
		[FAParamAttribSettingsField(EFAParaSec.Not_available, "Over_Set", "false")]
        public Bool9181 Over_Set = new Bool9181(408, 1);
		/// <summary>
		/// Each Secure_ flag is one character; encoding writes '0' or '1', decoding treats any
		/// character other than '0' as true.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_Analog_Output", "false")]
        public Bool9181 Secure_Analog_Output = new Bool9181(390, 1);
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_Filter_P_E", "false")]
        public Bool9181 Secure_Filter_P_E = new Bool9181(388, 1);
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_Input", "false")]
        public Bool9181 Secure_Input = new Bool9181(386, 1);
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_Logic_Functions", "false")]
        public Bool9181 Secure_Logic_Functions = new Bool9181(392, 1);
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_RS_Output", "false")]
        public Bool9181 Secure_RS_Output = new Bool9181(391, 1);
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_Scala", "false")]
        public Bool9181 Secure_Scala = new Bool9181(387, 1);
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_Setpoint1", "false")]
        public Bool9181 Secure_Setpoint1 = new Bool9181(382, 1);
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_Setpoint2", "false")]
        public Bool9181 Secure_Setpoint2 = new Bool9181(383, 1);
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_Setpoint3", "false")]
        public Bool9181 Secure_Setpoint3 = new Bool9181(384, 1);
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_Setpoint4", "false")]
        public Bool9181 Secure_Setpoint4 = new Bool9181(385, 1);
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_TaraLock", "false")]
        public Bool9181 Secure_TaraLock = new Bool9181(376, 1);
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_TotalLock", "false")]
        public Bool9181 Secure_TotalLock = new Bool9181(393, 1);
		/// <summary>
		/// Four unsigned digits at 394 to 397, stored lowest digit first like every Int9181; the
		/// attribute marks this setting with IsCrypt.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_UserCode", "3871cd0a572821fe", IsCrypt = true)]
        public Int9181 Secure_UserCode = new Int9181(394, 4);
		/// <summary>
		/// Flag at 389 with no print row; it is still in iDataPara, so its character is decoded on
		/// read and written back on send.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Lock_Pwd, "Secure_unknown", "false")]
        public Bool9181 Secure_unknown = new Bool9181(389, 1);
		/// <summary>
		/// Setpoint values sit at 300, 305, 310 and 315 as signed 5-character fields and print with
		/// Disp_Decimalpoint.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Setpoints, "Setpoint_1", "0")]
        public SignInt9181 Setpoint_1 = new SignInt9181(300, 5);
		/// <summary>
		/// Delay/hysteresis values are unsigned 4-digit fields at 340, 344, 348 and 352; they are
		/// transferred but not printed.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Setpoints, "Setpoint_1_DelHys", "0")]
        public Int9181 Setpoint_1_DelHys = new Int9181(340, 4);
		[FAParamAttribSettingsField(EFAParaSec.Setpoints, "Setpoint_2", "0")]
        public SignInt9181 Setpoint_2 = new SignInt9181(305, 5);
		[FAParamAttribSettingsField(EFAParaSec.Setpoints, "Setpoint_2_DelHys", "0")]
        public Int9181 Setpoint_2_DelHys = new Int9181(344, 4);
		[FAParamAttribSettingsField(EFAParaSec.Setpoints, "Setpoint_3", "0")]
        public SignInt9181 Setpoint_3 = new SignInt9181(310, 5);
		[FAParamAttribSettingsField(EFAParaSec.Setpoints, "Setpoint_3_DelHys", "0")]
        public Int9181 Setpoint_3_DelHys = new Int9181(348, 4);
		[FAParamAttribSettingsField(EFAParaSec.Setpoints, "Setpoint_4", "0")]
        public SignInt9181 Setpoint_4 = new SignInt9181(315, 5);
		[FAParamAttribSettingsField(EFAParaSec.Setpoints, "Setpoint_4_DelHys", "0")]
        public Int9181 Setpoint_4_DelHys = new Int9181(352, 4);
		/// <summary>
		/// Five single-digit mode values per setpoint, at 320, 325, 330 and 335; the printout reads
		/// index 0 as standby, 1 as show, 2 as delay/hysteresis, 3 as logic and 4 as activation.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Setpoints, "Setpoint_Mode_1", "0,0,0,0,0")]
        public IntArray9181 Setpoint_Mode_1 = new IntArray9181(320, 5);
		[FAParamAttribSettingsField(EFAParaSec.Setpoints, "Setpoint_Mode_2", "0,0,0,0,0")]
        public IntArray9181 Setpoint_Mode_2 = new IntArray9181(325, 5);
		[FAParamAttribSettingsField(EFAParaSec.Setpoints, "Setpoint_Mode_3", "0,0,0,0,0")]
        public IntArray9181 Setpoint_Mode_3 = new IntArray9181(330, 5);
		[FAParamAttribSettingsField(EFAParaSec.Setpoints, "Setpoint_Mode_4", "0,0,0,0,0")]
        public IntArray9181 Setpoint_Mode_4 = new IntArray9181(335, 5);
        #endregion

        #region Konstruktor
        /// <summary>
        /// Passes the parameter identification to the base, then stores port and device and builds
        /// the helper arrays; nothing is sent to the device here.
        /// </summary>
        public QUAREBEXPara9181(IFAComPort port, IFADevice device)
            : base(PARAMETERIDENT)
        {
            this.DeviceTyp = EFASupportetDevice91xx.D9181;
            // New() runs before InitHelperArrays, so the helper arrays capture the field objects
            // as they stand afterwards; a field object replaced later would no longer be reached
            // by encoding or decoding.
            New();
            this.Port = port;
            this.Device = device;
            // Records the running application's product version in the parameter info.
            this.Info_Version_SW = Application.ProductVersion;
            // Must run after the field initializers, which C# runs before this body, because the
            // arrays store references to those field objects; without it iDataPara stays null and
            // every decode or encode throws.
            InitHelperArrays();
        }
        #endregion

        #region Test helper
        /// <summary>
        /// Returns the last accepted configuration as a string for inspection, or "No DATA" before
        /// any accepted read or InitMeasData call.
        /// </summary>
        public string TEST_Get_Read_Dev_Config
        {
            get
            {
                if (this.Dev_ConfigDevice == null)
                    return "No DATA";

                // Capacity matches the array length; Append(char[]) copies all characters into the
                // new string.
                StringBuilder strBuilder = new StringBuilder(this.Dev_ConfigDevice.Length);
                strBuilder.Append(this.Dev_ConfigDevice);
                return strBuilder.ToString() ;
            }
        }

        /// <summary>
        /// Shows the last encoded send buffer; it stays "No DATA" until GetDevSendChars or
        /// SetValuesToDeviceChars has run once.
        /// </summary>
        public string TEST_Get_Send_Dev_Config
        {
            get
            {
                if (this.Send_Dev_ConfigDevice == null)
                    return "No DATA";

                StringBuilder strBuilder = new StringBuilder(this.Send_Dev_ConfigDevice.Length);
                strBuilder.Append(this.Send_Dev_ConfigDevice);
                return strBuilder.ToString() ;
            }
        }
        #endregion

        #region Bearbeitungsthreads Sektion
        /// <summary>
        /// Reads type, card info and configuration in three request/reply exchanges on one telegram
        /// object, checks them, and writes them into the fields only when no step set Error. Later
        /// exchanges still run after an earlier one failed, so several steps can report errors in
        /// one run.
        /// </summary>
        protected override void DoReadFromDevice()
        {
            // Anzahl Schritte vorneweg im Progress Dialog setzen
            ProgressDialog.DoBeginSafe(0, 6);

            // Collects failures from all steps; nothing is written to the fields unless it is
            // still false at the end.
            bool Error = false;
            string errorString, reciveKGTerminalTyp = String.Empty, reciveKGTerminalInfo = String.Empty ;
            char[] reciveCharArray ;

            QUAREBEXComErrorStringProvider errorProvider = new QUAREBEXComErrorStringProvider();

            ProgressDialog.DoIncrementNextSafe();
            QUAREBEXTelegramm918X aktTelegramm = new QUAREBEXTelegramm918X();
            // The device address is narrowed to a byte for the telegram; in the default unchecked
            // context a value above 255 keeps only its low 8 bits.
            aktTelegramm.DeviceAddress = (byte)this.Device.DeviceAdress;

            // Serielle Schnittstelle Testen öffnet und schliesst sie
            // <--------------- port open ------------------------>
            if (this.Port.ErrorCode != EFAComEnumsError.COM_OK)
            {
                // The port already reports an error before any exchange: the dialog gets the
                // open-error text, the transmission state is reset and the dialog is ended before
                // the thread is aborted.
                errorString = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, "Open");
                ProgressDialog.DoSetErrorTextSafe(errorString);
                Error = true;
                ProgressDialog.SetTransmitionState(false);
                ProgressDialog.DoEndSafe();

                thrRead.Abort();
            }

            // TT asks for the terminal type; for this step only the ReadWrite result counts as
            // failure, while NB and SC also test the telegram's ErrorCode.
            aktTelegramm.CreateCommand("TT");
            if (!Port.ReadWrite(aktTelegramm))
            {
                errorString = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, aktTelegramm);
                ProgressDialog.DoSetErrorTextSafe(errorString);
                Error = true;
            }

            // The reply is taken even after a failure; the type check further down skips a null or
            // empty reply, so a missing reply alone does not fail the type test.
            reciveKGTerminalTyp = aktTelegramm.ResponseData;

            // Each NeedThreadAbort check lets a cancel take effect between exchanges instead of
            // after all of them.
            if (NeedThreadAbort)
                thrRead.Abort();

            ProgressDialog.DoIncrementNextSafe();
            // NB returns the installed-cards information that ends up in BOX_Installed_Cards.
            aktTelegramm.CreateCommand("NB");
            if (!Port.ReadWrite(aktTelegramm) || aktTelegramm.ErrorCode != EFAComEnumsError.COM_OK)
            {
                errorString = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, aktTelegramm);
                ProgressDialog.DoSetErrorTextSafe(errorString);
                Error = true;
            }

            reciveKGTerminalInfo = aktTelegramm.ResponseData;

            if (NeedThreadAbort)
                thrRead.Abort();

            ProgressDialog.DoIncrementNextSafe();
            // SC returns the configuration string itself, which must be exactly
            // SUPPORTET_CONFIGSTRING_LEN characters long.
            aktTelegramm.CreateCommand("SC");
            if (!Port.ReadWrite(aktTelegramm) || aktTelegramm.ErrorCode != EFAComEnumsError.COM_OK)
            {
                errorString = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, aktTelegramm);
                ProgressDialog.DoSetErrorTextSafe(errorString);
                Error = true;
            }

            // An absent or empty reply becomes an empty array, so the length check below still
            // runs and reports 0 received characters instead of throwing.
            if (aktTelegramm.ResponseData != null && aktTelegramm.ResponseData.Length > 0)
            {
                reciveCharArray = aktTelegramm.ResponseData.ToCharArray();
            }
            else
            {
                reciveCharArray = new char[] { };
            }

            if (NeedThreadAbort)
                thrRead.Abort();

            ProgressDialog.DoIncrementNextSafe();
            // The type must start with "M": a reply "M12" passes, "K12" is rejected, and an empty
            // or null reply is not tested at all.
            if (reciveKGTerminalTyp != null && reciveKGTerminalTyp.Length != 0 && !reciveKGTerminalTyp.StartsWith(SUPPORTET_TERMINAL_TYP ) )
            {
                ProgressDialog.DoSetErrorTextSafe(String.Format(Resources.Properties.Resources.DEVICE_NOTSupportetTerminalTyp, reciveKGTerminalTyp));
                Error = true;
            }

            if (NeedThreadAbort)
                thrRead.Abort();

            ProgressDialog.DoIncrementNextSafe();
            // A wrong length blocks the commit because every field address assumes the
            // 410-character layout; decoding a shorter array would index past its end.
            if (reciveCharArray != null && reciveCharArray.Length != SUPPORTET_CONFIGSTRING_LEN)
            {
                // The message gets the expected and the received length, for example 410 and 0
                // when SC gave no reply.
                ProgressDialog.DoSetErrorTextSafe(String.Format(Resources.Properties.Resources.DEVICE_NOTSupportetConfigStringLen, SUPPORTET_CONFIGSTRING_LEN, reciveCharArray.Length  ));
                Error = true;
            }

            // Commit phase: raw replies, read time and source marker are set before decoding, and
            // the device's InitMeasData runs last so it receives this object with all fields
            // already decoded.
            if (!Error)
            {
                // Die RS232 Zugriffe werden früh als möglich durch NeedThreadAbort() abgebrochen, 
                // wenn der Status wieder zurück auf idle gestellt wird.
                if (NeedThreadAbort)
                    thrRead.Abort();

                ProgressDialog.DoIncrementNextSafe();

                this.Dev_Terminal_Typ = reciveKGTerminalTyp;
                this.Dev_Installed_Cards = reciveKGTerminalInfo;
                // The received array itself becomes the decode buffer; ToCharArray produced a new
                // array, so it is not shared with the telegram's reply string.
                this.Dev_ConfigDevice = reciveCharArray;
                this.Info_Date = DateTime.Now;

                // Marks the data as device-sourced; GetDataTableForPrint uses this to add the
                // terminal type row.
                this.Info_Source_Current = EFAParaSource.Devive;
                // Decodes every mapped field and copies the TT and NB replies into the BOX_
                // fields.
                InitValuesFromDeviceChars();

                if (this.Device != null)
                    this.Device.InitMeasData(this);
            }

            // Reached on success and on failure so the dialog ends in both cases, unless an abort
            // left the method earlier.
            ProgressDialog.SetTransmitionState(false);
            ProgressDialog.DoEndSafe();
        }

        /// <summary>
        /// Encodes all fields, sends them behind the RC command in one telegram and, when the
        /// developer-version setting is on, verifies the result by reading SC back. Unlike the read
        /// path, failures only set error text; the device's InitMeasData still runs at the end.
        /// </summary>
        protected override void DoWriteToDevice()
        {
            QUAREBEXComErrorStringProvider errorProvider = new QUAREBEXComErrorStringProvider();

            // Anzahl Schritte vorneweg im Progress Dialog setzen
            ProgressDialog.DoBeginSafe(0, 5);

            // Serielle Schnittstelle Testen öffnet und schliesst sie
            ProgressDialog.DoIncrementSafe(1);
            // Same port pre-check as in the read path, done before any telegram is built.
            if (this.Port.ErrorCode != EFAComEnumsError.COM_OK)
            {
                string errorString = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, "Open");
                ProgressDialog.DoSetErrorTextSafe(errorString);
                ProgressDialog.SetTransmitionState(false);
                ProgressDialog.DoEndSafe();

                thrRead.Abort();
            }

            QUAREBEXTelegramm918X aktTelegramm = new QUAREBEXTelegramm918X();
            aktTelegramm.DeviceAddress = (byte)this.Device.DeviceAdress;

            // Zeichenkette zu Senden vorbereiten
            String CMD = "RC";
            // The getter re-encodes every field into Send_Dev_ConfigDevice before returning it, so
            // the characters sent reflect the field values at this moment.
            char[] ConfigDeviceCharArray = GetDevSendChars;
            // Capacity is the configuration characters plus the two command letters: "RC" followed
            // by 410 characters gives a 412-character command.
            StringBuilder comString = new StringBuilder(ConfigDeviceCharArray.Length + 2);
            comString.Append(CMD);
            comString.Append(ConfigDeviceCharArray);

            // Gerät parametrieren
            aktTelegramm.CreateCommand(comString.ToString());
            // DoIncrementSafe gets explicit step values here, unlike the DoIncrementNextSafe calls
            // of the read path.
            ProgressDialog.DoIncrementSafe(2);            
            if (!Port.ReadWrite(aktTelegramm) || aktTelegramm.ErrorCode != EFAComEnumsError.COM_OK)
            {
                string errorString = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, aktTelegramm);
                ProgressDialog.DoSetErrorTextSafe(errorString);
            }

            ProgressDialog.DoIncrementSafe(3);
            // Read-back verification runs only when the developer-version setting is on; otherwise
            // the send result alone decides the error text.
            if (AppGlobal.AppProgSettings.IsEntwicklerVersion)
            {
                // Kurz warten bis Gerät sich von Sendebefehl erholt hat und wieder bereit ist zu empfangen
                System.Threading.Thread.Sleep(3000);

                // Gerät Check Konfiguration vom Gerät auslesen
                aktTelegramm.CreateCommand("SC");
                // SC fetches the configuration the device now holds, for comparison with what was
                // sent.
                if (!Port.ReadWrite(aktTelegramm) || aktTelegramm.ErrorCode != EFAComEnumsError.COM_OK)
                {
                    string errorString = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, aktTelegramm);
                    ProgressDialog.DoSetErrorTextSafe(errorString);
                }

                if (aktTelegramm.ResponseData != null && aktTelegramm.ResponseData.Length > 0)
                {
                    char[] reciveCharArray = aktTelegramm.ResponseData.ToCharArray();

                    // Different lengths are reported once and the character comparison is skipped,
                    // since positions would not line up.
                    if (reciveCharArray.Length != ConfigDeviceCharArray.Length)
                    {
                        ProgressDialog.DoSetErrorTextSafe(String.Format(Resources.Properties.Resources.SEND_Check_Len, ConfigDeviceCharArray.Length, reciveCharArray.Length));
                    }
                    else
                    {
                        // Every differing position is reported separately, so one send can produce
                        // many error texts.
                        for (int i = 0; i < ConfigDeviceCharArray.Length; i++)
                        {
                            if (ConfigDeviceCharArray[i] != reciveCharArray[i])
                            {
                                // Each report names the index, the sent and the received
                                // character; a mismatch at 374 with '2' sent and '3' received
                                // yields " Adr 374 S 2 H 3 | ".
                                ProgressDialog.DoSetErrorTextSafe(String.Format(Resources.Properties.Resources.SEND_Check_Content, String.Format(" Adr {0} S {1} H {2} | ",i, ConfigDeviceCharArray[i], reciveCharArray[i])));
                            }
                        }
                    }
                }
            }

            // Runs whether or not the send succeeded, handing this object to the device.
            if (this.Device != null)
                this.Device.InitMeasData(this);

            ProgressDialog.SetTransmitionState(false);
            ProgressDialog.DoEndSafe();
        }
        #endregion

        #region Funktion - GetDataTableForPrint PRINT
        // Alle Parameter eines Observergerätes welches durch diese Klasse verwaltet wird ausdrucken
        // Muss abgeleitete Funktion implementieren, welche diese Klasse wiederum ruft
        public override DataTable GetDataTableForPrint()
        {
            // Rows are appended to the helper in call order and GetTable returns them at the end;
            // AddKategorieParameter calls carry a category label, AddParameter calls do not.
            QUAREBEXPrintDeviceParameterHelper printParaHelper  = new QUAREBEXPrintDeviceParameterHelper(this);

            // Reused for every row's display text; each branch below assigns it before it is
            // printed.
            String KeyStr;

            // Geräteparark Abfrage gewählt soll die Gerätekomponenten hinzuzufügen
            if (this.Info_Source_Current == EFAParaSource.Devive)
                printParaHelper.AddKategorieParameter(DEVICETYP + " " + Resources.Properties.Resources.GeraeteInfo, Resources.Properties.Resources.Softwareversion, this.BOX_Terminal_Typ);

            // Geräteklasse dann hinzufügen und basis Angaben zum Dialog hinzufügen - Namen, Beschreibung, Artikelnumer, Seriennummer
            if (this.Info_Name != null)
                printParaHelper.AddParameter(Resources.Properties.Resources.Geraetebezeichnung, this.Info_Name);

            if (this.Info_Description != null)
                printParaHelper.AddParameter(Resources.Properties.Resources.ReportBeschreibungParameter, this.Info_Description);


            /***********************************************
             * Block parameter 
            * * *********************************************/
            int val = this.Input.Value;

            // Input 1 prints as process input, 2 as potentiometer, 0 and any other value as DMS.
            switch (val)
            {
                // AD Werte und Normalisiert
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Input_rb_Typ_Process;
                    break;
                // Potentiometer
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Input_rb_Typ_Pot;
                    break;
                // DMS 4 Leiter
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Input_rb_Typ_Dms;
                    break;
            }
            // The input kind row carries the input category label; the detail rows below follow as
            // plain rows.
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Input_tp, Resources.Properties.Resources.PARA9181_Input_gb_Typ, KeyStr);


            // Process-input detail rows appear only when Input is exactly 1.
            if (this.Input.Value == 1)
            {
                // AD Werte Prozess Input

                if (this.Input_Type.Value)
                {
                    // Amper
                    KeyStr = Resources.Properties.Resources.PARA9181_Input_rb_Typ_Process_Amper;
                }
                else
                {
                    // Volt
                    KeyStr = Resources.Properties.Resources.PARA9181_Input_rb_Typ_Process_Volt;
                }
                printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Input_gb_Typ_Process_Input, KeyStr);

                // The voltage range row appears only for voltage input, that is when Input_Type is
                // false.
                if (!this.Input_Type.Value)
                {
                    // Volt Bereiche anzeigen
                    val = this.Input_Range.Value;

                    // Ranges 1 and 2 select their own texts; 0 and any other value select the
                    // Range_1_V text.
                    switch (val)
                    {
                        case 1:
                            KeyStr = Resources.Properties.Resources.PARA9181_Input_rb_Typ_Process_Range_5_V;
                            break;
                        case 2:
                            KeyStr = Resources.Properties.Resources.PARA9181_Input_rb_Typ_Process_Range_10_V;
                            break;
                        default:
                            KeyStr = Resources.Properties.Resources.PARA9181_Input_rb_Typ_Process_Range_1_V;
                            break;
                    }
                    printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Input_gb_Typ_Process_Range, KeyStr);
                }
            }

            // The DMS range row appears only for Input 0; an Input above 2 prints as DMS above but
            // gets no range row here.
            if (this.Input.Value == 0)
            {
                // DMS Bereich anzeigen
                val = this.Input_Range_V.Value ;

                // Values 1 to 4 pick their own range texts; 0 and any other value pick the
                // Range_30 text.
                switch (val)
                {
                    case 1:
                        KeyStr = Resources.Properties.Resources.PARA9181_Input_rd_Typ_Dms_Range_60;
                        break;
                    case 2:
                        KeyStr = Resources.Properties.Resources.PARA9181_Input_rd_Typ_Dms_Range_120;
                        break;
                    case 3:
                        KeyStr = Resources.Properties.Resources.PARA9181_Input_rd_Typ_Dms_Range_300;
                        break;
                    case 4:
                        KeyStr = Resources.Properties.Resources.PARA9181_Input_rd_Typ_Dms_Range_500;
                        break;
                    default:
                        KeyStr = Resources.Properties.Resources.PARA9181_Input_rd_Typ_Dms_Range_30;
                        break;
                }

                printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Input_gb_Typ_Dms_Range, KeyStr);
            }


            /***********************************************
             * Block parameter 
            * * *********************************************/
            KeyStr = Disp_Lin_Points.ToGUIString(0);
            // Lin point count printed as a plain integer with 0 decimals.
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Display_tp, Resources.Properties.Resources.PARA9181_Display_gb_LinPoints, KeyStr);

            int points = Disp_Lin_Points.Value;
            // Input points use decimals derived from the input configuration: Input 0 with
            // Input_Range_V 2 gives 1, so a stored 1234 prints as 123.4.
            int komma = GetDisplayInputDecimalPlace();

            // Input Points eintragen
            for (int mycounter = 0; mycounter < points; mycounter++)
            {
                // All input points print first, then the outputs in a second loop; each row label
                // gets the 1-based point number.
                KeyStr = Disp_Inp_P[mycounter].ToGUIString(komma);
                printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Display_tp, Resources.Properties.Resources.PARA9181_Display_dgw_LinPoints_ColumnText_0 + " " + (mycounter + 1), KeyStr);
            }

            // Output Points eintragen
            for (int mycounter = 0; mycounter < points; mycounter++)
            {
                // Output points scale by Disp_Decimalpoint: 2500 with 2 decimals prints as 25.00.
                KeyStr = Disp_Out_P[mycounter].ToGUIString(this.Disp_Decimalpoint.Value);
                printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Display_tp, Resources.Properties.Resources.PARA9181_Display_dgw_LinPoints_ColumnText_1 + " " + (mycounter + 1), KeyStr);
            }

            val = Disp_Round.Value;

            // 1, 2 and 3 select their own rounding texts; any other value the Round_01 text.
            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Display_rb_Round_02;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Display_rb_Round_05;
                    break;
                case 3:
                    KeyStr = Resources.Properties.Resources.PARA9181_Display_rb_Round_10;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Display_rb_Round_01;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Display_tp, Resources.Properties.Resources.PARA9181_Display_gb_Round, KeyStr);

            // Filter values print unscaled.
            KeyStr = Disp_Filter_P.ToGUIString(0);
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Display_tp, Resources.Properties.Resources.PARA9181_Display_gb_Filter_P, KeyStr);

            KeyStr = Disp_Filter_E.ToGUIString(0);
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Display_tp, Resources.Properties.Resources.PARA9181_Display_gb_Filter_E, KeyStr);


            /********************************************************************
             * Block parameter 
             * *****************************************************************/
            KeyStr = Setpoint_1.ToGUIString(this.Disp_Decimalpoint.Value);
            // Setpoint value with the display decimals: 1500 with Disp_Decimalpoint 1 prints as
            // 150.0.
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_1, Resources.Properties.Resources.PARA9181_Setpoints_gb_Value, KeyStr);

            // Standby
            val = this.Setpoint_Mode_1.Value[0];

            // Only 1 means standby on; any other digit prints as off.
            if (val == 1)
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Standby_On;
            else
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Standby_Off;
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_1, Resources.Properties.Resources.PARA9181_Setpoints_gb_Standby, KeyStr);

            // Show
            val = this.Setpoint_Mode_1.Value[1];

            // Show modes 1 to 5 have their own texts; 0 and any other value print as Show_Fast.
            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Netto;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Brutto;
                    break;
                case 3:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Max;
                    break;
                case 4:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Min;
                    break;
                case 5:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Max_Min;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Fast;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_1, Resources.Properties.Resources.PARA9181_Setpoints_gb_Show, KeyStr);

            // Zeitverzögerung - Hystersie
            val = this.Setpoint_Mode_1.Value[2];

            // 1 and 2 select the two hysteresis texts; any other value prints as delay.
            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Hyst_1;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Hyst_2;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Delay;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_1, Resources.Properties.Resources.PARA9181_Setpoints_gb_DelHys, KeyStr);

            // Logik
            val = this.Setpoint_Mode_1.Value[3];

            // Logic 1 prints as high, every other value as low.
            if (val == 1)
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Logic_Hight;
            else
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Logic_Low;
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_1, Resources.Properties.Resources.PARA9181_Setpoints_gb_Logic, KeyStr);

            // Aktiv
            val = this.Setpoint_Mode_1.Value[4];

            // Activation 1 to 5 have their own texts; 0 and any other value print as off.
            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_On;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_OnLatch;
                    break;
                case 3:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_RSCom;
                    break;
                case 4:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_Over;
                    break;
                case 5:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_OverLatch;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_Off;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_1, Resources.Properties.Resources.PARA9181_Setpoints_gb_Activ, KeyStr);




            /***********************************************
             * Block parameter 
            * * *********************************************/
            KeyStr = Setpoint_2.ToGUIString(Disp_Decimalpoint.Value);
            // Setpoints 2, 3 and 4 repeat the value row and the same five mode rows as setpoint 1,
            // each under its own category label.
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_2, Resources.Properties.Resources.PARA9181_Setpoints_gb_Value, KeyStr);

            // Standby
            val = Setpoint_Mode_2.Value[0];

            if (val == 1)
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Standby_On;
            else
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Standby_Off;
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_2, Resources.Properties.Resources.PARA9181_Setpoints_gb_Standby, KeyStr);

            // Show
            val = Setpoint_Mode_2.Value[1];

            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Netto;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Brutto;
                    break;
                case 3:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Max;
                    break;
                case 4:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Min;
                    break;
                case 5:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Max_Min;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Fast;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_2, Resources.Properties.Resources.PARA9181_Setpoints_gb_Show, KeyStr);

            // Zeitverzögerung - Hystersie
            val = Setpoint_Mode_2.Value[2];

            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Hyst_1;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Hyst_2;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Delay;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_2, Resources.Properties.Resources.PARA9181_Setpoints_gb_DelHys, KeyStr);

            // Logik
            val = Setpoint_Mode_2.Value[3];

            if (val == 1)
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Logic_Hight;
            else
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Logic_Low;
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_2, Resources.Properties.Resources.PARA9181_Setpoints_gb_Logic, KeyStr);

            // Aktiv
            val = Setpoint_Mode_2.Value[4];

            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_On;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_OnLatch;
                    break;
                case 3:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_RSCom;
                    break;
                case 4:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_Over;
                    break;
                case 5:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_OverLatch;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_Off;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_2, Resources.Properties.Resources.PARA9181_Setpoints_gb_Activ, KeyStr);



            /***********************************************
             * Block parameter 
            * * *********************************************/
            KeyStr = Setpoint_3.ToGUIString(Disp_Decimalpoint.Value);
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_3, Resources.Properties.Resources.PARA9181_Setpoints_gb_Value, KeyStr);

            // Standby
            val = Setpoint_Mode_3.Value[0];

            if (val == 1)
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Standby_On;
            else
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Standby_Off;
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_3, Resources.Properties.Resources.PARA9181_Setpoints_gb_Standby, KeyStr);

            // Show
            val = Setpoint_Mode_3.Value[1];

            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Netto;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Brutto;
                    break;
                case 3:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Max;
                    break;
                case 4:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Min;
                    break;
                case 5:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Max_Min;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Fast;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_3, Resources.Properties.Resources.PARA9181_Setpoints_gb_Show, KeyStr);

            // Zeitverzögerung - Hystersie
            val = Setpoint_Mode_3.Value[2];

            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Hyst_1;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Hyst_2;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Delay;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_3, Resources.Properties.Resources.PARA9181_Setpoints_gb_DelHys, KeyStr);

            // Logik
            val = Setpoint_Mode_3.Value[3];

            if (val == 1)
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Logic_Hight;
            else
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Logic_Low;
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_3, Resources.Properties.Resources.PARA9181_Setpoints_gb_Logic, KeyStr);

            // Aktiv
            val = Setpoint_Mode_3.Value[4];

            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_On;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_OnLatch;
                    break;
                case 3:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_RSCom;
                    break;
                case 4:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_Over;
                    break;
                case 5:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_OverLatch;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_Off;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_3, Resources.Properties.Resources.PARA9181_Setpoints_gb_Activ, KeyStr);



            /********************************************************************
             * Block parameter 
             * *****************************************************************/
            KeyStr = Setpoint_4.ToGUIString(Disp_Decimalpoint.Value);
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_4, Resources.Properties.Resources.PARA9181_Setpoints_gb_Value, KeyStr);

            // Standby
            val = Setpoint_Mode_4.Value[0];

            if (val == 1)
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Standby_On;
            else
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Standby_Off;
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_4, Resources.Properties.Resources.PARA9181_Setpoints_gb_Standby, KeyStr);

            // Show
            val = Setpoint_Mode_4.Value[1];

            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Netto;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Brutto;
                    break;
                case 3:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Max;
                    break;
                case 4:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Min;
                    break;
                case 5:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Max_Min;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Show_Fast;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_4, Resources.Properties.Resources.PARA9181_Setpoints_gb_Show, KeyStr);

            // Zeitverzögerung - Hystersie
            val = Setpoint_Mode_4.Value[2];

            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Hyst_1;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Hyst_2;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_DelHys_Delay;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_4, Resources.Properties.Resources.PARA9181_Setpoints_gb_DelHys, KeyStr);

            // Logik
            val = Setpoint_Mode_4.Value[3];

            if (val == 1)
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Logic_Hight;
            else
                KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Logic_Low;
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_4, Resources.Properties.Resources.PARA9181_Setpoints_gb_Logic, KeyStr);

            // Aktiv
            val = Setpoint_Mode_4.Value[4];

            switch (val)
            {
                case 1:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_On;
                    break;
                case 2:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_OnLatch;
                    break;
                case 3:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_RSCom;
                    break;
                case 4:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_Over;
                    break;
                case 5:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_OverLatch;
                    break;
                default:
                    KeyStr = Resources.Properties.Resources.PARA9181_Setpoints_rb_Activ_Off;
                    break;
            }
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Setpoints_tp_4, Resources.Properties.Resources.PARA9181_Setpoints_gb_Activ, KeyStr);



            /***********************************************
             * Block parameter 
            * * *********************************************/
            if (Analog_Output_Type.Value == 1)
                KeyStr = Resources.Properties.Resources.PARA9181_Analog_lst_Typ_ListItem_1;
            else
                KeyStr = Resources.Properties.Resources.PARA9181_Analog_lst_Typ_ListItem_0;
            // Analog type 1 selects list item 1, any other value list item 0; this row opens the
            // analog category.
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Analog_tp, Resources.Properties.Resources.PARA9181_Analog_gb_Typ, KeyStr);

            // Analog limits use the display decimals like the setpoints.
            KeyStr = Analog_Output_Hi.ToGUIString(Disp_Decimalpoint.Value);
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Analog_tp, Resources.Properties.Resources.PARA9181_Analog_gb_Hi, KeyStr);

            KeyStr = Analog_Output_Lo.ToGUIString(Disp_Decimalpoint.Value);
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Analog_tp, Resources.Properties.Resources.PARA9181_Analog_gb_Lo, KeyStr);

            // The filter flag prints as on or off.
            if (this.Analog_Output_Filter.Value)
                KeyStr = Resources.Properties.Resources.PARA9181_Analog_rb_Filter_On;
            else
                KeyStr = Resources.Properties.Resources.PARA9181_Analog_rb_Filter_Off;
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Analog_tp, Resources.Properties.Resources.PARA9181_Analog_gb_Filter, KeyStr);


            /***********************************************
             * Block parameter 
            * * *********************************************/

            String[] logicFuncTranslate = { Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_0,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_1,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_2,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_3,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_4,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_5,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_6,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_7,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_8,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_9,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_10,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_11,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_12,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_13,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_14,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_15,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_16,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_17,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_18,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_19,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_20,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_21,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_22,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_23,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_24,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_25,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_26,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_27,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_28,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_29,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_30,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_31,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_32,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_33,
                                            Resources.Properties.Resources.PARA9181_Logic_lst_Function_1_ListItem_34
                                          };

            // Logik Funktion 1
            KeyStr = logicFuncTranslate[Logic_Funct_1.Value];
            // The 35 texts are indexed directly by each logic function value, so a value outside 0
            // to 34 throws IndexOutOfRangeException here. Only function 1 carries the category
            // label; functions 2 to 4 follow as plain rows.
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Logic_tp, Resources.Properties.Resources.PARA9181_Logic_lbl_Function_1, KeyStr);

            // Logik Funktion 2
            KeyStr = logicFuncTranslate[Logic_Funct_2.Value];
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Logic_lbl_Function_2, KeyStr);

            // Logik Funktion 3
            KeyStr = logicFuncTranslate[Logic_Funct_3.Value];
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Logic_lbl_Function_3, KeyStr);

            // Logik Funktion 4
            KeyStr = logicFuncTranslate[Logic_Funct_4.Value];
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Logic_lbl_Function_4, KeyStr);

            // Logik Druck Datum anzeigen
            if (Logic_Print_Date.Value)
                KeyStr = Resources.Properties.Resources.PARA9181_Logic_rb_PrintDate_Yes;
            else
                KeyStr = Resources.Properties.Resources.PARA9181_Logic_rb_PrintDate_No;

            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Logic_tp, Resources.Properties.Resources.PARA9181_Logic_gb_Print, KeyStr);


            /***********************************************
             * Block parameter 
            * * *********************************************/
            if (Over_Set.Value)
                KeyStr = Resources.Properties.Resources.PARA9181_Over_rb_Show_On;
            else
                KeyStr = Resources.Properties.Resources.PARA9181_Over_rb_Show_Off;

            // Over section: the show flag opens the category, then min and max follow as plain
            // rows with the display decimals.
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Over_tp, Resources.Properties.Resources.PARA9181_Over_gb_Show, KeyStr);

            KeyStr = Over_Min.ToGUIString(Disp_Decimalpoint.Value);
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Over_gb_Min, KeyStr);

            KeyStr = Over_Max.ToGUIString(Disp_Decimalpoint.Value);
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Over_gb_Max, KeyStr);


            /********************************************************************
             * Block parameter 
             * *****************************************************************/
            printParaHelper.AddKategorieParameter(Resources.Properties.Resources.PARA9181_Lock_tp, Resources.Properties.Resources.PARA9181_Lock_gb_Pwd, Resources.Properties.Resources.PRINT_ParameterPassword);

            // The password row above prints a fixed resource text, never Secure_UserCode; each
            // lock flag then prints as on or off, and Secure_unknown has no row.
            if (this.Secure_Setpoint1.Value)
                KeyStr = Resources.Properties.Resources.Ein;
            else
                KeyStr = Resources.Properties.Resources.Aus;
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Lock_chk_1, KeyStr);

            if (this.Secure_Setpoint2.Value)
                KeyStr = Resources.Properties.Resources.Ein;
            else
                KeyStr = Resources.Properties.Resources.Aus;
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Lock_chk_2, KeyStr);

            if (this.Secure_Setpoint3.Value)
                KeyStr = Resources.Properties.Resources.Ein;
            else
                KeyStr = Resources.Properties.Resources.Aus;
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Lock_chk_3, KeyStr);

            if (this.Secure_Setpoint4.Value)
                KeyStr = Resources.Properties.Resources.Ein;
            else
                KeyStr = Resources.Properties.Resources.Aus;
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Lock_chk_4, KeyStr);

            if (this.Secure_Input.Value)
                KeyStr = Resources.Properties.Resources.Ein;
            else
                KeyStr = Resources.Properties.Resources.Aus;
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Lock_chk_5, KeyStr);

            if (this.Secure_Scala.Value)
                KeyStr = Resources.Properties.Resources.Ein;
            else
                KeyStr = Resources.Properties.Resources.Aus;
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Lock_chk_6, KeyStr);

            if (this.Secure_Filter_P_E.Value)
                KeyStr = Resources.Properties.Resources.Ein;
            else
                KeyStr = Resources.Properties.Resources.Aus;
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Lock_chk_7, KeyStr);

            if (this.Secure_Analog_Output.Value)
                KeyStr = Resources.Properties.Resources.Ein;
            else
                KeyStr = Resources.Properties.Resources.Aus;
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Lock_chk_8, KeyStr);

            if (this.Secure_RS_Output.Value)
                KeyStr = Resources.Properties.Resources.Ein;
            else
                KeyStr = Resources.Properties.Resources.Aus;
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Lock_chk_9, KeyStr);

            if (this.Secure_Logic_Functions.Value)
                KeyStr = Resources.Properties.Resources.Ein;
            else
                KeyStr = Resources.Properties.Resources.Aus;
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Lock_chk_10, KeyStr);

            if (this.Secure_TaraLock.Value)
                KeyStr = Resources.Properties.Resources.Ein;
            else
                KeyStr = Resources.Properties.Resources.Aus;
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Lock_chk_Tara, KeyStr);

            if (this.Secure_TotalLock.Value)
                KeyStr = Resources.Properties.Resources.Ein;
            else
                KeyStr = Resources.Properties.Resources.Aus;
            printParaHelper.AddParameter(Resources.Properties.Resources.PARA9181_Lock_chk_All, KeyStr);


            printParaHelper.AddParameter("", "");

            return printParaHelper.GetTable();
        }
        #endregion

        #region Neues Anwentungsspezifisches Interface
        /// <summary>
        /// Same constant the base constructor received.
        /// </summary>
        public string ParameterIdentification
        {
            get { return PARAMETERIDENT ;}
        }

        public string DeviceTypName
        {
            get { return DEVICETYP ; }
        }

        /// <summary>
        /// Delegates to the base Load and returns its result; any exception reaches the caller.
        /// </summary>
        public bool LoadParameter(string ParaFileWithPath)
        {
            try
            {
                return this.Load(ParaFileWithPath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       #endregion


        #region neue Datentypen für 9181 bzw 9180
        // Generischer Datentyp - Bool
        public class Bool9181 : IData9181
        {
            /// <summary>
            /// Boolean field bound to one character at Adress; Len is stored, but the bool encode
            /// and decode helpers look only at Adress.
            /// </summary>
            protected readonly int _Adress;
            protected readonly int _Len;
            /// <summary>
            /// Public so the encode and decode helpers and other code read and write it directly.
            /// </summary>
            public bool Value;

            public Bool9181(int Adress, int Len)
            {
                _Adress = Adress;
                _Len    = Len;
            }

            #region IData Members
            public int Adress
            {
                get { return _Adress; }
            }

            public int Len
            {
                get { return _Len; }
            }

            public Type Typ
            {
                get { return Value.GetType() ;}
            }
            #endregion

        }

        // Generischer Datentyp int
        public class Int9181 : IData9181
        {
            /// <summary>
            /// Unsigned digit field of Len characters, stored lowest digit first; powers of ten are
            /// applied only in the ToGUI and SetToDeviceValue conversions.
            /// </summary>
            protected readonly int _Adress;
            protected readonly int _Len;
            public Int32 Value;

            public Int9181(int Adress, int Len)
            {
                _Adress = Adress;
                _Len = Len;
            }

            #region IData Members
            public int Adress
            {
                get { return _Adress; }
            }

            public int Len
            {
                get { return _Len; }
            }

            public Type Typ
            {
                get { return Value.GetType() ;}
            }
            #endregion

            /// <summary>
            /// Divides by 10^komma in double and formats with the current culture's default format:
            /// Value 1234 with komma 2 gives "12.34" (or "12,34" in a comma culture), and trailing
            /// zeros are not padded, so 1200 gives "12".
            /// </summary>
            public string ToGUIString(int komma)
            {
                return (Value / Math.Pow(10, komma)).ToString();
            }

            /// <summary>
            /// Same scaling as ToGUIString but returned as decimal: 1234 with komma 3 gives 1.234.
            /// </summary>
            public decimal ToGUIValue(int komma)
            {
                return (decimal)(Value / Math.Pow(10, komma));
            }

            /// <summary>
            /// Takes the control's DecimalPlaces as komma, so the shown value matches the control's
            /// precision.
            /// </summary>
            public decimal ToGUIValue(NumUpDownEx ctrl)
            {
                return (decimal)(Value / Math.Pow(10, ctrl.DecimalPlaces ));
            }

            /// <summary>
            /// Inverse of ToGUIValue: multiplies by 10^komma and truncates toward zero, so 12.345
            /// with komma 2 becomes 1234. The parameter named Value shadows the field, hence
            /// this.Value on the left; the result is always true.
            /// </summary>
            public Boolean SetToDeviceValue(Decimal Value, int komma)
            {
                this.Value = (int)( Value * (Decimal)Math.Pow(10, komma));
                return true;
            }

            /// <summary>
            /// Same conversion using the control's current Value and DecimalPlaces.
            /// </summary>
            public Boolean SetToDeviceValue(NumUpDownEx ctrl)
            {
                this.Value = (int)(ctrl.Value * (Decimal)Math.Pow(10, ctrl.DecimalPlaces));
                return true;
            }
        }

        // Generischer Datentyp Integer Array
        public class IntArray9181 : IData9181
        {
            /// <summary>
            /// Holds Len single-digit values from consecutive characters; Value stays null until it
            /// is decoded or set.
            /// </summary>
            protected readonly int _Adress;
            protected readonly int _Len;
            public int[] Value;

            public IntArray9181(int Adress, int Len)
            {
                _Adress = Adress;
                _Len = Len;
            }

            #region IData Members
            public int Adress
            {
                get { return _Adress; }
            }

            public int Len
            {
                get { return _Len; }
            }

            public Type Typ
            {
                get { return Value.GetType() ;}
            }
            #endregion
        }


        // Generischer Datentyp signed int
        public class SignInt9181 : IData9181
        {
            /// <summary>
            /// Signed field: the first Len-1 characters hold digits lowest first, the last
            /// character holds the sign, ':' for negative and '0' for positive.
            /// </summary>
            protected readonly int _Adress;
            protected readonly int _Len;
            public Int32 Value;

            public SignInt9181(int Adress, int Len)
            {
                _Adress = Adress;
                _Len = Len;
            }

            #region IData Members
            public int Adress
            {
                get { return _Adress; }
            }

            public int Len
            {
                get { return _Len; }
            }

            public Type Typ
            {
                get { throw new Exception("The method or operation is not implemented."); }
            }
            #endregion

            /// <summary>
            /// Formats with exactly komma decimals, no group separator and the current culture's
            /// decimal separator: -1234 with komma 2 gives "-12.34" or "-12,34", and 1200 gives
            /// "12.00" because "N" pads trailing zeros, unlike Int9181.ToGUIString.
            /// </summary>
            public string ToGUIString(int komma)
            {
                NumberFormatInfo info = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
                // A new NumberFormatInfo starts from culture-independent settings; only the
                // decimal separator is taken over from the current culture.
                NumberFormatInfo x    = new NumberFormatInfo();

                x.NumberGroupSeparator   = "";
                x.NumberDecimalSeparator = info.NumberDecimalSeparator;

                return (Value / Math.Pow(10, komma)).ToString("N" + komma, x);
            }

            /// <summary>
            /// Scales to decimal: -1234 with komma 2 gives -12.34.
            /// </summary>
            public decimal ToGUIValue(int komma)
            {
                return (decimal)(Value / Math.Pow(10, komma));
            }

            public decimal ToGUIValue(NumUpDownEx ctrl)
            {
                return (decimal)(Value / Math.Pow(10, ctrl.DecimalPlaces));
            }

            /// <summary>
            /// Truncates toward zero after scaling: -12.345 with komma 2 becomes -1234.
            /// </summary>
            public Boolean SetToDeviceValue(Decimal Value, int komma)
            {
                this.Value = (int)(Value * (Decimal)Math.Pow(10, komma));
                return true;
            }

            public Boolean SetToDeviceValue(NumUpDownEx ctrl)
            {
                this.Value = (int)(ctrl.Value * (Decimal)Math.Pow(10, ctrl.DecimalPlaces));
                return true;
            }
        }

        /// <summary>
        /// Common view used by the encode and decode loops: Adress is the start index in the
        /// configuration string, Len the number of characters.
        /// </summary>
        public interface IData9181
        {
            int Adress { get; }
            int Len { get; }
            Type Typ { get; }
        }
        #endregion

        #region Support für alle umbaren Daten
        /// <summary>
        /// Master list of every mapped field; InitValuesFromDeviceChars and SetValuesToDeviceChars
        /// walk it, so a new mapped field is transferred only once it is added to this list in
        /// InitHelperArrays.
        /// </summary>
        private IData9181[] iDataPara;

        /// <summary>
        /// Index views over the 30 input and 30 output points, so point n is Disp_Inp_P[n-1]; they
        /// hold the same objects as the named fields, not copies.
        /// </summary>
        public SignInt9181[] Disp_Inp_P;
        public SignInt9181[] Disp_Out_P;

        /// <summary>
        /// Sign characters written to and read from the last position of every SignInt9181 field.
        /// </summary>
        const char DEVICECHAR_MINUS = ':';
        const char DEVICECHAR_PLUS  = '0';

        /// <summary>
        /// Encodes on every access and returns the shared buffer itself, not a copy; a later encode
        /// changes the same array the caller holds.
        /// </summary>
        public char[] GetDevSendChars
        {
            get
            {
                SetValuesToDeviceChars();
                return this.Send_Dev_ConfigDevice;
            }
        }

        /// <summary>
        /// Builds the three reference arrays; it must run before any encode or decode, and again if
        /// a named field object is ever replaced.
        /// </summary>
        public void InitHelperArrays()
        {
            Disp_Inp_P = new SignInt9181[] {  Disp_INP_P_01,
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
                                              Disp_INP_P_30};


            Disp_Out_P = new SignInt9181[] {  Disp_OUT_P_01,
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
                                              Disp_OUT_P_30 };

            // The listing order does not affect the result because no two fields share a position
            // in the configuration string.
            iDataPara = new IData9181[] { Disp_INP_P_01,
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
                                          Analog_Output_Filter,
                                          Analog_Output_Hi,
                                          Analog_Output_Lo,
                                          Analog_Output_Type,
                                          Disp_Decimalpoint,
                                          Disp_Filter_E,
                                          Disp_Filter_P,
                                          Disp_Round,
                                          Input,
                                          Input_Range,
                                          Input_Range_V,
                                          Input_Type,
                                          Logic_Funct_1,
                                          Logic_Funct_2,
                                          Logic_Funct_3,
                                          Logic_Funct_4,
                                          Logic_Print_Date,
                                          Over_Max,
                                          Over_Min,
                                          Over_Set,
                                          Secure_Analog_Output,
                                          Secure_Filter_P_E,
                                          Secure_Input,
                                          Secure_Logic_Functions,
                                          Secure_RS_Output,
                                          Secure_Scala,
                                          Secure_Setpoint1,
                                          Secure_Setpoint2,
                                          Secure_Setpoint3,
                                          Secure_Setpoint4,
                                          Secure_TaraLock,
                                          Secure_TotalLock,
                                          Secure_unknown,
                                          Secure_UserCode,
                                          Setpoint_1,
                                          Setpoint_1_DelHys,
                                          Setpoint_2,
                                          Setpoint_2_DelHys,
                                          Setpoint_3,
                                          Setpoint_3_DelHys,
                                          Setpoint_4,
                                          Setpoint_4_DelHys,
                                          Setpoint_Mode_1,
                                          Setpoint_Mode_2,
                                          Setpoint_Mode_3,
                                          Setpoint_Mode_4 };
        }

        // Anzahkl der Nachkomma Stellen anhand Input abfragen
        public int GetDisplayInputDecimalPlace()
        {
            // Picks input decimals: Input 0 (DMS) gives 2 for Input_Range_V 0 or 1 and 1
            // otherwise; Input 1 gives 2 when Input_Type is true or Input_Range is 2, else 3; any
            // other Input gives 3.
            int val = Input.Value;

            int komma = 3;

            switch (val)
            {
                // DMS 4 Leiter
                case 0:
                    // For example Input 0 with Input_Range_V 3 yields 1 decimal place.
                    val = Input_Range_V.Value;

                    switch (val)
                    {
                        // Ranges 0 and 1 share two decimal places.
                        case 0:
                        case 1:
                            komma = 2;
                            break;
                        default:
                            komma = 1;
                            break;
                    }
                    break;
                // AD Werte Prozess und Normalisiert
                case 1:
                    if (Input_Type.Value == true)
                        komma = 2;
                    else
                        if (Input_Range.Value == 2)
                            komma = 2;
                        else
                            komma = 3;
                    break;
                // Potentiometer
                default:
                    komma = 3;
                    break;
            }

            return komma;
        }

        /// <summary>
        /// Copies the TT and NB replies into the BOX_ fields as new strings and decodes every field
        /// in iDataPara from Dev_ConfigDevice, which must hold at least 410 characters; the result
        /// is always true.
        /// </summary>
        public bool InitValuesFromDeviceChars()
        {
            StringBuilder strBuilder;

            // A null reply leaves the matching BOX_ field as it was.
            if (this.Dev_Terminal_Typ != null)
            {
                strBuilder = new StringBuilder(this.Dev_Terminal_Typ.Length);
                strBuilder.Append(this.Dev_Terminal_Typ);
                this.BOX_Terminal_Typ = strBuilder.ToString();
            }

            if (this.Dev_Installed_Cards != null)
            {
                strBuilder = new StringBuilder(this.Dev_Installed_Cards.Length);
                strBuilder.Append(this.Dev_Installed_Cards);
                this.BOX_Installed_Cards = strBuilder.ToString();
            }

            // Dispatch by runtime type; the four field classes do not derive from each other, so
            // the order of the type tests does not change which branch is taken.
            foreach (IData9181 dataSet in iDataPara)
            {
                int adress = dataSet.Adress;

                if (dataSet is SignInt9181)
                {
                    ((SignInt9181)dataSet).Value = GetSignIntFromDeviceChars(dataSet.Adress, dataSet.Len);
                    continue;
                }

                if (dataSet is Int9181)
                {
                    ((Int9181)dataSet).Value = GetIntFromDeviceChars(dataSet.Adress, dataSet.Len);
                    continue;
                }

                if (dataSet is IntArray9181)
                {
                    ((IntArray9181)dataSet).Value = GetIntArrayFromDeviceChars(dataSet.Adress, dataSet.Len);
                    continue;
                }

                // Bool fields use only their address; Len is ignored.
                if (dataSet is Bool9181)
                {
                    ((Bool9181)dataSet).Value = GetBoolFromDeviceChars(dataSet.Adress);
                    continue;
                }
            }

            return true;
        }

        /// <summary>
        /// Encodes every field of iDataPara into Send_Dev_ConfigDevice; since the fields cover
        /// positions 0 to 409 without gaps, every character of the buffer is rewritten on each
        /// call.
        /// </summary>
        public bool SetValuesToDeviceChars()
        {
            // Allocated on the first call only; later calls refill the same array.
            if (Send_Dev_ConfigDevice == null)
            {
                Send_Dev_ConfigDevice = new char[SUPPORTET_CONFIGSTRING_LEN];
            }

            foreach (IData9181 dataSet in iDataPara)
            {
                if (dataSet is SignInt9181)
                {
                    SetSignIntToDeviceChars((SignInt9181)dataSet);
                    continue;
                }

                if (dataSet is Int9181)
                {
                    SetIntToDeviceChars((Int9181)dataSet);
                    continue;
                }

                if (dataSet is IntArray9181)
                {
                    SetIntArrayToDeviceChars((IntArray9181)dataSet);
                    continue;
                }

                if (dataSet is Bool9181)
                {
                    SetBoolToDeviceChars((Bool9181)dataSet);
                    continue;
                }
            }

            return true;
        }

        // helper Funktion - versteht device chars und wandelt sie um in int
        private int GetSignIntFromDeviceChars(int start, int len)
        {
            // Decodes a signed field: characters start to start+len-2 are digits read lowest
            // first, and the character at start+len-1 only decides the sign. "4321:" at len 5
            // gives 1*1000+2*100+3*10+4 = 1234, negated to -1234 by the ':'. A len of 1 or above 8
            // yields 0 before the sign test.
            int retValue = 0;

            switch (len)
            {
                case 2:
                    retValue = (Dev_ConfigDevice[start + 0] - '0') * 1;
                    break;

                case 3:
                    retValue = ((Dev_ConfigDevice[start + 1] - '0') * 10) + ((Dev_ConfigDevice[start + 0] - '0') * 1);
                    break;

                case 4:
                    retValue = ((Dev_ConfigDevice[start + 2] - '0') * 100) + ((Dev_ConfigDevice[start + 1] - '0') * 10) + ((Dev_ConfigDevice[start + 0] - '0') * 1);
                    break;

                case 5:
                    retValue = ((Dev_ConfigDevice[start + 3] - '0') * 1000) + ((Dev_ConfigDevice[start + 2] - '0') * 100) + ((Dev_ConfigDevice[start + 1] - '0') * 10) + ((Dev_ConfigDevice[start + 0] - '0') * 1);
                    break;

                case 6:
                    retValue = ((Dev_ConfigDevice[start + 4] - '0') * 10000) + ((Dev_ConfigDevice[start + 3] - '0') * 1000) + ((Dev_ConfigDevice[start + 2] - '0') * 100) + ((Dev_ConfigDevice[start + 1] - '0') * 10) + ((Dev_ConfigDevice[start + 0] - '0') * 1);
                    break;

                case 7:
                    retValue = ((Dev_ConfigDevice[start + 5] - '0') * 100000) + ((Dev_ConfigDevice[start + 4] - '0') * 10000) + ((Dev_ConfigDevice[start + 3] - '0') * 1000) + ((Dev_ConfigDevice[start + 2] - '0') * 100) + ((Dev_ConfigDevice[start + 1] - '0') * 10) + ((Dev_ConfigDevice[start + 0] - '0') * 1);
                    break;

                case 8:
                    retValue = ((Dev_ConfigDevice[start + 6] - '0') * 1000000) + ((Dev_ConfigDevice[start + 5] - '0') * 100000) + ((Dev_ConfigDevice[start + 4] - '0') * 10000) + ((Dev_ConfigDevice[start + 3] - '0') * 1000) + ((Dev_ConfigDevice[start + 2] - '0') * 100) + ((Dev_ConfigDevice[start + 1] - '0') * 10) + ((Dev_ConfigDevice[start + 0] - '0') * 1);
                    break;

                default:
                    break;
            }

            // Gibt dem Vorgang noch das richtige Vorzeichen 
            if (Dev_ConfigDevice[start + len - 1] == DEVICECHAR_MINUS)
                retValue *= -1;

            return retValue;
        }

        // Helper Funktion - Dev Config char int aus dem Wert rausholen - bestimmte Größe
        private bool SetSignIntToDeviceChars(SignInt9181 Data)
        {
            // Splits the magnitude into digits with valueArray[k] holding the 10^k digit, writes
            // them lowest first, then overwrites the last position with the sign. -1234 at len 5
            // gives digits 4,3,2,1,0, so "43210", and the last character becomes ':' for "4321:",
            // which GetSignIntFromDeviceChars reads back as -1234.
            char[] valueArray = new char[7];

            int value = Math.Abs(Data.Value);
            int start = Data.Adress;
            int len = Data.Len;

            // Each step takes the digit of the next lower power of ten and subtracts it; the slot
            // for 10^(len-1) is computed but then replaced by the sign, so a digit there is not
            // kept.
            if (len > 6)
            {
                valueArray[6] = (char)(value / 1000000);
                value = value - (valueArray[6] * 1000000);
            }

            if (len > 5)
            {
                valueArray[5] = (char)(value / 100000);
                value = value - (valueArray[5] * 100000);
            }

            if (len > 4)
            {
                valueArray[4] = (char)(value / 10000);
                value = value - (valueArray[4] * 10000);
            }

            if (len > 3)
            {
                valueArray[3] = (char)(value / 1000);
                value = value - (valueArray[3] * 1000);
            }

            if (len > 2)
            {
                valueArray[2] = (char)(value / 100);
                value = value - (valueArray[2] * 100);
            }

            if (len > 1)
            {
                valueArray[1] = (char)(value / 10);
                value = value - (valueArray[1] * 10);
            }

            // What remains is the units digit.
            valueArray[0] = (char)(value);

            // Digit values 0 to 9 become '0' to '9' by adding '0'.
            for (int i = 0; i < len; i++)
            {
                Send_Dev_ConfigDevice[start + i] = (char)(valueArray[i] + '0');
            }

            // Zufaet casten entweder minus Wert oder Plus Wert 
            if (Data.Value >= 0)
                Send_Dev_ConfigDevice[start + len - 1] = DEVICECHAR_PLUS;
            else
                Send_Dev_ConfigDevice[start + len - 1] = DEVICECHAR_MINUS;

            return true;
        }

        // helper Funktion - versteht device chars und wandelt sie um in int
        private int GetIntFromDeviceChars(int start, int len)
        {
            // Decodes an unsigned field of 1 to 7 characters lowest digit first: "4321" at len 4
            // gives 1*1000+2*100+3*10+4 = 1234. Other lengths return 0, and characters outside '0'
            // to '9' are not checked but enter the sum with their offset from '0'.
            int retValue = 0;

            switch (len)
            {
                case 1:
                    retValue = (Dev_ConfigDevice[start + 0] - '0') * 1;
                    break;

                case 2:
                    retValue = ((Dev_ConfigDevice[start + 1] - '0') * 10) + ((Dev_ConfigDevice[start + 0] - '0') * 1);
                    break;

                case 3:
                    retValue = ((Dev_ConfigDevice[start + 2] - '0') * 100) + ((Dev_ConfigDevice[start + 1] - '0') * 10) + ((Dev_ConfigDevice[start + 0] - '0') * 1);
                    break;

                case 4:
                    retValue = ((Dev_ConfigDevice[start + 3] - '0') * 1000) + ((Dev_ConfigDevice[start + 2] - '0') * 100) + ((Dev_ConfigDevice[start + 1] - '0') * 10) + ((Dev_ConfigDevice[start + 0] - '0') * 1);
                    break;

                case 5:
                    retValue = ((Dev_ConfigDevice[start + 4] - '0') * 10000) + ((Dev_ConfigDevice[start + 3] - '0') * 1000) + ((Dev_ConfigDevice[start + 2] - '0') * 100) + ((Dev_ConfigDevice[start + 1] - '0') * 10) + ((Dev_ConfigDevice[start + 0] - '0') * 1);
                    break;

                case 6:
                    retValue = ((Dev_ConfigDevice[start + 5] - '0') * 100000) + ((Dev_ConfigDevice[start + 4] - '0') * 10000) + ((Dev_ConfigDevice[start + 3] - '0') * 1000) + ((Dev_ConfigDevice[start + 2] - '0') * 100) + ((Dev_ConfigDevice[start + 1] - '0') * 10) + ((Dev_ConfigDevice[start + 0] - '0') * 1);
                    break;

                case 7:
                    retValue = ((Dev_ConfigDevice[start + 6] - '0') * 1000000) + ((Dev_ConfigDevice[start + 5] - '0') * 100000) + ((Dev_ConfigDevice[start + 4] - '0') * 10000) + ((Dev_ConfigDevice[start + 3] - '0') * 1000) + ((Dev_ConfigDevice[start + 2] - '0') * 100) + ((Dev_ConfigDevice[start + 1] - '0') * 10) + ((Dev_ConfigDevice[start + 0] - '0') * 1);
                    break;

                default:
                    break;
            }

            return retValue;
        }

        // Helper Funktion - Dev Config char int aus dem Wert rausholen - bestimmte Größe
        private bool SetIntToDeviceChars(Int9181 Data)
        {
            // For len above 1 the value is padded to len digits and reversed so the lowest digit
            // comes first; for len 1 a single character Value + '0' is written. Exactly len
            // characters are copied to the field's address.
            char[] valueArray;

            // The multi-digit path uses the absolute value, so a negative number is stored without
            // its sign; the one-digit path uses Value as it is.
            int value = Math.Abs(Data.Value);
            int start = Data.Adress;
            int len = Data.Len;

            if (len > 1)
            {
                // A format of len zeros pads with leading zeros: 42 with len 4 gives "0042",
                // reversed to "2400", which GetIntFromDeviceChars reads back as 42.
                String d = new String('0', len);
                valueArray = value.ToString(d).ToCharArray();
                // im Konfigurationsstring steht die niederwertigste Stelle vorn (wie GetIntFromDeviceChars liest)
                Array.Reverse(valueArray);
            }
            else
            {
                // Value 7 becomes '7'; values above 9 produce characters past '9'.
                valueArray = new char[] { (Char)(Data.Value + '0') };
            }

            Array.Copy(valueArray, 0, this.Send_Dev_ConfigDevice, start, len);
            return true;
        }

        /// <summary>
        /// '0' reads as false; any other character, including '1', reads as true.
        /// </summary>
        private bool GetBoolFromDeviceChars(int start)
        {
            bool retValue = false;

            if ((Dev_ConfigDevice[start] - '0') == 0)
                retValue = false;
            else
                retValue = true;

            return retValue;
        }


        /// <summary>
        /// Writes '0' or '1' at the field's address; Len is not used.
        /// </summary>
        private bool SetBoolToDeviceChars(Bool9181 Data)
        {
            if (Data.Value == false)
                Send_Dev_ConfigDevice[Data.Adress] = '0';
            else
                Send_Dev_ConfigDevice[Data.Adress] = '1';

            return true;
        }

        /// <summary>
        /// Each of the len characters becomes one int by subtracting '0': "10200" gives
        /// {1,0,2,0,0}.
        /// </summary>
        private int[] GetIntArrayFromDeviceChars(int Start, int len)
        {
            int[] retValue = new int[len];

            for (int i = 0; i < len; i++)
            {
                retValue[i] = (Dev_ConfigDevice[Start + i] - '0');
            }

            return retValue;
        }

        /// <summary>
        /// Writes one character per array element, so the count written follows Value.Length rather
        /// than Len; elements must be 0 to 9 to stay digit characters.
        /// </summary>
        private bool SetIntArrayToDeviceChars(IntArray9181 Data)
        {
            int len = Data.Value.Length;
            int start = Data.Adress;
            int[] vars = Data.Value;

            for (int i = 0; i < len; i++)
            {
                Send_Dev_ConfigDevice[start + i] = (char)(vars[i] + '0');
            }

            return true;
        }
        #endregion

        #region Erweiterung Measdata
        /// <summary>
        /// Replaces the decode buffer with the given array and decodes only the fields used for
        /// measurement display: decimal point, setpoints with their modes, output points and the
        /// lin point count. Other fields keep their previous values, and TEST_Get_Read_Dev_Config
        /// and later InitValuesFromDeviceChars calls work on this array; the result is always true.
        /// </summary>
        public bool InitMeasData(char[] ConfigDeviceCharArray)
        {
            this.Dev_ConfigDevice = ConfigDeviceCharArray;

            // Input points are not in this list, so they are not refreshed here.
            IData9181[] myDataRow = { Disp_Decimalpoint,
                                    Setpoint_1,
                                    Setpoint_2,
                                    Setpoint_3,
                                    Setpoint_4,
                                    Setpoint_Mode_1,
                                    Setpoint_Mode_2,
                                    Setpoint_Mode_3,
                                    Setpoint_Mode_4,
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
                                    Disp_OUT_P_30 ,
                                    Disp_Lin_Points};

            // Same type dispatch as InitValuesFromDeviceChars; the array must reach at least
            // position 377, the address of Disp_Lin_Points, the highest one used here.
            foreach (IData9181 dataSet in myDataRow)
            {
                if (dataSet is SignInt9181)
                {
                    ((SignInt9181)dataSet).Value = GetSignIntFromDeviceChars(dataSet.Adress, dataSet.Len);
                    continue;
                }

                if (dataSet is Int9181)
                {
                    ((Int9181)dataSet).Value = GetIntFromDeviceChars(dataSet.Adress, dataSet.Len);
                    continue;
                }

                if (dataSet is Bool9181)
                {
                    ((Bool9181)dataSet).Value = GetBoolFromDeviceChars(dataSet.Adress);
                    continue;
                }

                if (dataSet is IntArray9181)
                {
                    ((IntArray9181)dataSet).Value = GetIntArrayFromDeviceChars(dataSet.Adress, dataSet.Len);
                    continue;
                }
            }

            return true;
        }
        #endregion
    }
}
