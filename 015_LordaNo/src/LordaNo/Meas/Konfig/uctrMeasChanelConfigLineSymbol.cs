/*
 * Combines the line and symbol panels for one curve and passes both styles straight through to
 * them without checks of its own. Any defaults, clamping and null handling come from the two inner
 * panels.
 */
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.DataTyps;

namespace LordaNo.Meas.Konfig
{
    /// <summary>
    /// Linie und Symbole einer Kurve zusammen (Einstellungen, Seite Messung)
    /// </summary>
    public class uctrMeasChanelConfigLineSymbol : ParameterControlBase
    {
        #region Felder

        private uctrMeasChanelConfigLine uctLine;
        private uctrMeasChanelConfigSymbol uctSymbol;

        #endregion

        #region Konstruktor

        public uctrMeasChanelConfigLineSymbol()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.uctLine = new uctrMeasChanelConfigLine();
            this.uctSymbol = new uctrMeasChanelConfigSymbol();
            this.SuspendLayout();
            this.uctLine.Dock = DockStyle.Top;
            this.uctSymbol.Dock = DockStyle.Top;
            this.Controls.Add(this.uctSymbol);
            this.Controls.Add(this.uctLine);
            this.Name = "uctrMeasChanelConfigLineSymbol";
            this.Size = new Size(500, 70);
            this.ResumeLayout(false);
        }

        #endregion

        #region Eigenschaften

        public QUAREBEXChartLineStyle LineStyle
        {
            get { return uctLine.LineStyle; }
            set { uctLine.LineStyle = value; }
        }

        public QUAREBEXChartSymbolStyle SymbolStyle
        {
            get { return uctSymbol.SymbolStyle; }
            set { uctSymbol.SymbolStyle = value; }
        }

        #endregion
    }
}
