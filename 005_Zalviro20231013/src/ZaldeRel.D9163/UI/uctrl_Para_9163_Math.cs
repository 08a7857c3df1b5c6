/*
 * A Windows Forms parameter control where the user picks a math function from a list and, for some
 * choices, its operands, operator and coefficients. The constructor builds the child controls,
 * stores the IsMatheAFunktion flag and then fills every list and label from localized resources.
 * Each selection is exposed as an int property that reads and writes the list's SelectedIndex
 * directly. Choosing function entry 1 or 7 enables the panel of operand and coefficient inputs;
 * any other entry disables it.
 */
namespace ZaldeRel.D9163.UI
{
    using ZaldeRel.Bases.UI;
    using ZaldeRel.Resources.Properties;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class uctrl_Para_9163_Math : ParameterControlBase
    {
        /// <summary>
        /// Owns the three NumUpDownEx boxes, which are created with it, so Dispose releases them
        /// through it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds every operand, operator and coefficient input; only the function list's change
        /// handler switches it on or off.
        /// </summary>
        private Panel Math_pan;
        private QUAREBEXCombobox Math_lst_Operant_1;
        private Label Math_lbl_Koefficient_C5;
        private Label Math_lbl_Operant_1;
        private QUAREBEXCombobox Math_lst_Operant_2;
        private Label Math_lbl_Operant_2;
        private Label Math_lbl_Koefficient_C4;
        private QUAREBEXCombobox Math_lst_MathOperant;
        private QUAREBEXCombobox Math_lst_Koefficient_C4;
        private Label Math_lvl_MathOperant;
        private Label Math_lbl_Koefficient_C3;
        private Label Math_lbl_Koefficient_C1;
        private Label Math_lbl_Koefficient_C2;
        private QUAREBEXCombobox Math_lst_Koefficient_C2;
        private Label Math_lbl_Funktion;
        private QUAREBEXCombobox Math_lst_Typ;
        /// <summary>
        /// The numeric coefficient boxes are public and reachable directly, while the lists stay
        /// private behind index properties.
        /// </summary>
        public NumUpDownEx Math_nud_Koefficient_C5;
        public NumUpDownEx Math_nud_Koefficient_C3;
        public NumUpDownEx Math_nud_Koefficient_C1;

        public uctrl_Para_9163_Math(bool isMathA)
        {
            this.InitializeComponent();
            // The flag must be set before UpdateLanguageUI, because that method uses it to choose
            // the text of the second function entry.
            this.IsMatheAFunktion = isMathA;
            this.UpdateLanguageUI();
        }

        /// <summary>
        /// Each list is cleared and refilled with resource texts, replacing the designer texts. A
        /// selection made before this call refers to items removed here, so set the index
        /// properties afterwards. Returns true once all texts are set.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            this.SuspendLayout();
            this.Math_lbl_Funktion.Text = Resources.PARA9163_Math_lbl_Funktion;
            // Only the second function entry differs between the two modes; all other entries come
            // from the same resources.
            string items;
            if (this.IsMatheAFunktion)
            {
                items = Resources.PARA9163_Math_lst_Typ_ListItem_1;
            }
            else
            {
                items = Resources.PARA9163_Math_lst_Typ_ListItem_1_FinB;
            }
            this.Math_lst_Typ.Items.Clear();
            // The order of these entries must match the handler below, which enables the panel
            // only for indices 1 and 7.
            this.Math_lst_Typ.Items.AddRange(new object[] { 
                Resources.PARA9163_Math_lst_Typ_ListItem_0, 
                items, 
                Resources.PARA9163_Math_lst_Typ_ListItem_2, 
                Resources.PARA9163_Math_lst_Typ_ListItem_3, 
                Resources.PARA9163_Math_lst_Typ_ListItem_4, 
                Resources.PARA9163_Math_lst_Typ_ListItem_5, 
                Resources.PARA9163_Math_lst_Typ_ListItem_6, 
                Resources.PARA9163_Math_lst_Typ_ListItem_7, 
                Resources.PARA9163_Math_lst_Typ_ListItem_8
             });
            this.Math_lst_Operant_1.Items.Clear();
            this.Math_lst_Operant_1.Items.AddRange(new object[] { Resources.PARA9163_Math_lst_Operant_1_ListItem_0, Resources.PARA9163_Math_lst_Operant_1_ListItem_1, Resources.PARA9163_Math_lst_Operant_1_ListItem_2, Resources.PARA9163_Math_lst_Operant_1_ListItem_3, Resources.PARA9163_Math_lst_Operant_1_ListItem_4, Resources.PARA9163_Math_lst_Operant_1_ListItem_5 });
            this.Math_lbl_Koefficient_C5.Text = Resources.PARA9163_Math_lbl_Koefficient_C5;
            this.Math_lbl_Operant_1.Text = Resources.PARA9163_Math_lbl_Operant_1;
            this.Math_lst_Operant_2.Items.Clear();
            this.Math_lst_Operant_2.Items.AddRange(new object[] { Resources.PARA9163_Math_lst_Operant_2_ListItem_0, Resources.PARA9163_Math_lst_Operant_2_ListItem_1, Resources.PARA9163_Math_lst_Operant_2_ListItem_2, Resources.PARA9163_Math_lst_Operant_2_ListItem_3, Resources.PARA9163_Math_lst_Operant_2_ListItem_4, Resources.PARA9163_Math_lst_Operant_2_ListItem_5 });
            this.Math_lbl_Operant_2.Text = Resources.PARA9163_Math_lbl_Operant_2;
            this.Math_lbl_Koefficient_C4.Text = Resources.PARA9163_Math_lbl_Koefficient_C4;
            this.Math_lst_MathOperant.Items.Clear();
            this.Math_lst_MathOperant.Items.AddRange(new object[] { Resources.PARA9163_Math_lst_MathOperant_ListItem_0, Resources.PARA9163_Math_lst_MathOperant_ListItem_1, Resources.PARA9163_Math_lst_MathOperant_ListItem_2, Resources.PARA9163_Math_lst_MathOperant_ListItem_3 });
            this.Math_lst_Koefficient_C4.Items.Clear();
            this.Math_lst_Koefficient_C4.Items.AddRange(new object[] { Resources.PARA9163_Math_lst_Koefficient_C4_ListItem_0, Resources.PARA9163_Math_lst_Koefficient_C4_ListItem_1, Resources.PARA9163_Math_lst_Koefficient_C4_ListItem_2 });
            this.Math_lvl_MathOperant.Text = Resources.PARA9163_Math_lvl_MathOperant;
            this.Math_lbl_Koefficient_C3.Text = Resources.PARA9163_Math_lbl_Koefficient_C3;
            this.Math_lbl_Koefficient_C1.Text = Resources.PARA9163_Math_lbl_Koefficient_C1;
            this.Math_lbl_Koefficient_C2.Text = Resources.PARA9163_Math_lbl_Koefficient_C2;
            this.Math_lst_Koefficient_C2.Items.Clear();
            this.Math_lst_Koefficient_C2.Items.AddRange(new object[] { Resources.PARA9163_Math_lst_Koefficient_C2_ListItem_0, Resources.PARA9163_Math_lst_Koefficient_C2_ListItem_1, Resources.PARA9163_Math_lst_Koefficient_C2_ListItem_2 });
            this.ResumeLayout();
            return true;
        }

        /// <summary>
        /// Coefficient C2 list position; the list has three entries, so valid selections are 0 to
        /// 2.
        /// </summary>
        public int Math_C2
        {
            get
            {
                return this.Math_lst_Koefficient_C2.SelectedIndex;
            }
            set
            {
                this.Math_lst_Koefficient_C2.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Coefficient C4 list position, with three entries like C2.
        /// </summary>
        public int Math_C4
        {
            get
            {
                return this.Math_lst_Koefficient_C4.SelectedIndex;
            }
            set
            {
                this.Math_lst_Koefficient_C4.SelectedIndex = value;
            }
        }

        /// <summary>
        /// First operand list position; six entries, so 0 to 5.
        /// </summary>
        public int Math_First
        {
            get
            {
                return this.Math_lst_Operant_1.SelectedIndex;
            }
            set
            {
                this.Math_lst_Operant_1.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Read only by UpdateLanguageUI; changing it later does not refresh the function list
        /// unless that method runs again.
        /// </summary>
        public bool IsMatheAFunktion { get; set; }

        /// <summary>
        /// Operator list position; four entries, so 0 to 3.
        /// </summary>
        public int Math_Op
        {
            get
            {
                return this.Math_lst_MathOperant.SelectedIndex;
            }
            set
            {
                this.Math_lst_MathOperant.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Second operand list position; six entries, so 0 to 5.
        /// </summary>
        public int Math_Second
        {
            get
            {
                return this.Math_lst_Operant_2.SelectedIndex;
            }
            set
            {
                this.Math_lst_Operant_2.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Function list position; nine entries, so 0 to 8. Assigning a new index goes through the
        /// list's change handler, so setting 1 also enables the operand panel.
        /// </summary>
        public int Math_Typ
        {
            get
            {
                return this.Math_lst_Typ.SelectedIndex;
            }
            set
            {
                this.Math_lst_Typ.SelectedIndex = value;
            }
        }

        /// <summary>
        /// The base class disposes the child controls in Controls; this override adds the
        /// components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel starts disabled, so its inputs stay locked until function entry 1 or 7 is
        /// chosen. The texts set here are replaced by UpdateLanguageUI during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Math_pan = new Panel();
            this.Math_nud_Koefficient_C5 = new NumUpDownEx(this.components);
            this.Math_lst_Operant_1 = new QUAREBEXCombobox();
            this.Math_lbl_Koefficient_C5 = new Label();
            this.Math_lbl_Operant_1 = new Label();
            this.Math_nud_Koefficient_C3 = new NumUpDownEx(this.components);
            this.Math_lst_Operant_2 = new QUAREBEXCombobox();
            this.Math_nud_Koefficient_C1 = new NumUpDownEx(this.components);
            this.Math_lbl_Operant_2 = new Label();
            this.Math_lbl_Koefficient_C4 = new Label();
            this.Math_lst_MathOperant = new QUAREBEXCombobox();
            this.Math_lst_Koefficient_C4 = new QUAREBEXCombobox();
            this.Math_lvl_MathOperant = new Label();
            this.Math_lbl_Koefficient_C3 = new Label();
            this.Math_lbl_Koefficient_C1 = new Label();
            this.Math_lbl_Koefficient_C2 = new Label();
            this.Math_lst_Koefficient_C2 = new QUAREBEXCombobox();
            this.Math_lbl_Funktion = new Label();
            this.Math_lst_Typ = new QUAREBEXCombobox();
            this.Math_pan.SuspendLayout();
            this.Math_nud_Koefficient_C5.BeginInit();
            this.Math_nud_Koefficient_C3.BeginInit();
            this.Math_nud_Koefficient_C1.BeginInit();
            ((ISupportInitialize)this).BeginInit();
            base.SuspendLayout();
            this.Math_pan.Controls.Add(this.Math_nud_Koefficient_C5);
            this.Math_pan.Controls.Add(this.Math_lst_Operant_1);
            this.Math_pan.Controls.Add(this.Math_lbl_Koefficient_C5);
            this.Math_pan.Controls.Add(this.Math_lbl_Operant_1);
            this.Math_pan.Controls.Add(this.Math_nud_Koefficient_C3);
            this.Math_pan.Controls.Add(this.Math_lst_Operant_2);
            this.Math_pan.Controls.Add(this.Math_nud_Koefficient_C1);
            this.Math_pan.Controls.Add(this.Math_lbl_Operant_2);
            this.Math_pan.Controls.Add(this.Math_lbl_Koefficient_C4);
            this.Math_pan.Controls.Add(this.Math_lst_MathOperant);
            this.Math_pan.Controls.Add(this.Math_lst_Koefficient_C4);
            this.Math_pan.Controls.Add(this.Math_lvl_MathOperant);
            this.Math_pan.Controls.Add(this.Math_lbl_Koefficient_C3);
            this.Math_pan.Controls.Add(this.Math_lbl_Koefficient_C1);
            this.Math_pan.Controls.Add(this.Math_lbl_Koefficient_C2);
            this.Math_pan.Controls.Add(this.Math_lst_Koefficient_C2);
            this.Math_pan.Enabled = false;
            this.Math_pan.Location = new System.Drawing.Point(3, 0x2e);
            this.Math_pan.Name = "Math_pan";
            this.Math_pan.Size = new System.Drawing.Size(380, 0x60);
            this.Math_pan.TabIndex = 0x29;
            this.Math_nud_Koefficient_C5.Location = new System.Drawing.Point(0x123, 0x44);
            this.Math_nud_Koefficient_C5.Name = "Math_nud_Koefficient_C5";
            this.Math_nud_Koefficient_C5.Size = new System.Drawing.Size(0x4d, 0x15);
            this.Math_nud_Koefficient_C5.TabIndex = 0x25;
            this.Math_nud_Koefficient_C5.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.Math_nud_Koefficient_C5.ValueAsFloat = 0f;
            this.Math_lst_Operant_1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Math_lst_Operant_1.FormattingEnabled = true;
            this.Math_lst_Operant_1.Items.AddRange(new object[] { "= 0", "IN1", "IN2", "IN3", "IN4", "Fin.B" });
            this.Math_lst_Operant_1.Location = new System.Drawing.Point(0, 0x12);
            this.Math_lst_Operant_1.Name = "Math_lst_Operant_1";
            this.Math_lst_Operant_1.Size = new System.Drawing.Size(0x4d, 0x15);
            this.Math_lst_Operant_1.TabIndex = 0x16;
            this.Math_lbl_Koefficient_C5.AutoSize = true;
            this.Math_lbl_Koefficient_C5.Location = new System.Drawing.Point(0x120, 50);
            this.Math_lbl_Koefficient_C5.Name = "Math_lbl_Koefficient_C5";
            this.Math_lbl_Koefficient_C5.Size = new System.Drawing.Size(0x4a, 13);
            this.Math_lbl_Koefficient_C5.TabIndex = 0x24;
            this.Math_lbl_Koefficient_C5.Text = "Koeffizient C5";
            this.Math_lbl_Operant_1.AutoSize = true;
            this.Math_lbl_Operant_1.Location = new System.Drawing.Point(0, 0);
            this.Math_lbl_Operant_1.Name = "Math_lbl_Operant_1";
            this.Math_lbl_Operant_1.Size = new System.Drawing.Size(0x51, 13);
            this.Math_lbl_Operant_1.TabIndex = 0x17;
            this.Math_lbl_Operant_1.Text = "Erster Operand";
            this.Math_nud_Koefficient_C3.Location = new System.Drawing.Point(0x61, 0x44);
            this.Math_nud_Koefficient_C3.Name = "Math_nud_Koefficient_C3";
            this.Math_nud_Koefficient_C3.Size = new System.Drawing.Size(0x4d, 0x15);
            this.Math_nud_Koefficient_C3.TabIndex = 0x23;
            this.Math_nud_Koefficient_C3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.Math_nud_Koefficient_C3.ValueAsFloat = 0f;
            this.Math_lst_Operant_2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Math_lst_Operant_2.FormattingEnabled = true;
            this.Math_lst_Operant_2.Items.AddRange(new object[] { "= 0", "IN1", "IN2", "IN3", "IN4", "Fin.B" });
            this.Math_lst_Operant_2.Location = new System.Drawing.Point(0x61, 0x12);
            this.Math_lst_Operant_2.Name = "Math_lst_Operant_2";
            this.Math_lst_Operant_2.Size = new System.Drawing.Size(0x4d, 0x15);
            this.Math_lst_Operant_2.TabIndex = 0x18;
            this.Math_nud_Koefficient_C1.Location = new System.Drawing.Point(0x123, 0x13);
            this.Math_nud_Koefficient_C1.Name = "Math_nud_Koefficient_C1";
            this.Math_nud_Koefficient_C1.Size = new System.Drawing.Size(0x4d, 0x15);
            this.Math_nud_Koefficient_C1.TabIndex = 0x22;
            this.Math_nud_Koefficient_C1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.Math_nud_Koefficient_C1.ValueAsFloat = 0f;
            this.Math_lbl_Operant_2.AutoSize = true;
            this.Math_lbl_Operant_2.Location = new System.Drawing.Point(0x5f, 0);
            this.Math_lbl_Operant_2.Name = "Math_lbl_Operant_2";
            this.Math_lbl_Operant_2.Size = new System.Drawing.Size(0x58, 13);
            this.Math_lbl_Operant_2.TabIndex = 0x19;
            this.Math_lbl_Operant_2.Text = "Zweiter Operand";
            this.Math_lbl_Koefficient_C4.AutoSize = true;
            this.Math_lbl_Koefficient_C4.Location = new System.Drawing.Point(0xc0, 0x33);
            this.Math_lbl_Koefficient_C4.Name = "Math_lbl_Koefficient_C4";
            this.Math_lbl_Koefficient_C4.Size = new System.Drawing.Size(0x4a, 13);
            this.Math_lbl_Koefficient_C4.TabIndex = 0x21;
            this.Math_lbl_Koefficient_C4.Text = "Koeffizient C4";
            this.Math_lst_MathOperant.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Math_lst_MathOperant.FormattingEnabled = true;
            this.Math_lst_MathOperant.Items.AddRange(new object[] { "+", "-", "*", "/" });
            this.Math_lst_MathOperant.Location = new System.Drawing.Point(0xc0, 0x12);
            this.Math_lst_MathOperant.Name = "Math_lst_MathOperant";
            this.Math_lst_MathOperant.Size = new System.Drawing.Size(0x4d, 0x15);
            this.Math_lst_MathOperant.TabIndex = 0x1a;
            this.Math_lst_Koefficient_C4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Math_lst_Koefficient_C4.FormattingEnabled = true;
            this.Math_lst_Koefficient_C4.Items.AddRange(new object[] { "= 1", "= 1/2", "= 2" });
            this.Math_lst_Koefficient_C4.Location = new System.Drawing.Point(0xc0, 0x43);
            this.Math_lst_Koefficient_C4.Name = "Math_lst_Koefficient_C4";
            this.Math_lst_Koefficient_C4.Size = new System.Drawing.Size(0x4d, 0x15);
            this.Math_lst_Koefficient_C4.TabIndex = 0x20;
            this.Math_lvl_MathOperant.AutoSize = true;
            this.Math_lvl_MathOperant.Location = new System.Drawing.Point(0xc0, 0);
            this.Math_lvl_MathOperant.Name = "Math_lvl_MathOperant";
            this.Math_lvl_MathOperant.Size = new System.Drawing.Size(0x52, 13);
            this.Math_lvl_MathOperant.TabIndex = 0x1b;
            this.Math_lvl_MathOperant.Text = "Math. Operator";
            this.Math_lbl_Koefficient_C3.AutoSize = true;
            this.Math_lbl_Koefficient_C3.Location = new System.Drawing.Point(0x5f, 0x33);
            this.Math_lbl_Koefficient_C3.Name = "Math_lbl_Koefficient_C3";
            this.Math_lbl_Koefficient_C3.Size = new System.Drawing.Size(0x4a, 13);
            this.Math_lbl_Koefficient_C3.TabIndex = 0x1f;
            this.Math_lbl_Koefficient_C3.Text = "Koeffizient C3";
            this.Math_lbl_Koefficient_C1.AutoSize = true;
            this.Math_lbl_Koefficient_C1.Location = new System.Drawing.Point(0x120, 0);
            this.Math_lbl_Koefficient_C1.Name = "Math_lbl_Koefficient_C1";
            this.Math_lbl_Koefficient_C1.Size = new System.Drawing.Size(0x4a, 13);
            this.Math_lbl_Koefficient_C1.TabIndex = 0x1c;
            this.Math_lbl_Koefficient_C1.Text = "Koeffizient C1";
            this.Math_lbl_Koefficient_C2.AutoSize = true;
            this.Math_lbl_Koefficient_C2.Location = new System.Drawing.Point(0, 0x33);
            this.Math_lbl_Koefficient_C2.Name = "Math_lbl_Koefficient_C2";
            this.Math_lbl_Koefficient_C2.Size = new System.Drawing.Size(0x4a, 13);
            this.Math_lbl_Koefficient_C2.TabIndex = 0x1e;
            this.Math_lbl_Koefficient_C2.Text = "Koeffizient C2";
            this.Math_lst_Koefficient_C2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Math_lst_Koefficient_C2.FormattingEnabled = true;
            this.Math_lst_Koefficient_C2.Items.AddRange(new object[] { "= 1", "= 1/2", "= 2" });
            this.Math_lst_Koefficient_C2.Location = new System.Drawing.Point(0, 0x43);
            this.Math_lst_Koefficient_C2.Name = "Math_lst_Koefficient_C2";
            this.Math_lst_Koefficient_C2.Size = new System.Drawing.Size(0x4d, 0x15);
            this.Math_lst_Koefficient_C2.TabIndex = 0x1d;
            this.Math_lbl_Funktion.AutoSize = true;
            this.Math_lbl_Funktion.Location = new System.Drawing.Point(3, 0);
            this.Math_lbl_Funktion.Name = "Math_lbl_Funktion";
            this.Math_lbl_Funktion.Size = new System.Drawing.Size(0x30, 13);
            this.Math_lbl_Funktion.TabIndex = 40;
            this.Math_lbl_Funktion.Text = "Funktion";
            this.Math_lst_Typ.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Math_lst_Typ.FormattingEnabled = true;
            this.Math_lst_Typ.Items.AddRange(new object[] { 
                "Funktion deaktiviert", "Fin.A = (((C1.A*In1.A)^C2.A)OPEr.A((C3.A*In2.A)^C4.A))/C5.A", "IN1 + IN2", "IN1 - IN2", "IN1 / IN2 [IN2 nur mit positiver Skala (1 ... 99999)]", "Quadratwurzel IN1 [IN1 nur mit positiver Skala (0 ... 99999)]", "(IN1 + IN2)/2", "IN3*C1.A", "(IN1+IN2+IN3+IN4)/4"
             });
            this.Math_lst_Typ.Location = new System.Drawing.Point(3, 0x13);
            this.Math_lst_Typ.Name = "Math_lst_Typ";
            this.Math_lst_Typ.Size = new System.Drawing.Size(0x170, 0x15);
            this.Math_lst_Typ.TabIndex = 0x27;
            this.Math_lst_Typ.SelectedIndexChanged += new EventHandler(this.math_list_funktion_SelectedIndexChanged);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            base.Controls.Add(this.Math_lbl_Funktion);
            base.Controls.Add(this.Math_lst_Typ);
            base.Controls.Add(this.Math_pan);
            base.Name = "uctrl_Para_9163_Math";
            base.Size = new System.Drawing.Size(0x183, 0x92);
            base.Load += new EventHandler(this.uctrl_Para_9163_Math_Load);
            this.Math_pan.ResumeLayout(false);
            this.Math_pan.PerformLayout();
            this.Math_nud_Koefficient_C5.EndInit();
            this.Math_nud_Koefficient_C3.EndInit();
            this.Math_nud_Koefficient_C1.EndInit();
            ((ISupportInitialize)this).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void math_list_funktion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, index 7 enables the panel, while index 0 or 2 disables it, so operands
            // and coefficients apply only to those two functions.
            if ((this.Math_lst_Typ.SelectedIndex == 1) || (this.Math_lst_Typ.SelectedIndex == 7))
            {
                this.Math_pan.Enabled = true;
            }
            else
            {
                this.Math_pan.Enabled = false;
            }
        }

        /// <summary>
        /// Attached to Load; its body is empty, so loading does no setup beyond the constructor.
        /// </summary>
        private void uctrl_Para_9163_Math_Load(object sender, EventArgs e)
        {
        }
    }
}
