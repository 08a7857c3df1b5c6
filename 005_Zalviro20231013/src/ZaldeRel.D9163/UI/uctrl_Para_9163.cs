/*
 * Copies one 9163 parameter set into a tabbed WinForms editor: the device info panel, four input
 * channels, four outputs plus an analog output, alarms, keys, LEDs, supply, process value, two
 * math blocks, digital inputs, the lock and the linearization values. Assigning Parameter stores
 * the object and runs ValuesSetToDialog between BeginInit and EndInit, which fills every tab and
 * sub-control from it. Setting Online stores the online state and enables or disables the button
 * cells in column 2 of the linearization grid. The constructor builds the controls, drops the Test
 * page outside developer builds, prepares the grid and language and registers change handlers.
 */
namespace ZaldeRel.D9163.UI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using ZaldeRel.Bases;
    using ZaldeRel.D9163.Params;
    using ZaldeRel.Bases.Ini;
    using ZaldeRel.Bases.Parameter;
    using ZaldeRel.Bases.UI;
    using ZaldeRel.Contracts.Enums;

    public partial class uctrl_Para_9163 : ParameterControl
    {
        private int _Lin_Teach_IN_Nr;

        /// <summary>
        /// V A R I A B L E  -----------------------------------------------------------  . D E C L A R E .
        /// </summary>
        private QUAREBEXPara9163 _Parameter;

        private IContainer components;
        private TabControl tab_9163;
        private TabPage Output_tp;
        private TabPage Lock_tp;
        private TabPage Input_tp;
        private GroupBox Lock_gb_Locks;
        private CheckBox Lock_chk_5;
        private CheckBox Lock_chk_4;
        private CheckBox Lock_chk_3;
        private CheckBox Lock_chk_2;
        private CheckBox Lock_chk_1;
        private CheckBox Lock_chk_6;
        private TabControl Input_tab;
        private TabPage Input_Chanel_tp_1;
        private TabPage Input_Chanel_tp_3;
        private TabPage Input_Chanel_tp_4;
        /// <summary>
        /// Page for input channel 2; ValuesSetToDialog removes it from Input_tab when the parameter
        /// reports exactly one main channel.
        /// </summary>
        private TabPage Input_Chanel_tp_2;
        private TabPage Alarm_tp;
        private TabPage Hard_tp;
        private TabControl Hard_tab_1;
        private TabPage Hard_Math_tp_A;
        private TabPage Hard_Math_tp_B;
        private TabControl Hard_tab_2;
        private TabPage Hard_tp_Buttons;
        private TabPage Hard_tp_Leds;
        private Label Hard_Led_lbl_LedFunction;
        private Label Output_Analog_lbl_BezugOutW;
        private Label Output_Analog_lbl_MaxScale;
        private Label Output_Analog_lbl_MinScale;
        private NumUpDownEx Output_Analog_nud_MaxScale;
        private NumUpDownEx Output_Analog_nud_MinScale;
        private TabPage Lin_tp;
        private GroupBox Lin_gb_Value;
        private Label Lin_Art_lbl_Intervalle;
        /// <summary>
        /// Its selected index is the parameter's Lin_Number minus 2, so index 0 stands for a stored
        /// count of 2.
        /// </summary>
        private QUAREBEXCombobox Lin_Art_lst_Intervalle;
        private GroupBox Lin_gb_Art;
        private QUAREBEXCombobox Lin_Art_lst_Art;
        private NumUpDownEx Lin_Value_nud_ScalBeginn;
        private Label Lin_Value_lbl_ScalBeginn;
        /// <summary>
        /// The Online setter casts the cell at index 2 of every row to
        /// QUAREBEXDataGridViewDisableButtonCell, so that column must keep that cell type.
        /// </summary>
        private DataGridView Lin_Value_dgw_LinPoints;
        private Label Alarm_lbl_CountAlarm;
        private QUAREBEXCombobox Alarm_lst_CountAlarm;
        private TabPage Hard_tp_DigiIn;
        private Label Hard_lbl_Speisung;
        private QUAREBEXCombobox Hard_lst_Speisung;
        private TabPage Hard_tp_PV;
        private QUAREBEXCombobox Hard_PV_lst_Einheit;
        private QUAREBEXCombobox Hard_PV_lst_Betrieb;
        private NumUpDownEx Hard_PV_nud_Filter;
        private Label Hard_PV_lbl_Filter;
        private Label Hard_PV_lbl_betrieb;
        private Label Output_Analog_lbl_RueckOutW;
        private GroupBox Lock_gb_Pwd;
        private Label Lock_lbl_Pwd_Miss;
        private Button Lock_btn_Check_Pwd;
        private Label Lock_lbl_Pwd;
        private TextBox Lock_txt_Pwd;
        private GroupBox Output_gb_Analog;
        private CheckBox Output_Analog_chk_Min_ErrSbrEbr;
        private CheckBox Output_Analog_chk_MaxMin_HiLow;
        private CheckBox Hard_PV_chk_Prozess;
        private TabControl Alarm_tab;
        private TabPage Alarm_tp_1;
        private TabPage Alarm_tp_2;
        private TabPage Alarm_tp_3;
        private TabPage Alarm_tp_4;
        private Label Hard_Led_lbl_LedActiv;
        private uctrl_Para_9163_Math Hard_Math_uc_A;
        private uctrl_Para_9163_Math Hard_Math_uc_B;
        private uctrl_Para_9163_Kanal_3_4 Input_Chanel_uc_3;
        private uctrl_Para_9163_Kanal_3_4 Input_Chanel_uc_4;
        private uctrl_Para_9163_Kanal_1_2 Input_Chanel_uc_2;
        private uctrl_Para_9163_Kanal_1_2 Input_Chanel_uc_1;
        private uctrl_Para_9163_Alarme Alarm_uc_1;
        private uctrl_Para_9163_Alarme Alarm_uc_2;
        private uctrl_Para_9163_Alarme Alarm_uc_3;
        private uctrl_Para_9163_Alarme Alarm_uc_4;
        private NumUpDownEx Alarm_nud_Obergrenze;
        private NumUpDownEx Alarm_nud_Untergrenze;
        private Label Alarm_lbl_Obergrenze;
        private Label Alarm_lbl_Untergrenze;
        private Label Alarm_lbl_Verhalten;
        /// <summary>
        /// Receives the AL_Fault value left after the 16 flag has been split off into
        /// Alarm_cb_Fault_Alarm_4_On.
        /// </summary>
        private QUAREBEXCombobox Alarm_lst_Verhalten;
        private uctrl_Para_9163_Button Hard_Buttons_uc_2;
        private uctrl_Para_9163_Button Hard_Buttons_uc_1;
        private uctrl_Para_9163_LED Hard_Led_uc_4;
        private uctrl_Para_9163_LED Hard_Led_uc_3;
        private uctrl_Para_9163_LED Hard_Led_uc_2;
        private uctrl_Para_9163_LED Hard_Led_uc_1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private CheckBox Output_Analog_chk_Inv;
        private Panel Lin_Value_pan;
        private NumUpDownEx Lin_Value_nud_mV50;
        private Label Lin_Value_lbl_mV50;
        private NumUpDownEx Lin_Value_nud_ScalEnd;
        private Label Lin_Value_lbl_ScalEnd;
        private NumUpDownEx Lin_Value_nud_ScalStart;
        private Label Lin_Value_lbl_ScalStart;
        private uctrl_Para_9163_Out Output_uc_2;
        private uctrl_Para_9163_Out Output_uc_3;
        private uctrl_Para_9163_Out Output_uc_1;
        private uctrl_Para_9163_Out Output_uc_4;
        private Label Hard_PV_lbl_Einheit;
        private QUAREBEXCombobox Output_Analog_lst_BezugOutW;
        private QUAREBEXCombobox Output_Analog_lst_RueckOutW;
        private uctrl_Para_9163_Button Hard_Buttons_uc_3;
        /// <summary>
        /// This page and its list view stay in the tab control only when no program settings are
        /// loaded or the settings mark a developer version.
        /// </summary>
        private TabPage Test_tp;
        private ListView lv_Test;
        private ColumnHeader Test_col_Parameter;
        private ColumnHeader Test_col_Adresse;
        private ColumnHeader Test_Col_Gelesen;
        private ColumnHeader Test_col_Geschrieben;
        private uctrl_Para_9163_Digi_In Hard_Digi_In_uc_2;
        private uctrl_Para_9163_Digi_In Hard_Digi_In_uc_1;
        private QUAREBEXDataGridNumericUpDownBoxColumn Lin_Value_col_SkaleValue;
        private QUAREBEXDataGridNumericUpDownBoxColumn Lin_Value_col_InputValue;
        private DataGridViewButtonColumn Lin_Value_col_TeachIn;
        private TabPage Info_tp;
        private DeviceAllgemeinControl uctrlDeviceAllgemein1;
        /// <summary>
        /// Checked when the stored AL_Fault value is 16 or more; it carries that 16 step separately
        /// from Alarm_lst_Verhalten.
        /// </summary>
        private CheckBox Alarm_cb_Fault_Alarm_4_On;
        private Label Hard_lbl_SpeisungInfo;
        private PictureBox pictureBox1;
        /// <summary>
        /// Shown only when the device software version value is 161 or higher, hidden below that.
        /// </summary>
        private CheckBox Hard_PV_chk_NoAuutoChange;

        #region Constructor... . . .

        /// <summary>
        /// Initializes a new instance of the <see cref="uctrl_Para_9163"/> class.
        /// </summary>
        public uctrl_Para_9163()
        {
            // Initialization starts before the designer code runs, so the controls are built and
            // filled while the control is in its init state.
            BeginInit();

            // Must come first among the setup steps, because every later step reads controls that
            // this call creates.
            InitializeComponent();

            // When AppProgSettings is null the condition is false, so the Test page stays; it is
            // removed only for loaded settings that are not a developer version.
            if ((AppGlobal.AppProgSettings != null) && (!AppGlobal.AppProgSettings.IsEntwicklerVersion))
            {
                // Removal takes the page out of tab_9163 only; the page and lv_Test still exist as
                // fields.
                tab_9163.TabPages.Remove(Test_tp);
            }

            // DataGridView-LIN-1
            InitGridView_Lin_Value_dgw_LinPoints();

            // language of Dialog
            UpdateLanguageUI();

            //The handlers are registered for the controls. 
            RecursivAddHaendlerToAllWantChangedKnowControls(this);
        }
        #endregion Constructor... . . .

        #region Property... . . .

        /// <summary>
        /// zum ---      S E T Z E N  -----------      der P A R A M E T E R
        /// </summary>
        public override QUAREBEXParameterBase Parameter
        {
            set
            {
                // Init state brackets the whole refresh so the many control updates in
                // ValuesSetToDialog happen while the control is between BeginInit and EndInit.
                BeginInit();
                // The as cast yields null for any object that is not a QUAREBEXPara9163;
                // ValuesSetToDialog then reads members of _Parameter directly.
                _Parameter = value as QUAREBEXPara9163;
                ValuesSetToDialog();
                // Processes queued window messages before EndInit, so messages raised by the
                // control updates are handled while the init state is still active.
                Application.DoEvents();
                // Closes the bracket opened above; only after this does the control leave its init
                // state.
                EndInit();
            }
        }

        /// <summary>
        /// zum ---      S E T Z E N  -----------      von Online/Offline von Device
        /// </summary>
        public override bool Online
        {
            set
            {
                // The state is stored before the loop so each cell takes the same new value.
                IsOnline = value;

                // Only rows present at this moment are updated; a row added later keeps whatever
                // Enabled state it is created with.
                foreach (DataGridViewRow row in Lin_Value_dgw_LinPoints.Rows)
                {
                    ((QUAREBEXDataGridViewDisableButtonCell) row.Cells[2]).Enabled = IsOnline;
                }
            }
        }
        #endregion Property... . . .

        #region To Find out 'Valid' ... . . .

        /// <summary>
        /// Setzen the _Parameter to Dialog's oberflaeche.
        /// </summary>
        public override Boolean ValuesSetToDialog()
        {
            // Fills the controls in fixed blocks (info, inputs, outputs, alarms, hardware,
            // linearization) from the stored _Parameter and always returns true; it reads
            // _Parameter members without a null check.
            uctrlDeviceAllgemein1.ParameterHerkunftMomentane = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source_Current);
            uctrlDeviceAllgemein1.ParameterHerkunftUrsprung = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source);

            // The checksum text is updated only when the current source is the device; for any
            // other source the panel keeps whatever checksum text it already had.
            if (_Parameter.Info_Source_Current == EFAParaSource.Device)
            {
                uctrlDeviceAllgemein1.ParameterPruefsumme = CFACRCTool.GetCRCStateString(_Parameter.Info_CRC);
            }

            // DateTime.MinValue marks a missing date; in that case the creation date field is left
            // unchanged rather than cleared.
            if ( _Parameter.Info_Date != DateTime.MinValue)
            {
                uctrlDeviceAllgemein1.ParameterErstellDatum = _Parameter.Info_Date.ToString();
        }

            // The software version is formatted by ToGUIString with an argument of 2 before it
            // reaches the info panel.
            uctrlDeviceAllgemein1.EigenschaftenSoftwareversion = _Parameter.Info_Device_SW_Version.ToGUIString(2);
            uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = _Parameter.Info_Name;
            uctrlDeviceAllgemein1.EigenschaftenBeschreibung = _Parameter.Info_Description;

            #region Tab Input...
            // The Contains check keeps a second load from removing the page twice; no step in this
            // method adds the page back for a two-channel parameter.
            if (_Parameter.HauptKanalAnzahl == 1 && Input_tab.TabPages.Contains(Input_Chanel_tp_2))
                Input_tab.TabPages.Remove(Input_Chanel_tp_2);

            // Seite Kanal_1_2... . . .
            Input_Chanel_uc_1.Input_Typ = _Parameter.Inp_1_Typ.Value;
            Input_Chanel_uc_1.Input_Decimal = _Parameter.Inp_1_Decimal.Value;
            Input_Chanel_uc_1.Input_Disp = _Parameter.Inp_1_PV_Displ.Value;
            Input_Chanel_uc_1.Kanal_1_2_nud_DigiFilter
                .SetFromDeviceIntValue(_Parameter.Inp_1_Filter);
            // DecimalPlaces is read at the moment of this call, after Input_Typ, Input_Decimal and
            // Input_Disp have been assigned above, so the lower and upper bounds are read with the
            // box's DecimalPlaces as it stands after those assignments.
            Input_Chanel_uc_1.Kanal_1_2_nud_SkaleUntereGrenze
                .SetFromDeviceIntValue(_Parameter.Inp_1_Min, Input_Chanel_uc_1.Kanal_1_2_nud_SkaleUntereGrenze.DecimalPlaces);
            Input_Chanel_uc_1.Kanal_1_2_nud_SkaleObereGrenze
                .SetFromDeviceIntValue(_Parameter.Inp_1_Max, Input_Chanel_uc_1.Kanal_1_2_nud_SkaleObereGrenze.DecimalPlaces);
            // The correction offset passes -1 as the second argument, as the channel 3 and 4
            // bounds do, while channels 1 and 2 pass the box's own DecimalPlaces for their bounds.
            Input_Chanel_uc_1.Kanal_1_2_nud_Korroffset
                .SetFromDeviceIntValue(_Parameter.Inp_1_CorrOff, -1);
            Input_Chanel_uc_1.Kanal_1_2_nud_Offset
                .SetFromDeviceIntValue(_Parameter.Inp_1_Offset);
            Input_Chanel_uc_1.Kanal_1_2_nud_Sensitiv
                .SetFromDeviceIntValue(_Parameter.Inp_1_Sens);

            // EndInit on the channel control follows the numeric boxes, so that control finishes
            // initialization only after all of its channel 1 values are set.
            Input_Chanel_uc_1.EndInit();



            // Seite Kanal_1_2 ... . . .
            Input_Chanel_uc_2.Input_Typ = _Parameter.Inp_2_Typ.Value;
            // Channel 2 repeats the channel 1 sequence field for field; it is filled even when its
            // page was removed from Input_tab above.
            Input_Chanel_uc_2.Input_Decimal = _Parameter.Inp_2_Decimal.Value;
            Input_Chanel_uc_2.Input_Disp = _Parameter.Inp_2_PV_Displ.Value;
            Input_Chanel_uc_2.Kanal_1_2_nud_DigiFilter
                .SetFromDeviceIntValue(_Parameter.Inp_2_Filter);
            Input_Chanel_uc_2.Kanal_1_2_nud_SkaleUntereGrenze
                .SetFromDeviceIntValue(_Parameter.Inp_2_Min, Input_Chanel_uc_2.Kanal_1_2_nud_SkaleUntereGrenze.DecimalPlaces);
            Input_Chanel_uc_2.Kanal_1_2_nud_SkaleObereGrenze
                .SetFromDeviceIntValue(_Parameter.Inp_2_Max, Input_Chanel_uc_2.Kanal_1_2_nud_SkaleObereGrenze.DecimalPlaces);
            Input_Chanel_uc_2.Kanal_1_2_nud_Korroffset
                .SetFromDeviceIntValue(_Parameter.Inp_2_CorrOff, -1);
            Input_Chanel_uc_2.Kanal_1_2_nud_Offset
                .SetFromDeviceIntValue(_Parameter.Inp_2_Offset);
            Input_Chanel_uc_2.Kanal_1_2_nud_Sensitiv
                .SetFromDeviceIntValue(_Parameter.Inp_2_Sens);

            Input_Chanel_uc_2.EndInit();

            // Seite Kanal_3_4 ... . . .
            Input_Chanel_uc_3.Input_Typ = _Parameter.Inp_3_Typ.Value;
            // Channels 3 and 4 set type, decimals, display, filter, bounds and correction offset
            // only; this block makes no EndInit call on their controls.
            Input_Chanel_uc_3.Input_Decimal = _Parameter.Inp_3_Decimal.Value;
            Input_Chanel_uc_3.Input_Disp = _Parameter.Inp_3_PV_Displ.Value;
            Input_Chanel_uc_3.Kanal_3_4_nud_DigiFilter
                .SetFromDeviceIntValue(_Parameter.Inp_3_Filter);
            Input_Chanel_uc_3.Kanal_3_4_nud_SkaleUntereGrenze
                .SetFromDeviceIntValue(_Parameter.Inp_3_Min, -1);
            Input_Chanel_uc_3.Kanal_3_4_nud_SkaleObereGrenze
                .SetFromDeviceIntValue(_Parameter.Inp_3_Max, -1);
            Input_Chanel_uc_3.Kanal_3_4_nud_Korroffset
                .SetFromDeviceIntValue(_Parameter.Inp_3_CorrOff, -1);



            // Seite Kanal_3_4 ... . . .
            Input_Chanel_uc_4.Input_Typ = _Parameter.Inp_4_Typ.Value;
            Input_Chanel_uc_4.Input_Decimal = _Parameter.Inp_4_Decimal.Value;
            Input_Chanel_uc_4.Input_Disp = _Parameter.Inp_4_PV_Displ.Value;
            Input_Chanel_uc_4.Kanal_3_4_nud_DigiFilter
                .SetFromDeviceIntValue(_Parameter.Inp_4_Filter);
            Input_Chanel_uc_4.Kanal_3_4_nud_SkaleUntereGrenze
                .SetFromDeviceIntValue(_Parameter.Inp_4_Min, -1);
            Input_Chanel_uc_4.Kanal_3_4_nud_SkaleObereGrenze
                .SetFromDeviceIntValue(_Parameter.Inp_4_Max, -1);
            Input_Chanel_uc_4.Kanal_3_4_nud_Korroffset
                .SetFromDeviceIntValue(_Parameter.Inp_4_CorrOff, -1);
            #endregion Tab Input

            #region OUT

            // Each of the four output controls gets its source input from the matching OUT_n_Input
            // value.
            Output_uc_1.Output = _Parameter.OUT_1_Input.Value;
            Output_uc_2.Output = _Parameter.OUT_2_Input.Value;
            Output_uc_3.Output = _Parameter.OUT_3_Input.Value;
            Output_uc_4.Output = _Parameter.OUT_4_Input.Value;
            // Output_Analog_Out_W and Output_Analog_Out_W_In are properties of this class, set
            // here from the parameter values.
            Output_Analog_Out_W = _Parameter.OUT_W.Value;
            Output_Analog_Out_W_In = _Parameter.OUT_W_In.Value;

            // The analog output scale bounds go straight into the numeric boxes with no
            // decimal-place argument.
            Output_Analog_nud_MinScale.SetFromDeviceIntValue(_Parameter.OUT_AN_Min);
            Output_Analog_nud_MaxScale.SetFromDeviceIntValue(_Parameter.OUT_AN_Max);

            #endregion OUT

            #region Tab Alarm...

            Alarm_nud_Untergrenze.SetFromDeviceIntValue(this._Parameter.AL_Min);
            // The handler is called directly with null sender and arguments, so it must not
            // dereference either; it runs before the upper limit below is loaded.
            Alarm_nud_Untergrenze_ValueChanged(null, null); // Blue force change!
            Alarm_nud_Obergrenze.SetFromDeviceIntValue(this._Parameter.AL_Max);
            // The same forced call for the upper limit runs after both limits are in their boxes.
            Alarm_nud_Obergrenze_ValueChanged(null, null); // Blue force change!

            // A local copy is decoded so the parameter value itself is not changed.
            Int32 Local_Temp = _Parameter.AL_Fault.Value;
            // The checkbox is cleared first so a value below 16 never keeps a check left over from
            // an earlier load.
            Alarm_cb_Fault_Alarm_4_On.Checked = false;

            // Only one step of 16 is taken off: 21 checks the box and selects index 5, while 7
            // leaves it unchecked and selects index 7.
            if (Local_Temp >= 16)
            {
                Alarm_cb_Fault_Alarm_4_On.Checked = true;
                Local_Temp -= 16;
            }

            Alarm_lst_Verhalten.SelectedIndex = Local_Temp; // 0 ... 15

            Alarm_lst_CountAlarm.SelectedIndex = _Parameter.AL_Number.Value; // 0 ... 3 für 1 ... 4

            // Each alarm control gets input, type, value, hysteresis, activation time, time base
            // and a set of five characters from the parameter fields with the same alarm number.
            Alarm_uc_1.Alarm_Input = _Parameter.AL_1_Input.Value;
            Alarm_uc_1.Alarm_Typ = _Parameter.AL_1_Typ.Value;
            Alarm_uc_1.Alarm_Value = _Parameter.AL_1.Value;
            Alarm_uc_1.Alarm_nud_Hysterese
                .SetFromDeviceIntValue(_Parameter.AL_1_Hys);
            Alarm_uc_1.Alarm_nud_ActTime
                .SetFromDeviceIntValue(_Parameter.AL_1_ActTime);
            Alarm_uc_1.Alarm_TimeBase = _Parameter.AL_1_TimeBase.Value;
            // The five characters A to E are passed in that order to a new AlarmChars value, which
            // replaces the control's previous set as a whole.
            Alarm_uc_1.Alarm_Chars = new uctrl_Para_9163_Alarme.AlarmChars(
                _Parameter.AL_1_Char_A.Value,
                _Parameter.AL_1_Char_B.Value,
                _Parameter.AL_1_Char_C.Value,
                _Parameter.AL_1_Char_D.Value,
                _Parameter.AL_1_Char_E.Value);

            Alarm_uc_2.Alarm_Input = _Parameter.AL_2_Input.Value;
            Alarm_uc_2.Alarm_Value = _Parameter.AL_2.Value;
            Alarm_uc_2.Alarm_Typ = _Parameter.AL_2_Typ.Value;
            Alarm_uc_2.Alarm_nud_Hysterese
                .SetFromDeviceIntValue(_Parameter.AL_2_Hys);
            Alarm_uc_2.Alarm_nud_ActTime
                .SetFromDeviceIntValue(_Parameter.AL_2_ActTime);
            Alarm_uc_2.Alarm_TimeBase = _Parameter.AL_2_TimeBase.Value;
            Alarm_uc_2.Alarm_Chars = new uctrl_Para_9163_Alarme.AlarmChars(
                _Parameter.AL_2_Char_A.Value,
                _Parameter.AL_2_Char_B.Value,
                _Parameter.AL_2_Char_C.Value,
                _Parameter.AL_2_Char_D.Value,
                _Parameter.AL_2_Char_E.Value);
          
            Alarm_uc_3.Alarm_Input = _Parameter.AL_3_Input.Value;
            Alarm_uc_3.Alarm_Value = _Parameter.AL_3.Value;
            Alarm_uc_3.Alarm_Typ = _Parameter.AL_3_Typ.Value;
            Alarm_uc_3.Alarm_nud_Hysterese
                .SetFromDeviceIntValue(_Parameter.AL_3_Hys);
            Alarm_uc_3.Alarm_nud_ActTime
                .SetFromDeviceIntValue(_Parameter.AL_3_ActTime);
            Alarm_uc_3.Alarm_TimeBase = _Parameter.AL_3_TimeBase.Value;
            Alarm_uc_3.Alarm_Chars = new uctrl_Para_9163_Alarme.AlarmChars(
                _Parameter.AL_3_Char_A.Value,
                _Parameter.AL_3_Char_B.Value,
                _Parameter.AL_3_Char_C.Value,
                _Parameter.AL_3_Char_D.Value,
                _Parameter.AL_3_Char_E.Value);
            
            Alarm_uc_4.Alarm_Input = _Parameter.AL_4_Input.Value;
            Alarm_uc_4.Alarm_Value = _Parameter.AL_4.Value;
            Alarm_uc_4.Alarm_Typ = _Parameter.AL_4_Typ.Value;
            Alarm_uc_4.Alarm_nud_Hysterese
                .SetFromDeviceIntValue(_Parameter.AL_4_Hys);
            Alarm_uc_4.Alarm_nud_ActTime
                .SetFromDeviceIntValue(_Parameter.AL_4_ActTime);
            Alarm_uc_4.Alarm_TimeBase = _Parameter.AL_4_TimeBase.Value;
            
            Alarm_uc_4.Alarm_Chars = new uctrl_Para_9163_Alarme.AlarmChars(
                _Parameter.AL_4_Char_A.Value,
                _Parameter.AL_4_Char_B.Value,
                _Parameter.AL_4_Char_C.Value,
                _Parameter.AL_4_Char_D.Value,
                _Parameter.AL_4_Char_E.Value);

            #endregion Tab Alarm...

            #region Tab Output...

            // The three key controls map in order to the Peak, CAL and Star key functions.
            Hard_Buttons_uc_1.Button_Function = _Parameter.Hard_Key_Peak.Value;
            Hard_Buttons_uc_2.Button_Function = _Parameter.Hard_Key_CAL.Value;
            Hard_Buttons_uc_3.Button_Function = _Parameter.Hard_Key_Star.Value;

            // The supply list index is the raw OUT_Supply value.
            Hard_lst_Speisung.SelectedIndex = _Parameter.OUT_Supply.Value;
            // Each of the four LED controls receives the function value of the LED with the same
            // number.
            Hard_Led_uc_1.Hardware_LED = _Parameter.Hard_LED_1.Value;
            Hard_Led_uc_2.Hardware_LED = _Parameter.Hard_LED_2.Value;
            Hard_Led_uc_3.Hardware_LED = _Parameter.Hard_LED_3.Value;
            Hard_Led_uc_4.Hardware_LED = _Parameter.Hard_LED_4.Value;

            Hard_PV_nud_Filter.SetFromDeviceIntValue(_Parameter.Hard_PV_Filter);
            // The PV input goes through the class property Hardware_PV_Inp, while the PV unit is
            // written directly as the list's selected index.
            Hardware_PV_Inp = _Parameter.Hard_PV_Inp.Value;
            Hard_PV_lst_Einheit.SelectedIndex = _Parameter.Hard_PV_Disp.Value;

            // Math block A takes type, operands, operator and the C2 and C4 values as plain
            // properties; C1, C3 and C5 go into numeric boxes through SetFromDeviceIntValue.
            Hard_Math_uc_A.Math_Typ = _Parameter.Math_A_Typ.Value;
            Hard_Math_uc_A.Math_First = _Parameter.Math_A_First.Value;
            Hard_Math_uc_A.Math_Second = _Parameter.Math_A_Second.Value;
            Hard_Math_uc_A.Math_Op = _Parameter.Math_A_Op.Value;
            Hard_Math_uc_A.Math_C2 = _Parameter.Math_A_C2.Value;
            Hard_Math_uc_A.Math_C4 = _Parameter.Math_A_C4.Value;
            Hard_Math_uc_A.Math_nud_Koefficient_C1
                .SetFromDeviceIntValue(_Parameter.Math_A_C1);
            Hard_Math_uc_A.Math_nud_Koefficient_C3
                .SetFromDeviceIntValue(_Parameter.Math_A_C3);
            Hard_Math_uc_A.Math_nud_Koefficient_C5
                .SetFromDeviceIntValue(_Parameter.Math_A_C5);

            // Math block B follows exactly the same pattern as block A, with the B fields.
            Hard_Math_uc_B.Math_Typ = _Parameter.Math_B_Typ.Value;
            Hard_Math_uc_B.Math_First = _Parameter.Math_B_First.Value;
            Hard_Math_uc_B.Math_Second = _Parameter.Math_B_Second.Value;
            Hard_Math_uc_B.Math_Op = _Parameter.Math_B_Op.Value;
            Hard_Math_uc_B.Math_C2 = _Parameter.Math_B_C2.Value;
            Hard_Math_uc_B.Math_C4 = _Parameter.Math_B_C4.Value;
            Hard_Math_uc_B.Math_nud_Koefficient_C1
                .SetFromDeviceIntValue(_Parameter.Math_B_C1);
            Hard_Math_uc_B.Math_nud_Koefficient_C3
                .SetFromDeviceIntValue(_Parameter.Math_B_C3);
            Hard_Math_uc_B.Math_nud_Koefficient_C5
                .SetFromDeviceIntValue(_Parameter.Math_B_C5);

            Hard_Digi_In_uc_1.Digi_Function = _Parameter.Hard_Digi_1.Value;
            Hard_Digi_In_uc_2.Digi_Function = _Parameter.Hard_Digi_2.Value;

            // The lock value goes through the Secure_Lock property.
            Secure_Lock = _Parameter.Secure.Value;

            #endregion Tab Output...
            
            #region Tab Linear

            

            // The linearization type is used directly as the list index.
            Lin_Art_lst_Art.SelectedIndex = _Parameter.Lin_Typ.Value;
            // Resetting to -1 first means the next assignment is a change even when the same
            // interval index is loaded again. For Lin_Number 5 the index becomes 3, for Lin_Number
            // 2 it becomes 0.
            Lin_Art_lst_Intervalle.SelectedIndex = -1;
            Lin_Art_lst_Intervalle.SelectedIndex = _Parameter.Lin_Number.Value - 2;
            
            // The scale start, range ends and temperature value each go into their own numeric box
            // with no decimal-place argument.
            Lin_Value_nud_ScalBeginn
                .SetFromDeviceIntValue(_Parameter.Lin_0_Value);
            Lin_Value_nud_ScalStart
                .SetFromDeviceIntValue(_Parameter.Lin_Value_Start);
            Lin_Value_nud_ScalEnd
                .SetFromDeviceIntValue(_Parameter.Lin_Value_End);
            Lin_Value_nud_mV50
                .SetFromDeviceIntValue(_Parameter.Lin_Value_Temp);
            #endregion Tab Linear...

            //show or hide PV Control auto - max und Minimumsuche
            if (_Parameter.Info_Device_SW_Version.Value < 161)
            { Hard_PV_chk_NoAuutoChange.Visible = false; }
            else 
            { Hard_PV_chk_NoAuutoChange.Visible = true; }
            
            
            // No step in the method returns false; a bad value surfaces as an exception from the
            // control it is assigned to.
            return true;
        }

        #endregion To Find out 'Valid'...
    }
}
