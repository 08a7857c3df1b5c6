/*
 * Edits four limit values for a QUAREBEXPara8625 parameter object, each paired with a
 * reference-channel combo and a comparison-mode combo. Assigning Parameter fills the four
 * reference combos and subscribes to the object's decimal-places and mode-change events.
 * Decimal-place changes are cached per channel in _nachkommastellen and applied to every limit
 * field whose reference combo points at that channel. A mode change asks the user to confirm when
 * any reference is set, and it either reports a cancel back through the event args or rebuilds and
 * resets the reference combos. The public properties read and write straight through to the
 * controls, so the controls are the only storage for limits, references and modes.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.D8625.Communication;
using ZaldeRel.D8625.Device;
using ZaldeRel.D8625.Params;
using ZaldeRel.D8661.UI;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D8625.UI
{
    public partial class uctrl_Para_8625_Grenzwerte : ParameterControlBase
    {
        /// <summary>
        /// Backing field for Parameter. It stays null until Parameter is assigned, and the
        /// mode-change handler reads IntegratedOptions from it.
        /// </summary>
        QUAREBEXPara8625 _Parameter;

        public uctrl_Para_8625_Grenzwerte()
        {
            InitializeComponent();
        }


        #region Public

        /// <summary>
        /// Grenzwert 1
        /// </summary>
        public decimal GrenzwertLimit1 { get { return quarebexNum_Limit1.Value; } set { quarebexNum_Limit1.Value = value; } }
        /// <summary>
        /// Grenzwert 2
        /// </summary>
        public decimal GrenzwertLimit2 { get { return quarebexNum_Limit2.Value; } set { quarebexNum_Limit2.Value = value; } }
        /// <summary>
        /// Grenzwert 3
        /// </summary>
        public decimal GrenzwertLimit3 { get { return quarebexNum_Limit3.Value; } set { quarebexNum_Limit3.Value = value; } }
        /// <summary>
        /// Grenzwert 4
        /// </summary>
        public decimal GrenzwertLimit4 { get { return quarebexNum_Limit4.Value; } set { quarebexNum_Limit4.Value = value; } }

        /// <summary>
        /// die Zuordnung Grenzwert_1 (0 Aus/1/2/3/4
        /// </summary>
        public int ZuordnungGrenzwert_1
        {
            get
            {
                // At design time this returns 0 instead of casting the selected item. At run time
                // the result is the selected item's Value, not its index.
                if (DesignMode == false)
                    return ((QUAREBEXComboBoxItem)quarebexCbBezugKanal1.Items[quarebexCbBezugKanal1.SelectedIndex]).Value;
                return 0;
            }
            set 
            { 
                // Maps the stored value to a list position. A value with no matching item selects
                // index 0; for example, with only the value-0 item in the list, setting 3 selects
                // index 0.
                quarebexCbBezugKanal1.SelectedIndex = GetIndexZuValue(value, quarebexCbBezugKanal1); 
            }
        }
        /// <summary>
        /// die Zuordnung Grenzwert_2 (0 Aus/1/2/3/4
        /// </summary>
        public int ZuordnungGrenzwert_2
        {
            get
            {
                if (DesignMode == false)
                    return ((QUAREBEXComboBoxItem)quarebexCbBezugKanal2.Items[quarebexCbBezugKanal2.SelectedIndex]).Value;
                return 0;
            }
            set
            {
                quarebexCbBezugKanal2.SelectedIndex = GetIndexZuValue(value, quarebexCbBezugKanal2);
            }
        }
        /// <summary>
        /// die Zuordnung Grenzwert_3 (0 Aus/1/2/3/4
        /// </summary>
        public int ZuordnungGrenzwert_3
        {
            get
            {
                if (DesignMode == false)
                    return ((QUAREBEXComboBoxItem)quarebexCbBezugKanal3.Items[quarebexCbBezugKanal3.SelectedIndex]).Value;
                return 0;
            }
            set
            {
                quarebexCbBezugKanal3.SelectedIndex = GetIndexZuValue(value, quarebexCbBezugKanal3);
            }
        }
        /// <summary>
        /// die Zuordnung Grenzwert_4 (0 Aus/1/2/3/4
        /// </summary>
        public int ZuordnungGrenzwert_4
        {
            get
            {
                if (DesignMode == false)
                    return ((QUAREBEXComboBoxItem)quarebexCbBezugKanal4.Items[quarebexCbBezugKanal4.SelectedIndex]).Value;
                return 0;
            }
            set
            {
                quarebexCbBezugKanal4.SelectedIndex = GetIndexZuValue(value, quarebexCbBezugKanal4);
            }
        }


        /// <summary>
        /// Modus Grenzwert_1 (0 Aus/>=/<=)
        /// </summary>
        public int ModusGrenzwert1 { get { return quarebexCb_Modus_1.SelectedIndex; } set { quarebexCb_Modus_1.SelectedIndex = value; } }
        /// <summary>
        /// Modus Grenzwert_2 (0 Aus/>=/<=)
        /// </summary>
        public int ModusGrenzwert2 { get { return quarebexCb_Modus_2.SelectedIndex; } set { quarebexCb_Modus_2.SelectedIndex = value; } }
        /// <summary>
        /// Modus Grenzwert_3 (0 Aus/>=/<=)
        /// </summary>
        public int ModusGrenzwert3 { get { return quarebexCb_Modus_3.SelectedIndex; } set { quarebexCb_Modus_3.SelectedIndex = value; } }
        /// <summary>
        /// Modus Grenzwert_4 (0 Aus/>=/<=)
        /// </summary>
        public int ModusGrenzwert4 { get { return quarebexCb_Modus_4.SelectedIndex; } set { quarebexCb_Modus_4.SelectedIndex = value; } }

        /// <summary>
        /// Linear search for the first item whose Value equals value. It assumes every item is a
        /// QUAREBEXComboBoxItem, because the cast throws for anything else.
        /// </summary>
        int GetIndexZuValue(int value, ComboBox box)
        {
            for (int i = 0; i < box.Items.Count; i++)
            {
                if (((QUAREBEXComboBoxItem)box.Items[i]).Value == value)
                    return i;
            }
            // The fallback when no item matches, so callers always get a valid index whenever the
            // list has at least one item.
            return 0;
        }



        /// <summary>
        /// Lit die Parameter-Klasse
        /// </summary>
        [Browsable(false)]
        public QUAREBEXPara8625 Parameter
        {
            get
            {
                return _Parameter;
            }
            set
            {
                // The new object is stored even when it is null. In that case the combos and event
                // subscriptions are left untouched.
                _Parameter = value;
                if (_Parameter != null)
                {
                    // Average == 0 is passed as the isWinkelMode flag, so the combos are built for
                    // the parameter object's current state before any event fires.
                    IniGrenzwertCombos(_Parameter.IntegratedOptions, _Parameter.Average == 0);
                    // From here on, decimal-place and mode changes raised by the parameter object
                    // reach this control through the two handlers below.
                    _Parameter.DezimastellenGeaendert += _Parameter_DezimastellenGeaendert;
                    _Parameter.WinkelModeAenderung += _Parameter_WinkelModeAenderung;
                }
            }
        }

        #endregion



        # region Events
        /// <summary>
        /// wenn der Nachkommastellenwert geändert ist    
        /// </summary>
        void _Parameter_DezimastellenGeaendert(object sender, DezimastellenGeaendertEventArgs e)
        {
            // Kanal is stored one lower than reported, so Kanal 2 goes to index 1. With five
            // slots, Kanal values 1 to 5 fit.
            _nachkommastellen[e.Kanal-1] = e.Nachkommastllen;
            // Limits are matched against Kanal-1, the same value used as the cache index, rather
            // than against Kanal itself.
            DezimalstellenAnpassen(e.Kanal-1, e.Nachkommastllen);

        }

  
        /// <summary>
        /// wenn im Fenster der Modus-Average geändert wird
        /// </summary>
        void _Parameter_WinkelModeAenderung(object sender, AverageGeaendertEventArgs e)
        {
            // Defaults to Yes, so no dialog appears and the change proceeds when no reference
            // combo is set.
            DialogResult result = DialogResult.Yes;
            string tmp = PruefeAenderungBezugGrenzwerte();
            if (!string.IsNullOrEmpty(tmp))
            {
                result = MessageBox.Show(tmp, "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            if (result != DialogResult.Yes)
            {
                // Tells the event raiser that the user declined, leaving the combos and the
                // references as they were.
                e.IsUserCancle = true;
                return;
            }

            // Rebuilding clears all four reference lists, which drops any reference the user had
            // chosen.
            IniGrenzwertCombos(_Parameter.IntegratedOptions, e.IsWinkelMode);

            // Reselects the first entry in each combo, because clearing the items leaves no
            // selection.
            quarebexCbBezugKanal1.SelectedIndex = 0;
            quarebexCbBezugKanal2.SelectedIndex = 0;
            quarebexCbBezugKanal3.SelectedIndex = 0;
            quarebexCbBezugKanal4.SelectedIndex = 0;

            e.IsUserCancle = false;
        }
        #endregion


        /// <summary>
        /// Builds the confirmation text for a mode change. It adds one line for each reference
        /// combo whose selected Value is not 0; for example, with combos 1 and 3 set, the list gets
        /// two lines. It returns an empty string when all four are 0.
        /// </summary>
        string PruefeAenderungBezugGrenzwerte()
        {
            StringBuilder list = new StringBuilder();
            StringBuilder msg = new StringBuilder();

            QUAREBEXCombobox box = quarebexCbBezugKanal1;

            if ((box.Items[box.SelectedIndex] as QUAREBEXComboBoxItem).Value != 0)
                list.AppendLine(string.Format(Resources.Properties.Resources.PARA8661_Limit1ChangesTo, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0));

            box = quarebexCbBezugKanal2;
            if ((box.Items[box.SelectedIndex] as QUAREBEXComboBoxItem).Value != 0)
                list.AppendLine(string.Format(Resources.Properties.Resources.PARA8661_Limit2ChangesTo, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0));

            box = quarebexCbBezugKanal3;
            if ((box.Items[box.SelectedIndex] as QUAREBEXComboBoxItem).Value != 0)
                list.AppendLine(string.Format(Resources.Properties.Resources.PARA8661_Limit3ChangesTo, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0));

            box = quarebexCbBezugKanal4;
            if ((box.Items[box.SelectedIndex] as QUAREBEXComboBoxItem).Value != 0)
                list.AppendLine(string.Format(Resources.Properties.Resources.PARA8661_Limit4ChangesTo, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0));

            // The header and question are added only when at least one line was listed, so an
            // empty result means that nothing needs confirming.
            if (list.ToString() != "")
            {
                msg.AppendLine(Resources.Properties.Resources.PARA8661_LimitUpdateText);
                msg.AppendLine();
                msg.AppendLine(list.ToString());
                msg.AppendLine();
                msg.AppendLine(Resources.Properties.Resources.PARA8661_LimitUpdateQuestion);
            }
            return msg.ToString();
        }



        /// <summary>
        /// ändert die sprache der GUI
        /// </summary>
        public bool UpdateLanguageGUI()
        {
            // Suspends layout so the label, group-box and combo updates are laid out once when
            // ResumeLayout runs.
            this.SuspendLayout();

            lbl_Grenzwert.Text = Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Grenzwert;
            lbl_kanalbezug.Text = Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Kanalbezug;
            lbl_modus.Text = Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Modus;

            gb_grenzwerte.Text = Resources.Properties.Resources.PARA8661_Grenzwerte_gb_Grenzwerte;

            string[] listModus = new string[] {  Resources.Properties.Resources.PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_0,
                                                    Resources.Properties.Resources.PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_1,
                                                    Resources.Properties.Resources.PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_2};

            // Each combo gets its own copy of the array. In WinForms, controls bound to the same
            // data-source object share a binding position, so a shared array would make selecting
            // a mode in one combo change all four. ModusGrenzwert1 to 4 rely on list positions 0
            // to 2 matching these three entries.
            quarebexCb_Modus_1.DataSource = listModus.Clone();
            quarebexCb_Modus_2.DataSource = listModus.Clone();
            quarebexCb_Modus_3.DataSource = listModus.Clone();
            quarebexCb_Modus_4.DataSource = listModus.Clone();

            this.ResumeLayout();
            return true;
        }

       
        /// <summary>
        /// Clears and refills the four reference lists and sets them to show each item's Text and
        /// use its Value.
        /// </summary>
        void IniGrenzwertCombos(QUAREBEXPort8625.IntegrierteOptionen8625 tmpOption, bool isWinkelMode)
        {

            quarebexCbBezugKanal1.Items.Clear();
            quarebexCbBezugKanal2.Items.Clear();
            quarebexCbBezugKanal3.Items.Clear();
            quarebexCbBezugKanal4.Items.Clear();

            QUAREBEXComboBoxItem[] listBezug = null;

            // The list holds a single entry with Value 0, taken from the ListItem_0 resource,
            // which is the same text the confirmation message uses.
            listBezug = new QUAREBEXComboBoxItem[] {new QUAREBEXComboBoxItem(0, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0)};

            quarebexCbBezugKanal1.DisplayMember = "Text";
            quarebexCbBezugKanal1.ValueMember = "Value";

            quarebexCbBezugKanal2.DisplayMember = "Text";
            quarebexCbBezugKanal2.ValueMember = "Value";

            quarebexCbBezugKanal3.DisplayMember = "Text";
            quarebexCbBezugKanal3.ValueMember = "Value";

            quarebexCbBezugKanal4.DisplayMember = "Text";
            quarebexCbBezugKanal4.ValueMember = "Value";

            // All four combos receive the same item instances from this one array.
            quarebexCbBezugKanal1.Items.AddRange(listBezug);
            quarebexCbBezugKanal2.Items.AddRange(listBezug);
            quarebexCbBezugKanal3.Items.AddRange(listBezug);
            quarebexCbBezugKanal4.Items.AddRange(listBezug);
        }


        /// <summary>
        /// passt die Nachkommastellen der Grenzwerte an, die dem Kanal zugeordnet sind
        /// </summary>
        void DezimalstellenAnpassen(int kanal, int nachkommastellen)
        {
            // The SelectedIndex >= 0 check skips combos with no selection, such as right after
            // their items are cleared. A limit field's decimal places change only when its combo's
            // Value equals kanal.
            if (quarebexCbBezugKanal1.SelectedIndex >= 0 && (quarebexCbBezugKanal1.Items[quarebexCbBezugKanal1.SelectedIndex] as QUAREBEXComboBoxItem).Value == kanal)
                quarebexNum_Limit1.DecimalPlaces = nachkommastellen;

            if (quarebexCbBezugKanal2.SelectedIndex >= 0 && (quarebexCbBezugKanal2.Items[quarebexCbBezugKanal2.SelectedIndex] as QUAREBEXComboBoxItem).Value == kanal)
                quarebexNum_Limit2.DecimalPlaces = nachkommastellen;

            if (quarebexCbBezugKanal3.SelectedIndex >= 0 && (quarebexCbBezugKanal3.Items[quarebexCbBezugKanal3.SelectedIndex] as QUAREBEXComboBoxItem).Value == kanal)
                quarebexNum_Limit3.DecimalPlaces = nachkommastellen;

            if (quarebexCbBezugKanal4.SelectedIndex >= 0 && (quarebexCbBezugKanal4.Items[quarebexCbBezugKanal4.SelectedIndex] as QUAREBEXComboBoxItem).Value == kanal)
                quarebexNum_Limit4.DecimalPlaces = nachkommastellen;
        }

        /// <summary>
        /// Cache of decimal places for each zero-based channel index. It is written by the
        /// decimal-places handler and read when a reference combo selection changes.
        /// </summary>
        int[] _nachkommastellen = new int[5];

        /// <summary>
        /// Works from the sender rather than from a fixed combo, so the same code serves whichever
        /// reference combo raised the event.
        /// </summary>
        private void quarebexCbBezugKanal1_SelectedIndexChanged(object sender, EventArgs e)
        {
            QUAREBEXCombobox box = sender as QUAREBEXCombobox;

            // The selected item's Value is used both as the channel to match and as the cache
            // index. For example, Value 2 applies _nachkommastellen[2] to every limit field whose
            // reference is 2.
            DezimalstellenAnpassen((box.Items[box.SelectedIndex] as QUAREBEXComboBoxItem).Value, _nachkommastellen[(box.Items[box.SelectedIndex] as QUAREBEXComboBoxItem).Value]);
        }

        private void quarebexCb_Modus_1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void quarebexCb_Modus_2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void quarebexCb_Modus_3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void quarebexCb_Modus_4_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
