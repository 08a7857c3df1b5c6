/*
 * Maps a 112-character device configuration string for terminal type B8 onto typed parameter
 * fields. It also decodes and encodes those fields and renders them as a printable table. Each
 * field is built with a start index and a character length into that string. InitHelperArrays
 * groups the fields. InitMeasData stores the received characters in Dev_ConfigDevice and decodes a
 * fixed subset of fields through the Get…FromDeviceChars helpers, while the Set…ToDeviceChars
 * helpers write values into a separate buffer, Send_Dev_ConfigDevice. Numbers are stored as
 * decimal digit characters, least significant digit first, and signed fields spend their last
 * character on the sign. GetDataTableForPrint turns the current values into localized rows, taking
 * decimal places from the display settings.
 */
using System;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Bases.Parameter;
using System.Data;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Bases.Print;

namespace ZaldeRel.D9180.Params
{
    /// <summary>
    /// B8 parameter set. Each public Data9180 field is bound to one character range of the
    /// configuration string, and the overrides below supply the B8 layout, the digit decoding and
    /// encoding, and the print rendering.
    /// </summary>
    public class QUAREBEXPara9180_B8 : QUAREBEXPara9180Base
    {

        /// <summary>
        /// Number of display points. It matches the two-element Disp_Inp_P and Disp_Out_P arrays
        /// built in InitHelperArrays, and MeasCountLinPoints reports it.
        /// </summary>
        public const int DISP_LIN_POINTS = 2;

        /// <summary>
        /// The constructor arguments are the start index and the length that the helpers read back
        /// as Adress and Len. This field covers chars 0–5: five magnitude digits, then a sign
        /// character in the last position.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Displaykonfiguration, @"Disp_INP_P_01", "0")]
        public DataSignInt9180 Disp_INP_P_01 = new DataSignInt9180(0, 6);

        /// <summary>
        /// Setpoints 1–4 are consecutive six-character signed blocks at 24, 30, 36 and 42. Each
        /// holds five digits plus a sign, so the raw range is −99999 to 99999.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_1", "0")]
        public DataSignInt9180 Setpoint_1 = new DataSignInt9180(24, 6);

        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_2", "0")]
        public DataSignInt9180 Setpoint_2 = new DataSignInt9180(30, 6);

        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_3", "0")]
        public DataSignInt9180 Setpoint_3 = new DataSignInt9180(36, 6);

        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_4", "0")]
        public DataSignInt9180 Setpoint_4 = new DataSignInt9180(42, 6);

        /// <summary>
        /// The second field in character order, at 6–11, directly after the first input point. The
        /// four display point fields together occupy chars 0–23 in the order INP_01, OUT_01,
        /// INP_02, OUT_02.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Displaykonfiguration, @"Disp_OUT_P_01", "0")]
        public DataSignInt9180 Disp_OUT_P_01 = new DataSignInt9180(6, 6);

        /// <summary>
        /// Analog_Output_Lo sits at 54–59, after Analog_Output_Hi at 48–53, so declaration order
        /// here is not character order.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Analog, @"Analog_Output_Lo", "0")]
        public DataSignInt9180 Analog_Output_Lo = new DataSignInt9180(54, 6);

        [FAParamAttribSettingsField(EFAParaSec.Analog, @"Analog_Output_Hi", "0")]
        public DataSignInt9180 Analog_Output_Hi = new DataSignInt9180(48, 6);

        /// <summary>
        /// Three characters at 106–108: two magnitude digits and a sign character, giving a raw
        /// range of −99 to 99.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, @"Input_TC_Offset", "0")]
        public DataSignInt9180 Input_TC_Offset = new DataSignInt9180(106, 3);

        /// <summary>
        /// Setpoints 1–4 each have an unsigned five-digit field, at 60, 65, 70 and 75. None has a
        /// sign character, so each holds 0 to 99999 and together they fill 60–79.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_1_DelHys", "0")]
        public DataInt9180 Setpoint_1_DelHys = new DataInt9180(60, 5);

        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_2_DelHys", "0")]
        public DataInt9180 Setpoint_2_DelHys = new DataInt9180(65, 5);

        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_3_DelHys", "0")]
        public DataInt9180 Setpoint_3_DelHys = new DataInt9180(70, 5);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_4_DelHys", "0")]
        public DataInt9180 Setpoint_4_DelHys = new DataInt9180(75, 5);

        /// <summary>
        /// From here on the fields are single characters in the block from 80 to 110. A
        /// one-character DataInt9180 holds one digit, 0–9.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Displaykonfiguration, @"Disp_Bright", "6")]
        public DataInt9180 Disp_Bright = new DataInt9180(101, 1);

        /// <summary>
        /// Printed as the second list item only when the value is 1; any other value prints the
        /// first item.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Analog, @"Analog_Output_Type", "0")]
        public DataInt9180 Analog_Output_Type = new DataInt9180(93, 1);

        /// <summary>
        /// Also serves as MeasDecimalplace. It sets the decimal places for display output points,
        /// setpoints, hysteresis in hysteresis mode and analog Hi/Lo in the print.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Displaykonfiguration, @"Disp_Decimalpoint", "0")]
        public DataInt9180 Disp_Decimalpoint = new DataInt9180(80, 1);

        /// <summary>
        /// Codes 1–3 each have their own print text; 0 and any other digit print the item-0 text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Displaykonfiguration, @"Disp_Filter", "0")]
        public DataInt9180 Disp_Filter = new DataInt9180(103, 1);

        /// <summary>
        /// Compared against enInputType values. It selects which input rows the print adds and the
        /// decimal places of the display input points.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, @"Input_Type", "0")]
        public DataInt9180 Input_Type = new DataInt9180(95, 1);
        
        /// <summary>
        /// The HiLo digits at 85–88 print the High text for 0 and the Low text for any other value.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_1_HiLo", "0")]
        public DataInt9180 Setpoint_1_HiLo = new DataInt9180(85, 1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_2_HiLo", "0")]
        public DataInt9180 Setpoint_2_HiLo = new DataInt9180(86, 1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_3_HiLo", "0")]
        public DataInt9180 Setpoint_3_HiLo = new DataInt9180(87, 1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_4_HiLo", "0")]
        public DataInt9180 Setpoint_4_HiLo = new DataInt9180(88, 1);

        /// <summary>
        /// A DataBool9180 reads as true for any character other than '0'. It is written back as '0'
        /// or '1'.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Displaykonfiguration, @"Disp_LeftZeros", "false")]
        public DataBool9180 Disp_LeftZeros = new DataBool9180(102, 1);

        /// <summary>
        /// The Set digits at 81–84 print On for 1. Setpoints 2 and 4 also print Track for 2, and
        /// all four print Off for anything else.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_1_Set", "0")]
        public DataInt9180 Setpoint_1_Set = new DataInt9180(81, 1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_2_Set", "0")]
        public DataInt9180 Setpoint_2_Set = new DataInt9180(82, 1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_3_Set", "0")]
        public DataInt9180 Setpoint_3_Set = new DataInt9180(83, 1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_4_Set", "0")]
        public DataInt9180 Setpoint_4_Set = new DataInt9180(84, 1);

        /// <summary>
        /// Only 1 selects the second update-rate text; every other digit prints item 0.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Displaykonfiguration, @"Disp_Rate", "0")]
        public DataInt9180 Disp_Rate = new DataInt9180(104, 1);

        /// <summary>
        /// The RetHys digits at 89–92 choose the mode text (1 and 2 are hysteresis variants, others
        /// are delay). They also choose how the matching DelHys value is formatted.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_1_RetHys", "0")]
        public DataInt9180 Setpoint_1_RetHys = new DataInt9180(89, 1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_2_RetHys", "0")]
        public DataInt9180 Setpoint_2_RetHys = new DataInt9180(90, 1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_3_RetHys", "0")]
        public DataInt9180 Setpoint_3_RetHys = new DataInt9180(91, 1);
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_4_RetHys", "0")]
        public DataInt9180 Setpoint_4_RetHys = new DataInt9180(92, 1);

        /// <summary>
        /// Second input point, chars 12–17. It is paired with Disp_INP_P_01 in Disp_Inp_P.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Displaykonfiguration, @"Disp_INP_P_02", "0")]
        public DataSignInt9180 Disp_INP_P_02 = new DataSignInt9180(12, 6);

        /// <summary>
        /// Printed only in the setpoint 2 block. A value of 1 prints the auto text and any other
        /// value prints the set text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Setpoints, @"Setpoint_TrackAuto", "0")]
        public DataInt9180 Setpoint_TrackAuto = new DataInt9180(109, 1);

        /// <summary>
        /// Second output point, chars 18–23. It is paired with Disp_OUT_P_01 in Disp_Out_P.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Displaykonfiguration, @"Disp_OUT_P_02", "0")]
        public DataSignInt9180 Disp_OUT_P_02 = new DataSignInt9180(18, 6);

        /// <summary>
        /// Printed inverted: true prints the filter-off text and false prints the filter-on text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Analog, @"Analog_Output_Filter", "false")]
        public DataBool9180 Analog_Output_Filter = new DataBool9180(110, 1);
        /// <summary>
        /// For Pt100 and thermocouple inputs, true prints the _C scale text and false prints the _F
        /// text.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, @"Input_Temp_Scale", "false")]
        public DataBool9180 Input_Temp_Scale = new DataBool9180(98, 1);
        /// <summary>
        /// Besides its own resolution row, this flag sets the decimal places of Input_TC_Offset in
        /// the print: true gives 0 places, false gives 1.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, @"Input_Temp_Resolution", "false")]
        public DataBool9180 Input_Temp_Resolution = new DataBool9180(99, 1);
        /// <summary>
        /// Used only for process inputs. True selects the voltage texts and false the current
        /// texts, for both the input row and the range row.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, @"Input_Process", "false")]
        public DataBool9180 Input_Process = new DataBool9180(96, 1);
        /// <summary>
        /// Used only for process inputs. True prints the Supply_10 text and false prints Supply_24.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, @"Input_Excitation", "false")]
        public DataBool9180 Input_Excitation = new DataBool9180(100, 1);

        /// <summary>
        /// Compared against the six enTC_Type codes. It is printed only when Input_Type is
        /// Thermocouple.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Eingang, @"Input_TC", "0")]
        public DataInt9180 Input_TC = new DataInt9180(97, 1);
        /// <summary>
        /// Its meaning depends on Input_Type: process range codes for process input, enLoadCell
        /// values for load cells. GetDisplayInputDecimalPlace and the input section of the print
        /// both read it.
        /// </summary>
        [FAParamAttribSettingsField(EFAParaSec.Displaykonfiguration, @"Input_Range", "0")]
        public DataInt9180 Input_Range = new DataInt9180(105, 1);

        /// <summary>
        /// Registers "B8" as the terminal type and 112 as the configuration string length. The
        /// highest field character, at index 110, fits inside that length.
        /// </summary>
        public QUAREBEXPara9180_B8(IFAComPort Port, IFADevice Device)
            : base(Port, Device)
        {
            this.SUPPORTET_TERMINAL_TYP = "B8";
            this.SUPPORTET_CONFIGSTRING_LEN = 112;
            // Copies the type into BOX_Terminal_Typ. The print header shows it as the software
            // version when the info source is DeviceWithVersion.
            base.BOX_Terminal_Typ = this.SUPPORTET_TERMINAL_TYP;

        }
        /// <summary>
        /// Builds the groupings that other members rely on. GetDataTableForPrint walks Disp_Inp_P
        /// and Disp_Out_P by index, so it needs this method to have run first. iDataPara lists each
        /// of the class's 42 parameter fields exactly once, grouped by name prefix.
        /// </summary>
        public override void InitHelperArrays()
        {
            #region ANZEIGE
            // Index 0 is point 1 and index 1 is point 2. The print labels rows i + 1 in this
            // order.
            Disp_Inp_P = new DataSignInt9180[] { Disp_INP_P_01, Disp_INP_P_02 };
            Disp_Out_P = new DataSignInt9180[] { Disp_OUT_P_01, Disp_OUT_P_02 };
            #endregion

            // A field left out of this list is excluded from anything that iterates iDataPara.
            iDataPara = new Data9180[]
                {       Analog_Output_Filter,
                        Analog_Output_Hi,
                        Analog_Output_Lo,
                        Analog_Output_Type,
                        Disp_Bright,
                        Disp_Decimalpoint,
                        Disp_Filter,
                        Disp_INP_P_01,
                        Disp_INP_P_02,
                        Disp_LeftZeros,
                        Disp_OUT_P_01,
                        Disp_OUT_P_02,
                        Disp_Rate,
                        Input_Excitation,
                        Input_Process,
                        Input_Temp_Scale,
                        Input_Temp_Resolution,
                        Input_Range,
                        Input_TC,
                        Input_TC_Offset,
                        Input_Type,
                        Setpoint_1,
                        Setpoint_1_DelHys,
                        Setpoint_1_HiLo,
                        Setpoint_1_RetHys,
                        Setpoint_1_Set,
                        Setpoint_2,
                        Setpoint_2_DelHys,
                        Setpoint_2_HiLo,
                        Setpoint_2_RetHys,
                        Setpoint_2_Set,
                        Setpoint_3,
                        Setpoint_3_DelHys,
                        Setpoint_3_HiLo,
                        Setpoint_3_RetHys,
                        Setpoint_3_Set,
                        Setpoint_4,
                        Setpoint_4_DelHys,
                        Setpoint_4_HiLo,
                        Setpoint_4_RetHys,
                        Setpoint_4_Set,
                        Setpoint_TrackAuto};
            
        }
        /// <summary>
        /// Stores the received array as Dev_ConfigDevice, the source every Get…FromDeviceChars
        /// helper reads. It then decodes only the 17 fields listed below; the other fields keep
        /// their current values. The array must reach every index read, up to Input_Process at 96,
        /// or indexing throws. The method always returns true.
        /// </summary>
        public override bool InitMeasData(char[] ConfigDeviceCharArray)
        {
            Dev_ConfigDevice = ConfigDeviceCharArray;

            #region SIGNED INT
            // The list mixes signed, unsigned and boolean fields. Each element is sent to the
            // decoder that matches its runtime type, using its own Adress and Len.
            foreach (Data9180 Data in new Data9180[]
            {
                Disp_Decimalpoint,
                Input_Type,
                Input_Process,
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
                Disp_OUT_P_02
            })
            {
                // Each branch casts to the concrete type so the typed Value can be assigned. An
                // element matching none of the three types is skipped without error.
                if (Data is DataSignInt9180)
                {
                    DataSignInt9180 TempData = (DataSignInt9180)Data;
                    // Setpoint_1, for example, decodes chars 24–29, with char 29 as the sign.
                    TempData.Value = GetSignIntFromDeviceChars(Data.Adress, Data.Len);
                }
                else if (Data is DataInt9180)
                {
                    DataInt9180 TempData = (DataInt9180)Data;
                    // The single-digit codes, such as Setpoint_2_Set at 82, go through this branch
                    // with length 1.
                    TempData.Value = GetIntFromDeviceChars(Data.Adress, Data.Len);
                }
                else if (Data is DataBool9180)
                {
                    DataBool9180 TempData = (DataBool9180)Data;
                    // Booleans need only the start index because each occupies a single character.
                    TempData.Value = GetBoolFromDeviceChars(Data.Adress);
                }
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Returns the decimal places used for the two display input points. Process input gives 3
        /// for range Type_0_20 and 4 otherwise. Load cell gives 2 for range2mV_V and 3 for any
        /// other range. Pot gives 3. Every other type, including Pt100 and thermocouple, gives 4.
        /// </summary>
        public override int GetDisplayInputDecimalPlace()
        {
            if (Input_Type.Value == (int)enInputType.Normsensor)
            {
                if (Input_Range.Value == (int)enAnalogIO.Type_0_20)
                    return 3;
                else
                    return 4;
            }
            else if (Input_Type.Value == (int)enInputType.LoadCell)
            {
                // Only range2mV_V gets 2 places; every other load-cell range, including unknown
                // codes, falls to the default of 3.
                switch (Input_Range.Value)
                {
                    case (int)enLoadCell.range2mV_V:
                        return 2;
                    default:
                        return 3;
                }
            }
            else if (Input_Type.Value == (int)enInputType.Pot)
            {
                return 3;
            }
            else
            {
                return 4;
            }

        }

        /// <summary>
        /// Builds the print table in a fixed order: device info, input, display, setpoints, analog,
        /// then a blank row. It reads the fields' current values, so they must be populated before
        /// the call. AddKategorieParameter takes an extra leading category text; AddParameter
        /// passes only a label and a value.
        /// </summary>
        public override DataTable GetDataTableForPrint()
        {
            QUAREBEXPrintDeviceParameterHelper AD_Table = new QUAREBEXPrintDeviceParameterHelper(this);
            string ParamText;
            int DisplayDecimalplace;
            // The device-info header row appears only when the info source is DeviceWithVersion.
            // The name and description rows follow only when those values are non-null.
            if (this.Info_Source_Current == EFAParaSource.DeviceWithVersion)
                AD_Table.AddKategorieParameter(DEVICETYP + " " + ZaldeRel.Resources.Properties.Resources.GeraeteInfo, ZaldeRel.Resources.Properties.Resources.Softwareversion, this.BOX_Terminal_Typ);

            if (Info_Name != null)
                AD_Table.AddParameter(ZaldeRel.Resources.Properties.Resources.Geraetebezeichnung, Info_Name);

            if (Info_Description != null)
                AD_Table.AddParameter(ZaldeRel.Resources.Properties.Resources.ReportBeschreibungParameter, Info_Description);

            #region INPUT
            // Captured once and reused for display output points, setpoint values, hysteresis
            // values in hysteresis mode, and analog Hi/Lo.
            DisplayDecimalplace = Disp_Decimalpoint.Value;

            // Unknown type codes fall through to the default and print the same text as process
            // input.
            switch (Input_Type.Value)
            {
                case (int)enInputType.Normsensor:
                    {
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process;
                        break;
                    }
                case (int)enInputType.LoadCell:
                    {
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load;
                        break;
                    }
                case (int)enInputType.Pt100:
                    {
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100;
                        break;
                    }
                case (int)enInputType.Thermocouple:
                    {
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo;
                        break;
                    }
                case (int)enInputType.Pot:
                    {
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Pot;
                        break;
                    }
                default:
                    {
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process;
                        break;
                    }
            }

            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Input_tp, Resources.Properties.Resources.PARA9180_Input_gb_Typ, ParamText);

            // Process input adds three rows (signal kind, range, supply), each chosen by a flag or
            // code.
            if (Input_Type.Value == (int)enInputType.Normsensor)
            {
                if (Input_Process.Value)
                    ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Input_Volt;
                else
                    ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Input_Amper;
                AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Input, ParamText);

                if (Input_Process.Value)
                {
                    // Range codes 1 and 4 select the small-range text (1 V or 1 mA); every other
                    // code selects 10 V or 20 mA. For example, Input_Range 4 with Input_Process
                    // false prints the _Range_1_MA text.
                    if (Input_Range.Value == 1 || Input_Range.Value == 4)
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_V;
                    else
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_10_V;
                }
                else
                {
                    if (Input_Range.Value == 1 || Input_Range.Value == 4)
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_MA;
                    else
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_20_MA;
                }
                AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Range, ParamText);

                if (Input_Excitation.Value)
                    ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Supply_10;
                else
                    ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Supply_24;
                AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Supply, ParamText);
            }

            else if (Input_Type.Value == (int)enInputType.LoadCell)
            {
                // range0_15mV_V, range0_15mV_V2 and any unknown code all print the Load_15 text.
                // Only range2mV_V, range0_6mV_V and range0_3mV_V get distinct texts.
                switch (Input_Range.Value)
                {
                    case (int)enLoadCell.range0_15mV_V:
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_15;
                        break;
                    case (int)enLoadCell.range2mV_V:
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_300;
                        break;
                    case (int)enLoadCell.range0_6mV_V:
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_60;
                        break;
                    case (int)enLoadCell.range0_3mV_V:
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_30;
                        break;
                    case (int)enLoadCell.range0_15mV_V2:
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_15;
                        break;
                    default:
                        ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_15;
                        break;
                }
                AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Load, ParamText);
            }
            else if (Input_Type.Value == (int)enInputType.Pt100)
            {
                // Pt100 adds scale, offset and resolution rows. The thermocouple block below
                // repeats the same scale, offset and resolution logic under its own labels.
                if (Input_Temp_Scale.Value)
                    ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Scale_C;
                else
                    ParamText = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Scale_F;

                AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Scale, ParamText);

                // The offset is formatted with 0 decimal places when the resolution flag is true
                // and 1 when it is false. The same flag picks the resolution text two steps below.
                if (Input_Temp_Resolution.Value)
                    ParamText = Input_TC_Offset.ToGUIString(0);
                else
                    ParamText = Input_TC_Offset.ToGUIString(1);


                AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Offset, ParamText);

                if (Input_Temp_Resolution.Value)
                    ParamText = Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Resolution_01;
                else
                    ParamText = Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Resolution_1;


                AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Resolution, ParamText);
            }

            // This is a separate if rather than an else-if, but it cannot overlap the blocks above
            // because Input_Type holds one value.
            if (Input_Type.Value == (int)enInputType.Thermocouple)
            {
                if ((int)enTC_Type.Typ_J == Input_TC.Value)
                    ParamText = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_J;
                else if ((int)enTC_Type.Typ_K == Input_TC.Value)
                    ParamText = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_K;
                else if ((int)enTC_Type.Typ_T == Input_TC.Value)
                    ParamText = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_T;
                else if ((int)enTC_Type.Typ_R == Input_TC.Value)
                    ParamText = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_R;
                else if ((int)enTC_Type.Typ_S == Input_TC.Value)
                    ParamText = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_S;
                else if ((int)enTC_Type.Typ_E == Input_TC.Value)
                    ParamText = Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_E;
                AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Typ, ParamText);

                // The scale texts are the Pt100 resources; only the row label differs from the
                // Pt100 block.
                if (Input_Temp_Scale.Value)
                    ParamText = Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Scale_C;
                else
                    ParamText = Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Scale_F;

                AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Scale, ParamText);

                if (Input_Temp_Resolution.Value)
                    ParamText = Input_TC_Offset.ToGUIString(0);
                else
                    ParamText = Input_TC_Offset.ToGUIString(1);


                AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Offset, ParamText);

                if (Input_Temp_Resolution.Value)
                    ParamText = Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Resolution_01;
                else
                    ParamText = Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Resolution_1;


                AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Resolution, ParamText);
            }
            #endregion
            #region DISPLAY
            // This local count equals the class constant. Both loops index Disp_Inp_P and
            // Disp_Out_P directly, so each array must have at least two elements.
            int DISP_LIN_POINTS = 2;
            // Input points use the input-derived places, while output points use
            // Disp_Decimalpoint. For example, a load cell at range2mV_V formats the input points
            // with 2 places, and the output points follow the display setting.
            int DisplayInPDecimalplace = GetDisplayInputDecimalPlace();
            for (int i = 0; i < DISP_LIN_POINTS; i++)
            {
                ParamText = Disp_Inp_P[i].ToGUIString(DisplayInPDecimalplace);
                // Each row label is the column text plus a space and the 1-based point number,
                // e.g. "<text> 1" then "<text> 2".
                AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Display_tp, Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_0 + " " + (i + 1), ParamText);
            }
            for (int i = 0; i < DISP_LIN_POINTS; i++)
            {
                ParamText = Disp_Out_P[i].ToGUIString(DisplayDecimalplace);
                AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Display_tp, Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_1 + " " + (i + 1), ParamText);
            }

            // Only the value 1 prints Low; 0 and every other value print High.
            if (Disp_Bright.Value == 1)
                ParamText = Resources.Properties.Resources.PARA9180_Display_Konfig_rb_Bright_Low;
            else
                ParamText = Resources.Properties.Resources.PARA9180_Display_Konfig_rb_Bright_High;

            AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Bright, ParamText);

            if (Disp_LeftZeros.Value)
                ParamText = Resources.Properties.Resources.PARA9180_Display_Konfig_rb_LeftZeros_Yes;
            else
                ParamText = Resources.Properties.Resources.PARA9180_Display_Konfig_rb_LeftZeros_No;
            AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_LeftZeros, ParamText);

            switch (Disp_Filter.Value)
            {
                case 3:
                    ParamText = Resources.Properties.Resources.PARA9180_B8_Display_Konfig_lst_Filter_ListItem_3;
                    break;
                case 2:
                    ParamText = Resources.Properties.Resources.PARA9180_B8_Display_Konfig_lst_Filter_ListItem_2;
                    break;
                case 1:
                    ParamText = Resources.Properties.Resources.PARA9180_B8_Display_Konfig_lst_Filter_ListItem_1;
                    break;
                default:
                    ParamText = Resources.Properties.Resources.PARA9180_B8_Display_Konfig_lst_Filter_ListItem_0;
                    break;
            }
            AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Filter_P, ParamText);

            // The decimal-point setting itself is printed as a plain integer with 0 places.
            ParamText = Disp_Decimalpoint.ToGUIString(0);
            AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_DezimalPoints, ParamText);

            switch (Disp_Rate.Value)
            {
                case 1:
                    ParamText = Resources.Properties.Resources.PARA9180_B8_Display_Konfig_lst_update_ListItem_1;
                    break;
                default:
                    ParamText = Resources.Properties.Resources.PARA9180_B8_Display_Konfig_lst_update_ListItem_0;
                    break;
            }
            AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Display_Konfig_gb_update, ParamText);

            #endregion
            #region SETPOINTS
            // Setpoint 1's later rows use AddParameter without a category. Setpoints 2–4 repeat
            // their category via AddKategorieParameter on every row except the hysteresis value.
            ParamText = Setpoint_1.ToGUIString(DisplayDecimalplace);
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_1, Resources.Properties.Resources.PARA9180_Setpoints_gb_Value, ParamText);

            // Setpoints 1 and 3 know only On (1) and Off, so a stored 2 prints Off for them.
            // Setpoints 2 and 4 also map 2 to Track.
            switch (Setpoint_1_Set.Value)
            {
                case 1:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On;
                    break;
                default:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off;
                    break;
            }
            AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, ParamText);

            // Code 1 maps to Hys_1 and 2 to Hys_2. 0 and any unlisted code print the Delay text.
            switch (Setpoint_1_RetHys.Value)
            {
                case 1:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1;
                    break;
                case 2:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2;
                    break;
                default:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay;
                    break;
            }

            AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, ParamText);

            // In delay mode (RetHys 0) the DelHys value is formatted with 1 decimal place. In
            // either hysteresis mode it uses the display decimal places, the same as the setpoint
            // value.
            if (Setpoint_1_RetHys.Value == 0)
                ParamText = Setpoint_1_DelHys.ToGUIString(1);
            else
                ParamText = Setpoint_1_DelHys.ToGUIString(DisplayDecimalplace);

            AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue, ParamText);


            // 0 prints High; any non-zero code prints Low.
            if (Setpoint_1_HiLo.Value == 0)
                ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
            else
                ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
            AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, ParamText);


            ParamText = Setpoint_2.ToGUIString(DisplayDecimalplace);
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, Resources.Properties.Resources.PARA9180_Setpoints_gb_Value, ParamText);

            switch (Setpoint_2_Set.Value)
            {
                case 1:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On;
                    break;
                case 2:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Track;
                    break;
                default:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off;
                    break;
            }
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, ParamText);

            switch (Setpoint_2_RetHys.Value)
            {
                case 1:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1;
                    break;
                case 2:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2;
                    break;
                default:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay;
                    break;
            }

            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, ParamText);

            if (Setpoint_2_RetHys.Value == 0)
                ParamText = Setpoint_2_DelHys.ToGUIString(1);
            else
                ParamText = Setpoint_2_DelHys.ToGUIString(DisplayDecimalplace);

            AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue, ParamText);

            if (Setpoint_2_HiLo.Value == 0)
                ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
            else
                ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, ParamText);

            // Tracking mode is printed only for setpoint 2, directly after its HiLo row.
            if (Setpoint_TrackAuto.Value == 1)
                ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_Track_Auto;
            else
                ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_Track_Set;
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2, Resources.Properties.Resources.PARA9180_Setpoints_gb_Track, ParamText);

            ParamText = Setpoint_3.ToGUIString(DisplayDecimalplace);
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3, Resources.Properties.Resources.PARA9180_Setpoints_gb_Value, ParamText);

            switch (Setpoint_3_Set.Value)
            {
                case 1:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On;
                    break;
                default:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off;
                    break;
            }
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3, Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, ParamText);

            switch (Setpoint_3_RetHys.Value)
            {
                case 1:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1;
                    break;
                case 2:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2;
                    break;
                default:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay;
                    break;
            }

            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3, Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, ParamText);

            if (Setpoint_3_RetHys.Value == 0)
                ParamText = Setpoint_3_DelHys.ToGUIString(1);
            else
                ParamText = Setpoint_3_DelHys.ToGUIString(DisplayDecimalplace);

            AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue, ParamText);

            if (Setpoint_3_HiLo.Value == 0)
                ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
            else
                ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3, Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, ParamText);

            ParamText = Setpoint_4.ToGUIString(DisplayDecimalplace);
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4, Resources.Properties.Resources.PARA9180_Setpoints_gb_Value, ParamText);

            // Setpoint 4 maps codes the same way as setpoint 2: 1 On, 2 Track, otherwise Off.
            switch (Setpoint_4_Set.Value)
            {
                case 1:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_On;
                    break;
                case 2:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Track;
                    break;
                default:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_Set_Off;
                    break;
            }
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4, Resources.Properties.Resources.PARA9180_Setpoints_gb_Set, ParamText);

            switch (Setpoint_4_RetHys.Value)
            {
                case 1:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_1;
                    break;
                case 2:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Hys_2;
                    break;
                default:
                    ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_DelHys_Delay;
                    break;
            }

            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4, Resources.Properties.Resources.PARA9180_Setpoints_gb_DelHys, ParamText);

            if (Setpoint_4_RetHys.Value == 0)
                ParamText = Setpoint_4_DelHys.ToGUIString(1);
            else
                ParamText = Setpoint_4_DelHys.ToGUIString(DisplayDecimalplace);

            AD_Table.AddParameter(Resources.Properties.Resources.PARA9180_Setpoints_HystereseValue, ParamText);

            if (Setpoint_4_HiLo.Value == 0)
                ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_High;
            else
                ParamText = Resources.Properties.Resources.PARA9180_Setpoints_rb_HiLow_Low;
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4, Resources.Properties.Resources.PARA9180_Setpoints_gb_HiLow, ParamText);

            #endregion
            #region ANALOG
            // Only 1 selects list item 1; all other codes print item 0.
            if (Analog_Output_Type.Value == 1)
                ParamText = Resources.Properties.Resources.PARA9180_Analog_lst_Typ_ListItem_1;
            else
                ParamText = Resources.Properties.Resources.PARA9180_Analog_lst_Typ_ListItem_0;
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Analog_tp, Resources.Properties.Resources.PARA9180_Analog_gb_Typ, ParamText);

            // Hi is printed before Lo, both with the display decimal places, matching how
            // setpoints are scaled.
            ParamText = Analog_Output_Hi.ToGUIString(DisplayDecimalplace);
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Analog_tp, Resources.Properties.Resources.PARA9180_Analog_gb_Hi, ParamText);

            ParamText = Analog_Output_Lo.ToGUIString(DisplayDecimalplace);
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Analog_tp, Resources.Properties.Resources.PARA9180_Analog_gb_Lo, ParamText);

            // A true flag prints the Off text and a false flag prints On.
            if (Analog_Output_Filter.Value)
                ParamText = Resources.Properties.Resources.PARA9180_Analog_rb_Filter_Off;
            else
                ParamText = Resources.Properties.Resources.PARA9180_Analog_rb_Filter_On;
            AD_Table.AddKategorieParameter(Resources.Properties.Resources.PARA9180_Analog_tp, Resources.Properties.Resources.PARA9180_Analog_gb_Filter, ParamText);
            #endregion
            #region LEERSPALTE
            // A row with empty label and value closes the table.
            AD_Table.AddParameter(@"", @"");
            #endregion
            return AD_Table.GetTable();
        }


        #region SIGN_INT
        /// <summary>
        /// Decodes a signed field. Chars start … start+len−2 are magnitude digits, least
        /// significant first, and char start+len−1 is the sign: ':' means negative and anything
        /// else positive. Example, len 6 with chars "21000:": value = 0·10000 + 0·1000 + 0·100 +
        /// 1·10 + 2 = 12, and the ':' makes it −12.
        /// </summary>
        internal override int GetSignIntFromDeviceChars(int start, int len)
        {
            int value = 0;
            switch (len)
            {
                // With length 2 the field has one magnitude digit plus the sign.
                case (2):
                    value = +(int)(Dev_ConfigDevice[start] - '0');
                    break;
                case (3):
                    value =
                        +(int)(Dev_ConfigDevice[start + 1] - '0') * 10
                        + (int)(Dev_ConfigDevice[start] - '0');
                    break;
                case (4):
                    value =
                        +(int)(Dev_ConfigDevice[start + 2] - '0') * 100
                        + (int)(Dev_ConfigDevice[start + 1] - '0') * 10
                        + (int)(Dev_ConfigDevice[start] - '0');
                    break;
                case (5):
                    value =
                        +(int)(Dev_ConfigDevice[start + 3] - '0') * 1000
                        + (int)(Dev_ConfigDevice[start + 2] - '0') * 100
                        + (int)(Dev_ConfigDevice[start + 1] - '0') * 10
                        + (int)(Dev_ConfigDevice[start] - '0');
                    break;
                case (6):
                    value =
                        +(int)(Dev_ConfigDevice[start + 4] - '0') * 10000
                        + (int)(Dev_ConfigDevice[start + 3] - '0') * 1000
                        + (int)(Dev_ConfigDevice[start + 2] - '0') * 100
                        + (int)(Dev_ConfigDevice[start + 1] - '0') * 10
                        + (int)(Dev_ConfigDevice[start] - '0');
                    break;
                case (7):
                    value =
                       +(int)(Dev_ConfigDevice[start + 5] - '0') * 100000
                       + (int)(Dev_ConfigDevice[start + 4] - '0') * 10000
                       + (int)(Dev_ConfigDevice[start + 3] - '0') * 1000
                       + (int)(Dev_ConfigDevice[start + 2] - '0') * 100
                       + (int)(Dev_ConfigDevice[start + 1] - '0') * 10
                       + (int)(Dev_ConfigDevice[start] - '0');
                    break;
                case (8):
                    value =
                        +(int)(Dev_ConfigDevice[start + 6] - '0') * 1000000
                        + (int)(Dev_ConfigDevice[start + 5] - '0') * 100000
                       + (int)(Dev_ConfigDevice[start + 4] - '0') * 10000
                       + (int)(Dev_ConfigDevice[start + 3] - '0') * 1000
                       + (int)(Dev_ConfigDevice[start + 2] - '0') * 100
                       + (int)(Dev_ConfigDevice[start + 1] - '0') * 10
                       + (int)(Dev_ConfigDevice[start] - '0');
                    break;
            }

            // This check runs for every length. For a length outside 2–8 the value stays 0, but
            // the sign character at start+len−1 is still read.
            if (Dev_ConfigDevice[start + len - 1] == ':')
                value *= -1;

            return value;
        }
        /// <summary>
        /// Encodes a signed field into Send_Dev_ConfigDevice; Dev_ConfigDevice is left unchanged.
        /// The absolute value is split into len digits, least significant first, and then the last
        /// digit is replaced by the sign. Example, −12 with len 6: digits 2,1,0,0,0,0 are written
        /// as "210000", then the last char becomes ':' to give "21000:", which
        /// GetSignIntFromDeviceChars reads back as −12.
        /// </summary>
        internal override bool SetSignIntToDeviceChars(DataSignInt9180 Data)
        {
            // Seven slots cover lengths up to 7. A length above 7 would make the write loop read
            // past HELP and throw.
            char[] HELP = new char[7];
            int TEMP_DATA = Math.Abs(Data.Value);
            int start = Data.Adress;
            int len = Data.Len;

            // The digits are peeled off from the highest position down. Each step subtracts its
            // part, so TEMP_DATA ends as the units digit for HELP[0].
            if (len > 6)
            {
                HELP[6] = (char)(TEMP_DATA / 1000000);
                TEMP_DATA -= HELP[6] * 1000000;
            }

            if (len > 5)
            {
                HELP[5] = (char)(TEMP_DATA / 100000);
                TEMP_DATA -= HELP[5] * 100000;
            }
            if (len > 4)
            {
                HELP[4] = (char)(TEMP_DATA / 10000);
                TEMP_DATA -= HELP[4] * 10000;
            }
            if (len > 3)
            {
                HELP[3] = (char)(TEMP_DATA / 1000);
                TEMP_DATA -= HELP[3] * 1000;
            }
            if (len > 2)
            {
                HELP[2] = (char)(TEMP_DATA / 100);
                TEMP_DATA -= HELP[2] * 100;
            }
            if (len > 1)
            {
                HELP[1] = (char)(TEMP_DATA / 10);
                TEMP_DATA -= HELP[1] * 10;
            }

            HELP[0] = (char)(TEMP_DATA);

            // HELP[len−1] is written here and then overwritten by the sign, so the magnitude must
            // fit in len−1 digits. For example, with len 6, 123456 puts its leading 1 in HELP[5],
            // and the field ends up storing 23456.
            for (int i = 0; i < len; i++)
                Send_Dev_ConfigDevice[start + i] = (char)(HELP[i] + '0');

            // Zero and positive values get '0' as the sign character, the same character as a zero
            // digit.
            if (Data.Value >= 0)
                Send_Dev_ConfigDevice[start + len - 1] = '0';
            else
                Send_Dev_ConfigDevice[start + len - 1] = ':';
            return true;
        }
        #endregion

        #region INT

        /// <summary>
        /// Decodes an unsigned field of 1–7 digit characters, least significant first, with no sign
        /// position. Any other length returns 0. Example, Setpoint_1_DelHys (len 5) with chars
        /// "52000": 0·10000 + 0·1000 + 0·100 + 2·10 + 5 = 25.
        /// </summary>
        internal override int GetIntFromDeviceChars(int start, int len)
        {
            int value = 0;
            switch (len)
            {
                case (1):
                    value =
                        (int)(Dev_ConfigDevice[start] - '0');
                    break;
                case (2):
                    value =
                    +(int)(Dev_ConfigDevice[start + 1] - '0') * 10
                    + (int)(Dev_ConfigDevice[start] - '0');
                    break;
                case (3):
                    value =
                        +(int)(Dev_ConfigDevice[start + 2] - '0') * 100
                        + (int)(Dev_ConfigDevice[start + 1] - '0') * 10
                        + (int)(Dev_ConfigDevice[start] - '0');
                    break;
                case (4):
                    value =
                        +(int)(Dev_ConfigDevice[start + 3] - '0') * 1000
                        + (int)(Dev_ConfigDevice[start + 2] - '0') * 100
                        + (int)(Dev_ConfigDevice[start + 1] - '0') * 10
                        + (int)(Dev_ConfigDevice[start] - '0');
                    break;
                case (5):
                    value =
                        +(int)(Dev_ConfigDevice[start + 4] - '0') * 10000
                        + (int)(Dev_ConfigDevice[start + 3] - '0') * 1000
                        + (int)(Dev_ConfigDevice[start + 2] - '0') * 100
                        + (int)(Dev_ConfigDevice[start + 1] - '0') * 10
                        + (int)(Dev_ConfigDevice[start] - '0');
                    break;
                case (6):
                    value =
                        +(int)(Dev_ConfigDevice[start + 5] - '0') * 100000
                        + (int)(Dev_ConfigDevice[start + 4] - '0') * 10000
                        + (int)(Dev_ConfigDevice[start + 3] - '0') * 1000
                        + (int)(Dev_ConfigDevice[start + 2] - '0') * 100
                        + (int)(Dev_ConfigDevice[start + 1] - '0') * 10
                        + (int)(Dev_ConfigDevice[start] - '0');
                    break;
                case (7):
                    value =
                        +(int)(Dev_ConfigDevice[start + 6] - '0') * 1000000
                        + (int)(Dev_ConfigDevice[start + 5] - '0') * 100000
                        + (int)(Dev_ConfigDevice[start + 4] - '0') * 10000
                        + (int)(Dev_ConfigDevice[start + 3] - '0') * 1000
                        + (int)(Dev_ConfigDevice[start + 2] - '0') * 100
                        + (int)(Dev_ConfigDevice[start + 1] - '0') * 10
                        + (int)(Dev_ConfigDevice[start] - '0');
                    break;
            }
            return value;
        }

        /// <summary>
        /// Encodes an unsigned field into Send_Dev_ConfigDevice, least significant digit first.
        /// Because Math.Abs is applied, −25 is written the same as 25. HELP[len−1] keeps the whole
        /// remaining quotient, so values must stay below 10^len: a one-digit field given 12 gets
        /// HELP[0] = 12, which becomes a non-digit character after adding '0'.
        /// </summary>
        internal override bool SetIntToDeviceChars(DataInt9180 Data)
        {
            char[] HELP = new char[7];
            int TEMP_DATA = Math.Abs(Data.Value);
            int start = Data.Adress;
            int len = Data.Len;

            if (len > 6)
            {
                HELP[6] = (char)(TEMP_DATA / 1000000);
                TEMP_DATA -= HELP[6] * 1000000;
            }

            if (len > 5)
            {
                HELP[5] = (char)(TEMP_DATA / 100000);
                TEMP_DATA -= HELP[5] * 100000;
            }
            if (len > 4)
            {
                HELP[4] = (char)(TEMP_DATA / 10000);
                TEMP_DATA -= HELP[4] * 10000;
            }
            if (len > 3)
            {
                HELP[3] = (char)(TEMP_DATA / 1000);
                TEMP_DATA -= HELP[3] * 1000;
            }
            if (len > 2)
            {
                HELP[2] = (char)(TEMP_DATA / 100);
                TEMP_DATA -= HELP[2] * 100;
            }
            if (len > 1)
            {
                HELP[1] = (char)(TEMP_DATA / 10);
                TEMP_DATA -= HELP[1] * 10;
            }

            HELP[0] = (char)(TEMP_DATA);

            // Every length 1–7 writes exactly len characters starting at the field's Adress; a
            // longer length would read past HELP.
            for (int i = 0; i < len; i++)
                Send_Dev_ConfigDevice[start + i] = (char)(HELP[i] + '0');

            return true;
        }

        #endregion

        #region bool

        /// <summary>
        /// Reads a single character: anything other than '0' counts as true, so '1' through '9' and
        /// non-digits all decode as true.
        /// </summary>
        internal override bool GetBoolFromDeviceChars(int start)
        {
            bool value = false;
            if ((Dev_ConfigDevice[start] - '0') != 0)
                value = true;
            return value;
        }

        /// <summary>
        /// Writes only '0' or '1', so a field read as true from some other character is normalized
        /// to '1' when written back.
        /// </summary>
        internal override bool SetBoolToDeviceChars(DataBool9180 Data)
        {

            if (!Data.Value)
                Send_Dev_ConfigDevice[Data.Adress] = '0';
            else
                Send_Dev_ConfigDevice[Data.Adress] = '1';

            return true;
        }

        #endregion

        #region Get_Measdata

        /// <summary>
        /// Setpoints are converted with MeasDecimalplace, i.e. the Disp_Decimalpoint digit, and
        /// then narrowed to float. They therefore share the scaling used for setpoints in the
        /// print.
        /// </summary>
        public override float MeasSetpoint1
        { get { return (float)Setpoint_1.ToGUIValue(MeasDecimalplace); } }
        public override float MeasSetpoint2
        { get { return (float)Setpoint_2.ToGUIValue(MeasDecimalplace); } }
        public override float MeasSetpoint3
        { get { return (float)Setpoint_3.ToGUIValue(MeasDecimalplace); } }
        public override float MeasSetpoint4
        { get { return (float)Setpoint_4.ToGUIValue(MeasDecimalplace); } }

        /// <summary>
        /// Returns the raw Set codes as decoded (0, 1 or 2) without the print's mapping to text.
        /// </summary>
        public override int MeasSetpointSet1
        { get { return (int)Setpoint_1_Set.Value; } }
        public override int MeasSetpointSet2
        { get { return (int)Setpoint_2_Set.Value; } }
        public override int MeasSetpointSet3
        { get { return (int)Setpoint_3_Set.Value; } }
        public override int MeasSetpointSet4
        { get { return (int)Setpoint_4_Set.Value; } }

        /// <summary>
        /// Returns the raw HiLo digits; the print treats 0 as High and any non-zero value as Low.
        /// </summary>
        public override int MeasSetpointHiLo1
        { get { return (int)Setpoint_1_HiLo.Value; } }
        public override int MeasSetpointHiLo2
        { get { return (int)Setpoint_2_HiLo.Value; } }
        public override int MeasSetpointHiLo3
        { get { return (int)Setpoint_3_HiLo.Value; } }
        public override int MeasSetpointHiLo4
        { get { return (int)Setpoint_4_HiLo.Value; } }

        /// <summary>
        /// The single decimal-place source for all four MeasSetpoint properties.
        /// </summary>
        public override int MeasDecimalplace
        { get { return (int)Disp_Decimalpoint.Value; } }

        /// <summary>
        /// Returns the class constant 2, the length of Disp_Inp_P and Disp_Out_P.
        /// </summary>
        public override int MeasCountLinPoints
        { get { return DISP_LIN_POINTS; } }
        #endregion

    }
}
