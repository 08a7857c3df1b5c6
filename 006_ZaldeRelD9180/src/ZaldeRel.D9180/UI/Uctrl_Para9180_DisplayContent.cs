/*
 * A parameter editor control that maps groups of radio buttons to the integer and boolean codes
 * used by the parameter object, and keeps the decimal places of numeric fields, setpoint controls
 * and a two-column linearisation grid consistent with the chosen input type and display precision.
 * SetNewDecimalpoint stores the current display and input-scale precision in CurrentDecimalPoint
 * and CurrentDecimalPointDisplayInput, which the row-count handler later uses to format rebuilt
 * grid rows. InitGridView_Display_Konfig_dgw_LinPoints must run before either of them, because
 * both index grid columns 0 and 1. Input-type, shape and integrator handlers enable or disable
 * dependent groups and force exclusive choices, and a four-digit code check reveals the lock
 * settings.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9180.Params;
using resouren = ZaldeRel.Resources.Properties.Resources;

namespace ZaldeRel.D9180.UI {
#pragma warning disable MSAProps     // ***** MSA 2016 Properties etc.            PROP_8
	public partial class uctrl_Para_9180_B9 : ParameterControl {
#pragma warning restore MSAProps     // ***** MSA 2016 Properties etc.            PROP_8

		#region Allgemeine Funktionen (Help, Testempfang, TestSend)
		/// <summary>
		/// Ruft die zum gewählten Tab passende HelpSeite auf
		/// </summary>
		public override bool CallHelp(Form Caller) {
			// The help key follows the selected tab, and any tab not matched falls back to the
			// Info key.
			string help = "";

			if(tab_9180.SelectedTab.Equals(Input_tp))
				help = "HELP_Parameter_9180_Input";
			else if(tab_9180.SelectedTab.Equals(Display_tp))
				help = "HELP_Parameter_9180_Display";
			else if(tab_9180.SelectedTab.Equals(Setpoints_tp))
				help = "HELP_Parameter_9180_Setpoints";
			else if(tab_9180.SelectedTab.Equals(Analog_tp))
				help = "HELP_Parameter_9180_Analog";
			else if(tab_9180.SelectedTab.Equals(Logic_tp))
				help = "HELP_Parameter_9180_Logic";
			else if(tab_9180.SelectedTab.Equals(Lock_tp))
				help = "HELP_Parameter_9180_Lock";
			else
				help = "HELP_Parameter_9180_Info";

			// Passes the key to ShowHelpRes, and the method reports true on every path.
			AppGlobal.AppProgSettings.ShowHelpRes(Caller, help);

			return true;
		}
		/// <summary>
		/// Show content of the received TestString in developer mode
		/// </summary>
		public override void SetTestEmpfang(string ConfigString) {
			// The received string is shown only in the developer version and is ignored otherwise.
			if(AppGlobal.AppProgSettings.IsEntwicklerVersion)
				Test_txt_Test_Empfang.Text = ConfigString;
		}
		/// <summary>
		/// Show content of the send TestString in developer mode
		/// </summary>
		public override void SetTestSend(string ConfigString) {
			if(AppGlobal.AppProgSettings.IsEntwicklerVersion)
				Test_txt_Test_Senden.Text = ConfigString;
		}
		#endregion

		#region Parameter Properties
		/// <summary>
		/// Codes map as process 0, load 1, thermo 2, PT100 3 and pot 4. The getter returns 0 if
		/// none is checked, and the setter checks process for any unknown value, so setting 7 reads
		/// back as 0.
		/// </summary>
		internal virtual int Prop_Input_Type {
			get {
				if(Input_rb_Typ_Process.Checked)
					return 0;
				else if(Input_rb_Typ_Load.Checked)
					return 1;
				else if(Input_rb_Typ_Thermo.Checked)
					return 2;
				else if(Input_rb_Typ_PT100.Checked)
					return 3;
				else if(Input_rb_Typ_Pot.Checked)
					return 4;
				else
					return 0;
			}
			set {
				switch(value) {
					case 0:
						Input_rb_Typ_Process.Checked = true;
						break;
					case 1:
						Input_rb_Typ_Load.Checked = true;
						break;
					case 2:
						Input_rb_Typ_Thermo.Checked = true;
						break;
					case 3:
						Input_rb_Typ_PT100.Checked = true;
						break;
					case 4:
						Input_rb_Typ_Pot.Checked = true;
						break;
					default:
						Input_rb_Typ_Process.Checked = true;
						break;
				}
			}
		}
		/// <summary>
		/// True means the "10" range button is checked. The setter writes both buttons explicitly,
		/// so the pair is always set to opposite states.
		/// </summary>
		internal virtual bool Prop_Input_Range {
			get {
				return Input_rb_Typ_Process_Range_10.Checked;
			}
			set {
				if(value == true) {
					Input_rb_Typ_Process_Range_1.Checked = false;
					Input_rb_Typ_Process_Range_10.Checked = true;
				} else {
					Input_rb_Typ_Process_Range_1.Checked = true;
					Input_rb_Typ_Process_Range_10.Checked = false;
				}
			}
		}
		/// <summary>
		/// Same pattern as the range pair: true selects Supply_10 and false selects Supply_24.
		/// </summary>
		internal virtual bool Prop_Input_Excitation {
			get {
				return Input_rb_Typ_Process_Supply_10.Checked;
			}
			set {
				if(value == true) {
					Input_rb_Typ_Process_Supply_24.Checked = false;
					Input_rb_Typ_Process_Supply_10.Checked = true;
				} else {
					Input_rb_Typ_Process_Supply_24.Checked = true;
					Input_rb_Typ_Process_Supply_10.Checked = false;
				}
			}
		}
		/// <summary>
		/// Codes map as J 0, K 1, T 2, R 3, S 4 and E 5. Unknown values and an empty selection both
		/// fall back to J.
		/// </summary>
		internal virtual int Prop_Input_TC {
			get {
				if(Input_rb_Typ_Thermo_Typ_J.Checked)
					return 0;
				else if(Input_rb_Typ_Thermo_Typ_K.Checked)
					return 1;
				else if(Input_rb_Typ_Thermo_Typ_T.Checked)
					return 2;
				else if(Input_rb_Typ_Thermo_Typ_R.Checked)
					return 3;
				else if(Input_rb_Typ_Thermo_Typ_S.Checked)
					return 4;
				else if(Input_rb_Typ_Thermo_Typ_E.Checked)
					return 5;
				else
					return 0;
			}
			set {
				switch(value) {
					case 0:
						Input_rb_Typ_Thermo_Typ_J.Checked = true;
						break;
					case 1:
						Input_rb_Typ_Thermo_Typ_K.Checked = true;
						break;
					case 2:
						Input_rb_Typ_Thermo_Typ_T.Checked = true;
						break;
					case 3:
						Input_rb_Typ_Thermo_Typ_R.Checked = true;
						break;
					case 4:
						Input_rb_Typ_Thermo_Typ_S.Checked = true;
						break;
					case 5:
						Input_rb_Typ_Thermo_Typ_E.Checked = true;
						break;
					default:
						Input_rb_Typ_Thermo_Typ_J.Checked = true;
						break;
				}
			}
		}
		/// <summary>
		/// The PT100 and thermocouple groups each have their own Fahrenheit button. The getter
		/// reads the PT100 one only when the input type is 3 and reads the thermocouple one for
		/// every other type, so the setter writes both to keep them in step.
		/// </summary>
		internal virtual bool Prop_Input_Temp_Scale {
			get {
				if(Prop_Input_Type == 3)
					return Input_rb_Typ_PT100_Scale_F.Checked;
				else
					return Input_rb_Typ_Thermo_Scale_F.Checked;
			}
			set {
				if(value == true) {
					Input_rb_Typ_PT100_Scale_F.Checked = true;
					Input_rb_Typ_Thermo_Scale_F.Checked = true;
				} else {
					Input_rb_Typ_PT100_Scale_C.Checked = true;
					Input_rb_Typ_Thermo_Scale_C.Checked = true;
				}
			}
		}
		/// <summary>
		/// True selects ampere and false selects volt. Only the target button is set, and the radio
		/// group unchecks its partner.
		/// </summary>
		internal virtual bool Prop_Input_Process {
			get {
				return Input_rb_Typ_Process_Input_Amper.Checked;
			}
			set {
				if(value == true) {
					Input_rb_Typ_Process_Input_Amper.Checked = true;
				} else {
					Input_rb_Typ_Process_Input_Volt.Checked = true;
				}
			}
		}
		/// <summary>
		/// Low brightness is encoded as 6 and anything else as 15. Any set value other than 6
		/// selects high, so setting 10 reads back as 15.
		/// </summary>
		internal virtual int Prop_Disp_Bright {
			get {
				if(Display_Konfig_rb_Bright_Low.Checked)
					return 6;
				else
					return 15;
			}
			set {
				if(value == 6)
					Display_Konfig_rb_Bright_Low.Checked = true;
				else
					Display_Konfig_rb_Bright_High.Checked = true;
			}
		}
		#endregion
		#region Hilfsfunktionen
#pragma warning disable MSAFuncs     // Modularisation                            FUNC_2
		/// <summary>
		/// Setzt nach bedarf die Anzeige der Genauigkeit neu.
		/// sowohl in den verschiedenen Parametern als auch im Grid.
		/// </summary>
		internal virtual bool SetNewDecimalpoint(bool FromParameter) {
			// Two precisions are used: DecimalPoint for display values (analog limits, setpoints,
			// grid output column) and the input-scale places for the grid input column.
			// FromParameter picks the parameter object or the GUI as source.
			int DecimalPoint;
			if(FromParameter)//Von Parameter oder von Auswahlliste
				DecimalPoint = _Parameter.Disp_Decimalpoint.Value;
			else
				DecimalPoint = Display_Konfig_lst_DezimalPoints.SelectedIndex;

			int CurrentDecimalPlaceInputScale = GetDecimalPointInputScales(FromParameter);

			// These fields are read by DISP_list_CountLinPoints_SelectedIndexChanged when it
			// formats rebuilt rows.
			CurrentDecimalPoint = DecimalPoint;
			CurrentDecimalPointDisplayInput = CurrentDecimalPlaceInputScale;

			double dTemp;
			// The range is 99999 shifted by the decimal places, so 2 places give a maximum of
			// 999.99 and a minimum of -999.99.
			decimal NeweMax = new decimal(99999) * (decimal)Math.Pow(10, -DecimalPoint);
			decimal NeweMin = NeweMax * (decimal)-1;
			// Setze die neue Stellenzahl in den Textfeldern im Analogpanel
			Analog_nud_Hi.NewDecimaPlace(DecimalPoint, NeweMin);
			// The analog fields receive only the lower bound, while the setpoint controls below
			// get both bounds.
			Analog_nud_Lo.NewDecimaPlace(DecimalPoint, NeweMin);
			// Stelle in den Grenzwerten anpassen
			Setpoints_uc_1.NewDecimalPlace(DecimalPoint, NeweMin, NeweMax);
			Setpoints_uc_2.NewDecimalPlace(DecimalPoint, NeweMin, NeweMax);
			Setpoints_uc_3.NewDecimalPlace(DecimalPoint, NeweMin, NeweMax);
			Setpoints_uc_4.NewDecimalPlace(DecimalPoint, NeweMin, NeweMax);
			// Stelle im Grid anpassen
			QUAREBEXDataGridNumericUpDownBoxColumn _QUAREBEXDataGridNumericUpDownBoxColumn =
				Display_Konfig_dgw_LinPoints.Columns[0] as QUAREBEXDataGridNumericUpDownBoxColumn;
			QUAREBEXDataGridNumericUpDownBoxColumn _QUAREBEXDataGridNumericUpDownBoxColumn2 =
				Display_Konfig_dgw_LinPoints.Columns[1] as QUAREBEXDataGridNumericUpDownBoxColumn;
			// The old places of each column are captured before being overwritten, because the
			// rescaling factors below depend on them.
			int iTemp;
			iTemp = _QUAREBEXDataGridNumericUpDownBoxColumn.DecimalPlaces;
			_QUAREBEXDataGridNumericUpDownBoxColumn.DecimalPlaces = CurrentDecimalPlaceInputScale;
			// For example, 4 input-scale places give ±9.9999.
			_QUAREBEXDataGridNumericUpDownBoxColumn.Maximum = new decimal(99999) * (decimal)Math.Pow(10, -CurrentDecimalPlaceInputScale);
			_QUAREBEXDataGridNumericUpDownBoxColumn.Minimum = _QUAREBEXDataGridNumericUpDownBoxColumn.Maximum * (decimal)-1;
			// Bereich beim Outputwert wird anders bestimmt als beim Input
			int iTemp2 = _QUAREBEXDataGridNumericUpDownBoxColumn2.DecimalPlaces;
			_QUAREBEXDataGridNumericUpDownBoxColumn2.DecimalPlaces = DecimalPoint;
			_QUAREBEXDataGridNumericUpDownBoxColumn2.Minimum = NeweMin;
			// The minimum is set first and the maximum is its negation, giving a symmetric range.
			_QUAREBEXDataGridNumericUpDownBoxColumn2.Maximum = _QUAREBEXDataGridNumericUpDownBoxColumn2.Minimum * (decimal)-1;

			// The group separator is emptied so the "N" format inserts no thousands separators.
			// The current culture's decimal separator is kept so double.Parse can read the cells
			// back.
			NumberFormatInfo nf1 = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
			//Create a new numberformat info without numbergroupseparator since we need to be independent from local settings
			NumberFormatInfo nf = new NumberFormatInfo();
			nf.NumberGroupSeparator = "";
			nf.NumberDecimalSeparator = nf1.NumberDecimalSeparator;
			//Adjust grid value stripped decimals are stored fixed length decimalized
			double factorOld = Math.Pow(10, (iTemp - CurrentDecimalPlaceInputScale));
			double factorNew = Math.Pow(10, (iTemp2 - DecimalPoint));
			// Every cell must hold a value that parses in the current culture.
			for(int t = 0; t < Display_Konfig_dgw_LinPoints.RowCount; t++) {
				// Each inner loop runs exactly once: the first handles column 0 with factorOld and
				// the second handles column 1 with factorNew.
				for(int ut1 = 0; ut1 < 1; ut1++) {
					dTemp = double.Parse(Display_Konfig_dgw_LinPoints.Rows[t].Cells[ut1].Value.ToString());
					dTemp = dTemp * factorOld;
					Display_Konfig_dgw_LinPoints.Rows[t].Cells[ut1].Value = dTemp.ToString("N" + CurrentDecimalPlaceInputScale, nf); ;
				}
				for(int ut1 = 1; ut1 < 2; ut1++) {
					dTemp = double.Parse(Display_Konfig_dgw_LinPoints.Rows[t].Cells[ut1].Value.ToString());
					dTemp = dTemp * factorNew;
					Display_Konfig_dgw_LinPoints.Rows[t].Cells[ut1].Value = dTemp.ToString("N" + DecimalPoint, nf); ;
				}
			}
			return true;
		}
		/// <summary>
		/// Setzt die Anzahl der Stellen des Integratorfaktors neu.
		/// </summary>
		internal virtual bool SetIntegratorFactorDecimalPoint(int NewDecPoint) {
			// This value is negative, e.g. 2 places give -999.99, matching the lower-bound
			// argument passed to NewDecimaPlace in SetNewDecimalpoint.
			decimal NeweMax = new decimal(99999) * (decimal)Math.Pow(10, -NewDecPoint) * (decimal)-1;

			Display_Integrator_nud_Factor.NewDecimaPlace(NewDecPoint, NeweMax);

			return true;
		}
		/// <summary>
		/// Ermittelt die Anzahl der Stellen im Display basierend auf dem Inputscaling
		/// der Wert wird zb benötigt um die Flowgrenzen im Grid zu konfigurieren.
		/// Dazu gibt es noch eine zweite Funktion die die anderen Grenzen konfiguriert.
		/// </summary>
		/// <param name="FromParameter">Muss true sein wenn bereits Parameter eingelesen
		/// wurden, ansonsten false steht für parameter aus der GUI.</param>
		/// <returns>Ergebnis von GetDisplayInputDecimalPlace oder eine Fest hinterlegte Stellenzahl</returns>
		internal virtual int GetDecimalPointInputScales(bool FromParameter) {
			// In the GUI branch, process gives 4 places for Range_1 and 3 otherwise, and load
			// gives 2 for 300 and 3 otherwise. Pot gives 3, and thermo, PT100 or no selection give
			// 4.
			if(FromParameter) {
				return _Parameter.GetDisplayInputDecimalPlace();
			} else {
				if(Input_rb_Typ_Process.Checked) {
					if(Input_rb_Typ_Process_Range_1.Checked) {
						return 4;
					} else {
						return 3;
					}
				} else if(Input_rb_Typ_Load.Checked) {
					if(Input_rb_Typ_Load_300.Checked) {
						return 2;
					} else {
						return 3;
					}
				} else if(Input_rb_Typ_Pot.Checked) {
					return 3;
				} else {
					return 4;
				}
			}
		}
		/// <summary>
		/// initialisiert das DataGridView Display_Konfig_dgw_LinPoints.
		/// Ausgelagert damit im Designer kein Fehler angezeigt wird.
		/// </summary>
		internal virtual bool InitGridView_Display_Konfig_dgw_LinPoints() {

			// Rows and columns are cleared first so the two columns built here are always at
			// indexes 0 and 1, which the other methods rely on.
			Display_Konfig_dgw_LinPoints.Rows.Clear();
			Display_Konfig_dgw_LinPoints.Columns.Clear();


			QUAREBEXDataGridNumericUpDownBoxColumn _QUAREBEXDataGridNumericUpDownBoxColumn = new QUAREBEXDataGridNumericUpDownBoxColumn();


			_QUAREBEXDataGridNumericUpDownBoxColumn.HeaderText = resouren.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_0;
			_QUAREBEXDataGridNumericUpDownBoxColumn.DecimalPlaces = 3;
			// A scale of 3 makes this 99.999.
			_QUAREBEXDataGridNumericUpDownBoxColumn.Maximum = new decimal(99999, 0, 0, false, 3); //99,999
			_QUAREBEXDataGridNumericUpDownBoxColumn.Minimum = _QUAREBEXDataGridNumericUpDownBoxColumn.Maximum * (decimal)-1;
			_QUAREBEXDataGridNumericUpDownBoxColumn.Width = 60;

			Display_Konfig_dgw_LinPoints.Columns.Add(_QUAREBEXDataGridNumericUpDownBoxColumn);

			ZaldeRel.Bases.UI.QUAREBEXDataGridNumericUpDownBoxColumn c2 = new ZaldeRel.Bases.UI.QUAREBEXDataGridNumericUpDownBoxColumn();

			c2.HeaderText = resouren.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_1;
			c2.DecimalPlaces = 3;
			c2.Maximum = new decimal(99999, 0, 0, false, 3);//99,999
			// The minimum is taken from the first column's maximum, so both columns start at
			// ±99.999 with 3 places.
			c2.Minimum = _QUAREBEXDataGridNumericUpDownBoxColumn.Maximum * (decimal)-1;
			c2.Width = 60;

			Display_Konfig_dgw_LinPoints.Columns.Add(c2);

			// Every cell edit reports ValuesChanged.
			Display_Konfig_dgw_LinPoints.CellValueChanged += Display_Konfig_dgw_LinPoints_CellValueChanged;

			return true;

		}
#pragma warning restore MSAFuncs     // Modularisation                            FUNC_2
		#endregion
		#region ControlEvents
		internal virtual void DISP_list_CountLinPoints_SelectedIndexChanged(object sender, System.EventArgs e) {
			// List index 0 stands for two rows, so the row count is the index plus 2.
			int iNewLineAnz = 0;
			int i;
			//Neue anzahl der Eingesetellten Zeilen abrufen
			iNewLineAnz = Display_Konfig_lst_LinPoints.SelectedIndex + 2;
			#region In / Out Werte zwischenspeichern
			// Values are cached as floats before Rows.Clear discards them. Kept rows reuse them,
			// and extra rows are filled from the parameter object.
			float[] f_in = new float[Display_Konfig_dgw_LinPoints.Rows.Count];
			float[] f_out = new float[Display_Konfig_dgw_LinPoints.Rows.Count];
			for(i = 0; i < Display_Konfig_dgw_LinPoints.Rows.Count; i++) {
				f_in[i] = float.Parse(Display_Konfig_dgw_LinPoints.Rows[i].Cells[0].Value.ToString());
				f_out[i] = float.Parse(Display_Konfig_dgw_LinPoints.Rows[i].Cells[1].Value.ToString());
			}
			#endregion
			#region UI-Refresh
			//Grid loeschen
			Display_Konfig_dgw_LinPoints.Rows.Clear();
			// Groesse abhaengig von der Skalierung anpassen
			if(this.AutoScaleDimensions.Height == 13) {
				if(iNewLineAnz > 6) {
					Display_Konfig_dgw_LinPoints.Width = 187;
					Display_Konfig_dgw_LinPoints.Height = 155;
				} else {
					Display_Konfig_dgw_LinPoints.Width = 192;
					Display_Konfig_dgw_LinPoints.Height = 24 + iNewLineAnz * 22;
					Display_Konfig_dgw_LinPoints.Columns[0].Width = 70;
					Display_Konfig_dgw_LinPoints.Columns[1].Width = 70;
				}
			} else {
				Display_Konfig_dgw_LinPoints.Dock = DockStyle.Fill;
				Display_Konfig_dgw_LinPoints.Columns[0].Width = 90;
				Display_Konfig_dgw_LinPoints.Columns[1].Width = 90;
			}
			//Reihen Wieder einfügen und mit vorhanden Werten Füllen, wenn keine Werte vorhanden dann mit Standardwerten vorbelegen
			NumberFormatInfo nf1 = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
			//Create a new numberformat info without numbergroupseparator since we need to be independent from local settings
			NumberFormatInfo nf = new NumberFormatInfo();
			nf.NumberGroupSeparator = "";
			nf.NumberDecimalSeparator = nf1.NumberDecimalSeparator;

			// Rows beyond the cached count take Disp_Inp_P[i] and Disp_Out_P[i] from the parameter
			// object. All values use the stored precision fields, and header cells show 1-based
			// row numbers.
			for(i = 0; i < iNewLineAnz; i++) {
				if(f_in.Length > i) {
					Display_Konfig_dgw_LinPoints.Rows.Add(new object[] { f_in[i].ToString("F" + CurrentDecimalPointDisplayInput, nf), f_out[i].ToString("F" + CurrentDecimalPoint, nf) });
				} else {
					Display_Konfig_dgw_LinPoints.Rows.Add(new object[] { _Parameter.Disp_Inp_P[i].ToGUIString(CurrentDecimalPointDisplayInput), _Parameter.Disp_Out_P[i].ToGUIString(CurrentDecimalPoint) });
				}
				Display_Konfig_dgw_LinPoints.Rows[i].HeaderCell.Value = (i + 1).ToString();
			}
			#endregion
		}
		/// <summary>
		/// Recalculation from the GUI runs only once IsInit is set.
		/// </summary>
		internal virtual void DISP_list_Dezimal_SelectedIndexChanged(object sender, System.EventArgs e) {
			if(IsInit)
				this.SetNewDecimalpoint(false);
		}
		internal virtual void Vol_list_Dezimal_SelectedIndexChanged(object sender, System.EventArgs e) {
			if(IsInit)
				this.SetNewDecimalpoint(false);
		}
		/// <summary>
		/// Any shape other than NoForm forces the integrator off and enables measure 1 and the
		/// decimal group. Only Tank enables measures 2 and 3.
		/// </summary>
		internal virtual void Vol_rb_Shape_NoForm_CheckedChanged(object sender, System.EventArgs e) {
			bool bDisMeasure1 = false;
			bool bDisMeasureTank = false;
			if(!Display_Volumen_rb_Shape_NoForm.Checked) {
				bDisMeasure1 = true;
				Display_Integrator_rb_Off.Checked = true;
			}
			if(Display_Volumen_rb_Shape_Tank.Checked) {
				bDisMeasureTank = true;
			}
			Display_Volumen_gb_Meas_1.Enabled = bDisMeasure1;
			Display_Volumen_gb_DecimalPoint.Enabled = bDisMeasure1;
			Display_Volumen_gb_Meas_2.Enabled = bDisMeasureTank;
			Display_Volumen_gb_Meas_3.Enabled = bDisMeasureTank;
			if(IsInit)
				this.SetNewDecimalpoint(false);
		}
		/// <summary>
		/// Turning the integrator on forces shape NoForm, so shape and integrator never stay active
		/// together through these handlers.
		/// </summary>
		internal virtual void Integrator_rb_On_CheckedChanged(object sender, System.EventArgs e) {
			bool bEnable = false;
			if(Display_Integrator_rb_On.Checked) {
				bEnable = true;
				Display_Volumen_rb_Shape_NoForm.Checked = true;
			}
			Display_Integrator_gb_Taktgeber.Enabled = bEnable;
			Display_Integrator_gb_Factor.Enabled = bEnable;
			Display_Integrator_gb_TotalisatorDecimalpoints.Enabled = bEnable;
			Display_Integrator_gb_FactorDecimalpoints.Enabled = bEnable;
			Display_Integrator_gb_LowCut.Enabled = bEnable;
		}
		/// <summary>
		/// The list index is used directly as the number of decimal places.
		/// </summary>
		internal virtual void Display_Integrator_lst_FactorDecPoint_SelectedIndexChanged(object sender, System.EventArgs e) {
			SetIntegratorFactorDecimalPoint(Display_Integrator_lst_FactorDecPoint.SelectedIndex);
		}
		/// <summary>
		/// The user code is formatted as four digits with leading zeros, so 42 must be typed as
		/// "0042". A match hides the password group and shows the lock and tara groups. A mismatch
		/// selects the text and shows the miss label.
		/// </summary>
		internal virtual void Lock_btn_OK_Click(object sender, System.EventArgs e) {
			if(_Parameter.Secure_UserCode.Value.ToString("D4") == Lock_txt_Pwd.Text) {
				Lock_gb_Pwd.Visible = false;
				Lock_gb_Locks.Visible = true;
				Lock_gb_Tara.Visible = true;
			} else {
				Lock_txt_Pwd.SelectAll();
				Lock_txt_Pwd.Focus();
				Lock_lbl_Pwd_Miss.Visible = true;
			}
		}
		/// <summary>
		/// Enter is consumed, focus moves to the check button, and the same check runs, which does
		/// not read its arguments.
		/// </summary>
		internal virtual void Lock_text_pass_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if(e.KeyCode == Keys.Return) {
				e.Handled = true;
				this.Lock_btn_Check_Pwd.Focus();
				Lock_btn_OK_Click(null, null);
			}
		}
		/// <summary>
		/// All eleven lock checkboxes follow the All box. Changing an individual box does not
		/// update All.
		/// </summary>
		internal virtual void Lock_chk_All_CheckedChanged(object sender, System.EventArgs e) {
			Lock_chk_1.Checked = Lock_chk_All.Checked;
			Lock_chk_2.Checked = Lock_chk_All.Checked;
			Lock_chk_3.Checked = Lock_chk_All.Checked;
			Lock_chk_4.Checked = Lock_chk_All.Checked;
			Lock_chk_5.Checked = Lock_chk_All.Checked;
			Lock_chk_6.Checked = Lock_chk_All.Checked;
			Lock_chk_7.Checked = Lock_chk_All.Checked;
			Lock_chk_8.Checked = Lock_chk_All.Checked;
			Lock_chk_9.Checked = Lock_chk_All.Checked;
			Lock_chk_10.Checked = Lock_chk_All.Checked;
			Lock_chk_11.Checked = Lock_chk_All.Checked;
		}
		/// <summary>
		/// CheckedChanged fires for both buttons of a pair, so only the newly checked one acts. It
		/// switches the range captions between the volt and mA resources.
		/// </summary>
		internal virtual void Input_Radiobuttons_Engang_CheckedChanged(object sender, System.EventArgs e) {
			RadioButton rb = (RadioButton)sender;
			if(!rb.Checked)
				return;

			if(rb.Equals(Input_rb_Typ_Process_Input_Volt)) {
				Input_rb_Typ_Process_Range_1.Text = resouren.PARA9180_Input_rb_Typ_Process_Range_1_V;
				Input_rb_Typ_Process_Range_10.Text = resouren.PARA9180_Input_rb_Typ_Process_Range_10_V;
			} else if(rb.Equals(Input_rb_Typ_Process_Input_Amper)) {
				Input_rb_Typ_Process_Range_1.Text = resouren.PARA9180_Input_rb_Typ_Process_Range_1_MA;
				Input_rb_Typ_Process_Range_10.Text = resouren.PARA9180_Input_rb_Typ_Process_Range_20_MA;
			}
		}
		/// <summary>
		/// Everything is first hidden or disabled, then re-enabled by type. Process gets its group
		/// and all four controls, pot the four controls without a group, and load its group and
		/// both decimal lists. PT100 and thermo get only their group, leaving integrator and shape
		/// disabled.
		/// </summary>
		internal virtual void Input_Radiobuttons_Typ_CheckedChanged(object sender, System.EventArgs e) {
			RadioButton rb = sender as RadioButton;
			if(rb == null || !rb.Checked)
				return;

			Input_gb_Typ_Load.Visible = false;
			Input_gb_Typ_PT100.Visible = false;
			Input_gb_Typ_Process.Visible = false;
			Input_gb_Typ_Thermo.Visible = false;
			Display_Integrator_gb_EinAus.Enabled = false;
			Display_Volumen_gb_Shape.Enabled = false;
			Display_Konfig_lst_DezimalPoints.Enabled = false;
			Display_Integrator_lst_TotalisatorDecPoint.Enabled = false;
			if(rb.Equals(Input_rb_Typ_Process)) {
				Input_gb_Typ_Process.Visible = true;
				Display_Integrator_gb_EinAus.Enabled = true;
				Display_Volumen_gb_Shape.Enabled = true;
				Display_Konfig_lst_DezimalPoints.Enabled = true;
				Display_Integrator_lst_TotalisatorDecPoint.Enabled = true;
			} else if(rb.Equals(Input_rb_Typ_Pot)) {
				Display_Integrator_gb_EinAus.Enabled = true;
				Display_Volumen_gb_Shape.Enabled = true;
				Display_Konfig_lst_DezimalPoints.Enabled = true;
				Display_Integrator_lst_TotalisatorDecPoint.Enabled = true;
			} else if(rb.Equals(Input_rb_Typ_Load)) {
				Input_gb_Typ_Load.Visible = true;
				Display_Konfig_lst_DezimalPoints.Enabled = true;
				Display_Integrator_lst_TotalisatorDecPoint.Enabled = true;
			} else if(rb.Equals(Input_rb_Typ_PT100)) {
				Input_gb_Typ_PT100.Visible = true;
			} else if(rb.Equals(Input_rb_Typ_Thermo)) {
				Input_gb_Typ_Thermo.Visible = true;
			}
			// Passing rb lets the resolution handler sync the decimal lists, which it does only
			// when PT100 or thermo is checked.
			Input_Radiobuttons_Typ_XXX_Resolution_CheckedChanged(rb, new EventArgs());
			if(IsInit)
				this.SetNewDecimalpoint(false);
		}
		internal virtual void Input_Radiobuttons_Typ_XXX_Resolution_CheckedChanged(object sender, System.EventArgs e) {
			if(!((RadioButton)sender).Checked)
				return;

			// A resolution of 0.1 selects 1 decimal and passes -9.9 to the offset field. Otherwise
			// 0 decimals and -99 are used.
			if(Input_rb_Typ_PT100.Checked) {
				if(Input_rb_Typ_PT100_Resolution_01.Checked) {
					SetDecimalstelleWegenAufloessungsaenderung(1);
					this.Input_nud_Typ_PT100_Offset.NewDecimaPlace(1, -9.9m);
				} else {
					SetDecimalstelleWegenAufloessungsaenderung(0);
					this.Input_nud_Typ_PT100_Offset.NewDecimaPlace(0, -99);
				}
			} else if(Input_rb_Typ_Thermo.Checked) {

				if(Input_rd_Typ_Thermo_Resolution_01.Checked) {
					SetDecimalstelleWegenAufloessungsaenderung(1);

					this.Input_nud_Typ_Thermo_Offset.NewDecimaPlace(1, -9.9m);
				} else {
					SetDecimalstelleWegenAufloessungsaenderung(0);
					this.Input_nud_Typ_Thermo_Offset.NewDecimaPlace(0, -99);
				}
			}
		}
		/// <summary>
		/// Stellt bei änderung der Auflösung von Temperatur auf Dezimal um die Anzahl der angezeigten Stellen
		/// richtig anzuzeigen.
		/// </summary>
		internal virtual void SetDecimalstelleWegenAufloessungsaenderung(int Stelle) {
			// The list index equals the number of decimal places, so both lists move to Stelle.
			Display_Konfig_lst_DezimalPoints.SelectedIndex = Stelle;
			Display_Integrator_lst_TotalisatorDecPoint.SelectedIndex = Stelle;
		}
		private void Display_Konfig_dgw_LinPoints_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			this.ValuesChanged();
		}
		/// <summary>
		/// Only the newly checked button triggers, giving one recalculation per switch.
		/// </summary>
		internal virtual void Input_rb_Typ_Process_Range_XXX_CheckedChanged(object sender, System.EventArgs e) {
			RadioButton rb = sender as RadioButton;
			if(rb != null && rb.Checked && IsInit)
				this.SetNewDecimalpoint(false);
		}
		/// <summary>
		/// Same single-trigger rule for the load buttons.
		/// </summary>
		internal virtual void Input_rb_Typ_Load_xxx_CheckedChanged(object sender, System.EventArgs e) {
			RadioButton rb = sender as RadioButton;
			if(rb != null && rb.Checked && IsInit)
				this.SetNewDecimalpoint(false);
		}
		/// <summary>
		/// Disabling the group forces Off so the integrator cannot stay on while disabled, e.g. for
		/// PT100 or thermocouple input.
		/// </summary>
		internal virtual void Display_Integrator_gb_EinAus_EnabledChanged(object sender, System.EventArgs e) {
			if(!Display_Integrator_gb_EinAus.Enabled)
				Display_Integrator_rb_Off.Checked = true;
		}
		/// <summary>
		/// Disabling the shape group forces NoForm in the same way.
		/// </summary>
		internal virtual void Display_Volumen_gb_Shape_EnabledChanged(object sender, System.EventArgs e) {
			if(!Display_Volumen_gb_Shape.Enabled)
				Display_Volumen_rb_Shape_NoForm.Checked = true;
		}
		#endregion
		#region Dispose
		/// <summary>
		/// Designer components are disposed only on explicit disposal, before the base cleanup.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
	}

}
