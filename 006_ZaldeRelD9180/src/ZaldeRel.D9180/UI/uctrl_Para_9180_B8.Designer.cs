using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
namespace ZaldeRel.D9180.UI
{
    using ZaldeRel.D9180.Params;
    public partial class uctrl_Para_9180_B8 : ParameterControl
    {

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override bool CallHelp(System.Windows.Forms.Form Caller)
        {
            string HelpID = "";
            if (tab_9180.SelectedTab.Equals(Input_tp))
            {
                HelpID = "HELP_Parameter_9180_Input";
            }
            else if (tab_9180.SelectedTab.Equals(Display_tp))
            {
                HelpID = "HELP_Parameter_9180_Display";
            }
            else if (tab_9180.SelectedTab.Equals(Setpoints_tp))
            {
                HelpID = "HELP_Parameter_9180_Setpoints";
            }
            else if (tab_9180.SelectedTab.Equals(Analog_tp))
            {
                HelpID = "HELP_Parameter_9180_Analog";
            }
            else if (tab_9180.SelectedTab.Equals(Logic_tp))
            {
                HelpID = "HELP_Parameter_9180_Logic";
            }
            else
            {
                HelpID = "HELP_Parameter_9180_Info";
            }
            AppGlobal.AppProgSettings.ShowHelpRes(Caller, HelpID);
            return true;
        }

        public override void SetTestEmpfang(string ConfigString)
        {
            if (AppGlobal.AppProgSettings.IsEntwicklerVersion == true)
            {
                Test_txt_Test_Empfang.Text = ConfigString;
            }
        }
        public override void SetTestSend(string ConfigString)
        {
            if (AppGlobal.AppProgSettings.IsEntwicklerVersion == true)
            {
                Test_txt_Test_Senden.Text = ConfigString;
            }
        }

        #region Eigenschaften

        internal virtual int Prop_Input_Type
        {
            get
            {
                if (Input_rb_Typ_Process.Checked)
                {
                    return 0;
                }
                else if (Input_rb_Typ_Load.Checked)
                {
                    return 1;
                }
                else if (Input_rb_Typ_Thermo.Checked)
                {
                    return 2;
                }
                else if (Input_rb_Typ_PT100.Checked)
                {
                    return 3;
                }
                else if (Input_rb_Typ_Pot.Checked)
                {
                    return 4;
                }
                else
                {
                    // default:
                    return 0;
                }
            }
            set
            {
                switch (value)
                {
                    case 0:
                        {
                            Input_rb_Typ_Process.Checked = true;
                            break;
                        }
                    case 1:
                        {
                            Input_rb_Typ_Load.Checked = true;
                            break;
                        }
                    case 2:
                        {
                            Input_rb_Typ_Thermo.Checked = true;
                            break;
                        }
                    case 3:
                        {
                            Input_rb_Typ_PT100.Checked = true;
                            break;
                        }
                    case 4:
                        {
                            Input_rb_Typ_Pot.Checked = true;
                            break;
                        }

                    default:
                        {
                            Input_rb_Typ_Process.Checked = true;
                            break;
                        }
                }
            }
        }


        internal virtual int Prop_Input_Range
        {
            get
            {
                switch (Prop_Input_Type)
                {
                    case 0:
                        {
                            if (Input_rb_Typ_Process_Input_Volt.Checked)
                            {
                                // Volt
                                if (Input_rb_Typ_Process_Range_1.Checked)
                                {
                                    // -1V bis 1V
                                    return 4;
                                }
                                else
                                {
                                    // -10+10V
                                    return 2;
                                }
                            }
                            else
                            {
                                // AMPER
                                if (Input_rb_Typ_Process_Range_1.Checked)
                                {
                                    // -1mA bis 1mA
                                    return 1;
                                }
                                else
                                {
                                    // -20+20mA
                                    return 2;
                                }
                            }
                        }


                    case 1:
                        {
                            if (Input_rb_Typ_Load_15.Checked)
                            {
                                // 15mV
                                return 1;
                            }
                            else if (Input_rb_Typ_Load_300.Checked)
                            {
                                // 300mV
                                return 2;
                            }
                            else if (Input_rb_Typ_Load_60.Checked)
                            {
                                // 60mV
                                return 3;
                            }
                            else
                            {
                                // default:
                                // 30mV
                                return 4;
                            }
                        }


                    default:
                        return 1;
                }

            }


            set
            {
                switch (Prop_Input_Type)
                {
                    case 0:
                        {
                            if (value == 1 | value == 4)
                            {
                                // -1V bis 1V
                                // -1mA bis 1mA
                                Input_rb_Typ_Process_Range_1.Checked = true;
                            }
                            else
                            {
                                // -10+10V
                                // -20+20mA
                                Input_rb_Typ_Process_Range_10.Checked = true;
                            }
                            break;
                        }
                    case 1:
                        {
                            switch (value)
                            {
                                case 1:
                                    {
                                        // 15mV
                                        Input_rb_Typ_Load_15.Checked = true;
                                        break;
                                    }
                                case 2:
                                    {
                                        // 300mV
                                        Input_rb_Typ_Load_300.Checked = true;
                                        break;
                                    }
                                case 3:
                                    {
                                        // 60mV
                                        Input_rb_Typ_Load_60.Checked = true;
                                        break;
                                    }
                                case 4:
                                    {
                                        // 30mV
                                        Input_rb_Typ_Load_30.Checked = true;
                                        break;
                                    }

                                default:
                                    {
                                        // 15mV
                                        Input_rb_Typ_Load_15.Checked = true;
                                        break;
                                    }
                            }

                            break;
                        }
                }
            }
        }


        internal virtual int Prop_Input_TC
        {
            get
            {
                if (Input_rb_Typ_Thermo_Typ_J.Checked)
                {
                    return 0;
                }
                else if (Input_rb_Typ_Thermo_Typ_K.Checked)
                {
                    return 1;
                }
                else if (Input_rb_Typ_Thermo_Typ_T.Checked)
                {
                    return 2;
                }
                else if (Input_rb_Typ_Thermo_Typ_R.Checked)
                {
                    return 3;
                }
                else if (Input_rb_Typ_Thermo_Typ_S.Checked)
                {
                    return 4;
                }
                else if (Input_rb_Typ_Thermo_Typ_E.Checked)
                {
                    return 5;
                }
                else
                {
                    // default:
                    return 0;
                }
            }
            set
            {
                switch (value)
                {
                    case 0:
                        {
                            Input_rb_Typ_Thermo_Typ_J.Checked = true;
                            break;
                        }
                    case 1:
                        {
                            Input_rb_Typ_Thermo_Typ_K.Checked = true;
                            break;
                        }
                    case 2:
                        {
                            Input_rb_Typ_Thermo_Typ_T.Checked = true;
                            break;
                        }
                    case 3:
                        {
                            Input_rb_Typ_Thermo_Typ_R.Checked = true;
                            break;
                        }
                    case 4:
                        {
                            Input_rb_Typ_Thermo_Typ_S.Checked = true;
                            break;
                        }
                    case 5:
                        {
                            Input_rb_Typ_Thermo_Typ_E.Checked = true;
                            break;
                        }
                    default:
                        {
                            Input_rb_Typ_Thermo_Typ_J.Checked = true;
                            break;
                        }
                }
            }
        }


        internal virtual bool Prop_Input_Temp_Scale
        {
            get
            {
                if (Prop_Input_Type == 3)
                {
                    // PT100
                    return Input_rb_Typ_PT100_Scale_C.Checked;
                }
                else
                {
                    return Input_rb_Typ_Thermo_Scale_C.Checked;
                }
            }
            set
            {
                if (value)
                {
                    // c
                    Input_rb_Typ_PT100_Scale_C.Checked = true;
                    Input_rb_Typ_Thermo_Scale_C.Checked = true;
                }
                else
                {
                    // f
                    Input_rb_Typ_PT100_Scale_F.Checked = true;
                    Input_rb_Typ_Thermo_Scale_F.Checked = true;
                }
            }
        }


        internal virtual bool Prop_Input_Process
        {
            get
            {
                return Input_rb_Typ_Process_Input_Volt.Checked;
            }
            set
            {
                if (value)
                {
                    Input_rb_Typ_Process_Input_Volt.Checked = true;
                }
                else
                {
                    Input_rb_Typ_Process_Input_Amper.Checked = true;
                }
            }
        }


        internal virtual int Prop_Disp_Bright
        {
            get
            {
                if (Display_Konfig_rb_Bright_Low.Checked)
                {
                    // >10mad
                    return 6;
                }
                else
                {
                    // >=10mad
                    return 15;
                }
            }
            set
            {
                // GWE 6 = >10mad
                if (value == 6)
                {
                    Display_Konfig_rb_Bright_Low.Checked = true;
                }
                else
                {
                    // GWE 15
                    Display_Konfig_rb_Bright_High.Checked = true;
                }
            }
        }

        #endregion


        #region  Eigene Methoden

        // Neue Dezimalstelle einstellen
        internal virtual bool SetNewDecimalpoint(bool FromParameter)
        {
            int NewDecimalPoint;
            int NewDecimalPointInputScales;
            if (FromParameter)
            {
                NewDecimalPoint = _Parameter.Disp_Decimalpoint.Value;
            }
            else
            {
                NewDecimalPoint = Display_Konfig_lst_DezimalPoints.SelectedIndex;
            }
            NewDecimalPointInputScales = GetDecimalPointInputScales(FromParameter);
            CurrentDecimalPoint = NewDecimalPoint;
            CurrentDecimalPointDisplayInput = NewDecimalPointInputScales;
            decimal Max = 99999 * (decimal)Math.Pow(10d, -NewDecimalPoint);
            decimal Min = Max * -1;
            Analog_nud_Hi.NewDecimaPlace(NewDecimalPoint, Min);
            Analog_nud_Lo.NewDecimaPlace(NewDecimalPoint, Min);
            Setpoints_uc_1.NewDecimalPlace(NewDecimalPoint, Min, Max);
            Setpoints_uc_2.NewDecimalPlace(NewDecimalPoint, Min, Max);
            Setpoints_uc_3.NewDecimalPlace(NewDecimalPoint, Min, Max);
            Setpoints_uc_4.NewDecimalPlace(NewDecimalPoint, Min, Max);

            // Linearisierungstabellen behandeln
            QUAREBEXDataGridNumericUpDownBoxColumn DispInpCol = (QUAREBEXDataGridNumericUpDownBoxColumn)Display_Konfig_dgw_LinPoints.Columns[0];
            QUAREBEXDataGridNumericUpDownBoxColumn DispOutCol = (QUAREBEXDataGridNumericUpDownBoxColumn)Display_Konfig_dgw_LinPoints.Columns[1];

            // alte Dezimalstellen speichern
            int OldCount1 = DispInpCol.DecimalPlaces;
            int OldCount2 = DispOutCol.DecimalPlaces;

            DispInpCol.DecimalPlaces = NewDecimalPointInputScales;
            DispInpCol.Maximum = 99999 * (decimal)Math.Pow(10d, -NewDecimalPointInputScales);
            DispInpCol.Minimum = DispInpCol.Maximum * -1;

            DispOutCol.DecimalPlaces = NewDecimalPoint;
            DispOutCol.Minimum = Min;
            DispOutCol.Maximum = DispOutCol.Minimum * -1;


            NumberFormatInfo OriginalCultur = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
            NumberFormatInfo UGLYCultur = new NumberFormatInfo();

            UGLYCultur.NumberGroupSeparator = "";
            UGLYCultur.NumberDecimalSeparator = OriginalCultur.NumberDecimalSeparator;

            double Faktor1 = Math.Pow(10, OldCount1 - NewDecimalPointInputScales);
            double Faktor2 = Math.Pow(10, OldCount2 - NewDecimalPoint);

            for (int y = 0; y <= Display_Konfig_dgw_LinPoints.RowCount - 1; y++)
            {
                for (int x = 0; x <= 0; x++)
                {
                    double RowValue = double.Parse(Display_Konfig_dgw_LinPoints.Rows[y].Cells[x].Value.ToString());
                    RowValue = RowValue * Faktor1;
                    Display_Konfig_dgw_LinPoints.Rows[y].Cells[x].Value = RowValue.ToString("N" + NewDecimalPointInputScales, UGLYCultur);
                }
                for (int x = 1; x <= 1; x++)
                {
                    double RowValue = double.Parse(Display_Konfig_dgw_LinPoints.Rows[y].Cells[x].Value.ToString());
                    RowValue = RowValue * Faktor2;
                    Display_Konfig_dgw_LinPoints.Rows[y].Cells[x].Value = RowValue.ToString("N" + NewDecimalPoint, UGLYCultur);
                }
            }
            return true;
        }


        // Die Dezimalstelle Wird nur fuer den Faktor gebraucht
        internal virtual bool SetIntegratorFactorDecimalPoint(int NewDecPoint)
        {
            decimal Min = 99999 * (decimal)Math.Pow(10d, -NewDecPoint) * -1;
            Display_Integrator_nud_Factor.NewDecimaPlace(NewDecPoint, Min);
            return true;
        }


        // Die Dezimalstelle Wird nur fuer die Eingangsskalierung gebraucht
        internal virtual int GetDecimalPointInputScales(bool FromParameter)
        {
            if (FromParameter)
            {
                // Parameter2Gui
                // Decimalpoint von der Anzeige - WCF
                // bzw. Eingangsbereich - FCA
                return _Parameter.GetDisplayInputDecimalPlace();
            }
            else
            {
                // vom Gui auslesen
                if (Input_rb_Typ_Process.Checked)
                {
                    // Stromstaerke + Spannung
                    if (Input_rb_Typ_Process_Range_1.Checked)
                    {
                        // 1mA
                        return 4;
                    }
                    else
                    {
                        // 20mA / 10V
                        return 3;
                    }
                }
                else if (Input_rb_Typ_Load.Checked)
                {
                    // Stroemmungs Waage
                    if (Input_rb_Typ_Load_300.Checked)
                    {
                        // 300mV
                        return 2;
                    }
                    else
                    {
                        // alle anderen
                        return 3;
                    }
                }
                else if (Input_rb_Typ_Pot.Checked)
                {
                    // Poti
                    return 3;
                }
                else
                {
                    // Thermo + Pt
                    return 4;
                }
            }
        }


        // Macht die Datatable fertig zur Fuellung
        internal virtual bool InitGridView_Display_Konfig_dgw_LinPoints()
        {
            Display_Konfig_dgw_LinPoints.Rows.Clear();
            Display_Konfig_dgw_LinPoints.Columns.Clear();
            // Spalten einfuegen
            QUAREBEXDataGridNumericUpDownBoxColumn DriverCol = new QUAREBEXDataGridNumericUpDownBoxColumn();
            DriverCol.HeaderText = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_0;
            DriverCol.DecimalPlaces = 3;
            DriverCol.Maximum = (decimal)new decimal(new int[] { 99999, 0, 0, 196608 });
            DriverCol.Minimum = DriverCol.Maximum * -1;
            DriverCol.Width = 60;
            Display_Konfig_dgw_LinPoints.Columns.Add(DriverCol);

            QUAREBEXDataGridNumericUpDownBoxColumn ManufacturerCol = new QUAREBEXDataGridNumericUpDownBoxColumn();
            ManufacturerCol.HeaderText = ZaldeRel.Resources.Properties.Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_1;
            ManufacturerCol.DecimalPlaces = 3;
            ManufacturerCol.Maximum = (decimal)new decimal(new int[] { 99999, 0, 0, 196608 });
            ManufacturerCol.Minimum = DriverCol.Maximum * -1;
            ManufacturerCol.Width = 60;
            Display_Konfig_dgw_LinPoints.Columns.Add(ManufacturerCol);
            this.Display_Konfig_dgw_LinPoints.CellValueChanged += Display_Konfig_dgw_LinPoints_CellValueChanged;

            return true;
        }

        // Aenderung der Anzahl der Linearisierungstabellen-Eintraege
        internal virtual void DISP_list_CountLinPoints_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            int LinPoints = 0;
            int Zaehler = 0;

            LinPoints = (Display_Konfig_lst_LinPoints.SelectedIndex + 2);
            float[] LinInputs = new float[Display_Konfig_dgw_LinPoints.Rows.Count];
            float[] LinOutputs = new float[Display_Konfig_dgw_LinPoints.Rows.Count];
            // alten Stand festhalten
            Zaehler = 0;
            while (Zaehler < Display_Konfig_dgw_LinPoints.Rows.Count)
            {
                LinInputs[Zaehler] = float.Parse(Display_Konfig_dgw_LinPoints.Rows[Zaehler].Cells[0].Value.ToString());
                LinOutputs[Zaehler] = float.Parse(Display_Konfig_dgw_LinPoints.Rows[Zaehler].Cells[1].Value.ToString());
                Zaehler += 1;
            }
            Display_Konfig_dgw_LinPoints.Rows.Clear();


            if (this.AutoScaleDimensions.Height == 13)
            {
                if (LinPoints > 6)
                {
                    Display_Konfig_dgw_LinPoints.Width = 187;
                    Display_Konfig_dgw_LinPoints.Height = 155;
                }
                else
                {
                    Display_Konfig_dgw_LinPoints.Width = 192;
                    Display_Konfig_dgw_LinPoints.Height = 24 + (LinPoints * 22);
                    Display_Konfig_dgw_LinPoints.Columns[0].Width = 70;
                    Display_Konfig_dgw_LinPoints.Columns[1].Width = 70;
                }
            }
            else
            {
                Display_Konfig_dgw_LinPoints.Dock = DockStyle.Fill;
                Display_Konfig_dgw_LinPoints.Columns[0].Width = 90;
                Display_Konfig_dgw_LinPoints.Columns[1].Width = 90;
            }

            NumberFormatInfo OriginalCultur = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
            NumberFormatInfo UGLYCultur = new NumberFormatInfo();

            UGLYCultur.NumberGroupSeparator = "";
            UGLYCultur.NumberDecimalSeparator = OriginalCultur.NumberDecimalSeparator;

            Zaehler = 0;
            while (Zaehler < LinPoints)
            {
                if (LinInputs.Length > Zaehler)
                {
                    Display_Konfig_dgw_LinPoints.Rows.Add(new object[] {
                            LinInputs[Zaehler].ToString("F" + CurrentDecimalPointDisplayInput, UGLYCultur),
                            LinOutputs[Zaehler].ToString("F" + CurrentDecimalPoint, UGLYCultur)
                             });
                }
                else
                {
                    Display_Konfig_dgw_LinPoints.Rows.Add(new object[] {
                             _Parameter.Disp_Inp_P[Zaehler].ToGUIString(CurrentDecimalPointDisplayInput),
                             _Parameter.Disp_Out_P[Zaehler].ToGUIString(CurrentDecimalPoint)
                             });
                }

                Display_Konfig_dgw_LinPoints.Rows[Zaehler].HeaderCell.Value = (Zaehler + 1).ToString();
                Zaehler += 1;
            }


        }


        // Ueberpruefung der Grenz-Aenderung 
        internal virtual void DISP_list_Dezimal_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Wichtig, da sonst die Festlegung seltsam wird
            if (IsInit)
            {
                SetNewDecimalpoint(false);
            }
        }


        // Ueberpruefung der Grenz-Aenderung 
        internal virtual void Vol_list_Dezimal_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Wichtig, da sonst die Festlegung seltsam wird
            if (IsInit)
            {
                SetNewDecimalpoint(false);
            }
        }


        // Aenderungen der Art des Volumens
        internal virtual void Vol_rb_Shape_NoForm_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            bool EnableBox1 = false;
            bool EnableBox2 = false;

            if (Display_Volumen_rb_Shape_NoForm.Checked == false)
            {
                EnableBox1 = true;
                // Integrator ausschalten
                Display_Integrator_rb_Off.Checked = true;
            }
            if (Display_Volumen_rb_Shape_Tank.Checked)
            {
                EnableBox2 = true;
            }

            Display_Volumen_gb_Meas_1.Enabled = EnableBox1;
            Display_Volumen_gb_DecimalPoint.Enabled = EnableBox1;
            Display_Volumen_gb_Meas_2.Enabled = EnableBox2;
            Display_Volumen_gb_Meas_3.Enabled = EnableBox2;

            // Wichtig, da sonst die Festlegung seltsam wird
            if (IsInit)
            {
                SetNewDecimalpoint(false);
            }
        }


        // Aenderungen des Integrators - 
        // aktuell nur auf EIN wird reagiert
        internal virtual void Integrator_rb_On_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            bool EnableBox = false;

            if (Display_Integrator_rb_On.Checked)
            {
                EnableBox = true;

                // Volumenart festlegen
                Display_Volumen_rb_Shape_NoForm.Checked = true;
            }
            Display_Integrator_gb_Taktgeber.Enabled = EnableBox;
            Display_Integrator_gb_Factor.Enabled = EnableBox;
            Display_Integrator_gb_TotalisatorDecimalpoints.Enabled = EnableBox;
            Display_Integrator_gb_FactorDecimalpoints.Enabled = EnableBox;
            Display_Integrator_gb_LowCut.Enabled = EnableBox;
        }


        // Aenderung der Dezimalstelle des Faktors des Integrators
        internal virtual void Display_Integrator_lst_FactorDecPoint_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            SetIntegratorFactorDecimalPoint(Display_Integrator_lst_FactorDecPoint.SelectedIndex);
        }


        // aktuell wird die Einheit des Eingangstyp bei Stroemungswaage umgeschaltet
        internal virtual void Input_Radiobuttons_Engang_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton CurrentRadioButton = (System.Windows.Forms.RadioButton)sender;
            // neuen Eingangsbereich kann es nur bei einem Mausklick geben
            if (CurrentRadioButton.Checked)
            {
                if (CurrentRadioButton.Equals(Input_rb_Typ_Process_Input_Volt))
                {
                    Input_rb_Typ_Process_Range_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_V;
                    Input_rb_Typ_Process_Range_10.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_10_V;
                }
                else if (CurrentRadioButton.Equals(Input_rb_Typ_Process_Input_Amper))
                {
                    Input_rb_Typ_Process_Range_1.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_1_MA;
                    Input_rb_Typ_Process_Range_10.Text = ZaldeRel.Resources.Properties.Resources.PARA9180_Input_rb_Typ_Process_Range_20_MA;

                }
            }



        }

        // aktuell wird die Group Box des Eingangstyp sichtbar geschaltet
        internal virtual void Input_Radiobuttons_Typ_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton CurrentRadioButton = sender as System.Windows.Forms.RadioButton;

            // neuen Eingangstyp kann es nur bei einem Mausklick geben
            if (CurrentRadioButton == null || CurrentRadioButton.Checked == false)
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

            if (CurrentRadioButton.Equals(Input_rb_Typ_Process))
            {
                // Stroemungswaage
                this.Input_gb_Typ_Process.Visible = true;
                this.Display_Integrator_gb_EinAus.Enabled = true;
                this.Display_Volumen_gb_Shape.Enabled = true;
                this.Display_Konfig_lst_DezimalPoints.Enabled = true;
                this.Display_Integrator_lst_TotalisatorDecPoint.Enabled = true;

            }
            else if (CurrentRadioButton.Equals(Input_rb_Typ_Pot))
            {
                // Poti
                this.Display_Integrator_gb_EinAus.Enabled = true;
                this.Display_Volumen_gb_Shape.Enabled = true;
                this.Display_Konfig_lst_DezimalPoints.Enabled = true;
                this.Display_Integrator_lst_TotalisatorDecPoint.Enabled = true;

            }
            else if (CurrentRadioButton.Equals(Input_rb_Typ_Load))
            {
                // Stroemungswaage
                this.Input_gb_Typ_Load.Visible = true;
                this.Display_Konfig_lst_DezimalPoints.Enabled = true;
                this.Display_Integrator_lst_TotalisatorDecPoint.Enabled = true;

            }
            else if (CurrentRadioButton.Equals(Input_rb_Typ_PT100))
            {
                // PT100
                this.Input_gb_Typ_PT100.Visible = true;

            }
            else if (CurrentRadioButton.Equals(Input_rb_Typ_Thermo))
            {
                // TC
                this.Input_gb_Typ_Thermo.Visible = true;

            }

            Input_Radiobuttons_Typ_XXX_Resolution_CheckedChanged(CurrentRadioButton, new EventArgs());

            // Anzahl der Dezimalstellen neu uebergeben
            // Wichtig, da sonst die Festlegung seltsam wird
            if (IsInit)
            {
                SetNewDecimalpoint(false);
            }

        }


        // aktuell wird die Aufloesung des Eingangstyp PT100 und Thermo umgeschaltet
        internal virtual void Input_Radiobuttons_Typ_XXX_Resolution_CheckedChanged(System.Object sender, System.EventArgs e)
        {

            if (((System.Windows.Forms.RadioButton)sender).Checked == false)
            {
                return;
            }

            // neue Offset's einlesen
            if (Input_rb_Typ_PT100.Checked)
            {
                if (Input_rb_Typ_PT100_Resolution_01.Checked)
                {
                    SetDecimalstelleWegenAufloessungsaenderung(1);
                    Input_nud_Typ_PT100_Offset.NewDecimaPlace(1, -99.9M);
                }
                else
                {
                    SetDecimalstelleWegenAufloessungsaenderung(0);
                    Input_nud_Typ_PT100_Offset.NewDecimaPlace(0, -99M);
                }
            }
            else if (Input_rb_Typ_Thermo.Checked)
            {
                if (Input_rd_Typ_Thermo_Resolution_01.Checked)
                {
                    SetDecimalstelleWegenAufloessungsaenderung(1);
                    Input_nud_Typ_Thermo_Offset.NewDecimaPlace(1, -99.9M);
                }
                else
                {
                    SetDecimalstelleWegenAufloessungsaenderung(0);
                    Input_nud_Typ_Thermo_Offset.NewDecimaPlace(0, -99M);
                }
            }
        }


        // Neue Dezimalstelle einstellen
        internal virtual void SetDecimalstelleWegenAufloessungsaenderung(int Stelle)
        {
            Display_Konfig_lst_DezimalPoints.SelectedIndex = Stelle;
            Display_Integrator_lst_TotalisatorDecPoint.SelectedIndex = Stelle;
        }

        // Wenn sich im Datagridview etwas geaendert hat da die Rundungen im Hintergrund korrekt angegeben muessen
        void Display_Konfig_dgw_LinPoints_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.ValuesChanged();
        }


        // Uebergabe der neuen Stroemungsskalierung
        internal virtual void Input_rb_Typ_Process_Range_XXX_CheckedChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton CurrentRadioButton = sender as System.Windows.Forms.RadioButton;
            // neuen Eingangsbereich kann es nur bei einem Mausklick geben
            if (CurrentRadioButton != null && CurrentRadioButton.Checked)
            {
                // Anzahl der Dezimalstellen neu uebergeben
                // Wichtig, da sonst die Festlegung seltsam wird
                if (IsInit)
                {
                    SetNewDecimalpoint(false);
                }
            }

        }


        // Uebergabe der neuen Stroemungsskalierung
        internal virtual void Input_rb_Typ_Load_xxx_CheckedChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.RadioButton CurrentRadioButton = sender as System.Windows.Forms.RadioButton;
            // neuen Eingangsbereich kann es nur bei einem Mausklick geben
            if (CurrentRadioButton != null && CurrentRadioButton.Checked)
            {
                // Anzahl der Dezimalstellen neu uebergeben
                // Wichtig, da sonst die Festlegung seltsam wird
                if (IsInit)
                {
                    SetNewDecimalpoint(false);
                }
            }
        }


        // bei Aenderung des Status GROUPBOX Einheit
        internal virtual void Display_Integrator_gb_EinAus_EnabledChanged(object sender, System.EventArgs e)
        {
            // Integrator alternativ auf AUS stellen, wenn es deaktiviert wird
            if (Display_Integrator_gb_EinAus.Enabled == false)
            {
                Display_Integrator_rb_Off.Checked = true;
            }
        }


        // bei Aenderung des Status GROUPBOX Integratorschalter
        internal virtual void Display_Volumen_gb_Shape_EnabledChanged(object sender, System.EventArgs e)
        {
            // Volume alternativ auf Rohform stellen
            if (Display_Volumen_gb_Shape.Enabled == false)
            {
                Display_Volumen_rb_Shape_NoForm.Checked = true;
            }
        }

        #endregion

    }
}
