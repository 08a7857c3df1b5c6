/*
 * Sets the display texts of the uctrl_Para_9180_B9 parameter control from properties of
 * ZaldeRel.Resources.Properties.Resources, as its override of the UpdateLanguageUI hook from
 * ParameterControl. The one method runs inside a SuspendLayout/ResumeLayout pair and assigns one
 * resource string to each control's Text. Each list control has its Items cleared and then
 * refilled from a fixed array of resource strings, so repeated calls replace entries instead of
 * appending them. The four Logic function lists all take the same 37 entries from the Function_1
 * keys. The class holds no state of its own here, and the method returns true whenever it
 * finishes.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;


namespace ZaldeRel.D9180.UI
{
    public partial class uctrl_Para_9180_B9 : ParameterControl
    {
        #region Language
        /// <summary>
        /// The override reads no arguments and no fields, so its effect depends only on what the
        /// resource properties return when it runs. Calling it twice in a row leaves the same texts
        /// and the same list entries as calling it once, because each list is emptied before it is
        /// filled.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            // SuspendLayout holds back this control's layout logic while the many Text and Items
            // changes below are applied. It is paired with the ResumeLayout near the end, and any
            // new assignment belongs between the two calls so that its layout work is deferred as
            // well.
            this.SuspendLayout();

            #region Input
            // Each text is a compile-time property of the resource class, so renaming or deleting
            // a resource key shows up as a build error here, not as a blank caption at runtime.
            // The value is read again on every call, so a later call picks up whatever the
            // property returns at that moment.
            Input_tp.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_tp;
            // This is the heading of the group whose five option texts are set on the next five
            // lines. The method changes only texts, so whichever option is currently checked stays
            // checked.
            Input_gb_Typ.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ;
            // The five type options are set in the order Pot, Thermo, PT100, Load, Process. Each
            // key is PARA9180_ followed by the control name exactly as written.
            Input_rb_Typ_Pot.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Pot;
            Input_rb_Typ_Thermo.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo;
            Input_rb_Typ_PT100.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100;
            Input_rb_Typ_Load.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load;
            Input_rb_Typ_Process.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process;
            // The Process block is one outer heading followed by three subgroups: Input, Range and
            // Supply. Each subgroup heading is followed by exactly two option texts, giving ten
            // assignments from this line through the Supply_24 line.
            Input_gb_Typ_Process.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process;
            Input_gb_Typ_Process_Input.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Input;
            // The Input subgroup has two options, Amper and Volt. As everywhere in this method,
            // only the caption is touched, and neither option's selection changes.
            Input_rb_Typ_Process_Input_Amper.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Input_Amper;
            Input_rb_Typ_Process_Input_Volt.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Input_Volt;
            Input_gb_Typ_Process_Range.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Range;
            // The control names end in _10 and _1, but their keys carry an extra _V suffix,
            // Range_10_V and Range_1_V. A search that builds the key from the control name alone
            // will not find these two keys.
            Input_rb_Typ_Process_Range_10.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_10_V;
            Input_rb_Typ_Process_Range_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_V;
            Input_gb_Typ_Process_Supply.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Process_Supply;
            // The Supply options are numbered 10 and 24 in both the control names and the keys.
            // Their texts come only from the resources and are not built from those numbers.
            Input_rb_Typ_Process_Supply_10.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Supply_10;
            Input_rb_Typ_Process_Supply_24.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Supply_24;
            // The Load block is a heading, a Range subgroup heading, and then four option texts.
            // Each key is PARA9180_ plus the control name, with no suffix added.
            Input_gb_Typ_Load.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Load;
            Input_gb_Typ_Load_Range.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Load_Range;
            // The four Load options are assigned from 300 down to 15. This order has no runtime
            // effect, because each assignment is independent of the others.
            Input_rb_Typ_Load_300.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_300;
            Input_rb_Typ_Load_60.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_60;
            Input_rb_Typ_Load_30.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_30;
            Input_rb_Typ_Load_15.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Load_15;
            // The PT100 block sets a heading, Resolution with options 1 and 01, Scale with options
            // F and C, and then an Offset heading. The Offset group gets only its caption, because
            // no other control with Offset in its name is assigned in this method.
            Input_gb_Typ_PT100.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100;
            Input_gb_Typ_PT100_Resolution.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Resolution;
            // The Resolution options are named _1 and _01, and their keys use the same suffixes.
            // The two names are distinct identifiers, so swapping the suffixes would swap which
            // text each control shows.
            Input_rb_Typ_PT100_Resolution_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Resolution_1;
            Input_rb_Typ_PT100_Resolution_01.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Resolution_01;
            Input_gb_Typ_PT100_Scale.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Scale;
            // Scale is assigned F before C here, and the Thermo block later does the same. Each
            // pair reads its own keys, so the two blocks can carry different texts.
            Input_rb_Typ_PT100_Scale_F.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Scale_F;
            Input_rb_Typ_PT100_Scale_C.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_PT100_Scale_C;
            Input_gb_Typ_PT100_Offset.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_PT100_Offset;
            // The Thermo block has the same Resolution, Offset and Scale groups as the PT100
            // block. It adds a Typ subgroup, whose six option texts follow in the order E, S, R,
            // T, K, J.
            Input_gb_Typ_Thermo.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo;
            Input_gb_Typ_Thermo_Typ.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Typ;
            // Each of the six Thermo type options reads its own key, so editing one option's
            // resource text changes only that one option.
            Input_rb_Typ_Thermo_Typ_E.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_E;
            Input_rb_Typ_Thermo_Typ_S.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_S;
            Input_rb_Typ_Thermo_Typ_R.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_R;
            Input_rb_Typ_Thermo_Typ_T.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_T;
            Input_rb_Typ_Thermo_Typ_K.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_K;
            Input_rb_Typ_Thermo_Typ_J.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Typ_J;
            Input_gb_Typ_Thermo_Resolution.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Resolution;
            // These two Resolution controls use the rd prefix instead of rb, and their keys follow
            // the same spelling. The key for each is therefore still PARA9180_ plus the control
            // name exactly as written.
            Input_rd_Typ_Thermo_Resolution_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_1;
            Input_rd_Typ_Thermo_Resolution_01.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_01;
            // Offset is set before Scale here, the reverse of the PT100 block. The assignments are
            // independent, so their order inside the suspended block does not change the final
            // texts.
            Input_gb_Typ_Thermo_Offset.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Offset;
            Input_gb_Typ_Thermo_Scale.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_gb_Typ_Thermo_Scale;
            Input_rb_Typ_Thermo_Scale_F.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Scale_F;
            Input_rb_Typ_Thermo_Scale_C.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Thermo_Scale_C;



            #endregion Input


            #region Display
            // The Display region is a top caption followed by three sub-sections: Konfig, Volumen
            // and Integrator. Each sub-section opens with its own _tp caption before the texts of
            // the groups inside it.
            Display_tp.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp;

            #region Display Konfig
            // The Konfig caption is set first, then its groups. Only this caption and the Volumen
            // and Integrator captions carry the Display_tp_ prefix, so they are easy to tell apart
            // from group headings.
            Display_tp_Konfig.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp_Konfig;
            // Six Konfig groups get only a heading here: LinPoints, Filter_P, Filter_E,
            // DezimalPoints, Round and Average. Bright and LeftZeros are each followed by two
            // option texts, and update is followed by a list.
            Display_Konfig_gb_LinPoints.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_LinPoints;
            Display_Konfig_gb_Bright.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Bright;
            // The Bright options are Low and High. Only their texts change here, so the brightness
            // option already selected is left as it is.
            Display_Konfig_rb_Bright_Low.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_rb_Bright_Low;
            Display_Konfig_rb_Bright_High.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_rb_Bright_High;
            Display_Konfig_gb_Filter_P.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Filter_P;
            Display_Konfig_gb_Filter_E.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Filter_E;
            Display_Konfig_gb_DezimalPoints.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_DezimalPoints;
            Display_Konfig_gb_Round.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Round;
            Display_Konfig_gb_Average.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_Average;
            // The LeftZeros group has two options, No and Yes. Each reads its own key rather than
            // a shared yes/no pair used elsewhere, so the Logic PrintDate texts can differ from
            // these.
            Display_Konfig_gb_LeftZeros.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_LeftZeros;
            Display_Konfig_rb_LeftZeros_No.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_rb_LeftZeros_No;
            Display_Konfig_rb_LeftZeros_Yes.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_rb_LeftZeros_Yes;
            // The heading of the update group is set before its list is rebuilt. The heading and
            // the list are independent controls, and neither assignment depends on the other.
            Display_Konfig_gb_update.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_gb_update;
            // Clear has to run first because AddRange appends. Without it, a second call would
            // leave six update entries instead of three, with the old texts still at indices 0 to
            // 2 and the new ones at 3 to 5.
            Display_Konfig_lst_update.Items.Clear();
            // AddRange keeps the array order, so ListItem_0, _1 and _2 land at indices 0, 1 and 2.
            // Reordering this array changes which text appears at each index of the list.
            Display_Konfig_lst_update.Items.AddRange(new object[] { ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_0,
                                                                     ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_1,
                                                                     ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_lst_update_ListItem_2});
            #endregion Display Konfig


            #region Display Volumen
            // The Volumen section sets a caption and then three measurement groups in descending
            // order, Meas_3, Meas_2 and Meas_1, each with a Diam and a Len label. A DecimalPoint
            // heading sits between Meas_3 and Meas_2, and a Shape group with five option texts
            // comes last.
            Display_tp_Volumen.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp_Volumen;
            Display_Volumen_gb_Meas_3.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_gb_Meas_3;
            Display_Volumen_lbl_Diam_3.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Diam_3;
            Display_Volumen_lbl_Len_3.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Len_3;
            // DecimalPoint is a single heading with no options set in this method. It is assigned
            // between the Meas_3 and Meas_2 groups, but that placement has no runtime effect.
            Display_Volumen_gb_DecimalPoint.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_gb_DecimalPoint;
            Display_Volumen_gb_Meas_2.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_gb_Meas_2;
            Display_Volumen_lbl_Diam_2.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Diam_2;
            Display_Volumen_lbl_Len_2.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Len_2;
            Display_Volumen_gb_Meas_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_gb_Meas_1;
            // This is the only control in the section named with a repeated VOL,
            // Display_Volumen_VOL_lbl_Diam_1, and its key repeats VOL as well. The control and the
            // key are linked only by this assignment, so either name can change as long as this
            // line changes with it.
            Display_Volumen_VOL_lbl_Diam_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_VOL_lbl_Diam_1;
            Display_Volumen_lbl_Len_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_lbl_Len_1;
            Display_Volumen_gb_Shape.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_gb_Shape;
            // The five shape option texts are set in the order Tank, Ovoid, Cylinder, Sphera,
            // NoForm. Their spellings are the control and key names as they stand.
            Display_Volumen_rb_Shape_Tank.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_Tank;
            Display_Volumen_rb_Shape_Ovoid.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_Ovoid;
            Display_Volumen_rb_Shape_Cylinder.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_Cylinder;
            Display_Volumen_rb_Shape_Sphera.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_Sphera;
            Display_Volumen_rb_Shape_NoForm.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Volumen_rb_Shape_NoForm;


            #endregion Volumen

            #region Display Integrator

            // The Integrator section sets a caption and then headings for LowCut,
            // TotalisatorDecimalpoints and Factor. An EinAus group follows with On and Off texts,
            // then a Taktgeber heading, the TimeBase list and the FactorDecimalpoints heading.
            Display_tp_Integrator.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_tp_Integrator;
            Display_Integrator_gb_LowCut.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_LowCut;
            Display_Integrator_gb_TotalisatorDecimalpoints.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_TotalisatorDecimalpoints;
            Display_Integrator_gb_Factor.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_Factor;
            Display_Integrator_gb_EinAus.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_EinAus;
            // On is assigned before Off, and each reads its own key. The checked state is not read
            // or written here, so the integrator setting shown does not change.
            Display_Integrator_rb_On.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_rb_On;
            Display_Integrator_rb_Off.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_rb_Off;
            Display_Integrator_gb_Taktgeber.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_Taktgeber;
            // If this is a standard WinForms ComboBox or ListBox, Clear also drops the current
            // selection. A TimeBase entry chosen before this call is then no longer selected
            // afterwards and has to be selected again after the call.
            Display_Integrator_lst_TimeBase.Items.Clear();
            // The four TimeBase entries, ListItem_0 to ListItem_3, are added as one array. Passing
            // them together keeps them at indices 0 to 3 in the array's order.
            Display_Integrator_lst_TimeBase.Items.AddRange(new object[] { ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_0,
                                                                           ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_1,
                                                                           ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_2,
                                                                           ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_3});
            // The FactorDecimalpoints heading is set after the TimeBase list, although it is a
            // separate group from the Factor heading set earlier. Each one reads its own key.
            Display_Integrator_gb_FactorDecimalpoints.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Integrator_gb_FactorDecimalpoints;

            #endregion Integrator

            #endregion Display


            #region Setpoints
            // The Setpoints section is one caption plus four numbered captions. C# names are
            // case-sensitive, so SETPOINTS_tp_1 and the upper-case key PARA9180_SETPOINTS_tp_1 are
            // distinct from anything spelled Setpoints_tp_1.
            Setpoints_tp.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Setpoints_tp;
            // The four numbered captions each read their own key, 1 to 4. This method sets no
            // other text inside them.
            SETPOINTS_tp_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_1;
            SETPOINTS_tp_2.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_2;
            SETPOINTS_tp_3.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_3;
            SETPOINTS_tp_4.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_SETPOINTS_tp_4;
            #endregion Setpoints


            #region Analog
            // The Analog section sets a caption, the Lo and Hi headings, and a Filter group with
            // Off and On texts. It ends with a Typ group whose list is rebuilt with two entries.
            Analog_tp.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_tp;
            Analog_gb_Lo.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_gb_Lo;
            Analog_gb_Filter.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_gb_Filter;
            // The Filter options are assigned Off then On, the reverse of the Integrator pair.
            // Since each line reads its own key, the order changes nothing in the result.
            Analog_rb_Filter_Off.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_rb_Filter_Off;
            Analog_rb_Filter_On.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_rb_Filter_On;
            Analog_gb_Hi.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_gb_Hi;
            Analog_gb_Typ.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_gb_Typ;
            // Clear then AddRange with ListItem_0 and ListItem_1 means that, right after any call,
            // this list holds exactly two items, at indices 0 and 1.
            Analog_lst_Typ.Items.Clear();
            Analog_lst_Typ.Items.AddRange(new object[] { ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_lst_Typ_ListItem_0,
                                                         ZaldeRel.Resources.Properties.Resources.PARA9180_Analog_lst_Typ_ListItem_1});
            #endregion Analog


            #region Logic
            // The Logic section sets a caption, a Print group with PrintDate No and Yes texts, and
            // a Functions heading. It then sets four function labels from 4 down to 1 and fills
            // four lists with the same entries.
            Logic_tp.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_tp;
            // The Print group heading and its two PrintDate options read keys under the Logic_
            // prefix. Only the texts change, so the selected option stays as it was.
            Logic_gb_Print.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_gb_Print;
            Logic_rb_PrintDate_No.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_rb_PrintDate_No;
            Logic_rb_PrintDate_Yes.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_rb_PrintDate_Yes;
            Logic_gb_Functions.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_gb_Functions;
            // The four labels are assigned from Function_4 down to Function_1, and each reads its
            // own key. The lists below work differently: all four read the Function_1 keys.
            Logic_lbl_Function_4.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lbl_Function_4;
            Logic_lbl_Function_3.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lbl_Function_3;
            Logic_lbl_Function_2.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lbl_Function_2;
            Logic_lbl_Function_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lbl_Function_1;
            // The list is cleared before AddRange for the same reason as the other lists. This
            // first list receives 37 entries, ListItem_0 through ListItem_36, so its valid indices
            // run from 0 to 36.
            Logic_lst_Function_1.Items.Clear();
            Logic_lst_Function_1.Items.AddRange(new object[] { ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_0,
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
                                                               ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_36});
            // Function_2 has no list keys of its own and is filled from the Function_1 keys. All
            // four function lists therefore show identical texts at identical indices, and
            // changing one Function_1 key changes that entry in every list.
            Logic_lst_Function_2.Items.Clear();
            // A new array is built for each list, and each control has its own Items collection.
            // Clearing one list therefore does not touch the entries of the other three.
            Logic_lst_Function_2.Items.AddRange(new object[] { ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_0,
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
                                                               ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_36});
            // Function_3 gets the same 37 Function_1 entries again. An entry added to the
            // Function_1 set needs its line added to all four arrays, or the lists will differ in
            // length and in valid index range.
            Logic_lst_Function_3.Items.Clear();
            Logic_lst_Function_3.Items.AddRange(new object[] { ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_0,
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
                                                               ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_36});
            // This is the last of the four identical fills. Afterwards each function list holds 37
            // entries, 148 in all across the section.
            Logic_lst_Function_4.Items.Clear();
            Logic_lst_Function_4.Items.AddRange(new object[] { ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_0,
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
                                                               ZaldeRel.Resources.Properties.Resources.PARA9180_Logic_lst_Function_1_ListItem_36});
            #endregion Logic


            #region Lock
            // The Lock section sets a caption, a Tara text, and a Pwd group holding a Pwd_Miss
            // label, a Check_Pwd button text and a Pwd label. It then sets twelve chk texts. No
            // checked state and no password content is read or written here.
            Lock_tp.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_tp;
            Lock_chk_Tara.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_Tara;
            // The Pwd group heading and the three texts inside it are set together. Setting the
            // button's text does not raise its click, so no check runs as a result of this method.
            Lock_gb_Pwd.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_gb_Pwd;
            Lock_lbl_Pwd_Miss.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_lbl_Pwd_Miss;
            Lock_btn_Check_Pwd.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_btn_Check_Pwd;
            Lock_lbl_Pwd.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_lbl_Pwd;
            // The eleven numbered chk texts run from 11 down to 1, followed by chk_All. Each reads
            // the key with the same number, so control and key numbering stay aligned.
            Lock_chk_11.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_11;
            Lock_chk_10.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_10;
            Lock_chk_9.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_9;
            Lock_chk_8.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_8;
            Lock_chk_7.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_7;
            Lock_chk_6.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_6;
            Lock_chk_5.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_5;
            Lock_chk_4.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_4;
            Lock_chk_3.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_3;
            Lock_chk_2.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_2;
            Lock_chk_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_1;
            // chk_All is assigned after the numbered ones. Like the rest, only its caption changes
            // here, and no individual chk is set or cleared through it.
            Lock_chk_All.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Lock_chk_All;
            #endregion Lock


            #region Test

            // This caption control is named tp_Test, with the prefix first, unlike the X_tp
            // pattern used elsewhere. Its key follows the control name: PARA9180_tp_Test.
            tp_Test.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_tp_Test;

            #region 1
            // Test_lbl_1 and Test_lbl_2 are the only texts set in the two numbered Test
            // sub-regions. Each reads its own key.
            Test_lbl_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Test_lbl_1;
            #endregion 1


            #region 2
            Test_lbl_2.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Test_lbl_2;
            #endregion 2

            #endregion Test

            #region Informationen
            // This is the only assignment drawn from a PARAXXXX_ key instead of a PARA9180_ key.
            // Changing that key's text changes whatever else reads the same key.
            Info_tp.Text = ZaldeRel.Resources.Properties.Resources.PARAXXXX_Info_tp;
            #endregion Informationen

            // ResumeLayout() with no argument is ResumeLayout(true), so any layout held back since
            // SuspendLayout runs now. At this point all the new texts and list entries are in
            // place.
            this.ResumeLayout();

            // This is the method's only return, reached only if every assignment above completes.
            // A caller therefore sees true whenever the method returns normally.
            return true;
        }
        #endregion Language
    }
}
