/*
 * Replaces the caption of every control on a parameter screen with tab pages, taking each text
 * from the Resources class so the screen can switch language without being rebuilt. The single
 * override, UpdateLanguageUI, sets its captions in groups, one group per tab page, in this order:
 * input, display (configuration, volume, integrator), setpoints, analog output, logic, lock
 * together with the test page, and communication. Tab pages, group boxes, labels, radio buttons,
 * check boxes and the button only get new Text. The eight list controls are emptied and refilled
 * with translated entries. All changes happen between one SuspendLayout and one ResumeLayout, and
 * the method ends by returning true.
 */
namespace ZaldeRel.D9180.UI {
    #region Using
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ZaldeRel.Bases.UI;
    using ZaldeRel.Contracts;
    using ZaldeRel.Resources.Properties;
    using ZaldeRel.Timers;
    #endregion

    #region Control UI
    public partial class uctrl_Para_9180_MP_Sensoren : ParameterControl {
        /// <summary>
        /// Overrides the ParameterControl hook for language changes and keeps no state of its own.
        /// Each call overwrites every caption below, and it clears each list before refilling it. A
        /// second call right after the first therefore gives the same screen, with no doubled
        /// entries. The method has no path that returns false. Only an exception from a control or
        /// resource access can stop it from returning true.
        /// </summary>
        protected override Boolean UpdateLanguageUI() {
            // Pauses layout so that the many Text changes below are laid out in one pass at
            // ResumeLayout. Without the pause, auto-sized controls could be measured again after
            // each assignment. This call must stay paired with the ResumeLayout at the end of the
            // method.
            SuspendLayout();
            // The tab pages, boxes and buttons set here are fields of this partial class. Each
            // name on the left must match a declared control, and each name on the right must
            // match a property of Resources, or the file will not compile.
            this.Input_tp.Text = Resources.PARA9180_Input_tp;
            
            #region Eingang
            // Eingang
            Input_gb_Typ.Text = Resources.PARA9180_Input_gb_Typ;
            // Captions for the five sensor type radio buttons in Input_gb_Typ. Setting Text does
            // not change which button is checked, so the current selection survives a language
            // switch.
            Input_rb_Typ_Pot.Text = Resources.PARA9180_Input_rb_Typ_Pot;
            Input_rb_Typ_Thermo.Text = Resources.PARA9180_Input_rb_Typ_Thermo;
            Input_rb_Typ_PT100.Text = Resources.PARA9180_Input_rb_Typ_PT100;
            Input_rb_Typ_Load.Text = Resources.PARA9180_Input_rb_Typ_Load;
            Input_rb_Typ_Process.Text = Resources.PARA9180_Input_rb_Typ_Process;
            // The process input has three sub-boxes, one each for signal kind, range and supply.
            // Each box title is set first and its radio buttons follow it.
            Input_gb_Typ_Process.Text = Resources.PARA9180_Input_gb_Typ_Process;
            Input_gb_Typ_Process_Input.Text = Resources.PARA9180_Input_gb_Typ_Process_Input;
            Input_rb_Typ_Process_Input_Amper.Text = Resources.PARA9180_Input_rb_Typ_Process_Input_Amper;
            Input_rb_Typ_Process_Input_Volt.Text = Resources.PARA9180_Input_rb_Typ_Process_Input_Volt;
            Input_gb_Typ_Process_Range.Text = Resources.PARA9180_Input_gb_Typ_Process_Range;
            // The control names end in _10 and _1, but the resource keys add _V. The two sides are
            // linked only by these exact names, so renaming one side means editing the other.
            Input_rb_Typ_Process_Range_10.Text = Resources.PARA9180_Input_rb_Typ_Process_Range_10_V;
            Input_rb_Typ_Process_Range_1.Text = Resources.PARA9180_Input_rb_Typ_Process_Range_1_V;
            Input_gb_Typ_Process_Supply.Text = Resources.PARA9180_Input_gb_Typ_Process_Supply;
            Input_rb_Typ_Process_Supply_10.Text = Resources.PARA9180_Input_rb_Typ_Process_Supply_10;
            Input_rb_Typ_Process_Supply_24.Text = Resources.PARA9180_Input_rb_Typ_Process_Supply_24;
            // The load section has one range box with four options. They are set in the order 300,
            // 60, 30, 15, as written in the control names.
            Input_gb_Typ_Load.Text = Resources.PARA9180_Input_gb_Typ_Load;
            Input_gb_Typ_Load_Range.Text = Resources.PARA9180_Input_gb_Typ_Load_Range;
            Input_rb_Typ_Load_300.Text = Resources.PARA9180_Input_rb_Typ_Load_300;
            Input_rb_Typ_Load_60.Text = Resources.PARA9180_Input_rb_Typ_Load_60;
            Input_rb_Typ_Load_30.Text = Resources.PARA9180_Input_rb_Typ_Load_30;
            Input_rb_Typ_Load_15.Text = Resources.PARA9180_Input_rb_Typ_Load_15;
            // PT100 section with resolution, scale and offset boxes. For the offset box only the
            // group title is set, so any control inside it keeps its own text.
            Input_gb_Typ_PT100.Text = Resources.PARA9180_Input_gb_Typ_PT100;
            Input_gb_Typ_PT100_Resolution.Text = Resources.PARA9180_Input_gb_Typ_PT100_Resolution;
            Input_rb_Typ_PT100_Resolution_1.Text = Resources.PARA9180_Input_rb_Typ_PT100_Resolution_1;
            Input_rb_Typ_PT100_Resolution_01.Text = Resources.PARA9180_Input_rb_Typ_PT100_Resolution_01;
            Input_gb_Typ_PT100_Scale.Text = Resources.PARA9180_Input_gb_Typ_PT100_Scale;
            Input_rb_Typ_PT100_Scale_F.Text = Resources.PARA9180_Input_rb_Typ_PT100_Scale_F;
            Input_rb_Typ_PT100_Scale_C.Text = Resources.PARA9180_Input_rb_Typ_PT100_Scale_C;
            Input_gb_Typ_PT100_Offset.Text = Resources.PARA9180_Input_gb_Typ_PT100_Offset;
            // Thermocouple section with six type buttons named E, S, R, T, K and J, followed by
            // the resolution, offset and scale boxes.
            Input_gb_Typ_Thermo.Text = Resources.PARA9180_Input_gb_Typ_Thermo;
            Input_gb_Typ_Thermo_Typ.Text = Resources.PARA9180_Input_gb_Typ_Thermo_Typ;
            Input_rb_Typ_Thermo_Typ_E.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_E;
            Input_rb_Typ_Thermo_Typ_S.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_S;
            Input_rb_Typ_Thermo_Typ_R.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_R;
            Input_rb_Typ_Thermo_Typ_T.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_T;
            Input_rb_Typ_Thermo_Typ_K.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_K;
            Input_rb_Typ_Thermo_Typ_J.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_J;
            Input_gb_Typ_Thermo_Resolution.Text = Resources.PARA9180_Input_gb_Typ_Thermo_Resolution;
            // These two resolution buttons use the prefix rd instead of rb, in both the control
            // name and the resource key. The other resolution buttons use rb.
            Input_rd_Typ_Thermo_Resolution_1.Text = Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_1;
            Input_rd_Typ_Thermo_Resolution_01.Text = Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_01;
            Input_gb_Typ_Thermo_Offset.Text = Resources.PARA9180_Input_gb_Typ_Thermo_Offset;
            Input_gb_Typ_Thermo_Scale.Text = Resources.PARA9180_Input_gb_Typ_Thermo_Scale;
            Input_rb_Typ_Thermo_Scale_F.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Scale_F;
            Input_rb_Typ_Thermo_Scale_C.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Scale_C;
            #endregion

            #region Display
            // Anzeige
            this.Display_tp.Text = Resources.PARA9180_Display_tp;

            //Konfig
            this.Display_tp_Konfig.Text = Resources.PARA9180_Display_tp_Konfig;

            //Linearisierungspunkten
            this.Display_Konfig_gb_LinPoints.Text = Resources.PARA9180_Display_Konfig_gb_LinPoints;

            //Helligkeit
            this.Display_Konfig_gb_Bright.Text = Resources.PARA9180_Display_Konfig_gb_Bright;
            // Two brightness options, low and high, inside the brightness box titled just above.
            this.Display_Konfig_rb_Bright_Low.Text = Resources.PARA9180_Display_Konfig_rb_Bright_Low;
            this.Display_Konfig_rb_Bright_High.Text = Resources.PARA9180_Display_Konfig_rb_Bright_High;

            //Filter
            this.Display_Konfig_gb_Filter_P.Text = Resources.PARA9180_Display_Konfig_gb_Filter_P;
            // Both filter boxes get only their titles here. Whatever values the controls inside
            // them hold is left alone.
            this.Display_Konfig_gb_Filter_E.Text = Resources.PARA9180_Display_Konfig_gb_Filter_E;

            //Dezimalstellen
            this.Display_Konfig_gb_DezimalPoints.Text = Resources.PARA9180_Display_Konfig_gb_DezimalPoints;

            //Runden
            this.Display_Konfig_gb_Round.Text = Resources.PARA9180_Display_Konfig_gb_Round;

            //Mittelwert
            this.Display_Konfig_gb_Average.Text = Resources.PARA9180_Display_Konfig_gb_Average;

            //Nullen in Anzeige unterdrücken
            this.Display_Konfig_gb_LeftZeros.Text = Resources.PARA9180_Display_Konfig_gb_LeftZeros;
            // The No and Yes options of the leading-zeros box. As with every radio button here,
            // only the caption changes.
            this.Display_Konfig_rb_LeftZeros_No.Text = Resources.PARA9180_Display_Konfig_rb_LeftZeros_No;
            this.Display_Konfig_rb_LeftZeros_Yes.Text = Resources.PARA9180_Display_Konfig_rb_LeftZeros_Yes;

            //UpdateZeit
            this.Display_Konfig_gb_update.Text = Resources.PARA9180_Display_Konfig_gb_update;
            // Clearing first keeps a later language switch from appending a second copy of the
            // entries. Clearing also empties whatever the list held before, including entries
            // added elsewhere.
            this.Display_Konfig_lst_update.Items.Clear();
            // The array order fixes each entry's index: ListItem_0 lands at 0, ListItem_1 at 1 and
            // ListItem_2 at 2. The positions stay the same in every language, even though the
            // texts change.
            this.Display_Konfig_lst_update.Items.AddRange(new object[] {
                Resources.PARA9180_Display_Konfig_lst_update_ListItem_0,
                Resources.PARA9180_Display_Konfig_lst_update_ListItem_1,
                Resources.PARA9180_Display_Konfig_lst_update_ListItem_2});

            // Volumen
            this.Display_tp_Volumen.Text = Resources.PARA9180_Display_tp_Volumen;
            // Volume tab with three measurement boxes, each holding a diameter label and a length
            // label. They are set from measurement 3 down to 1, with the decimal point box in
            // between.
            this.Display_Volumen_gb_Meas_3.Text = Resources.PARA9180_Display_Volumen_gb_Meas_3;
            this.Display_Volumen_lbl_Diam_3.Text = Resources.PARA9180_Display_Volumen_lbl_Diam_3;
            this.Display_Volumen_lbl_Len_3.Text = Resources.PARA9180_Display_Volumen_lbl_Len_3;
            this.Display_Volumen_gb_DecimalPoint.Text = Resources.PARA9180_Display_Volumen_gb_DecimalPoint;
            this.Display_Volumen_gb_Meas_2.Text = Resources.PARA9180_Display_Volumen_gb_Meas_2;
            this.Display_Volumen_lbl_Diam_2.Text = Resources.PARA9180_Display_Volumen_lbl_Diam_2;
            this.Display_Volumen_lbl_Len_2.Text = Resources.PARA9180_Display_Volumen_lbl_Len_2;
            this.Display_Volumen_gb_Meas_1.Text = Resources.PARA9180_Display_Volumen_gb_Meas_1;
            // The first diameter label has VOL in both its control name and its resource key,
            // while the second and third do not. Both names are used exactly as they are declared.
            this.Display_Volumen_VOL_lbl_Diam_1.Text = Resources.PARA9180_Display_Volumen_VOL_lbl_Diam_1;
            this.Display_Volumen_lbl_Len_1.Text = Resources.PARA9180_Display_Volumen_lbl_Len_1;
            // The shape box holds five radio buttons (tank, ovoid, cylinder, sphera and no form),
            // and each gets a translated caption.
            this.Display_Volumen_gb_Shape.Text = Resources.PARA9180_Display_Volumen_gb_Shape;
            this.Display_Volumen_rb_Shape_Tank.Text = Resources.PARA9180_Display_Volumen_rb_Shape_Tank;
            this.Display_Volumen_rb_Shape_Ovoid.Text = Resources.PARA9180_Display_Volumen_rb_Shape_Ovoid;
            this.Display_Volumen_rb_Shape_Cylinder.Text = Resources.PARA9180_Display_Volumen_rb_Shape_Cylinder;
            this.Display_Volumen_rb_Shape_Sphera.Text = Resources.PARA9180_Display_Volumen_rb_Shape_Sphera;
            this.Display_Volumen_rb_Shape_NoForm.Text = Resources.PARA9180_Display_Volumen_rb_Shape_NoForm;

            //Integrator
            this.Display_tp_Integrator.Text = Resources.PARA9180_Display_tp_Integrator;
            // Integrator tab: the low cut, totalizer decimal point, factor and on/off boxes,
            // followed by the on and off buttons and the clock source box.
            this.Display_Integrator_gb_LowCut.Text = Resources.PARA9180_Display_Integrator_gb_LowCut;
            this.Display_Integrator_gb_TotalisatorDecimalpoints.Text = Resources.PARA9180_Display_Integrator_gb_TotalisatorDecimalpoints;
            this.Display_Integrator_gb_Factor.Text = Resources.PARA9180_Display_Integrator_gb_Factor;
            this.Display_Integrator_gb_EinAus.Text = Resources.PARA9180_Display_Integrator_gb_EinAus;
            this.Display_Integrator_rb_On.Text = Resources.PARA9180_Display_Integrator_rb_On;
            this.Display_Integrator_rb_Off.Text = Resources.PARA9180_Display_Integrator_rb_Off;
            this.Display_Integrator_gb_Taktgeber.Text = Resources.PARA9180_Display_Integrator_gb_Taktgeber;
            // The time base list is rebuilt the same way as the update list: it is cleared, then
            // ListItem_0 to ListItem_3 are added. Its four entries sit at indexes 0 to 3.
            this.Display_Integrator_lst_TimeBase.Items.Clear();
            this.Display_Integrator_lst_TimeBase.Items.AddRange(new object[] {
            Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_0,
            Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_1,
            Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_2,
            Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_3});
            // The factor decimal point box title comes after the time base list. Because layout is
            // suspended, the order of these assignments does not change the final layout.
            this.Display_Integrator_gb_FactorDecimalpoints.Text = Resources.PARA9180_Display_Integrator_gb_FactorDecimalpoints;



            #endregion

            #region Schaltpunkte
            // Schaltpunkte 
           
            this.Setpoints_tp.Text = Resources.PARA9180_Setpoints_tp;
            // The four setpoint sub-pages get their captions, numbered 1 to 4. Only the tab
            // headers are set; the controls on those pages are not touched here.
            this.SETPOINTS_tp_1.Text = Resources.PARA9180_SETPOINTS_tp_1;
            this.SETPOINTS_tp_2.Text = Resources.PARA9180_SETPOINTS_tp_2;
            this.SETPOINTS_tp_3.Text = Resources.PARA9180_SETPOINTS_tp_3;
            this.SETPOINTS_tp_4.Text = Resources.PARA9180_SETPOINTS_tp_4;

            #endregion

            #region Analogausgang
            // Analogausgang

            this.Analog_tp.Text = Resources.PARA9180_Analog_tp;
            // Analog output tab: low and high value boxes, the filter box with its on and off
            // buttons, and the type box.
            this.Analog_gb_Lo.Text = Resources.PARA9180_Analog_gb_Lo;
            this.Analog_gb_Filter.Text = Resources.PARA9180_Analog_gb_Filter;
            this.Analog_rb_Filter_Off.Text = Resources.PARA9180_Analog_rb_Filter_Off;
            this.Analog_rb_Filter_On.Text = Resources.PARA9180_Analog_rb_Filter_On;
            this.Analog_gb_Hi.Text = Resources.PARA9180_Analog_gb_Hi;
            this.Analog_gb_Typ.Text = Resources.PARA9180_Analog_gb_Typ;
            // The analog type list gets two entries after being cleared, so only indexes 0 and 1
            // exist after the refill.
            this.Analog_lst_Typ.Items.Clear();
            this.Analog_lst_Typ.Items.AddRange(new object[] {
            Resources.PARA9180_Analog_lst_Typ_ListItem_0,
            Resources.PARA9180_Analog_lst_Typ_ListItem_1});

            #endregion

            #region Logik
            // Logik

            this.Logic_tp.Text = Resources.PARA9180_Logic_tp;
            // Logic tab: the print box with its yes/no date buttons, then the function box and the
            // four function labels, set from 4 down to 1.
            this.Logic_gb_Print.Text = Resources.PARA9180_Logic_gb_Print;
            this.Logic_rb_PrintDate_No.Text = Resources.PARA9180_Logic_rb_PrintDate_No;
            this.Logic_rb_PrintDate_Yes.Text = Resources.PARA9180_Logic_rb_PrintDate_Yes;
            this.Logic_gb_Functions.Text = Resources.PARA9180_Logic_gb_Functions;
            this.Logic_lbl_Function_4.Text = Resources.PARA9180_Logic_lbl_Function_4;
            this.Logic_lbl_Function_3.Text = Resources.PARA9180_Logic_lbl_Function_3;
            this.Logic_lbl_Function_2.Text = Resources.PARA9180_Logic_lbl_Function_2;
            this.Logic_lbl_Function_1.Text = Resources.PARA9180_Logic_lbl_Function_1;
            // Each of the four function lists is filled with the same 37 texts, ListItem_0 through
            // ListItem_36. For example, index 5 in list 3 shows the same text as index 5 in list
            // 1.
            this.Logic_lst_Function_1.Items.Clear();
            this.Logic_lst_Function_1.Items.AddRange(new object[] {
            Resources.PARA9180_Logic_lst_Function_1_ListItem_0,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_1,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_2,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_3,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_4,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_5,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_6,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_7,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_8,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_9,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_10,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_11,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_12,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_13,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_14,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_15,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_16,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_17,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_18,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_19,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_20,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_21,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_22,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_23,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_24,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_25,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_26,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_27,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_28,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_29,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_30,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_31,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_32,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_33,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_34,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_35,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_36 });
            // Lists 2 to 4 read the Function_1 resource keys rather than keys of their own. A
            // change to one of those 37 strings therefore shows in all four lists at once. Adding
            // an entry means editing all four arrays so they stay equal.
            this.Logic_lst_Function_2.Items.Clear();
            this.Logic_lst_Function_2.Items.AddRange(new object[] {
            Resources.PARA9180_Logic_lst_Function_1_ListItem_0,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_1,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_2,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_3,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_4,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_5,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_6,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_7,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_8,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_9,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_10,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_11,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_12,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_13,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_14,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_15,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_16,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_17,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_18,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_19,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_20,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_21,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_22,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_23,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_24,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_25,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_26,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_27,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_28,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_29,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_30,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_31,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_32,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_33,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_34,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_35,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_36});
            // Third copy of the same 37-entry array. Its length and order must match list 1 for
            // the same index to mean the same function text.
            this.Logic_lst_Function_3.Items.Clear();
            this.Logic_lst_Function_3.Items.AddRange(new object[] {
            Resources.PARA9180_Logic_lst_Function_1_ListItem_0,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_1,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_2,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_3,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_4,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_5,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_6,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_7,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_8,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_9,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_10,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_11,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_12,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_13,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_14,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_15,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_16,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_17,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_18,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_19,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_20,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_21,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_22,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_23,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_24,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_25,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_26,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_27,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_28,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_29,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_30,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_31,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_32,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_33,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_34,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_35,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_36});
            // Fourth and last copy of the same array. The only difference from the third copy is
            // the spacing before the closing brace.
            this.Logic_lst_Function_4.Items.Clear();
            this.Logic_lst_Function_4.Items.AddRange(new object[] {
            Resources.PARA9180_Logic_lst_Function_1_ListItem_0,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_1,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_2,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_3,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_4,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_5,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_6,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_7,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_8,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_9,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_10,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_11,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_12,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_13,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_14,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_15,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_16,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_17,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_18,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_19,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_20,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_21,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_22,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_23,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_24,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_25,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_26,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_27,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_28,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_29,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_30,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_31,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_32,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_33,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_34,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_35,
            Resources.PARA9180_Logic_lst_Function_1_ListItem_36 });

            #endregion

            #region Sperrung
            // Tastatursperrung

            this.Lock_tp.Text = Resources.PARA9180_Lock_tp;
            // Lock tab: the tara check box, the password box, its label and check button, and the
            // missing-password label.
            this.Lock_chk_Tara.Text = Resources.PARA9180_Lock_chk_Tara;
            this.Lock_gb_Pwd.Text = Resources.PARA9180_Lock_gb_Pwd;
            this.Lock_lbl_Pwd_Miss.Text = Resources.PARA9180_Lock_lbl_Pwd_Miss;
            this.Lock_btn_Check_Pwd.Text = Resources.PARA9180_Lock_btn_Check_Pwd;
            this.Lock_lbl_Pwd.Text = Resources.PARA9180_Lock_lbl_Pwd;
            // The lock check boxes are set from 11 down to 1 and then All. Number 12 is set
            // further down, after the test page texts.
            this.Lock_chk_11.Text = Resources.PARA9180_Lock_chk_11;
            this.Lock_chk_10.Text = Resources.PARA9180_Lock_chk_10;
            this.Lock_chk_9.Text = Resources.PARA9180_Lock_chk_9;
            this.Lock_chk_8.Text = Resources.PARA9180_Lock_chk_8;
            this.Lock_chk_7.Text = Resources.PARA9180_Lock_chk_7;
            this.Lock_chk_6.Text = Resources.PARA9180_Lock_chk_6;
            this.Lock_chk_5.Text = Resources.PARA9180_Lock_chk_5;
            this.Lock_chk_4.Text = Resources.PARA9180_Lock_chk_4;
            this.Lock_chk_3.Text = Resources.PARA9180_Lock_chk_3;
            this.Lock_chk_2.Text = Resources.PARA9180_Lock_chk_2;
            this.Lock_chk_1.Text = Resources.PARA9180_Lock_chk_1;
            this.Lock_chk_All.Text = Resources.PARA9180_Lock_chk_All;
            // The test tab page and its two labels are captioned inside the lock group. All of
            // these assignments run before ResumeLayout, so their position in the method makes no
            // visible difference.
            this.tp_Test.Text = Resources.PARA9180_tp_Test;
            this.Test_lbl_1.Text = Resources.PARA9180_Test_lbl_1;
            this.Test_lbl_2.Text = Resources.PARA9180_Test_lbl_2;
            // The last lock check box. Together with the eleven above and the All box, this group
            // covers thirteen check boxes.
            this.Lock_chk_12.Text = Resources.PARA9180_Lock_chk_12;

            #endregion

            #region Kommunikation

            // Kommunikation

            this.Com_tp.Text = Resources.PARA9180_Com_tp;
            // Communication tab: the protocol box and its list come first, then the address, data
            // transfer, baud rate and RS485 delay boxes.
            this.Com_gb_Protocol.Text = Resources.PARA9180_Com_gb_Protocol;
            this.Com_lst_Protocol.Items.Clear();
            // The three protocol keys are numbered both in the middle and at the end
            // (_1_ListItem_0, _2_ListItem_1, _3_ListItem_2). Only the array order decides their
            // indexes, 0 to 2.
            this.Com_lst_Protocol.Items.AddRange(new object[] {
            Resources.PARA9180_lst_Protocol_1_ListItem_0,
            Resources.PARA9180_lst_Protocol_2_ListItem_1,
            Resources.PARA9180_lst_Protocol_3_ListItem_2});
            // For the device address, baud rate and RS485 delay boxes only the group titles are
            // set. The data transfer box also gets its on and off buttons.
            this.Com_gb_DeviceAdress.Text = Resources.PARA9180_Com_gb_DeviceAdress;
            this.Com_gb_DataTransfer.Text = Resources.PARA9180_Com_gb_DataTransfer;
            this.Com_rb_DataTransfer_On.Text = Resources.PARA9180_Com_rb_DataTransfer_On;
            this.Com_rb_DataTransfer_Off.Text = Resources.PARA9180_Com_rb_DataTransfer_Off;
            this.Com_gb_Baud_rate.Text = Resources.PARA9180_Com_gb_Baud_rate;
            this.Com_gb_rs485_delay.Text = Resources.PARA9180_Com_gb_rs485_delay;

            #endregion
            // Ends the layout pause started at the top. The parameterless overload also runs the
            // pending layout, so all new captions, longer or shorter, are measured and placed in
            // one pass.
            ResumeLayout();

            // The method always returns true, so the caller gets no failure signal from it.
            return true;
        }
    }
    #endregion
}
