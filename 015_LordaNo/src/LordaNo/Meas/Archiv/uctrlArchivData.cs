/*
 * Shows one label-value pair. Text reads and writes a 110-pixel-wide label on the left, and Value
 * reads and writes the label that fills the remaining width.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LordaNo.Meas.Archiv
{
    /// <summary>
    /// Eine Zeile der Zusammenfassung im Archiv: Bezeichnung (Text) und Wert (Value)
    /// </summary>
    public class uctrlArchivData : UserControl
    {
        #region Declarations

        private readonly Label lblText;
        private readonly Label lblValue;

        #endregion Declarations

        #region Constructors

        public uctrlArchivData()
        {
            this.lblValue = new Label();
            this.lblValue.Dock = DockStyle.Fill;
            this.lblValue.TextAlign = ContentAlignment.MiddleLeft;
            this.lblText = new Label();
            this.lblText.Dock = DockStyle.Left;
            this.lblText.Width = 110;
            this.lblText.TextAlign = ContentAlignment.MiddleLeft;
            // The fill label is added before the left-docked one because WinForms docks the
            // later-added control first. The left label takes 110 of the 227 pixels, and the value
            // label gets the other 117.
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.lblText);
            this.Size = new Size(227, 19);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Bezeichnung
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            // Overriding Text sends the control's own text to the label, and Browsable(true) makes
            // it appear in the designer's property grid.
            get { return this.lblText.Text; }
            set { this.lblText.Text = value; }
        }

        /// <summary>
        /// Angezeigter Wert
        /// </summary>
        public string Value
        {
            get { return this.lblValue.Text; }
            set { this.lblValue.Text = value; }
        }

        #endregion Properties
    }
}
