/*
 * A Windows Forms editor for one QUAREBEXPara9180_MP parameter set, with a device-info page and
 * eight sensor sub-editors on nested tabs. Setting Parameter loads the set into the controls and
 * marks the editor unchanged. ValuesSetToParameter writes the edited name and description back,
 * has each sensor editor store its values, and puts each sensor's parameter object back into
 * SensorParameter. Changes made inside a sensor editor are forwarded to ValuesChanged. CallHelp
 * picks a help key from whichever tab is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9180.Params;
using ZaldeRel.Resources;

namespace ZaldeRel.D9180.UI
{
    public class uctrl_Para_9180_MP : ParameterControl
    {
        #region Variable

        internal bool IsInit;
        /// <summary>
        /// Holds the set being edited; it is null when Parameter is given an object of another
        /// type, and every load, save and test method reads its members directly.
        /// </summary>
        internal QUAREBEXPara9180_MP _Parameter;

        /// <summary>
        /// Index i pairs the editor on tab "Sensor i+1" with SensorParameter[i]; the loops below
        /// assume exactly eight entries.
        /// </summary>
        private readonly uctrl_Para_9180_MP_Sensoren[] _hlpUctSensoren;

        private IContainer components;
        internal DeviceAllgemeinControl uctrlDeviceAllgemein1;
        internal TabControl tab_9180;
        internal TabPage Info_tp;
        private TabPage Sensoren_tp;
        internal TabControl tab_Sensoren;
        private TabPage Sensor_tp_1;
        private uctrl_Para_9180_MP_Sensoren uct_Sensor_1;
        private TabPage Sensor_tp_2;
        private uctrl_Para_9180_MP_Sensoren uct_Sensor_2;
        private TabPage Sensor_tp_3;
        private uctrl_Para_9180_MP_Sensoren uct_Sensor_3;
        private TabPage Sensor_tp_4;
        private uctrl_Para_9180_MP_Sensoren uct_Sensor_4;
        private TabPage Sensor_tp_5;
        private uctrl_Para_9180_MP_Sensoren uct_Sensor_5;
        private TabPage Sensor_tp_6;
        private uctrl_Para_9180_MP_Sensoren uct_Sensor_6;
        private TabPage Sensor_tp_7;
        private uctrl_Para_9180_MP_Sensoren uct_Sensor_7;
        private TabPage Sensor_tp_8;
        private uctrl_Para_9180_MP_Sensoren uct_Sensor_8;
        #endregion

        public uctrl_Para_9180_MP()
        {
            BeginInit();
            InitializeComponent();
            UpdateLanguageUI();

            // Runs after InitializeComponent, because the child controls it couples to must
            // already exist.
            RecursivAddHaendlerToAllWantChangedKnowControls(this);

            // Built only after InitializeComponent; before that call the uct_Sensor_n fields are
            // still null.
            _hlpUctSensoren = new[]{uct_Sensor_1, uct_Sensor_2, uct_Sensor_3, uct_Sensor_4 
                                       ,uct_Sensor_5, uct_Sensor_6, uct_Sensor_7, uct_Sensor_8 };
            // Aenderungen eines Sensors, die das Koppeln oben nicht erfasst (Tabelle der Linearisierung)
            foreach (uctrl_Para_9180_MP_Sensoren sensor in _hlpUctSensoren)
                sensor.OnValueChanged += (sender, e) => ValuesChanged();
        }

        #region Properties

        public override QUAREBEXParameterBase Parameter
        {
            set
            {
                BeginInit();
                _Parameter = value as QUAREBEXPara9180_MP;
                ValuesSetToDialog();

                // Cleared after loading, so values just loaded from the set do not count as user
                // edits.
                IsDataChanged = false;
                EndInit();
            }
        }

        public override bool Online
        {
            set
            {
            }
        }


        #endregion

        #region Interfaces Impl.

        public override bool ValuesSetToDialog()
        {
            IsInit = false;

            uctrlDeviceAllgemein1.ParameterHerkunftMomentane = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source_Current);
            uctrlDeviceAllgemein1.ParameterHerkunftUrsprung = CFACRCTool.GetParameterDeviceSourceString(_Parameter.Info_Source);

            // The checksum text is set only for file-sourced sets; for other sources the field
            // keeps whatever it showed before.
            if (_Parameter.Info_Source_Current == Contracts.Enums.EFAParaSource.PARA_SOURCE_FILE)
            {
                uctrlDeviceAllgemein1.ParameterPruefsumme = CFACRCTool.GetCRCStateString(_Parameter.Info_CRC);
            }

            uctrlDeviceAllgemein1.ParameterErstellDatum = _Parameter.Info_Date.ToString();

            uctrlDeviceAllgemein1.EigenschaftenSoftwareversion = _Parameter.BOX_Terminal_Typ;
            uctrlDeviceAllgemein1.EigenschaftenBeschreibung = _Parameter.Info_Description;
            uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = _Parameter.Info_Name;

            // Each sensor editor gets its own sub-parameter by index, e.g. uct_Sensor_3 receives
            // SensorParameter[2].
            for (int i = 0; i < 8; i++)
            {
                _hlpUctSensoren[i].Parameter = _Parameter.SensorParameter[i];
            }

            return true;
        }

        public override bool ValuesSetToParameter()
        {
            _Parameter.Info_Name = uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung;
            _Parameter.Info_Description = uctrlDeviceAllgemein1.EigenschaftenBeschreibung;

            for (int i = 0; i < 8; i++)
            {
                // Each sensor editor stores its controls into its own parameter first, and only
                // then is that object copied into the parent array. Reversing the two steps would
                // copy the object before the edits reach it.
                _hlpUctSensoren[i].ValuesSetToParameter();
                _Parameter.SensorParameter[i] = _hlpUctSensoren[i]._Parameter;
            }
            return true;
        }

        protected override bool UpdateLanguageUI()
        {
            SuspendLayout();
            Info_tp.Text = ZaldeRel.Resources.Properties.Resources.PARAXXXX_Info_tp;

            ResumeLayout();

            return true;
        }

        /// <summary>
        /// ConfigString is not used; each sensor instead shows the test string from its own
        /// sub-parameter, and only in the developer version.
        /// </summary>
        public override void SetTestEmpfang(string ConfigString)
        {
            if (AppGlobal.AppProgSettings.IsEntwicklerVersion)
            {
                for (int i = 0; i < 8; i++)
                {
                    _hlpUctSensoren[i].SetTestEmpfang(_Parameter.SensorParameter[i].TEST_Get_Read_Dev_Config);
                }
            }
        }
        /// <summary>
        /// Mirrors SetTestEmpfang, but uses each sensor's send-side test string.
        /// </summary>
        public override void SetTestSend(string ConfigString)
        {
            if (AppGlobal.AppProgSettings.IsEntwicklerVersion)
            {
                for (int i = 0; i < 8; i++)
                {
                    _hlpUctSensoren[i].SetTestSend(_Parameter.SensorParameter[i].TEST_Get_Send_Dev_Config);
                }
            }
        }


        /// <summary>
        /// The help key starts as the general info key and is kept unless the Sensoren tab is
        /// selected and the first control on the selected sensor page is a sensor editor. In that
        /// case, the editor's own selected inner tab picks the key; a tab that matches none of the
        /// listed pages keeps the info key.
        /// </summary>
        public override bool CallHelp(Form Caller)
        {
            string HelpKey = "HELP_Parameter_9180_MP_Info";

            if (tab_9180.SelectedTab.Equals(Sensoren_tp))
            {
                var hlpTab = tab_Sensoren.SelectedTab.Controls[0] as uctrl_Para_9180_MP_Sensoren;

                if (hlpTab != null)
                {
                    if (hlpTab.tab_9180.SelectedTab.Equals(hlpTab.Display_tp))
                        HelpKey = "HELP_Parameter_9180_Display";
                    else if (hlpTab.tab_9180.SelectedTab.Equals(hlpTab.Setpoints_tp))
                        HelpKey = "HELP_Parameter_9180_Setpoints";
                    else if (hlpTab.tab_9180.SelectedTab.Equals(hlpTab.Analog_tp))
                        HelpKey = "HELP_Parameter_9180_Analog";
                    else if (hlpTab.tab_9180.SelectedTab.Equals(hlpTab.Logic_tp))
                        HelpKey = "HELP_Parameter_9180_Logic";
                    else if (hlpTab.tab_9180.SelectedTab.Equals(hlpTab.Lock_tp))
                        HelpKey = "HELP_Parameter_9180_Lock";
                    else if (hlpTab.tab_9180.SelectedTab.Equals(hlpTab.Input_tp))
                        HelpKey = "HELP_Parameter_9180_Lock";
                }
            }
            AppGlobal.AppProgSettings.ShowHelpRes(Caller, HelpKey);
            return true;
        }

        #endregion

        #region control

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Vom Designer generiert

        /// <summary>
        /// Builds two top-level tabs: the info page, and a sensor page holding eight sub-tabs, each
        /// with one docked sensor editor. Layout is suspended on every container while properties
        /// are set and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab_9180 = new System.Windows.Forms.TabControl();
            this.Info_tp = new System.Windows.Forms.TabPage();
            this.Sensoren_tp = new System.Windows.Forms.TabPage();
            this.tab_Sensoren = new System.Windows.Forms.TabControl();
            this.Sensor_tp_1 = new System.Windows.Forms.TabPage();
            this.Sensor_tp_2 = new System.Windows.Forms.TabPage();
            this.Sensor_tp_3 = new System.Windows.Forms.TabPage();
            this.Sensor_tp_4 = new System.Windows.Forms.TabPage();
            this.Sensor_tp_5 = new System.Windows.Forms.TabPage();
            this.Sensor_tp_6 = new System.Windows.Forms.TabPage();
            this.Sensor_tp_7 = new System.Windows.Forms.TabPage();
            this.Sensor_tp_8 = new System.Windows.Forms.TabPage();
            this.uctrlDeviceAllgemein1 = new ZaldeRel.Bases.UI.DeviceAllgemeinControl();
            this.uct_Sensor_1 = new ZaldeRel.D9180.UI.uctrl_Para_9180_MP_Sensoren();
            this.uct_Sensor_2 = new ZaldeRel.D9180.UI.uctrl_Para_9180_MP_Sensoren();
            this.uct_Sensor_3 = new ZaldeRel.D9180.UI.uctrl_Para_9180_MP_Sensoren();
            this.uct_Sensor_4 = new ZaldeRel.D9180.UI.uctrl_Para_9180_MP_Sensoren();
            this.uct_Sensor_5 = new ZaldeRel.D9180.UI.uctrl_Para_9180_MP_Sensoren();
            this.uct_Sensor_6 = new ZaldeRel.D9180.UI.uctrl_Para_9180_MP_Sensoren();
            this.uct_Sensor_7 = new ZaldeRel.D9180.UI.uctrl_Para_9180_MP_Sensoren();
            this.uct_Sensor_8 = new ZaldeRel.D9180.UI.uctrl_Para_9180_MP_Sensoren();
            this.tab_9180.SuspendLayout();
            this.Info_tp.SuspendLayout();
            this.Sensoren_tp.SuspendLayout();
            this.tab_Sensoren.SuspendLayout();
            this.Sensor_tp_1.SuspendLayout();
            this.Sensor_tp_2.SuspendLayout();
            this.Sensor_tp_3.SuspendLayout();
            this.Sensor_tp_4.SuspendLayout();
            this.Sensor_tp_5.SuspendLayout();
            this.Sensor_tp_6.SuspendLayout();
            this.Sensor_tp_7.SuspendLayout();
            this.Sensor_tp_8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uctrlDeviceAllgemein1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_9180
            // 
            this.tab_9180.Controls.Add(this.Info_tp);
            this.tab_9180.Controls.Add(this.Sensoren_tp);
            this.tab_9180.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_9180.Location = new System.Drawing.Point(0, 0);
            this.tab_9180.Multiline = true;
            this.tab_9180.Name = "tab_9180";
            this.tab_9180.SelectedIndex = 0;
            this.tab_9180.Size = new System.Drawing.Size(486, 445);
            this.tab_9180.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tab_9180.TabIndex = 0;
            // 
            // Info_tp
            // 
            this.Info_tp.Controls.Add(this.uctrlDeviceAllgemein1);
            this.Info_tp.Location = new System.Drawing.Point(4, 22);
            this.Info_tp.Name = "Info_tp";
            this.Info_tp.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.Info_tp.Size = new System.Drawing.Size(478, 419);
            this.Info_tp.TabIndex = 9;
            this.Info_tp.Text = "Eigenschaften";
            this.Info_tp.UseVisualStyleBackColor = true;
            // 
            // Sensoren_tp
            // 
            this.Sensoren_tp.Controls.Add(this.tab_Sensoren);
            this.Sensoren_tp.Location = new System.Drawing.Point(4, 22);
            this.Sensoren_tp.Name = "Sensoren_tp";
            this.Sensoren_tp.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.Sensoren_tp.Size = new System.Drawing.Size(478, 419);
            this.Sensoren_tp.TabIndex = 10;
            this.Sensoren_tp.Text = "Sensoren";
            this.Sensoren_tp.UseVisualStyleBackColor = true;
            // 
            // tab_Sensoren
            // 
            this.tab_Sensoren.Controls.Add(this.Sensor_tp_1);
            this.tab_Sensoren.Controls.Add(this.Sensor_tp_2);
            this.tab_Sensoren.Controls.Add(this.Sensor_tp_3);
            this.tab_Sensoren.Controls.Add(this.Sensor_tp_4);
            this.tab_Sensoren.Controls.Add(this.Sensor_tp_5);
            this.tab_Sensoren.Controls.Add(this.Sensor_tp_6);
            this.tab_Sensoren.Controls.Add(this.Sensor_tp_7);
            this.tab_Sensoren.Controls.Add(this.Sensor_tp_8);
            this.tab_Sensoren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Sensoren.Location = new System.Drawing.Point(10, 10);
            this.tab_Sensoren.Multiline = true;
            this.tab_Sensoren.Name = "tab_Sensoren";
            this.tab_Sensoren.SelectedIndex = 0;
            this.tab_Sensoren.Size = new System.Drawing.Size(458, 399);
            this.tab_Sensoren.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tab_Sensoren.TabIndex = 1;
            // 
            // Sensor_tp_1
            // 
            this.Sensor_tp_1.Controls.Add(this.uct_Sensor_1);
            this.Sensor_tp_1.Location = new System.Drawing.Point(4, 22);
            this.Sensor_tp_1.Name = "Sensor_tp_1";
            this.Sensor_tp_1.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.Sensor_tp_1.Size = new System.Drawing.Size(450, 373);
            this.Sensor_tp_1.TabIndex = 10;
            this.Sensor_tp_1.Text = "Sensor 1";
            this.Sensor_tp_1.UseVisualStyleBackColor = true;
            // 
            // Sensor_tp_2
            // 
            this.Sensor_tp_2.Controls.Add(this.uct_Sensor_2);
            this.Sensor_tp_2.Location = new System.Drawing.Point(4, 22);
            this.Sensor_tp_2.Name = "Sensor_tp_2";
            this.Sensor_tp_2.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.Sensor_tp_2.Size = new System.Drawing.Size(450, 373);
            this.Sensor_tp_2.TabIndex = 11;
            this.Sensor_tp_2.Text = "Sensor 2";
            this.Sensor_tp_2.UseVisualStyleBackColor = true;
            // 
            // Sensor_tp_3
            // 
            this.Sensor_tp_3.Controls.Add(this.uct_Sensor_3);
            this.Sensor_tp_3.Location = new System.Drawing.Point(4, 22);
            this.Sensor_tp_3.Name = "Sensor_tp_3";
            this.Sensor_tp_3.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.Sensor_tp_3.Size = new System.Drawing.Size(450, 373);
            this.Sensor_tp_3.TabIndex = 12;
            this.Sensor_tp_3.Text = "Sensor 3";
            this.Sensor_tp_3.UseVisualStyleBackColor = true;
            // 
            // Sensor_tp_4
            // 
            this.Sensor_tp_4.Controls.Add(this.uct_Sensor_4);
            this.Sensor_tp_4.Location = new System.Drawing.Point(4, 22);
            this.Sensor_tp_4.Name = "Sensor_tp_4";
            this.Sensor_tp_4.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.Sensor_tp_4.Size = new System.Drawing.Size(450, 373);
            this.Sensor_tp_4.TabIndex = 13;
            this.Sensor_tp_4.Text = "Sensor 4";
            this.Sensor_tp_4.UseVisualStyleBackColor = true;
            // 
            // Sensor_tp_5
            // 
            this.Sensor_tp_5.Controls.Add(this.uct_Sensor_5);
            this.Sensor_tp_5.Location = new System.Drawing.Point(4, 22);
            this.Sensor_tp_5.Name = "Sensor_tp_5";
            this.Sensor_tp_5.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.Sensor_tp_5.Size = new System.Drawing.Size(450, 373);
            this.Sensor_tp_5.TabIndex = 14;
            this.Sensor_tp_5.Text = "Sensor 5";
            this.Sensor_tp_5.UseVisualStyleBackColor = true;
            // 
            // Sensor_tp_6
            // 
            this.Sensor_tp_6.Controls.Add(this.uct_Sensor_6);
            this.Sensor_tp_6.Location = new System.Drawing.Point(4, 22);
            this.Sensor_tp_6.Name = "Sensor_tp_6";
            this.Sensor_tp_6.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.Sensor_tp_6.Size = new System.Drawing.Size(450, 373);
            this.Sensor_tp_6.TabIndex = 15;
            this.Sensor_tp_6.Text = "Sensor 6";
            this.Sensor_tp_6.UseVisualStyleBackColor = true;
            // 
            // Sensor_tp_7
            // 
            this.Sensor_tp_7.Controls.Add(this.uct_Sensor_7);
            this.Sensor_tp_7.Location = new System.Drawing.Point(4, 22);
            this.Sensor_tp_7.Name = "Sensor_tp_7";
            this.Sensor_tp_7.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.Sensor_tp_7.Size = new System.Drawing.Size(450, 373);
            this.Sensor_tp_7.TabIndex = 16;
            this.Sensor_tp_7.Text = "Sensor 7";
            this.Sensor_tp_7.UseVisualStyleBackColor = true;
            // 
            // Sensor_tp_8
            // 
            this.Sensor_tp_8.Controls.Add(this.uct_Sensor_8);
            this.Sensor_tp_8.Location = new System.Drawing.Point(4, 22);
            this.Sensor_tp_8.Name = "Sensor_tp_8";
            this.Sensor_tp_8.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.Sensor_tp_8.Size = new System.Drawing.Size(450, 373);
            this.Sensor_tp_8.TabIndex = 17;
            this.Sensor_tp_8.Text = "Sensor 8";
            this.Sensor_tp_8.UseVisualStyleBackColor = true;
            // 
            // uctrlDeviceAllgemein1
            // 
            this.uctrlDeviceAllgemein1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrlDeviceAllgemein1.EigenschaftenBeschreibung = "";
            this.uctrlDeviceAllgemein1.EigenschaftenGeraetebezeichung = "";
            this.uctrlDeviceAllgemein1.Location = new System.Drawing.Point(10, 10);
            this.uctrlDeviceAllgemein1.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.uctrlDeviceAllgemein1.Name = "uctrlDeviceAllgemein1";
            this.uctrlDeviceAllgemein1.Size = new System.Drawing.Size(458, 399);
            this.uctrlDeviceAllgemein1.TabIndex = 0;
            // 
            // uct_Sensor_1
            // 
            this.uct_Sensor_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uct_Sensor_1.IsDataChanged = false;
            this.uct_Sensor_1.Location = new System.Drawing.Point(10, 10);
            this.uct_Sensor_1.Name = "uct_Sensor_1";
            this.uct_Sensor_1.Size = new System.Drawing.Size(430, 353);
            this.uct_Sensor_1.TabIndex = 0;
            // 
            // uct_Sensor_2
            // 
            this.uct_Sensor_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uct_Sensor_2.IsDataChanged = false;
            this.uct_Sensor_2.Location = new System.Drawing.Point(10, 10);
            this.uct_Sensor_2.Name = "uct_Sensor_2";
            this.uct_Sensor_2.Size = new System.Drawing.Size(430, 353);
            this.uct_Sensor_2.TabIndex = 1;
            // 
            // uct_Sensor_3
            // 
            this.uct_Sensor_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uct_Sensor_3.IsDataChanged = false;
            this.uct_Sensor_3.Location = new System.Drawing.Point(10, 10);
            this.uct_Sensor_3.Name = "uct_Sensor_3";
            this.uct_Sensor_3.Size = new System.Drawing.Size(430, 353);
            this.uct_Sensor_3.TabIndex = 1;
            // 
            // uct_Sensor_4
            // 
            this.uct_Sensor_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uct_Sensor_4.IsDataChanged = false;
            this.uct_Sensor_4.Location = new System.Drawing.Point(10, 10);
            this.uct_Sensor_4.Name = "uct_Sensor_4";
            this.uct_Sensor_4.Size = new System.Drawing.Size(430, 353);
            this.uct_Sensor_4.TabIndex = 1;
            // 
            // uct_Sensor_5
            // 
            this.uct_Sensor_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uct_Sensor_5.IsDataChanged = false;
            this.uct_Sensor_5.Location = new System.Drawing.Point(10, 10);
            this.uct_Sensor_5.Name = "uct_Sensor_5";
            this.uct_Sensor_5.Size = new System.Drawing.Size(430, 353);
            this.uct_Sensor_5.TabIndex = 1;
            // 
            // uct_Sensor_6
            // 
            this.uct_Sensor_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uct_Sensor_6.IsDataChanged = false;
            this.uct_Sensor_6.Location = new System.Drawing.Point(10, 10);
            this.uct_Sensor_6.Name = "uct_Sensor_6";
            this.uct_Sensor_6.Size = new System.Drawing.Size(430, 353);
            this.uct_Sensor_6.TabIndex = 1;
            // 
            // uct_Sensor_7
            // 
            this.uct_Sensor_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uct_Sensor_7.IsDataChanged = false;
            this.uct_Sensor_7.Location = new System.Drawing.Point(10, 10);
            this.uct_Sensor_7.Name = "uct_Sensor_7";
            this.uct_Sensor_7.Size = new System.Drawing.Size(430, 353);
            this.uct_Sensor_7.TabIndex = 1;
            // 
            // uct_Sensor_8
            // 
            this.uct_Sensor_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uct_Sensor_8.IsDataChanged = false;
            this.uct_Sensor_8.Location = new System.Drawing.Point(10, 10);
            this.uct_Sensor_8.Name = "uct_Sensor_8";
            this.uct_Sensor_8.Size = new System.Drawing.Size(430, 353);
            this.uct_Sensor_8.TabIndex = 1;
            // 
            // uctrl_Para_9180_MP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tab_9180);
            this.Name = "uctrl_Para_9180_MP";
            this.Size = new System.Drawing.Size(486, 445);
            this.tab_9180.ResumeLayout(false);
            this.Info_tp.ResumeLayout(false);
            this.Sensoren_tp.ResumeLayout(false);
            this.tab_Sensoren.ResumeLayout(false);
            this.Sensor_tp_1.ResumeLayout(false);
            this.Sensor_tp_2.ResumeLayout(false);
            this.Sensor_tp_3.ResumeLayout(false);
            this.Sensor_tp_4.ResumeLayout(false);
            this.Sensor_tp_5.ResumeLayout(false);
            this.Sensor_tp_6.ResumeLayout(false);
            this.Sensor_tp_7.ResumeLayout(false);
            this.Sensor_tp_8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uctrlDeviceAllgemein1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uct_Sensor_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
