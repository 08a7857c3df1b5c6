/*
 * Reads the editor's current UI state and writes it into the `_Parameter` object. The data comes
 * from the general-info control, four input channels, four outputs plus the analog output, four
 * alarms, keys, LEDs, two math blocks, digital inputs and the linearisation grid. Values arrive in
 * three ways: assigned from properties of nested user controls, read with GetFromControlValueInt
 * from their up-down controls, or handed over by passing the control itself to SetToDeviceValue.
 * The method does no validation of its own and returns true, so any failure surfaces as an
 * exception from a parse or conversion call.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

using ZaldeRel.Bases.UI;

using ZaldeRel.D9163.Params;

namespace ZaldeRel.D9163.UI
{
    public partial class uctrl_Para_9163 : ParameterControl
    {

        #region ParameterControl Members
        /// <summary>
        /// Override of the ParameterControl hook that moves UI values into the parameter set. Every
        /// field is assigned in sequence, so an exception partway through leaves `_Parameter`
        /// partly updated.
        /// </summary>
        public override bool ValuesSetToParameter()
        {
            // Allgemeine Info
            _Parameter.Info_Name = uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;
            // The name and description strings are copied straight from the general-info control,
            // unconverted.
            _Parameter.Info_Description = uctrlDeviceAllgemein1.EigenschaftenBeschreibung;

            // Input 1
            _Parameter.Inp_1_Typ.Value = Input_Chanel_uc_1.Input_Typ;
            _Parameter.Inp_1_Decimal.Value = Input_Chanel_uc_1.Input_Decimal;
            _Parameter.Inp_1_PV_Displ.Value = Input_Chanel_uc_1.Input_Disp;
            // Numeric channel settings are read from the channel control's up-down fields with
            // GetFromControlValueInt. Typ, decimal and display come from the control's own
            // properties instead.
            _Parameter.Inp_1_Filter.Value = Input_Chanel_uc_1.Kanal_1_2_nud_DigiFilter.GetFromControlValueInt();
            _Parameter.Inp_1_Min.Value = Input_Chanel_uc_1.Kanal_1_2_nud_SkaleUntereGrenze.GetFromControlValueInt();
            _Parameter.Inp_1_Max.Value = Input_Chanel_uc_1.Kanal_1_2_nud_SkaleObereGrenze.GetFromControlValueInt();
            _Parameter.Inp_1_CorrOff.Value = Input_Chanel_uc_1.Kanal_1_2_nud_Korroffset.GetFromControlValueInt();
            _Parameter.Inp_1_Offset.Value = Input_Chanel_uc_1.Kanal_1_2_nud_Offset.GetFromControlValueInt();
            _Parameter.Inp_1_Sens.Value = Input_Chanel_uc_1.Kanal_1_2_nud_Sensitiv.GetFromControlValueInt();

            // Input 2
            _Parameter.Inp_2_Typ.Value = Input_Chanel_uc_2.Input_Typ;
            _Parameter.Inp_2_Decimal.Value = Input_Chanel_uc_2.Input_Decimal;
            _Parameter.Inp_2_PV_Displ.Value = Input_Chanel_uc_2.Input_Disp;
            _Parameter.Inp_2_Filter.Value = Input_Chanel_uc_2.Kanal_1_2_nud_DigiFilter.GetFromControlValueInt();
            _Parameter.Inp_2_Min.Value = Input_Chanel_uc_2.Kanal_1_2_nud_SkaleUntereGrenze.GetFromControlValueInt();
            _Parameter.Inp_2_Max.Value = Input_Chanel_uc_2.Kanal_1_2_nud_SkaleObereGrenze.GetFromControlValueInt();
            _Parameter.Inp_2_CorrOff.Value = Input_Chanel_uc_2.Kanal_1_2_nud_Korroffset.GetFromControlValueInt();
            _Parameter.Inp_2_Offset.Value = Input_Chanel_uc_2.Kanal_1_2_nud_Offset.GetFromControlValueInt();
            _Parameter.Inp_2_Sens.Value = Input_Chanel_uc_2.Kanal_1_2_nud_Sensitiv.GetFromControlValueInt();

            // Input 3
            _Parameter.Inp_3_Typ.Value = Input_Chanel_uc_3.Input_Typ;
            _Parameter.Inp_3_PV_Displ.Value = Input_Chanel_uc_3.Input_Disp;
            _Parameter.Inp_3_Decimal.Value = Input_Chanel_uc_3.Input_Decimal;
            // Channels 3 and 4 use the Kanal_3_4 controls and set no Offset or Sens, only type,
            // display, decimals, filter, scale limits and correction offset.
            _Parameter.Inp_3_Filter.Value = Input_Chanel_uc_3.Kanal_3_4_nud_DigiFilter.GetFromControlValueInt();
            _Parameter.Inp_3_Min.Value = Input_Chanel_uc_3.Kanal_3_4_nud_SkaleUntereGrenze.GetFromControlValueInt();
            _Parameter.Inp_3_Max.Value = Input_Chanel_uc_3.Kanal_3_4_nud_SkaleObereGrenze.GetFromControlValueInt();
            _Parameter.Inp_3_CorrOff.Value = Input_Chanel_uc_3.Kanal_3_4_nud_Korroffset.GetFromControlValueInt();

            // Input 4
            _Parameter.Inp_4_Typ.Value = Input_Chanel_uc_4.Input_Typ;
            _Parameter.Inp_4_PV_Displ.Value = Input_Chanel_uc_4.Input_Disp;
            _Parameter.Inp_4_Decimal.Value = Input_Chanel_uc_4.Input_Decimal;
            _Parameter.Inp_4_Filter.Value = Input_Chanel_uc_4.Kanal_3_4_nud_DigiFilter.GetFromControlValueInt();
            _Parameter.Inp_4_Min.Value = Input_Chanel_uc_4.Kanal_3_4_nud_SkaleUntereGrenze.GetFromControlValueInt();
            _Parameter.Inp_4_Max.Value = Input_Chanel_uc_4.Kanal_3_4_nud_SkaleObereGrenze.GetFromControlValueInt();
            _Parameter.Inp_4_CorrOff.Value = Input_Chanel_uc_4.Kanal_3_4_nud_Korroffset.GetFromControlValueInt();

            // Output
            _Parameter.OUT_1_Input.Value = Output_uc_1.Output;
            _Parameter.OUT_2_Input.Value = Output_uc_2.Output;
            _Parameter.OUT_3_Input.Value = Output_uc_3.Output;
            _Parameter.OUT_4_Input.Value = Output_uc_4.Output;
            // The analog W settings come from properties of this control itself, not from one of
            // the Output_uc controls.
            _Parameter.OUT_W.Value = Output_Analog_Out_W;
            _Parameter.OUT_W_In.Value = Output_Analog_Out_W_In;
            // Here the up-down control itself is passed to SetToDeviceValue, not a number read
            // from it.
            _Parameter.OUT_AN_Min.SetToDeviceValue(Output_Analog_nud_MinScale);
            _Parameter.OUT_AN_Max.SetToDeviceValue(Output_Analog_nud_MaxScale);

            // Alarme
            _Parameter.AL_1_Input.Value = Alarm_uc_1.Alarm_Input;
            _Parameter.AL_1.Value = Alarm_uc_1.Alarm_Value;
            _Parameter.AL_1_Typ.Value = Alarm_uc_1.Alarm_Typ;
            _Parameter.AL_1_Hys.Value = Alarm_uc_1.Alarm_nud_Hysterese.GetFromControlValueInt();
            _Parameter.AL_1_ActTime.Value = Alarm_uc_1.Alarm_nud_ActTime.GetFromControlValueInt();
            _Parameter.AL_1_TimeBase.Value = Alarm_uc_1.Alarm_TimeBase;
            // The five character fields of each alarm are read once as an AlarmChars value and
            // mapped intAl_1..intAl_5 to Char_A..Char_E. The same local is reassigned for alarms 2
            // to 4 before each use.
            uctrl_Para_9163_Alarme.AlarmChars AlarmChar = Alarm_uc_1.Alarm_Chars;
            _Parameter.AL_1_Char_A.Value = AlarmChar.intAl_1;
            _Parameter.AL_1_Char_B.Value = AlarmChar.intAl_2;
            _Parameter.AL_1_Char_C.Value = AlarmChar.intAl_3;
            _Parameter.AL_1_Char_D.Value = AlarmChar.intAl_4;
            _Parameter.AL_1_Char_E.Value = AlarmChar.intAl_5;

            // Alarm 2 repeats the alarm 1 mapping with its own control and AL_2 fields.
            _Parameter.AL_2_Input.Value = Alarm_uc_2.Alarm_Input;
            _Parameter.AL_2.Value = Alarm_uc_2.Alarm_Value;
            _Parameter.AL_2_Typ.Value = Alarm_uc_2.Alarm_Typ;
            _Parameter.AL_2_Hys.Value = Alarm_uc_2.Alarm_nud_Hysterese.GetFromControlValueInt();
            _Parameter.AL_2_ActTime.Value = Alarm_uc_2.Alarm_nud_ActTime.GetFromControlValueInt();
            _Parameter.AL_2_TimeBase.Value = Alarm_uc_2.Alarm_TimeBase;
            AlarmChar = Alarm_uc_2.Alarm_Chars;
            _Parameter.AL_2_Char_A.Value = AlarmChar.intAl_1;
            _Parameter.AL_2_Char_B.Value = AlarmChar.intAl_2;
            _Parameter.AL_2_Char_C.Value = AlarmChar.intAl_3;
            _Parameter.AL_2_Char_D.Value = AlarmChar.intAl_4;
            _Parameter.AL_2_Char_E.Value = AlarmChar.intAl_5;

            // Alarm 3 repeats the same mapping.
            _Parameter.AL_3_Input.Value = Alarm_uc_3.Alarm_Input;
            _Parameter.AL_3.Value = Alarm_uc_3.Alarm_Value;
            _Parameter.AL_3_Typ.Value = Alarm_uc_3.Alarm_Typ;
            _Parameter.AL_3_Hys.Value = Alarm_uc_3.Alarm_nud_Hysterese.GetFromControlValueInt();
            _Parameter.AL_3_ActTime.Value = Alarm_uc_3.Alarm_nud_ActTime.GetFromControlValueInt();
            _Parameter.AL_3_TimeBase.Value = Alarm_uc_3.Alarm_TimeBase;
            AlarmChar = Alarm_uc_3.Alarm_Chars;
            _Parameter.AL_3_Char_A.Value = AlarmChar.intAl_1;
            _Parameter.AL_3_Char_B.Value = AlarmChar.intAl_2;
            _Parameter.AL_3_Char_C.Value = AlarmChar.intAl_3;
            _Parameter.AL_3_Char_D.Value = AlarmChar.intAl_4;
            _Parameter.AL_3_Char_E.Value = AlarmChar.intAl_5;

            // Alarm 4 repeats the same mapping.
            _Parameter.AL_4_Input.Value = Alarm_uc_4.Alarm_Input;
            _Parameter.AL_4.Value = Alarm_uc_4.Alarm_Value;
            _Parameter.AL_4_Typ.Value = Alarm_uc_4.Alarm_Typ;
            _Parameter.AL_4_Hys.Value = Alarm_uc_4.Alarm_nud_Hysterese.GetFromControlValueInt();
            _Parameter.AL_4_ActTime.Value = Alarm_uc_4.Alarm_nud_ActTime.GetFromControlValueInt();
            _Parameter.AL_4_TimeBase.Value = Alarm_uc_4.Alarm_TimeBase;
            AlarmChar = Alarm_uc_4.Alarm_Chars;
            _Parameter.AL_4_Char_A.Value = AlarmChar.intAl_1;
            _Parameter.AL_4_Char_B.Value = AlarmChar.intAl_2;
            _Parameter.AL_4_Char_C.Value = AlarmChar.intAl_3;
            _Parameter.AL_4_Char_D.Value = AlarmChar.intAl_4;
            _Parameter.AL_4_Char_E.Value = AlarmChar.intAl_5;

            // AL_Fault packs two settings into one value: 0x10 when the checkbox is ticked, plus
            // the behaviour list index.
            if (Alarm_cb_Fault_Alarm_4_On.Checked)
            {
                _Parameter.AL_Fault.Value = 0x10;
            }
            else
            {
                _Parameter.AL_Fault.Value = 0;
            }
            // Combined by addition. Checked with index 2 gives 0x12 (18), unchecked with index 2
            // gives 2. With no list entry selected the index is -1, giving 0x0F or -1.
            _Parameter.AL_Fault.Value = _Parameter.AL_Fault.Value + Alarm_lst_Verhalten.SelectedIndex;

            // The alarm limits are handed over as controls, like the analog output scale above.
            _Parameter.AL_Max.SetToDeviceValue(Alarm_nud_Obergrenze);
            _Parameter.AL_Min.SetToDeviceValue(Alarm_nud_Untergrenze);
            // The alarm count is stored as the raw zero-based list position.
            _Parameter.AL_Number.Value = Alarm_lst_CountAlarm.SelectedIndex;

            // Hardware
            _Parameter.Hard_Key_Peak.Value = Hard_Buttons_uc_1.Button_Function;
            _Parameter.Hard_Key_CAL.Value = Hard_Buttons_uc_2.Button_Function;
            _Parameter.Hard_Key_Star.Value = Hard_Buttons_uc_3.Button_Function;

            // Hardware
            _Parameter.OUT_Supply.Value = Hard_lst_Speisung.SelectedIndex;
            _Parameter.Hard_LED_1.Value = Hard_Led_uc_1.Hardware_LED;
            _Parameter.Hard_LED_2.Value = Hard_Led_uc_2.Hardware_LED;
            _Parameter.Hard_LED_3.Value = Hard_Led_uc_3.Hardware_LED;
            _Parameter.Hard_LED_4.Value = Hard_Led_uc_4.Hardware_LED;
            _Parameter.Hard_PV_Filter.SetToDeviceValue(Hard_PV_nud_Filter);
            // The PV source is read from a property of this control, while the PV unit is the list
            // position of Hard_PV_lst_Einheit.
            _Parameter.Hard_PV_Inp.Value = Hardware_PV_Inp;
            _Parameter.Hard_PV_Disp.Value = Hard_PV_lst_Einheit.SelectedIndex;
            // Each math block takes type, operands, operator and coefficients C2 and C4 from
            // properties. C1, C3 and C5 are read from up-down controls.
            _Parameter.Math_A_Typ.Value = Hard_Math_uc_A.Math_Typ;
            _Parameter.Math_A_First.Value = Hard_Math_uc_A.Math_First;
            _Parameter.Math_A_Second.Value = Hard_Math_uc_A.Math_Second;
            _Parameter.Math_A_Op.Value = Hard_Math_uc_A.Math_Op;
            _Parameter.Math_A_C2.Value = Hard_Math_uc_A.Math_C2;
            _Parameter.Math_A_C4.Value = Hard_Math_uc_A.Math_C4;
            _Parameter.Math_A_C1.Value = Hard_Math_uc_A.Math_nud_Koefficient_C1.GetFromControlValueInt();
            _Parameter.Math_A_C3.Value = Hard_Math_uc_A.Math_nud_Koefficient_C3.GetFromControlValueInt();
            _Parameter.Math_A_C5.Value = Hard_Math_uc_A.Math_nud_Koefficient_C5.GetFromControlValueInt();
            _Parameter.Math_B_Typ.Value = Hard_Math_uc_B.Math_Typ;
            _Parameter.Math_B_First.Value = Hard_Math_uc_B.Math_First;
            _Parameter.Math_B_Second.Value = Hard_Math_uc_B.Math_Second;
            _Parameter.Math_B_Op.Value = Hard_Math_uc_B.Math_Op;
            _Parameter.Math_B_C2.Value = Hard_Math_uc_B.Math_C2;
            _Parameter.Math_B_C4.Value = Hard_Math_uc_B.Math_C4;
            _Parameter.Math_B_C1.Value = Hard_Math_uc_B.Math_nud_Koefficient_C1.GetFromControlValueInt();
            _Parameter.Math_B_C3.Value = Hard_Math_uc_B.Math_nud_Koefficient_C3.GetFromControlValueInt();
            _Parameter.Math_B_C5.Value = Hard_Math_uc_B.Math_nud_Koefficient_C5.GetFromControlValueInt();
            // The digital input functions and the lock value are plain property reads.
            _Parameter.Hard_Digi_1.Value = Hard_Digi_In_uc_1.Digi_Function;
            _Parameter.Hard_Digi_2.Value = Hard_Digi_In_uc_2.Digi_Function;
            _Parameter.Secure.Value = Secure_Lock;     // Security lock

            // The linearisation type is the raw list position of Lin_Art_lst_Art.
            _Parameter.Lin_Typ.Value = Lin_Art_lst_Art.SelectedIndex;
            // The interval list starts at two, so position 0 stores 2 and position 3 stores 5.
            _Parameter.Lin_Number.Value = Lin_Art_lst_Intervalle.SelectedIndex + 2;
            // The scale start, begin, end and mV50 values go through SetToDeviceValue with their
            // controls.
            _Parameter.Lin_0_Value.SetToDeviceValue(Lin_Value_nud_ScalBeginn);
            _Parameter.Lin_Value_Start.SetToDeviceValue(Lin_Value_nud_ScalStart);
            _Parameter.Lin_Value_End.SetToDeviceValue(Lin_Value_nud_ScalEnd);
            _Parameter.Lin_Value_Temp.SetToDeviceValue(Lin_Value_nud_mV50);
            DataGridView _dgw = Lin_Value_dgw_LinPoints;
            // One grid row per linearisation point, using the row index as the index into
            // Lin_Value and Lin_Input. The grid must hold no more rows than those arrays have
            // entries.
            for (int intIndex = 0; intIndex < _dgw.Rows.Count; intIndex++)
            {
                // The cell text is parsed with Decimal.Parse in the current culture and passed
                // together with the column's DecimalPlaces. A cell showing 12.5 in a column with
                // one decimal place passes (12.5, 1). Text that does not parse throws here.
                _Parameter.Lin_Value[intIndex].SetToDeviceValue(Decimal.Parse(_dgw.Rows[intIndex].Cells[0].Value.ToString())
                                                     , ((QUAREBEXDataGridNumericUpDownBoxColumn)_dgw.Columns[0]).DecimalPlaces);
                // Column 1 holds the input value of the same point and is converted the same way
                // into Lin_Input.
                _Parameter.Lin_Input[intIndex].SetToDeviceValue(Decimal.Parse(_dgw.Rows[intIndex].Cells[1].Value.ToString())
                                                     , ((QUAREBEXDataGridNumericUpDownBoxColumn)_dgw.Columns[1]).DecimalPlaces);
            }

            // True is the only return value; the method has no path that reports failure by
            // returning false.
            return true;
        }

        #endregion
    }
}
