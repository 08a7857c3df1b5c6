/*
 * Walks a control tree and builds two texts: tab-separated resource lines (key, current text,
 * description) and C# lines that assign those resources back to the controls. Keys take the form
 * Host_ControlName, with suffixes for combo box items and grid columns. The constructor does all
 * the work and then opens both texts in a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;

namespace ZaldeRel.Bases.Utils
{
	public class QUAREBEXResourcenCreater
	{
		private StringBuilder CreaterCode;
		private StringBuilder CreaterRes;
		/// <summary>
		/// Lets only the root control be a UserControl; nested UserControls are skipped together
		/// with their children.
		/// </summary>
		private Boolean IsFirst = true;

		public QUAREBEXResourcenCreater(String Host, String Description, Control ResControl)
		{
			this.CreaterRes = new StringBuilder();
			this.CreaterCode = new StringBuilder();

			this.CreaterCode.AppendLine("\t\t\t#region Sprachenumschaltung");
			this.ResCreater(Host, Description, ResControl);
			this.CreaterCode.AppendLine("\t\t\t#endregion");

            QUAREBEXResourcenCreaterForm form = new QUAREBEXResourcenCreaterForm();
            form.txt_Code.Text = this.CreaterCode.ToString();
            form.txt_Res.Text = this.CreaterRes.ToString();
            form.lbl_Desciption.Text = Description;
            form.lbl_Host.Text = Host;
            form.ShowDialog();

		}

		private void ResCreater(String Host, String Description, Control ResControl)
		{
			if (this.IsFirst || !(ResControl is UserControl))
			{
				this.IsFirst = false;
				if ((ResControl as ComboBox) != null)
				{
					this.ComboBoxHaendling(Host, Description, ResControl as ComboBox);
				}
				else if ((ResControl as DataGridView) != null)
				{
					this.DataGridViewHaendling(Host, Description, ResControl as DataGridView);
				}
				else if ((ResControl as NumUpDownEx) != null)
				{
					// Returns before the recursion below, so NumUpDownEx controls and everything
					// inside them produce nothing.
					return;
				}
				else
				{
					// Controls with empty Text add no entry, but their children are still visited.
					if (ResControl.Text.Length > 0)
					{
						this.CreaterRes.AppendLine(Host + "_" + ResControl.Name + "\t" + ResControl.Text + "\t" + Description);
						this.CreaterCode.AppendLine(ResControl.Name + @".Text = Resources." + Host + @"_" + ResControl.Name + @";");
					}
				}

				if (ResControl.Controls.Count > 0)
				{
					foreach (Control item in ResControl.Controls)
					{
						this.ResCreater(Host, Description, item);
					}
				}
			}
		}

		private void ComboBoxHaendling(String Host, String Description, ComboBox cb)
		{
			if (cb.Items.Count > 0)
			{
				Decimal i = 0;

				// Items are translated only when the first item is not a decimal number; a list
				// such as "1","2" is left alone.
				if (!Decimal.TryParse(cb.Items[0].ToString(), out i))
				{
					this.CreaterCode.AppendLine();
					this.CreaterCode.AppendLine(@"//START Combobox " + cb.Name + ";");

					this.CreaterCode.AppendLine(cb.Name + @".Items.Clear();");
					this.CreaterCode.Append(cb.Name + @".Items.AddRange( new string[]{");

					for (int i_cb = 0; i_cb < cb.Items.Count; i_cb++)
					{
						CreaterRes.AppendLine(Host + @"_" + cb.Name + @"_ListItem_" + i_cb + "\t" + cb.Items[i_cb] + "\t" + Description);
						this.CreaterCode.Append(@" Resources." + Host + @"_" + cb.Name + @"_ListItem_" + i_cb);
						// Commas go only between items, so three items give "Resources.x_0,
						// Resources.x_1, Resources.x_2".
						if (i_cb + 1 < cb.Items.Count)
						{
							this.CreaterCode.Append(@", ");
						}
					}

					this.CreaterCode.AppendLine(@"});");
					this.CreaterCode.AppendLine(@"//ENDE Combobox " + cb.Name + ";");
					this.CreaterCode.AppendLine();
				}
			}
		}

		private void DataGridViewHaendling(String Host, String Description, DataGridView dgw)
		{
			if (dgw.Columns.Count > 0)
			{
				// Grid column headers get resource entries only; no assignment code is written for
				// them.
				for (int i = 0; i < dgw.Columns.Count; i++)
				{
					this.CreaterRes.AppendLine(Host + @"_" + dgw.Name + @"_ColumnText_" + i + "\t" + dgw.Columns[i].HeaderText + "\t" + Description);
				}
			}
		}
	}
}
