using ZaldeRel.Bases.UI;
using ZaldeRel.D9180.Params;
using System.Windows.Forms;

namespace ZaldeRel.D9180.UI;

public partial class uctrl_Para_9180_B9 : ParameterControl
{
	public override bool ValuesSetToParameter()
	{
		_Parameter.Info_Name = uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;
		_Parameter.Info_Description = uctrlDeviceAllgemein1.EigenschaftenBeschreibung;
		_Parameter.Disp_Decimalpoint.Value = Display_Konfig_lst_DezimalPoints.SelectedIndex;
		if (Input_rb_Typ_Process.Checked)
		{
			_Parameter.Input_Type.Value = 0;
		}
		else if (Input_rb_Typ_Load.Checked)
		{
			_Parameter.Input_Type.Value = 1;
		}
		else if (Input_rb_Typ_PT100.Checked)
		{
			_Parameter.Input_Type.Value = 3;
		}
		else if (Input_rb_Typ_Thermo.Checked)
		{
			_Parameter.Input_Type.Value = 2;
		}
		else if (Input_rb_Typ_Pot.Checked)
		{
			_Parameter.Input_Type.Value = 4;
		}
		_Parameter.Input_Process.Value = Input_rb_Typ_Process_Input_Amper.Checked;
		_Parameter.Input_Process_Range.Value = Input_rb_Typ_Process_Range_10.Checked;
		_Parameter.Input_Excitation.Value = Input_rb_Typ_Process_Supply_10.Checked;
		if (Input_rb_Typ_Thermo_Typ_J.Checked)
		{
			_Parameter.Input_TC.Value = 0;
		}
		else if (Input_rb_Typ_Thermo_Typ_K.Checked)
		{
			_Parameter.Input_TC.Value = 1;
		}
		else if (Input_rb_Typ_Thermo_Typ_T.Checked)
		{
			_Parameter.Input_TC.Value = 2;
		}
		else if (Input_rb_Typ_Thermo_Typ_R.Checked)
		{
			_Parameter.Input_TC.Value = 3;
		}
		else if (Input_rb_Typ_Thermo_Typ_S.Checked)
		{
			_Parameter.Input_TC.Value = 4;
		}
		else if (Input_rb_Typ_Thermo_Typ_E.Checked)
		{
			_Parameter.Input_TC.Value = 5;
		}
		if (Input_rb_Typ_Thermo.Checked)
		{
			_Parameter.Input_TC_Offset.SetToDeviceValue(Input_nud_Typ_Thermo_Offset.Value, Input_nud_Typ_Thermo_Offset.DecimalPlaces);
			_Parameter.Input_Pt_Resolution.Value = Input_rd_Typ_Thermo_Resolution_1.Checked;
			_Parameter.Input_Pt.Value = Input_rb_Typ_Thermo_Scale_F.Checked;
		}
		else
		{
			_Parameter.Input_TC_Offset.SetToDeviceValue(Input_nud_Typ_PT100_Offset.Value, Input_nud_Typ_PT100_Offset.DecimalPlaces);
			_Parameter.Input_Pt_Resolution.Value = Input_rb_Typ_PT100_Resolution_1.Checked;
			_Parameter.Input_Pt.Value = Input_rb_Typ_PT100_Scale_F.Checked;
		}
		if (Input_rb_Typ_Load_15.Checked)
		{
			_Parameter.Input_Load.Value = 3;
		}
		else if (Input_rb_Typ_Load_30.Checked)
		{
			_Parameter.Input_Load.Value = 2;
		}
		else if (Input_rb_Typ_Load_60.Checked)
		{
			_Parameter.Input_Load.Value = 1;
		}
		else if (Input_rb_Typ_Load_300.Checked)
		{
			_Parameter.Input_Load.Value = 0;
		}
		_Parameter.Setpoint_1.SetToDeviceValue(Setpoints_uc_1.Setpoints_nud_Value);
		_Parameter.Setpoint_1_DelHys.Value = Setpoints_uc_1.Digi_Delay_Value.Value;
		_Parameter.Setpoint_1_Set.Value = Setpoints_uc_1.Digit_Set;
		_Parameter.Setpoint_1_Comp.Value = Setpoints_uc_1.Digit_Comp;
		_Parameter.Setpoint_1_HiLo.Value = Setpoints_uc_1.Digit_HiLo;
		_Parameter.Setpoint_1_RetHys.Value = Setpoints_uc_1.Digit_RetHys;
		_Parameter.Setpoint_1_Latch.Value = Setpoints_uc_1.Digit_Latch;
		_Parameter.Setpoint_1_Blink.Value = Setpoints_uc_1.Digit_LEDblink;
		_Parameter.Setpoint_2.SetToDeviceValue(Setpoints_uc_2.Setpoints_nud_Value);
		_Parameter.Setpoint_2_DelHys.Value = Setpoints_uc_2.Digi_Delay_Value.Value;
		_Parameter.Setpoint_2_Set.Value = Setpoints_uc_2.Digit_Set;
		_Parameter.Setpoint_2_Comp.Value = Setpoints_uc_2.Digit_Comp;
		_Parameter.Setpoint_2_HiLo.Value = Setpoints_uc_2.Digit_HiLo;
		_Parameter.Setpoint_2_RetHys.Value = Setpoints_uc_2.Digit_RetHys;
		_Parameter.Setpoint_2_Latch.Value = Setpoints_uc_2.Digit_Latch;
		_Parameter.Setpoint_2_Blink.Value = Setpoints_uc_2.Digit_LEDblink;
		_Parameter.Setpoint_2_TrackAuto.Value = Setpoints_uc_2.Digit_Track;
		_Parameter.Setpoint_3.SetToDeviceValue(Setpoints_uc_3.Setpoints_nud_Value);
		_Parameter.Setpoint_3_DelHys.Value = Setpoints_uc_3.Digi_Delay_Value.Value;
		_Parameter.Setpoint_3_Set.Value = Setpoints_uc_3.Digit_Set;
		_Parameter.Setpoint_3_Comp.Value = Setpoints_uc_3.Digit_Comp;
		_Parameter.Setpoint_3_HiLo.Value = Setpoints_uc_3.Digit_HiLo;
		_Parameter.Setpoint_3_RetHys.Value = Setpoints_uc_3.Digit_RetHys;
		_Parameter.Setpoint_3_Latch.Value = Setpoints_uc_3.Digit_Latch;
		_Parameter.Setpoint_3_Blink.Value = Setpoints_uc_3.Digit_LEDblink;
		_Parameter.Setpoint_4.SetToDeviceValue(Setpoints_uc_4.Setpoints_nud_Value);
		_Parameter.Setpoint_4_DelHys.Value = Setpoints_uc_4.Digi_Delay_Value.Value;
		_Parameter.Setpoint_4_Set.Value = Setpoints_uc_4.Digit_Set;
		_Parameter.Setpoint_4_Comp.Value = Setpoints_uc_4.Digit_Comp;
		_Parameter.Setpoint_4_HiLo.Value = Setpoints_uc_4.Digit_HiLo;
		_Parameter.Setpoint_4_RetHys.Value = Setpoints_uc_4.Digit_RetHys;
		_Parameter.Setpoint_4_Latch.Value = Setpoints_uc_4.Digit_Latch;
		_Parameter.Setpoint_4_Blink.Value = Setpoints_uc_4.Digit_LEDblink;
		_Parameter.Analog_Output_Lo.SetToDeviceValue(Analog_nud_Lo);
		_Parameter.Analog_Output_Hi.SetToDeviceValue(Analog_nud_Hi);
		_Parameter.Analog_Output_Filter.Value = Analog_rb_Filter_On.Checked;
		_Parameter.Analog_Output_Type.Value = Analog_lst_Typ.SelectedIndex;
		_Parameter.Logic_Funct_1.Value = Logic_lst_Function_1.SelectedIndex;
		_Parameter.Logic_Funct_2.Value = Logic_lst_Function_2.SelectedIndex;
		_Parameter.Logic_Funct_3.Value = Logic_lst_Function_3.SelectedIndex;
		_Parameter.Logic_Funct_4.Value = Logic_lst_Function_4.SelectedIndex;
		_Parameter.Disp_Decimalpoint.Value = Display_Konfig_lst_DezimalPoints.SelectedIndex;
		_Parameter.Disp_Filter_E.Value = Display_Konfig_lst_Filter_E.SelectedIndex;
		_Parameter.Disp_Filter_P.Value = Display_Konfig_lst_filterp.SelectedIndex;
		_Parameter.Disp_Average.Value = int.Parse(Display_Konfig_nud_Average.Text);
		_Parameter.Disp_Bright.Value = Display_Konfig_rb_Bright_Low.Checked;
		_Parameter.Disp_LeftZeros.Value = Display_Konfig_rb_LeftZeros_Yes.Checked;
		_Parameter.Disp_Rate.Value = Display_Konfig_lst_update.SelectedIndex;
		_Parameter.Disp_Round.Value = Display_Konfig_lst_Round.SelectedIndex;
		_Parameter.Lock_Setpoint_1.Value = Lock_chk_1.Checked;
		_Parameter.Lock_Setpoint_2.Value = Lock_chk_2.Checked;
		_Parameter.Lock_Setpoint_3.Value = Lock_chk_3.Checked;
		_Parameter.Lock_Setpoint_4.Value = Lock_chk_4.Checked;
		_Parameter.Lock_Input.Value = Lock_chk_5.Checked;
		_Parameter.Lock_Scaling.Value = Lock_chk_6.Checked;
		_Parameter.Lock_Filter.Value = Lock_chk_7.Checked;
		_Parameter.Lock_ANA_Output.Value = Lock_chk_8.Checked;
		_Parameter.Lock_RS_Output.Value = Lock_chk_9.Checked;
		_Parameter.Lock_LOG_Inputs.Value = Lock_chk_10.Checked;
		_Parameter.Lock_Tare_Lock.Value = Lock_chk_Tara.Checked;
		_Parameter.Lock_Total.Value = Lock_chk_All.Checked;
		for (int i = 0; i < Display_Konfig_dgw_LinPoints.Rows.Count; i++)
		{
			_Parameter.Disp_Inp_P[i].SetToDeviceValue(decimal.Parse(Display_Konfig_dgw_LinPoints.Rows[i].Cells[0].Value.ToString()), ((QUAREBEXDataGridNumericUpDownBoxColumn)Display_Konfig_dgw_LinPoints.Columns[0]).DecimalPlaces);
			_Parameter.Disp_Out_P[i].SetToDeviceValue(decimal.Parse(Display_Konfig_dgw_LinPoints.Rows[i].Cells[1].Value.ToString()), ((QUAREBEXDataGridNumericUpDownBoxColumn)Display_Konfig_dgw_LinPoints.Columns[1]).DecimalPlaces);
		}
		return true;
	}
}
