/*
 * Builds the whole control tree in code: an outer tab strip of eight pages is filled with labels,
 * lists, numeric fields and nested sub-controls, placed by the Zeile and Untereinander helpers.
 * Event handlers are then hooked, and every tab page is made to scroll.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;

namespace ZaldeRel.D9163.UI
{
	/// <summary>
	/// Aufbau der Oberfläche des Parameter-Steuerelements 9163 (Registerkarten, Gruppen, Unter-Steuerelemente)
	/// </summary>
	public partial class uctrl_Para_9163
	{
		#region Layout

		private void InitializeComponent()
		{
			components = new Container();
			SuspendLayout();

			#region Registerkarten
			tab_9163 = new TabControl { Dock = DockStyle.Fill };
			Info_tp = new TabPage();
			Input_tp = new TabPage();
			Output_tp = new TabPage();
			Alarm_tp = new TabPage();
			Lin_tp = new TabPage();
			Hard_tp = new TabPage();
			Lock_tp = new TabPage();
			Test_tp = new TabPage();
			tab_9163.TabPages.AddRange(new[] { Info_tp, Input_tp, Output_tp, Alarm_tp, Lin_tp, Hard_tp, Lock_tp, Test_tp });
			tab_9163.SelectedIndexChanged += tab_9163_SelectedIndexChanged;
			Controls.Add(tab_9163);
			#endregion

			#region Info
			uctrlDeviceAllgemein1 = new DeviceAllgemeinControl { Dock = DockStyle.Fill };
			Info_tp.Controls.Add(uctrlDeviceAllgemein1);
			#endregion

			#region Eingänge
			Input_tab = new TabControl { Dock = DockStyle.Fill };
			Input_Chanel_tp_1 = new TabPage();
			Input_Chanel_tp_2 = new TabPage();
			Input_Chanel_tp_3 = new TabPage();
			Input_Chanel_tp_4 = new TabPage();
			Input_Chanel_uc_1 = new uctrl_Para_9163_Kanal_1_2();
			Input_Chanel_uc_2 = new uctrl_Para_9163_Kanal_1_2();
			Input_Chanel_uc_3 = new uctrl_Para_9163_Kanal_3_4();
			Input_Chanel_uc_4 = new uctrl_Para_9163_Kanal_3_4();
			Input_Chanel_tp_1.Controls.Add(Input_Chanel_uc_1);
			Input_Chanel_tp_2.Controls.Add(Input_Chanel_uc_2);
			Input_Chanel_tp_3.Controls.Add(Input_Chanel_uc_3);
			Input_Chanel_tp_4.Controls.Add(Input_Chanel_uc_4);
			Input_tab.TabPages.AddRange(new[] { Input_Chanel_tp_1, Input_Chanel_tp_2, Input_Chanel_tp_3, Input_Chanel_tp_4 });
			Input_tp.Controls.Add(Input_tab);
			#endregion

			#region Ausgänge
			Output_uc_1 = new uctrl_Para_9163_Out();
			Output_uc_2 = new uctrl_Para_9163_Out();
			Output_uc_3 = new uctrl_Para_9163_Out();
			Output_uc_4 = new uctrl_Para_9163_Out();
			Untereinander(Output_tp, 8, Output_uc_1, Output_uc_2, Output_uc_3, Output_uc_4);
			Output_gb_Analog = new GroupBox();
			Output_gb_Analog.SetBounds(8, 8 + 4 * (Output_uc_1.Height + 4), 500, 200);
			Output_tp.Controls.Add(Output_gb_Analog);
			Output_Analog_lbl_BezugOutW = new Label();
			Output_Analog_lst_BezugOutW = new QUAREBEXCombobox { DropDownStyle = ComboBoxStyle.DropDownList };
			Output_Analog_lbl_RueckOutW = new Label();
			Output_Analog_lst_RueckOutW = new QUAREBEXCombobox { DropDownStyle = ComboBoxStyle.DropDownList };
			Output_Analog_lbl_MinScale = new Label();
			Output_Analog_nud_MinScale = new NumUpDownEx();
			Output_Analog_lbl_MaxScale = new Label();
			Output_Analog_nud_MaxScale = new NumUpDownEx();
			Output_Analog_chk_Inv = new CheckBox();
			Output_Analog_chk_Min_ErrSbrEbr = new CheckBox();
			Output_Analog_chk_MaxMin_HiLow = new CheckBox();
			Zeile(Output_gb_Analog, 0, Output_Analog_lbl_BezugOutW, Output_Analog_lst_BezugOutW);
			Zeile(Output_gb_Analog, 1, Output_Analog_lbl_RueckOutW, Output_Analog_lst_RueckOutW);
			Zeile(Output_gb_Analog, 2, Output_Analog_lbl_MinScale, Output_Analog_nud_MinScale);
			Zeile(Output_gb_Analog, 3, Output_Analog_lbl_MaxScale, Output_Analog_nud_MaxScale);
			Zeile(Output_gb_Analog, 4, null, Output_Analog_chk_Inv);
			Zeile(Output_gb_Analog, 5, null, Output_Analog_chk_Min_ErrSbrEbr);
			Zeile(Output_gb_Analog, 6, null, Output_Analog_chk_MaxMin_HiLow);
			#endregion

			#region Alarme
			Alarm_lbl_CountAlarm = new Label();
			Alarm_lst_CountAlarm = new QUAREBEXCombobox { DropDownStyle = ComboBoxStyle.DropDownList };
			Alarm_lst_CountAlarm.Items.AddRange(new object[] { "1", "2", "3", "4" });
			Alarm_lbl_Verhalten = new Label();
			Alarm_lst_Verhalten = new QUAREBEXCombobox { DropDownStyle = ComboBoxStyle.DropDownList };
			Alarm_lbl_Untergrenze = new Label();
			Alarm_nud_Untergrenze = new NumUpDownEx { Minimum = -19999, Maximum = 99999 };
			Alarm_lbl_Obergrenze = new Label();
			Alarm_nud_Obergrenze = new NumUpDownEx { Minimum = -19999, Maximum = 99999 };
			Alarm_cb_Fault_Alarm_4_On = new CheckBox();
			Zeile(Alarm_tp, 0, Alarm_lbl_CountAlarm, Alarm_lst_CountAlarm);
			Zeile(Alarm_tp, 1, Alarm_lbl_Verhalten, Alarm_lst_Verhalten);
			Zeile(Alarm_tp, 2, Alarm_lbl_Untergrenze, Alarm_nud_Untergrenze);
			Zeile(Alarm_tp, 3, Alarm_lbl_Obergrenze, Alarm_nud_Obergrenze);
			Zeile(Alarm_tp, 4, null, Alarm_cb_Fault_Alarm_4_On);
			Alarm_nud_Untergrenze.ValueChanged += Alarm_nud_Untergrenze_ValueChanged;
			Alarm_nud_Obergrenze.ValueChanged += Alarm_nud_Obergrenze_ValueChanged;
			Alarm_tab = new TabControl();
			Alarm_tab.SetBounds(8, 150, 760, 420);
			Alarm_tp_1 = new TabPage();
			Alarm_tp_2 = new TabPage();
			Alarm_tp_3 = new TabPage();
			Alarm_tp_4 = new TabPage();
			Alarm_uc_1 = new uctrl_Para_9163_Alarme();
			Alarm_uc_2 = new uctrl_Para_9163_Alarme();
			Alarm_uc_3 = new uctrl_Para_9163_Alarme();
			Alarm_uc_4 = new uctrl_Para_9163_Alarme();
			Alarm_tp_1.Controls.Add(Alarm_uc_1);
			Alarm_tp_2.Controls.Add(Alarm_uc_2);
			Alarm_tp_3.Controls.Add(Alarm_uc_3);
			Alarm_tp_4.Controls.Add(Alarm_uc_4);
			Alarm_tab.TabPages.AddRange(new[] { Alarm_tp_1, Alarm_tp_2, Alarm_tp_3, Alarm_tp_4 });
			Alarm_tp.Controls.Add(Alarm_tab);
			#endregion

			#region Linearisierung
			Lin_gb_Art = new GroupBox();
			Lin_gb_Art.SetBounds(8, 8, 500, 90);
			Lin_Art_lst_Art = new QUAREBEXCombobox { DropDownStyle = ComboBoxStyle.DropDownList };
			Lin_Art_lbl_Intervalle = new Label();
			Lin_Art_lst_Intervalle = new QUAREBEXCombobox { DropDownStyle = ComboBoxStyle.DropDownList };
			for (int i = 2; i <= 32; i++)
				Lin_Art_lst_Intervalle.Items.Add(i.ToString());
			Zeile(Lin_gb_Art, 0, null, Lin_Art_lst_Art);
			Zeile(Lin_gb_Art, 1, Lin_Art_lbl_Intervalle, Lin_Art_lst_Intervalle);
			Lin_Art_lst_Art.SelectedIndexChanged += Lin_Art_lst_Art_SelectedIndexChanged;
			Lin_Art_lst_Intervalle.SelectedIndexChanged += Lin_Art_lst_Intervalle_SelectedIndexChanged;
			Lin_tp.Controls.Add(Lin_gb_Art);
			Lin_gb_Value = new GroupBox();
			Lin_gb_Value.SetBounds(8, 104, 760, 470);
			Lin_tp.Controls.Add(Lin_gb_Value);
			Lin_Value_pan = new Panel { Dock = DockStyle.Fill };
			Lin_gb_Value.Controls.Add(Lin_Value_pan);
			Lin_Value_lbl_ScalBeginn = new Label();
			Lin_Value_nud_ScalBeginn = new NumUpDownEx();
			Lin_Value_lbl_ScalStart = new Label();
			Lin_Value_nud_ScalStart = new NumUpDownEx();
			Lin_Value_lbl_ScalEnd = new Label();
			Lin_Value_nud_ScalEnd = new NumUpDownEx();
			Lin_Value_lbl_mV50 = new Label();
			Lin_Value_nud_mV50 = new NumUpDownEx();
			Zeile(Lin_Value_pan, 0, Lin_Value_lbl_ScalBeginn, Lin_Value_nud_ScalBeginn);
			Zeile(Lin_Value_pan, 1, Lin_Value_lbl_ScalStart, Lin_Value_nud_ScalStart);
			Zeile(Lin_Value_pan, 2, Lin_Value_lbl_ScalEnd, Lin_Value_nud_ScalEnd);
			Zeile(Lin_Value_pan, 3, Lin_Value_lbl_mV50, Lin_Value_nud_mV50);
			Lin_Value_dgw_LinPoints = new DataGridView { AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 50 };
			Lin_Value_dgw_LinPoints.SetBounds(8, 120, 420, 250);
			Lin_Value_pan.Controls.Add(Lin_Value_dgw_LinPoints);
			Lin_tp.Enter += p10_tab_enter;
			#endregion

			#region Hardware
			Hard_lbl_Speisung = new Label();
			Hard_lst_Speisung = new QUAREBEXCombobox { DropDownStyle = ComboBoxStyle.DropDownList };
			Hard_lbl_SpeisungInfo = new Label { AutoSize = true };
			pictureBox1 = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
			Zeile(Hard_tp, 0, Hard_lbl_Speisung, Hard_lst_Speisung);
			Zeile(Hard_tp, 1, null, Hard_lbl_SpeisungInfo);
			pictureBox1.SetBounds(500, 8, 32, 32);
			Hard_tp.Controls.Add(pictureBox1);
			Hard_tab_1 = new TabControl();
			Hard_tab_1.SetBounds(8, 64, 380, 500);
			Hard_Math_tp_A = new TabPage();
			Hard_Math_tp_B = new TabPage();
			Hard_Math_uc_A = new uctrl_Para_9163_Math(true);
			Hard_Math_uc_B = new uctrl_Para_9163_Math(false);
			Hard_Math_tp_A.Controls.Add(Hard_Math_uc_A);
			Hard_Math_tp_B.Controls.Add(Hard_Math_uc_B);
			Hard_tab_1.TabPages.AddRange(new[] { Hard_Math_tp_A, Hard_Math_tp_B });
			Hard_tp.Controls.Add(Hard_tab_1);
			Hard_tab_2 = new TabControl();
			Hard_tab_2.SetBounds(396, 64, 380, 500);
			Hard_tp_Buttons = new TabPage();
			Hard_tp_Leds = new TabPage();
			Hard_tp_DigiIn = new TabPage();
			Hard_tp_PV = new TabPage();
			Hard_tab_2.TabPages.AddRange(new[] { Hard_tp_Buttons, Hard_tp_Leds, Hard_tp_DigiIn, Hard_tp_PV });
			Hard_tp.Controls.Add(Hard_tab_2);
			Hard_Buttons_uc_1 = new uctrl_Para_9163_Button();
			Hard_Buttons_uc_2 = new uctrl_Para_9163_Button();
			Hard_Buttons_uc_3 = new uctrl_Para_9163_Button();
			Untereinander(Hard_tp_Buttons, 8, Hard_Buttons_uc_1, Hard_Buttons_uc_2, Hard_Buttons_uc_3);
			Hard_Led_lbl_LedActiv = new Label();
			Hard_Led_lbl_LedFunction = new Label();
			Hard_Led_lbl_LedActiv.SetBounds(40, 8, 150, 20);
			Hard_Led_lbl_LedFunction.SetBounds(200, 8, 150, 20);
			Hard_tp_Leds.Controls.AddRange(new Control[] { Hard_Led_lbl_LedActiv, Hard_Led_lbl_LedFunction });
			Hard_Led_uc_1 = new uctrl_Para_9163_LED();
			Hard_Led_uc_2 = new uctrl_Para_9163_LED();
			Hard_Led_uc_3 = new uctrl_Para_9163_LED();
			Hard_Led_uc_4 = new uctrl_Para_9163_LED();
			Untereinander(Hard_tp_Leds, 32, Hard_Led_uc_1, Hard_Led_uc_2, Hard_Led_uc_3, Hard_Led_uc_4);
			Hard_Digi_In_uc_1 = new uctrl_Para_9163_Digi_In();
			Hard_Digi_In_uc_2 = new uctrl_Para_9163_Digi_In();
			Untereinander(Hard_tp_DigiIn, 8, Hard_Digi_In_uc_1, Hard_Digi_In_uc_2);
			Hard_PV_lbl_betrieb = new Label();
			Hard_PV_lst_Betrieb = new QUAREBEXCombobox { DropDownStyle = ComboBoxStyle.DropDownList };
			Hard_PV_lbl_Einheit = new Label();
			Hard_PV_lst_Einheit = new QUAREBEXCombobox { DropDownStyle = ComboBoxStyle.DropDownList };
			Hard_PV_lbl_Filter = new Label();
			Hard_PV_nud_Filter = new NumUpDownEx();
			Hard_PV_chk_Prozess = new CheckBox();
			Hard_PV_chk_NoAuutoChange = new CheckBox();
			Zeile(Hard_tp_PV, 0, Hard_PV_lbl_betrieb, Hard_PV_lst_Betrieb);
			Zeile(Hard_tp_PV, 1, Hard_PV_lbl_Einheit, Hard_PV_lst_Einheit);
			Zeile(Hard_tp_PV, 2, Hard_PV_lbl_Filter, Hard_PV_nud_Filter);
			Zeile(Hard_tp_PV, 3, null, Hard_PV_chk_Prozess);
			Zeile(Hard_tp_PV, 4, null, Hard_PV_chk_NoAuutoChange);
			Hard_PV_chk_NoAuutoChange.CheckedChanged += Hard_PV_chk_NoAuutoChange_CheckedChanged;
			#endregion

			#region Sperren
			Lock_gb_Locks = new GroupBox();
			Lock_gb_Locks.SetBounds(8, 8, 500, 190);
			Lock_chk_1 = new CheckBox();
			Lock_chk_2 = new CheckBox();
			Lock_chk_3 = new CheckBox();
			Lock_chk_4 = new CheckBox();
			Lock_chk_5 = new CheckBox();
			Lock_chk_6 = new CheckBox();
			CheckBox[] locks = { Lock_chk_1, Lock_chk_2, Lock_chk_3, Lock_chk_4, Lock_chk_5, Lock_chk_6 };
			for (int i = 0; i < locks.Length; i++)
			{
				Zeile(Lock_gb_Locks, i, null, locks[i]);
				locks[i].CheckedChanged += Lock_chk_xxx_CheckedChanged;
			}
			Lock_tp.Controls.Add(Lock_gb_Locks);
			Lock_gb_Pwd = new GroupBox();
			Lock_gb_Pwd.SetBounds(8, 204, 500, 110);
			Lock_lbl_Pwd = new Label();
			Lock_txt_Pwd = new TextBox { UseSystemPasswordChar = true };
			Lock_btn_Check_Pwd = new Button();
			Lock_lbl_Pwd_Miss = new Label { Visible = false, ForeColor = Color.Red };
			Zeile(Lock_gb_Pwd, 0, Lock_lbl_Pwd, Lock_txt_Pwd);
			Zeile(Lock_gb_Pwd, 1, Lock_lbl_Pwd_Miss, Lock_btn_Check_Pwd);
			Lock_btn_Check_Pwd.Click += verify_passwort;
			Lock_txt_Pwd.KeyDown += passwort_return;
			Lock_tp.Controls.Add(Lock_gb_Pwd);
			#endregion

			#region Test
			lv_Test = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
			Test_col_Parameter = new ColumnHeader { Text = "Parameter", Width = 150 };
			Test_col_Adresse = new ColumnHeader { Text = "Adresse", Width = 80 };
			Test_Col_Gelesen = new ColumnHeader { Text = "Gelesen", Width = 100 };
			Test_col_Geschrieben = new ColumnHeader { Text = "Geschrieben", Width = 100 };
			lv_Test.Columns.AddRange(new[] { Test_col_Parameter, Test_col_Adresse, Test_Col_Gelesen, Test_col_Geschrieben });
			Test_tp.Controls.Add(lv_Test);
			#endregion

			// kleiner Dialog: jede Seite rollt
			foreach (TabControl tab in new[] { tab_9163, Input_tab, Alarm_tab, Hard_tab_1, Hard_tab_2 })
				foreach (TabPage seite in tab.TabPages)
					seite.AutoScroll = true;

			Name = "uctrl_Para_9163";
			Size = new Size(800, 620);
			ResumeLayout(false);
		}

		/// <summary>
		/// Legt Beschriftung und Eingabefeld in Zeile nr des Containers
		/// </summary>
		private static void Zeile(Control parent, int nr, Label lbl, Control ctrl)
		{
			// Rows are 26 pixels apart from 20 down, so row 3 sits at y 98 and its label at y 100.
			int y = 20 + nr * 26;
			if (lbl != null)
			{
				lbl.SetBounds(8, y + 2, 220, 20);
				parent.Controls.Add(lbl);
			}
			ctrl.SetBounds(lbl != null ? 236 : 8, y, lbl != null ? 240 : 460, 22);
			parent.Controls.Add(ctrl);
		}

		private static void Untereinander(Control parent, int y, params Control[] ctrls)
		{
			foreach (Control ctrl in ctrls)
			{
				ctrl.Location = new Point(8, y);
				parent.Controls.Add(ctrl);
				y += ctrl.Height + 4;
			}
		}

		#endregion
	}
}
