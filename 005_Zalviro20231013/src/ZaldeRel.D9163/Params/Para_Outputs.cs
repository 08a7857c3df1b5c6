/*
 * Builds the printable parameter report for QUAREBEXPara9163. GetDataTableForPrint overrides the
 * base-class method, creates a QUAREBEXPrintDeviceParameterHelper for this instance, hands it
 * label/value pairs section by section and returns the helper's DataTable. The sections come in a
 * fixed order: device info, input channels 1 to 4 (channel 2 only when HauptKanalAnzahl is 2),
 * four switching outputs and the analog output, alarms, math channels A and B, hardware,
 * linearisation and lock settings. Most register values are decoded in two ways: masked low bits
 * index localized string lists fetched once at the start, and higher bits are tested through
 * BitVector32 and printed as the Ein or Aus resource text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ZaldeRel.Contracts.Enums;
using System.Collections.Specialized;
using ZaldeRel.Bases.UI;
using System.Data;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Bases.Print;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.D9163.UI;
using ZaldeRel.Contracts;
using System.Windows.Forms;


namespace ZaldeRel.D9163.Params
{
    /// <summary>
    /// überschreibt die "dummen" Methoden
    /// </summary>
    public partial class QUAREBEXPara9163 : QUAREBEXParameterBase
    {
        /// <summary>
        /// erstellt eine Datentabelle aus den Geräteparametern
        /// </summary>
        /// <returns></returns>
        public override DataTable GetDataTableForPrint()
        {
            #region initialisation
            //helper to create report table
            QUAREBEXPrintDeviceParameterHelper toPrint = new QUAREBEXPrintDeviceParameterHelper(this);
            // for string value
            string value;
            // for ushort value
            BitVector32 flwnchk;
            //Infos
            if (Info_Source_Current == EFAParaSource.Device)
            {
                // The table opens with a device-info category holding the software version only
                // when the parameter set was read from the device (Info_Source_Current is
                // EFAParaSource.Device). The version is formatted with ToGUIString(2). For any
                // other source this row is skipped entirely.
                toPrint.AddKategorieParameter(DEVICETYP + " " + ZaldeRel.Resources.Properties.Resources.GeraeteInfo
                    , Resources.Properties.Resources.Softwareversion, Info_Device_SW_Version.ToGUIString(2));
            }
            // Name and description rows are added only when the value is not null. When the
            // device-info row was also skipped, these rows come before the first
            // AddKategorieParameter call of this method, which is the one for channel 1.
            if(Info_Name != null)
            toPrint.AddParameter(Resources.Properties.Resources.Geraetebezeichnung,Info_Name);
            if(Info_Description!= null)
            toPrint.AddParameter(Resources.Properties.Resources.ReportBeschreibungParameter, Info_Description);
            //Array der Inputs und Displayeinheiten
            string[] Kanal_1_2_SensorTyp_Liste = Get_Kanal_1_2_SensorTypsStringArray();
            // Each lookup list is fetched once and indexed further down. The register values used
            // as indices are either masked or taken raw, so each list needs an entry for every
            // index its register can produce; otherwise the array access throws
            // IndexOutOfRangeException.
            string[] Kanal_3_4_SensorTyp_Liste = Get_Kanal_3_4_lst_SensorTypStringArray();
            string[] Kanal_1_2_Einheiten2_Liste = Get_Kanal_1_2_EinheitenDisplay2StringArray();
            string[] Kanal_3_4_Einheiten2_Liste = Get_Kanal_3_4_EinheitenDisplay2StringArray();
            // Bezugsgroesse is indexed by the low five bits of each alarm's input register. The
            // AlarmTyp, Abs and Sym lists are only ever indexed with 0 or 1, taken from single
            // flag bits of an alarm type register. Zeitbasis takes the raw time base, and
            // Verhalten takes the fault mode, reduced by 16 when it is 16 or more.
            string[] Alarm_Bezugsgroessen_Liste = Get_Alarm_BezugsgroesseStringarray();
            string[] Alarm_lst_Sym_Liste = Get_Alarm_lst_SymStringArray();
            string[] Alarm_lst_AlarmTyp_Liste = Get_Alarm_lst_AlarmTypStringArray();
            string[] Alarm_lst_Abs_Liste = Get_Alarm_lst_AbsStringArray();
            string[] Alarm_lst_Zeitbasis_Liste = Get_Alarm_lst_ZeitbasisStringArray();
            string[] Alarm_lst_Verhalten_Liste = Get_Alarm_lst_VerhaltenStringArray();
            // Output_lst_Signal_Liste serves all four switching outputs through the low five bits
            // of their input registers. For the analog output, RueckOutW is indexed with only the
            // low three bits of OUT_W, and BezugOutW with the low five bits of OUT_W_In.
            string[] Output_lst_Signal_Liste = Get_Out_lst_SignalStringArray();
            string[] Out_Analog_lst_BezugOutW_Liste = Get_Out_Analog_lst_BezugOutWStringArray();
            string[] Output_Analog_lst_RueckOutW_Liste = Get_Output_Analog_lst_RueckOutWStringArray();
            string[] Hardware_Speisung_Liste = Get_Hard_lst_SpeisungStringArray();
            // The same unit list supplies the second display unit of all four input channels and
            // the PV display unit in the hardware section. The Betrieb list is indexed directly
            // with 128, 64 and 32 as well as 0 to 15, so it must hold at least 129 entries.
            string[] Hardware_PV_lst_Einheit_Liste = Get_Hard_PV_lst_EinheitStringArray();
            string[] Hardware_PV_lst_Betrieb_Liste = Get_Hard_PV_lst_BetriebStringArray();
            string[] Hardware_Digi_In_lst_Function_Liste = Get_Hard_Digi_In_lst_FunctionStringArray();
            string[] lst_Lin_Art_lst_Art_Liste = Get_Lin_Art_lst_ArtStringArray();
            // The math lists are indexed with raw register values, without any mask. This covers
            // the type, both operands, the operator and the C2 and C4 coefficients of math
            // channels A and B.
            string[] Math_lst_Typ_liste = Get_Math_lst_TypStringArray();
            string[] Math_lst_Operant_Input_liste = Get_Math_lst_Operant_1StringArray();
            string[] Math_lst_Operant_lkin_liste = Get_Math_lst_Operant_2StringArray();
            string[] Math_lst_Operator_liste = Get_Math_lst_MathOperantStringArray();
            string[] Math_lst_Koefficient_liste = Get_Math_lst_Koefficient_C2StringArray();
            string[] Math_lst_Expotent_liste = Get_Math_lst_Koefficient_C4StringArray();
            // LED texts come from two sources. The function text comes from the list-object
            // collection through GetListObjectText, and the active-state text comes from this
            // string array at index 0, 1 or 2.
            string[] Hardware_Led_lst_Function_liste = Get_Hard_Led_lst_AktivLEDStringArray();
            List<QUAREBEXListObject> Hardware_Led_Functions = Get_Hard_Led_FunctionListObjectArray();
            // The button list is indexed with the low six bits (0x3F) of each key register, so
            // indices 0 to 63 can be addressed.
            string[] Hardware_But_lst_Function_liste = Get_Hard_Button_lst_FunctionStringArray();
            #endregion
            #region Chanel_1
            // sensortyp
            value = Kanal_1_2_SensorTyp_Liste[Inp_1_Typ.Value & 31];
            // decimalplace
            int dp_1 = Inp_1_Decimal.Value & 7;
            //kanal
            toPrint.AddKategorieParameter(String.Format(ZaldeRel.Resources.Properties.Resources.PARA9163_Input_tp1, 1)
                , ZaldeRel.Resources.Properties.Resources.PARA9163_Input_Chanel_tp_1, value);
            // Filter
            value = Inp_1_Filter.ToGUIValue(Inp_1_Filter.Decimalplace).ToString("f" + Inp_1_Filter.Decimalplace);
            // The category row above shows the sensor type chosen by the low five bits of
            // Inp_1_Typ (0 to 31). dp_1 keeps the low three bits of Inp_1_Decimal (0 to 7) as the
            // decimal places, and the higher bits of both registers are flags printed further
            // down. The filter is formatted with its own Decimalplace, not with dp_1.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_DigiFilter, value);
            // position decimalplace
            value = dp_1.ToString();
            // The decimal places are printed as the bare number. For example, Inp_1_Decimal = 0x1A
            // (26) gives 26 & 7 = 2, printed as "2".
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_PosDeci, value);
            // scale begin
            value = Inp_1_Min.ToGUIValue(dp_1).ToString("f" + dp_1);
            // Scale begin, scale end and calibration offset are converted with dp_1 and formatted
            // with "f" + dp_1, so the text carries exactly dp_1 fraction digits. With dp_1 = 2 the
            // format string is "f2"; with dp_1 = 0 it is "f0" and no decimal separator appears.
            // ToString uses the current culture for the separator.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_SkaleUntereGrenze, value);
            // scale end
            value = Inp_1_Max.ToGUIValue(dp_1).ToString("f" + dp_1);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_SkaleObereGrenze, value);
            //Calibration offset
            value = Inp_1_CorrOff.ToGUIValue(dp_1).ToString("f" + dp_1);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_Korroffset, value);
            //sensor offset (mV)
            value = Inp_1_Offset.ToGUIValue(3).ToString("f" + 3);
            // Sensor offset and sensitivity ignore dp_1 and always use three decimal places
            // ("f3"). Only channels 1 and 2 print these two values.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_Offset, value);
            //sensor start sensitivity (mV/U)
            value = Inp_1_Sens.ToGUIValue(3).ToString("f" + 3);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_Empfindl, value);
            //display unit 2
            value = Hardware_PV_lst_Einheit_Liste[Inp_1_PV_Displ.Value];
            // The second display unit indexes the unit list with the raw Inp_1_PV_Displ value,
            // without a mask.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_EinheitDisplay2, value);
            //Zusätze
            flwnchk = new BitVector32(Inp_1_Decimal.Value);
            // This row works as a sub-heading: the group label gets a leading line break and a
            // trailing colon, and its value is a single space rather than an empty string.
            toPrint.AddParameter("\n" + Resources.Properties.Resources.PARA9163_Kanal_1_2_gb_Zusatz + ":", " ");
            // BitVector32's indexer with a mask returns true only when all bits of the mask are
            // set. So flwnchk[8], [16] and [32] each test one bit of Inp_1_Decimal, all above the
            // three decimal-place bits. Continuing the example 0x1A: bit 8 is set (Ein), bit 16 is
            // set (Ein) and bit 32 is clear (Aus).
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_Zusatz_chk_1, flwnchk[8] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_Zusatz_chk_2, flwnchk[16] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_Zusatz_chk_3, flwnchk[32] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            // flwnchk is rebuilt from Inp_1_Typ, so the next two rows read bits 32 and 64 of the
            // type register, which lie outside the & 31 sensor-type mask. Example: Inp_1_Typ =
            // 0x25 (37) selects sensor type 5, prints Ein for the fourth option and Aus for the
            // fifth.
            flwnchk = new BitVector32(Inp_1_Typ.Value);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_Zusatz_chk_4, flwnchk[32] ?
                Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_Zusatz_chk_5, flwnchk[64] ?
                Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            #endregion
            #region Chanel_2
            // Channel 2 is printed only when HauptKanalAnzahl is exactly 2; any other value skips
            // the whole block. Channels 3 and 4 below are printed in every case. Inside the block,
            // channel 1 is repeated field by field with the Inp_2 registers and dp_2.
            if (HauptKanalAnzahl == 2)
            {
                // sensortyp
                value = Kanal_1_2_SensorTyp_Liste[Inp_2_Typ.Value & 31];
                // decimalplace
                int dp_2 = Inp_2_Decimal.Value & 7;
                //kanal
                toPrint.AddKategorieParameter(String.Format(ZaldeRel.Resources.Properties.Resources.PARA9163_Input_tp1, 2)
                    , ZaldeRel.Resources.Properties.Resources.PARA9163_Input_Chanel_tp_2, value);
                // Filter
                value = Inp_2_Filter.ToGUIValue(Inp_2_Filter.Decimalplace).ToString("f" + Inp_2_Filter.Decimalplace);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_DigiFilter, value);
                // position decimalplace
                value = dp_2.ToString();
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_PosDeci, value);
                // scale begin
                value = Inp_2_Min.ToGUIValue(dp_2).ToString("f" + dp_2);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_SkaleUntereGrenze, value);
                // scale end
                value = Inp_2_Max.ToGUIValue(dp_2).ToString("f" + dp_2);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_SkaleObereGrenze, value);
                //Calibration offset
                value = Inp_2_CorrOff.ToGUIValue(dp_2).ToString("f" + dp_2);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_Korroffset, value);
                //sensor offset (mV)
                value = Inp_2_Offset.ToGUIValue(3).ToString("f" + 3);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_Offset, value);
                //sensor start sensitivity (mV/U)
                value = Inp_2_Sens.ToGUIValue(3).ToString("f" + 3);
                // As in channel 1, sensor offset and sensitivity use a fixed three decimal places,
                // independent of dp_2.
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_Empfindl, value);
                //display unit 2
                value = Hardware_PV_lst_Einheit_Liste[Inp_2_PV_Displ.Value];
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_lbl_EinheitDisplay2, value);
                //Zusätze
                flwnchk = new BitVector32(Inp_2_Decimal.Value);
                // This uses the same sub-heading and flags as channel 1: bits 8, 16 and 32 of
                // Inp_2_Decimal, then bits 32 and 64 of Inp_2_Typ once flwnchk is rebuilt from the
                // type register.
                toPrint.AddParameter("\n" + Resources.Properties.Resources.PARA9163_Kanal_1_2_gb_Zusatz + ":", " ");
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_Zusatz_chk_1, flwnchk[8] ?
                     Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_Zusatz_chk_2, flwnchk[16] ?
                     Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_Zusatz_chk_3, flwnchk[32] ?
                     Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
                flwnchk = new BitVector32(Inp_2_Typ.Value);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_Zusatz_chk_4, flwnchk[32] ?
                    Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_1_2_Zusatz_chk_5, flwnchk[64] ?
                    Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            }
            #endregion
            #region Chanel_3
                // sensortyp
                value = Kanal_3_4_SensorTyp_Liste[Inp_3_Typ.Value & 31];
                // decimalplace
                int dp_int_3 = Inp_3_Decimal.Value & 7;
                //kanal
                toPrint.AddKategorieParameter(String.Format(ZaldeRel.Resources.Properties.Resources.PARA9163_Input_tp1, 3)
                    , ZaldeRel.Resources.Properties.Resources.PARA9163_Input_Chanel_tp_3, value);
                // Filter
                value = Inp_3_Filter.ToGUIValue(Inp_3_Filter.Decimalplace).ToString("f" + Inp_3_Filter.Decimalplace);
                // Channels 3 and 4 take their sensor types from the separate Kanal_3_4 list and
                // their labels from the Kanal_3_4 resources. They apply the same & 31 and & 7
                // masks as channels 1 and 2 but print no sensor offset or sensitivity.
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_lbl_DigiFilter, value);
                // position decimalplace
                value = dp_int_3.ToString();
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_lbl_PosDeci, value);
                // scale begin
                value = Inp_3_Min.ToGUIValue(dp_int_3).ToString("f" + dp_int_3);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_lbl_SkaleUntereGrenze, value);
                // scale end
                value = Inp_3_Max.ToGUIValue(dp_int_3).ToString("f" + dp_int_3);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_lbl_SkaleObereGrenze, value);
                //Calibration offset
                value = Inp_3_CorrOff.ToGUIValue(dp_int_3).ToString("f" + dp_int_3);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_lbl_Korroffset, value);
                //display unit 2
                value = Hardware_PV_lst_Einheit_Liste[Inp_3_PV_Displ.Value];
                // As for channels 1 and 2, the display unit indexes the shared unit list with the
                // raw Inp_3_PV_Displ value.
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_lbl_EinheitDisplay2, value);
                // Schultdruckkorrektur
                flwnchk = new BitVector32(Inp_3_Decimal.Value);
                toPrint.AddParameter("\n" + Resources.Properties.Resources.PARA9163_Kanal_3_4_gb_Zusatz, " ");
                // Channels 3 and 4 have only two extra flags: bit 8 of the decimal register here,
                // and bit 32 of the type register next.
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_Zusatz_chk_1, flwnchk[8] ?
                     Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
                flwnchk = new BitVector32(Inp_3_Typ.Value);
                // Only bit 32 of Inp_3_Typ is read here; the bit-64 option printed for channels 1
                // and 2 has no row in channels 3 and 4.
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_Zusatz_chk_2, flwnchk[32] ?
                    Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
        #endregion
            #region Chanel_4
                // sensortyp
                value = Kanal_3_4_SensorTyp_Liste[Inp_4_Typ.Value & 31];
                // decimalplace
                int dp_int_4 = Inp_4_Decimal.Value & 7;
                //kanal
                toPrint.AddKategorieParameter(String.Format(ZaldeRel.Resources.Properties.Resources.PARA9163_Input_tp1, 4)
                    , ZaldeRel.Resources.Properties.Resources.PARA9163_Input_Chanel_tp_4, value);
                // Filter
                value = Inp_4_Filter.ToGUIValue(Inp_4_Filter.Decimalplace).ToString("f" + Inp_4_Filter.Decimalplace);
                // Channel 4 repeats channel 3 with the Inp_4 registers and dp_int_4. Because
                // neither block sits inside a condition, both channels appear in every printout,
                // whatever HauptKanalAnzahl holds.
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_lbl_DigiFilter, value);
                // position decimalplace
                value = dp_int_4.ToString();
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_lbl_PosDeci, value);
                // scale begin
                value = Inp_4_Min.ToGUIValue(dp_int_4).ToString("f" + dp_int_4);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_lbl_SkaleUntereGrenze, value);
                // scale end
                value = Inp_4_Max.ToGUIValue(dp_int_4).ToString("f" + dp_int_4);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_lbl_SkaleObereGrenze, value);
                //Calibration offset
                value = Inp_4_CorrOff.ToGUIValue(dp_int_4).ToString("f" + dp_int_4);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_lbl_Korroffset, value);
                //display unit 2
                value = Hardware_PV_lst_Einheit_Liste[Inp_4_PV_Displ.Value];
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_lbl_EinheitDisplay2, value);
                // Schultdruckkorrektur
                flwnchk = new BitVector32(Inp_4_Decimal.Value);
                toPrint.AddParameter("\n" + Resources.Properties.Resources.PARA9163_Kanal_3_4_gb_Zusatz, " ");
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_Zusatz_chk_1, flwnchk[8] ?
                     Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
                flwnchk = new BitVector32(Inp_4_Typ.Value);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Kanal_3_4_Zusatz_chk_2, flwnchk[32] ?
                    Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            #endregion
            # region Outputs
            //Out 1
            value = Output_lst_Signal_Liste[this.OUT_1_Input.Value & 31];
            // Each switching output becomes its own category, whose heading and first row label
            // are the same resource text. The value is the signal source from the low five bits of
            // OUT_n_Input. Example: OUT_1_Input = 0x23 (35) selects entry 3, and since bit 32 is
            // set, the inversion row reads Ein.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Output_uc_1, Resources.Properties.Resources.PARA9163_Output_uc_1, value);
            //Value Inverted
            flwnchk = new BitVector32(OUT_1_Input.Value);
            // Bit 32 lies just above the five-bit mask, so the inversion flag never changes which
            // signal entry is shown.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Out_chk_Inv, flwnchk[32] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            //Out 2
            value = Output_lst_Signal_Liste[this.OUT_2_Input.Value & 31];
            // Outputs 2 to 4 follow output 1 exactly, each with its own input register and
            // resource label.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Output_uc_2, Resources.Properties.Resources.PARA9163_Output_uc_2, value);
            //Value Inverted
            flwnchk = new BitVector32(OUT_2_Input.Value);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Out_chk_Inv, flwnchk[32] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            //Out 3
            value = Output_lst_Signal_Liste[this.OUT_3_Input.Value & 31];
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Output_uc_3, Resources.Properties.Resources.PARA9163_Output_uc_3, value);
            //Value Inverted
            flwnchk = new BitVector32(OUT_3_Input.Value);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Out_chk_Inv, flwnchk[32] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            //Out 4
            value = Output_lst_Signal_Liste[this.OUT_4_Input.Value & 31];
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Output_uc_4, Resources.Properties.Resources.PARA9163_Output_uc_4, value);
            //Value Inverted
            flwnchk = new BitVector32(OUT_4_Input.Value);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Out_chk_Inv, flwnchk[32] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            //Analog out
            //BerzugsKanal
            value = Output_Analog_lst_RueckOutW_Liste[this.OUT_W.Value & 7];
            // The analog-output category opens with the RueckOutW entry selected by only the low
            // three bits of OUT_W (0 to 7). Bits 8, 32 and 64 of the same register are read as
            // flags further down.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Output_gb_Analog, Resources.Properties.Resources.PARA9163_Output_Analog_lbl_RueckOutW, value);
            //OutW
            value = Out_Analog_lst_BezugOutW_Liste[this.OUT_W_In.Value & 31];
            // OUT_W_In is a separate register whose low five bits select the reference entry for
            // the analog output.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Output_Analog_lbl_BezugOutW, value);
            //Out_MIN
            value = OUT_AN_Min.ToGUIString(0);
            // Minimum and maximum scale are passed 0 as the decimal count of ToGUIString.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Output_Analog_lbl_MinScale, value);
            //Out_MAX
            value = OUT_AN_Max.ToGUIString(0);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Output_Analog_lbl_MaxScale, value);
            //Zusatz
            flwnchk = new BitVector32(OUT_W.Value);
            // flwnchk holds OUT_W, so these three rows test bits 8, 32 and 64 of the register that
            // also supplied the RueckOutW index. Example: OUT_W = 0x4A (74) selects entry 2 and
            // prints Ein, Aus, Ein.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Output_Analog_chk_Inv, flwnchk[8] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Output_Analog_chk_MaxMin_HiLow, flwnchk[32] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);//Max_Min_HiLow
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Output_Analog_chk_MaxMin_HiLow, flwnchk[64] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);//Flow_L_H
            
            #endregion
            #region alarme
            //anzahl alarme
            value = AL_Number.ToGUIString(0);
            // The alarm category starts with the number of alarms. The four alarm blocks below are
            // printed no matter what this count holds.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Alarm_tp, Resources.Properties.Resources.PARA9163_Alarm_lbl_CountAlarm, value);
            //alarm untergrenze
            value = AL_Min.ToGUIString(0);
            // Lower and upper alarm limits are formatted through ToGUIString(0), like the count.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Untergrenze, value);
            //alarm obergrenze
            value = AL_Max.ToGUIString(0);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Obergrenze, value);
            //FaultMode
            int Fault = AL_Fault.Value;
            // AL_Fault packs two things: a value of 16 or more carries the alarm-4-on-fault flag,
            // and the remainder selects the fault behaviour. Example: AL_Fault = 18 gives
            // behaviour entry 2 and Ein in the next row, while AL_Fault = 3 gives entry 3 and Aus.
            if (Fault >= 16)
                Fault -= 16;
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Verhalten, Alarm_lst_Verhalten_Liste[Fault]);
            #region Fault
            // This test reads AL_Fault.Value again instead of Fault, because Fault may already
            // have been reduced by 16 for the list lookup.
            if (AL_Fault.Value >= 16)
                value = Resources.Properties.Resources.Ein;
            else
                value = Resources.Properties.Resources.Aus;
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_cb_Fault_Alarm_4_On, value);
            #endregion
            #region Alarm1

            //bezugsgröße
            value = Alarm_Bezugsgroessen_Liste[AL_1_Input.Value & 31];
            // Each alarm opens its own category, and its reference quantity comes from the low
            // five bits of AL_n_Input.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Alarm_tp_1, Resources.Properties.Resources.PARA9163_Alarm_lbl_Bezugsgroesse, value);
            //meldetext und lampenkontrolle
            uctrl_Para_9163_Alarme.AlarmChars chars = new uctrl_Para_9163_Alarme.AlarmChars(AL_1_Char_A.Value, AL_1_Char_B.Value, AL_1_Char_C.Value, AL_1_Char_D.Value, AL_1_Char_E.Value);
            // The five character registers of the alarm go into AlarmChars, the type nested in
            // uctrl_Para_9163_Alarme. GetAlarmText turns them into the message text, so the
            // printed text follows that type's decoding.
            value = chars.GetAlarmText();
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Meldetext, value);
            //AlarmValue
            value = AL_1_Hys.ToGUIString(0);
            // Hysteresis and activation time use ToGUIString(0). The time base below indexes its
            // list with the raw AL_1_TimeBase value, unmasked.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Hysterese, value);
            value = AL_1_ActTime.ToGUIString(0);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Aktivierungszeit, value);
            //Zeitbasis
            value = Alarm_lst_Zeitbasis_Liste[AL_1_TimeBase.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Zeitbasis, value);
            // flwnchk is built from AL_1_Typ once and serves both the combined type cell and all
            // eight extra flags further down.
            flwnchk = new BitVector32(AL_1_Typ.Value);
            //alarmtyp,symbol,absolut
            value = Alarm_lst_AlarmTyp_Liste[flwnchk[1] ? 1 : 0] + "\n";
            // Bits 1, 2 and 4 each pick entry 0 or 1 of a two-entry list, and the three texts
            // share one cell, separated by line breaks. Example: AL_1_Typ = 5 gives AlarmTyp entry
            // 1, Abs entry 0 and Sym entry 1.
            value += Alarm_lst_Abs_Liste[flwnchk[2] ? 1 : 0] + "\n";
            value += Alarm_lst_Sym_Liste[flwnchk[4] ? 1 : 0];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_AlarmTyp, value);
            // The threshold is printed with the plain ToString of AL_1.Value, not through
            // ToGUIString, so no decimal conversion is applied.
            value = AL_1.Value.ToString();
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Schwellwert, value);
            //Zusatz1
            toPrint.AddParameter("\n" + Resources.Properties.Resources.PARA9163_Alarm_gb_Zusatz + ":", " ");
            // The eight extra flags are bits 8 through 1024 of AL_1_Typ, one row each in ascending
            // bit order. Example: AL_1_Typ = 0x108 (264) prints Ein for the first and sixth rows
            // and Aus for the others.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_1, flwnchk[8] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_2, flwnchk[16] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_3, flwnchk[32] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_4, flwnchk[64] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_5, flwnchk[128] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_6, flwnchk[256] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_7, flwnchk[512] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_8, flwnchk[1024] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            #endregion
            #region Alarm2
            
            //bezugsgröße
            value = Alarm_Bezugsgroessen_Liste[AL_2_Input.Value & 31];
            // Alarms 2 to 4 repeat the alarm 1 block with their own AL_n registers; only the
            // category heading resource differs.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Alarm_tp_2, Resources.Properties.Resources.PARA9163_Alarm_lbl_Bezugsgroesse, value);
            //meldetext und lampenkontrolle
            chars = new uctrl_Para_9163_Alarme.AlarmChars(AL_2_Char_A.Value, AL_2_Char_B.Value, AL_2_Char_C.Value, AL_2_Char_D.Value, AL_2_Char_E.Value);
            // chars is given a new AlarmChars built from this alarm's registers, so no text
            // carries over from the previous alarm.
            value = chars.GetAlarmText();
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Meldetext, value);
            //AlarmValue
            value = AL_2_Hys.ToGUIString(0);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Hysterese, value);
            value = AL_2_ActTime.ToGUIString(0);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Aktivierungszeit, value);
            //Zeitbasis
            value = Alarm_lst_Zeitbasis_Liste[AL_2_TimeBase.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Zeitbasis, value);
            flwnchk = new BitVector32(AL_2_Typ.Value);
            //alarmtyp,symbol,absolut
            value = Alarm_lst_AlarmTyp_Liste[flwnchk[1] ? 1 : 0] + "\n";
            value += Alarm_lst_Abs_Liste[flwnchk[2] ? 1 : 0] + "\n";
            value += Alarm_lst_Sym_Liste[flwnchk[4] ? 1 : 0];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_AlarmTyp, value);
            value = AL_2.Value.ToString();
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Schwellwert, value);
            //Zusatz2
            toPrint.AddParameter("\n" + Resources.Properties.Resources.PARA9163_Alarm_gb_Zusatz + ":", " ");
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_1, flwnchk[8] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_2, flwnchk[16] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_3, flwnchk[32] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_4, flwnchk[64] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_5, flwnchk[128] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_6, flwnchk[256] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_7, flwnchk[512] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_8, flwnchk[1024] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            #endregion
            #region Alarm3

            //bezugsgröße
            value = Alarm_Bezugsgroessen_Liste[AL_3_Input.Value & 31];
            // As in alarms 1 and 2, the threshold is printed raw while hysteresis and activation
            // time go through ToGUIString(0).
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Alarm_tp_3, Resources.Properties.Resources.PARA9163_Alarm_lbl_Bezugsgroesse, value);
            //meldetext und lampenkontrolle
            chars = new uctrl_Para_9163_Alarme.AlarmChars(AL_3_Char_A.Value, AL_3_Char_B.Value, AL_3_Char_C.Value, AL_3_Char_D.Value, AL_3_Char_E.Value);
            value = chars.GetAlarmText();
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Meldetext, value);
            //AlarmValue
            value = AL_3_Hys.ToGUIString(0);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Hysterese, value);
            value = AL_3_ActTime.ToGUIString(0);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Aktivierungszeit, value);
            //Zeitbasis
            value = Alarm_lst_Zeitbasis_Liste[AL_3_TimeBase.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Zeitbasis, value);
            flwnchk = new BitVector32(AL_3_Typ.Value);
            //alarmtyp,symbol,absolut
            value = Alarm_lst_AlarmTyp_Liste[flwnchk[1] ? 1 : 0] + "\n";
            value += Alarm_lst_Abs_Liste[flwnchk[2] ? 1 : 0] + "\n";
            value += Alarm_lst_Sym_Liste[flwnchk[4] ? 1 : 0];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_AlarmTyp, value);
            value = AL_3.Value.ToString();
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Schwellwert, value);
            //Zusatz3
            toPrint.AddParameter("\n" + Resources.Properties.Resources.PARA9163_Alarm_gb_Zusatz + ":", " ");
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_1, flwnchk[8] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_2, flwnchk[16] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_3, flwnchk[32] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_4, flwnchk[64] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_5, flwnchk[128] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_6, flwnchk[256] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_7, flwnchk[512] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_8, flwnchk[1024] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            #endregion
            #region Alarm4

            //bezugsgröße
            value = Alarm_Bezugsgroessen_Liste[AL_4_Input.Value & 31];
            // The last alarm block; its eight flags again come from bits 8 to 1024 of its own type
            // register, AL_4_Typ.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Alarm_tp_4, Resources.Properties.Resources.PARA9163_Alarm_lbl_Bezugsgroesse, value);
            //meldetext und lampenkontrolle
            chars = new uctrl_Para_9163_Alarme.AlarmChars(AL_4_Char_A.Value, AL_4_Char_B.Value, AL_4_Char_C.Value, AL_4_Char_D.Value, AL_4_Char_E.Value);
            value = chars.GetAlarmText();
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Meldetext, value);
            //AlarmValue
            value = AL_4_Hys.ToGUIString(0);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Hysterese, value);
            value = AL_4_ActTime.ToGUIString(0);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Aktivierungszeit, value);
            //Zeitbasis
            value = Alarm_lst_Zeitbasis_Liste[AL_4_TimeBase.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Zeitbasis, value);
            flwnchk = new BitVector32(AL_4_Typ.Value);
            //alarmtyp,symbol,absolut
            value = Alarm_lst_AlarmTyp_Liste[flwnchk[1] ? 1 : 0] + "\n";
            value += Alarm_lst_Abs_Liste[flwnchk[2] ? 1 : 0] + "\n";
            value += Alarm_lst_Sym_Liste[flwnchk[4] ? 1 : 0];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_AlarmTyp, value);
            value = AL_4.Value.ToString();
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_lbl_Schwellwert, value);
            //Zusatz4
            toPrint.AddParameter("\n" + Resources.Properties.Resources.PARA9163_Alarm_gb_Zusatz + ":", " ");
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_1, flwnchk[8] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_2, flwnchk[16] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_3, flwnchk[32] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_4, flwnchk[64] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_5, flwnchk[128] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_6, flwnchk[256] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_7, flwnchk[512] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Alarm_Zusatz_chk_8, flwnchk[1024] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            #endregion
            #endregion
            #region Math
            //Mathematikkanal A
            value = Math_lst_Typ_liste[Math_A_Typ.Value];
            // Each math channel opens a category with its function type. Type, both operands and
            // the operator index their lists with the raw register values, without masking.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Hard_Math_tp_A, Resources.Properties.Resources.PARA9163_Hard_Math_Funktion, value);
            //erster operator
            value = Math_lst_Operant_Input_liste[Math_A_First.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Operand_1, value);
            //zweiter operator
            value = Math_lst_Operant_lkin_liste[Math_A_Second.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Operand_2, value);
            //operator
            value = Math_lst_Operator_liste[Math_A_Op.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Operator, value);
            //ganzzahlige koeffis
            value = Math_A_C1.ToGUIValue(2).ToString("f" + 2);
            // C1, C3 and C5 are numeric coefficients printed with two decimal places ("f2"), while
            // C2 and C4 are list entries chosen by their raw values.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Koeffizient_C_1, value);
            value = Math_lst_Koefficient_liste[Math_A_C2.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Koeffizient_C_2, value);
            value = Math_A_C3.ToGUIValue(2).ToString("f" +2);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Koeffizient_C_3, value);
            value = Math_lst_Expotent_liste[Math_A_C4.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Koeffizient_C_4, value);
            value = Math_A_C5.ToGUIValue(2).ToString("f" + 2);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Koeffizient_C_5, value);

            //Mathematikkanal B
            value = Math_lst_Typ_liste[Math_B_Typ.Value];
            // Channel B mirrors channel A with the Math_B registers and the tp_B heading.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Hard_Math_tp_B, Resources.Properties.Resources.PARA9163_Hard_Math_Funktion, value);
            //erster operator
            value = Math_lst_Operant_Input_liste[Math_B_First.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Operand_1, value);
            //zweiter operator
            value = Math_lst_Operant_lkin_liste[Math_B_Second.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Operand_2, value);
            //operator
            value = Math_lst_Operator_liste[Math_B_Op.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Operator, value);
            //ganzzahlige koeffis
            value = Math_B_C1.ToGUIValue(2).ToString("f" + 2);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Koeffizient_C_1, value);
            value = Math_lst_Koefficient_liste[Math_B_C2.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Koeffizient_C_2, value);
            value = Math_B_C3.ToGUIValue(2).ToString("f" + 2);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Koeffizient_C_3, value);
            value = Math_lst_Expotent_liste[Math_B_C4.Value];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Koeffizient_C_4, value);
            value = Math_B_C5.ToGUIValue(2).ToString("f" + 2);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Math_Koeffizient_C_5, value);
            #endregion
            #region Hardware
            //Hardware Speisung
            value = Hardware_Speisung_Liste[OUT_Supply.Value];
            // For the supply, the category heading and the row label are the same resource text,
            // and OUT_Supply indexes its list directly.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Hard_lbl_Speisung,
                Resources.Properties.Resources.PARA9163_Hard_lbl_Speisung, value);
            //Hardware Button
            value = Hardware_But_lst_Function_liste[Hard_Key_Peak.Value & 0x3F];
            // The three key registers each select a function with their low six bits (& 0x3F,
            // range 0 to 63). The Peak key opens the button category, and CAL and Star follow as
            // plain rows.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Hard_tp_Buttons,
                Resources.Properties.Resources.PARA9163_Hard_Buttons_uc_1, value);
            value = Hardware_But_lst_Function_liste[Hard_Key_CAL.Value & 0x3F];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Buttons_uc_2, value);
            value = Hardware_But_lst_Function_liste[Hard_Key_Star.Value & 0x3F];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Buttons_uc_3, value);

            // The back-menu flag is bit 64 of the Star key register, just above the 0x3F mask, so
            // it does not change the function shown for that key. Example: Hard_Key_Star = 0x45
            // (69) shows function 5 and prints Ein.
            flwnchk = new BitVector32(Hard_Key_Star.Value);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Button_chk_BackMenu,
                flwnchk[64] ? Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            //Hardware LEDS
            value = QUAREBEXListObject.GetListObjectText(Hardware_Led_Functions, Hard_LED_1.Value & 31) + "\n";
            // Each LED cell has two lines: first the function text looked up through
            // GetListObjectText with the low five bits, then the active state. Bit 64 takes
            // precedence over bit 32: 64 selects entry 2, otherwise 32 selects entry 1, and with
            // neither set the entry is 0. Example: Hard_LED_1 = 0x63 (99) looks up function 3 and
            // adds entry 2, although bit 32 is set too.
            if ((Hard_LED_1.Value & 64) > 0)
            {
                value += Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedActiv + " " +
                    Hardware_Led_lst_Function_liste[2];
            }
            else if ((Hard_LED_1.Value & 32) > 0)
            {
                 value += Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedActiv + " " +
                    Hardware_Led_lst_Function_liste[1];
            }
            else
            {
                value += Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedActiv + " " +
                    Hardware_Led_lst_Function_liste[0];
            }

            // Only LED 1 opens the LED category. The "1. " to "4. " prefixes number the LEDs,
            // because all four share the same function label.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Hard_tp_Leds, "1. " +
                Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedFunction, value);
            //LED2
            value = QUAREBEXListObject.GetListObjectText(Hardware_Led_Functions, Hard_LED_2.Value & 31) + "\n";
            // LED 2 repeats the LED 1 decoding with Hard_LED_2, including the precedence of bit 64
            // over bit 32.
            if ((Hard_LED_2.Value & 64) > 0)
            {
                value += Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedActiv + " " +
                    Hardware_Led_lst_Function_liste[2];
            }
            else if ((Hard_LED_2.Value & 32) > 0)
            {
                value += Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedActiv + " " +
                   Hardware_Led_lst_Function_liste[1];
            }
            else
            {
                value += Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedActiv + " " +
                   Hardware_Led_lst_Function_liste[0];
            }
            // LED rows 2 to 4 are plain rows whose label prefix gives the LED number.
            toPrint.AddParameter("2. " + Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedFunction, value);

            //LED3
            value = QUAREBEXListObject.GetListObjectText(Hardware_Led_Functions, Hard_LED_3.Value & 31) + "\n";
            if ((Hard_LED_3.Value & 64) > 0)
            {
                value += Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedActiv + " " +
                    Hardware_Led_lst_Function_liste[2];
            }
            else if ((Hard_LED_3.Value & 32) > 0)
            {
                 value += Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedActiv + " " +
                    Hardware_Led_lst_Function_liste[1];
            }
            else
            {
                 value += Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedActiv + " " +
                   Hardware_Led_lst_Function_liste[0];
            }
            toPrint.AddParameter("3. " + Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedFunction, value);
            //Led4
            value = QUAREBEXListObject.GetListObjectText(Hardware_Led_Functions, Hard_LED_4.Value & 31) + "\n";
            if((Hard_LED_4.Value & 64) > 0)
            {
                value += Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedActiv + " " +
                    Hardware_Led_lst_Function_liste[2];
            }
            else if((Hard_LED_4.Value & 32) >0)
            {
                value +=Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedActiv + " " + 
                    Hardware_Led_lst_Function_liste[1];
            }
            else
            {
                value += Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedActiv + " " +
                    Hardware_Led_lst_Function_liste[0];
            }
            toPrint.AddParameter("4. " + Resources.Properties.Resources.PARA9163_Hard_Led_lbl_LedFunction, value);

            //DigiInput1
            value = Hardware_Digi_In_lst_Function_Liste[Hard_Digi_1.Value & 31];
            // Each digital input takes its function from the low five bits, its inversion flag
            // from bit 64 and its forced-setting flag from bit 128. Bit 32 is not printed.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Hard_tp_DigiIn, Resources.Properties.Resources.PARA9163_Hard_Digi_In_uc_1, value);
            flwnchk = new BitVector32(Hard_Digi_1.Value);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Digi_In_chk_Invertiert, flwnchk[64] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            flwnchk = new BitVector32(Hard_Digi_1.Value);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Digi_In_chk_Zwangsetzung, flwnchk[128] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            //DigiInput2
            value = Hardware_Digi_In_lst_Function_Liste[Hard_Digi_2.Value & 31];
            // Input 2 repeats input 1 with Hard_Digi_2 and opens another category under the same
            // heading resource.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Hard_tp_DigiIn, Resources.Properties.Resources.PARA9163_Hard_Digi_In_uc_2, value);
            flwnchk = new BitVector32(Hard_Digi_2.Value);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Digi_In_chk_Invertiert, flwnchk[64] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            flwnchk = new BitVector32(Hard_Digi_2.Value);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_Digi_In_chk_Zwangsetzung, flwnchk[128] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
            //prozesverlust
            value = Hard_PV_Filter.ToGUIString(1);
            // The PV category opens with the filter value formatted through ToGUIString(1).
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Hard_tp_PV, Resources.Properties.Resources.PARA9163_Hard_PV_lbl_Filter, value);
            flwnchk = new BitVector32(Hard_PV_Inp.Value);
            // The operating mode is chosen by priority: bit 128, then 64, then 32 index the
            // Betrieb list directly at 128, 64 or 32. Only when none of these is set do the low
            // four bits (0 to 15) choose the entry. Example: Hard_PV_Inp = 0x2A (42) gives entry
            // 32, while 0x0A gives entry 10.
            if (flwnchk[128])
                value = Hardware_PV_lst_Betrieb_Liste[128];
            else if (flwnchk[64])
                value = Hardware_PV_lst_Betrieb_Liste[64];
            else if (flwnchk[32])
                value = Hardware_PV_lst_Betrieb_Liste[32];
            else
                value = Hardware_PV_lst_Betrieb_Liste[Hard_PV_Inp.Value & 0xf];
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_PV_lbl_betrieb, value);
                flwnchk = new BitVector32(Hard_PV_Inp.Value);
                // Bit 16 lies between the four mode bits and the priority bits and is printed as
                // the process flag; bit 512 is a further flag. Example: 0x21A (538) prints mode
                // entry 10, then Ein for bit 16 and Ein for bit 512.
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_PV_chk_Prozess, flwnchk[16] ?
                     Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_PV_chk_NoAuutoChange, flwnchk[512] ?
                 Resources.Properties.Resources.Ein : Resources.Properties.Resources.Aus);
 
                // The PV display unit uses the same unit list as the channels' second display
                // unit, indexed with the raw Hard_PV_Disp value.
                value = Hardware_PV_lst_Einheit_Liste[Hard_PV_Disp.Value];
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Hard_PV_lbl_Einheit, value);
            #endregion
            #region ALinearisation
            //art
            value = lst_Lin_Art_lst_Art_Liste[Lin_Typ.Value];
            // For linearisation, Lin_Typ indexes its list directly. The interval count Lin_Number
            // is printed next and also bounds both point loops below.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Lin_tp, Resources.Properties.Resources.PARA9163_Lin_gb_Art, value);
            //anzahl
            value = Lin_Number.ToGUIString(0);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Lin_Art_lbl_Intervalle, value);
            //Lin[0]
            value = Lin_0_Value.ToGUIString(0);
            // Lin_0_Value starts a second category under the Lin_gb_Value heading. It is followed
            // by the control range start and end, both with two decimals.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Lin_gb_Value, Resources.Properties.Resources.PARA9163_Lin_Value_lbl_ScalBeginn, value);
            //aussteuerungsanfang
            value = Lin_Value_Start.ToGUIString(2);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Lin_Value_lbl_ScalStart, value);
            //aussteuerungsende
            value = Lin_Value_End.ToGUIString(2);
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Lin_Value_lbl_ScalEnd, value);
            //arrayvalues
            value = Lin_Value_Temp.ToGUIString(3);
            // The row with the mV50 label holds Lin_Value_Temp, formatted with three decimal
            // places.
            toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Lin_Value_lbl_mV50, value);
            // Lin_Number.Value is read once and used as the count of both loops, so Lin_Value and
            // Lin_Input must each have at least that many entries. With 0, no point rows are
            // printed.
            int number = Lin_Number.Value;
            for (int i = 0; i < number; i++)
            {
                value = Lin_Value[i].ToGUIString(0);
                // Each value point opens its own category under the same heading, labelled with a
                // one-based number. For example, number = 3 gives labels ending in " 1", " 2" and
                // " 3". All values are printed before any input.
                toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Lin_gb_Value, Resources.Properties.Resources.PARA9163_Lin_Value_dgw_LinPoints_ColumnText_0 + " " + (i + 1), value);
            }
            for (int i = 0; i < number; i++)
            {
                value = Lin_Input[i].ToGUIString(0);
                // The inputs follow in a second loop as plain AddParameter rows after all value
                // rows, numbered from 1 in the same way.
                toPrint.AddParameter(Resources.Properties.Resources.PARA9163_Lin_Value_dgw_LinPoints_ColumnText_1 + " " + (i + 1), value);
            }
            #endregion
            #region Lock
            //Passwort
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Lock_tp, Resources.Properties.Resources.PARA9163_Lock_gb_Pwd, Resources.Properties.Resources.PRINT_ParameterPassword);
            // The password row carries a fixed resource text, not a value from the parameters. The
            // lock flags come from Secure: bits 1 and 2 form a pair decoded together, while bits
            // 4, 8, 16 and 32 are independent on/off options.
            flwnchk = new BitVector32(Secure.Value);
            //nur Ablesen gesperrt
            if ((flwnchk[1]) && !flwnchk[2])
                value = Resources.Properties.Resources.Ein;
            else
                value = Resources.Properties.Resources.Aus;
            // Bit 1 alone means read-only lock, and bits 1 and 2 together mean menu lock, so at
            // most one of these two rows reads Ein; bit 2 without bit 1 makes both Aus. Example:
            // Secure = 3 prints Aus for read-only and Ein for menu lock.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Lock_tp, Resources.Properties.Resources.PARA9163_Lock_chk_1, value);
            //Menu verriegelt
            if (flwnchk[1] && (flwnchk[2]))
                value = Resources.Properties.Resources.Ein;
            else
                value = Resources.Properties.Resources.Aus;
            // Every lock row is added with AddKategorieParameter and the same Lock_tp heading, not
            // with AddParameter.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Lock_tp, Resources.Properties.Resources.PARA9163_Lock_chk_2, value);
            //Codepornr
            if (flwnchk[4]) value = Resources.Properties.Resources.Ein; else value = Resources.Properties.Resources.Aus;
            // Bits 4, 8, 16 and 32 of Secure each become their own Ein/Aus row. Example: Secure =
            // 0x24 (36) gives Ein for the third and sixth options and Aus for the fourth and
            // fifth.
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Lock_tp, Resources.Properties.Resources.PARA9163_Lock_chk_3, value);
            //einfacher Zugriff
            if (flwnchk[8]) value = Resources.Properties.Resources.Ein; else value = Resources.Properties.Resources.Aus;
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Lock_tp, Resources.Properties.Resources.PARA9163_Lock_chk_4, value);
            //Custom
            if (flwnchk[16]) value = Resources.Properties.Resources.Ein; else value = Resources.Properties.Resources.Aus;
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Lock_tp, Resources.Properties.Resources.PARA9163_Lock_chk_5, value);
            //anwenderspez Paraset
            if (flwnchk[32]) value = Resources.Properties.Resources.Ein; else value = Resources.Properties.Resources.Aus;
            toPrint.AddKategorieParameter(Resources.Properties.Resources.PARA9163_Lock_tp, Resources.Properties.Resources.PARA9163_Lock_chk_6, value);

            #endregion
            // A final row with empty name and value is appended, then the helper's GetTable result
            // is returned. The helper is created anew on each call of this method.
            toPrint.AddParameter("", "");
            return toPrint.GetTable();
        }

    }
}
