/*
 * A WinForms control for editing four limit values: torque, speed, angle and power in the field
 * names. Each limit has a numeric field, a channel-reference combo and a mode combo. Assigning
 * Parameter fills the four reference combos and subscribes to two events on the parameter object.
 * A decimal-places event caches the precision per channel and applies it to every numeric field
 * whose reference combo points at that channel. A mode-change event asks the user to confirm when
 * any limit would lose its reference, then rebuilds the combos and resets them to the first item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Resources.Properties;
using ZaldeRel.D8661.Device;
using ZaldeRel.D8661.Communication;

namespace ZaldeRel.D8661.UI
{
    public class uctrl_Para_8661_Grenzwerte : ParameterControlBase
    {
        /// <summary>
        /// Parameter object whose options and events drive the reference combos; it is only set
        /// through the Parameter property.
        /// </summary>
        private Params.QUAREBEXPara8661 _Parameter;

        private IContainer components;
        private GroupBox gb_grenzwerte;
        private Label lbl_Grenzwert;
        private NumUpDownEx quarebexNum_leistung;
        private NumUpDownEx quarebexNum_drehwinkel;
        private NumUpDownEx quarebexNum_drehzahl;
        private NumUpDownEx quarebexNum_drehmoment;
        private QUAREBEXCombobox quarebexCbBezugKanal4;
        private QUAREBEXCombobox quarebexCbBezugKanal3;
        private QUAREBEXCombobox quarebexCbBezugKanal2;
        private QUAREBEXCombobox quarebexCbBezugKanal1;
        private Label lbl_kanalbezug;
        private QUAREBEXCombobox quarebexCb_Modus_4;
        private QUAREBEXCombobox quarebexCb_Modus_3;
        private QUAREBEXCombobox quarebexCb_Modus_2;
        private QUAREBEXCombobox quarebexCb_Modus_1;
        private Label lbl_modus;

        /// <summary>
        /// Cached decimal places indexed by channel value. The combos only offer values 0 to 4, so
        /// five slots cover every item. A slot stays 0 until a DezimastellenGeaendert event fills
        /// it.
        /// </summary>
        private int[] _nachkommastellen = new int[5];

        #region Public Properties

        public uctrl_Para_8661_Grenzwerte()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pass-through to the numeric field. The designer gives it a range of -99999999 to
        /// 99999999 with three decimals, until DezimalstellenAnpassen changes the decimals.
        /// </summary>
        public decimal GrenzwertDrehmoment
        {
            get { return quarebexNum_drehmoment.Value; }
            set { quarebexNum_drehmoment.Value = value; }
        }

        public decimal GrenzwertDrehzahl
        {
            get { return quarebexNum_drehzahl.Value; }
            set { quarebexNum_drehzahl.Value = value; }
        }

        public decimal GrenzwertDrehwinkel
        {
            get { return quarebexNum_drehwinkel.Value; }
            set { quarebexNum_drehwinkel.Value = value; }
        }

        public decimal Grenzwertleistung
        {
            get { return quarebexNum_leistung.Value; }
            set { quarebexNum_leistung.Value = value; }
        }

        /// <summary>
        /// Exposes the channel value of the selected item, not its index. In design mode the combo
        /// has no items, so the getter returns 0 instead of indexing into it.
        /// </summary>
        public int ZuordnungGrenzwert_1
        {
            get { if (!DesignMode) return (quarebexCbBezugKanal1.Items[quarebexCbBezugKanal1.SelectedIndex] as QUAREBEXComboBoxItem).Value; else return 0; }
            // The setter maps the channel value to an index. A value missing from the current list
            // selects the first item.
            set { quarebexCbBezugKanal1.SelectedIndex = GetIndexZuValue(value, quarebexCbBezugKanal1); }
        }

        public int ZuordnungGrenzwert_2
        {
            get { if (!DesignMode) return (quarebexCbBezugKanal2.Items[quarebexCbBezugKanal2.SelectedIndex] as QUAREBEXComboBoxItem).Value; else return 0; }
            set { quarebexCbBezugKanal2.SelectedIndex = GetIndexZuValue(value, quarebexCbBezugKanal2); }
        }

        public int ZuordnungGrenzwert_3
        {
            get { if (!DesignMode) return (quarebexCbBezugKanal3.Items[quarebexCbBezugKanal3.SelectedIndex] as QUAREBEXComboBoxItem).Value; else return 0; }
            set { quarebexCbBezugKanal3.SelectedIndex = GetIndexZuValue(value, quarebexCbBezugKanal3); }
        }

        public int ZuordnungGrenzwert_4
        {
            get { if (!DesignMode) return (quarebexCbBezugKanal4.Items[quarebexCbBezugKanal4.SelectedIndex] as QUAREBEXComboBoxItem).Value; else return 0; }
            set { quarebexCbBezugKanal4.SelectedIndex = GetIndexZuValue(value, quarebexCbBezugKanal4); }
        }

        /// <summary>
        /// The mode is the plain selected index, in the order of the mode list: off, &gt;=, &lt;=
        /// in the designer, or resource items 0 to 2 after UpdateLanguageGUI.
        /// </summary>
        public int ModusGrenzwert1
        {
            get { return quarebexCb_Modus_1.SelectedIndex; }
            set { quarebexCb_Modus_1.SelectedIndex = value; }
        }

        public int ModusGrenzwert2
        {
            get { return quarebexCb_Modus_2.SelectedIndex; }
            set { quarebexCb_Modus_2.SelectedIndex = value; }
        }

        public int ModusGrenzwert3
        {
            get { return quarebexCb_Modus_3.SelectedIndex; }
            set { quarebexCb_Modus_3.SelectedIndex = value; }
        }

        public int ModusGrenzwert4
        {
            get { return quarebexCb_Modus_4.SelectedIndex; }
            set { quarebexCb_Modus_4.SelectedIndex = value; }
        }


        /// <summary>
        /// Linear search for the item carrying the given channel value. For example, with the list
        /// 0, 2, 4, value 4 gives index 2. An absent value such as 1 falls back to index 0 rather
        /// than -1.
        /// </summary>
        private int GetIndexZuValue(int value, ComboBox box)
        {
            for (int i = 0; i < box.Items.Count; i++)
                if ((box.Items[i] as QUAREBEXComboBoxItem).Value == value)
                    return i;

            return 0;
        }
        #endregion

        /// <summary>
        /// Assigning null only clears the field. A non-null value rebuilds the reference lists,
        /// which drops the current selections, and then hooks both parameter events.
        /// </summary>
        public Params.QUAREBEXPara8661 Parameter
        {
            get { return _Parameter; }
            set
            {
                _Parameter = value;
                if (_Parameter != null)
                {
                    // Average equal to 0 is passed as the angle-mode flag, so it selects the list
                    // 0, 2, 4 unless the device is single-channel.
                    IniGrenzwertCombos(_Parameter.IntegratedOptions, _Parameter.Average == 0);
                    _Parameter.DezimastellenGeaendert += new EventHandler<Device.DezimastellenGeaendertEventArgs>(_Parameter_DezimastellenGeaendert);
                    _Parameter.WinkelModeAenderung += new EventHandler<Device.AverageGeaendertEventArgs>(_Parameter_WinkelModeAenderung);
                }
            }
        }

        /// <summary>
        /// Stores the precision before applying it, so that a later change of a reference combo can
        /// reapply it from the cache.
        /// </summary>
        private void _Parameter_DezimastellenGeaendert(object sender, Device.DezimastellenGeaendertEventArgs e)
        {
            _nachkommastellen[e.Kanal] = e.Nachkommastllen;
            DezimalstellenAnpassen(e.Kanal, e.Nachkommastllen);
        }

        /// <summary>
        /// Every limit whose reference combo currently selects the given channel takes the new
        /// precision, so several fields can change at once. For example, if combos 1 and 3 both
        /// select channel 2 and channel 2 reports 1 decimal, the torque and angle fields both
        /// switch to 1 decimal place. The index check skips combos with no selection.
        /// </summary>
        private void DezimalstellenAnpassen(int kanal, int nachkommastellen)
        {
            if (quarebexCbBezugKanal1.SelectedIndex >= 0 && (quarebexCbBezugKanal1.Items[quarebexCbBezugKanal1.SelectedIndex] as QUAREBEXComboBoxItem).Value == kanal)
            {
                quarebexNum_drehmoment.DecimalPlaces = nachkommastellen;
            }
            if (quarebexCbBezugKanal2.SelectedIndex >= 0 && (quarebexCbBezugKanal2.Items[quarebexCbBezugKanal2.SelectedIndex] as QUAREBEXComboBoxItem).Value == kanal)
            {
                quarebexNum_drehzahl.DecimalPlaces = nachkommastellen;
            }
            if (quarebexCbBezugKanal3.SelectedIndex >= 0 && (quarebexCbBezugKanal3.Items[quarebexCbBezugKanal3.SelectedIndex] as QUAREBEXComboBoxItem).Value == kanal)
            {
                quarebexNum_drehwinkel.DecimalPlaces = nachkommastellen;
            }
            if (quarebexCbBezugKanal4.SelectedIndex >= 0 && (quarebexCbBezugKanal4.Items[quarebexCbBezugKanal4.SelectedIndex] as QUAREBEXComboBoxItem).Value == kanal)
            {
                quarebexNum_leistung.DecimalPlaces = nachkommastellen;
            }
        }

        /// <summary>
        /// Runs when the parameter object reports an angle-mode change. The result is sent back
        /// through e.IsUserCancle.
        /// </summary>
        private void _Parameter_WinkelModeAenderung(object sender, AverageGeaendertEventArgs e)
        {
            DialogResult result = DialogResult.Yes;
            string strBezugGrenzCheck = PruefeAenderungBezugGrenzwerte();

            // An empty check string means every limit already refers to item 0, so the change goes
            // through without a prompt.
            if (!string.IsNullOrEmpty(strBezugGrenzCheck))
                result = MessageBox.Show(strBezugGrenzCheck, "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Declining leaves the lists and selections untouched and flags the change as
            // cancelled to the sender.
            if (result != DialogResult.Yes)
            {
                e.IsUserCancle = true;
                return;
            }

            // The lists must be rebuilt before the resets below, because the old channel values
            // may not exist in the new list.
            IniGrenzwertCombos(_Parameter.IntegratedOptions, e.IsWinkelMode);

            // Index 0 always holds channel value 0 in every list built by IniGrenzwertCombos,
            // which is the value the prompt text announced.
            quarebexCbBezugKanal1.SelectedIndex = 0;
            quarebexCbBezugKanal2.SelectedIndex = 0;
            quarebexCbBezugKanal3.SelectedIndex = 0;
            quarebexCbBezugKanal4.SelectedIndex = 0;
            e.IsUserCancle = false;
        }

        /// <summary>
        /// Builds the confirmation text. Each limit whose reference is not 0 adds one line saying
        /// it will change to item 0's text. If no line was added, the method returns an empty
        /// string.
        /// </summary>
        private string PruefeAenderungBezugGrenzwerte()
        {
            StringBuilder stbChanges = new StringBuilder();
            StringBuilder stbRueckgabe = new StringBuilder();

            if ((quarebexCbBezugKanal1.Items[quarebexCbBezugKanal1.SelectedIndex] as QUAREBEXComboBoxItem).Value != 0)
                stbChanges.AppendLine(string.Format(Resources.Properties.Resources.PARA8661_Limit1ChangesTo, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0));

            if ((quarebexCbBezugKanal2.Items[quarebexCbBezugKanal2.SelectedIndex] as QUAREBEXComboBoxItem).Value != 0)
                stbChanges.AppendLine(string.Format(Resources.Properties.Resources.PARA8661_Limit2ChangesTo, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0));


            if ((quarebexCbBezugKanal3.Items[quarebexCbBezugKanal3.SelectedIndex] as QUAREBEXComboBoxItem).Value != 0)
                stbChanges.AppendLine(string.Format(Resources.Properties.Resources.PARA8661_Limit3ChangesTo, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0));

            if ((quarebexCbBezugKanal4.Items[quarebexCbBezugKanal4.SelectedIndex] as QUAREBEXComboBoxItem).Value != 0)
                stbChanges.AppendLine(string.Format(Resources.Properties.Resources.PARA8661_Limit4ChangesTo, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0));

            if (stbChanges.ToString() != "")
            {
                stbRueckgabe.AppendLine(Resources.Properties.Resources.PARA8661_LimitUpdateText);
                stbRueckgabe.AppendLine();
                stbRueckgabe.AppendLine(stbChanges.ToString());
                stbRueckgabe.AppendLine();
                stbRueckgabe.AppendLine(Resources.Properties.Resources.PARA8661_LimitUpdateQuestion);
            }

            return stbRueckgabe.ToString();
        }

        /// <summary>
        /// Reloads the label texts and the mode lists from the current resource culture. It always
        /// returns true.
        /// </summary>
        public bool UpdateLanguageGUI()
        {
            this.SuspendLayout();

            lbl_Grenzwert.Text = Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Grenzwert;
            lbl_kanalbezug.Text = Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Kanalbezug;
            lbl_modus.Text = Resources.Properties.Resources.PARA8661_Grenzwerte_lbl_Modus;
            gb_grenzwerte.Text = Resources.Properties.Resources.PARA8661_Grenzwerte_gb_Grenzwerte;

            string[] arrModi = new string[]{
                Resources.Properties.Resources.PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_0, 
                Resources.Properties.Resources.PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_1,
                Resources.Properties.Resources.PARA8661_Grenzwerte_quarebexCb_Modus_ListItem_2
            };

            // Each combo gets its own copy of the array. WinForms combos bound to the same list
            // instance share one currency position, so picking a mode in one would move the
            // others.
            quarebexCb_Modus_1.DataSource = arrModi.Clone();
            quarebexCb_Modus_2.DataSource = arrModi.Clone();
            quarebexCb_Modus_3.DataSource = arrModi.Clone();
            quarebexCb_Modus_4.DataSource = arrModi.Clone();

            this.ResumeLayout();
            return true;
        }


        /// <summary>
        /// Replaces the items of all four reference combos with one list. A single-channel device
        /// gets only channel 0. Otherwise angle mode gets channels 0, 2, 4 and the other mode gets
        /// 0, 1, 3. Clearing the items also clears each selection.
        /// </summary>
        private void IniGrenzwertCombos(QUAREBEXPort8661.IntegrierteOptionen8661 tmpOtion, bool isWinkelMode)
        {
            quarebexCbBezugKanal1.Items.Clear();
            quarebexCbBezugKanal2.Items.Clear();
            quarebexCbBezugKanal3.Items.Clear();
            quarebexCbBezugKanal4.Items.Clear();

            QUAREBEXComboBoxItem[] drehmoment = null;

            if (tmpOtion == QUAREBEXPort8661.IntegrierteOptionen8661.Einkanal)
                drehmoment = new QUAREBEXComboBoxItem[]
                        {
                            new QUAREBEXComboBoxItem (0, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0)
                        };
            else if (isWinkelMode)
                drehmoment = new QUAREBEXComboBoxItem[]
                        {
                            new QUAREBEXComboBoxItem (0, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0),
                            new QUAREBEXComboBoxItem (2, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_2),
                            new QUAREBEXComboBoxItem (4, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_4),
                        };
            else if (!isWinkelMode)
                drehmoment = new QUAREBEXComboBoxItem[]
                        {
                            new QUAREBEXComboBoxItem (0, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_0),
                            new QUAREBEXComboBoxItem (1, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_1),
                            new QUAREBEXComboBoxItem (3, Resources.Properties.Resources.PARA8661_Grenzwerte_cbBezugKanal_ListItem_3),
                        };


            quarebexCbBezugKanal1.DisplayMember = "Text";
            quarebexCbBezugKanal1.ValueMember = "Value";

            quarebexCbBezugKanal2.DisplayMember = "Text";
            quarebexCbBezugKanal2.ValueMember = "Value";

            quarebexCbBezugKanal3.DisplayMember = "Text";
            quarebexCbBezugKanal3.ValueMember = "Value";

            quarebexCbBezugKanal4.DisplayMember = "Text";
            quarebexCbBezugKanal4.ValueMember = "Value";

            // The same item instances are added to all four combos. Each combo still keeps its own
            // selection, because Items.AddRange copies the entries rather than binding to the
            // array.
            quarebexCbBezugKanal1.Items.AddRange(drehmoment);
            quarebexCbBezugKanal2.Items.AddRange(drehmoment);
            quarebexCbBezugKanal3.Items.AddRange(drehmoment);
            quarebexCbBezugKanal4.Items.AddRange(drehmoment);
        }

        /// <summary>
        /// Shared by all four reference combos. It looks up the cached precision for the newly
        /// selected channel and reapplies it through DezimalstellenAnpassen. For example, selecting
        /// channel 3 when slot 3 holds 2 sets 2 decimals on every field that refers to channel 3.
        /// </summary>
        private void quarebexCbBezugKanal1_SelectedIndexChanged(object sender, EventArgs e)
        {
            QUAREBEXCombobox cb = (sender as QUAREBEXCombobox);

            DezimalstellenAnpassen((cb.Items[cb.SelectedIndex] as QUAREBEXComboBoxItem).Value, _nachkommastellen[(cb.Items[cb.SelectedIndex] as QUAREBEXComboBoxItem).Value]);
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

        /// <summary>
        /// Disposes the designer container, which owns the four numeric fields created with it,
        /// before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. All four reference combos are wired to
        /// quarebexCbBezugKanal1_SelectedIndexChanged. The decimal arrays with sign word
        /// -2147483648 encode the negative minimum of -99999999.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gb_grenzwerte = new System.Windows.Forms.GroupBox();
            this.quarebexCbBezugKanal4 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCbBezugKanal3 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCbBezugKanal2 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_Modus_4 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_Modus_3 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_Modus_2 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCb_Modus_1 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexCbBezugKanal1 = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.quarebexNum_leistung = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.quarebexNum_drehwinkel = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.quarebexNum_drehzahl = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.quarebexNum_drehmoment = new ZaldeRel.Bases.UI.NumUpDownEx(this.components);
            this.lbl_modus = new System.Windows.Forms.Label();
            this.lbl_kanalbezug = new System.Windows.Forms.Label();
            this.lbl_Grenzwert = new System.Windows.Forms.Label();
            this.gb_grenzwerte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_leistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_drehwinkel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_drehzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_drehmoment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_grenzwerte
            // 
            this.gb_grenzwerte.Controls.Add(this.quarebexCbBezugKanal4);
            this.gb_grenzwerte.Controls.Add(this.quarebexCbBezugKanal3);
            this.gb_grenzwerte.Controls.Add(this.quarebexCbBezugKanal2);
            this.gb_grenzwerte.Controls.Add(this.quarebexCb_Modus_4);
            this.gb_grenzwerte.Controls.Add(this.quarebexCb_Modus_3);
            this.gb_grenzwerte.Controls.Add(this.quarebexCb_Modus_2);
            this.gb_grenzwerte.Controls.Add(this.quarebexCb_Modus_1);
            this.gb_grenzwerte.Controls.Add(this.quarebexCbBezugKanal1);
            this.gb_grenzwerte.Controls.Add(this.quarebexNum_leistung);
            this.gb_grenzwerte.Controls.Add(this.quarebexNum_drehwinkel);
            this.gb_grenzwerte.Controls.Add(this.quarebexNum_drehzahl);
            this.gb_grenzwerte.Controls.Add(this.quarebexNum_drehmoment);
            this.gb_grenzwerte.Controls.Add(this.lbl_modus);
            this.gb_grenzwerte.Controls.Add(this.lbl_kanalbezug);
            this.gb_grenzwerte.Controls.Add(this.lbl_Grenzwert);
            this.gb_grenzwerte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_grenzwerte.Location = new System.Drawing.Point(0, 0);
            this.gb_grenzwerte.Name = "gb_grenzwerte";
            this.gb_grenzwerte.Size = new System.Drawing.Size(476, 235);
            this.gb_grenzwerte.TabIndex = 0;
            this.gb_grenzwerte.TabStop = false;
            this.gb_grenzwerte.Text = "Grenzwerte";
            // 
            // quarebexCbBezugKanal4
            // 
            this.quarebexCbBezugKanal4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCbBezugKanal4.FormattingEnabled = true;
            this.quarebexCbBezugKanal4.Location = new System.Drawing.Point(141, 148);
            this.quarebexCbBezugKanal4.Name = "quarebexCbBezugKanal4";
            this.quarebexCbBezugKanal4.Size = new System.Drawing.Size(124, 21);
            this.quarebexCbBezugKanal4.TabIndex = 7;
            this.quarebexCbBezugKanal4.Tag = "4";
            this.quarebexCbBezugKanal4.SelectedIndexChanged += new System.EventHandler(this.quarebexCbBezugKanal1_SelectedIndexChanged);
            // 
            // quarebexCbBezugKanal3
            // 
            this.quarebexCbBezugKanal3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCbBezugKanal3.FormattingEnabled = true;
            this.quarebexCbBezugKanal3.Location = new System.Drawing.Point(141, 114);
            this.quarebexCbBezugKanal3.Name = "quarebexCbBezugKanal3";
            this.quarebexCbBezugKanal3.Size = new System.Drawing.Size(124, 21);
            this.quarebexCbBezugKanal3.TabIndex = 7;
            this.quarebexCbBezugKanal3.Tag = "3";
            this.quarebexCbBezugKanal3.SelectedIndexChanged += new System.EventHandler(this.quarebexCbBezugKanal1_SelectedIndexChanged);
            // 
            // quarebexCbBezugKanal2
            // 
            this.quarebexCbBezugKanal2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCbBezugKanal2.FormattingEnabled = true;
            this.quarebexCbBezugKanal2.Location = new System.Drawing.Point(141, 81);
            this.quarebexCbBezugKanal2.Name = "quarebexCbBezugKanal2";
            this.quarebexCbBezugKanal2.Size = new System.Drawing.Size(124, 21);
            this.quarebexCbBezugKanal2.TabIndex = 7;
            this.quarebexCbBezugKanal2.Tag = "2";
            this.quarebexCbBezugKanal2.SelectedIndexChanged += new System.EventHandler(this.quarebexCbBezugKanal1_SelectedIndexChanged);
            // 
            // quarebexCb_Modus_4
            // 
            this.quarebexCb_Modus_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_Modus_4.FormattingEnabled = true;
            this.quarebexCb_Modus_4.Items.AddRange(new object[] {
            "off",
            ">=",
            "<="});
            this.quarebexCb_Modus_4.Location = new System.Drawing.Point(288, 148);
            this.quarebexCb_Modus_4.Name = "quarebexCb_Modus_4";
            this.quarebexCb_Modus_4.Size = new System.Drawing.Size(60, 21);
            this.quarebexCb_Modus_4.TabIndex = 7;
            this.quarebexCb_Modus_4.SelectedIndexChanged += new System.EventHandler(this.quarebexCb_Modus_4_SelectedIndexChanged);
            // 
            // quarebexCb_Modus_3
            // 
            this.quarebexCb_Modus_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_Modus_3.FormattingEnabled = true;
            this.quarebexCb_Modus_3.Items.AddRange(new object[] {
            "off",
            ">=",
            "<="});
            this.quarebexCb_Modus_3.Location = new System.Drawing.Point(288, 114);
            this.quarebexCb_Modus_3.Name = "quarebexCb_Modus_3";
            this.quarebexCb_Modus_3.Size = new System.Drawing.Size(60, 21);
            this.quarebexCb_Modus_3.TabIndex = 7;
            this.quarebexCb_Modus_3.SelectedIndexChanged += new System.EventHandler(this.quarebexCb_Modus_3_SelectedIndexChanged);
            // 
            // quarebexCb_Modus_2
            // 
            this.quarebexCb_Modus_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_Modus_2.FormattingEnabled = true;
            this.quarebexCb_Modus_2.Items.AddRange(new object[] {
            "off",
            ">=",
            "<="});
            this.quarebexCb_Modus_2.Location = new System.Drawing.Point(288, 82);
            this.quarebexCb_Modus_2.Name = "quarebexCb_Modus_2";
            this.quarebexCb_Modus_2.Size = new System.Drawing.Size(60, 21);
            this.quarebexCb_Modus_2.TabIndex = 7;
            this.quarebexCb_Modus_2.SelectedIndexChanged += new System.EventHandler(this.quarebexCb_Modus_2_SelectedIndexChanged);
            // 
            // quarebexCb_Modus_1
            // 
            this.quarebexCb_Modus_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCb_Modus_1.FormattingEnabled = true;
            this.quarebexCb_Modus_1.Items.AddRange(new object[] {
            "off",
            ">=",
            "<="});
            this.quarebexCb_Modus_1.Location = new System.Drawing.Point(288, 49);
            this.quarebexCb_Modus_1.Name = "quarebexCb_Modus_1";
            this.quarebexCb_Modus_1.Size = new System.Drawing.Size(60, 21);
            this.quarebexCb_Modus_1.TabIndex = 7;
            this.quarebexCb_Modus_1.SelectedIndexChanged += new System.EventHandler(this.quarebexCb_Modus_1_SelectedIndexChanged);
            // 
            // quarebexCbBezugKanal1
            // 
            this.quarebexCbBezugKanal1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarebexCbBezugKanal1.FormattingEnabled = true;
            this.quarebexCbBezugKanal1.Location = new System.Drawing.Point(141, 49);
            this.quarebexCbBezugKanal1.Name = "quarebexCbBezugKanal1";
            this.quarebexCbBezugKanal1.Size = new System.Drawing.Size(124, 21);
            this.quarebexCbBezugKanal1.TabIndex = 7;
            this.quarebexCbBezugKanal1.Tag = "1";
            this.quarebexCbBezugKanal1.SelectedIndexChanged += new System.EventHandler(this.quarebexCbBezugKanal1_SelectedIndexChanged);
            // 
            // quarebexNum_leistung
            // 
            this.quarebexNum_leistung.DecimalPlaces = 3;
            this.quarebexNum_leistung.Location = new System.Drawing.Point(24, 149);
            this.quarebexNum_leistung.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.quarebexNum_leistung.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.quarebexNum_leistung.Name = "quarebexNum_leistung";
            this.quarebexNum_leistung.Size = new System.Drawing.Size(98, 21);
            this.quarebexNum_leistung.TabIndex = 6;
            this.quarebexNum_leistung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quarebexNum_leistung.Value = new decimal(new int[] {
            34,
            0,
            0,
            0});
            this.quarebexNum_leistung.ValueAsFloat = 34F;
            // 
            // quarebexNum_drehwinkel
            // 
            this.quarebexNum_drehwinkel.DecimalPlaces = 3;
            this.quarebexNum_drehwinkel.Location = new System.Drawing.Point(24, 115);
            this.quarebexNum_drehwinkel.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.quarebexNum_drehwinkel.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.quarebexNum_drehwinkel.Name = "quarebexNum_drehwinkel";
            this.quarebexNum_drehwinkel.Size = new System.Drawing.Size(98, 21);
            this.quarebexNum_drehwinkel.TabIndex = 6;
            this.quarebexNum_drehwinkel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quarebexNum_drehwinkel.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.quarebexNum_drehwinkel.ValueAsFloat = 45F;
            // 
            // quarebexNum_drehzahl
            // 
            this.quarebexNum_drehzahl.DecimalPlaces = 3;
            this.quarebexNum_drehzahl.Location = new System.Drawing.Point(24, 82);
            this.quarebexNum_drehzahl.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.quarebexNum_drehzahl.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.quarebexNum_drehzahl.Name = "quarebexNum_drehzahl";
            this.quarebexNum_drehzahl.Size = new System.Drawing.Size(98, 21);
            this.quarebexNum_drehzahl.TabIndex = 6;
            this.quarebexNum_drehzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quarebexNum_drehzahl.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.quarebexNum_drehzahl.ValueAsFloat = 100F;
            // 
            // quarebexNum_drehmoment
            // 
            this.quarebexNum_drehmoment.DecimalPlaces = 3;
            this.quarebexNum_drehmoment.Location = new System.Drawing.Point(24, 49);
            this.quarebexNum_drehmoment.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.quarebexNum_drehmoment.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.quarebexNum_drehmoment.Name = "quarebexNum_drehmoment";
            this.quarebexNum_drehmoment.Size = new System.Drawing.Size(98, 21);
            this.quarebexNum_drehmoment.TabIndex = 6;
            this.quarebexNum_drehmoment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.quarebexNum_drehmoment.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.quarebexNum_drehmoment.ValueAsFloat = 20F;
            // 
            // lbl_modus
            // 
            this.lbl_modus.AutoSize = true;
            this.lbl_modus.Location = new System.Drawing.Point(285, 29);
            this.lbl_modus.Name = "lbl_modus";
            this.lbl_modus.Size = new System.Drawing.Size(38, 13);
            this.lbl_modus.TabIndex = 3;
            this.lbl_modus.Text = "Modus";
            // 
            // lbl_kanalbezug
            // 
            this.lbl_kanalbezug.AutoSize = true;
            this.lbl_kanalbezug.Location = new System.Drawing.Point(138, 29);
            this.lbl_kanalbezug.Name = "lbl_kanalbezug";
            this.lbl_kanalbezug.Size = new System.Drawing.Size(62, 13);
            this.lbl_kanalbezug.TabIndex = 3;
            this.lbl_kanalbezug.Text = "Kanalbezug";
            // 
            // lbl_Grenzwert
            // 
            this.lbl_Grenzwert.AutoSize = true;
            this.lbl_Grenzwert.Location = new System.Drawing.Point(27, 29);
            this.lbl_Grenzwert.Name = "lbl_Grenzwert";
            this.lbl_Grenzwert.Size = new System.Drawing.Size(60, 13);
            this.lbl_Grenzwert.TabIndex = 3;
            this.lbl_Grenzwert.Text = "Grenzwert ";
            // 
            // uctrl_Para_8661_Grenzwerte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.gb_grenzwerte);
            this.Name = "uctrl_Para_8661_Grenzwerte";
            this.Size = new System.Drawing.Size(476, 235);
            this.gb_grenzwerte.ResumeLayout(false);
            this.gb_grenzwerte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_leistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_drehwinkel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_drehzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarebexNum_drehmoment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
