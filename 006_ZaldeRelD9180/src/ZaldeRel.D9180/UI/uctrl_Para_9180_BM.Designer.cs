namespace ZaldeRel.D9180.UI
{
    using System.Windows.Forms;
    
    public partial class uctrl_Para_9180_BM : ZaldeRel.Bases.UI.ParameterControl
    {
        public override void SetTestEmpfang(string ConfigString)
        {
            if (ZaldeRel.Bases.AppGlobal.AppProgSettings.IsEntwicklerVersion)
            {
                this.Test_txt_Test_Empfang.Text = ConfigString;
            }
        }
        
        // ---------------------------------------
        public override void SetTestSend(string ConfigString)
        {
            if (ZaldeRel.Bases.AppGlobal.AppProgSettings.IsEntwicklerVersion)
            {
                this.Test_txt_Test_Senden.Text = ConfigString;
            }
        }
        
        // ---------------------------------------
        public override bool CallHelp(System.Windows.Forms.Form Caller)
        {
            
            string RessourceID;
            
            if (this.tab_9180.SelectedTab.Equals(this.Input_tp))
            // Prozess
            {
                RessourceID = "HELP_Parameter_9180_Input";
            }
            else if (this.tab_9180.SelectedTab.Equals(this.Display_tp))
            // Anzeige
            {
                RessourceID = "HELP_Parameter_9180_Display";
            }
            else if (this.tab_9180.SelectedTab.Equals(this.Setpoints_tp))
            //Grenzwerte
            {
                RessourceID = "HELP_Parameter_9180_Setpoints";
            }
            else if (this.tab_9180.SelectedTab.Equals(this.Analog_tp))
            // Analogausgang
            {
                RessourceID = "HELP_Parameter_9180_Analog";
            }
            else if (this.tab_9180.SelectedTab.Equals(this.Logic_tp))
            // Logischer Ausgang
            {
                RessourceID = "HELP_Parameter_9180_Logic";
            }
            else if (this.tab_9180.SelectedTab.Equals(this.Lock_tp))
            // Sperren
            {
                RessourceID = "HELP_Parameter_9180_Lock";
            }
            else
            {
                RessourceID = "HELP_Parameter_9180_Info";
            }
            
            ZaldeRel.Bases.AppGlobal.AppProgSettings.ShowHelpRes(Caller, RessourceID);
            return true;
        }
        
        // ---------------------------------------
        internal virtual bool SetNewDecimalpoint(bool FromParameter)
        {
            int DecPoint;
            int DecPointVol;
            int DecPointInpAn;
            
            if (FromParameter)
            {
                DecPoint = this._Parameter.Disp_Decimalpoint.Value;
            }
            else
            {
                DecPoint = this.Display_Konfig_lst_DezimalPoints.SelectedIndex;
            }
            
            if (FromParameter)
            {
                if ((this._Parameter.VOL_Shape.Value == ((byte) (0))))
                {
                    DecPointVol = this._Parameter.Disp_Decimalpoint.Value;
                }
                else
                {
                    DecPointVol = this._Parameter.VOL_Decimalpoint.Value;
                }
            }
            else if (this.Display_Volumen_rb_Shape_NoForm.Checked)
            {
                DecPointVol = this.Display_Konfig_lst_DezimalPoints.SelectedIndex;
            }
            else
            {
                DecPointVol = this.Display_Volumen_lst_DezimalPoint.SelectedIndex;
            }
            
            if (FromParameter)
            {
                DecPointInpAn = this.GetDecimalPointInputScales(true);
            }
            else
            {
                DecPointInpAn = this.GetDecimalPointInputScales(false);
            }
            
            this.CurrentDecimalPoint = DecPointVol;
            this.CurrentDecimalPointVolumen = DecPoint;
            this.CurrentDecimalPointDisplayInput = DecPointInpAn;
            
            decimal NewMax = new decimal(99999) * ((decimal)(System.Math.Pow(10, (-1 * DecPoint))));
            decimal NewMin = NewMax * -1;
            
            // Volumen, Durchmesser 1, 2 und Länege
            this.Display_Volumen_nud_Diam_1.NewDecimaPlace(DecPoint, NewMin);
            this.Display_Volumen_nud_Diam_2.NewDecimaPlace(DecPoint, NewMin);
            this.Display_Volumen_nud_Diam_3.NewDecimaPlace(DecPoint, NewMin);
            this.Display_Volumen_nud_Len_1.NewDecimaPlace(DecPoint, NewMin);
            this.Display_Volumen_nud_Len_2.NewDecimaPlace(DecPoint, NewMin);
            this.Display_Volumen_nud_Len_3.NewDecimaPlace(DecPoint, NewMin);
            
            NewMax = new decimal(99999) * ((decimal)(System.Math.Pow(10, (-1 * DecPointVol))));
            NewMin = NewMax * -1;
            
            // Analog LO und Hi
            this.Analog_nud_Hi.NewDecimaPlace(DecPointVol, NewMin);
            this.Analog_nud_Lo.NewDecimaPlace(DecPointVol, NewMin);
            
            // Alle USerControl Grenzwert
            this.Setpoints_uc_1.NewDecimalPlace(DecPointVol, NewMin, NewMax);
            this.Setpoints_uc_2.NewDecimalPlace(DecPointVol, NewMin, NewMax);
            this.Setpoints_uc_3.NewDecimalPlace(DecPointVol, NewMin, NewMax);
            this.Setpoints_uc_4.NewDecimalPlace(DecPointVol, NewMin, NewMax);
            
            // Grid View in display konfig
            ZaldeRel.Bases.UI.QUAREBEXDataGridNumericUpDownBoxColumn ColOutputGB = this.Display_Konfig_dgw_LinPoints.Columns[0] as ZaldeRel.Bases.UI.QUAREBEXDataGridNumericUpDownBoxColumn;
            ZaldeRel.Bases.UI.QUAREBEXDataGridNumericUpDownBoxColumn ColOutputAN = this.Display_Konfig_dgw_LinPoints.Columns[1] as ZaldeRel.Bases.UI.QUAREBEXDataGridNumericUpDownBoxColumn;
            
            int alterDecimalPointInputScales = ColOutputGB.DecimalPlaces;
            ColOutputGB.DecimalPlaces = DecPointInpAn;
            ColOutputGB.Maximum = (new decimal(99999)) * (((decimal)(System.Math.Pow(10, (-1 * DecPointInpAn))))); // alle 9999
            ColOutputGB.Minimum = ColOutputGB.Maximum * -1;
            
            int alterDecimalPointOutputAnalog = ColOutputAN.DecimalPlaces;
            ColOutputAN.DecimalPlaces = DecPointVol;
            ColOutputAN.Minimum = NewMin;
            ColOutputAN.Maximum = ColOutputAN.Minimum * -1;
            
            System.Globalization.NumberFormatInfo DefaultCultur = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
            System.Globalization.NumberFormatInfo NumberFormatInfo = new System.Globalization.NumberFormatInfo();
            NumberFormatInfo.NumberGroupSeparator = "";
            NumberFormatInfo.NumberDecimalSeparator = DefaultCultur.NumberDecimalSeparator;
            
            double multiFakInputGB = System.Math.Pow(10, (alterDecimalPointInputScales - DecPointInpAn));
            double multiFakInputAN = System.Math.Pow(10, (alterDecimalPointOutputAnalog - DecPointVol));
            
            double Value;
            for (int row = 0; (row < this.Display_Konfig_dgw_LinPoints.RowCount); row++)
            {
                for (int col = 0; (col < 1); col++)
                {
                    Value = double.Parse(this.Display_Konfig_dgw_LinPoints.Rows[row].Cells[col].Value.ToString());
                    Value = (Value * multiFakInputGB);
                    this.Display_Konfig_dgw_LinPoints.Rows[row].Cells[col].Value = Value.ToString(("N" 
                                        + DecPointInpAn), NumberFormatInfo);
                }
                
                for (int col = 1; (col < 2); col++)
                {
                    Value = double.Parse(this.Display_Konfig_dgw_LinPoints.Rows[row].Cells[col].Value.ToString());
                    Value = (Value * multiFakInputAN);
                    this.Display_Konfig_dgw_LinPoints.Rows[row].Cells[col].Value = Value.ToString(("N" 
                                        + DecPointVol), NumberFormatInfo);
                }
            }
            return true;
        }
        
        internal virtual bool SetIntegratorFactorDecimalPoint(int NewDecPoint)
        {
            decimal MAX;
            MAX = (((new decimal(99999)) 
                        * (((decimal)(System.Math.Pow(10, (-1 * NewDecPoint))))))    
                        * decimal.MinusOne);
            this.Display_Integrator_nud_Factor.NewDecimaPlace(NewDecPoint, MAX);
            return true;
        }
        
        internal virtual int GetDecimalPointInputScales(bool FromParameter)
        {
            int DecPointInpAn;

            if (FromParameter)
            {
                DecPointInpAn = this._Parameter.GetDisplayInputDecimalPlace();
            }
            else
            {
                if (this.Input_rb_Typ_Process.Checked)
                {
                    if (this.Input_rb_Typ_Process_Range_1.Checked)
                    {
                        DecPointInpAn = 4;
                    }
                    else
                    {
                        DecPointInpAn = 3;
                    }
                }
                else if (this.Input_rb_Typ_Load.Checked)
                {
                    if (this.Input_rb_Typ_Load_300.Checked)
                    {
                        DecPointInpAn = 2;
                    }
                    else
                    {
                        DecPointInpAn = 3;
                    }
                }
                else if (this.Input_rb_Typ_Pot.Checked)
                {
                    DecPointInpAn = 3;
                }
                else
                {
                    DecPointInpAn = 4;
                }
            }

            return DecPointInpAn;
        }
        
        internal virtual bool InitGridView_Display_Konfig_dgw_LinPoints()
        {
            this.Display_Konfig_dgw_LinPoints.Rows.Clear();
            this.Display_Konfig_dgw_LinPoints.Columns.Clear();

            // Spalten zufügen Kennlinie
            ZaldeRel.Bases.UI.QUAREBEXDataGridNumericUpDownBoxColumn ColInputGB = new ZaldeRel.Bases.UI.QUAREBEXDataGridNumericUpDownBoxColumn();
            ColInputGB.HeaderText = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_0;
            ColInputGB.DecimalPlaces = 3;
            ColInputGB.Maximum = new decimal(99999, 0, 0, false, ((byte)(3)));
            ColInputGB.Minimum = (ColInputGB.Maximum * decimal.MinusOne);
            ColInputGB.Width = 60;
            this.Display_Konfig_dgw_LinPoints.Columns.Add(ColInputGB);
            
            ZaldeRel.Bases.UI.QUAREBEXDataGridNumericUpDownBoxColumn ColOutputAN = new ZaldeRel.Bases.UI.QUAREBEXDataGridNumericUpDownBoxColumn();
            ColOutputAN.HeaderText = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_1;
            ColOutputAN.DecimalPlaces = 3;
            ColOutputAN.Maximum = new decimal(99999, 0, 0, false, ((byte)(3)));
            ColOutputAN.Minimum = (ColInputGB.Maximum * decimal.MinusOne);
            ColOutputAN.Width = 60;
            this.Display_Konfig_dgw_LinPoints.Columns.Add(ColOutputAN);
            
            this.Display_Konfig_dgw_LinPoints.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Display_Konfig_dgw_LinPoints_CellValueChanged);

            return true;
        }
        
        internal virtual void DISP_list_CountLinPoints_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i = 0;
            int j = 0;
            
            i = (this.Display_Konfig_lst_LinPoints.SelectedIndex + 2);
            
            float[] InputValueSave = new float[this.Display_Konfig_dgw_LinPoints.Rows.Count];
            float[] OutputValueSave = new float[this.Display_Konfig_dgw_LinPoints.Rows.Count];
            
            for (j = 0; (j < this.Display_Konfig_dgw_LinPoints.Rows.Count); j++)
            {
                InputValueSave[j] = float.Parse(this.Display_Konfig_dgw_LinPoints.Rows[j].Cells[0].Value.ToString());
                OutputValueSave[j] = float.Parse(this.Display_Konfig_dgw_LinPoints.Rows[j].Cells[1].Value.ToString());
            }

            this.Display_Konfig_dgw_LinPoints.Rows.Clear();

            if (this.AutoScaleDimensions.Height == 13)
            {
                // Schreiben des Grids ohne Dock
                if ((i > 6))
                {
                    this.Display_Konfig_dgw_LinPoints.Width = 187;
                    this.Display_Konfig_dgw_LinPoints.Height = 155;
                }
                else
                {
                    this.Display_Konfig_dgw_LinPoints.Width = 192;
                    this.Display_Konfig_dgw_LinPoints.Height = (24 + (22 * i));
                    this.Display_Konfig_dgw_LinPoints.Columns[0].Width = 70;
                    this.Display_Konfig_dgw_LinPoints.Columns[1].Width = 70;
                }
            }
            else
            {
                // Schreiben des Grids mit Dock
                this.Display_Konfig_dgw_LinPoints.Dock = DockStyle.Fill;
                this.Display_Konfig_dgw_LinPoints.Columns[0].Width = 90;
                this.Display_Konfig_dgw_LinPoints.Columns[1].Width = 90;
            }

            System.Globalization.NumberFormatInfo DefaultCultur = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
            System.Globalization.NumberFormatInfo NumberFormatInfo = new System.Globalization.NumberFormatInfo();
            NumberFormatInfo.NumberGroupSeparator = "";
            NumberFormatInfo.NumberDecimalSeparator = DefaultCultur.NumberDecimalSeparator;

            for (j = 0; (j < i); j++)
            {
                if ((InputValueSave.Length > j))
                {
                    this.Display_Konfig_dgw_LinPoints.Rows.Add(new object[] {
                                InputValueSave[j].ToString(("F" 
                                                + this.CurrentDecimalPointDisplayInput), NumberFormatInfo), 
                                OutputValueSave[j].ToString(("F" 
                                                + this.CurrentDecimalPoint), NumberFormatInfo)});
                }
                else
                {
                    this.Display_Konfig_dgw_LinPoints.Rows.Add(new object[] {
                                this._Parameter.Disp_Inp_P[j].ToGUIString(this.CurrentDecimalPointDisplayInput), 
                                this._Parameter.Disp_Out_P[j].ToGUIString(this.CurrentDecimalPoint)});
                }
                
                // Nummeriere mich durch
                this.Display_Konfig_dgw_LinPoints.Rows[j].HeaderCell.Value = (j + 1).ToString();
            }
        }
        
        internal virtual void DISP_list_Dezimal_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.IsInit)
            {
                this.SetNewDecimalpoint(false);
            }
        }
        
        internal virtual void Vol_list_Dezimal_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.IsInit)
            {
                this.SetNewDecimalpoint(false);
            }
        }

        internal virtual void Vol_rb_Shape_NoForm_CheckedChanged(object sender, System.EventArgs e)
        {
            bool NoFormset = false; 
            bool TankShapeset = false;
            
            if (!this.Display_Volumen_rb_Shape_NoForm.Checked)
            {
                NoFormset = true; 
                this.Display_Integrator_rb_Off.Checked = true;
            }
            
            if (this.Display_Volumen_rb_Shape_Tank.Checked)
            {
                TankShapeset = true; 
            }
            
            this.Display_Volumen_gb_Meas_1.Enabled = NoFormset;
            this.Display_Volumen_gb_DecimalPoint.Enabled = NoFormset; 
            
            this.Display_Volumen_gb_Meas_2.Enabled = TankShapeset; 
            this.Display_Volumen_gb_Meas_3.Enabled = TankShapeset; 
            
            if (this.IsInit)
            {
                this.SetNewDecimalpoint(false);
            }
        }
        
        internal virtual void Integrator_rb_On_CheckedChanged(object sender, System.EventArgs e)
        {
            bool CenterEnable = false;
            
            if (this.Display_Integrator_rb_On.Checked)
            {
                CenterEnable = true; 
                
                this.Display_Volumen_rb_Shape_NoForm.Checked = true;
                
                
            }
            
            this.Display_Integrator_gb_Taktgeber.Enabled = CenterEnable;    
            this.Display_Integrator_gb_Factor.Enabled = CenterEnable; 
            this.Display_Integrator_gb_TotalisatorDecimalpoints.Enabled = CenterEnable;    
            this.Display_Integrator_gb_FactorDecimalpoints.Enabled = CenterEnable; 
            this.Display_Integrator_gb_LowCut.Enabled = CenterEnable; 
        }
        internal virtual void Display_Integrator_lst_FactorDecPoint_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.SetIntegratorFactorDecimalPoint(this.Display_Integrator_lst_FactorDecPoint.SelectedIndex);
        }

        // ---------------------------------------
        internal virtual void Lock_btn_OK_Click(object sender, System.EventArgs e)
        {
            if ((this._Parameter.Secure_UserCode.Value.ToString("D4") 
                        == this.Lock_txt_Pwd.Text))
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
        
        // ---------------------------------------
        internal virtual void Lock_text_pass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.Lock_btn_Check_Pwd.Focus();
                this.Lock_btn_OK_Click(null, null);
            }
        }
        
        // ---------------------------------------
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
        
        // ---------------------------------------
        internal virtual void Input_Radiobuttons_Engang_CheckedChanged(object sender, System.EventArgs e)
        {
            // On click
            System.Windows.Forms.RadioButton rb = ((RadioButton)(sender));
            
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
        
        // ---------------------------------------
        internal virtual void Input_Radiobuttons_Typ_CheckedChanged(object sender, System.EventArgs e)
        {
            // On click
            System.Windows.Forms.RadioButton rb = (sender as RadioButton);
            
            if ((rb == null))
            {
                return;
            }
            
            if (!rb.Checked)
            {
                return;
            }
            
            this.Input_gb_Typ_Load.Visible = false;
            this.Input_gb_Typ_PT100.Visible = false;
            this.Input_gb_Typ_Process.Visible = false;
            this.Input_gb_Typ_Thermo.Visible = false; 
            
            // Freischaltung wird in der Funktion zusätzlich gemacht.
            this.Display_Integrator_gb_EinAus.Enabled = false;
            this.Display_Volumen_gb_Shape.Enabled = false;
            this.Display_Konfig_lst_DezimalPoints.Enabled = false;
            this.Display_Integrator_lst_TotalisatorDecPoint.Enabled = false;
            
            if (rb.Equals(this.Input_rb_Typ_Process))
            {
                // Prozess
                this.Input_gb_Typ_Process.Visible = true;
                this.Display_Integrator_gb_EinAus.Enabled = true; 
                this.Display_Volumen_gb_Shape.Enabled = true;
                this.Display_Konfig_lst_DezimalPoints.Enabled = true; 
                this.Display_Integrator_lst_TotalisatorDecPoint.Enabled = true;
            }
            else if (rb.Equals(this.Input_rb_Typ_Pot))
            {
                // Potentiometer; alles andere eigenschaftslos
                this.Display_Integrator_gb_EinAus.Enabled = true; 
                this.Display_Volumen_gb_Shape.Enabled = true;
                this.Display_Konfig_lst_DezimalPoints.Enabled = true; 
                this.Display_Integrator_lst_TotalisatorDecPoint.Enabled = true;
            }
            else if (rb.Equals(this.Input_rb_Typ_Load))
            {
                // DMS-Wägebrücke
                this.Input_gb_Typ_Load.Visible = true;
                this.Display_Konfig_lst_DezimalPoints.Enabled = true; 
                this.Display_Integrator_lst_TotalisatorDecPoint.Enabled = true;
            }
            else if (rb.Equals(this.Input_rb_Typ_PT100))
            {
                // PT100
                this.Input_gb_Typ_PT100.Visible = true;
            }
            else if (rb.Equals(this.Input_rb_Typ_Thermo))
            {
                // Thermoelement
                this.Input_gb_Typ_Thermo.Visible = true;
            }
            
            this.Input_Radiobuttons_Typ_XXX_Resolution_CheckedChanged(rb, new System.EventArgs());
            
            if (this.IsInit)
            {
                this.SetNewDecimalpoint(false);
            }
        }
        
        // ---------------------------------------
        internal virtual void Input_Radiobuttons_Typ_XXX_Resolution_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!((System.Windows.Forms.RadioButton)(sender)).Checked)
            {
                return;
            }
            
            if (this.Input_rb_Typ_PT100.Checked)
            {
                // PT100
                if (this.Input_rb_Typ_PT100_Resolution_01.Checked)
                {
                    this.SetDecimalstelleWegenAufloessungsaenderung(1);
                    this.Input_nud_Typ_PT100_Offset.NewDecimaPlace(1, new decimal(99, 0, 0, true, 1));
                }
                else
                {
                    this.SetDecimalstelleWegenAufloessungsaenderung(0);
                    this.Input_nud_Typ_PT100_Offset.NewDecimaPlace(0, new decimal(-99));
                }
            }
            else if (this.Input_rb_Typ_Thermo.Checked)
            {
                // Thermoelement
                if (this.Input_rd_Typ_Thermo_Resolution_01.Checked)
                {
                    this.SetDecimalstelleWegenAufloessungsaenderung(1);
                    this.Input_nud_Typ_Thermo_Offset.NewDecimaPlace(1, new decimal(99, 0, 0, true, 1));
                }
                else
                {
                    this.SetDecimalstelleWegenAufloessungsaenderung(0);
                    this.Input_nud_Typ_Thermo_Offset.NewDecimaPlace(0, new decimal(-99));
                }
            }
        }

        private void Display_Konfig_dgw_LinPoints_CellValueChanged( object sender, DataGridViewCellEventArgs e )
         {
             this.ValuesChanged();
         }
		//  ---------------------------------------
        internal virtual void SetDecimalstelleWegenAufloessungsaenderung(int Stelle)
        {
            this.Display_Konfig_lst_DezimalPoints.SelectedIndex = Stelle;
            this.Display_Integrator_lst_TotalisatorDecPoint.SelectedIndex = Stelle;
        }
        
		// ---------------------------------------
		internal virtual void Input_rb_Typ_Process_Range_XXX_CheckedChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.RadioButton rb = (sender as RadioButton);
			
			if ((rb != null))
			{
				if (rb.Checked)
				{
					if ((this.IsInit == true))
					{
						this.SetNewDecimalpoint(false);
					}
				}
			}
		}
		
		// ---------------------------------------
		internal virtual void Input_rb_Typ_Load_xxx_CheckedChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.RadioButton rb = (sender as RadioButton);
			
			if ((rb != null))
			{
				if (rb.Checked)
				{
					if ((this.IsInit == true))
					{
						this.SetNewDecimalpoint(false);
					}
				}
			}
		}
		
		// ---------------------------------------
		internal virtual void Display_Integrator_gb_EinAus_EnabledChanged(object sender, System.EventArgs e)
		{
			if (!(this.Display_Integrator_gb_EinAus.Enabled))
			{
				this.Display_Integrator_rb_Off.Checked = true;
			}
		}
		
		// ---------------------------------------
		internal virtual void Display_Volumen_gb_Shape_EnabledChanged(object sender, System.EventArgs e)
		{
			if (!(this.Display_Volumen_gb_Shape.Enabled))
			{
				this.Display_Volumen_rb_Shape_NoForm.Checked = true;
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if ((disposing && (this.components != null)))
			{
				this.components.Dispose();
			}
			
			base.Dispose(disposing);
		}
    }
}
