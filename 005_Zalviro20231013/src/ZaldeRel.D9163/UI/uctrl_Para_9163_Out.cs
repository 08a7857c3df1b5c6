/*
 * Edits one output setting as a single integer, using a check box for inversion and a bound list
 * for the signal code. The constructor builds the controls, applies localized captions, then binds
 * the list, so Output works only after construction. The Output property splits an incoming number
 * into the flag and the code, and recombines them on read. It keeps the last code written as a
 * fallback for when the list has no selection.
 */
using System.Collections;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D9163.UI
{
    public partial class uctrl_Para_9163_Out : ParameterControlBase
    {
        public uctrl_Para_9163_Out()
        {
            // The designer controls must exist before the captions and the list binding below
            // touch them.
            InitializeComponent();
            UpdateLanguageUI();
            Init_List();
        }

        protected override bool UpdateLanguageUI()
        {
            // Layout is suspended so that both caption changes are laid out once, at ResumeLayout.
            SuspendLayout();

            Out_chk_Inv.Text = Resources.Properties.Resources.PARA9163_Out_chk_Inv;
            Out_lbl_signal.Text = Resources.Properties.Resources.PARA9163_Out_lbl_signal;

            ResumeLayout();
            return true;
        }

        /// <summary>
        /// Reads and writes the group box caption rather than the control's own text, so callers
        /// title the output section through this property.
        /// </summary>
        public string Text
        {
            get { return Out_gb.Text; }
            set { Out_gb.Text = value; }
        }

        /// <summary>
        /// Holds the code last passed to the Output setter, and the getter returns it when the list
        /// reports no selected value.
        /// </summary>
        private int lastSignalValue;

        public int Output
        {
            set
            {
                // The value 32 carries the inversion flag, so an input of 37 checks the box and
                // leaves signal code 5.
                if (value >= 32)
                {
                    Out_chk_Inv.Checked = true;
                    value -= 32;
                }
                else
                {
                    Out_chk_Inv.Checked = false;
                }
                lastSignalValue = value;
                Out_lst_Signal.SelectedValue = value;
            }
            get
            {
                int tmp = 0;
                if (Out_chk_Inv.Checked)
                {
                    tmp += 32;
                }
                // Rebuilds the packed value, so an inverted output with code 0x11 (17) reads back
                // as 49.
                tmp += Out_lst_Signal.SelectedValue != null ? (int)Out_lst_Signal.SelectedValue : lastSignalValue;
                return tmp;
            }
        }

        private void Init_List()
        {
            // The codes are not contiguous: 4 and 12 to 15 have no entry, so those values match no
            // list item.
            var list = new ArrayList();
            list.Add(new QUAREBEXListObject(0x00, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_0));
            list.Add(new QUAREBEXListObject(0x01, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_1));
            list.Add(new QUAREBEXListObject(0x02, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_2));
            list.Add(new QUAREBEXListObject(0x03, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_3));
            list.Add(new QUAREBEXListObject(0x05, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_5));
            list.Add(new QUAREBEXListObject(0x06, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_6));
            list.Add(new QUAREBEXListObject(0x07, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_7));
            list.Add(new QUAREBEXListObject(0x08, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_8));
            list.Add(new QUAREBEXListObject(0x09, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_9));
            list.Add(new QUAREBEXListObject(0x0A, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_10));
            list.Add(new QUAREBEXListObject(0x0B, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_11));
            list.Add(new QUAREBEXListObject(0x10, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_16));
            list.Add(new QUAREBEXListObject(0x11, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_17));
            list.Add(new QUAREBEXListObject(0x12, Resources.Properties.Resources.PARA9163_Out_lst_Signal_ListItem_18));
            // The designer items are cleared before binding, after which each entry shows its
            // ShowText and yields its DeviceValue as SelectedValue.
            Out_lst_Signal.Items.Clear();
            Out_lst_Signal.DataSource = list;
            Out_lst_Signal.DisplayMember = "ShowText";
            Out_lst_Signal.ValueMember = "DeviceValue";
        }
    }
}
