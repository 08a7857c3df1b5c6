/*
 * Refreshes every visible caption and list entry of the 9180 parameter control from the resource
 * strings of the current culture. UpdateLanguageUI overrides a ParameterControl member, and the
 * constructor in the other part of this class calls it right after InitializeComponent, once all
 * control fields exist. It walks the tab pages in a fixed order (input, display with its
 * configuration, volume and integrator sub-tabs, setpoints, analog, logic, lock, test, info),
 * setting Text properties and rebuilding the drop-down lists. Layout is suspended for the whole
 * pass and resumed at the end, and the method always reports true.
 */
namespace ZaldeRel.D9180.UI {
  using ZaldeRel.Bases.UI;
  using System.Windows.Forms;
  using ZaldeRel.Resources.Properties;

  public partial class uctrl_Para_9180_BM: ParameterControl {
    /// <summary>
    /// Keeps no state of its own: it only reads Resources properties and writes them into controls,
    /// so it can run again whenever the culture changes and give the same result. It dereferences
    /// every control field it names, so each of those fields must already be assigned, or a
    /// NullReferenceException stops the pass partway through.
    /// </summary>
    protected override bool UpdateLanguageUI() {
      // Suspending layout batches the many Text changes below into one layout pass instead of one
      // per caption. There is no try/finally, so the ResumeLayout call at the end runs only if
      // every assignment before it succeeds.
      this.SuspendLayout();
      // Input tab: the sensor-type group box and its five type radio buttons come first, then one
      // group of sub-options per sensor type.
      Input_tp.Text = Resources.PARA9180_Input_tp;
      Input_gb_Typ.Text = Resources.PARA9180_Input_gb_Typ;
      Input_rb_Typ_Pot.Text = Resources.PARA9180_Input_rb_Typ_Pot;
      Input_rb_Typ_Thermo.Text = Resources.PARA9180_Input_rb_Typ_Thermo;
      Input_rb_Typ_PT100.Text = Resources.PARA9180_Input_rb_Typ_PT100;
      Input_rb_Typ_Load.Text = Resources.PARA9180_Input_rb_Typ_Load;
      Input_rb_Typ_Process.Text = Resources.PARA9180_Input_rb_Typ_Process;
      // The process-signal sub-groups cover the input kind (current or voltage), the range and the
      // supply. Each gets its caption independently of which radio button is currently checked.
      Input_gb_Typ_Process.Text = Resources.PARA9180_Input_gb_Typ_Process;
      Input_gb_Typ_Process_Input.Text = Resources.PARA9180_Input_gb_Typ_Process_Input;
      Input_rb_Typ_Process_Input_Amper.Text = Resources.PARA9180_Input_rb_Typ_Process_Input_Amper;
      Input_rb_Typ_Process_Input_Volt.Text = Resources.PARA9180_Input_rb_Typ_Process_Input_Volt;
      Input_gb_Typ_Process_Range.Text = Resources.PARA9180_Input_gb_Typ_Process_Range;
      // The range radio buttons always take the keys ending in "_V". The caption is set once here
      // and does not change when Input_rb_Typ_Process_Input_Amper or
      // Input_rb_Typ_Process_Input_Volt is checked.
      Input_rb_Typ_Process_Range_10.Text = Resources.PARA9180_Input_rb_Typ_Process_Range_10_V;
      Input_rb_Typ_Process_Range_1.Text = Resources.PARA9180_Input_rb_Typ_Process_Range_1_V;
      // The supply group has two radio buttons, and their captions come from the keys ending in
      // _10 and _24, matching the control names.
      Input_gb_Typ_Process_Supply.Text = Resources.PARA9180_Input_gb_Typ_Process_Supply;
      Input_rb_Typ_Process_Supply_10.Text = Resources.PARA9180_Input_rb_Typ_Process_Supply_10;
      Input_rb_Typ_Process_Supply_24.Text = Resources.PARA9180_Input_rb_Typ_Process_Supply_24;
      // Load range group: four radio buttons whose names end in 300, 60, 30 and 15. Each takes the
      // key with the same suffix, so a renamed control needs its resource key renamed to match.
      Input_gb_Typ_Load.Text = Resources.PARA9180_Input_gb_Typ_Load;
      Input_gb_Typ_Load_Range.Text = Resources.PARA9180_Input_gb_Typ_Load_Range;
      Input_rb_Typ_Load_300.Text = Resources.PARA9180_Input_rb_Typ_Load_300;
      Input_rb_Typ_Load_60.Text = Resources.PARA9180_Input_rb_Typ_Load_60;
      Input_rb_Typ_Load_30.Text = Resources.PARA9180_Input_rb_Typ_Load_30;
      Input_rb_Typ_Load_15.Text = Resources.PARA9180_Input_rb_Typ_Load_15;
      // PT100 group: resolution, temperature scale (°F/°C) and offset captions. The offset
      // NumUpDownEx Input_nud_Typ_PT100_Offset has no text of its own, so only its group box is
      // captioned.
      Input_gb_Typ_PT100.Text = Resources.PARA9180_Input_gb_Typ_PT100;
      Input_gb_Typ_PT100_Resolution.Text = Resources.PARA9180_Input_gb_Typ_PT100_Resolution;
      Input_rb_Typ_PT100_Resolution_1.Text = Resources.PARA9180_Input_rb_Typ_PT100_Resolution_1;
      Input_rb_Typ_PT100_Resolution_01.Text = Resources.PARA9180_Input_rb_Typ_PT100_Resolution_01;
      Input_gb_Typ_PT100_Scale.Text = Resources.PARA9180_Input_gb_Typ_PT100_Scale;
      Input_rb_Typ_PT100_Scale_F.Text = Resources.PARA9180_Input_rb_Typ_PT100_Scale_F;
      Input_rb_Typ_PT100_Scale_C.Text = Resources.PARA9180_Input_rb_Typ_PT100_Scale_C;
      Input_gb_Typ_PT100_Offset.Text = Resources.PARA9180_Input_gb_Typ_PT100_Offset;
      // Thermocouple group: the type radio buttons are captioned in the order E, S, R, T, K, J.
      // That order is independent of how the fields are declared and of their order on screen.
      Input_gb_Typ_Thermo.Text = Resources.PARA9180_Input_gb_Typ_Thermo;
      Input_gb_Typ_Thermo_Typ.Text = Resources.PARA9180_Input_gb_Typ_Thermo_Typ;
      Input_rb_Typ_Thermo_Typ_E.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_E;
      Input_rb_Typ_Thermo_Typ_S.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_S;
      Input_rb_Typ_Thermo_Typ_R.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_R;
      Input_rb_Typ_Thermo_Typ_T.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_T;
      Input_rb_Typ_Thermo_Typ_K.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_K;
      Input_rb_Typ_Thermo_Typ_J.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_J;
      Input_gb_Typ_Thermo_Resolution.Text = Resources.PARA9180_Input_gb_Typ_Thermo_Resolution;
      // These two resolution radio buttons use the "Input_rd_" prefix in both the field name and
      // the resource key, unlike the "Input_rb_" buttons around them. Renaming either side alone
      // breaks the build.
      Input_rd_Typ_Thermo_Resolution_1.Text = Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_1;
      Input_rd_Typ_Thermo_Resolution_01.Text = Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_01;
      Input_gb_Typ_Thermo_Offset.Text = Resources.PARA9180_Input_gb_Typ_Thermo_Offset;
      Input_gb_Typ_Thermo_Scale.Text = Resources.PARA9180_Input_gb_Typ_Thermo_Scale;
      Input_rb_Typ_Thermo_Scale_F.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Scale_F;
      Input_rb_Typ_Thermo_Scale_C.Text = Resources.PARA9180_Input_rb_Typ_Thermo_Scale_C;
      // Display tab and its configuration sub-tab. Captions for the linearisation points,
      // brightness, the two filter groups, decimal points, rounding, averaging, leading zeros and
      // update rate follow in that order.
      Display_tp.Text = Resources.PARA9180_Display_tp;
      Display_tp_Konfig.Text = Resources.PARA9180_Display_tp_Konfig;
      Display_Konfig_gb_LinPoints.Text = Resources.PARA9180_Display_Konfig_gb_LinPoints;
      Display_Konfig_gb_Bright.Text = Resources.PARA9180_Display_Konfig_gb_Bright;
      Display_Konfig_rb_Bright_Low.Text = Resources.PARA9180_Display_Konfig_rb_Bright_Low;
      Display_Konfig_rb_Bright_High.Text = Resources.PARA9180_Display_Konfig_rb_Bright_High;
      Display_Konfig_gb_Filter_P.Text = Resources.PARA9180_Display_Konfig_gb_Filter_P;
      Display_Konfig_gb_Filter_E.Text = Resources.PARA9180_Display_Konfig_gb_Filter_E;
      // The group box key is spelled "DezimalPoints". The matching list
      // Display_Konfig_lst_DezimalPoints gets no items here, so its entries depend only on how it
      // was set up elsewhere and do not change with the language.
      Display_Konfig_gb_DezimalPoints.Text = Resources.PARA9180_Display_Konfig_gb_DezimalPoints;
      Display_Konfig_gb_Round.Text = Resources.PARA9180_Display_Konfig_gb_Round;
      Display_Konfig_gb_Average.Text = Resources.PARA9180_Display_Konfig_gb_Average;
      Display_Konfig_gb_LeftZeros.Text = Resources.PARA9180_Display_Konfig_gb_LeftZeros;
      Display_Konfig_rb_LeftZeros_No.Text = Resources.PARA9180_Display_Konfig_rb_LeftZeros_No;
      Display_Konfig_rb_LeftZeros_Yes.Text = Resources.PARA9180_Display_Konfig_rb_LeftZeros_Yes;
      Display_Konfig_gb_update.Text = Resources.PARA9180_Display_Konfig_gb_update;
      // The list is cleared before it is refilled. Repeated calls therefore replace the entries
      // instead of appending another set: after two calls the list still holds three items, not
      // six.
      Display_Konfig_lst_update.Items.Clear();
      // Items are added in array order, so index 0 shows ListItem_0, index 1 shows ListItem_1 and
      // index 2 shows ListItem_2. Any code that maps a stored value to a list position depends on
      // this order.
      Display_Konfig_lst_update.Items.AddRange(new object[] {
        ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_0,
        ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_1,
        ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_2
      });
      // Volume sub-tab: three measurement groups, each with a diameter and a length label, then
      // the decimal-point group and the five tank-shape radio buttons. The NumUpDownEx fields and
      // Display_Volumen_lst_DezimalPoint next to them are not touched here.
      Display_tp_Volumen.Text = Resources.PARA9180_Display_tp_Volumen;
      Display_Volumen_gb_Meas_3.Text = Resources.PARA9180_Display_Volumen_gb_Meas_3;
      Display_Volumen_lbl_Diam_3.Text = Resources.PARA9180_Display_Volumen_lbl_Diam_3;
      Display_Volumen_lbl_Len_3.Text = Resources.PARA9180_Display_Volumen_lbl_Len_3;
      Display_Volumen_gb_DecimalPoint.Text = Resources.PARA9180_Display_Volumen_gb_DecimalPoint;
      Display_Volumen_gb_Meas_2.Text = Resources.PARA9180_Display_Volumen_gb_Meas_2;
      Display_Volumen_lbl_Diam_2.Text = Resources.PARA9180_Display_Volumen_lbl_Diam_2;
      Display_Volumen_lbl_Len_2.Text = Resources.PARA9180_Display_Volumen_lbl_Len_2;
      Display_Volumen_gb_Meas_1.Text = Resources.PARA9180_Display_Volumen_gb_Meas_1;
      // The diameter label of the first measurement group carries an extra "VOL_" in both its
      // field name and its key, unlike the labels of groups 2 and 3.
      Display_Volumen_VOL_lbl_Diam_1.Text = Resources.PARA9180_Display_Volumen_VOL_lbl_Diam_1;
      Display_Volumen_lbl_Len_1.Text = Resources.PARA9180_Display_Volumen_lbl_Len_1;
      Display_Volumen_gb_Shape.Text = Resources.PARA9180_Display_Volumen_gb_Shape;
      Display_Volumen_rb_Shape_Tank.Text = Resources.PARA9180_Display_Volumen_rb_Shape_Tank;
      Display_Volumen_rb_Shape_Ovoid.Text = Resources.PARA9180_Display_Volumen_rb_Shape_Ovoid;
      Display_Volumen_rb_Shape_Cylinder.Text = Resources.PARA9180_Display_Volumen_rb_Shape_Cylinder;
      Display_Volumen_rb_Shape_Sphera.Text = Resources.PARA9180_Display_Volumen_rb_Shape_Sphera;
      Display_Volumen_rb_Shape_NoForm.Text = Resources.PARA9180_Display_Volumen_rb_Shape_NoForm;
      // Integrator sub-tab: low-cut, totaliser decimal points, factor, on/off, time base and
      // factor decimal points. Only the time-base list is refilled. The two decimal-point lists
      // keep their existing items.
      Display_tp_Integrator.Text = Resources.PARA9180_Display_tp_Integrator;
      Display_Integrator_gb_LowCut.Text = Resources.PARA9180_Display_Integrator_gb_LowCut;
      Display_Integrator_gb_TotalisatorDecimalpoints.Text = Resources.PARA9180_Display_Integrator_gb_TotalisatorDecimalpoints;
      Display_Integrator_gb_Factor.Text = Resources.PARA9180_Display_Integrator_gb_Factor;
      Display_Integrator_gb_EinAus.Text = Resources.PARA9180_Display_Integrator_gb_EinAus;
      Display_Integrator_rb_On.Text = Resources.PARA9180_Display_Integrator_rb_On;
      Display_Integrator_rb_Off.Text = Resources.PARA9180_Display_Integrator_rb_Off;
      Display_Integrator_gb_Taktgeber.Text = Resources.PARA9180_Display_Integrator_gb_Taktgeber;
      // Same clear-then-refill pattern as the update list, here with four entries. Index 0 to 3
      // maps to ListItem_0 to ListItem_3.
      Display_Integrator_lst_TimeBase.Items.Clear();
      Display_Integrator_lst_TimeBase.Items.AddRange(new object[] {
        ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_0,
        ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_1,
        ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_2,
        ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_3
      });
      Display_Integrator_gb_FactorDecimalpoints.Text = Resources.PARA9180_Display_Integrator_gb_FactorDecimalpoints;
      // Setpoints tab and its four sub-tabs. Only the tab page captions are set. The
      // uctrl_Para_9180_BM_Grenzen controls placed on those pages are left alone.
      Setpoints_tp.Text = Resources.PARA9180_Setpoints_tp;
      SETPOINTS_tp_1.Text = Resources.PARA9180_SETPOINTS_tp_1;
      SETPOINTS_tp_2.Text = Resources.PARA9180_SETPOINTS_tp_2;
      SETPOINTS_tp_3.Text = Resources.PARA9180_SETPOINTS_tp_3;
      SETPOINTS_tp_4.Text = Resources.PARA9180_SETPOINTS_tp_4;
      // Analog output tab: low and high limit groups, the filter on/off pair and the output-type
      // group.
      Analog_tp.Text = Resources.PARA9180_Analog_tp;
      Analog_gb_Lo.Text = Resources.PARA9180_Analog_gb_Lo;
      Analog_gb_Filter.Text = Resources.PARA9180_Analog_gb_Filter;
      Analog_rb_Filter_Off.Text = Resources.PARA9180_Analog_rb_Filter_Off;
      Analog_rb_Filter_On.Text = Resources.PARA9180_Analog_rb_Filter_On;
      Analog_gb_Hi.Text = Resources.PARA9180_Analog_gb_Hi;
      Analog_gb_Typ.Text = Resources.PARA9180_Analog_gb_Typ;
      // The output-type list is rebuilt with two entries, index 0 and index 1.
      Analog_lst_Typ.Items.Clear();
      Analog_lst_Typ.Items.AddRange(new object[] {
        ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_lst_Typ_ListItem_0,
        ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_lst_Typ_ListItem_1
      });
      // Logic tab: the print group with its yes/no radio buttons, then the four function labels,
      // captioned from 4 down to 1.
      Logic_tp.Text = Resources.PARA9180_Logic_tp;
      Logic_gb_Print.Text = Resources.PARA9180_Logic_gb_Print;
      Logic_rb_PrintDate_No.Text = Resources.PARA9180_Logic_rb_PrintDate_No;
      Logic_rb_PrintDate_Yes.Text = Resources.PARA9180_Logic_rb_PrintDate_Yes;
      Logic_gb_Functions.Text = Resources.PARA9180_Logic_gb_Functions;
      Logic_lbl_Function_4.Text = Resources.PARA9180_Logic_lbl_Function_4;
      Logic_lbl_Function_3.Text = Resources.PARA9180_Logic_lbl_Function_3;
      Logic_lbl_Function_2.Text = Resources.PARA9180_Logic_lbl_Function_2;
      Logic_lbl_Function_1.Text = Resources.PARA9180_Logic_lbl_Function_1;
      // The first function list receives 37 entries, ListItem_0 through ListItem_36. A selected
      // index read from this list therefore ranges from 0 to 36.
      Logic_lst_Function_1.Items.Clear();
      Logic_lst_Function_1.Items.AddRange(new object[] {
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
      });
      // Lists 2, 3 and 4 are filled from the same Function_1 keys. All four lists offer identical
      // choices at identical indices, and a new entry has to be added to all four arrays to keep
      // them aligned.
      Logic_lst_Function_2.Items.Clear();
      Logic_lst_Function_2.Items.AddRange(new object[] {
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
      });
      // Third function list: same 37 keys, same order as list 1.
      Logic_lst_Function_3.Items.Clear();
      Logic_lst_Function_3.Items.AddRange(new object[] {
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
      });
      // Fourth function list: same 37 keys, same order as list 1.
      Logic_lst_Function_4.Items.Clear();
      Logic_lst_Function_4.Items.AddRange(new object[] {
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
      });
      // Lock tab: the tare checkbox, the password group (label, button and mismatch label), then
      // the numbered lock checkboxes from 11 down to 1 and the "all" checkbox. The group boxes
      // Lock_gb_Tara and Lock_gb_Locks get no caption in this method.
      Lock_tp.Text = Resources.PARA9180_Lock_tp;
      Lock_chk_Tara.Text = Resources.PARA9180_Lock_chk_Tara;
      Lock_gb_Pwd.Text = Resources.PARA9180_Lock_gb_Pwd;
      Lock_lbl_Pwd_Miss.Text = Resources.PARA9180_Lock_lbl_Pwd_Miss;
      Lock_btn_Check_Pwd.Text = Resources.PARA9180_Lock_btn_Check_Pwd;
      Lock_lbl_Pwd.Text = Resources.PARA9180_Lock_lbl_Pwd;
      // Each numbered lock checkbox takes the key with the same number, so Lock_chk_n shows
      // PARA9180_Lock_chk_n.
      Lock_chk_11.Text = Resources.PARA9180_Lock_chk_11;
      Lock_chk_10.Text = Resources.PARA9180_Lock_chk_10;
      Lock_chk_9.Text = Resources.PARA9180_Lock_chk_9;
      Lock_chk_8.Text = Resources.PARA9180_Lock_chk_8;
      Lock_chk_7.Text = Resources.PARA9180_Lock_chk_7;
      Lock_chk_6.Text = Resources.PARA9180_Lock_chk_6;
      Lock_chk_5.Text = Resources.PARA9180_Lock_chk_5;
      Lock_chk_4.Text = Resources.PARA9180_Lock_chk_4;
      Lock_chk_3.Text = Resources.PARA9180_Lock_chk_3;
      Lock_chk_2.Text = Resources.PARA9180_Lock_chk_2;
      Lock_chk_1.Text = Resources.PARA9180_Lock_chk_1;
      Lock_chk_All.Text = Resources.PARA9180_Lock_chk_All;
      // The test page is captioned even when the constructor has removed it from tab_9180.
      // Removing a page from the TabPages collection leaves the tp_Test field assigned, so this
      // assignment still succeeds.
      tp_Test.Text = Resources.PARA9180_tp_Test;
      Test_lbl_1.Text = Resources.PARA9180_Test_lbl_1;
      Test_lbl_2.Text = Resources.PARA9180_Test_lbl_2;
      // The info tab caption comes from a key with the PARAXXXX prefix rather than PARA9180.
      Info_tp.Text = Resources.PARAXXXX_Info_tp;
      // Ends the suspension begun at the top and performs the single layout pass for all changed
      // captions.
      this.ResumeLayout();
      // The return value is true on every path through the method.
      return true;
    }
  }
}
