/*
 * Edits a setpoint configuration made of five small integer codes, one per group of radio buttons,
 * plus two numeric inputs. SetPoint packs and unpacks the codes through the Digit_1 to Digit_5
 * properties, each of which maps the checked button of one group to an index and back. Picking an
 * active mode enables or disables the other groups. Picking delay or hysteresis switches the range
 * of the delay/hysteresis input. SetNewDecimalPlace stores the caller's range so that this switch
 * can reapply it later.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldeRel.D9181.UI
{
    using ZaldeRel.Bases.UI;
    using ZaldeRel.Resources.Properties;

    internal class uctrl_Para_9181_Grenzen : ParameterControlBase
    {
        #region Grundkonfiguration
        /// <summary>
        /// Decimal places and limits last passed to SetNewDecimalPlace. The DelHys handler reuses
        /// them, so until the first call it works with these defaults.
        /// </summary>
        private int DecimaPlace = 2;
        private decimal NumMax = 99.99M;
        private decimal NumMin = -99.99M;
        /// <summary>
        /// Fixed format for the delay/hysteresis input while the delay option is chosen: one
        /// decimal place within ±999.9, whatever range the main value uses.
        /// </summary>
        private const int DECIMAPLACE_DELAY = 1;
        private static readonly decimal DECIMAVALUE_DELAY_MIN = -999.9M;
        private static readonly decimal DECIMAVALUE_DELAY_MAX = 999.9M;
        #endregion

        #region Konstruktor
        /// <summary>
        /// InitializeComponent must run first, because UpdateLanguageUI writes to the controls it
        /// creates and replaces their designer texts with resource strings.
        /// </summary>
        public uctrl_Para_9181_Grenzen()
        {
            this.InitializeComponent();
            this.UpdateLanguageUI();
        }
        #endregion

        #region UpdateLanguageUI
        /// <summary>
        /// Layout is suspended while the captions of the groups and buttons change, so it is
        /// recalculated once at ResumeLayout. The numeric inputs get no text. The method always
        /// reports true.
        /// </summary>
        protected override Boolean UpdateLanguageUI()
        {
            this.SuspendLayout();
            this.Setpoints_gb_Activ.Text = Resources.PARA9181_Setpoints_gb_Activ;
            this.Setpoints_rb_Activ_OverLatch.Text = Resources.PARA9181_Setpoints_rb_Activ_OverLatch;
            this.Setpoints_rb_Activ_Over.Text = Resources.PARA9181_Setpoints_rb_Activ_Over;
            this.Setpoints_rb_Activ_RSCom.Text = Resources.PARA9181_Setpoints_rb_Activ_RSCom;
            this.Setpoints_rb_Activ_OnLatch.Text = Resources.PARA9181_Setpoints_rb_Activ_OnLatch;
            this.Setpoints_rb_Activ_Off.Text = Resources.PARA9181_Setpoints_rb_Activ_Off;
            this.Setpoints_rb_Activ_On.Text = Resources.PARA9181_Setpoints_rb_Activ_On;
            this.Setpoints_gb_DelHys.Text = Resources.PARA9181_Setpoints_gb_DelHys;
            this.Setpoints_rb_DelHys_Hyst_2.Text = Resources.PARA9181_Setpoints_rb_DelHys_Hyst_2;
            this.Setpoints_rb_DelHys_Hyst_1.Text = Resources.PARA9181_Setpoints_rb_DelHys_Hyst_1;
            this.Setpoints_rb_DelHys_Delay.Text = Resources.PARA9181_Setpoints_rb_DelHys_Delay;
            this.Setpoints_gb_Logic.Text = Resources.PARA9181_Setpoints_gb_Logic;
            this.Setpoints_rb_Logic_Low.Text = Resources.PARA9181_Setpoints_rb_Logic_Low;
            this.Setpoints_rb_Logic_Hight.Text = Resources.PARA9181_Setpoints_rb_Logic_Hight;
            this.Setpoints_gb_Show.Text = Resources.PARA9181_Setpoints_gb_Show;
            this.Setpoints_rb_Show_Max_Min.Text = Resources.PARA9181_Setpoints_rb_Show_Max_Min;
            this.Setpoints_rb_Show_Min.Text = Resources.PARA9181_Setpoints_rb_Show_Min;
            this.Setpoints_rb_Show_Max.Text = Resources.PARA9181_Setpoints_rb_Show_Max;
            this.Setpoints_rb_Show_Brutto.Text = Resources.PARA9181_Setpoints_rb_Show_Brutto;
            this.Setpoints_rb_Show_Fast.Text = Resources.PARA9181_Setpoints_rb_Show_Fast;
            this.Setpoints_rb_Show_Netto.Text = Resources.PARA9181_Setpoints_rb_Show_Netto;
            this.Setpoints_gb_Standby.Text = Resources.PARA9181_Setpoints_gb_Standby;
            this.Setpoints_rb_Standby_On.Text = Resources.PARA9181_Setpoints_rb_Standby_On;
            this.Setpoints_rb_Standby_Off.Text = Resources.PARA9181_Setpoints_rb_Standby_Off;
            this.Setpoints_gb_Value.Text = Resources.PARA9181_Setpoints_gb_Value;
            this.ResumeLayout();
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The getter builds a new five-element array in digit order: index 0 is Digit_1 (standby)
        /// and index 4 is Digit_5 (active mode).
        /// </summary>
        public Int32[] SetPoint
        {
            get
            {
                Int32[] ReturnValue = { this.Digit_1, this.Digit_2, this.Digit_3, this.Digit_4, this.Digit_5 };
                return ReturnValue;
            }
            // Reads indices 0 to 4 only, so value must hold at least five entries; extra entries
            // are ignored. The codes go through base.BeginInit/EndInit.
            set
            {
                base.BeginInit();
                Int32[] SetPointArray = value;
                this.Digit_1 = SetPointArray[0];
                this.Digit_2 = SetPointArray[1];
                this.Digit_3 = SetPointArray[2];
                this.Digit_4 = SetPointArray[3];
                // Digit_5 is written last, and its setter can raise CheckedChanged on an
                // active-mode button. That handler then updates which groups are enabled. It only
                // fires if the checked button actually changes.
                this.Digit_5 = SetPointArray[4];
                base.EndInit();
            }
        }
        #endregion

        #region Privat
        #region Digit *_*
        /// <summary>
        /// Standby code: 0 for off, 1 for on. The getter falls back to 0 if neither button is
        /// checked.
        /// </summary>
        private int Digit_1
        {
            get
            {
                Int32 RadioButtonMask = 0;
                if (this.Setpoints_rb_Standby_Off.Checked)
                    RadioButtonMask = 0;
                else if (this.Setpoints_rb_Standby_On.Checked)
                    RadioButtonMask = 1;
                return RadioButtonMask;
            }
            // Only exactly 1 selects on; every other value, including out-of-range codes such as
            // 7, selects off.
            set
            {
                if (value == 1)
                    this.Setpoints_rb_Standby_On.Checked = true;
                else
                    this.Setpoints_rb_Standby_Off.Checked = true;
            }
        }

        /// <summary>
        /// Display code from 0 to 5 in the order fast, netto, brutto, max, min, max-min. The getter
        /// returns 0 when no button is checked.
        /// </summary>
        private int Digit_2
        {
            get
            {
                Int32 RadioButtonMask = 0;
                if (this.Setpoints_rb_Show_Fast.Checked)
                    RadioButtonMask = 0;
                else if (this.Setpoints_rb_Show_Netto.Checked)
                    RadioButtonMask = 1;
                else if (this.Setpoints_rb_Show_Brutto.Checked)
                    RadioButtonMask = 2;
                else if (this.Setpoints_rb_Show_Max.Checked)
                    RadioButtonMask = 3;
                else if (this.Setpoints_rb_Show_Min.Checked)
                    RadioButtonMask = 4;
                else if (this.Setpoints_rb_Show_Max_Min.Checked)
                    RadioButtonMask = 5;
                return RadioButtonMask;
            }
            // Values outside 0 to 5 match no case and leave the current selection unchanged.
            // Checking one button unchecks the others automatically, because they share a group
            // box.
            set
            {
                switch (value)
                {
                    case 0:
                        this.Setpoints_rb_Show_Fast.Checked = true;
                        break;
                    case 1:
                        this.Setpoints_rb_Show_Netto.Checked = true;
                        break;
                    case 2:
                        this.Setpoints_rb_Show_Brutto.Checked = true;
                        break;
                    case 3:
                        this.Setpoints_rb_Show_Max.Checked = true;
                        break;
                    case 4:
                        this.Setpoints_rb_Show_Min.Checked = true;
                        break;
                    case 5:
                        this.Setpoints_rb_Show_Max_Min.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Delay/hysteresis code: 0 for delay, 1 for hysteresis 1, 2 for hysteresis 2. Checking one
        /// of these buttons raises the DelHys handler, which reformats the delay/hysteresis input.
        /// </summary>
        private int Digit_3
        {
            get
            {
                Int32 RadioButtonMask = 0;
                if (this.Setpoints_rb_DelHys_Delay.Checked)
                    RadioButtonMask = 0;
                else if (this.Setpoints_rb_DelHys_Hyst_1.Checked)
                    RadioButtonMask = 1;
                else if (this.Setpoints_rb_DelHys_Hyst_2.Checked)
                    RadioButtonMask = 2;
                return RadioButtonMask;
            }
            // Codes other than 0 to 2 keep the previous selection.
            set
            {
                switch (value)
                {
                    case 0:
                        this.Setpoints_rb_DelHys_Delay.Checked = true;
                        break;
                    case 1:
                        this.Setpoints_rb_DelHys_Hyst_1.Checked = true;
                        break;
                    case 2:
                        this.Setpoints_rb_DelHys_Hyst_2.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Logic code: 0 for active high, 1 for active low. Any other value set here changes
        /// nothing.
        /// </summary>
        private int Digit_4
        {
            get
            {
                Int32 RadioButtonMask = 0;
                if (this.Setpoints_rb_Logic_Hight.Checked)
                    RadioButtonMask = 0;
                else if (this.Setpoints_rb_Logic_Low.Checked)
                    RadioButtonMask = 1;
                return RadioButtonMask;
            }
            set
            {
                switch (value)
                {
                    case 0:
                        this.Setpoints_rb_Logic_Hight.Checked = true;
                        break;
                    case 1:
                        this.Setpoints_rb_Logic_Low.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Active-mode code from 0 to 5 in the order off, on, on-latch, RS-COM, over, over-latch.
        /// This order differs from the top-to-bottom layout of the buttons, so the index is defined
        /// here, not by position.
        /// </summary>
        private int Digit_5
        {
            get
            {
                Int32 RadioButtonMask = 0;
                if (this.Setpoints_rb_Activ_Off.Checked)
                    RadioButtonMask = 0;
                else if (this.Setpoints_rb_Activ_On.Checked)
                    RadioButtonMask = 1;
                else if (this.Setpoints_rb_Activ_OnLatch.Checked)
                    RadioButtonMask = 2;
                else if (this.Setpoints_rb_Activ_RSCom.Checked)
                    RadioButtonMask = 3;
                else if (this.Setpoints_rb_Activ_Over.Checked)
                    RadioButtonMask = 4;
                else if (this.Setpoints_rb_Activ_OverLatch.Checked)
                    RadioButtonMask = 5;
                return RadioButtonMask;
            }
            // Setting a code checks the matching button, which runs the Activ handler and updates
            // which groups are enabled. Out-of-range codes leave both the selection and the
            // enablement as they are.
            set
            {
                switch (value)
                {
                    case 0:
                        this.Setpoints_rb_Activ_Off.Checked = true;
                        break;
                    case 1:
                        this.Setpoints_rb_Activ_On.Checked = true;
                        break;
                    case 2:
                        this.Setpoints_rb_Activ_OnLatch.Checked = true;
                        break;
                    case 3:
                        this.Setpoints_rb_Activ_RSCom.Checked = true;
                        break;
                    case 4:
                        this.Setpoints_rb_Activ_Over.Checked = true;
                        break;
                    case 5:
                        this.Setpoints_rb_Activ_OverLatch.Checked = true;
                        break;
                }
            }
        }

        #endregion

        #endregion

        #region Public
        #region Methods
        /// <summary>
        /// Stores the new format first, so that later delay/hysteresis switches reuse it. The main
        /// value input always takes the given places and limits. The delay/hysteresis input takes
        /// them only while a hysteresis option is checked. For example, with NewPlace 3 and the
        /// delay option checked, it still gets 1 place and ±999.9. Always returns true.
        /// </summary>
        public Boolean SetNewDecimalPlace(int NewPlace, decimal NewMin, decimal NewMax)
        {
            this.NumMin = NewMin;
            this.NumMax = NewMax;
            this.DecimaPlace = NewPlace;
            if (this.Setpoints_rb_DelHys_Delay.Checked)
                this.Setpoints_nud_DelHys_Value.NewDecimaPlace(DECIMAPLACE_DELAY, DECIMAVALUE_DELAY_MIN, DECIMAVALUE_DELAY_MAX);
            else
                this.Setpoints_nud_DelHys_Value.NewDecimaPlace(NewPlace, NewMin, NewMax);
            this.Setpoints_nud_Value.NewDecimaPlace(NewPlace, NewMin, NewMax);
            return true;
        }
        #endregion
        #endregion

        #region EventHandler        

        #region Setpoints_RadioButtons

        /// <summary>
        /// Runs for both buttons in a change, the one losing its check and the one gaining it. The
        /// early return ignores the unchecked one, so only the new selection decides the enabled
        /// state.
        /// </summary>
        private void Setpoints_RadioButtons_Activ_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton sendet = (RadioButton)sender;
            if (!sendet.Checked)
                return;
            // Off and RS-COM disable all five other groups. On and on-latch enable all of them.
            if (sendet.Equals(this.Setpoints_rb_Activ_Off))
            {
                this.Setpoints_gb_Value.Enabled = false;
                this.Setpoints_gb_Standby.Enabled = false;
                this.Setpoints_gb_Show.Enabled = false;
                this.Setpoints_gb_Logic.Enabled = false;
                this.Setpoints_gb_DelHys.Enabled = false;
                return;
            }
            if (sendet.Equals(this.Setpoints_rb_Activ_On))
            {
                this.Setpoints_gb_Value.Enabled = true;
                this.Setpoints_gb_Standby.Enabled = true;
                this.Setpoints_gb_Show.Enabled = true;
                this.Setpoints_gb_Logic.Enabled = true;
                this.Setpoints_gb_DelHys.Enabled = true;
                return;
            }
            if (sendet.Equals(this.Setpoints_rb_Activ_OnLatch))
            {
                this.Setpoints_gb_Value.Enabled = true;
                this.Setpoints_gb_Standby.Enabled = true;
                this.Setpoints_gb_Show.Enabled = true;
                this.Setpoints_gb_Logic.Enabled = true;
                this.Setpoints_gb_DelHys.Enabled = true;
                return;
            }
            if (sendet.Equals(this.Setpoints_rb_Activ_RSCom))
            {
                this.Setpoints_gb_Value.Enabled = false;
                this.Setpoints_gb_Standby.Enabled = false;
                this.Setpoints_gb_Show.Enabled = false;
                this.Setpoints_gb_Logic.Enabled = false;
                this.Setpoints_gb_DelHys.Enabled = false;
                return;
            }
            // Over and over-latch keep standby, logic and delay/hysteresis editable but disable
            // the value and display groups.
            if (sendet.Equals(this.Setpoints_rb_Activ_Over))
            {
                this.Setpoints_gb_Value.Enabled = false;
                this.Setpoints_gb_Standby.Enabled = true;
                this.Setpoints_gb_Show.Enabled = false;
                this.Setpoints_gb_Logic.Enabled = true;
                this.Setpoints_gb_DelHys.Enabled = true;
                return;
            }
            if (sendet.Equals(this.Setpoints_rb_Activ_OverLatch))
            {
                this.Setpoints_gb_Value.Enabled = false;
                this.Setpoints_gb_Standby.Enabled = true;
                this.Setpoints_gb_Show.Enabled = false;
                this.Setpoints_gb_Logic.Enabled = true;
                this.Setpoints_gb_DelHys.Enabled = true;
                return;
            }
        }

        /// <summary>
        /// Fires twice per switch, once for the button losing its check and once for the one
        /// gaining it. Reapplying the stored format is idempotent, so the second call gives the
        /// same result, and the check state of the delay option picks the range.
        /// </summary>
        private void Setpoints_RadioButtons_DelHys_CheckedChanged(object sender, EventArgs e)
        {
            this.SetNewDecimalPlace(this.DecimaPlace, this.NumMin, this.NumMax);
        }
        #endregion

        #endregion

        #region Komponenten-Designer
        /// <summary>
        /// Container passed to both numeric inputs at creation and disposed in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The numeric inputs and group boxes are public, so code outside this control can reach
        /// them directly. The radio buttons are reachable only through SetPoint.
        /// </summary>
        public NumUpDownEx Setpoints_nud_Value;
        /// <summary>
        /// Holds the delay value or the hysteresis value. Its format follows the delay/hysteresis
        /// selection through SetNewDecimalPlace.
        /// </summary>
        public NumUpDownEx Setpoints_nud_DelHys_Value;
        public GroupBox Setpoints_gb_Activ;
        public GroupBox Setpoints_gb_DelHys;
        public GroupBox Setpoints_gb_Logic;
        public GroupBox Setpoints_gb_Show;
        public GroupBox Setpoints_gb_Standby;
        public GroupBox Setpoints_gb_Value;
        private RadioButton Setpoints_rb_Standby_On;
        private RadioButton Setpoints_rb_Standby_Off;
        private RadioButton Setpoints_rb_Show_Max_Min;
        private RadioButton Setpoints_rb_Show_Min;
        private RadioButton Setpoints_rb_Show_Max;
        private RadioButton Setpoints_rb_Show_Brutto;
        private RadioButton Setpoints_rb_Show_Fast;
        private RadioButton Setpoints_rb_Show_Netto;
        private RadioButton Setpoints_rb_DelHys_Hyst_2;
        private RadioButton Setpoints_rb_DelHys_Hyst_1;
        private RadioButton Setpoints_rb_Logic_Low;
        private RadioButton Setpoints_rb_Logic_Hight;
        private RadioButton Setpoints_rb_Activ_OverLatch;
        private RadioButton Setpoints_rb_Activ_Over;
        private RadioButton Setpoints_rb_Activ_RSCom;
        private RadioButton Setpoints_rb_Activ_OnLatch;
        private RadioButton Setpoints_rb_Activ_Off;
        private RadioButton Setpoints_rb_Activ_On;
        protected RadioButton Setpoints_rb_DelHys_Delay;

        /// <summary>
        /// Disposes the component container only on an explicit dispose, not from a finalizer, then
        /// lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places them in six group boxes and wires the event handlers. Only
        /// the active-mode and delay/hysteresis buttons get CheckedChanged handlers; standby,
        /// display and logic only feed their digits. Default selections are set before the handlers
        /// are attached, so construction fires no handler and all groups start enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Setpoints_gb_Activ = new GroupBox();
            this.Setpoints_rb_Activ_OverLatch = new RadioButton();
            this.Setpoints_rb_Activ_Over = new RadioButton();
            this.Setpoints_rb_Activ_RSCom = new RadioButton();
            this.Setpoints_rb_Activ_OnLatch = new RadioButton();
            this.Setpoints_rb_Activ_Off = new RadioButton();
            this.Setpoints_rb_Activ_On = new RadioButton();
            this.Setpoints_gb_DelHys = new GroupBox();
            this.Setpoints_nud_DelHys_Value = new NumUpDownEx(this.components);
            this.Setpoints_rb_DelHys_Hyst_2 = new RadioButton();
            this.Setpoints_rb_DelHys_Hyst_1 = new RadioButton();
            this.Setpoints_rb_DelHys_Delay = new RadioButton();
            this.Setpoints_gb_Logic = new GroupBox();
            this.Setpoints_rb_Logic_Low = new RadioButton();
            this.Setpoints_rb_Logic_Hight = new RadioButton();
            this.Setpoints_gb_Show = new GroupBox();
            this.Setpoints_rb_Show_Max_Min = new RadioButton();
            this.Setpoints_rb_Show_Min = new RadioButton();
            this.Setpoints_rb_Show_Max = new RadioButton();
            this.Setpoints_rb_Show_Brutto = new RadioButton();
            this.Setpoints_rb_Show_Fast = new RadioButton();
            this.Setpoints_rb_Show_Netto = new RadioButton();
            this.Setpoints_gb_Standby = new GroupBox();
            this.Setpoints_rb_Standby_On = new RadioButton();
            this.Setpoints_rb_Standby_Off = new RadioButton();
            this.Setpoints_gb_Value = new GroupBox();
            this.Setpoints_nud_Value = new NumUpDownEx(this.components);
            this.Setpoints_gb_Activ.SuspendLayout();
            this.Setpoints_gb_DelHys.SuspendLayout();
            ((ISupportInitialize)(this.Setpoints_nud_DelHys_Value)).BeginInit();
            this.Setpoints_gb_Logic.SuspendLayout();
            this.Setpoints_gb_Show.SuspendLayout();
            this.Setpoints_gb_Standby.SuspendLayout();
            this.Setpoints_gb_Value.SuspendLayout();
            ((ISupportInitialize)(this.Setpoints_nud_Value)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Setpoints_gb_Activ
            // 
            this.Setpoints_gb_Activ.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Setpoints_gb_Activ.Controls.Add(this.Setpoints_rb_Activ_OverLatch);
            this.Setpoints_gb_Activ.Controls.Add(this.Setpoints_rb_Activ_Over);
            this.Setpoints_gb_Activ.Controls.Add(this.Setpoints_rb_Activ_RSCom);
            this.Setpoints_gb_Activ.Controls.Add(this.Setpoints_rb_Activ_OnLatch);
            this.Setpoints_gb_Activ.Controls.Add(this.Setpoints_rb_Activ_Off);
            this.Setpoints_gb_Activ.Controls.Add(this.Setpoints_rb_Activ_On);
            this.Setpoints_gb_Activ.Location = new Point(224, 148);
            this.Setpoints_gb_Activ.Name = "Setpoints_gb_Activ";
            this.Setpoints_gb_Activ.Size = new Size(220, 157);
            this.Setpoints_gb_Activ.TabIndex = 32;
            this.Setpoints_gb_Activ.TabStop = false;
            this.Setpoints_gb_Activ.Text = "Aktiv Modus (Digit 5)";
            // 
            // Setpoints_rb_Activ_OverLatch
            // 
            this.Setpoints_rb_Activ_OverLatch.AutoSize = true;
            this.Setpoints_rb_Activ_OverLatch.Location = new Point(6, 131);
            this.Setpoints_rb_Activ_OverLatch.Name = "Setpoints_rb_Activ_OverLatch";
            this.Setpoints_rb_Activ_OverLatch.Size = new Size(100, 17);
            this.Setpoints_rb_Activ_OverLatch.TabIndex = 5;
            this.Setpoints_rb_Activ_OverLatch.Text = "Überlast (Latch)";
            this.Setpoints_rb_Activ_OverLatch.UseVisualStyleBackColor = true;
            this.Setpoints_rb_Activ_OverLatch.CheckedChanged += new EventHandler(this.Setpoints_RadioButtons_Activ_CheckedChanged);
            // 
            // Setpoints_rb_Activ_Over
            // 
            this.Setpoints_rb_Activ_Over.AutoSize = true;
            this.Setpoints_rb_Activ_Over.Location = new Point(6, 108);
            this.Setpoints_rb_Activ_Over.Name = "Setpoints_rb_Activ_Over";
            this.Setpoints_rb_Activ_Over.Size = new Size(64, 17);
            this.Setpoints_rb_Activ_Over.TabIndex = 4;
            this.Setpoints_rb_Activ_Over.Text = "Überlast";
            this.Setpoints_rb_Activ_Over.UseVisualStyleBackColor = true;
            this.Setpoints_rb_Activ_Over.CheckedChanged += new EventHandler(this.Setpoints_RadioButtons_Activ_CheckedChanged);
            // 
            // Setpoints_rb_Activ_RSCom
            // 
            this.Setpoints_rb_Activ_RSCom.AutoSize = true;
            this.Setpoints_rb_Activ_RSCom.Location = new Point(6, 85);
            this.Setpoints_rb_Activ_RSCom.Name = "Setpoints_rb_Activ_RSCom";
            this.Setpoints_rb_Activ_RSCom.Size = new Size(67, 17);
            this.Setpoints_rb_Activ_RSCom.TabIndex = 3;
            this.Setpoints_rb_Activ_RSCom.Text = "RS-COM";
            this.Setpoints_rb_Activ_RSCom.UseVisualStyleBackColor = true;
            this.Setpoints_rb_Activ_RSCom.CheckedChanged += new EventHandler(this.Setpoints_RadioButtons_Activ_CheckedChanged);
            // 
            // Setpoints_rb_Activ_OnLatch
            // 
            this.Setpoints_rb_Activ_OnLatch.AutoSize = true;
            this.Setpoints_rb_Activ_OnLatch.Location = new Point(6, 62);
            this.Setpoints_rb_Activ_OnLatch.Name = "Setpoints_rb_Activ_OnLatch";
            this.Setpoints_rb_Activ_OnLatch.Size = new Size(76, 17);
            this.Setpoints_rb_Activ_OnLatch.TabIndex = 2;
            this.Setpoints_rb_Activ_OnLatch.Text = "Ein (Latch)";
            this.Setpoints_rb_Activ_OnLatch.UseVisualStyleBackColor = true;
            this.Setpoints_rb_Activ_OnLatch.CheckedChanged += new EventHandler(this.Setpoints_RadioButtons_Activ_CheckedChanged);
            // 
            // Setpoints_rb_Activ_Off
            // 
            this.Setpoints_rb_Activ_Off.AutoSize = true;
            this.Setpoints_rb_Activ_Off.Location = new Point(6, 16);
            this.Setpoints_rb_Activ_Off.Name = "Setpoints_rb_Activ_Off";
            this.Setpoints_rb_Activ_Off.Size = new Size(43, 17);
            this.Setpoints_rb_Activ_Off.TabIndex = 0;
            this.Setpoints_rb_Activ_Off.Text = "Aus";
            this.Setpoints_rb_Activ_Off.UseVisualStyleBackColor = true;
            this.Setpoints_rb_Activ_Off.CheckedChanged += new EventHandler(this.Setpoints_RadioButtons_Activ_CheckedChanged);
            // 
            // Setpoints_rb_Activ_On
            // 
            this.Setpoints_rb_Activ_On.AutoSize = true;
            this.Setpoints_rb_Activ_On.Checked = true;
            this.Setpoints_rb_Activ_On.Location = new Point(6, 39);
            this.Setpoints_rb_Activ_On.Name = "Setpoints_rb_Activ_On";
            this.Setpoints_rb_Activ_On.Size = new Size(40, 17);
            this.Setpoints_rb_Activ_On.TabIndex = 1;
            this.Setpoints_rb_Activ_On.TabStop = true;
            this.Setpoints_rb_Activ_On.Text = "Ein";
            this.Setpoints_rb_Activ_On.UseVisualStyleBackColor = true;
            this.Setpoints_rb_Activ_On.CheckedChanged += new EventHandler(this.Setpoints_RadioButtons_Activ_CheckedChanged);
            // 
            // Setpoints_gb_DelHys
            // 
            this.Setpoints_gb_DelHys.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Setpoints_gb_DelHys.Controls.Add(this.Setpoints_nud_DelHys_Value);
            this.Setpoints_gb_DelHys.Controls.Add(this.Setpoints_rb_DelHys_Hyst_2);
            this.Setpoints_gb_DelHys.Controls.Add(this.Setpoints_rb_DelHys_Hyst_1);
            this.Setpoints_gb_DelHys.Controls.Add(this.Setpoints_rb_DelHys_Delay);
            this.Setpoints_gb_DelHys.Location = new Point(224, 3);
            this.Setpoints_gb_DelHys.Name = "Setpoints_gb_DelHys";
            this.Setpoints_gb_DelHys.Size = new Size(220, 139);
            this.Setpoints_gb_DelHys.TabIndex = 31;
            this.Setpoints_gb_DelHys.TabStop = false;
            this.Setpoints_gb_DelHys.Text = "Dly/Hys (Digit 3)";
            // 
            // Setpoints_nud_DelHys_Value
            // 
            this.Setpoints_nud_DelHys_Value.DecimalPlaces = 1;
            this.Setpoints_nud_DelHys_Value.Location = new Point(6, 106);
            this.Setpoints_nud_DelHys_Value.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.Setpoints_nud_DelHys_Value.Name = "Setpoints_nud_DelHys_Value";
            this.Setpoints_nud_DelHys_Value.Size = new Size(82, 20);
            this.Setpoints_nud_DelHys_Value.TabIndex = 8;
            this.Setpoints_nud_DelHys_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.Setpoints_nud_DelHys_Value.ValueAsFloat = 0F;
            // 
            // Setpoints_rb_DelHys_Hyst_2
            // 
            this.Setpoints_rb_DelHys_Hyst_2.AutoSize = true;
            this.Setpoints_rb_DelHys_Hyst_2.Location = new Point(6, 76);
            this.Setpoints_rb_DelHys_Hyst_2.Name = "Setpoints_rb_DelHys_Hyst_2";
            this.Setpoints_rb_DelHys_Hyst_2.Size = new Size(81, 17);
            this.Setpoints_rb_DelHys_Hyst_2.TabIndex = 7;
            this.Setpoints_rb_DelHys_Hyst_2.Text = "Hysterese 2";
            this.Setpoints_rb_DelHys_Hyst_2.UseVisualStyleBackColor = true;
            this.Setpoints_rb_DelHys_Hyst_2.CheckedChanged += new EventHandler(this.Setpoints_RadioButtons_DelHys_CheckedChanged);
            // 
            // Setpoints_rb_DelHys_Hyst_1
            // 
            this.Setpoints_rb_DelHys_Hyst_1.AutoSize = true;
            this.Setpoints_rb_DelHys_Hyst_1.Location = new Point(6, 50);
            this.Setpoints_rb_DelHys_Hyst_1.Name = "Setpoints_rb_DelHys_Hyst_1";
            this.Setpoints_rb_DelHys_Hyst_1.Size = new Size(81, 17);
            this.Setpoints_rb_DelHys_Hyst_1.TabIndex = 6;
            this.Setpoints_rb_DelHys_Hyst_1.Text = "Hysterese 1";
            this.Setpoints_rb_DelHys_Hyst_1.UseVisualStyleBackColor = true;
            this.Setpoints_rb_DelHys_Hyst_1.CheckedChanged += new EventHandler(this.Setpoints_RadioButtons_DelHys_CheckedChanged);
            // 
            // Setpoints_rb_DelHys_Delay
            // 
            this.Setpoints_rb_DelHys_Delay.AutoSize = true;
            this.Setpoints_rb_DelHys_Delay.Checked = true;
            this.Setpoints_rb_DelHys_Delay.Location = new Point(6, 24);
            this.Setpoints_rb_DelHys_Delay.Name = "Setpoints_rb_DelHys_Delay";
            this.Setpoints_rb_DelHys_Delay.Size = new Size(110, 17);
            this.Setpoints_rb_DelHys_Delay.TabIndex = 5;
            this.Setpoints_rb_DelHys_Delay.TabStop = true;
            this.Setpoints_rb_DelHys_Delay.Text = "Delay bei Ein/Aus";
            this.Setpoints_rb_DelHys_Delay.UseVisualStyleBackColor = true;
            this.Setpoints_rb_DelHys_Delay.CheckedChanged += new EventHandler(this.Setpoints_RadioButtons_DelHys_CheckedChanged);
            // 
            // Setpoints_gb_Logic
            // 
            this.Setpoints_gb_Logic.Controls.Add(this.Setpoints_rb_Logic_Low);
            this.Setpoints_gb_Logic.Controls.Add(this.Setpoints_rb_Logic_Hight);
            this.Setpoints_gb_Logic.Location = new Point(3, 268);
            this.Setpoints_gb_Logic.Name = "Setpoints_gb_Logic";
            this.Setpoints_gb_Logic.Size = new Size(213, 38);
            this.Setpoints_gb_Logic.TabIndex = 30;
            this.Setpoints_gb_Logic.TabStop = false;
            this.Setpoints_gb_Logic.Text = "Logik Modus (Digit 4)";
            // 
            // Setpoints_rb_Logic_Low
            // 
            this.Setpoints_rb_Logic_Low.AutoSize = true;
            this.Setpoints_rb_Logic_Low.Location = new Point(101, 15);
            this.Setpoints_rb_Logic_Low.Name = "Setpoints_rb_Logic_Low";
            this.Setpoints_rb_Logic_Low.Size = new Size(72, 17);
            this.Setpoints_rb_Logic_Low.TabIndex = 1;
            this.Setpoints_rb_Logic_Low.Text = "Aktiv Low";
            this.Setpoints_rb_Logic_Low.UseVisualStyleBackColor = true;
            // 
            // Setpoints_rb_Logic_Hight
            // 
            this.Setpoints_rb_Logic_Hight.AutoSize = true;
            this.Setpoints_rb_Logic_Hight.Checked = true;
            this.Setpoints_rb_Logic_Hight.Location = new Point(6, 15);
            this.Setpoints_rb_Logic_Hight.Name = "Setpoints_rb_Logic_Hight";
            this.Setpoints_rb_Logic_Hight.Size = new Size(74, 17);
            this.Setpoints_rb_Logic_Hight.TabIndex = 0;
            this.Setpoints_rb_Logic_Hight.TabStop = true;
            this.Setpoints_rb_Logic_Hight.Text = "Aktiv High";
            this.Setpoints_rb_Logic_Hight.UseVisualStyleBackColor = true;
            // 
            // Setpoints_gb_Show
            // 
            this.Setpoints_gb_Show.Controls.Add(this.Setpoints_rb_Show_Max_Min);
            this.Setpoints_gb_Show.Controls.Add(this.Setpoints_rb_Show_Min);
            this.Setpoints_gb_Show.Controls.Add(this.Setpoints_rb_Show_Max);
            this.Setpoints_gb_Show.Controls.Add(this.Setpoints_rb_Show_Brutto);
            this.Setpoints_gb_Show.Controls.Add(this.Setpoints_rb_Show_Fast);
            this.Setpoints_gb_Show.Controls.Add(this.Setpoints_rb_Show_Netto);
            this.Setpoints_gb_Show.Location = new Point(3, 148);
            this.Setpoints_gb_Show.Name = "Setpoints_gb_Show";
            this.Setpoints_gb_Show.Size = new Size(213, 120);
            this.Setpoints_gb_Show.TabIndex = 29;
            this.Setpoints_gb_Show.TabStop = false;
            this.Setpoints_gb_Show.Text = "Anzeigen Modus (Digit 2)";
            // 
            // Setpoints_rb_Show_Max_Min
            // 
            this.Setpoints_rb_Show_Max_Min.AutoSize = true;
            this.Setpoints_rb_Show_Max_Min.Location = new Point(6, 64);
            this.Setpoints_rb_Show_Max_Min.Name = "Setpoints_rb_Show_Max_Min";
            this.Setpoints_rb_Show_Max_Min.Size = new Size(71, 17);
            this.Setpoints_rb_Show_Max_Min.TabIndex = 5;
            this.Setpoints_rb_Show_Max_Min.Text = "MAX-MIN";
            this.Setpoints_rb_Show_Max_Min.UseVisualStyleBackColor = true;
            // 
            // Setpoints_rb_Show_Min
            // 
            this.Setpoints_rb_Show_Min.AutoSize = true;
            this.Setpoints_rb_Show_Min.Location = new Point(130, 16);
            this.Setpoints_rb_Show_Min.Name = "Setpoints_rb_Show_Min";
            this.Setpoints_rb_Show_Min.Size = new Size(45, 17);
            this.Setpoints_rb_Show_Min.TabIndex = 4;
            this.Setpoints_rb_Show_Min.Text = "MIN";
            this.Setpoints_rb_Show_Min.UseVisualStyleBackColor = true;
            // 
            // Setpoints_rb_Show_Max
            // 
            this.Setpoints_rb_Show_Max.AutoSize = true;
            this.Setpoints_rb_Show_Max.Location = new Point(6, 88);
            this.Setpoints_rb_Show_Max.Name = "Setpoints_rb_Show_Max";
            this.Setpoints_rb_Show_Max.Size = new Size(48, 17);
            this.Setpoints_rb_Show_Max.TabIndex = 3;
            this.Setpoints_rb_Show_Max.Text = "MAX";
            this.Setpoints_rb_Show_Max.UseVisualStyleBackColor = true;
            // 
            // Setpoints_rb_Show_Brutto
            // 
            this.Setpoints_rb_Show_Brutto.AutoSize = true;
            this.Setpoints_rb_Show_Brutto.Location = new Point(130, 40);
            this.Setpoints_rb_Show_Brutto.Name = "Setpoints_rb_Show_Brutto";
            this.Setpoints_rb_Show_Brutto.Size = new Size(53, 17);
            this.Setpoints_rb_Show_Brutto.TabIndex = 2;
            this.Setpoints_rb_Show_Brutto.Text = "Brutto";
            this.Setpoints_rb_Show_Brutto.UseVisualStyleBackColor = true;
            // 
            // Setpoints_rb_Show_Fast
            // 
            this.Setpoints_rb_Show_Fast.AutoSize = true;
            this.Setpoints_rb_Show_Fast.Checked = true;
            this.Setpoints_rb_Show_Fast.Location = new Point(6, 16);
            this.Setpoints_rb_Show_Fast.Name = "Setpoints_rb_Show_Fast";
            this.Setpoints_rb_Show_Fast.Size = new Size(60, 17);
            this.Setpoints_rb_Show_Fast.TabIndex = 0;
            this.Setpoints_rb_Show_Fast.TabStop = true;
            this.Setpoints_rb_Show_Fast.Text = "Schnell";
            this.Setpoints_rb_Show_Fast.UseVisualStyleBackColor = true;
            // 
            // Setpoints_rb_Show_Netto
            // 
            this.Setpoints_rb_Show_Netto.AutoSize = true;
            this.Setpoints_rb_Show_Netto.Location = new Point(6, 40);
            this.Setpoints_rb_Show_Netto.Name = "Setpoints_rb_Show_Netto";
            this.Setpoints_rb_Show_Netto.Size = new Size(51, 17);
            this.Setpoints_rb_Show_Netto.TabIndex = 1;
            this.Setpoints_rb_Show_Netto.Text = "Netto";
            this.Setpoints_rb_Show_Netto.UseVisualStyleBackColor = true;
            // 
            // Setpoints_gb_Standby
            // 
            this.Setpoints_gb_Standby.Controls.Add(this.Setpoints_rb_Standby_On);
            this.Setpoints_gb_Standby.Controls.Add(this.Setpoints_rb_Standby_Off);
            this.Setpoints_gb_Standby.Location = new Point(3, 70);
            this.Setpoints_gb_Standby.Name = "Setpoints_gb_Standby";
            this.Setpoints_gb_Standby.Size = new Size(213, 72);
            this.Setpoints_gb_Standby.TabIndex = 28;
            this.Setpoints_gb_Standby.TabStop = false;
            this.Setpoints_gb_Standby.Text = "Standby Modus (Digit 1)";
            // 
            // Setpoints_rb_Standby_On
            // 
            this.Setpoints_rb_Standby_On.AutoSize = true;
            this.Setpoints_rb_Standby_On.Checked = true;
            this.Setpoints_rb_Standby_On.Location = new Point(6, 19);
            this.Setpoints_rb_Standby_On.Name = "Setpoints_rb_Standby_On";
            this.Setpoints_rb_Standby_On.Size = new Size(76, 17);
            this.Setpoints_rb_Standby_On.TabIndex = 0;
            this.Setpoints_rb_Standby_On.TabStop = true;
            this.Setpoints_rb_Standby_On.Text = "Normal Ein";
            this.Setpoints_rb_Standby_On.UseVisualStyleBackColor = true;
            // 
            // Setpoints_rb_Standby_Off
            // 
            this.Setpoints_rb_Standby_Off.AutoSize = true;
            this.Setpoints_rb_Standby_Off.Location = new Point(6, 45);
            this.Setpoints_rb_Standby_Off.Name = "Setpoints_rb_Standby_Off";
            this.Setpoints_rb_Standby_Off.Size = new Size(79, 17);
            this.Setpoints_rb_Standby_Off.TabIndex = 1;
            this.Setpoints_rb_Standby_Off.Text = "Normal Aus";
            this.Setpoints_rb_Standby_Off.UseVisualStyleBackColor = true;
            // 
            // Setpoints_gb_Value
            // 
            this.Setpoints_gb_Value.Controls.Add(this.Setpoints_nud_Value);
            this.Setpoints_gb_Value.Location = new Point(3, 3);
            this.Setpoints_gb_Value.Name = "Setpoints_gb_Value";
            this.Setpoints_gb_Value.Size = new Size(213, 61);
            this.Setpoints_gb_Value.TabIndex = 27;
            this.Setpoints_gb_Value.TabStop = false;
            this.Setpoints_gb_Value.Text = "Wert";
            // 
            // Setpoints_nud_Value
            // 
            this.Setpoints_nud_Value.DecimalPlaces = 2;
            this.Setpoints_nud_Value.Location = new Point(6, 27);
            this.Setpoints_nud_Value.Maximum = new decimal(new int[] { 9999, 0, 0, 131072 });
            this.Setpoints_nud_Value.Minimum = new decimal(new int[] { 9999, 0, 0, -2147352576 });
            this.Setpoints_nud_Value.Name = "Setpoints_nud_Value";
            this.Setpoints_nud_Value.Size = new Size(100, 20);
            this.Setpoints_nud_Value.TabIndex = 1;
            this.Setpoints_nud_Value.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.Setpoints_nud_Value.ValueAsFloat = 0F;
            // 
            // uctrl_Para_9181_Grenzen
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.Setpoints_gb_Activ);
            this.Controls.Add(this.Setpoints_gb_DelHys);
            this.Controls.Add(this.Setpoints_gb_Logic);
            this.Controls.Add(this.Setpoints_gb_Show);
            this.Controls.Add(this.Setpoints_gb_Standby);
            this.Controls.Add(this.Setpoints_gb_Value);
            this.Name = "uctrl_Para_9181_Grenzen";
            this.Size = new Size(447, 308);
            this.Setpoints_gb_Activ.ResumeLayout(false);
            this.Setpoints_gb_Activ.PerformLayout();
            this.Setpoints_gb_DelHys.ResumeLayout(false);
            this.Setpoints_gb_DelHys.PerformLayout();
            ((ISupportInitialize)(this.Setpoints_nud_DelHys_Value)).EndInit();
            this.Setpoints_gb_Logic.ResumeLayout(false);
            this.Setpoints_gb_Logic.PerformLayout();
            this.Setpoints_gb_Show.ResumeLayout(false);
            this.Setpoints_gb_Show.PerformLayout();
            this.Setpoints_gb_Standby.ResumeLayout(false);
            this.Setpoints_gb_Standby.PerformLayout();
            this.Setpoints_gb_Value.ResumeLayout(false);
            ((ISupportInitialize)(this.Setpoints_nud_Value)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
