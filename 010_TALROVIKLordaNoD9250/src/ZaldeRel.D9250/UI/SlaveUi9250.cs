/*
 * Builds in code a narrow column of controls that shows one 9250 in a measurement window. It
 * records a user's tare click in TareState and SetNewState for the window to pick up. CheckChange
 * shows the device's tare state without touching either property.
 */
namespace ZaldeRel.D9250.UI
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Anzeige eines 9250 in den Messfenstern (frm9250Measurement, frm9251Measurement):
    /// Gerätedaten, Messwert, Analogausgang, Tara und die LEDs der digitalen Ein-/Ausgänge.
    /// </summary>
    public class SlaveUi9250 : UserControl
    {
        #region Felder

        public Label labDeviceName;
        public Label labType;
        public Label labSerial;
        public Label labVersion;
        public Label labMeasvalue;
        public Label labMeasvalueValue;
        public Label labXout;
        public Label labTara;
        public Label labErrors;
        public CheckBox chkTare;
        public ComboBox cboAusg;
        public ImageList ilLeds;
        public Panel panSpsLeds;
        public PictureBox pbLedIn1;
        public PictureBox pbLedIn2;
        public PictureBox pbLedOut1;
        public PictureBox pbLedOut2;

        /// <summary>
        /// Der Benutzer hat Tara geändert, das Messfenster sendet den neuen Zustand
        /// </summary>
        public bool SetNewState { get; set; }

        /// <summary>
        /// Vom Benutzer gewählter Tarazustand: "1" = Tara an, "0" = aus
        /// </summary>
        public string TareState { get; set; } = "0";

        #endregion

        #region Konstruktor

        public SlaveUi9250()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Controls sit in 22-pixel rows at y = 3 + row * 22. Rows 0 to 5 are labels, row 6 is the
        /// output combo, row 9 the tare box, row 10 a hidden error label and row 11 the hidden LED
        /// panel; 12 rows give a height of 267. ilLeds and panSpsLeds must exist before NeuesLed
        /// runs, because it reads image 0 and adds to the panel.
        /// </summary>
        private void InitializeComponent()
        {
            labDeviceName = NeuesLabel(0);
            labType = NeuesLabel(1);
            labSerial = NeuesLabel(2);
            labVersion = NeuesLabel(3);
            labMeasvalue = NeuesLabel(4);
            labMeasvalueValue = NeuesLabel(5);
            labMeasvalueValue.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
            cboAusg = new ComboBox { Location = new Point(3, 3 + 6 * 22), Size = new Size(100, 21), DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false };
            cboAusg.Items.AddRange(new object[] { "5 V", "10 V", "0-20 mA", "4-20 mA" });
            labXout = NeuesLabel(7);
            labTara = NeuesLabel(8);
            chkTare = new CheckBox { Location = new Point(3, 3 + 9 * 22), AutoSize = true };
            chkTare.Click += new EventHandler(chkTare_Click);
            labErrors = NeuesLabel(10);
            labErrors.Visible = false;

            ilLeds = new ImageList();
            ilLeds.Images.Add(Led(Color.DimGray));
            ilLeds.Images.Add(Led(Color.LimeGreen));
            panSpsLeds = new Panel { Location = new Point(3, 3 + 11 * 22), Size = new Size(100, 22), Visible = false };
            pbLedIn1 = NeuesLed(0);
            pbLedIn2 = NeuesLed(1);
            pbLedOut1 = NeuesLed(2);
            pbLedOut2 = NeuesLed(3);

            Controls.AddRange(new Control[] { labDeviceName, labType, labSerial, labVersion, labMeasvalue, labMeasvalueValue, cboAusg, labXout, labTara, chkTare, labErrors, panSpsLeds });
            Name = "SlaveUi9250";
            Size = new Size(106, 3 + 12 * 22);
        }

        private static Label NeuesLabel(int zeile)
        {
            return new Label { Location = new Point(3, 3 + zeile * 22), AutoSize = true };
        }

        /// <summary>
        /// LEDs are placed 24 pixels apart (x = 0, 24, 48, 72) inside the 100-pixel panel, and all
        /// start with the grey image at index 0.
        /// </summary>
        private PictureBox NeuesLed(int nr)
        {
            PictureBox pb = new PictureBox { Location = new Point(nr * 24, 3), Size = new Size(16, 16), Image = ilLeds.Images[0] };
            panSpsLeds.Controls.Add(pb);
            return pb;
        }

        private static Bitmap Led(Color farbe)
        {
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Brush b = new SolidBrush(farbe))
                g.FillEllipse(b, 2, 2, 12, 12);
            return bmp;
        }

        #endregion

        #region Tara

        /// <summary>
        /// Zustand vom Gerät anzeigen, ohne ihn als Benutzerwahl zu merken
        /// </summary>
        public void CheckChange(bool tara)
        {
            chkTare.Checked = tara;
        }

        /// <summary>
        /// This is wired to Click, not CheckedChanged, so setting Checked in CheckChange does not
        /// count as a user choice. Checked already holds the toggled value when this runs.
        /// </summary>
        private void chkTare_Click(object sender, EventArgs e)
        {
            TareState = chkTare.Checked ? "1" : "0";
            SetNewState = true;
        }

        #endregion
    }
}
