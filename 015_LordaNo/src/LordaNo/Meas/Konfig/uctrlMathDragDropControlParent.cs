/*
 * Shows one math logic output as a bordered tile with a single bold label. Assigning Device
 * rebuilds the label text from the output's number and name.
 */
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.Meas;

namespace LordaNo.Meas.Konfig
{
    /// <summary>
    /// Ein freier Ausgang der Mathematiklogik in der Geräteauswahl des Messbetriebs, der per
    /// Drag and Drop auf einen Grafikkanal gezogen wird
    /// </summary>
    public class uctrlMathDragDropControlParent : BaseControl
    {
        #region Felder

        private IFAMathLogicOutputSettings _device;
        private Label lblAusgang;

        #endregion

        #region Konstruktor

        public uctrlMathDragDropControlParent()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblAusgang = new Label();
            this.SuspendLayout();
            this.lblAusgang.Dock = DockStyle.Fill;
            this.lblAusgang.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.Controls.Add(this.lblAusgang);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Cursor = Cursors.Hand;
            this.Size = new Size(130, 36);
            this.Name = "uctrlMathDragDropControlParent";
            this.ResumeLayout(false);
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Der Ausgang der Mathematiklogik
        /// </summary>
        public IFAMathLogicOutputSettings Device
        {
            get { return _device; }
            set
            {
                _device = value;
                // OutputNo is shown one-based with an O prefix, so output 0 named X reads "O1 |
                // X". A null output clears the label.
                lblAusgang.Text = _device != null ? string.Format("O{0} | {1}", _device.OutputNo + 1, _device.Name) : "";
            }
        }

        #endregion
    }
}
