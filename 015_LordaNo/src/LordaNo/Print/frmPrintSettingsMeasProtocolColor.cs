/*
 * Lets the user pick a print colour for each of eight graphs, shown as small clickable swatch
 * panels next to their labels. The constructor builds the controls, gathers the eight swatches
 * into an array in order 1 to 8, loads each swatch's colour from the matching index of
 * AppSettings.App.MeasPrintMultiColor, then sets the localized texts. Clicking a swatch opens a
 * colour picker seeded with that swatch's colour. Edits live only in the panels until the OK
 * button copies them back into the settings array by the same index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Measurement;
using ZaldeRel.Resources.Properties;


namespace LordaNo.Print
{
      
    public class frmPrintSettingsMeasProtocolColor : TemplateDialogForm
    {
        /// <summary>
        /// Position i holds the swatch for settings entry i, so pan_Color_1 pairs with
        /// MeasPrintMultiColor[0]. Both copy loops run over all eight, so the settings array needs
        /// at least eight entries or indexing throws.
        /// </summary>
        readonly Panel[] HelpPanelColor;

        private Label lbl_graph_1;
        private Label lbl_graph_2;
        private Label lbl_graph_3;
        private Label lbl_graph_4;
        private Label lbl_graph_8;
        private Label lbl_graph_7;
        private Label lbl_graph_6;
        private Label lbl_graph_5;
        private ColorDialog colorDialog1;
        private Panel pan_Color_1;
        private Panel pan_Color_3;
        private Panel pan_Color_2;
        private Panel pan_Color_8;
        private Panel pan_Color_7;
        private Panel pan_Color_6;
        private Panel pan_Color_5;
        private Panel pan_Color_4;
        private IContainer components = null;


        public frmPrintSettingsMeasProtocolColor()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the panel fields are null until then, and
            // must precede ValuesSetToDialog, which loops over this array.
            HelpPanelColor = new[] { pan_Color_1, pan_Color_2, pan_Color_3, pan_Color_4, pan_Color_5, pan_Color_6, pan_Color_7, pan_Color_8 };
            ValuesSetToDialog();
            UpdateLanguageUI();
        }

        protected override bool UpdateLanguageUI()
        {
            Text = Resources.PRINT_COLOR_Titel;
            lbl_graph_1.Text = Resources.PRINT_OPTION_COLOR_GRAPH_1;
            lbl_graph_2.Text = Resources.PRINT_OPTION_COLOR_GRAPH_2;
            lbl_graph_3.Text = Resources.PRINT_OPTION_COLOR_GRAPH_3;
            lbl_graph_4.Text = Resources.PRINT_OPTION_COLOR_GRAPH_4;
            lbl_graph_5.Text = Resources.PRINT_OPTION_COLOR_GRAPH_5;
            lbl_graph_6.Text = Resources.PRINT_OPTION_COLOR_GRAPH_6;
            lbl_graph_7.Text = Resources.PRINT_OPTION_COLOR_GRAPH_7;
            lbl_graph_8.Text = Resources.PRINT_OPTION_COLOR_GRAPH_8;
            
            return true;
        }

        protected override bool ValuesSetToDialog()
        {
            for (int i = 0; i < HelpPanelColor.Length; i++)
            {
                // For example, i = 2 colours pan_Color_3 with the third stored colour.
                HelpPanelColor[i].BackColor = AppSettings.App.MeasPrintMultiColor[i];
            }

            return true;
        }

        protected override bool ValuesSetToParameter()
        {
            for (int i = 0; i < HelpPanelColor.Length; i++)
            {
                // Every swatch is written back, including unchanged ones, which simply rewrite
                // their current value.
                AppSettings.App.MeasPrintMultiColor[i] = HelpPanelColor[i].BackColor;
            }

            return true;
        }

      
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_graph_1 = new System.Windows.Forms.Label();
            this.lbl_graph_2 = new System.Windows.Forms.Label();
            this.lbl_graph_3 = new System.Windows.Forms.Label();
            this.lbl_graph_4 = new System.Windows.Forms.Label();
            this.lbl_graph_8 = new System.Windows.Forms.Label();
            this.lbl_graph_7 = new System.Windows.Forms.Label();
            this.lbl_graph_6 = new System.Windows.Forms.Label();
            this.lbl_graph_5 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.pan_Color_1 = new System.Windows.Forms.Panel();
            this.pan_Color_3 = new System.Windows.Forms.Panel();
            this.pan_Color_2 = new System.Windows.Forms.Panel();
            this.pan_Color_8 = new System.Windows.Forms.Panel();
            this.pan_Color_7 = new System.Windows.Forms.Panel();
            this.pan_Color_6 = new System.Windows.Forms.Panel();
            this.pan_Color_5 = new System.Windows.Forms.Panel();
            this.pan_Color_4 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(239, 228);
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(144, 228);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(48, 228);
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // lbl_graph_1
            // 
            this.lbl_graph_1.AutoSize = true;
            this.lbl_graph_1.Location = new System.Drawing.Point(48, 18);
            this.lbl_graph_1.Name = "lbl_graph_1";
            this.lbl_graph_1.Size = new System.Drawing.Size(35, 13);
            this.lbl_graph_1.TabIndex = 19;
            this.lbl_graph_1.Text = "label1";
            // 
            // lbl_graph_2
            // 
            this.lbl_graph_2.AutoSize = true;
            this.lbl_graph_2.Location = new System.Drawing.Point(48, 39);
            this.lbl_graph_2.Name = "lbl_graph_2";
            this.lbl_graph_2.Size = new System.Drawing.Size(35, 13);
            this.lbl_graph_2.TabIndex = 20;
            this.lbl_graph_2.Text = "label2";
            // 
            // lbl_graph_3
            // 
            this.lbl_graph_3.AutoSize = true;
            this.lbl_graph_3.Location = new System.Drawing.Point(48, 60);
            this.lbl_graph_3.Name = "lbl_graph_3";
            this.lbl_graph_3.Size = new System.Drawing.Size(35, 13);
            this.lbl_graph_3.TabIndex = 21;
            this.lbl_graph_3.Text = "label3";
            // 
            // lbl_graph_4
            // 
            this.lbl_graph_4.AutoSize = true;
            this.lbl_graph_4.Location = new System.Drawing.Point(48, 81);
            this.lbl_graph_4.Name = "lbl_graph_4";
            this.lbl_graph_4.Size = new System.Drawing.Size(35, 13);
            this.lbl_graph_4.TabIndex = 22;
            this.lbl_graph_4.Text = "label4";
            // 
            // lbl_graph_8
            // 
            this.lbl_graph_8.AutoSize = true;
            this.lbl_graph_8.Location = new System.Drawing.Point(48, 165);
            this.lbl_graph_8.Name = "lbl_graph_8";
            this.lbl_graph_8.Size = new System.Drawing.Size(35, 13);
            this.lbl_graph_8.TabIndex = 26;
            this.lbl_graph_8.Text = "label5";
            // 
            // lbl_graph_7
            // 
            this.lbl_graph_7.AutoSize = true;
            this.lbl_graph_7.Location = new System.Drawing.Point(48, 144);
            this.lbl_graph_7.Name = "lbl_graph_7";
            this.lbl_graph_7.Size = new System.Drawing.Size(35, 13);
            this.lbl_graph_7.TabIndex = 25;
            this.lbl_graph_7.Text = "label6";
            // 
            // lbl_graph_6
            // 
            this.lbl_graph_6.AutoSize = true;
            this.lbl_graph_6.Location = new System.Drawing.Point(48, 123);
            this.lbl_graph_6.Name = "lbl_graph_6";
            this.lbl_graph_6.Size = new System.Drawing.Size(35, 13);
            this.lbl_graph_6.TabIndex = 24;
            this.lbl_graph_6.Text = "label7";
            // 
            // lbl_graph_5
            // 
            this.lbl_graph_5.AutoSize = true;
            this.lbl_graph_5.Location = new System.Drawing.Point(48, 102);
            this.lbl_graph_5.Name = "lbl_graph_5";
            this.lbl_graph_5.Size = new System.Drawing.Size(35, 13);
            this.lbl_graph_5.TabIndex = 23;
            this.lbl_graph_5.Text = "label8";
            // 
            // pan_Color_1
            // 
            this.pan_Color_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pan_Color_1.Location = new System.Drawing.Point(121, 18);
            this.pan_Color_1.Name = "pan_Color_1";
            this.pan_Color_1.Size = new System.Drawing.Size(15, 15);
            this.pan_Color_1.TabIndex = 27;
            this.pan_Color_1.Click += new System.EventHandler(this.pan_Color_1_Click);
            // 
            // pan_Color_3
            // 
            this.pan_Color_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pan_Color_3.Location = new System.Drawing.Point(121, 60);
            this.pan_Color_3.Name = "pan_Color_3";
            this.pan_Color_3.Size = new System.Drawing.Size(15, 15);
            this.pan_Color_3.TabIndex = 28;
            this.pan_Color_3.Click += new System.EventHandler(this.pan_Color_3_Click);
            // 
            // pan_Color_2
            // 
            this.pan_Color_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pan_Color_2.Location = new System.Drawing.Point(121, 39);
            this.pan_Color_2.Name = "pan_Color_2";
            this.pan_Color_2.Size = new System.Drawing.Size(15, 15);
            this.pan_Color_2.TabIndex = 28;
            this.pan_Color_2.Click += new System.EventHandler(this.pan_Color_2_Click);
            // 
            // pan_Color_8
            // 
            this.pan_Color_8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pan_Color_8.Location = new System.Drawing.Point(121, 165);
            this.pan_Color_8.Name = "pan_Color_8";
            this.pan_Color_8.Size = new System.Drawing.Size(15, 15);
            this.pan_Color_8.TabIndex = 28;
            this.pan_Color_8.Click += new System.EventHandler(this.pan_Color_8_Click);
            // 
            // pan_Color_7
            // 
            this.pan_Color_7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pan_Color_7.Location = new System.Drawing.Point(121, 144);
            this.pan_Color_7.Name = "pan_Color_7";
            this.pan_Color_7.Size = new System.Drawing.Size(15, 15);
            this.pan_Color_7.TabIndex = 29;
            this.pan_Color_7.Click += new System.EventHandler(this.pan_Color_7_Click);
            // 
            // pan_Color_6
            // 
            this.pan_Color_6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pan_Color_6.Location = new System.Drawing.Point(121, 123);
            this.pan_Color_6.Name = "pan_Color_6";
            this.pan_Color_6.Size = new System.Drawing.Size(15, 15);
            this.pan_Color_6.TabIndex = 29;
            this.pan_Color_6.Click += new System.EventHandler(this.pan_Color_6_Click);
            // 
            // pan_Color_5
            // 
            this.pan_Color_5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pan_Color_5.Location = new System.Drawing.Point(121, 102);
            this.pan_Color_5.Name = "pan_Color_5";
            this.pan_Color_5.Size = new System.Drawing.Size(15, 15);
            this.pan_Color_5.TabIndex = 29;
            this.pan_Color_5.Click += new System.EventHandler(this.pan_Color_5_Click);
            // 
            // pan_Color_4
            // 
            this.pan_Color_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pan_Color_4.Location = new System.Drawing.Point(121, 81);
            this.pan_Color_4.Name = "pan_Color_4";
            this.pan_Color_4.Size = new System.Drawing.Size(15, 15);
            this.pan_Color_4.TabIndex = 29;
            this.pan_Color_4.Click += new System.EventHandler(this.pan_Color_4_Click);
            // 
            // frmPrintChooseColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(291, 264);
            this.Controls.Add(this.pan_Color_8);
            this.Controls.Add(this.pan_Color_7);
            this.Controls.Add(this.pan_Color_6);
            this.Controls.Add(this.pan_Color_5);
            this.Controls.Add(this.pan_Color_4);
            this.Controls.Add(this.pan_Color_3);
            this.Controls.Add(this.pan_Color_2);
            this.Controls.Add(this.pan_Color_1);
            this.Controls.Add(this.lbl_graph_8);
            this.Controls.Add(this.lbl_graph_7);
            this.Controls.Add(this.lbl_graph_6);
            this.Controls.Add(this.lbl_graph_5);
            this.Controls.Add(this.lbl_graph_4);
            this.Controls.Add(this.lbl_graph_3);
            this.Controls.Add(this.lbl_graph_2);
            this.Controls.Add(this.lbl_graph_1);
            this.Name = "frmPrintChooseColor";
            this.Text = "Farbzuordnung Messkurve";
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.lbl_graph_1, 0);
            this.Controls.SetChildIndex(this.lbl_graph_2, 0);
            this.Controls.SetChildIndex(this.lbl_graph_3, 0);
            this.Controls.SetChildIndex(this.lbl_graph_4, 0);
            this.Controls.SetChildIndex(this.lbl_graph_5, 0);
            this.Controls.SetChildIndex(this.lbl_graph_6, 0);
            this.Controls.SetChildIndex(this.lbl_graph_7, 0);
            this.Controls.SetChildIndex(this.lbl_graph_8, 0);
            this.Controls.SetChildIndex(this.pan_Color_1, 0);
            this.Controls.SetChildIndex(this.pan_Color_2, 0);
            this.Controls.SetChildIndex(this.pan_Color_3, 0);
            this.Controls.SetChildIndex(this.pan_Color_4, 0);
            this.Controls.SetChildIndex(this.pan_Color_5, 0);
            this.Controls.SetChildIndex(this.pan_Color_6, 0);
            this.Controls.SetChildIndex(this.pan_Color_7, 0);
            this.Controls.SetChildIndex(this.pan_Color_8, 0);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            AppSettings.ShowHelpRes(this, "HELP_Dialog_Print_Meas_Reports_SelectColor");
        }

        

        private void pb_graph_1_Click(object sender, EventArgs e)
        {
            colorDialog1.ShowDialog();
        }

        /// <summary>
        /// A fresh picker is created on each click and seeded with the swatch's current colour.
        /// AllowFullOpen = false keeps the custom-colour section closed. Only OK replaces
        /// BackColor, so cancelling the picker leaves the swatch unchanged.
        /// </summary>
        private void ShowColorDialog(Control ctrl)
        {
            ColorDialog cDlg = new ColorDialog();

            cDlg.AllowFullOpen = false;
            cDlg.Color = ctrl.BackColor;

            DialogResult result = cDlg.ShowDialog();

            if (result == DialogResult.OK)
            {
                ctrl.BackColor = cDlg.Color;
            }
        }

        private void pan_Color_1_Click(object sender, EventArgs e)
        {
            ShowColorDialog(pan_Color_1);
        }

        private void pan_Color_2_Click(object sender, EventArgs e)
        {
            ShowColorDialog(pan_Color_2);
        }

        private void pan_Color_3_Click(object sender, EventArgs e)
        {
            ShowColorDialog(pan_Color_3);
        }

        private void pan_Color_4_Click(object sender, EventArgs e)
        {
            ShowColorDialog(pan_Color_4);
        }

        private void pan_Color_5_Click(object sender, EventArgs e)
        {
            ShowColorDialog(pan_Color_5);
        }

        private void pan_Color_6_Click(object sender, EventArgs e)
        {
            ShowColorDialog(pan_Color_6);
        }

        private void pan_Color_7_Click(object sender, EventArgs e)
        {
            ShowColorDialog(pan_Color_7);
        }

        private void pan_Color_8_Click(object sender, EventArgs e)
        {
            ShowColorDialog(pan_Color_8);
        }

       

        /// <summary>
        /// In this class only this handler calls ValuesSetToParameter, so swatch changes reach the
        /// settings only when OK is clicked.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            ValuesSetToParameter();
        }

      
    }
}
