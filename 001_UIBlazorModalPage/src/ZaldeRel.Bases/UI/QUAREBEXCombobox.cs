/*
 * Combo box that falls back to its first item when asked to select an index or text it does not
 * hold. SetBinding attaches a list of text/value pairs and sizes the drop-down to the widest item.
 * SetAutoDropDownWidthEvent makes that resizing repeat each time the list opens, and both paths
 * measure through GetDropDownWidth.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZaldeRel.Contracts.DataTyps;

namespace ZaldeRel.Bases.UI
{
    public class QUAREBEXCombobox : ComboBox
    {
        private IContainer components;

        public override int SelectedIndex
        {
            set
            {
                // Only indexes 1 to Count-1 are passed through; 0, negatives and too-large values
                // select item 0. With 3 items, 5 and -1 both select 0. With no items nothing
                // changes, so -1 cannot clear the selection here.
                if (value > 0 && Items.Count > value)
                {
                    base.SelectedIndex = value;
                }
                else if (Items.Count > 0)
                {
                    base.SelectedIndex = 0;
                }
            }
            get
            {
                return base.SelectedIndex;
            }
        }

        public string SetText
        {
            set
            {
                bool Exist = false;
                // Matches on each item's ToString(), not on the DisplayMember text.
                foreach (var obj in Items)
                {
                    if (obj.ToString() == value)
                    {
                        Exist = true;
                        break;
                    }
                }

                if (Exist)
                {
                    Text = value;
                }
                else if (Items.Count > 0)
                {
                    base.SelectedIndex = 0;
                }

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void SetBinding<T>(List<QUAREBEXTextValuePair<T>> dataSource)
        {
            // Display and value members are set before DataSource so binding uses them at once.
            // The width is measured after the items exist.
            DisplayMember = "Text";
            ValueMember = "Value";
            DataSource = dataSource;
            DropDownWidth = GetDropDownWidth(this);
        }

        public int GetDropDownWidth(ComboBox myCombo)
        {
            int maxWidth = 0;
            int temp = 0;
            foreach (var obj in myCombo.Items)
            {
                temp = TextRenderer.MeasureText(myCombo.GetItemText(obj), myCombo.Font).Width;
                if (temp > maxWidth)
                {
                    maxWidth = temp;
                }
            }
            // Adds room for a vertical scroll bar; an empty list returns just that width.
            maxWidth = maxWidth + SystemInformation.VerticalScrollBarWidth;
            return maxWidth;
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        public void SetAutoDropDownWidthEvent()
        {
            // Removing first keeps repeated calls from attaching the handler twice.
            DropDown -= QUAREBEXCombobox_DropDown;
            DropDown += QUAREBEXCombobox_DropDown;
        }

        private void QUAREBEXCombobox_DropDown(object sender, System.EventArgs e)
        {
            DropDownWidth = GetDropDownWidth(this);
        }
    }
}
