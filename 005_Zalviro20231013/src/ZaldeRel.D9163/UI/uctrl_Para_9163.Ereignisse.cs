/*
 * Event handlers for a parameter editing control: they keep the linearization point grid, its
 * teach-in button column, the alarm limit inputs and two lock check boxes consistent with each
 * other. Changing the linearization type or the interval count rebuilds or refreshes the grid from
 * the Lin_Value and Lin_Input arrays of _Parameter. SetTeachInButtons is the shared final step,
 * called after a grid rebuild, a type change and on switching to the linearization tab, so the
 * button column always reflects the current _Lin_Teach_IN_Nr and online state.
 */
using System;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9163.Params;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D9163.UI
{
	public partial class uctrl_Para_9163 : ParameterControl
	{
		#region UI

		/// <summary>
		/// Intervals Combobox: Select EventHandler for changed linearization Points
		/// </summary>
		private void Lin_Art_lst_Intervalle_SelectedIndexChanged(object sender, EventArgs e)
		{
			Int32 lPoints = 0;
			Int32 i = 0;
			DataGridView dgw = this.Lin_Value_dgw_LinPoints;

			// The point count is the list index plus two, so index 0 gives 2 points and index 30
			// gives 32; _Parameter's arrays must hold at least that many entries.
			lPoints = this.Lin_Art_lst_Intervalle.SelectedIndex + 2;

			dgw.Rows.Clear();
			// With small fonts, from 10 points on the height is capped at nine 25-pixel rows and
			// the width grows by 7 pixels for the scroll bar: 50+200+70+4+20+4+7 = 355 against
			// 338. With larger fonts only the width and column widths are set.
			if (this.CurrentAutoScaleDimensions.Height == 13) // Kleine Schrifttypen
			{
				if (lPoints > 9)
				{
					dgw.Width = 50 + 200 + 70 + 4 + 20 + 4 + 7;
					dgw.Height = dgw.ColumnHeadersHeight + 2 + (9 * 25);
				}
				else
				{
					dgw.Width = 50 + 200 + 70 + 4 + 10 + 4;
					dgw.Height = dgw.ColumnHeadersHeight + 2 + (lPoints * 25);
				}
			}
			else // Groesser Schrifttypen
			{
				dgw.Width = 50 + 200 + 70 + 4 + 70 + 42 + 4;
				dgw.Columns[0].Width = 110;
				dgw.Columns[1].Width = 110;
				dgw.Columns[2].Width = 110;
			}


			for (i = 0; i < lPoints; i++)
			{
				dgw.Rows.Add(new object[] { 
					this._Parameter.Lin_Value[i].ToGUIString(0), 
					this._Parameter.Lin_Input[i].ToGUIString(0), 
					String.Empty });
				dgw.Rows[i].HeaderCell.Value = (i + 1).ToString();
			}
			// Rows were just recreated, so the button cells must be set again.
			this.SetTeachInButtons();
		}

		private void SetTeachInButtons()
		{
			String Text = "";
			// Types 1 to 4 show a numbered button text; type 0 leaves the text empty.
			if (this._Lin_Teach_IN_Nr > 0)
			{
				Text = String.Format(Resources.Properties.Resources.PARA9163_Lin_TeachinButtonText, this._Lin_Teach_IN_Nr);
			}
			else
			{
				Text = "";
			}

			DataGridView dgw = this.Lin_Value_dgw_LinPoints;
			for (Int32 i = 0; i < dgw.Rows.Count; i++)
			{
				QUAREBEXDataGridViewDisableButtonCell cell = dgw.Rows[i].Cells[2] as QUAREBEXDataGridViewDisableButtonCell;
				if (cell != null)
				{
					cell.Value = Text;
					cell.Enabled = false;

					// Cells are always disabled first and can be enabled only in the developer
					// version, with a non-empty text and while online.
					if(AppGlobal.AppProgSettings.IsEntwicklerVersion)
					{
						cell.Enabled = Text.Length > 0 && this.IsOnline;
					}
				}
			}
		}

		/// <summary>
		/// Lin-Art Combobox: Select EventHandler for changed linearization type selection index
		/// </summary>
		private void Lin_Art_lst_Art_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool Enabled = true;
			switch (this.Lin_Art_lst_Art.SelectedIndex)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
					// For the first five types the type index itself is stored; type 5 keeps the
					// previous number.
					this._Lin_Teach_IN_Nr = this.Lin_Art_lst_Art.SelectedIndex;
					Enabled = true;
					break;
				case 5:
					Enabled = false;
					// Index 30 means 32 points; changing the index runs the interval handler,
					// which rebuilds the grid before the list is disabled below.
					this.Lin_Art_lst_Intervalle.SelectedIndex = 30;
					break;
			}

			this.Lin_Art_lst_Intervalle.Enabled = Enabled;
			this.Lin_Art_lbl_Intervalle.Enabled = Enabled;
			this.SetTeachInButtons();
		}

		private void Lin_Value_dgw_LinPoints_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			this.ValuesChanged();
		}

		private Boolean TeachIn(out Single Value, Int32 DecimalPlace, Int32 Kanal)
		{
			TeachInDialogForm form = new TeachInDialogForm(this._Parameter, DecimalPlace, Kanal);

			DialogResult dialogResult = form.ShowDialog();
			// The value is read even when the dialog is cancelled; callers must check the returned
			// flag.
			Value = form.TeachInValue;

			return dialogResult == System.Windows.Forms.DialogResult.OK;
		}

		private void Alarm_nud_Untergrenze_ValueChanged(object sender, EventArgs e)
		{
			Alarm_uc_1.Alarm_Min = (Int32)this.Alarm_nud_Untergrenze.Value;
			Alarm_uc_2.Alarm_Min = (Int32)this.Alarm_nud_Untergrenze.Value;
			Alarm_uc_3.Alarm_Min = (Int32)this.Alarm_nud_Untergrenze.Value;
			Alarm_uc_4.Alarm_Min = (Int32)this.Alarm_nud_Untergrenze.Value;
			// Bounding each input by the other keeps the lower limit at or below the upper limit.
			this.Alarm_nud_Obergrenze.Minimum = this.Alarm_nud_Untergrenze.Value;

		}

		private void Alarm_nud_Obergrenze_ValueChanged(object sender, EventArgs e)
		{
			Alarm_uc_1.Alarm_Max = (Int32)this.Alarm_nud_Obergrenze.Value;
			Alarm_uc_2.Alarm_Max = (Int32)this.Alarm_nud_Obergrenze.Value;
			Alarm_uc_3.Alarm_Max = (Int32)this.Alarm_nud_Obergrenze.Value;
			Alarm_uc_4.Alarm_Max = (Int32)this.Alarm_nud_Obergrenze.Value;
			this.Alarm_nud_Untergrenze.Maximum = this.Alarm_nud_Obergrenze.Value;
		}

		private void Lock_chk_xxx_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox obj = sender as CheckBox;
			// Only checking a box acts, so unchecking the other box below does not cascade back.
			if (obj == null || obj.Checked == false)
			{
				return;
			}


			if (obj.Equals(this.Lock_chk_1))
			{
				this.Lock_chk_2.Checked = false;
			}
			else if (obj.Equals(this.Lock_chk_2))
			{
				this.Lock_chk_1.Checked = false;
			}
		}

		private void tab_9163_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.tab_9163.SelectedTab == this.Lin_tp)
			{
				this.SetTeachInButtons();
			}
		}

		private void Hard_PV_chk_NoAuutoChange_CheckedChanged(object sender, EventArgs e)
		{

		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

	}
}
