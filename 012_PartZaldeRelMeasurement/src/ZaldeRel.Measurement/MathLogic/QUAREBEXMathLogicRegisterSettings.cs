using System.ComponentModel;
using System.Globalization;
using ZaldeRel.Contracts.Meas;

namespace ZaldeRel.Measurement.MathLogic
{
    /// <summary>
    /// Einstellung eines MathLogic-Registers:
    /// Zähler RCn (Value = Intervall, um das der Zähler je Messzyklus weiterzählt) bzw.
    /// Schieberegister RSn (Value = Anzahl der gehaltenen Werte).
    /// </summary>
    public class QUAREBEXMathLogicRegisterSettings : IFAMathLogicRegisterSettings
    {
        #region Fields

        private double _value;

        #endregion

        #region Constructors

        public QUAREBEXMathLogicRegisterSettings(int no, EFAMathLogicRegisterTyp type)
        {
            No = no;
            Type = type;
            // Vorgaben wie in QUAREBEXMathLogicSettings.ConfigurationInit
            _value = type == EFAMathLogicRegisterTyp.Counter ? (no + 1) / 10.0 : 5;
        }

        #endregion

        #region Properties

        public event PropertyChangedEventHandler PropertyChanged;

        public int No { get; private set; }

        public EFAMathLogicRegisterTyp Type { get; private set; }

        public double Value
        {
            get { return _value; }
            set
            {
                if (_value == value) return;
                _value = value;
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Value"));
            }
        }

        /// <summary>
        /// INI-Wert; gelesen wird mit Punkt oder Komma als Dezimaltrenner.
        /// </summary>
        public string Persistence
        {
            get { return Value.ToString(CultureInfo.InvariantCulture); }
            set
            {
                double wert;
                if (value != null && double.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out wert))
                {
                    Value = wert;
                }
            }
        }

        #endregion
    }
}
