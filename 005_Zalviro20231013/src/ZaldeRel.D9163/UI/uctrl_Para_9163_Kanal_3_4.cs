/*
 * A panel for one secondary input channel, laid out like the main-channel panel but with fewer
 * fields and two option check boxes. A changed decimal-place choice rescales the scale limits and
 * the correction offset through uctrl_Para_9163_Kanal_1_2.NeueNachkommastellen. Input_Decimal
 * packs that choice and the check boxes into one integer.
 */
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9163.Params;

namespace ZaldeRel.D9163.UI
{
	using Resources = ZaldeRel.Resources.Properties.Resources;

	/// <summary>
	/// Eingang 3 bzw. 4 (Nebenkanäle): Sensortyp, Nachkommastellen, Einheit, Skalierung, Zusatzfunktionen
	/// </summary>
	public class uctrl_Para_9163_Kanal_3_4 : ParameterControlBase
	{
		#region Steuerelemente

		public ComboBox Kanal_3_4_lst_SensorTyp;
		public ComboBox Kanal_3_4_lst_PosDeci;
		public ComboBox Kanal_3_4_lst_EinheitDisplay2;
		public NumUpDownEx Kanal_3_4_nud_DigiFilter;
		public NumUpDownEx Kanal_3_4_nud_SkaleUntereGrenze;
		public NumUpDownEx Kanal_3_4_nud_SkaleObereGrenze;
		public NumUpDownEx Kanal_3_4_nud_Korroffset;
		public GroupBox Kanal_3_4_gb_Zusatz;
		public CheckBox Kanal_3_4_Zusatz_chk_1;
		public CheckBox Kanal_3_4_Zusatz_chk_2;

		#endregion

		public uctrl_Para_9163_Kanal_3_4()
		{
			InitializeComponent();
		}

		#region Eigenschaften

		/// <summary>
		/// Sensortyp (Register tyP)
		/// </summary>
		public int Input_Typ
		{
			get { return Kanal_3_4_lst_SensorTyp.SelectedIndex; }
			// Indices at or above the item count clear the selection.
			set { Kanal_3_4_lst_SensorTyp.SelectedIndex = value < Kanal_3_4_lst_SensorTyp.Items.Count ? value : -1; }
		}

		/// <summary>
		/// Register dPS: Bit 0..2 Nachkommastellen, ab Bit 3 die Zusatzfunktionen
		/// </summary>
		public int Input_Decimal
		{
			get
			{
				int wert = Kanal_3_4_lst_PosDeci.SelectedIndex < 0 ? 0 : Kanal_3_4_lst_PosDeci.SelectedIndex;
				CheckBox[] zusatz = { Kanal_3_4_Zusatz_chk_1, Kanal_3_4_Zusatz_chk_2 };
				// Box 1 sets bit 3 and box 2 sets bit 4, so index 1 with box 2 ticked gives 1 |
				// 0x10 = 17.
				for (int i = 0; i < zusatz.Length; i++)
					if (zusatz[i].Checked) wert |= 0x08 << i;
				return wert;
			}
			set
			{
				int komma = value & 0x0007;
				// A changed index fires the rescaling handler; values 5 to 7 in the low bits fall
				// back to index 0, and bits above bit 4 are ignored.
				Kanal_3_4_lst_PosDeci.SelectedIndex = komma < Kanal_3_4_lst_PosDeci.Items.Count ? komma : 0;
				CheckBox[] zusatz = { Kanal_3_4_Zusatz_chk_1, Kanal_3_4_Zusatz_chk_2 };
				for (int i = 0; i < zusatz.Length; i++)
					zusatz[i].Checked = (value & (0x08 << i)) != 0;
			}
		}

		/// <summary>
		/// Einheit der Anzeige (Register SDS_F)
		/// </summary>
		public int Input_Disp
		{
			get { return Kanal_3_4_lst_EinheitDisplay2.SelectedIndex; }
			set { Kanal_3_4_lst_EinheitDisplay2.SelectedIndex = value < Kanal_3_4_lst_EinheitDisplay2.Items.Count ? value : -1; }
		}

		#endregion

		#region Layout

		private void InitializeComponent()
		{
			Kanal_3_4_lst_SensorTyp = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			Kanal_3_4_lst_SensorTyp.Items.AddRange(QUAREBEXPara9163.Get_Kanal_3_4_lst_SensorTypStringArray());
			Kanal_3_4_lst_PosDeci = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			Kanal_3_4_lst_PosDeci.Items.AddRange(new object[] { "0", "0.0", "0.00", "0.000", "0.0000" });
			Kanal_3_4_lst_PosDeci.SelectedIndexChanged += (s, e) => uctrl_Para_9163_Kanal_1_2.NeueNachkommastellen(Kanal_3_4_lst_PosDeci, Kanal_3_4_nud_SkaleUntereGrenze, Kanal_3_4_nud_SkaleObereGrenze, Kanal_3_4_nud_Korroffset);
			Kanal_3_4_lst_EinheitDisplay2 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			Kanal_3_4_lst_EinheitDisplay2.Items.AddRange(QUAREBEXPara9163.Get_Kanal_3_4_EinheitenDisplay2StringArray());
			Kanal_3_4_nud_DigiFilter = new NumUpDownEx();
			Kanal_3_4_nud_SkaleUntereGrenze = new NumUpDownEx();
			Kanal_3_4_nud_SkaleObereGrenze = new NumUpDownEx();
			Kanal_3_4_nud_Korroffset = new NumUpDownEx();
			Kanal_3_4_gb_Zusatz = new GroupBox { Text = Resources.PARA9163_Kanal_3_4_gb_Zusatz, Left = 8, Top = 198, Width = 460, Height = 75 };
			Kanal_3_4_Zusatz_chk_1 = new CheckBox { Text = Resources.PARA9163_Kanal_3_4_Zusatz_chk_1 };
			Kanal_3_4_Zusatz_chk_2 = new CheckBox { Text = Resources.PARA9163_Kanal_3_4_Zusatz_chk_2 };

			SuspendLayout();
			Zeile(0, Resources.PARA9163_Kanal_3_4_lbl_SensorTyp, Kanal_3_4_lst_SensorTyp);
			Zeile(1, Resources.PARA9163_Kanal_3_4_lbl_PosDeci, Kanal_3_4_lst_PosDeci);
			Zeile(2, Resources.PARA9163_Kanal_3_4_lbl_EinheitDisplay2, Kanal_3_4_lst_EinheitDisplay2);
			Zeile(3, Resources.PARA9163_Kanal_3_4_lbl_DigiFilter, Kanal_3_4_nud_DigiFilter);
			Zeile(4, Resources.PARA9163_Kanal_3_4_lbl_SkaleUntereGrenze, Kanal_3_4_nud_SkaleUntereGrenze);
			Zeile(5, Resources.PARA9163_Kanal_3_4_lbl_SkaleObereGrenze, Kanal_3_4_nud_SkaleObereGrenze);
			Zeile(6, Resources.PARA9163_Kanal_3_4_lbl_Korroffset, Kanal_3_4_nud_Korroffset);
			CheckBox[] zusatz = { Kanal_3_4_Zusatz_chk_1, Kanal_3_4_Zusatz_chk_2 };
			for (int i = 0; i < zusatz.Length; i++)
			{
				zusatz[i].SetBounds(10, 20 + i * 25, 440, 22);
				Kanal_3_4_gb_Zusatz.Controls.Add(zusatz[i]);
			}
			Controls.Add(Kanal_3_4_gb_Zusatz);
			Name = "uctrl_Para_9163_Kanal_3_4";
			Size = new System.Drawing.Size(480, 285);
			ResumeLayout(false);
		}

		private void Zeile(int nr, string text, Control ctrl)
		{
			// Row 6, the last, spans y = 164 to 186, above the group box at y = 198.
			Controls.Add(new Label { Text = text, Left = 8, Top = 10 + nr * 26, Width = 220 });
			ctrl.SetBounds(240, 8 + nr * 26, 220, 22);
			Controls.Add(ctrl);
		}

		#endregion
	}
}
