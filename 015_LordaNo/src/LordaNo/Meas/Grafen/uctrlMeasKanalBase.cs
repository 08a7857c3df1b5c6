using System.Windows.Forms;
using ZaldeRel.Bases.UI;

namespace LordaNo.Meas.Grafen
{
    /// <summary>
    /// Basis der Messkanal-Anzeigen (Einzeln, Überlagert, Mehrkanal): der Timer,
    /// mit dem die Grafiken die neuen Messwerte übernehmen
    /// </summary>
    public class uctrlMeasKanalBase : BaseControl
    {
        #region Felder

        protected Timer RefreshTimer;

        #endregion

        #region Konstruktor

        public uctrlMeasKanalBase()
        {
            RefreshTimer = new Timer();
            RefreshTimer.Interval = 250;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Aktualisierungszeit der Grafiken in ms
        /// </summary>
        public int RefreshIntervall
        {
            get { return RefreshTimer.Interval; }
            set
            {
                if (value > 0)
                    RefreshTimer.Interval = value;
            }
        }

        #endregion
    }
}
