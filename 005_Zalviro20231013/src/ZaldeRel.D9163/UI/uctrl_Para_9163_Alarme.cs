/*
 * A Windows Forms user control, derived from ParameterControlBase, edits one alarm's settings:
 * reference quantity, packed type flags, threshold, hysteresis, activation time, time base and a
 * message of up to five characters. The public properties swap numeric codes with the controls,
 * turning them into list indices, checkbox states and the threshold value. Alarm_Typ packs three
 * list choices and eight checkboxes into one integer. Event handlers keep the controls consistent
 * with each other: relative mode narrows the threshold range, checkboxes 7 and 8 exclude each
 * other, and checkbox 6 is usable only when the activation time is at least 1. The nested
 * AlarmChars class turns the message text into five numeric character codes through a fixed table,
 * and back again.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D9163.UI
{
    using Resources = ZaldeRel.Resources.Properties.Resources;
    /// <summary>
    /// Every public property here is hidden from designer serialization, so values reach the
    /// control only through code at run time.
    /// </summary>
    public class uctrl_Para_9163_Alarme : ParameterControlBase
    {
        private IContainer components;
        private GroupBox Alarm_gb_Zusatz;
        private CheckBox Alarm_Zusatz_chk_8;
        private CheckBox Alarm_Zusatz_chk_7;
        private CheckBox Alarm_Zusatz_chk_6;
        private CheckBox Alarm_Zusatz_chk_5;
        private CheckBox Alarm_Zusatz_chk_4;
        private CheckBox Alarm_Zusatz_chk_3;
        private CheckBox Alarm_Zusatz_chk_2;
        private CheckBox Alarm_Zusatz_chk_1;
        private QUAREBEXCombobox Alarm_lst_Sym;
        private Label Alram_lbl_Bezugsgroesse;
        private QUAREBEXCombobox Alarm_lst_AlarmTyp;
        private Label Alram_lbl_Hysterese;
        private QUAREBEXCombobox Alarm_lst_Abs;
        private Label Alram_lbl_AlarmTyp;
        private QUAREBEXCombobox Alarm_lst_Zeitbasis;
        private Label Alram_lbl_Aktivierungszeit;
        private QUAREBEXCombobox Alarm_lst_Bezugsgroesse;
        private RestrictedTextBox Alarm_txt_Meldetext;
        private Label Alarm_lbl_Meldetext;
        /// <summary>
        /// Activation time and hysteresis have no wrapper property, so these fields are public and
        /// callers use the controls directly.
        /// </summary>
        public NumUpDownEx Alarm_nud_ActTime;
        public NumUpDownEx Alarm_nud_Hysterese;
        private Label Alarm_lbl_Schwellwert;
        public NumUpDownEx Alarm_nud_Schwellwert;
        /// <summary>
        /// _AlarmMax and _AlarmMin hold the threshold range for absolute mode. Their defaults match
        /// the designer range of Alarm_nud_Schwellwert, and the Abs handler restores them when
        /// relative mode is left.
        /// </summary>
        private int _AlarmMax = 99999;
        private int _AlarmMin = -19999;

        #region Construktor

        /// <summary>
        /// Texts must be loaded after InitializeComponent, because UpdateLanguageUI clears and
        /// refills the lists the designer created.
        /// </summary>
        public uctrl_Para_9163_Alarme()
        {
            this.InitializeComponent();
            this.UpdateLanguageUI();
        }

        #endregion Construktor

        #region Sprachunabh. Interactivitäten

        #region Übersetzung

        /// <summary>
        /// Reloads every label and list from the resources and returns true. Clearing a list's
        /// items drops its current selection, so after a reload the lists need their values set
        /// again through the properties.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            this.SuspendLayout();

            this.Alarm_lbl_Meldetext.Text = Resources.PARA9163_Alarm_lbl_Meldetext;
            this.Alarm_gb_Zusatz.Text = Resources.PARA9163_Alarm_gb_Zusatz;
            this.Alarm_Zusatz_chk_8.Text = Resources.PARA9163_Alarm_Zusatz_chk_8;
            this.Alarm_Zusatz_chk_7.Text = Resources.PARA9163_Alarm_Zusatz_chk_7;
            this.Alarm_Zusatz_chk_6.Text = Resources.PARA9163_Alarm_Zusatz_chk_6;
            this.Alarm_Zusatz_chk_5.Text = Resources.PARA9163_Alarm_Zusatz_chk_5;
            this.Alarm_Zusatz_chk_4.Text = Resources.PARA9163_Alarm_Zusatz_chk_4;
            this.Alarm_Zusatz_chk_3.Text = Resources.PARA9163_Alarm_Zusatz_chk_3;
            this.Alarm_Zusatz_chk_2.Text = Resources.PARA9163_Alarm_Zusatz_chk_2;
            this.Alarm_Zusatz_chk_1.Text = Resources.PARA9163_Alarm_Zusatz_chk_1;
            this.Alarm_lst_Sym.Items.Clear();
            // Item order sets the index values that Alarm_Typ packs as bits, so the order of these
            // two items must stay fixed; the same holds for the AlarmTyp and Abs lists.
            this.Alarm_lst_Sym.Items.AddRange(new string[] { Resources.PARA9163_Alarm_lst_Sym_ListItem_0, Resources.PARA9163_Alarm_lst_Sym_ListItem_1 });
            this.Alram_lbl_Bezugsgroesse.Text = Resources.PARA9163_Alarm_lbl_Bezugsgroesse;
            this.Alarm_lbl_Schwellwert.Text = Resources.PARA9163_Alarm_lbl_Schwellwert;
            this.Alarm_lst_AlarmTyp.Items.Clear();
            this.Alarm_lst_AlarmTyp.Items.AddRange(new string[] { Resources.PARA9163_Alarm_lst_AlarmTyp_ListItem_0, Resources.PARA9163_Alarm_lst_AlarmTyp_ListItem_1 });
            this.Alram_lbl_Hysterese.Text = Resources.PARA9163_Alarm_lbl_Hysterese;
            this.Alarm_lst_Abs.Items.Clear();
            this.Alarm_lst_Abs.Items.AddRange(new string[] { Resources.PARA9163_Alarm_lst_Abs_ListItem_0, Resources.PARA9163_Alarm_lst_Abs_ListItem_1 });
            this.Alram_lbl_AlarmTyp.Text = Resources.PARA9163_Alarm_lbl_AlarmTyp;
            this.Alarm_lst_Zeitbasis.Items.Clear();
            // Three items give the time base indices 0 to 2 that Alarm_TimeBase passes through.
            this.Alarm_lst_Zeitbasis.Items.AddRange(new string[] { Resources.PARA9163_Alarm_lst_Zeitbasis_ListItem_0, Resources.PARA9163_Alarm_lst_Zeitbasis_ListItem_1, Resources.PARA9163_Alarm_lst_Zeitbasis_ListItem_2 });
            this.Alram_lbl_Aktivierungszeit.Text = Resources.PARA9163_Alarm_lbl_Aktivierungszeit;
            this.Alarm_lst_Bezugsgroesse.Items.Clear();
            // This list leaves out resource items 6 to 11, so list index 6 holds item 12;
            // Alarm_Input converts between the two numberings.
            this.Alarm_lst_Bezugsgroesse.Items.AddRange(new string[] { Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_0, Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_1, Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_2, Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_3, Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_4, Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_5, Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_12, Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_13, Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_14, Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_15, Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_16, Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_17, Resources.PARA9163_Alarm_lst_Bezugsgroesse_ListItem_18 });
            this.Alarm_lbl_Schwellwert.Text = Resources.PARA9163_Alarm_lbl_Schnwellwert;
        
            this.ResumeLayout();
            
            return true;
        }

        #endregion Übersetzung

        #region Device interaktiv

        /// <summary>
        /// Maps the reference code to a list index. Codes up to 5 use their own index, and higher
        /// codes sit six places lower in the list. For example, code 14 selects index 8 and reads
        /// back as 8 + 6 = 14.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Alarm_Input
        {
            set
            {
                // Bezugsgröße/Eingang setzen
                int i = value;

                if (i <= 5)
                {
                    this.Alarm_lst_Bezugsgroesse.SelectedIndex = i;
                }
                else
                {
                    this.Alarm_lst_Bezugsgroesse.SelectedIndex = i - 6;
                }
            }

            get
            {
                int i = 0;
                
                // Bezugsgröße/Eingang lesen
                i = this.Alarm_lst_Bezugsgroesse.SelectedIndex;

                // Indices above 5 are shifted back up by 6; an empty selection (-1) is returned
                // unchanged.
                if (i > 5)
                {
                    i = i + 6;
                }
                
                return i;
            }
        }

        /// <summary>
        /// Bit layout: bit 0 is Alarm_lst_AlarmTyp, bit 1 is Alarm_lst_Abs, bit 2 is Alarm_lst_Sym,
        /// and weights 8 to 1024 are Zusatz checkboxes 1 to 8. For example, 1029 = 1024 + 4 + 1
        /// checks box 8 and selects index 1 in the type and symmetry lists and index 0 in Abs; the
        /// getter rebuilds 1 + 0 + 4 + 1024 = 1029.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Alarm_Typ
        {
            set
            {
                // Checkbox weights are removed by subtraction from the highest down, which leaves
                // only bits 0 to 2 in i for the list selections at the end.
                int i = value;
                
                // Zusatzfunktionen setzen
                if (i >= 1024)
                {
                    // Checking box 8 runs its CheckedChanged handler, which unchecks and disables
                    // box 7. A later check of box 7 below undoes this, so a value holding both 512
                    // and 1024 reads back with only 512.
                    this.Alarm_Zusatz_chk_8.Checked = true;
                    i = i - 1024;
                }
                else
                {
                    this.Alarm_Zusatz_chk_8.Checked = false;
                }
                if (i >= 512)
                {
                    this.Alarm_Zusatz_chk_7.Checked = true;
                    i = i - 512;
                }
                else
                {
                    this.Alarm_Zusatz_chk_7.Checked = false;
                }
                if (i >= 256)
                {
                    // Box 6 can be checked here even while it is disabled; its EnabledChanged
                    // handler clears it only when Enabled changes to false later.
                    this.Alarm_Zusatz_chk_6.Checked = true;
                    i = i - 256;
                }
                else
                {
                    this.Alarm_Zusatz_chk_6.Checked = false;
                }
                if (i >= 128)
                {
                    this.Alarm_Zusatz_chk_5.Checked = true;
                    i = i - 128;
                }
                else
                {
                    this.Alarm_Zusatz_chk_5.Checked = false;
                }
                if (i >= 64)
                {
                    this.Alarm_Zusatz_chk_4.Checked = true;
                    i = i - 64;
                }
                else
                {
                    this.Alarm_Zusatz_chk_4.Checked = false;
                }
                if (i >= 32)
                {
                    this.Alarm_Zusatz_chk_3.Checked = true;
                    i = i - 32;
                }
                else
                {
                    this.Alarm_Zusatz_chk_3.Checked = false;
                }
                if (i >= 16)
                {
                    this.Alarm_Zusatz_chk_2.Checked = true;
                    i = i - 16;
                }
                else
                {
                    this.Alarm_Zusatz_chk_2.Checked = false;
                }
                if (i >= 8)
                {
                    this.Alarm_Zusatz_chk_1.Checked = true;
                    i = i - 8;
                }
                else
                {
                    this.Alarm_Zusatz_chk_1.Checked = false;
                }

                // Alarm-Typ setzen
                if ((i & 1) == 1)
                {
                    this.Alarm_lst_AlarmTyp.SelectedIndex = 1;
                }
                else
                {
                    this.Alarm_lst_AlarmTyp.SelectedIndex = 0;
                }
                
                // Absolut-Schwelle setzen
                if ((i & 2) == 2)
                {
                    // Setting this index runs the Abs handler, which changes the threshold range.
                    // The order in which Alarm_Typ and Alarm_Value are set therefore matters for
                    // thresholds outside ±9999.
                    this.Alarm_lst_Abs.SelectedIndex = 1;
                }
                else
                {
                    this.Alarm_lst_Abs.SelectedIndex = 0;
                }
                
                // Symmetrische Schwelle setzen
                if ((i & 4) == 4)
                {
                    this.Alarm_lst_Sym.SelectedIndex = 1;
                }
                else
                {
                    this.Alarm_lst_Sym.SelectedIndex = 0;
                }
            }

            get
            {
                // The list indices 0 or 1 are multiplied by 1, 2 and 4 to become bits 0 to 2, then
                // each checked box adds its weight.
                int i = 0;

                // Alarm-Typ lesen
                i = (this.Alarm_lst_AlarmTyp.SelectedIndex);

                // Absolut-Schwelle lesen
                i = i + this.Alarm_lst_Abs.SelectedIndex * 2;

                // Symmetrische Schwelle lesen
                i = i + this.Alarm_lst_Sym.SelectedIndex * 4;

                // Zusatzfunktion lesen
                if (this.Alarm_Zusatz_chk_1.Checked)
                {
                    i = i + 8;
                }
                if (this.Alarm_Zusatz_chk_2.Checked)
                {
                    i = i + 16;
                }
                if (this.Alarm_Zusatz_chk_3.Checked)
                {
                    i = i + 32;
                }
                if (this.Alarm_Zusatz_chk_4.Checked)
                {
                    i = i + 64;
                }
                if (this.Alarm_Zusatz_chk_5.Checked)
                {
                    i = i + 128;
                }
                if (this.Alarm_Zusatz_chk_6.Checked)
                {
                    i = i + 256;
                }
                if (this.Alarm_Zusatz_chk_7.Checked)
                {
                    i = i + 512;
                }
                if (this.Alarm_Zusatz_chk_8.Checked)
                {
                    i = i + 1024;
                }

                return i;
            }
        }

        /// <summary>
        /// The threshold passes through as is; the getter casts the decimal value to int, which
        /// drops any fraction toward zero.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Alarm_Value
        {
            set
            {
                // Schwellwert setzen
                this.Alarm_nud_Schwellwert.Value = value;
            }

            get
            {
                // Schwellwert lesen
                return (int)this.Alarm_nud_Schwellwert.Value;
            }
        }

        /// <summary>
        /// Write-only. Stores the lower bound for absolute mode and applies it at once, even while
        /// relative mode holds the ±9999 range; the next change of Abs sets the range again.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Alarm_Min
        {
            set
            {
                // Schwellwert Minimum setzen
                this._AlarmMin = value;
                this.Alarm_nud_Schwellwert.Minimum = this._AlarmMin;
            }
        }

        /// <summary>
        /// Counterpart of Alarm_Min for the upper bound, with the same immediate effect on the
        /// threshold box.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Alarm_Max
        {
            set
            {
                // Schwellwert Maximum setzen
                this._AlarmMax = value;
                this.Alarm_nud_Schwellwert.Maximum = this._AlarmMax;
            }
        }

        /// <summary>
        /// The time base is the plain list index, 0 to 2, with no conversion in either direction.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Alarm_TimeBase
        {
            set
            {
                // Zeitbasis setzen
                this.Alarm_lst_Zeitbasis.SelectedIndex = value;
            }

            get
            {
                // Zeitbasis lesen
                return (int)(this.Alarm_lst_Zeitbasis.SelectedIndex);
            }
        }

        /// <summary>
        /// The setter shows the decoded text of the given codes, and the getter encodes the current
        /// box text into a new AlarmChars each time it is read.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AlarmChars Alarm_Chars
        {
            set
            {
                // Meldungstext setzen
                this.Alarm_txt_Meldetext.Text = value.GetAlarmText();
            }

            get
            {
                // Meldungstext lesen
                return new AlarmChars(this.Alarm_txt_Meldetext.Text);
            }
        }

        
        public int FAAlarmNr { get; set; }

        #endregion

        #endregion Sprachunabh. Interactivitäten

        #region Sprachabh. Interactivitäten

        /// <summary>
        /// Relative mode (index 1) limits the threshold to ±9999. Any other index, including -1,
        /// restores the bounds last given through Alarm_Min and Alarm_Max or the field defaults.
        /// </summary>
        private void Alarm_lst_Abs_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.Alarm_lst_Abs.SelectedIndex == 1)
            {
                this.Alarm_nud_Schwellwert.Minimum = -9999;
                this.Alarm_nud_Schwellwert.Maximum = 9999;
            }
            else
            {
                this.Alarm_nud_Schwellwert.Minimum = this._AlarmMin;
                this.Alarm_nud_Schwellwert.Maximum = this._AlarmMax;
            }
        }

        /// <summary>
        /// Checking box 7 unchecks and locks box 8, and unchecking it unlocks box 8 again.
        /// Unchecking box 8 here runs that box's handler, whose else branch only re-enables box 7,
        /// so the handlers do not call each other in a loop.
        /// </summary>
        private void Alarm_Zusatz_chk_7_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.Alarm_Zusatz_chk_7.Checked == true)
            {
                this.Alarm_Zusatz_chk_8.Checked = false;
                this.Alarm_Zusatz_chk_8.Enabled = false;
            }
            else
            {
                this.Alarm_Zusatz_chk_8.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of the box 7 handler with the two boxes swapped.
        /// </summary>
        private void Alarm_Zusatz_chk_8_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.Alarm_Zusatz_chk_8.Checked == true)
            {
                this.Alarm_Zusatz_chk_7.Checked = false;
                this.Alarm_Zusatz_chk_7.Enabled = false;
            }
            else
            {
                this.Alarm_Zusatz_chk_7.Enabled = true;
            }
        }

		/// <summary>
		/// Box 6 is usable only for an activation time of at least 1; the designer leaves it
		/// disabled because the time starts at 0.
		/// </summary>
		private void Alarm_nud_ActTime_ValueChanged (object sender, System.EventArgs e)
		{
			this.Alarm_Zusatz_chk_6.Enabled = this.Alarm_nud_ActTime.Value >= 1;
		}

		/// <summary>
		/// Disabling box 6 also clears its check, so its weight 256 drops out of Alarm_Typ whenever
		/// the activation time falls below 1.
		/// </summary>
		private void Alarm_Zusatz_chk_6_EnabledChanged (object sender, System.EventArgs e)
		{
			if (!this.Alarm_Zusatz_chk_6.Enabled)
			{
				this.Alarm_Zusatz_chk_6.Checked = false;
			}
		}

        #endregion Sprachabh. Interactivitäten

        #region Komponenten
        
        /// <summary>
        /// Disposes the container that was passed to the three NumUpDownEx controls, then runs the
        /// base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The German texts and list items set here are defaults that
        /// UpdateLanguageUI replaces. The decimal arrays give ±9999 for activation time and
        /// hysteresis and -19999 to 99999 for the threshold; a last element of -2147483648 sets the
        /// decimal sign bit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Alarm_gb_Zusatz = new GroupBox();
            this.Alarm_Zusatz_chk_8 = new CheckBox();
            this.Alarm_Zusatz_chk_7 = new CheckBox();
            this.Alarm_Zusatz_chk_6 = new CheckBox();
            this.Alarm_Zusatz_chk_5 = new CheckBox();
            this.Alarm_Zusatz_chk_4 = new CheckBox();
            this.Alarm_Zusatz_chk_3 = new CheckBox();
            this.Alarm_Zusatz_chk_2 = new CheckBox();
            this.Alarm_Zusatz_chk_1 = new CheckBox();
            this.Alarm_lst_Sym = new QUAREBEXCombobox();
            this.Alram_lbl_Bezugsgroesse = new Label();
            this.Alarm_lst_AlarmTyp = new QUAREBEXCombobox();
            this.Alram_lbl_Hysterese = new Label();
            this.Alarm_lst_Abs = new QUAREBEXCombobox();
            this.Alram_lbl_AlarmTyp = new Label();
            this.Alarm_lst_Zeitbasis = new QUAREBEXCombobox();
            this.Alram_lbl_Aktivierungszeit = new Label();
            this.Alarm_nud_ActTime = new NumUpDownEx(this.components);
            this.Alarm_lst_Bezugsgroesse = new QUAREBEXCombobox();
            this.Alarm_nud_Hysterese = new NumUpDownEx(this.components);
            this.Alarm_txt_Meldetext = new RestrictedTextBox();
            this.Alarm_lbl_Meldetext = new Label();
            this.Alarm_lbl_Schwellwert = new Label();
            this.Alarm_nud_Schwellwert = new NumUpDownEx(this.components);
            this.Alarm_gb_Zusatz.SuspendLayout();
            ((ISupportInitialize)(this.Alarm_nud_ActTime)).BeginInit();
            ((ISupportInitialize)(this.Alarm_nud_Hysterese)).BeginInit();
            ((ISupportInitialize)(this.Alarm_nud_Schwellwert)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Alarm_gb_Zusatz
            // 
            this.Alarm_gb_Zusatz.Controls.Add(this.Alarm_Zusatz_chk_8);
            this.Alarm_gb_Zusatz.Controls.Add(this.Alarm_Zusatz_chk_7);
            this.Alarm_gb_Zusatz.Controls.Add(this.Alarm_Zusatz_chk_6);
            this.Alarm_gb_Zusatz.Controls.Add(this.Alarm_Zusatz_chk_5);
            this.Alarm_gb_Zusatz.Controls.Add(this.Alarm_Zusatz_chk_4);
            this.Alarm_gb_Zusatz.Controls.Add(this.Alarm_Zusatz_chk_3);
            this.Alarm_gb_Zusatz.Controls.Add(this.Alarm_Zusatz_chk_2);
            this.Alarm_gb_Zusatz.Controls.Add(this.Alarm_Zusatz_chk_1);
            this.Alarm_gb_Zusatz.Location = new System.Drawing.Point(8, 137);
            this.Alarm_gb_Zusatz.Name = "Alarm_gb_Zusatz";
            this.Alarm_gb_Zusatz.Size = new System.Drawing.Size(383, 205);
            this.Alarm_gb_Zusatz.TabIndex = 70;
            this.Alarm_gb_Zusatz.TabStop = false;
            this.Alarm_gb_Zusatz.Text = "Zusatzfunktionen";
            // 
            // Alarm_Zusatz_chk_8
            // 
            this.Alarm_Zusatz_chk_8.AutoSize = true;
            this.Alarm_Zusatz_chk_8.Location = new System.Drawing.Point(6, 180);
            this.Alarm_Zusatz_chk_8.Name = "Alarm_Zusatz_chk_8";
            this.Alarm_Zusatz_chk_8.Size = new System.Drawing.Size(345, 17);
            this.Alarm_Zusatz_chk_8.TabIndex = 7;
            this.Alarm_Zusatz_chk_8.Text = "Aktivierung des Zeichensatzes bei Überschreitung des Grenzwertes";
            this.Alarm_Zusatz_chk_8.UseVisualStyleBackColor = true;
            this.Alarm_Zusatz_chk_8.CheckedChanged += new EventHandler(this.Alarm_Zusatz_chk_8_CheckedChanged);
            // 
            // Alarm_Zusatz_chk_7
            // 
            this.Alarm_Zusatz_chk_7.AutoSize = true;
            this.Alarm_Zusatz_chk_7.Location = new System.Drawing.Point(6, 157);
            this.Alarm_Zusatz_chk_7.Name = "Alarm_Zusatz_chk_7";
            this.Alarm_Zusatz_chk_7.Size = new System.Drawing.Size(257, 17);
            this.Alarm_Zusatz_chk_7.TabIndex = 6;
            this.Alarm_Zusatz_chk_7.Text = "Aktivierung des Zeichensatzes bei aktivem Alarm";
            this.Alarm_Zusatz_chk_7.UseVisualStyleBackColor = true;
            this.Alarm_Zusatz_chk_7.CheckedChanged += new EventHandler(this.Alarm_Zusatz_chk_7_CheckedChanged);
            // 
            // Alarm_Zusatz_chk_6
            // 
            this.Alarm_Zusatz_chk_6.AutoSize = true;
            this.Alarm_Zusatz_chk_6.Enabled = false;
            this.Alarm_Zusatz_chk_6.Location = new System.Drawing.Point(6, 134);
            this.Alarm_Zusatz_chk_6.Name = "Alarm_Zusatz_chk_6";
            this.Alarm_Zusatz_chk_6.Size = new System.Drawing.Size(369, 17);
            this.Alarm_Zusatz_chk_6.TabIndex = 5;
            this.Alarm_Zusatz_chk_6.Text = "Wechsel der Farbe des Displays PV bei Überschreitung des Grenzwertes";
            this.Alarm_Zusatz_chk_6.UseVisualStyleBackColor = true;
            this.Alarm_Zusatz_chk_6.EnabledChanged += new EventHandler(this.Alarm_Zusatz_chk_6_EnabledChanged);
            // 
            // Alarm_Zusatz_chk_5
            // 
            this.Alarm_Zusatz_chk_5.AutoSize = true;
            this.Alarm_Zusatz_chk_5.Location = new System.Drawing.Point(6, 111);
            this.Alarm_Zusatz_chk_5.Name = "Alarm_Zusatz_chk_5";
            this.Alarm_Zusatz_chk_5.Size = new System.Drawing.Size(234, 17);
            this.Alarm_Zusatz_chk_5.TabIndex = 4;
            this.Alarm_Zusatz_chk_5.Text = "Relativer Alarm ist auf Eingang IN4 bezogen";
            this.Alarm_Zusatz_chk_5.UseVisualStyleBackColor = true;
            // 
            // Alarm_Zusatz_chk_4
            // 
            this.Alarm_Zusatz_chk_4.AutoSize = true;
            this.Alarm_Zusatz_chk_4.Location = new System.Drawing.Point(6, 88);
            this.Alarm_Zusatz_chk_4.Name = "Alarm_Zusatz_chk_4";
            this.Alarm_Zusatz_chk_4.Size = new System.Drawing.Size(234, 17);
            this.Alarm_Zusatz_chk_4.TabIndex = 3;
            this.Alarm_Zusatz_chk_4.Text = "Relativer Alarm ist auf Eingang IN3 bezogen";
            this.Alarm_Zusatz_chk_4.UseVisualStyleBackColor = true;
            // 
            // Alarm_Zusatz_chk_3
            // 
            this.Alarm_Zusatz_chk_3.AutoSize = true;
            this.Alarm_Zusatz_chk_3.Location = new System.Drawing.Point(6, 65);
            this.Alarm_Zusatz_chk_3.Name = "Alarm_Zusatz_chk_3";
            this.Alarm_Zusatz_chk_3.Size = new System.Drawing.Size(278, 17);
            this.Alarm_Zusatz_chk_3.TabIndex = 2;
            this.Alarm_Zusatz_chk_3.Text = "Wechsel der Farbe der Anzeige PV bei aktivem Alarm";
            this.Alarm_Zusatz_chk_3.UseVisualStyleBackColor = true;
            // 
            // Alarm_Zusatz_chk_2
            // 
            this.Alarm_Zusatz_chk_2.AutoSize = true;
            this.Alarm_Zusatz_chk_2.Location = new System.Drawing.Point(6, 42);
            this.Alarm_Zusatz_chk_2.Name = "Alarm_Zusatz_chk_2";
            this.Alarm_Zusatz_chk_2.Size = new System.Drawing.Size(173, 17);
            this.Alarm_Zusatz_chk_2.TabIndex = 1;
            this.Alarm_Zusatz_chk_2.Text = "Aktivierung des Alarmspeichers";
            this.Alarm_Zusatz_chk_2.UseVisualStyleBackColor = true;
            // 
            // Alarm_Zusatz_chk_1
            // 
            this.Alarm_Zusatz_chk_1.AutoSize = true;
            this.Alarm_Zusatz_chk_1.Location = new System.Drawing.Point(6, 19);
            this.Alarm_Zusatz_chk_1.Name = "Alarm_Zusatz_chk_1";
            this.Alarm_Zusatz_chk_1.Size = new System.Drawing.Size(268, 17);
            this.Alarm_Zusatz_chk_1.TabIndex = 0;
            this.Alarm_Zusatz_chk_1.Text = "Deaktivierung während Einschaltphase bis 1. Alarm";
            this.Alarm_Zusatz_chk_1.UseVisualStyleBackColor = true;
            // 
            // Alarm_lst_Sym
            // 
            this.Alarm_lst_Sym.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Alarm_lst_Sym.FormattingEnabled = true;
            this.Alarm_lst_Sym.Items.AddRange(new object[] {
            "Normal",
            "Symmetrisch"});
            this.Alarm_lst_Sym.Location = new System.Drawing.Point(168, 109);
            this.Alarm_lst_Sym.Name = "Alarm_lst_Sym";
            this.Alarm_lst_Sym.Size = new System.Drawing.Size(86, 21);
            this.Alarm_lst_Sym.TabIndex = 77;
            // 
            // Alram_lbl_Bezugsgroesse
            // 
            this.Alram_lbl_Bezugsgroesse.Location = new System.Drawing.Point(5, 5);
            this.Alram_lbl_Bezugsgroesse.Name = "Alram_lbl_Bezugsgroesse";
            this.Alram_lbl_Bezugsgroesse.Size = new System.Drawing.Size(107, 13);
            this.Alram_lbl_Bezugsgroesse.TabIndex = 66;
            this.Alram_lbl_Bezugsgroesse.Text = "Bezugsgröße";
            // 
            // Alarm_lst_AlarmTyp
            // 
            this.Alarm_lst_AlarmTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Alarm_lst_AlarmTyp.FormattingEnabled = true;
            this.Alarm_lst_AlarmTyp.Items.AddRange(new object[] {
            "Direkt",
            "Invers"});
            this.Alarm_lst_AlarmTyp.Location = new System.Drawing.Point(8, 109);
            this.Alarm_lst_AlarmTyp.Name = "Alarm_lst_AlarmTyp";
            this.Alarm_lst_AlarmTyp.Size = new System.Drawing.Size(64, 21);
            this.Alarm_lst_AlarmTyp.TabIndex = 76;
            // 
            // Alram_lbl_Hysterese
            // 
            this.Alram_lbl_Hysterese.Location = new System.Drawing.Point(5, 49);
            this.Alram_lbl_Hysterese.Name = "Alram_lbl_Hysterese";
            this.Alram_lbl_Hysterese.Size = new System.Drawing.Size(67, 13);
            this.Alram_lbl_Hysterese.TabIndex = 67;
            this.Alram_lbl_Hysterese.Text = "Hysterese";
            // 
            // Alarm_lst_Abs
            // 
            this.Alarm_lst_Abs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Alarm_lst_Abs.FormattingEnabled = true;
            this.Alarm_lst_Abs.Items.AddRange(new object[] {
            "Absolut",
            "Relativ"});
            this.Alarm_lst_Abs.Location = new System.Drawing.Point(83, 109);
            this.Alarm_lst_Abs.Name = "Alarm_lst_Abs";
            this.Alarm_lst_Abs.Size = new System.Drawing.Size(74, 21);
            this.Alarm_lst_Abs.TabIndex = 75;
            this.Alarm_lst_Abs.SelectedIndexChanged += new EventHandler(this.Alarm_lst_Abs_SelectedIndexChanged);
            // 
            // Alram_lbl_AlarmTyp
            // 
            this.Alram_lbl_AlarmTyp.AutoSize = true;
            this.Alram_lbl_AlarmTyp.Location = new System.Drawing.Point(5, 93);
            this.Alram_lbl_AlarmTyp.Name = "Alram_lbl_AlarmTyp";
            this.Alram_lbl_AlarmTyp.Size = new System.Drawing.Size(47, 13);
            this.Alram_lbl_AlarmTyp.TabIndex = 68;
            this.Alram_lbl_AlarmTyp.Text = "Alarmtyp";
            this.Alram_lbl_AlarmTyp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Alarm_lst_Zeitbasis
            // 
            this.Alarm_lst_Zeitbasis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Alarm_lst_Zeitbasis.FormattingEnabled = true;
            this.Alarm_lst_Zeitbasis.Items.AddRange(new object[] {
            "msec",
            "sec",
            "min"});
            this.Alarm_lst_Zeitbasis.Location = new System.Drawing.Point(136, 65);
            this.Alarm_lst_Zeitbasis.Name = "Alarm_lst_Zeitbasis";
            this.Alarm_lst_Zeitbasis.Size = new System.Drawing.Size(86, 21);
            this.Alarm_lst_Zeitbasis.TabIndex = 74;
            // 
            // Alram_lbl_Aktivierungszeit
            // 
            this.Alram_lbl_Aktivierungszeit.Location = new System.Drawing.Point(64, 49);
            this.Alram_lbl_Aktivierungszeit.Name = "Alram_lbl_Aktivierungszeit";
            this.Alram_lbl_Aktivierungszeit.Size = new System.Drawing.Size(89, 13);
            this.Alram_lbl_Aktivierungszeit.TabIndex = 69;
            this.Alram_lbl_Aktivierungszeit.Text = "Aktivierungszeit";
            this.Alram_lbl_Aktivierungszeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Alarm_nud_ActTime
            // 
            this.Alarm_nud_ActTime.Location = new System.Drawing.Point(67, 65);
            this.Alarm_nud_ActTime.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Alarm_nud_ActTime.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.Alarm_nud_ActTime.Name = "Alarm_nud_ActTime";
            this.Alarm_nud_ActTime.Size = new System.Drawing.Size(63, 20);
            this.Alarm_nud_ActTime.TabIndex = 73;
            this.Alarm_nud_ActTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Alarm_nud_ActTime.ValueAsFloat = 0F;
            this.Alarm_nud_ActTime.ValueChanged += new EventHandler(this.Alarm_nud_ActTime_ValueChanged);
            // 
            // Alarm_lst_Bezugsgroesse
            // 
            this.Alarm_lst_Bezugsgroesse.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Alarm_lst_Bezugsgroesse.FormattingEnabled = true;
            this.Alarm_lst_Bezugsgroesse.Items.AddRange(new object[] {
            "IN1",
            "IN2",
            "IN3",
            "IN4",
            "Fin.A (Math. Funktion A)",
            "Fin.B (Math. Funktion B)",
            "Über serielle Schnittstelle erfasster Wert",
            "Spitzenwert Eingang 1 Maximum",
            "Spitzenwert Eingang 1 Minimum",
            "Spitze-Spitze Eingang 1",
            "Spitzenwert Eingang 2 Maximum",
            "Spitzenwert Eingang 2 Minimum",
            "Spitze-Spitze Eingang 2"});
            this.Alarm_lst_Bezugsgroesse.Location = new System.Drawing.Point(8, 21);
            this.Alarm_lst_Bezugsgroesse.Name = "Alarm_lst_Bezugsgroesse";
            this.Alarm_lst_Bezugsgroesse.Size = new System.Drawing.Size(214, 21);
            this.Alarm_lst_Bezugsgroesse.TabIndex = 71;
            // 
            // Alarm_nud_Hysterese
            // 
            this.Alarm_nud_Hysterese.Location = new System.Drawing.Point(8, 65);
            this.Alarm_nud_Hysterese.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Alarm_nud_Hysterese.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.Alarm_nud_Hysterese.Name = "Alarm_nud_Hysterese";
            this.Alarm_nud_Hysterese.Size = new System.Drawing.Size(53, 20);
            this.Alarm_nud_Hysterese.TabIndex = 72;
            this.Alarm_nud_Hysterese.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Alarm_nud_Hysterese.ValueAsFloat = 0F;
            // 
            // Alarm_txt_Meldetext
            // 
            this.Alarm_txt_Meldetext.AllowedChars = "0123456789-aAbcCdeEFGhHilLMnoOPrStU";
            this.Alarm_txt_Meldetext.BackColor = System.Drawing.SystemColors.Window;
            this.Alarm_txt_Meldetext.Location = new System.Drawing.Point(240, 21);
            this.Alarm_txt_Meldetext.MaxLength = 5;
            this.Alarm_txt_Meldetext.Name = "Alarm_txt_Meldetext";
            this.Alarm_txt_Meldetext.Size = new System.Drawing.Size(53, 20);
            this.Alarm_txt_Meldetext.TabIndex = 79;
            // 
            // Alarm_lbl_Meldetext
            // 
            this.Alarm_lbl_Meldetext.AutoSize = true;
            this.Alarm_lbl_Meldetext.Location = new System.Drawing.Point(236, 5);
            this.Alarm_lbl_Meldetext.Name = "Alarm_lbl_Meldetext";
            this.Alarm_lbl_Meldetext.Size = new System.Drawing.Size(156, 13);
            this.Alarm_lbl_Meldetext.TabIndex = 80;
            this.Alarm_lbl_Meldetext.Text = "Grenzwert-Meldung (5 Zeichen)";
            // 
            // Alarm_lbl_Schwellwert
            // 
            this.Alarm_lbl_Schwellwert.AutoSize = true;
            this.Alarm_lbl_Schwellwert.Location = new System.Drawing.Point(266, 93);
            this.Alarm_lbl_Schwellwert.Name = "Alarm_lbl_Schwellwert";
            this.Alarm_lbl_Schwellwert.Size = new System.Drawing.Size(50, 13);
            this.Alarm_lbl_Schwellwert.TabIndex = 81;
            this.Alarm_lbl_Schwellwert.Text = "Schwelle";
            this.Alarm_lbl_Schwellwert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Alarm_nud_Schwellwert
            // 
            this.Alarm_nud_Schwellwert.Location = new System.Drawing.Point(265, 109);
            this.Alarm_nud_Schwellwert.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.Alarm_nud_Schwellwert.Minimum = new decimal(new int[] {
            19999,
            0,
            0,
            -2147483648});
            this.Alarm_nud_Schwellwert.Name = "Alarm_nud_Schwellwert";
            this.Alarm_nud_Schwellwert.Size = new System.Drawing.Size(78, 20);
            this.Alarm_nud_Schwellwert.TabIndex = 82;
            this.Alarm_nud_Schwellwert.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Alarm_nud_Schwellwert.ValueAsFloat = 0F;
            // 
            // uctrl_Para_9163_Alarme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Alarm_lbl_Schwellwert);
            this.Controls.Add(this.Alarm_nud_Schwellwert);
            this.Controls.Add(this.Alarm_lbl_Meldetext);
            this.Controls.Add(this.Alarm_txt_Meldetext);
            this.Controls.Add(this.Alarm_gb_Zusatz);
            this.Controls.Add(this.Alarm_lst_Sym);
            this.Controls.Add(this.Alram_lbl_Bezugsgroesse);
            this.Controls.Add(this.Alarm_lst_AlarmTyp);
            this.Controls.Add(this.Alarm_lst_Abs);
            this.Controls.Add(this.Alram_lbl_AlarmTyp);
            this.Controls.Add(this.Alarm_lst_Zeitbasis);
            this.Controls.Add(this.Alram_lbl_Aktivierungszeit);
            this.Controls.Add(this.Alarm_nud_ActTime);
            this.Controls.Add(this.Alarm_lst_Bezugsgroesse);
            this.Controls.Add(this.Alarm_nud_Hysterese);
            this.Controls.Add(this.Alram_lbl_Hysterese);
            this.Name = "uctrl_Para_9163_Alarme";
            this.Size = new System.Drawing.Size(395, 342);
            this.Alarm_gb_Zusatz.ResumeLayout(false);
            this.Alarm_gb_Zusatz.PerformLayout();
            ((ISupportInitialize)(this.Alarm_nud_ActTime)).EndInit();
            ((ISupportInitialize)(this.Alarm_nud_Hysterese)).EndInit();
            ((ISupportInitialize)(this.Alarm_nud_Schwellwert)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Komponenten

        #region Hilfsklassen

        /// <summary>
        /// Alarmzeichen die als Meldungstext ausgegeben werden.
        /// </summary>
        public class AlarmChars
        {
            /// <summary>
            /// Table from a display character to its numeric code. SortedList orders entries by
            /// char value, and that order decides which index IndexOfKey and IndexOfValue return.
            /// </summary>
            private readonly SortedList slAlarmZeichen;
            /// <summary>
            /// One code per message position, with intAl_1 holding the first character; code 0
            /// belongs to the space key.
            /// </summary>
            public int intAl_1;
            public int intAl_2;
            public int intAl_3;
            public int intAl_4;
            public int intAl_5;

            /// <summary>
            /// Builds the table. Both public constructors chain here through this(), so every
            /// instance has its own copy. Some codes appear twice: '0' and 'O' share 63, '1' and
            /// 'l' share 6, and '5' and 'S' share 109.
            /// </summary>
            private AlarmChars()
            {
                this.slAlarmZeichen = new SortedList();
                this.slAlarmZeichen.Add(' ', 0);
                this.slAlarmZeichen.Add('0', 63);
                this.slAlarmZeichen.Add('1', 6);
                this.slAlarmZeichen.Add('2', 91);
                this.slAlarmZeichen.Add('3', 79);
                this.slAlarmZeichen.Add('4', 102);
                this.slAlarmZeichen.Add('5', 109);
                this.slAlarmZeichen.Add('6', 125);
                this.slAlarmZeichen.Add('7', 7);
                this.slAlarmZeichen.Add('8', 127);
                this.slAlarmZeichen.Add('9', 111);
                this.slAlarmZeichen.Add('-', 128);
                this.slAlarmZeichen.Add('a', 95);
                this.slAlarmZeichen.Add('A', 119);
                this.slAlarmZeichen.Add('b', 124);
                this.slAlarmZeichen.Add('c', 88);
                this.slAlarmZeichen.Add('C', 57);
                this.slAlarmZeichen.Add('d', 94);
                this.slAlarmZeichen.Add('e', 123);
                this.slAlarmZeichen.Add('E', 121);
                this.slAlarmZeichen.Add('F', 113);
                this.slAlarmZeichen.Add('G', 61);
                this.slAlarmZeichen.Add('h', 116);
                this.slAlarmZeichen.Add('H', 118);
                this.slAlarmZeichen.Add('i', 4);
                this.slAlarmZeichen.Add('l', 6);
                this.slAlarmZeichen.Add('L', 56);
                this.slAlarmZeichen.Add('M', 55);
                this.slAlarmZeichen.Add('n', 84);
                this.slAlarmZeichen.Add('o', 92);
                this.slAlarmZeichen.Add('O', 63);
                this.slAlarmZeichen.Add('P', 115);
                this.slAlarmZeichen.Add('r', 80);
                this.slAlarmZeichen.Add('S', 109);
                this.slAlarmZeichen.Add('t', 120);
                this.slAlarmZeichen.Add('U', 62);

            }

            /// <summary>
            /// Stores the five codes as given, without checking them against the table;
            /// GetAlarmText later skips any code the table lacks.
            /// </summary>
            public AlarmChars(int Char1, int Char2, int Char3, int Char4, int Char5):this()
            {
                this.intAl_1 = Char1;
                this.intAl_2 = Char2;
                this.intAl_3 = Char3;
                this.intAl_4 = Char4;
                this.intAl_5 = Char5;
            }

            /// <summary>
            /// Encodes up to five characters. Positions past the text length stay 0, and characters
            /// after the fifth are ignored. Every character must be a key of the table, or
            /// IndexOfKey returns -1 and the list lookup fails; the message box's AllowedChars
            /// lists only such keys. For example, "Err" gives 121, 80, 80, 0, 0.
            /// </summary>
            public AlarmChars(string strAlarmText):this()
            {
                char[] aInputChar = strAlarmText.ToCharArray();
                IList ilZeichen = this.slAlarmZeichen.GetValueList();

                // Standardwerte setzen
                this.intAl_1 = 0;
                this.intAl_2 = 0;
                this.intAl_3 = 0;
                this.intAl_4 = 0;
                this.intAl_5 = 0;

                // Alarmabschnitte setzen
                if (aInputChar.Length >= 1)
                {
                    // Reading the value list at the key's index gives the same result as looking
                    // up the character's value directly.
                    this.intAl_1 = (int)ilZeichen[this.slAlarmZeichen.IndexOfKey(aInputChar[0])];
                }
                if (aInputChar.Length >= 2)
                {
                    this.intAl_2 = (int)ilZeichen[this.slAlarmZeichen.IndexOfKey(aInputChar[1])];
                }
                if (aInputChar.Length >= 3)
                {
                    this.intAl_3 = (int)ilZeichen[this.slAlarmZeichen.IndexOfKey(aInputChar[2])];
                }
                if (aInputChar.Length >= 4)
                {
                    this.intAl_4 = (int)ilZeichen[this.slAlarmZeichen.IndexOfKey(aInputChar[3])];
                }
                if (aInputChar.Length >= 5)
                {
                    this.intAl_5 = (int)ilZeichen[this.slAlarmZeichen.IndexOfKey(aInputChar[4])];
                }
            }

            /// <summary>
            /// Decodes each code to its first matching character in key order, appends it, and
            /// trims the result, so unused 0 positions (spaces) vanish at both ends; inner spaces
            /// stay. Shared codes always decode to the lower key, so "SOL" reads back as "50L".
            /// </summary>
            public string GetAlarmText()
            {
                IList ilZeichen = this.slAlarmZeichen.GetKeyList();
                string s = "";
                
                if (this.slAlarmZeichen.ContainsValue(this.intAl_1))
                {
                    s += ilZeichen[this.slAlarmZeichen.IndexOfValue(this.intAl_1)];
                }
                if (this.slAlarmZeichen.ContainsValue(this.intAl_2))
                {
                    s += ilZeichen[this.slAlarmZeichen.IndexOfValue(this.intAl_2)];
                }
                if (this.slAlarmZeichen.ContainsValue(this.intAl_3))
                {
                    s += ilZeichen[this.slAlarmZeichen.IndexOfValue(this.intAl_3)];
                }
                if (this.slAlarmZeichen.ContainsValue(this.intAl_4))
                {
                    s += ilZeichen[this.slAlarmZeichen.IndexOfValue(this.intAl_4)];
                }
                if (this.slAlarmZeichen.ContainsValue(this.intAl_5))
                {
                    s += ilZeichen[this.slAlarmZeichen.IndexOfValue(this.intAl_5)];
                }

                return s.Trim();
            }
        }

        #endregion Hilfsklassen
    }
}
