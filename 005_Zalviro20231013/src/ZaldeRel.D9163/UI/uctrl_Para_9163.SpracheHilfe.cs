/*
 * Localizes the parameter control and packs its widgets into the integer codes used for device
 * parameters. UpdateLanguageUI refills all captions and list items from resources. The private
 * properties then convert between widget states and codes, and they rely on those list orders.
 * CallHelp picks a help topic from the selected outer tab. The password group gates the lock check
 * boxes. The linearisation grid gets its columns from InitGridView_Lin_Value_dgw_LinPoints, and
 * its button column starts a teach-in that writes into the same row.
 */
namespace ZaldeRel.D9163.UI
{
    using ZaldeRel.Bases;
    using ZaldeRel.Bases.UI;
    using ZaldeRel.D9163.Params;
    using ZaldeRel.Resources.Properties;
    using System;
    using System.Collections.Specialized;
    using System.Windows.Forms;

    public partial class uctrl_Para_9163 : ParameterControl
    {
        /// <summary>
        /// Sets every tab, group, label and check box caption and rebuilds each fixed combo box
        /// list in the current resource language, then returns true.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            // Suspending layout keeps the many caption changes from each triggering a relayout;
            // the matching ResumeLayout at the end applies them in one pass.
            base.SuspendLayout();
            this.Input_tp.Text = Resources.PARA9163_Input_tp;
            this.Input_Chanel_tp_1.Text = Resources.PARA9163_Input_Chanel_tp_1;
            this.Input_Chanel_tp_2.Text = Resources.PARA9163_Input_Chanel_tp_2;
            this.Input_Chanel_tp_3.Text = Resources.PARA9163_Input_Chanel_tp_3;
            this.Input_Chanel_tp_4.Text = Resources.PARA9163_Input_Chanel_tp_4;
            this.Output_tp.Text = Resources.PARA9163_Output_tp;
            this.Output_gb_Analog.Text = Resources.PARA9163_Output_gb_Analog;
            this.Output_Analog_chk_Inv.Text = Resources.PARA9163_Output_Analog_chk_Inv;
            this.Output_Analog_chk_Min_ErrSbrEbr.Text = Resources.PARA9163_Output_Analog_chk_Min_ErrSbrEbr;
            this.Output_Analog_chk_MaxMin_HiLow.Text = Resources.PARA9163_Output_Analog_chk_MaxMin_HiLow;
            this.Output_Analog_lbl_RueckOutW.Text = Resources.PARA9163_Output_Analog_lbl_RueckOutW;
            this.Output_uc_1.Text = Resources.PARA9163_Output_uc_1;
            this.Output_uc_2.Text = Resources.PARA9163_Output_uc_2;
            this.Output_uc_3.Text = Resources.PARA9163_Output_uc_3;
            this.Output_uc_4.Text = Resources.PARA9163_Output_uc_4;
            // Items.Clear resets SelectedIndex to -1, so a selection shown before this runs is
            // gone afterwards for every list rebuilt here.
            this.Output_Analog_lst_BezugOutW.Items.Clear();
            // The sixteen items are entries 0 to 5, then 12 to 21. Output_Analog_Out_W_In depends
            // on this order, because it adds 6 to any index above 5.
            this.Output_Analog_lst_BezugOutW.Items.AddRange(new object[] { Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_0, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_1, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_2, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_3, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_4, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_5, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_12, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_13, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_14, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_15, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_16, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_17, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_18, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_19, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_20, Resources.PARA9163_Output_Analog_lst_BezugOutW_ListItem_21 });
            this.Output_Analog_lbl_MaxScale.Text = Resources.PARA9163_Output_Analog_lbl_MaxScale;
            this.Output_Analog_lst_RueckOutW.Items.Clear();
            this.Output_Analog_lst_RueckOutW.Items.AddRange(new object[] { Resources.PARA9163_Output_Analog_lst_RueckOutW_ListItem_0, Resources.PARA9163_Output_Analog_lst_RueckOutW_ListItem_1, Resources.PARA9163_Output_Analog_lst_RueckOutW_ListItem_2, Resources.PARA9163_Output_Analog_lst_RueckOutW_ListItem_3, Resources.PARA9163_Output_Analog_lst_RueckOutW_ListItem_4, Resources.PARA9163_Output_Analog_lst_RueckOutW_ListItem_5 });
            this.Output_Analog_lbl_MinScale.Text = Resources.PARA9163_Output_Analog_lbl_MinScale;
            this.Output_Analog_lbl_BezugOutW.Text = Resources.PARA9163_Output_Analog_lbl_BezugOutW;
            this.Alarm_tp.Text = Resources.PARA9163_Alarm_tp;
            this.Alarm_tp_1.Text = Resources.PARA9163_Alarm_tp_1;
            this.Alarm_tp_2.Text = Resources.PARA9163_Alarm_tp_2;
            this.Alarm_tp_3.Text = Resources.PARA9163_Alarm_tp_3;
            this.Alarm_tp_4.Text = Resources.PARA9163_Alarm_tp_4;
            this.Alarm_lbl_Verhalten.Text = Resources.PARA9163_Alarm_lbl_Verhalten;
            this.Alarm_lbl_Obergrenze.Text = Resources.PARA9163_Alarm_lbl_Obergrenze;
            this.Alarm_lbl_Untergrenze.Text = Resources.PARA9163_Alarm_lbl_Untergrenze;
            this.Alarm_lbl_CountAlarm.Text = Resources.PARA9163_Alarm_lbl_CountAlarm;
            this.Alarm_cb_Fault_Alarm_4_On.Text = Resources.PARA9163_Alarm_cb_Fault_Alarm_4_On;
            this.Alarm_lst_Verhalten.Items.Clear();
            // The alarm behaviour list is not built from resources here but taken from a static
            // string array of QUAREBEXPara9163.
            this.Alarm_lst_Verhalten.Items.AddRange(QUAREBEXPara9163.Get_Alarm_lst_VerhaltenStringArray());
            this.Hard_tp.Text = Resources.PARA9163_Hard_tp;
            this.Hard_lbl_Speisung.Text = Resources.PARA9163_Hard_lbl_Speisung;
            this.Hard_lst_Speisung.Items.Clear();
            this.Hard_lst_Speisung.Items.AddRange(new object[] { Resources.PARA9163_Hard_lst_Speisung_ListItem_0, Resources.PARA9163_Hard_lst_Speisung_ListItem_1, Resources.PARA9163_Hard_lst_Speisung_ListItem_2 });
            this.Hard_tp_Buttons.Text = Resources.PARA9163_Hard_tp_Buttons;
            this.Hard_tp_Leds.Text = Resources.PARA9163_Hard_tp_Leds;
            this.Hard_Led_lbl_LedActiv.Text = Resources.PARA9163_Hard_Led_lbl_LedActiv;
            this.Hard_Led_lbl_LedFunction.Text = Resources.PARA9163_Hard_Led_lbl_LedFunction;
            this.Hard_tp_DigiIn.Text = Resources.PARA9163_Hard_tp_DigiIn;
            this.Hard_tp_PV.Text = Resources.PARA9163_Hard_tp_PV;
            this.Hard_PV_chk_Prozess.Text = Resources.PARA9163_Hard_PV_chk_Prozess;
            this.Hard_PV_chk_NoAuutoChange.Text = Resources.PARA9163_Hard_PV_chk_NoAuutoChange;
            this.Hard_PV_lst_Einheit.Items.Clear();
            this.Hard_PV_lst_Einheit.Items.AddRange(new object[] { Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_0, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_1, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_2, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_3, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_4, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_5, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_6, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_7, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_8, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_9, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_10, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_11, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_12, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_13, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_14, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_15, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_16, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_17, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_18, Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_19 });
            this.Hard_PV_lst_Betrieb.Items.Clear();
            // Hardware_PV_Inp maps positions 0 to 9 of this list to codes 1, 2, 3, 4, 8, 9, 10,
            // 0x20, 0x40 and 0x80, so the item order must stay in step with that switch.
            this.Hard_PV_lst_Betrieb.Items.AddRange(new object[] { Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_1, Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_2, Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_3, Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_4, Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_8, Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_9, Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_10, Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_32, Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_64, Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_128 });
            this.Hard_PV_lbl_Filter.Text = Resources.PARA9163_Hard_PV_lbl_Filter;
            this.Hard_PV_lbl_Einheit.Text = Resources.PARA9163_Hard_PV_lbl_Einheit;
            this.Hard_PV_lbl_betrieb.Text = Resources.PARA9163_Hard_PV_lbl_betrieb;
            this.Hard_lbl_SpeisungInfo.Text = Resources.PARA9163_Hard_lbl_SpeisungInfo;
            this.Hard_Math_tp_A.Text = Resources.PARA9163_Hard_Math_tp_A;
            this.Hard_Math_tp_B.Text = Resources.PARA9163_Hard_Math_tp_B;
            this.Hard_Buttons_uc_1.Text = Resources.PARA9163_Hard_Buttons_uc_1;
            this.Hard_Buttons_uc_2.Text = Resources.PARA9163_Hard_Buttons_uc_2;
            this.Hard_Buttons_uc_3.Text = Resources.PARA9163_Hard_Buttons_uc_3;
            // The four LED rows get fixed numeric captions that stay the same in every language.
            this.Hard_Led_uc_1.Text = "1.";
            this.Hard_Led_uc_2.Text = "2.";
            this.Hard_Led_uc_3.Text = "3.";
            this.Hard_Led_uc_4.Text = "4.";
            this.Hard_Digi_In_uc_1.Text = Resources.PARA9163_Hard_Digi_In_uc_1;
            this.Hard_Digi_In_uc_2.Text = Resources.PARA9163_Hard_Digi_In_uc_2;
            this.Lock_tp.Text = Resources.PARA9163_Lock_tp;
            this.Lock_gb_Pwd.Text = Resources.PARA9163_Lock_gb_Pwd;
            this.Lock_lbl_Pwd_Miss.Text = Resources.PARA9163_Lock_lbl_Pwd_Miss;
            this.Lock_btn_Check_Pwd.Text = Resources.PARA9163_Lock_btn_Check_Pwd;
            this.Lock_lbl_Pwd.Text = Resources.PARA9163_Lock_lbl_Pwd;
            this.Lock_chk_6.Text = Resources.PARA9163_Lock_chk_6;
            this.Lock_chk_5.Text = Resources.PARA9163_Lock_chk_5;
            this.Lock_chk_4.Text = Resources.PARA9163_Lock_chk_4;
            this.Lock_chk_3.Text = Resources.PARA9163_Lock_chk_3;
            this.Lock_chk_2.Text = Resources.PARA9163_Lock_chk_2;
            this.Lock_chk_1.Text = Resources.PARA9163_Lock_chk_1;
            this.Lin_tp.Text = Resources.PARA9163_Lin_tp;
            this.Lin_gb_Value.Text = Resources.PARA9163_Lin_gb_Value;
            this.Lin_Value_lbl_mV50.Text = Resources.PARA9163_Lin_Value_lbl_mV50;
            this.Lin_Value_lbl_ScalEnd.Text = Resources.PARA9163_Lin_Value_lbl_ScalEnd;
            this.Lin_Value_lbl_ScalStart.Text = Resources.PARA9163_Lin_Value_lbl_ScalStart;
            this.Lin_Value_lbl_ScalBeginn.Text = Resources.PARA9163_Lin_Value_lbl_ScalBeginn;
            this.Lin_gb_Art.Text = Resources.PARA9163_Lin_gb_Art;
            this.Lin_Art_lst_Art.Items.Clear();
            this.Lin_Art_lst_Art.Items.AddRange(new object[] { Resources.PARA9163_Lin_Art_lst_Art_ListItem_0, Resources.PARA9163_Lin_Art_lst_Art_ListItem_1, Resources.PARA9163_Lin_Art_lst_Art_ListItem_2, Resources.PARA9163_Lin_Art_lst_Art_ListItem_3, Resources.PARA9163_Lin_Art_lst_Art_ListItem_4, Resources.PARA9163_Lin_Art_lst_Art_ListItem_5 });
            this.Lin_Art_lbl_Intervalle.Text = Resources.PARA9163_Lin_Art_lbl_Intervalle;
            this.Test_tp.Text = Resources.PARA9163_Test_tp;
            this.Info_tp.Text = Resources.PARAXXXX_Info_tp;
            // ResumeLayout without arguments also performs the pending layout at once.
            base.ResumeLayout();
            return true;
        }

        /// <summary>
        /// Opens the help resource that matches the outer tab currently shown and always reports
        /// true.
        /// </summary>
        public override bool CallHelp(Form Caller)
        {
            string resID = "";
            // SelectedTab is read without a null check, so a tab must be selected when help is
            // called.
            if (this.tab_9163.SelectedTab.Equals(this.Input_tp))
            {
                resID = "HELP_Parameter_9163_Input";
            }
            else if (this.tab_9163.SelectedTab.Equals(this.Output_tp))
            {
                resID = "HELP_Parameter_9163_Output";
            }
            else if (this.tab_9163.SelectedTab.Equals(this.Alarm_tp))
            {
                resID = "HELP_Parameter_9163_Alarm";
            }
            else if (this.tab_9163.SelectedTab.Equals(this.Hard_tp))
            {
                resID = "HELP_Parameter_9163_Hard";
            }
            else if (this.tab_9163.SelectedTab.Equals(this.Lock_tp))
            {
                resID = "HELP_Parameter_9163_Lock";
            }
            else if (this.tab_9163.SelectedTab.Equals(this.Lin_tp))
            {
                resID = "HELP_Parameter_9163_Lin";
            }
            else
            {
                // The Info tab, the Test tab and any other page all fall through to the Info help
                // topic.
                resID = "HELP_Parameter_9163_Info";
            }
            // The help text itself is shown by the application-wide settings object, given the
            // calling form.
            AppGlobal.AppProgSettings.ShowHelpRes(Caller, resID);
            return true;
        }

        /// <summary>
        /// Gives outside code the test list view with its four columns (parameter, address, read,
        /// written) so it can fill in read and written values.
        /// </summary>
        public ListView TestListview
        {
            get
            {
                return this.lv_Test;
            }
        }

        /// <summary>
        /// Packs the analog output feedback choice into one code: the feedback list index plus 8
        /// when the invert box is checked. For example, inverted with index 3 gives 11.
        /// </summary>
        private int Output_Analog_Out_W
        {
            get
            {
                int num = 0;
                if (this.Output_Analog_chk_Inv.Checked)
                {
                    num += 8;
                }
                return (num + this.Output_Analog_lst_RueckOutW.SelectedIndex);
            }
            set
            {
                // Decoding treats 8 as the invert flag: 11 checks invert and selects index 3,
                // while 5 clears invert and selects index 5. A remainder outside the list range is
                // passed straight to SelectedIndex.
                if (value >= 8)
                {
                    this.Output_Analog_chk_Inv.Checked = true;
                    value -= 8;
                }
                else
                {
                    this.Output_Analog_chk_Inv.Checked = false;
                }
                this.Output_Analog_lst_RueckOutW.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Builds the analog output reference code from the reference list index and two flag
        /// boxes: 0x40 for the error box and 0x20 for the max-min box.
        /// </summary>
        private int Output_Analog_Out_W_In
        {
            get
            {
                int num = 0;
                if (this.Output_Analog_chk_Min_ErrSbrEbr.Checked)
                {
                    num += 0x40;
                }
                if (this.Output_Analog_chk_MaxMin_HiLow.Checked)
                {
                    num += 0x20;
                }
                // List positions 6 to 15 stand for codes 12 to 21, so 6 is added. For example,
                // index 7 with only the max-min box checked gives 0x20 + 6 + 7 = 45.
                if (this.Output_Analog_lst_BezugOutW.SelectedIndex > 5)
                {
                    num += 6;
                }
                return (num + this.Output_Analog_lst_BezugOutW.SelectedIndex);
            }
            set
            {
                // Decoding peels the flags off from the highest first: 45 is below 0x40, so the
                // error box is cleared. It is at least 0x20, so the max-min box is checked and 13
                // remains.
                if (value >= 0x40)
                {
                    this.Output_Analog_chk_Min_ErrSbrEbr.Checked = true;
                    value -= 0x40;
                }
                else
                {
                    this.Output_Analog_chk_Min_ErrSbrEbr.Checked = false;
                }
                if (value >= 0x20)
                {
                    this.Output_Analog_chk_MaxMin_HiLow.Checked = true;
                    value -= 0x20;
                }
                else
                {
                    this.Output_Analog_chk_MaxMin_HiLow.Checked = false;
                }
                // The remaining code is turned back into a list position: 13 becomes index 7.
                // Codes 0 to 5 map to themselves.
                if (value > 5)
                {
                    value -= 6;
                }
                this.Output_Analog_lst_BezugOutW.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Packs the process value input settings into one code. The operating-mode list selects a
        /// base code, 0x10 is added for the process box and 0x200 for the no-auto-change box.
        /// </summary>
        private int Hardware_PV_Inp
        {
            get
            {
                int num;
                // Index 0 and an empty selection (-1) both fall to the default and yield base code
                // 1.
                switch (this.Hard_PV_lst_Betrieb.SelectedIndex)
                {
                    case 9:
                        num = 0x80;
                        break;

                    case 8:
                        num = 0x40;
                        break;

                    case 7:
                        num = 0x20;
                        break;

                    case 6:
                        num = 10;
                        break;

                    case 5:
                        num = 9;
                        break;

                    case 4:
                        num = 8;
                        break;

                    case 3:
                        num = 4;
                        break;

                    case 2:
                        num = 3;
                        break;

                    case 1:
                        num = 2;
                        break;

                    default:
                        num = 1;
                        break;
                }
                // The flags add onto the base. For example, index 8 with both boxes checked gives
                // 0x40 + 0x10 + 0x200 = 0x250.
                if (this.Hard_PV_chk_Prozess.Checked)
                {
                    num += 0x10;
                }
                if (this.Hard_PV_chk_NoAuutoChange.Checked)
                {
                    num += 0x200;
                }
                return num;
            }
            set
            {
                int num = value;
                // The 0x200 flag is removed first, so the switch below only sees the base code
                // plus a possible 0x10.
                if (num >= 0x200)
                {
                    this.Hard_PV_chk_NoAuutoChange.Checked = true;
                    num -= 0x200;
                }
                else
                {
                    this.Hard_PV_chk_NoAuutoChange.Checked = false;
                }
                // The three high base codes are listed with and without 0x10 as exact cases. This
                // is needed because subtracting 0x10 in the default path would corrupt them, e.g.
                // 0x40 would become 0x30.
                switch (num)
                {
                    case 0x90:
                        this.Hard_PV_lst_Betrieb.SelectedIndex = 9;
                        this.Hard_PV_chk_Prozess.Checked = true;
                        break;

                    case 0x80:
                        this.Hard_PV_lst_Betrieb.SelectedIndex = 9;
                        this.Hard_PV_chk_Prozess.Checked = false;
                        break;

                    // The decimal 80 equals 0x50, which is base 0x40 plus the process flag.
                    case 80:
                        this.Hard_PV_lst_Betrieb.SelectedIndex = 8;
                        this.Hard_PV_chk_Prozess.Checked = true;
                        break;

                    case 0x40:
                        this.Hard_PV_lst_Betrieb.SelectedIndex = 8;
                        this.Hard_PV_chk_Prozess.Checked = false;
                        break;

                    case 0x30:
                        this.Hard_PV_lst_Betrieb.SelectedIndex = 7;
                        this.Hard_PV_chk_Prozess.Checked = true;
                        break;

                    case 0x20:
                        this.Hard_PV_lst_Betrieb.SelectedIndex = 7;
                        this.Hard_PV_chk_Prozess.Checked = false;
                        break;

                    // Every code not matched above is below 0x20 or an unlisted value. Here 0x10
                    // is read as the process flag, and the rest is looked up among the low base
                    // codes.
                    default:
                        if (num >= 0x10)
                        {
                            this.Hard_PV_chk_Prozess.Checked = true;
                            num -= 0x10;
                        }
                        else
                        {
                            this.Hard_PV_chk_Prozess.Checked = false;
                        }
                        switch (num)
                        {
                            case 10:
                                this.Hard_PV_lst_Betrieb.SelectedIndex = 6;
                                break;

                            case 9:
                                this.Hard_PV_lst_Betrieb.SelectedIndex = 5;
                                break;

                            case 8:
                                this.Hard_PV_lst_Betrieb.SelectedIndex = 4;
                                break;

                            case 4:
                                this.Hard_PV_lst_Betrieb.SelectedIndex = 3;
                                break;

                            case 3:
                                this.Hard_PV_lst_Betrieb.SelectedIndex = 2;
                                break;

                            case 2:
                                this.Hard_PV_lst_Betrieb.SelectedIndex = 1;
                                break;

                            // Any leftover value that is not a known low base code, including 0
                            // and 1, selects the first operating mode.
                            default:
                                this.Hard_PV_lst_Betrieb.SelectedIndex = 0;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Packs the six lock boxes into a bit mask with BitVector32, whose integer indexer reads
        /// and writes the bits of the given mask. Boxes 6 to 3 own bits 0x20, 0x10, 8 and 4.
        /// </summary>
        private int Secure_Lock
        {
            get
            {
                BitVector32 vector = new BitVector32(0);
                vector[0x20] = this.Lock_chk_6.Checked;
                vector[0x10] = this.Lock_chk_5.Checked;
                vector[8] = this.Lock_chk_4.Checked;
                vector[4] = this.Lock_chk_3.Checked;
                // Boxes 2 and 1 share the two lowest bits. Box 2 sets both (3) and wins over box
                // 1, which sets only bit 1. For example, boxes 2 and 5 checked give 0x10 + 3 = 19.
                if (this.Lock_chk_2.Checked)
                {
                    vector[2] = true;
                    vector[1] = true;
                }
                else if (this.Lock_chk_1.Checked)
                {
                    vector[1] = true;
                }
                return vector.Data;
            }
            set
            {
                BitVector32 vector = new BitVector32(value);
                this.Lock_chk_6.Checked = vector[0x20];
                this.Lock_chk_5.Checked = vector[0x10];
                this.Lock_chk_4.Checked = vector[8];
                this.Lock_chk_3.Checked = vector[4];
                // Decoding reverses this: both low bits set check box 2, and bit 1 alone checks
                // box 1. A value with bit 2 but not bit 1 leaves both boxes unchecked.
                this.Lock_chk_2.Checked = vector[2] & vector[1];
                this.Lock_chk_1.Checked = vector[1] & !vector[2];
            }
        }

        /// <summary>
        /// Compares the typed text with a fixed string. On a match it hides the password group and
        /// shows the lock check boxes. Otherwise it shows the mismatch label and selects the typed
        /// text so it can be retyped.
        /// </summary>
        private void verify_passwort(object sender, EventArgs e)
        {
            if ("99" == this.Lock_txt_Pwd.Text)
            {
                this.Lock_gb_Pwd.Visible = false;
                this.Lock_gb_Locks.Visible = true;
            }
            else
            {
                // The mismatch label is only made visible here and is not hidden again in this
                // code, not even after a later match.
                this.Lock_lbl_Pwd_Miss.Visible = true;
                this.Lock_txt_Pwd.SelectAll();
                this.Lock_txt_Pwd.Focus();
            }
        }

        /// <summary>
        /// Lets the Return key in the password box run the same check as the button. The null
        /// sender and arguments are fine because verify_passwort does not read them.
        /// </summary>
        private void passwort_return(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.verify_passwort(null, null);
            }
        }

        /// <summary>
        /// Runs whenever the linearisation tab is entered. It enables the point entry panel only if
        /// at least one of the four input channels has its additional option box checked: box 4 on
        /// channels 1 and 2, box 2 on channels 3 and 4.
        /// </summary>
        private void p10_tab_enter(object sender, EventArgs e)
        {
            if (((this.Input_Chanel_uc_1.Kanal_1_2_Zusatz_chk_4.Checked || this.Input_Chanel_uc_2.Kanal_1_2_Zusatz_chk_4.Checked) || this.Input_Chanel_uc_3.Kanal_3_4_Zusatz_chk_2.Checked) || this.Input_Chanel_uc_4.Kanal_3_4_Zusatz_chk_2.Checked)
            {
                this.Lin_Value_pan.Enabled = true;
            }
            else
            {
                this.Lin_Value_pan.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the linearisation grid from scratch with three columns and attaches its
        /// value-change and click handlers. Existing rows are discarded, and the method always
        /// returns true.
        /// </summary>
        public bool InitGridView_Lin_Value_dgw_LinPoints()
        {
            this.Lin_Value_dgw_LinPoints.Rows.Clear();
            this.Lin_Value_dgw_LinPoints.Columns.Clear();
            // The first two columns are whole-number spinners limited to -19999 to 99999, the same
            // range as the alarm limit fields.
            QUAREBEXDataGridNumericUpDownBoxColumn column = new QUAREBEXDataGridNumericUpDownBoxColumn();
            column.HeaderText = Resources.PARA9163_Lin_Value_dgw_LinPoints_ColumnText_0;
            column.DecimalPlaces = 0;
            column.Maximum = 99999M;
            column.Minimum = -19999M;
            column.Width = 90;
            this.Lin_Value_dgw_LinPoints.Columns.Add(column);
            column = new QUAREBEXDataGridNumericUpDownBoxColumn();
            column.HeaderText = Resources.PARA9163_Lin_Value_dgw_LinPoints_ColumnText_1;
            column.DecimalPlaces = 0;
            column.Maximum = 99999M;
            column.Minimum = -19999M;
            column.Width = 90;
            this.Lin_Value_dgw_LinPoints.Columns.Add(column);
            // The third column holds buttons that can be disabled per cell. Its position 2 is what
            // the click handler tests for.
            QUAREBEXDataColumnDisableButtonColumn column2 = new QUAREBEXDataColumnDisableButtonColumn();
            column2.HeaderText = Resources.PARA9163_Lin_Value_dgw_LinPoints_ColumnText_2;
            column2.Text = Resources.PARA9163_Lin_Value_dgw_LinPoints_ColumnText_2;
            column2.Width = 0x57;
            this.Lin_Value_dgw_LinPoints.Columns.Add(column2);
            this.Lin_Value_dgw_LinPoints.CellValueChanged += new DataGridViewCellEventHandler(this.Lin_Value_dgw_LinPoints_CellValueChanged);
            this.Lin_Value_dgw_LinPoints.CellMouseClick += new DataGridViewCellMouseEventHandler(this.Lin_Value_dgw_LinPoints_CellMouseClick);
            return true;
        }

        /// <summary>
        /// Starts a teach-in when an enabled button in column 2 of a data row is clicked, and
        /// stores the measured value in column 1 of that row.
        /// </summary>
        private void Lin_Value_dgw_LinPoints_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            QUAREBEXDataGridViewDisableButtonCell cell;
            float num;
            // RowIndex is -1 for the header row, so header clicks are ignored.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                DataGridViewRow currentRow = this.Lin_Value_dgw_LinPoints.Rows[e.RowIndex];
                if (currentRow.Cells[2] is QUAREBEXDataGridViewDisableButtonCell)
                {
                    cell = (QUAREBEXDataGridViewDisableButtonCell) currentRow.Cells[2];
                    // TeachIn is only called for enabled button cells. Column 1 is written only
                    // when TeachIn returns true, so a failed teach-in leaves the cell unchanged.
                    if (cell.Enabled && this.TeachIn(out num, 0, this._Lin_Teach_IN_Nr))
                    {
                        // The float from TeachIn is converted to decimal to match the numeric
                        // column's value type.
                        currentRow.Cells[1].Value = (decimal) num;
                    }
                }
            }
        }
    }
}
