using System;
using System.Windows.Forms;

namespace ZaldeRel.Bases.Utils
{
    /// <summary>
    /// Zeigt während einer längeren Aktion den Wartecursor und sperrt das auslösende Steuerelement.
    /// Reset() stellt den vorherigen Zustand wieder her.
    /// </summary>
    public class QUAREBEXUseWaitCursor : IDisposable
    {
        #region Felder

        private readonly Form _Form;
        private readonly Control _Control;
        private readonly bool _ControlEnabled;
        private bool _IsReset;

        #endregion

        #region Konstruktor

        /// <param name="form">Formular, das den Wartecursor zeigt</param>
        /// <param name="control">Steuerelement, das bis zum Reset gesperrt wird (darf das Formular selbst sein)</param>
        public QUAREBEXUseWaitCursor(Form form, Control control)
        {
            this._Form = form;
            this._Control = control;
            if (this._Control != null && this._Control != this._Form)
            {
                this._ControlEnabled = this._Control.Enabled;
                this._Control.Enabled = false;
            }
            if (this._Form != null)
                this._Form.UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Normalen Cursor und Zustand des Steuerelements wiederherstellen
        /// </summary>
        public void Reset()
        {
            if (this._IsReset)
                return;
            this._IsReset = true;
            if (this._Control != null && this._Control != this._Form)
                this._Control.Enabled = this._ControlEnabled;
            if (this._Form != null)
                this._Form.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
        }

        public void Dispose()
        {
            this.Reset();
        }

        #endregion
    }
}
