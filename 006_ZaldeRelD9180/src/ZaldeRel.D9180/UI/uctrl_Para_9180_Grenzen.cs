/*
 * Builds one limit-value panel as a two-column table of labelled inputs: a numeric limit, a
 * delay/hysteresis value, an optional peak delay and seven drop-down lists, each of whose selected
 * index is the digit read and written by a Digit_ property. The constructor creates the controls,
 * then UpdateLanguageUI fills the table and lists; whenever it runs it rebuilds the rows with
 * freshly created labels and refills the lists while keeping their current selections. The
 * delay/hysteresis box changes its decimal places with the delay/hysteresis selection, and
 * DelayDeviceValue converts between that box and the integer device value. Subclasses add a typed
 * Digi_Delay_Value, hide rows a variant lacks, or allow signed delay values.
 */
using System;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.D9180.Params;

namespace ZaldeRel.D9180.UI
{
    using ZaldeRel.Resources.Properties;

    /// <summary>
    /// Grenzwert-Panel (ein Setpoint) der 9180: Wert, Verzögerung/Hysterese und die Auswahl-Digits des Konfigurationsstrings.
    /// Die Werte der Digits stehen so, wie GetDataTableForPrint der Parameterklassen sie auswertet.
    /// </summary>
    public class uctrl_Para_9180_Grenzen : ParameterControlBase
    {
        #region Grundkonfiguration
        /// <summary>
        /// Decimal places of the delay box while the first entry (delay) is selected in the
        /// delay/hysteresis list.
        /// </summary>
        private const int DECIMAPLACE_DELAY = 1;
        /// <summary>
        /// Decimal places of the limit display, set by NewDecimalPlace; the delay box uses them
        /// while a hysteresis entry is selected.
        /// </summary>
        private int DecimaPlace = 0;
        /// <summary>
        /// Remembered so that UpdateLanguageUI can reapply the Track and peak-delay visibility to
        /// the labels it creates anew.
        /// </summary>
        private bool _Setpoint2Special = false;
        /// <summary>
        /// When true, SetDelayDecimalPlace gives the delay box a range symmetric around zero
        /// instead of one starting at 0.
        /// </summary>
        protected bool DelayMitVorzeichen = false;
        #endregion

        #region Komponenten
        public NumUpDownEx Setpoints_nud_Value;
        public NumUpDownEx Setpoints_nud_DelHys_Value;
        public NumUpDownEx Setpoints_nud_DelayPeak;
        protected ComboBox Setpoints_cb_Set;
        protected ComboBox Setpoints_cb_Comp;
        protected ComboBox Setpoints_cb_DelHys;
        protected ComboBox Setpoints_cb_HiLow;
        protected ComboBox Setpoints_cb_Latch;
        protected ComboBox Setpoints_cb_Blink;
        protected ComboBox Setpoints_cb_Track;
        protected TableLayoutPanel Setpoints_tlp;
        private Label Setpoints_lbl_Track;
        private Label Setpoints_lbl_DelayPeak;
        /// <summary>
        /// Maps each input to its current label so ZeileAusblenden can hide both; NeueZeile
        /// overwrites the entry on every language update, so it always points to the newest label.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<Control, Label> Beschriftungen = new System.Collections.Generic.Dictionary<Control, Label>();
        #endregion

        #region Konstruktor
        /// <summary>
        /// The controls must exist before UpdateLanguageUI, which places them in the table and
        /// fills the lists.
        /// </summary>
        public uctrl_Para_9180_Grenzen()
        {
            InitializeComponent();
            UpdateLanguageUI();
        }
        #endregion

        #region Layout
        /// <summary>
        /// Only creates the controls and hooks the delay/hysteresis change; rows and list entries
        /// are added later by UpdateLanguageUI.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Setpoints_tlp = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Fill, AutoSize = true };
            Setpoints_nud_Value = new NumUpDownEx { Minimum = -99999, Maximum = 99999, Width = 120 };
            Setpoints_nud_DelHys_Value = new NumUpDownEx { Minimum = 0, Maximum = 99999, DecimalPlaces = DECIMAPLACE_DELAY, Width = 120 };
            Setpoints_nud_DelayPeak = new NumUpDownEx { Minimum = 0, Maximum = 9999.9M, DecimalPlaces = DECIMAPLACE_DELAY, Width = 120 };
            Setpoints_cb_Set = NeueAuswahl();
            Setpoints_cb_Comp = NeueAuswahl();
            Setpoints_cb_DelHys = NeueAuswahl();
            Setpoints_cb_HiLow = NeueAuswahl();
            Setpoints_cb_Latch = NeueAuswahl();
            Setpoints_cb_Blink = NeueAuswahl();
            Setpoints_cb_Track = NeueAuswahl();
            Setpoints_cb_DelHys.SelectedIndexChanged += Setpoints_cb_DelHys_SelectedIndexChanged;
            Controls.Add(Setpoints_tlp);
            Name = "uctrl_Para_9180_Grenzen";
            Size = new System.Drawing.Size(330, 260);
            ResumeLayout(false);
        }

        /// <summary>
        /// DropDownList allows no free text, so a selection is always one of the list entries and
        /// its index maps directly to a digit.
        /// </summary>
        private static ComboBox NeueAuswahl()
        {
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        }

        /// <summary>
        /// The table has two columns, so adding the label and then the input fills exactly one row;
        /// the label is returned so callers can toggle it.
        /// </summary>
        private Label NeueZeile(string Text, Control Eingabe)
        {
            Label Beschriftung = new Label { Text = Text, AutoSize = true, Anchor = AnchorStyles.Left };
            Setpoints_tlp.Controls.Add(Beschriftung);
            Setpoints_tlp.Controls.Add(Eingabe);
            Beschriftungen[Eingabe] = Beschriftung;
            return Beschriftung;
        }

        private static void Eintraege(ComboBox Auswahl, params string[] Texte)
        {
            // Keeps the previous selection across a refill; SelectedIndex is -1 on the first fill,
            // and Max turns that into 0.
            int Index = Math.Max(0, Auswahl.SelectedIndex);
            Auswahl.Items.Clear();
            Auswahl.Items.AddRange(Texte);
            // Clamps to the new list, e.g. a previous index of 2 with only two entries gives 1.
            Auswahl.SelectedIndex = Math.Min(Index, Texte.Length - 1);
        }
        #endregion

        #region UpdateLanguageUI
        protected override Boolean UpdateLanguageUI()
        {
            SuspendLayout();
            // All rows are removed and rebuilt with new labels, so the order of the NeueZeile
            // calls below is the row order on screen.
            Setpoints_tlp.Controls.Clear();
            NeueZeile(Resources.PARA9180_Setpoints_gb_Value, Setpoints_nud_Value);
            NeueZeile(Resources.PARA9180_Setpoints_gb_Set, Setpoints_cb_Set);
            NeueZeile(Resources.PARA9180_Setpoints_gb_Comp, Setpoints_cb_Comp);
            NeueZeile(Resources.PARA9180_Setpoints_gb_DelHys, Setpoints_cb_DelHys);
            NeueZeile(Resources.PARA9180_Setpoints_HystereseValue, Setpoints_nud_DelHys_Value);
            NeueZeile(Resources.PARA9180_Setpoints_gb_HiLow, Setpoints_cb_HiLow);
            NeueZeile(Resources.PARA9180_Setpoints_gb_Latch, Setpoints_cb_Latch);
            NeueZeile(Resources.PARA9180_Setpoints_gb_Blink, Setpoints_cb_Blink);
            // The Track and peak-delay labels are kept in fields because SetSetpoint2Special
            // toggles them together with their inputs.
            Setpoints_lbl_Track = NeueZeile(Resources.PARA9180_Setpoints_gb_Track, Setpoints_cb_Track);
            Setpoints_lbl_DelayPeak = NeueZeile(Resources.PARA9180_Setpoints_gb_DelayPeak, Setpoints_nud_DelayPeak);
            // The order of the texts fixes the digit values: for Set, Off is 0, On is 1 and Track
            // is 2.
            Eintraege(Setpoints_cb_Set, Resources.PARA9180_Setpoints_rb_Set_Off, Resources.PARA9180_Setpoints_rb_Set_On, Resources.PARA9180_Setpoints_rb_Set_Track);
            Eintraege(Setpoints_cb_Comp, Resources.PARA9180_Setpoints_rb_Comp_Netto, Resources.PARA9180_Setpoints_rb_Comp_Brutto, Resources.PARA9180_Setpoints_rb_Comp_Peak, Resources.PARA9180_Setpoints_rb_Comp_Valley);
            Eintraege(Setpoints_cb_DelHys, Resources.PARA9180_Setpoints_rb_DelHys_Delay, Resources.PARA9180_Setpoints_rb_DelHys_Hys_1, Resources.PARA9180_Setpoints_rb_DelHys_Hys_2);
            Eintraege(Setpoints_cb_HiLow, Resources.PARA9180_Setpoints_rb_HiLow_High, Resources.PARA9180_Setpoints_rb_HiLow_Low);
            Eintraege(Setpoints_cb_Latch, Resources.PARA9180_Setpoints_rb_Latch_Off, Resources.PARA9180_Setpoints_rb_Latch_On);
            Eintraege(Setpoints_cb_Blink, Resources.PARA9180_Setpoints_rb_Blink_Led, Resources.PARA9180_Setpoints_rb_Blink_LedBlink);
            Eintraege(Setpoints_cb_Track, Resources.PARA9180_Setpoints_rb_Track_Set, Resources.PARA9180_Setpoints_rb_Track_Auto);
            // Applied last, after the lists are filled, because the labels just created are
            // visible by default and the setter may move Set off index 2.
            SetSetpoint2Special = _Setpoint2Special;
            ResumeLayout();
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Setpoint 2 hat zusätzlich Track (Set = 2, Track Auto/Set) und die Peak-Verzögerung
        /// </summary>
        public bool SetSetpoint2Special
        {
            set
            {
                _Setpoint2Special = value;
                Setpoints_cb_Track.Visible = value;
                Setpoints_lbl_Track.Visible = value;
                Setpoints_nud_DelayPeak.Visible = value;
                Setpoints_lbl_DelayPeak.Visible = value;
                // Index 2 (Track) belongs only to the special setpoint, so turning the extras off
                // falls back to index 0.
                if (!value && Setpoints_cb_Set.SelectedIndex == 2)
                    Setpoints_cb_Set.SelectedIndex = 0;
            }
        }

        public int Digit_Set
        {
            get { return Setpoints_cb_Set.SelectedIndex; }
            // Auswahl maps out-of-range digits to 0, e.g. a stored 5 for a three-entry list
            // selects the first entry.
            set { Setpoints_cb_Set.SelectedIndex = Auswahl(Setpoints_cb_Set, value); }
        }

        public int Digit_Comp
        {
            get { return Setpoints_cb_Comp.SelectedIndex; }
            set { Setpoints_cb_Comp.SelectedIndex = Auswahl(Setpoints_cb_Comp, value); }
        }

        public int Digit_RetHys
        {
            get { return Setpoints_cb_DelHys.SelectedIndex; }
            set { Setpoints_cb_DelHys.SelectedIndex = Auswahl(Setpoints_cb_DelHys, value); }
        }

        public int Digit_HiLo
        {
            get { return Setpoints_cb_HiLow.SelectedIndex; }
            set { Setpoints_cb_HiLow.SelectedIndex = Auswahl(Setpoints_cb_HiLow, value); }
        }

        public int Digit_Latch
        {
            get { return Setpoints_cb_Latch.SelectedIndex; }
            set { Setpoints_cb_Latch.SelectedIndex = Auswahl(Setpoints_cb_Latch, value); }
        }

        public int Digit_LEDblink
        {
            get { return Setpoints_cb_Blink.SelectedIndex; }
            set { Setpoints_cb_Blink.SelectedIndex = Auswahl(Setpoints_cb_Blink, value); }
        }

        public int Digit_Track
        {
            get { return Setpoints_cb_Track.SelectedIndex; }
            set { Setpoints_cb_Track.SelectedIndex = Auswahl(Setpoints_cb_Track, value); }
        }

        /// <summary>
        /// Verzögerung (1 Nachkommastelle) oder Hysterese (Nachkommastellen der Anzeige) als ganzzahliger Gerätewert
        /// </summary>
        protected int DelayDeviceValue
        {
            // The getter reads the box back as an integer through GetFromControlValueInt.
            get { return Setpoints_nud_DelHys_Value.GetFromControlValueInt(); }
            set
            {
                // Decimal places are first matched to the current delay/hysteresis selection, so
                // the division below uses the right scale.
                SetDelayDecimalPlace();
                // Example: device value 125 with one decimal place gives 12.5; the result is
                // clamped to the box limits before it is assigned.
                decimal Wert = value / (decimal)Math.Pow(10, Setpoints_nud_DelHys_Value.DecimalPlaces);
                Setpoints_nud_DelHys_Value.Value = Math.Max(Setpoints_nud_DelHys_Value.Minimum, Math.Min(Setpoints_nud_DelHys_Value.Maximum, Wert));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Neue Nachkommastellen und Grenzen des Grenzwertes (Dezimalpunkt der Anzeige)
        /// </summary>
        public Boolean NewDecimalPlace(int NewPlace, decimal NewMin, decimal NewMax)
        {
            DecimaPlace = NewPlace;
            Setpoints_nud_Value.NewDecimaPlace(NewPlace, NewMin, NewMax);
            // Hysteresis uses the display decimals, so the delay box may need rescaling when they
            // change.
            SetDelayDecimalPlace();
            return true;
        }

        private void SetDelayDecimalPlace()
        {
            // Index 0 is delay with its fixed single decimal; any hysteresis entry uses the
            // display decimals.
            int Stellen = Setpoints_cb_DelHys.SelectedIndex > 0 ? DecimaPlace : DECIMAPLACE_DELAY;
            // Returning when the places already match avoids rescaling the box again on repeated
            // calls.
            if (Stellen == Setpoints_nud_DelHys_Value.DecimalPlaces)
                return;
            // The integer is read with the old decimal places before they change, so the same
            // device value is kept after rescaling.
            int Geraetewert = Setpoints_nud_DelHys_Value.GetFromControlValueInt();
            decimal Faktor = (decimal)Math.Pow(10, Stellen);
            // The limits are ±99999 or 0..99999 device units, e.g. with 2 places the maximum
            // becomes 999.99.
            Setpoints_nud_DelHys_Value.NewDecimaPlace(Stellen, DelayMitVorzeichen ? -99999M / Faktor : 0, 99999M / Faktor);
            // Example: if the integer read is 125 and Stellen is 2, the box shows 1.25, clamped
            // into the new limits.
            Setpoints_nud_DelHys_Value.Value = Math.Min(Setpoints_nud_DelHys_Value.Maximum, Math.Max(Setpoints_nud_DelHys_Value.Minimum, Geraetewert / Faktor));
        }

        /// <summary>
        /// Blendet eine Zeile (Beschriftung und Eingabe) aus, die eine Variante nicht hat
        /// </summary>
        protected void ZeileAusblenden(Control Eingabe)
        {
            Eingabe.Visible = false;
            // The dictionary indexer throws KeyNotFoundException for a control that was never
            // added through NeueZeile.
            Beschriftungen[Eingabe].Visible = false;
        }

        private static int Auswahl(ComboBox Box, int Wert)
        {
            // Any value below 0 or at or above the entry count becomes 0.
            return (Wert >= 0 && Wert < Box.Items.Count) ? Wert : 0;
        }

        private void Setpoints_cb_DelHys_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching between delay and hysteresis rescales the box while keeping its integer
            // value.
            SetDelayDecimalPlace();
        }
        #endregion
    }

    /// <summary>
    /// Grenzwert-Panel der 9180 B9/BA/BB (Verzögerung/Hysterese ohne Vorzeichen)
    /// </summary>
    public class uctrl_Para_9180_B9_Grenzen : uctrl_Para_9180_Grenzen
    {
        /// <summary>
        /// Object handed out by Digi_Delay_Value; the getter refreshes its Value from the box each
        /// time it is read.
        /// </summary>
        private DataInt9180 _DelayValue = new DataInt9180(0, 5);

        public DataInt9180 Digi_Delay_Value
        {
            get
            {
                // Copies the current box content into the object before returning it, so callers
                // always get the value as edited.
                _DelayValue.Value = DelayDeviceValue;
                return _DelayValue;
            }
            set
            {
                // Keeps the given object and loads its integer into the box through
                // DelayDeviceValue, which also sets the decimal places.
                _DelayValue = value;
                DelayDeviceValue = value.Value;
            }
        }
    }

    /// <summary>
    /// Grenzwert-Panel der 9180 B8: ohne Vergleichswert, Latch und LED-Blinken
    /// </summary>
    public class uctrl_Para_9180_B8_Grenzen : uctrl_Para_9180_B9_Grenzen
    {
        /// <summary>
        /// The base constructor has already built all rows, so the three rows this variant lacks
        /// can be hidden here.
        /// </summary>
        public uctrl_Para_9180_B8_Grenzen()
        {
            ZeileAusblenden(Setpoints_cb_Comp);
            ZeileAusblenden(Setpoints_cb_Latch);
            ZeileAusblenden(Setpoints_cb_Blink);
        }
    }

    /// <summary>
    /// Grenzwert-Panel der 9180 BM (Verzögerung/Hysterese mit Vorzeichen)
    /// </summary>
    public class uctrl_Para_9180_BM_Grenzen : uctrl_Para_9180_Grenzen
    {
        /// <summary>
        /// Signed counterpart of the B9 holder, used the same way by Digi_Delay_Value.
        /// </summary>
        private DataSignInt9180 _DelayValue = new DataSignInt9180(0, 5);

        public uctrl_Para_9180_BM_Grenzen()
        {
            // The flag affects only later rescaling in SetDelayDecimalPlace, so the next line
            // widens Minimum for the box as it is now.
            DelayMitVorzeichen = true;
            Setpoints_nud_DelHys_Value.Minimum = -Setpoints_nud_DelHys_Value.Maximum;
        }

        public DataSignInt9180 Digi_Delay_Value
        {
            get
            {
                // Refreshes the object from the box before returning it, as in the unsigned
                // variant.
                _DelayValue.Value = DelayDeviceValue;
                return _DelayValue;
            }
            set
            {
                // Keeps the given object and loads its signed integer into the box through
                // DelayDeviceValue.
                _DelayValue = value;
                DelayDeviceValue = value.Value;
            }
        }
    }

    /// <summary>
    /// Grenzwert-Panel der 9180 MP-Sensoren (wie BM)
    /// </summary>
    public class uctrl_Para_9180_MP_Grenzen : uctrl_Para_9180_BM_Grenzen
    {
    }
}
