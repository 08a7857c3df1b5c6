/*
 * Edits the style of one chart line: visibility, color, width and dash style. The LineStyle getter
 * builds a new style object from the controls on each call, and the setter copies a style into the
 * controls. The color is kept as the color button's BackColor and changed through a ColorDialog.
 * Widths outside 1 to 10 are clamped, and dash styles are mapped to list positions through
 * LinienArten.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Meas.Konfig
{
    /// <summary>
    /// Einstellung einer Linie der Grafik: sichtbar, Farbe, Breite und Linienart
    /// </summary>
    public class uctrMeasChanelConfigLine : ParameterControlBase
    {
        #region Felder

        public CheckBox cbVisible;
        private Label lblColor;
        private Button cmdColor;
        private Label lblSize;
        private NumericUpDown nudSize;
        private Label lblTyp;
        private ComboBox cboTyp;
        private FlowLayoutPanel flpLine;

        /// <summary>
        /// The order must match the combo items added in UpdateLanguageUI: position i in cboTyp
        /// stands for LinienArten[i].
        /// </summary>
        private static readonly DashStyle[] LinienArten = { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot };

        #endregion

        #region Konstruktor

        public uctrMeasChanelConfigLine()
        {
            InitializeComponent();
            UpdateLanguageUI();
        }

        private void InitializeComponent()
        {
            this.flpLine = new FlowLayoutPanel();
            this.cbVisible = new CheckBox();
            this.lblColor = new Label();
            this.cmdColor = new Button();
            this.lblSize = new Label();
            this.nudSize = new NumericUpDown();
            this.lblTyp = new Label();
            this.cboTyp = new ComboBox();
            this.SuspendLayout();
            this.flpLine.Dock = DockStyle.Fill;
            this.cbVisible.AutoSize = true;
            this.cbVisible.Checked = true;
            this.lblColor.AutoSize = true;
            this.lblColor.Margin = new Padding(10, 6, 0, 0);
            this.cmdColor.Size = new Size(40, 21);
            this.cmdColor.Click += new EventHandler(this.cmdColor_Click);
            this.lblSize.AutoSize = true;
            this.lblSize.Margin = new Padding(10, 6, 0, 0);
            this.nudSize.Minimum = 1;
            this.nudSize.Maximum = 10;
            this.nudSize.Width = 45;
            this.lblTyp.AutoSize = true;
            this.lblTyp.Margin = new Padding(10, 6, 0, 0);
            this.cboTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTyp.Width = 110;
            this.flpLine.Controls.AddRange(new Control[] { this.cbVisible, this.lblColor, this.cmdColor, this.lblSize, this.nudSize, this.lblTyp, this.cboTyp });
            this.Controls.Add(this.flpLine);
            this.Name = "uctrMeasChanelConfigLine";
            this.Size = new Size(500, 32);
            this.ResumeLayout(false);
        }

        #endregion

        #region Eigenschaften

        public QUAREBEXChartLineStyle LineStyle
        {
            get
            {
                QUAREBEXChartLineStyle style = new QUAREBEXChartLineStyle();
                style.IsVisible = cbVisible.Checked;
                style.Color = cmdColor.BackColor;
                style.Width = (int)nudSize.Value;
                // With no selection (-1), Max turns the index into 0, so Solid is used.
                style.Style = LinienArten[System.Math.Max(0, cboTyp.SelectedIndex)];
                return style;
            }
            set
            {
                // A null style leaves all controls as they are.
                if (value == null) return;
                cbVisible.Checked = value.IsVisible;
                cmdColor.BackColor = value.Color;
                // Clamps into the control's 1 to 10 range, so a width of 15 shows as 10 and 0
                // shows as 1.
                nudSize.Value = System.Math.Max(nudSize.Minimum, System.Math.Min(nudSize.Maximum, value.Width));
                // A style missing from the table gives IndexOf -1, which Max turns into 0 (Solid).
                cboTyp.SelectedIndex = System.Math.Max(0, Array.IndexOf(LinienArten, value.Style));
            }
        }

        #endregion

        private void cmdColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                // The dialog opens on the current color; Cancel keeps it.
                dlg.Color = cmdColor.BackColor;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    cmdColor.BackColor = dlg.Color;
            }
        }

        protected override bool UpdateLanguageUI()
        {
            cbVisible.Text = Resources.MEAS_Konfig_Line_cbVisible;
            lblColor.Text = Resources.MEAS_Konfig_Line_lblColor;
            lblSize.Text = Resources.MEAS_Konfig_Line_lblSize;
            lblTyp.Text = Resources.MEAS_Konfig_Line_lblTyp;
            cboTyp.Items.Clear();
            cboTyp.Items.AddRange(new object[] { Resources.MEAS_Konfig_Line_cboTyp_ListItem_0, Resources.MEAS_Konfig_Line_cboTyp_ListItem_1, Resources.MEAS_Konfig_Line_cboTyp_ListItem_2, Resources.MEAS_Konfig_Line_cboTyp_ListItem_3, Resources.MEAS_Konfig_Line_cboTyp_ListItem_4 });
            // Clear dropped the selection, so the first item is selected again after each refill.
            cboTyp.SelectedIndex = 0;
            return true;
        }
    }
}
