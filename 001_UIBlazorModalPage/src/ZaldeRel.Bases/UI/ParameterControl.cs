namespace ZaldeRel.Bases.UI
{
    using System;
    using System.Windows.Forms;
    using ZaldeRel.Bases.Parameter;

    /// <summary>
    /// Basisklasse der Parameter-Panels der Geräte (uctrl_Para_xxxx).
    /// Die abgeleiteten Panels überschreiben Parameter, Online und die Values-Methoden;
    /// jede Änderung eines Eingabe-Controls setzt IsDataChanged und löst OnValueChanged aus.
    /// </summary>
    public class ParameterControl : ParameterControlBase
    {
        #region Fields
        private QUAREBEXParameterBase _ParameterBase;

        /// <summary>
        /// Gerät des Parametersatzes ist online
        /// </summary>
        protected bool IsOnline;
        #endregion

        #region Events
        /// <summary>
        /// Wird ausgelöst, wenn im Panel ein Wert geändert wurde
        /// </summary>
        public event EventHandler<EventArgs> OnValueChanged;
        #endregion

        #region Properties
        /// <summary>
        /// Parametersatz des Panels
        /// </summary>
        public virtual QUAREBEXParameterBase Parameter
        {
            get { return _ParameterBase; }
            set { _ParameterBase = value; }
        }

        /// <summary>
        /// Gerät online: Funktionen mit Gerätezugriff (Teach-In, Test) freigeben
        /// </summary>
        public virtual bool Online
        {
            get { return IsOnline; }
            set { IsOnline = value; }
        }

        /// <summary>
        /// Daten im Panel geändert und noch nicht übernommen
        /// </summary>
        public bool IsDataChanged
        {
            get { return _IsDataChanged; }
            set { _IsDataChanged = value; }
        }
        #endregion

        #region Überschreibbare Methoden
        /// <summary>
        /// Parameterwerte ins Panel übernehmen
        /// </summary>
        public virtual bool ValuesSetToDialog()
        {
            return true;
        }

        /// <summary>
        /// Panelwerte in den Parametersatz übernehmen
        /// </summary>
        public virtual bool ValuesSetToParameter()
        {
            return true;
        }

        /// <summary>
        /// Hilfe zum Panel anzeigen
        /// </summary>
        public virtual bool CallHelp(Form Caller)
        {
            return false;
        }

        /// <summary>
        /// Testanzeige: vom Gerät empfangener Konfigurationsstring
        /// </summary>
        public virtual void SetTestEmpfang(string ConfigString)
        {
        }

        /// <summary>
        /// Testanzeige: zum Gerät gesendeter Konfigurationsstring
        /// </summary>
        public virtual void SetTestSend(string ConfigString)
        {
        }

        /// <summary>
        /// Wird bei jeder Änderung eines Eingabe-Controls aufgerufen (nicht während BeginInit/EndInit)
        /// </summary>
        public virtual void ValuesChanged()
        {
            if (_IsInitialized)
            {
                _IsDataChanged = true;
                if (OnValueChanged != null) OnValueChanged(this, new EventArgs());
            }
        }
        #endregion

        #region Koppeln der Eingabe-Controls
        /// <summary>
        /// Koppelt NumUpDownEx, CheckBox, RadioButton und ComboBox unterhalb von ctrlStart an ValuesChanged
        /// </summary>
        protected virtual void RecursivAddHaendlerToAllWantChangedKnowControls(Control ctrlStart)
        {
            foreach (Control ctrlChild in ctrlStart.Controls)
            {
                if (ctrlChild is NumericUpDown)
                {
                    ((NumericUpDown)ctrlChild).ValueChanged += FAControls_ValueChanged;
                }
                else if (ctrlChild is CheckBox)
                {
                    ((CheckBox)ctrlChild).CheckedChanged += FAControls_ValueChanged;
                }
                else if (ctrlChild is RadioButton)
                {
                    ((RadioButton)ctrlChild).CheckedChanged += FAControls_ValueChanged;
                }
                else if (ctrlChild is ComboBox)
                {
                    ((ComboBox)ctrlChild).SelectedIndexChanged += FAControls_ValueChanged;
                }
                else
                {
                    RecursivAddHaendlerToAllWantChangedKnowControls(ctrlChild);
                }
            }
        }

        private void FAControls_ValueChanged(object sender, EventArgs e)
        {
            ValuesChanged();
        }
        #endregion
    }
}
