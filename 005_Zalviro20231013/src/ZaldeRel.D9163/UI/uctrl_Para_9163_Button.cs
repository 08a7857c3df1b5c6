/*
 * A WinForms parameter panel for one hardware button lets the user pick a function code from a
 * drop-down list and, for button 3 only, a checkbox flag. The two are packed into one integer by
 * adding 64 when the box is checked. Set FAButtonNummer before Button_Function: the number setter
 * builds the list and binds it, and only after that can the function setter select an entry by its
 * value. Each time the button number changes, the list is rebuilt.
 */
using System.Collections;
using System.Windows.Forms;
using ZaldeRel.Resources;
using ZaldeRel.Bases.UI;

namespace ZaldeRel.D9163.UI
{
  public partial class uctrl_Para_9163_Button : ParameterControlBase
  {
    /// <summary>
    /// Written only through FAButtonNummer. Until then it stays 0, which gives the list without
    /// entry 7 and never adds the 64 flag.
    /// </summary>
    int _ButtonNummer;

    public uctrl_Para_9163_Button()
    {
      InitializeComponent();
      UpdateLanguageUI();
    }

    /// <summary>
    /// Reloads the checkbox caption from the localized resources. The caption change sits between
    /// SuspendLayout and ResumeLayout.
    /// </summary>
    protected override bool UpdateLanguageUI()
    {
      this.SuspendLayout();
      Hard_Button_chk_BackMenu.Text = Resources.Properties.Resources.PARA9163_Hard_Button_chk_BackMenu;
      this.ResumeLayout();
      return true;
    }

    public int Button_Function
    {
      // Returns the selected entry's DeviceValue, or 0 when nothing is selected. For button 3 with
      // the box checked, 64 is added, so entry 12 checked gives 76.
      get
      {
        int Wert = 0;
        if (Hard_Button_lst_Function.SelectedIndex > -1)
        {
          Wert = (int)Hard_Button_lst_Function.SelectedValue;
        }
        if ((_ButtonNummer == 3) && (Hard_Button_chk_BackMenu.Checked))
        {
          Wert += 64;
        }
        return Wert;
      } 
      set
      {
        // Splits the packed value for button 3: 76 checks the box and selects 12, while 12 clears
        // the box and selects 12. Other buttons pass the value through unchanged, without touching
        // the checkbox.
        if (_ButtonNummer == 3)
        {
          Hard_Button_chk_BackMenu.Visible = true;
          Hard_Button_chk_BackMenu.Checked = false;
          if (value >= 64)
          {
            Hard_Button_chk_BackMenu.Checked = true;
            value -= 64;
          }

        }
        // Selects the list entry whose DeviceValue equals the value. This relies on the
        // ValueMember binding made in Init_List.
        Hard_Button_lst_Function.SelectedValue = value;
      }
    }

    /// <summary>
    /// Reads and writes the caption of the function-name label, not the control's own text.
    /// </summary>
    public string Text
    {
      set
      {
        Hard_Button_lbl_FunctionName.Text = value;
      }
      get
      {
        return Hard_Button_lbl_FunctionName.Text;
      }
    }

    public int FAButtonNummer
    {
      // Rebinding the list discards the current selection, so set Button_Function again after
      // changing the number.
      set
      {
        _ButtonNummer = value;
        Init_List();
      }
      get
      {
        return _ButtonNummer;
      }
    }

    /// <summary>
    /// Builds the (device value, display text) pairs in ascending code order. The codes are not
    /// contiguous. Code 7 is offered only on button 1.
    /// </summary>
    private void Init_List()
    {
      ArrayList newFunctionList = new ArrayList();
      newFunctionList.Add(new QUAREBEXListObject(0, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_0));
      newFunctionList.Add(new QUAREBEXListObject(2, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_2));
      newFunctionList.Add(new QUAREBEXListObject(3, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_3));

      if (_ButtonNummer == 1)
      {
        newFunctionList.Add(new QUAREBEXListObject(7, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_7));
      }
      newFunctionList.Add(new QUAREBEXListObject(8, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_8));
      newFunctionList.Add(new QUAREBEXListObject(9, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_9));
      newFunctionList.Add(new QUAREBEXListObject(10, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_10));
      newFunctionList.Add(new QUAREBEXListObject(11, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_11));
      newFunctionList.Add(new QUAREBEXListObject(12, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_12));

      newFunctionList.Add(new QUAREBEXListObject(15, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_15));
      newFunctionList.Add(new QUAREBEXListObject(16, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_16));

      newFunctionList.Add(new QUAREBEXListObject(23, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_23));
      newFunctionList.Add(new QUAREBEXListObject(24, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_24));
      newFunctionList.Add(new QUAREBEXListObject(25, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_25));
      newFunctionList.Add(new QUAREBEXListObject(26, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_26));
      newFunctionList.Add(new QUAREBEXListObject(27, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_27));
      newFunctionList.Add(new QUAREBEXListObject(28, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_28));
      newFunctionList.Add(new QUAREBEXListObject(29, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_29));

      newFunctionList.Add(new QUAREBEXListObject(34, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_34));

      newFunctionList.Add(new QUAREBEXListObject(40, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_40));
      newFunctionList.Add(new QUAREBEXListObject(41, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_41));
      newFunctionList.Add(new QUAREBEXListObject(42, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_42));
      newFunctionList.Add(new QUAREBEXListObject(43, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_43));
      newFunctionList.Add(new QUAREBEXListObject(44, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_44));

      newFunctionList.Add(new QUAREBEXListObject(48, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_48));

      newFunctionList.Add(new QUAREBEXListObject(55, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_55));
      newFunctionList.Add(new QUAREBEXListObject(56, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_56));
      newFunctionList.Add(new QUAREBEXListObject(57, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_57));
      newFunctionList.Add(new QUAREBEXListObject(58, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_58));
      newFunctionList.Add(new QUAREBEXListObject(60, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_60));
      newFunctionList.Add(new QUAREBEXListObject(61, Resources.Properties.Resources.PARA9163_Hard_Button_lst_Function_ListItem_61));


      Hard_Button_lst_Function.Items.Clear();
      // ShowText is the column shown to the user. DeviceValue is what SelectedValue returns and
      // what the getter casts to int.
      Hard_Button_lst_Function.DataSource = newFunctionList;
      Hard_Button_lst_Function.DisplayMember = "ShowText";
      Hard_Button_lst_Function.ValueMember = "DeviceValue";

      // Only button 3 shows the checkbox. For every other button it is unchecked.
      if (_ButtonNummer == 3)
      {
        Hard_Button_chk_BackMenu.Visible = true;
      }
      else
      {
        Hard_Button_chk_BackMenu.Checked = false;
      }
    }
  }
}
