namespace ZaldeRel.Bases.UI
{
    using System.Windows.Forms;

    /// <summary>
    /// Basis aller UserControls: BeginUpdate/EndUpdate klammern größere Änderungen (auch verschachtelt),
    /// das Layout wird erst beim letzten EndUpdate wieder aufgenommen.
    /// </summary>
    public class BaseControl : UserControl
    {
        #region Fields
        private int _UpdateCount;
        #endregion

        #region Update
        /// <summary>
        /// Beginnt eine Änderung, das Layout wird bis zum zugehörigen EndUpdate angehalten
        /// </summary>
        public void BeginUpdate()
        {
            if (_UpdateCount++ == 0)
            {
                SuspendLayout();
            }
        }

        /// <summary>
        /// Beendet eine Änderung, beim letzten Aufruf wird das Layout neu berechnet
        /// </summary>
        public void EndUpdate()
        {
            if (_UpdateCount > 0 && --_UpdateCount == 0)
            {
                ResumeLayout(true);
            }
        }
        #endregion
    }
}
