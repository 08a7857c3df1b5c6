/*
 * Edits the measuring-point symbols of a curve: visibility, color, size and symbol kind. The
 * SymbolStyle getter builds a new style object from the controls on each call, and the setter
 * copies a style back into them. The symbol kind is stored as a plain list position among ten
 * items, not through a lookup table. Sizes are clamped into 1 to 20. Unlike the line panel, the
 * visibility box starts unchecked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Konfig
{
    /// <summary>
    /// Einstellung der Symbole (Messpunkte) einer Kurve: sichtbar, Farbe, Größe und Symbolart
    /// </summary>
    public class uctrMeasChanelConfigSymbol : ParameterControlBase
    {
        #region Felder

        private CheckBox cbVisible;
        private Label lblColor;
        private Button cmdColor;
        private Label lblSize;
        private NumericUpDown nudSize;
        private Label lblTyp;
        private ComboBox cboTyp;
        private FlowLayoutPanel flpSymbol;

        #endregion

        #region Konstruktor

        public uctrMeasChanelConfigSymbol()
        {
            InitializeComponent();
            UpdateLanguageUI();
        }

        private void InitializeComponent()
        {
            this.flpSymbol = new FlowLayoutPanel();
            this.cbVisible = new CheckBox();
            this.lblColor = new Label();
            this.cmdColor = new Button();
            this.lblSize = new Label();
            this.nudSize = new NumericUpDown();
            this.lblTyp = new Label();
            this.cboTyp = new ComboBox();
            this.SuspendLayout();
            this.flpSymbol.Dock = DockStyle.Fill;
            this.cbVisible.AutoSize = true;
            this.lblColor.AutoSize = true;
            this.lblColor.Margin = new Padding(10, 6, 0, 0);
            this.cmdColor.Size = new Size(40, 21);
            this.cmdColor.Click += new EventHandler(this.cmdColor_Click);
            this.lblSize.AutoSize = true;
            this.lblSize.Margin = new Padding(10, 6, 0, 0);
            this.nudSize.Minimum = 1;
            this.nudSize.Maximum = 20;
            this.nudSize.Width = 45;
            this.lblTyp.AutoSize = true;
            this.lblTyp.Margin = new Padding(10, 6, 0, 0);
            this.cboTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTyp.Width = 110;
            this.flpSymbol.Controls.AddRange(new Control[] { this.cbVisible, this.lblColor, this.cmdColor, this.lblSize, this.nudSize, this.lblTyp, this.cboTyp });
            this.Controls.Add(this.flpSymbol);
            this.Name = "uctrMeasChanelConfigSymbol";
            this.Size = new Size(500, 32);
            this.ResumeLayout(false);
        }

        #endregion

        #region Eigenschaften

        public QUAREBEXChartSymbolStyle SymbolStyle
        {
            get
            {
                QUAREBEXChartSymbolStyle style = new QUAREBEXChartSymbolStyle();
                style.IsVisible = cbVisible.Checked;
                style.Color = cmdColor.BackColor;
                style.Width = (int)nudSize.Value;
                // With no selection, -1 becomes 0, the first symbol kind.
                style.Style = System.Math.Max(0, cboTyp.SelectedIndex);
                return style;
            }
            set
            {
                // A null style leaves the controls unchanged.
                if (value == null) return;
                cbVisible.Checked = value.IsVisible;
                cmdColor.BackColor = value.Color;
                // Clamps into 1 to 20, so a size of 25 shows as 20.
                nudSize.Value = System.Math.Max(nudSize.Minimum, System.Math.Min(nudSize.Maximum, value.Width));
                // Out-of-range kinds fall back to the first item; with ten items, a Style of 12 or
                // -3 selects position 0.
                cboTyp.SelectedIndex = value.Style >= 0 && value.Style < cboTyp.Items.Count ? value.Style : 0;
            }
        }

        #endregion

        private void cmdColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = cmdColor.BackColor;
                // Cancel keeps the previous color.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    cmdColor.BackColor = dlg.Color;
            }
        }

        protected override bool UpdateLanguageUI()
        {
            cbVisible.Text = Resources.MEAS_Konfig_Symbol_cbVisible;
            lblColor.Text = Resources.MEAS_Konfig_Symbol_lblColor;
            lblSize.Text = Resources.MEAS_Konfig_Symbol_lblSize;
            lblTyp.Text = Resources.MEAS_Konfig_Symbol_lblTyp;
            cboTyp.Items.Clear();
            // These ten items define the range that the setter's bounds check accepts.
            cboTyp.Items.AddRange(new object[] { Resources.MEAS_Konfig_Symbol_cboTyp_ListItem_0, Resources.MEAS_Konfig_Symbol_cboTyp_ListItem_1, Resources.MEAS_Konfig_Symbol_cboTyp_ListItem_2, Resources.MEAS_Konfig_Symbol_cboTyp_ListItem_3, Resources.MEAS_Konfig_Symbol_cboTyp_ListItem_4, Resources.MEAS_Konfig_Symbol_cboTyp_ListItem_5, Resources.MEAS_Konfig_Symbol_cboTyp_ListItem_6, Resources.MEAS_Konfig_Symbol_cboTyp_ListItem_7, Resources.MEAS_Konfig_Symbol_cboTyp_ListItem_8, Resources.MEAS_Konfig_Symbol_cboTyp_ListItem_9 });
            cboTyp.SelectedIndex = 0;
            return true;
        }
    }
}
