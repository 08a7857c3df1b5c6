/*
 * A WinForms parameter control edits one digital input setting as a single integer. Two check
 * boxes stand for the 128 and 64 bits, and a drop-down list supplies the remaining function code.
 * The constructor sets the check box captions and then binds the list. Reading Digi_Function packs
 * the boxes and the list selection into one value. Writing it unpacks a value back into them and
 * keeps the function part for when the list has no selection. The hidden Text property shows a
 * function name on a label.
 */
using System.Collections;
using ZaldeRel.Bases.UI;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D9163.UI
{
    public partial class uctrl_Para_9163_Digi_In : ParameterControlBase
    {
        public uctrl_Para_9163_Digi_In()
        {
            InitializeComponent();
            UpdateLanguageUI();

            // Binding the list here gives it its data source, so the Digi_Function setter can
            // select entries by value.
            Init_List();
        }

        /// <summary>
        /// Only the two check box captions are refreshed; list item texts are read from resources
        /// once, when Init_List builds them. Always returns true.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            // Suspending layout lets both caption changes be laid out in one pass at ResumeLayout.
            SuspendLayout();
            Hard_Digi_In_chk_Zwangsetzung.Text = Resources.Properties.Resources.PARA9163_Hard_Digi_In_chk_Zwangsetzung;
            Hard_Digi_In_chk_Invertiert.Text = Resources.Properties.Resources.PARA9163_Hard_Digi_In_chk_Invertiert;
            ResumeLayout();

            return true;
        }

        /// <summary>
        /// Function part of the last value written to Digi_Function, with the 128 and 64 bits
        /// removed; the getter falls back to it when the list has no selected value.
        /// </summary>
        private int lastFunctionValue;

        public int Digi_Function
        {
            get
            {
                int value = 0;

                // Example: forced box checked, inverted box unchecked and list entry 5 selected
                // give 128 + 5 = 133.
                if (Hard_Digi_In_chk_Zwangsetzung.Checked) { value += 128; }
                if (Hard_Digi_In_chk_Invertiert.Checked) { value += 64; }

                // A null SelectedValue, such as when no list entry is selected, makes the getter
                // report the function part last written instead.
                value += Hard_Digi_In_lst_Function.SelectedValue != null ? (int)Hard_Digi_In_lst_Function.SelectedValue : lastFunctionValue;
               
                return value;
            }

            set
            {
                // Both boxes are cleared first so flags from a value set earlier do not remain.
                Hard_Digi_In_chk_Invertiert.Checked = false;
                Hard_Digi_In_chk_Zwangsetzung.Checked = false;

                // The higher bit is tested first, since 128 must be removed before the 64 test.
                // Example: 197 checks the forced box and leaves 69; 69 checks the inverted box and
                // leaves 5, which is selected in the list.
                if (value >= 128)
                {
                    Hard_Digi_In_chk_Zwangsetzung.Checked = true;
                    value -= 128;
                }
                if (value >= 64)
                {
                    Hard_Digi_In_chk_Invertiert.Checked = true;
                    value -= 64;
                }
               
                // Stored before the list is updated, so the getter's null fallback still returns
                // this function part if the list holds no entry with this value.
                lastFunctionValue = value;
                Hard_Digi_In_lst_Function.SelectedValue = value;
            }
        }

        /// <summary>
        /// The new modifier hides Control.Text only. Code that reaches this control through a
        /// base-class reference still gets the control's own Text, not the label.
        /// </summary>
        public new string Text
        {
            get { return Hard_Digi_lbl_FunctionName.Text; }
            set
            {
                Hard_Digi_lbl_FunctionName.Text = value;
            }
        }


        /// <summary>
        /// Pairs each device value with a localized caption. Only the listed values can be chosen,
        /// so numbers between them, such as 1, 13 or 14, have no entry.
        /// </summary>
        private void Init_List()
        {
            var entries = new ArrayList
            {
                new QUAREBEXListObject(0, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_0),
                new QUAREBEXListObject(2, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_2),
                new QUAREBEXListObject(3, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_3),
                new QUAREBEXListObject(4, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_4),
                new QUAREBEXListObject(5, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_5),
                new QUAREBEXListObject(6, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_6),
                new QUAREBEXListObject(7, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_7),
                new QUAREBEXListObject(8, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_8),
                new QUAREBEXListObject(9, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_9),
                new QUAREBEXListObject(10, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_10),
                new QUAREBEXListObject(11, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_11),
                new QUAREBEXListObject(12, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_12),
                new QUAREBEXListObject(15, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_15),
                new QUAREBEXListObject(16, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_16),
                new QUAREBEXListObject(17, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_17),
                new QUAREBEXListObject(18, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_18),
                new QUAREBEXListObject(19, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_19),
                new QUAREBEXListObject(20, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_20),
                new QUAREBEXListObject(21, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_21),
                new QUAREBEXListObject(23, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_23),
                new QUAREBEXListObject(24, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_24),
                new QUAREBEXListObject(25, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_25),
                new QUAREBEXListObject(26, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_26),
                new QUAREBEXListObject(27, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_27),
                new QUAREBEXListObject(28, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_28),
                new QUAREBEXListObject(29, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_29),
                new QUAREBEXListObject(30, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_30),
                new QUAREBEXListObject(34, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_34),
                new QUAREBEXListObject(40, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_40),
                new QUAREBEXListObject(41, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_41),
                new QUAREBEXListObject(42, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_42),
                new QUAREBEXListObject(43, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_43),
                new QUAREBEXListObject(44, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_44),
                new QUAREBEXListObject(47, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_47),
                new QUAREBEXListObject(48, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_48),
                new QUAREBEXListObject(55, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_55),
                new QUAREBEXListObject(56, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_56),
                new QUAREBEXListObject(57, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_57),
                new QUAREBEXListObject(58, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_58),
                new QUAREBEXListObject(59, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_59),
                new QUAREBEXListObject(60, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_60),
                new QUAREBEXListObject(61, Resources.Properties.Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_61)
            };

            // Any items already in the list are removed before the list is bound to the new data
            // source.
            Hard_Digi_In_lst_Function.Items.Clear();
            Hard_Digi_In_lst_Function.DataSource = entries;
            // These strings must match property names on QUAREBEXListObject. ShowText is
            // displayed, and DeviceValue is what SelectedValue returns and what the Digi_Function
            // setter matches against.
            Hard_Digi_In_lst_Function.DisplayMember = "ShowText";
            Hard_Digi_In_lst_Function.ValueMember = "DeviceValue";
            return;
        }
    }
}
