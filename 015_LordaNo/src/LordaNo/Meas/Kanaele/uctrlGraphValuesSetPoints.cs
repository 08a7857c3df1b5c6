/*
 * Shows one limit-value row: a 12-pixel status strip on the left whose back color marks the state,
 * a text label and the value right-aligned. The value is kept as a float and reformatted whenever
 * it or the number of decimal places changes; the default is five places.
 */
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;

namespace LordaNo.Meas.Kanaele
{
    /// <summary>
    /// Anzeige eines Grenzwertes: Text, Wert und Zustandsfarbe (aktiv/inaktiv)
    /// </summary>
    public class uctrlGraphValuesSetPoints : BaseControl
    {
        #region Felder

        private Panel pnlStatus;
        private Label lblText;
        private Label lblWert;
        private float _value;
        private int _decimalPlace = 5;

        #endregion

        #region Konstruktor

        public uctrlGraphValuesSetPoints()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlStatus = new Panel();
            this.lblText = new Label();
            this.lblWert = new Label();
            this.SuspendLayout();
            this.pnlStatus.Dock = DockStyle.Left;
            this.pnlStatus.Width = 12;
            this.lblText.Dock = DockStyle.Left;
            this.lblText.Width = 60;
            this.lblText.TextAlign = ContentAlignment.MiddleLeft;
            this.lblWert.Dock = DockStyle.Fill;
            this.lblWert.TextAlign = ContentAlignment.MiddleRight;
            this.Controls.Add(this.lblWert);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.pnlStatus);
            this.Name = "uctrlGraphValuesSetPoints";
            this.Size = new Size(171, 22);
            this.ResumeLayout(false);
        }

        #endregion

        #region Eigenschaften

        public string FAText
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        public float FAValue
        {
            get { return _value; }
            set
            {
                _value = value;
                // The format is fixed-point with the stored number of places, e.g. 1.5 with 2
                // places gives "1.50", with the current culture's decimal separator.
                lblWert.Text = _value.ToString("f" + _decimalPlace);
            }
        }

        public int FADecimalPlace
        {
            get { return _decimalPlace; }
            set
            {
                _decimalPlace = value;
                // Reassigning the stored value reformats the label at once with the new number of
                // places.
                FAValue = _value;
            }
        }

        public Color FAStatusColor
        {
            get { return pnlStatus.BackColor; }
            set { pnlStatus.BackColor = value; }
        }

        #endregion
    }
}
