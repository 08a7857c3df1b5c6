/*
 * Edits a device parameter set through form controls covering input type, display decimal places,
 * volume shape, integrator, a linearization table and lock settings. Radio button and list
 * handlers switch groups visible or enabled and, once IsInit is set, call SetNewDecimalpoint. That
 * method works out three decimal place counts, either from _Parameter or from the current
 * selections, and stores them in the CurrentDecimalPoint fields. It then resets numeric bounds and
 * rescales the linearization grid. The handler that changes the row count reads those stored
 * counts when it formats rows, so it uses whatever the last SetNewDecimalpoint call left behind.
 */
using System;
using System.Windows.Forms;
using static ZaldeRel.Bases.AppGlobal;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9180.Params;

namespace ZaldeRel.D9180.UI
{
	public partial class uctrl_Para_9180_MP_Sensoren : ParameterControl
	{
		#region Controls Status

/// <summary>
/// Shows the received configuration string only in the developer version; otherwise the call does
/// nothing.
/// </summary>
public override void SetTestEmpfang(string ConfigString)
{
	if (AppProgSettings.IsEntwicklerVersion)
	{
		this.Test_txt_Test_Empfang.Text = ConfigString;
	}
}

/// <summary>
/// Shows the sent configuration string only in the developer version, like SetTestEmpfang.
/// </summary>
public override void SetTestSend(string ConfigString)
{
	if (AppProgSettings.IsEntwicklerVersion)
	{
		this.Test_txt_Test_Senden.Text = ConfigString;
	}
}


/// <summary>
/// Reports success without opening any help.
/// </summary>
public override bool CallHelp(System.Windows.Forms.Form Caller)
{
	return true;
}
		#endregion

		#region Konverter


		/// <summary>
		/// FromParameter true reads the stored parameter values, as on load; false reads the
		/// current control selections, as after user edits. Always returns true.
		/// </summary>
		internal virtual bool SetNewDecimalpoint(bool FromParameter)
		{
			int NewDecPoint;
			int NewDecPointVolume;
			int NewDecPointDisplayInput;
			if (FromParameter)
			{
				NewDecPoint = this._Parameter.Disp_Decimalpoint.Value;
			}
			else
			{
				NewDecPoint = this.Display_Konfig_lst_DezimalPoints.SelectedIndex;
			}
			// The volume decimal places follow the display decimal places when no shape is set:
			// VOL_Shape 0 in the parameter, or the NoForm radio button on the form. Otherwise the
			// separate volume list decides.
			if (FromParameter)
			{
				if (this._Parameter.VOL_Shape.Value == 0)
				{
					NewDecPointVolume = this._Parameter.Disp_Decimalpoint.Value;
				}
				else
				{
					NewDecPointVolume = this._Parameter.VOL_Decimalpoint.Value;
				}
			}
			else
			{
				if (this.Display_Volumen_rb_Shape_NoForm.Checked)
				{
					NewDecPointVolume = this.Display_Konfig_lst_DezimalPoints.SelectedIndex;
				}
				else
				{
					NewDecPointVolume = this.Display_Volumen_lst_DezimalPoint.SelectedIndex;
				}
			}
			NewDecPointDisplayInput = GetDecimalPointInputScales(FromParameter);

			this.CurrentDecimalPoint = NewDecPointVolume;
			this.CurrentDecimalPointVolumen = NewDecPoint;
			this.CurrentDecimalPointDisplayInput = NewDecPointDisplayInput;


			// The bound scales a five-digit range to the decimal places, e.g. 2 places gives 99999
			// * 0.01 = 999.99, so Min is -999.99. The diameter and length fields take the display
			// places, not the volume places.
			decimal Max = 99999 * (decimal)Math.Pow(10.0, -NewDecPoint);
			decimal Min = (Max) * -1;
			Display_Volumen_nud_Diam_1.NewDecimaPlace(NewDecPoint, Min);
			Display_Volumen_nud_Diam_2.NewDecimaPlace(NewDecPoint, Min);
			Display_Volumen_nud_Diam_3.NewDecimaPlace(NewDecPoint, Min);
			Display_Volumen_nud_Len_1.NewDecimaPlace(NewDecPoint, Min);
			Display_Volumen_nud_Len_2.NewDecimaPlace(NewDecPoint, Min);
			Display_Volumen_nud_Len_3.NewDecimaPlace(NewDecPoint, Min);

			// The analog limits and the four setpoint controls use the volume places and the bound
			// derived from them.
			Max = 99999 * (decimal)Math.Pow(10.0, -NewDecPointVolume);
			Min = (Max) * -1;
			this.Analog_nud_Hi.NewDecimaPlace(NewDecPointVolume, Min);
			this.Analog_nud_Lo.NewDecimaPlace(NewDecPointVolume, Min);
			this.Setpoints_uc_1.NewDecimalPlace(NewDecPointVolume, Min, Max);
			this.Setpoints_uc_2.NewDecimalPlace(NewDecPointVolume, Min, Max);
			this.Setpoints_uc_3.NewDecimalPlace(NewDecPointVolume, Min, Max);
			this.Setpoints_uc_4.NewDecimalPlace(NewDecPointVolume, Min, Max);

			//Convert linearization
			QUAREBEXDataGridNumericUpDownBoxColumn newInputOptions;
			QUAREBEXDataGridNumericUpDownBoxColumn newOutputOptions;
			newInputOptions = this.Display_Konfig_dgw_LinPoints.Columns[0] as QUAREBEXDataGridNumericUpDownBoxColumn;
			newOutputOptions = this.Display_Konfig_dgw_LinPoints.Columns[1] as QUAREBEXDataGridNumericUpDownBoxColumn;
			int OldInputDecPlace = newInputOptions.DecimalPlaces;
			newInputOptions.DecimalPlaces = NewDecPointDisplayInput;
			newInputOptions.Maximum = 99999 * (decimal)Math.Pow(10.0, -NewDecPointDisplayInput);
			newInputOptions.Minimum = newInputOptions.Maximum * -1;

			int OldOutputDecPlace = newOutputOptions.DecimalPlaces;
			newOutputOptions.DecimalPlaces = NewDecPoint;
			newOutputOptions.Minimum = 99999 * (decimal)Math.Pow(10.0, -NewDecPoint) * -1;
			newOutputOptions.Maximum = newOutputOptions.Minimum * -1;

			// The format has no group separator and keeps the culture's decimal separator, so that
			// double.Parse on the next pass and float.Parse in the row count handler can read the
			// cells back under the same culture.
			System.Globalization.NumberFormatInfo SysNumberFormatBefore = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
			System.Globalization.NumberFormatInfo numberFormatInfo = new System.Globalization.NumberFormatInfo()
			{
				NumberGroupSeparator = "",
				NumberDecimalSeparator = SysNumberFormatBefore.NumberDecimalSeparator
			};

			// The factor is 10 raised to the old places minus the new places. For example, input
			// places going from 3 to 4 give 10^-1, so a cell holding 1.500 becomes 0.15, shown as
			// "0.1500".
			double OldDecPosDelta = Math.Pow(10, OldInputDecPlace - NewDecPointDisplayInput);
			double NewDecPosDelta = Math.Pow(10, OldOutputDecPlace - NewDecPoint);

			double NewValue;
			for (int idx = 0; idx < this.Display_Konfig_dgw_LinPoints.RowCount; idx++)
			{
				// This loop covers only column 0, the input values; the next loop covers only
				// column 1, the output values.
				for (int idx2 = 0; idx2 < 1; idx2++)
				{
					NewValue = double.Parse(this.Display_Konfig_dgw_LinPoints.Rows[idx].Cells[idx2].Value.ToString());
					NewValue = NewValue * OldDecPosDelta;
					this.Display_Konfig_dgw_LinPoints.Rows[idx].Cells[idx2].Value = NewValue.ToString((@"N" + NewDecPointDisplayInput), numberFormatInfo);
				}
				for (int idx2 = 1; idx2 < 2; idx2++)
				{
					NewValue = double.Parse(this.Display_Konfig_dgw_LinPoints.Rows[idx].Cells[idx2].Value.ToString());
					NewValue = NewValue * NewDecPosDelta;
					this.Display_Konfig_dgw_LinPoints.Rows[idx].Cells[idx2].Value = NewValue.ToString((@"N" + NewDecPoint), numberFormatInfo);
				}
			} 

			return true;
		}

		/// <summary>
		/// Passes the negative bound, -99999 * 10^-NewDecPoint, to the factor field, e.g. -99.999
		/// for 3 places.
		/// </summary>
		internal virtual bool SetIntegratorFactorDecimalPoint(int NewDecPoint)
		{
			decimal Max;
			Max = 99999 * (decimal)Math.Pow(10.0, -NewDecPoint) * -1;
			Display_Integrator_nud_Factor.NewDecimaPlace(NewDecPoint, Max);
			return true;
		}
		/// <summary>
		/// The input places depend on the sensor type. Process gives 4 on Range_1 and 3 otherwise;
		/// Load gives 2 on the 300 option and 3 otherwise; Pot gives 3. Any other type, such as
		/// PT100 or Thermo, falls through to 4.
		/// </summary>
		internal virtual int GetDecimalPointInputScales(bool FromParameter)
		{
			if (FromParameter)
			{
				return this._Parameter.GetDisplayInputDecimalPlace();
			}
			if (this.Input_rb_Typ_Process.Checked)
			{
				if (this.Input_rb_Typ_Process_Range_1.Checked)
				{
					return 4;
				}
				return 3;
			}
			if (this.Input_rb_Typ_Load.Checked)
			{
				if (this.Input_rb_Typ_Load_300.Checked)
				{
					return 2;
				}
				return 3;
			}
			if (this.Input_rb_Typ_Pot.Checked)
			{
				return 3;
			}
			return 4;
		}



		#endregion

		#region Linearization
		/// <summary>
		/// Rebuilds the grid with two numeric columns, input and output, each starting at 3 decimal
		/// places with the range -99.999 to 99.999. Each call attaches the CellValueChanged handler
		/// once more.
		/// </summary>
		internal virtual bool InitGridView_Display_Konfig_dgw_LinPoints()
		{
			//Adding columns

			this.Display_Konfig_dgw_LinPoints.Rows.Clear();
			this.Display_Konfig_dgw_LinPoints.Columns.Clear();

			QUAREBEXDataGridNumericUpDownBoxColumn newColumn = new QUAREBEXDataGridNumericUpDownBoxColumn();
			newColumn.HeaderText = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_0;
			newColumn.DecimalPlaces = 3;
			newColumn.Maximum = 99999 * (decimal)Math.Pow(10.0, -3);
			newColumn.Minimum = newColumn.Maximum * -1;
			newColumn.Width = 60;
			this.Display_Konfig_dgw_LinPoints.Columns.Add(newColumn);

			newColumn = new QUAREBEXDataGridNumericUpDownBoxColumn();
			newColumn.HeaderText = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_1;
			newColumn.DecimalPlaces = 3;
			newColumn.Maximum = 99999 * (decimal)Math.Pow(10.0, -3);
			newColumn.Minimum = newColumn.Maximum * -1;
			newColumn.Width = 60;
			this.Display_Konfig_dgw_LinPoints.Columns.Add(newColumn);

			this.Display_Konfig_dgw_LinPoints.CellValueChanged += new DataGridViewCellEventHandler(this.Display_Konfig_dgw_LinPoints_CellValueChanged);
			return true;
		}

		/// <summary>
		/// Resizes the linearization table to SelectedIndex + 2 rows, so index 0 gives two points.
		/// Values already in the grid are parsed and kept; rows beyond the old count are filled
		/// from Disp_Inp_P and Disp_Out_P in _Parameter.
		/// </summary>
		internal virtual void DISP_list_CountLinPoints_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int NewCount = 0;
			int IDX = 0;
			float[] InputValues;
			float[] OutputValues;

			NewCount = this.Display_Konfig_lst_LinPoints.SelectedIndex + 2;

			InputValues = new float[this.Display_Konfig_dgw_LinPoints.Rows.Count];
			OutputValues = new float[this.Display_Konfig_dgw_LinPoints.Rows.Count];


			// Every cell is parsed before the rows are cleared, since clearing discards the only
			// copy of any values the user has edited.
			for (IDX = 0; IDX < this.Display_Konfig_dgw_LinPoints.Rows.Count; IDX++)
			{
				InputValues[IDX] = float.Parse(this.Display_Konfig_dgw_LinPoints.Rows[IDX].Cells[0].Value.ToString());
				OutputValues[IDX] = float.Parse(this.Display_Konfig_dgw_LinPoints.Rows[IDX].Cells[1].Value.ToString());
			}

			this.Display_Konfig_dgw_LinPoints.Rows.Clear();
			// At an autoscale height of exactly 13, the grid gets fixed sizes. More than six
			// points use a fixed box; otherwise the height grows 22 per row plus 24 for the
			// header, e.g. 4 points gives 112. At any other autoscale height, the grid fills its
			// container.
			if (this.AutoScaleDimensions.Height == 13f)
			{
				if (NewCount > 6)
				{
					this.Display_Konfig_dgw_LinPoints.Width = 187;
					this.Display_Konfig_dgw_LinPoints.Height = 155;
				}
				else
				{
					this.Display_Konfig_dgw_LinPoints.Width = 192;
					this.Display_Konfig_dgw_LinPoints.Height = 24 + (NewCount * 22);

					this.Display_Konfig_dgw_LinPoints.Columns[0].Width = 70;
					this.Display_Konfig_dgw_LinPoints.Columns[1].Width = 70;
				}
			}
			else
			{
				this.Display_Konfig_dgw_LinPoints.Dock = System.Windows.Forms.DockStyle.Fill;
				this.Display_Konfig_dgw_LinPoints.Columns[0].Width = 90;
				this.Display_Konfig_dgw_LinPoints.Columns[1].Width = 90;
			}
			System.Globalization.NumberFormatInfo SysNumberFormatBefore = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
			System.Globalization.NumberFormatInfo numberFormatInfo = new System.Globalization.NumberFormatInfo()
			{
				NumberGroupSeparator = "",
				NumberDecimalSeparator = SysNumberFormatBefore.NumberDecimalSeparator
			};
			// Rows reuse saved values while the old grid had them, formatted with the stored
			// display-input and output places. The table index must stay within the length of the
			// Disp_Inp_P and Disp_Out_P arrays for the highest count the list offers.
			for (IDX = 0; IDX < NewCount; IDX++)
			{
				if (InputValues.Length > IDX)
				{
					this.Display_Konfig_dgw_LinPoints.Rows.Add(
						InputValues[IDX].ToString(@"F" + this.CurrentDecimalPointDisplayInput, numberFormatInfo),
						OutputValues[IDX].ToString(@"F" + this.CurrentDecimalPoint, numberFormatInfo)
						);
				}
				else
				{
					this.Display_Konfig_dgw_LinPoints.Rows.Add(
						this._Parameter.Disp_Inp_P[IDX].ToGUIString(this.CurrentDecimalPointDisplayInput),
						this._Parameter.Disp_Out_P[IDX].ToGUIString(this.CurrentDecimalPoint));
				}
				// The row header shows the 1-based point number.
				this.Display_Konfig_dgw_LinPoints.Rows[IDX].HeaderCell.Value = (IDX + 1).ToString();
			}
		} 


		#endregion

		#region Grundeinstellungen
		/// <summary>
		/// Both decimal lists ignore changes until IsInit is set, so filling the controls during
		/// load does not rescale the grid.
		/// </summary>
		internal virtual void DISP_list_Dezimal_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (IsInit)
			{
				SetNewDecimalpoint(false);
			}
		}

		internal virtual void Vol_list_Dezimal_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (IsInit)
			{
				SetNewDecimalpoint(false);
			}
		}


		#endregion

		#region Volumen

		/// <summary>
		/// Choosing any shape other than NoForm forces the integrator off, and Integrator_rb_On
		/// forces NoForm in turn, so volume and integrator cannot both be active. The measurement
		/// and decimal groups open for any shape; groups 2 and 3 open only for Tank.
		/// </summary>
		internal virtual void Vol_rb_Shape_NoForm_CheckedChanged(object sender, System.EventArgs e)
		{
			bool grp1 = false;
			bool grp2 = false;
			if (!this.Display_Volumen_rb_Shape_NoForm.Checked)
			{
				grp1 = true;
				this.Display_Integrator_rb_Off.Checked = true;
			}
			if (this.Display_Volumen_rb_Shape_Tank.Checked)
			{
				grp2 = true;
			}
			this.Display_Volumen_gb_Meas_1.Enabled = grp1;
			this.Display_Volumen_gb_DecimalPoint.Enabled = grp1;
			this.Display_Volumen_gb_Meas_2.Enabled = grp2;
			this.Display_Volumen_gb_Meas_3.Enabled = grp2;
			if (IsInit)
			{
				SetNewDecimalpoint(false);
			}
		}
		#endregion
		#region Integrator



		/// <summary>
		/// Turning the integrator on resets the shape to NoForm and enables all integrator option
		/// groups; turning it off disables them again.
		/// </summary>
		internal virtual void Integrator_rb_On_CheckedChanged(object sender, System.EventArgs e)
		{
			bool OptionStatus = false;
			if (this.Display_Integrator_rb_On.Checked)
			{
				OptionStatus = true;
				this.Display_Volumen_rb_Shape_NoForm.Checked = true;
			}

			this.Display_Integrator_gb_Taktgeber.Enabled = OptionStatus;
			this.Display_Integrator_gb_Factor.Enabled = OptionStatus;
			this.Display_Integrator_gb_TotalisatorDecimalpoints.Enabled = OptionStatus;
			this.Display_Integrator_gb_FactorDecimalpoints.Enabled = OptionStatus;
			this.Display_Integrator_gb_LowCut.Enabled = OptionStatus;
		}

		/// <summary>
		/// Uses the list's SelectedIndex directly as the number of factor decimal places.
		/// </summary>
		internal virtual void Display_Integrator_lst_FactorDecPoint_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetIntegratorFactorDecimalPoint(this.Display_Integrator_lst_FactorDecPoint.SelectedIndex);
		}
		#endregion
		#region Verriegelung
		/// <summary>
		/// The stored user code is formatted as four zero-padded digits and compared with the entry
		/// text, e.g. 42 must be typed as "0042". A match reveals the lock and tare groups; a miss
		/// selects the text for retyping and shows the error label.
		/// </summary>
		internal virtual void Lock_btn_OK_Click(object sender, System.EventArgs e)
		{
			if (this._Parameter.Secure_UserCode.Value.ToString("D4") == this.Lock_txt_Pwd.Text)
			{
				this.Lock_gb_Pwd.Visible = false;
				this.Lock_gb_Locks.Visible = true;
				this.Lock_gb_Tara.Visible = true;
			}
			else
			{
				this.Lock_txt_Pwd.SelectAll();
				this.Lock_txt_Pwd.Focus();
				this.Lock_lbl_Pwd_Miss.Visible = true;
			}
		}

		/// <summary>
		/// Return is marked handled so the key goes no further, then the check runs exactly as a
		/// button click would. The handler ignores its arguments, so passing null is enough.
		/// </summary>
		internal virtual void Lock_text_pass_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.Handled = true;
				this.Lock_btn_Check_Pwd.Focus();
				this.Lock_btn_OK_Click(null, null);
			}
		}

		/// <summary>
		/// Copies the state of the master box to all eleven lock boxes.
		/// </summary>
		internal virtual void Lock_chk_All_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Lock_chk_1.Checked = this.Lock_chk_All.Checked;
			this.Lock_chk_2.Checked = this.Lock_chk_All.Checked;
			this.Lock_chk_3.Checked = this.Lock_chk_All.Checked;
			this.Lock_chk_4.Checked = this.Lock_chk_All.Checked;
			this.Lock_chk_5.Checked = this.Lock_chk_All.Checked;
			this.Lock_chk_6.Checked = this.Lock_chk_All.Checked;
			this.Lock_chk_7.Checked = this.Lock_chk_All.Checked;
			this.Lock_chk_8.Checked = this.Lock_chk_All.Checked;
			this.Lock_chk_9.Checked = this.Lock_chk_All.Checked;
			this.Lock_chk_10.Checked = this.Lock_chk_All.Checked;
			this.Lock_chk_11.Checked = this.Lock_chk_All.Checked;
		}

		#endregion
		#region Eingang

		/// <summary>
		/// Reached for both the checked and the unchecked button, so it acts only on the newly
		/// checked one. It relabels the two range buttons for voltage or current input.
		/// </summary>
		internal virtual void Input_Radiobuttons_Engang_CheckedChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.RadioButton rb = (System.Windows.Forms.RadioButton)sender;
			if (!rb.Checked)
			{
				return;
			}
			if (rb.Equals(this.Input_rb_Typ_Process_Input_Volt))
			{
				this.Input_rb_Typ_Process_Range_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_V;
				this.Input_rb_Typ_Process_Range_10.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_10_V;
			}
			else if (rb.Equals(this.Input_rb_Typ_Process_Input_Amper))
			{
				this.Input_rb_Typ_Process_Range_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_MA;
				this.Input_rb_Typ_Process_Range_10.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_20_MA;
			}
		}

		/// <summary>
		/// Hides every type group and disables the shared display options first, then re-enables
		/// only what the chosen type allows. Pot opens no group of its own, and PT100 and Thermo
		/// leave the shared options disabled.
		/// </summary>
		internal virtual void Input_Radiobuttons_Typ_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton rb = (sender as RadioButton);
			if (rb == null || !rb.Checked)
			{
				return;
			}

			this.Input_gb_Typ_Load.Visible = false;
			this.Input_gb_Typ_PT100.Visible = false;
			this.Input_gb_Typ_Process.Visible = false;
			this.Input_gb_Typ_Thermo.Visible = false;

			this.Display_Integrator_gb_EinAus.Enabled = false;
			this.Display_Volumen_gb_Shape.Enabled = false;
			this.Display_Konfig_lst_DezimalPoints.Enabled = false;
			this.Display_Integrator_lst_TotalisatorDecPoint.Enabled = false;

			if (rb.Equals(this.Input_rb_Typ_Process))
			{
				this.Input_gb_Typ_Process.Visible = true;
				this.Display_Integrator_gb_EinAus.Enabled = true;
				this.Display_Volumen_gb_Shape.Enabled = true;
				this.Display_Konfig_lst_DezimalPoints.Enabled = true;
				this.Display_Integrator_lst_TotalisatorDecPoint.Enabled = true;
			}
			else if (rb.Equals(this.Input_rb_Typ_Pot))
			{
				this.Display_Integrator_gb_EinAus.Enabled = true;
				this.Display_Volumen_gb_Shape.Enabled = true;
				this.Display_Konfig_lst_DezimalPoints.Enabled = true;
				this.Display_Integrator_lst_TotalisatorDecPoint.Enabled = true;

			}
			else if (rb.Equals(this.Input_rb_Typ_Load))
			{
				this.Input_gb_Typ_Load.Visible = true;
				this.Display_Konfig_lst_DezimalPoints.Enabled = true;
				this.Display_Integrator_lst_TotalisatorDecPoint.Enabled = true;

			}
			else if (rb.Equals(this.Input_rb_Typ_PT100))
			{
				this.Input_gb_Typ_PT100.Visible = true;

			}
			else if (rb.Equals(this.Input_rb_Typ_Thermo))
			{
				this.Input_gb_Typ_Thermo.Visible = true;
			}
			// Passes the checked type button as sender so the resolution handler's Checked test
			// passes and the decimal places get updated for PT100 or Thermo.
			Input_Radiobuttons_Typ_XXX_Resolution_CheckedChanged(rb, new EventArgs());


			if (IsInit)
			{
				SetNewDecimalpoint(false);
			}
		}

		/// <summary>
		/// For PT100 or Thermo, a 0.1 resolution sets 1 decimal place with an offset bound of -9.9
		/// (the decimal constructor with value 99, negative sign, scale 1). The other resolution
		/// sets 0 places with -99. The other input types are left unchanged here.
		/// </summary>
		internal virtual void Input_Radiobuttons_Typ_XXX_Resolution_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!((System.Windows.Forms.RadioButton)sender).Checked)
			{
				return;
			}
			if (this.Input_rb_Typ_PT100.Checked)
			{
				if (this.Input_rb_Typ_PT100_Resolution_01.Checked)
				{
					SetDecimalstelleWegenAufloessungsaenderung(1);
					this.Input_nud_Typ_PT100_Offset.NewDecimaPlace(1, new decimal(99, 0, 0, true, 1));
				}
				else
				{
					SetDecimalstelleWegenAufloessungsaenderung(0);
					this.Input_nud_Typ_PT100_Offset.NewDecimaPlace(0, new decimal(-99));
				}
			}
			else if (this.Input_rb_Typ_Thermo.Checked)
			{
				if (this.Input_rd_Typ_Thermo_Resolution_01.Checked)
				{
					SetDecimalstelleWegenAufloessungsaenderung(1);
					this.Input_nud_Typ_Thermo_Offset.NewDecimaPlace(1, new decimal(99, 0, 0, true, 1));
				}
				else
				{
					SetDecimalstelleWegenAufloessungsaenderung(0);
					this.Input_nud_Typ_Thermo_Offset.NewDecimaPlace(0, new decimal(-99));
				}
			}
		}



		/// <summary>
		/// Sets the display and totalizer decimal lists to the same index. Like any SelectedIndex
		/// change, this raises SelectedIndexChanged on those lists when the value actually changes.
		/// </summary>
		internal virtual void SetDecimalstelleWegenAufloessungsaenderung(int Stelle)
		{
			this.Display_Konfig_lst_DezimalPoints.SelectedIndex = Stelle;
			this.Display_Integrator_lst_TotalisatorDecPoint.SelectedIndex = Stelle;
		} 
		#endregion







		/// <summary>
		/// Any edit to a linearization cell, including the rescaling done by SetNewDecimalpoint,
		/// reports the parameters as changed.
		/// </summary>
		private void Display_Konfig_dgw_LinPoints_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			ValuesChanged();
		}

		/// <summary>
		/// The range and load option handlers react only to the checked button and only after
		/// IsInit, because the input places depend on these options.
		/// </summary>
		internal virtual void Input_rb_Typ_Process_Range_XXX_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton rb = sender as RadioButton;
			if (rb != null && rb.Checked)
				if (this.IsInit)
				{
					SetNewDecimalpoint(false);
				}
		}

		internal virtual void Input_rb_Typ_Load_xxx_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton rb = sender as RadioButton;
			if (rb != null && rb.Checked)
				if (this.IsInit)
				{
					SetNewDecimalpoint(false);
				}
		}

		/// <summary>
		/// When the integrator group is disabled, it is forced off, so a disabled group never keeps
		/// the integrator enabled.
		/// </summary>
		internal virtual void Display_Integrator_gb_EinAus_EnabledChanged(object sender, System.EventArgs e)
		{
			if (!this.Display_Integrator_gb_EinAus.Enabled)
			{
				this.Display_Integrator_rb_Off.Checked = true;
			}
		}

		/// <summary>
		/// Likewise, a disabled shape group falls back to NoForm, which also brings the volume
		/// decimal places back to the display places.
		/// </summary>
		internal virtual void Display_Volumen_gb_Shape_EnabledChanged(object sender, System.EventArgs e)
		{
			if (!this.Display_Volumen_gb_Shape.Enabled)
			{
				this.Display_Volumen_rb_Shape_NoForm.Checked = true;
			}
		}

		private void Com_tp_Click(object sender, System.EventArgs e)
		{

		}

		private void Com_gb_DataTransfer_Enter(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Disposes the designer's component container before handing off to the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
