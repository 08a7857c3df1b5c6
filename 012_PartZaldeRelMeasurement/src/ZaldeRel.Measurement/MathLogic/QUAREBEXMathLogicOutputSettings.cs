/*
 * Holds the settings of one math-logic output, raises PropertyChanged only when a value actually
 * changes, and converts the settings to and from one comma-separated INI line. Changing the
 * formula clears IsCompiled and IsFormularValid until the math logic compiles it again. The
 * Persistence setter parses a line field by field, falls back to defaults for missing or
 * unreadable fields, and passes each value through the property setters, so change notification
 * and the formula reset still apply.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using ZaldeRel.Contracts.Meas;

namespace ZaldeRel.Measurement.MathLogic
{
    /// <summary>
    /// Einstellung eines MathLogic-Ausganges (O1..O32): aktiv, Graphkanal, Nachkommastellen, Name, Einheit, Formel.
    /// INI-Form (Schlüssel OUTPUT_nn): FALSE,0,3,"MC Out 01","",""
    /// </summary>
    public class QUAREBEXMathLogicOutputSettings : IFAMathLogicOutputSettings, INotifyPropertyChanged
    {
        #region Fields

        private bool _isActiv;
        private int _outputGraph;
        /// <summary>
        /// Three decimal places is also the fallback when the stored field is missing or not a
        /// number.
        /// </summary>
        private int _decimaplace = 3;
        private string _name;
        private string _unit = "";
        private string _mathFormular = "";
        private string _formularValidHint = "";

        #endregion

        #region Constructors

        public QUAREBEXMathLogicOutputSettings(int outputNo)
        {
            OutputNo = outputNo;
            // The default name uses the 1-based number with two digits, so OutputNo 0 gives "MC
            // Out 01"; it is set directly, without an event.
            _name = string.Format("MC Out {0}", (outputNo + 1).ToString("00"));
        }

        #endregion

        #region Properties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nummer des Ausganges (0-basiert, Schlüssel im OutPutSettingsDict; in der Formel O(OutputNo+1)).
        /// </summary>
        public int OutputNo { get; private set; }

        public int OutputGraph
        {
            get { return _outputGraph; }
            set { Setze(ref _outputGraph, value, "OutputGraph"); }
        }

        public bool IsActiv
        {
            get { return _isActiv; }
            set { Setze(ref _isActiv, value, "IsActiv"); }
        }

        public string Name
        {
            get { return _name; }
            // Null is stored as an empty string, here and in Unit, MathFormular and
            // FormularValidHint.
            set { Setze(ref _name, value ?? "", "Name"); }
        }

        public string Unit
        {
            get { return _unit; }
            set { Setze(ref _unit, value ?? "", "Unit"); }
        }

        public int Decimaplace
        {
            get { return _decimaplace; }
            set { Setze(ref _decimaplace, value, "Decimaplace"); }
        }

        /// <summary>
        /// Formel des Ausganges; eine geänderte Formel muss neu übersetzt werden.
        /// </summary>
        public string MathFormular
        {
            get { return _mathFormular; }
            set
            {
                // Setze returns true only on a real change, so assigning the same formula again
                // keeps the compile status.
                if (Setze(ref _mathFormular, value ?? "", "MathFormular"))
                {
                    IsCompiled = false;
                    IsFormularValid = false;
                }
            }
        }

        /// <summary>
        /// Set by the math logic's compile step through the internal setter.
        /// </summary>
        public bool IsFormularValid { get; internal set; }

        public string FormularValidHint
        {
            get { return _formularValidHint; }
            set { Setze(ref _formularValidHint, value ?? "", "FormularValidHint"); }
        }

        public bool IsCompiled { get; internal set; }

        public string Persistence
        {
            get
            {
                // The flag is written as TRUE or FALSE, and the three text fields are wrapped in
                // quotes so that TeileInFelder can read commas inside them.
                return string.Format("{0},{1},{2},\"{3}\",\"{4}\",\"{5}\"", IsActiv.ToString().ToUpper(), OutputGraph, Decimaplace,
                    Name, Unit, MathFormular);
            }
            set
            {
                List<string> teile = TeileInFelder(value ?? "");
                int zahl;
                // Any first field other than TRUE (case and surrounding spaces ignored) makes the
                // output inactive.
                IsActiv = teile.Count > 0 && teile[0].Trim().ToUpper() == "TRUE";
                // An unreadable graph channel becomes 0 and unreadable decimals become 3.
                OutputGraph = teile.Count > 1 && int.TryParse(teile[1], out zahl) ? zahl : 0;
                Decimaplace = teile.Count > 2 && int.TryParse(teile[2], out zahl) ? zahl : 3;
                // A missing name keeps the current name, whereas a missing unit or formula resets
                // to empty.
                if (teile.Count > 3) Name = teile[3];
                Unit = teile.Count > 4 ? teile[4] : "";
                MathFormular = teile.Count > 5 ? teile[5] : "";
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Trennt an Kommas ausserhalb von Anführungszeichen; die Anführungszeichen fallen weg.
        /// </summary>
        private static List<string> TeileInFelder(string text)
        {
            var teile = new List<string>();
            var feld = new StringBuilder();
            bool inText = false;
            // Each quote toggles quoted mode and is dropped: the line TRUE,2,3,"A,B","V","I1*2"
            // splits into TRUE, 2, 3, A,B, V and I1*2.
            foreach (char c in text)
            {
                if (c == '"')
                {
                    inText = !inText;
                }
                else if (c == ',' && !inText)
                {
                    teile.Add(feld.ToString());
                    feld.Length = 0;
                }
                else
                {
                    feld.Append(c);
                }
            }
            // The last field is always added, so empty text gives one empty field and a trailing
            // comma gives a trailing empty field.
            teile.Add(feld.ToString());
            return teile;
        }

        private bool Setze<T>(ref T feld, T wert, string name)
        {
            // Uses the default equality for T, which compares strings by value.
            if (EqualityComparer<T>.Default.Equals(feld, wert)) return false;
            feld = wert;
            // The event is raised after the field is assigned, so handlers read the new value.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
            return true;
        }

        #endregion
    }
}
