/*
 * Turns each output's formula text into a chain of delegates and evaluates the chains once per
 * measurement cycle. The constructor sorts the output settings by OutputNo and loads the register
 * settings; ValidateAndCompile parses every active output with the nested recursive-descent
 * Parser, keeps one Func<double> per output in ascending output order and writes the outcome back
 * to each setting. A cycle sets inputs with SetInputValue, calls Eval to compute outputs and
 * advance the counters, reads OutPut, then calls Reset, which returns the inputs to NaN. The
 * compiled delegates read the shared input, output, counter and shift-register arrays when they
 * are called, so they always use the current values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using ZaldeRel.Bases;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;

namespace ZaldeRel.Measurement.MathLogic
{
    /// <summary>
    /// Die MathLogic: übersetzt die Formeln der aktiven Ausgänge und rechnet je Messzyklus die Ausgänge aus den Eingängen.
    /// Formelsyntax (Groß-/Kleinschreibung egal):
    ///   Zahlen 1.5 oder 1,5; Operatoren + - * / ^ und Klammern; Konstanten PI, E;
    ///   Eingänge I1..I32, Ausgänge O1..O32 (nur aktive, vor dem eigenen Ausgang), Zähler RC1..RC10,
    ///   Schieberegister RS1..RS10 als RSn(x); Funktionen Name(Argument; Argument), siehe
    ///   QUAREBEXMathSupportFunctionList und QUAREBEXMathLogicSpecialLib.
    /// </summary>
    public class QUAREBEXMathLogic
    {
        #region Constants and Fields

        /// <summary>
        /// Serves both as the success return of Compile(string) and as the hint stored on valid
        /// outputs; SetzeErgebnis compares hints against it.
        /// </summary>
        public const string OK = "Ok";
        public const int MAX_CHANELS = 32;
        public const int MAX_REGISTER = 10;

        private readonly List<IFAMathLogicOutputSettings> _outputSettings;
        /// <summary>
        /// The arrays have one extra slot so that the index equals the 1-based number used in
        /// formulas: I1 reads _inputs[1] and O3 reads _outputs[3]. Formulas never reach slot 0.
        /// </summary>
        private readonly double[] _inputs = new double[MAX_CHANELS + 1];
        private readonly double[] _outputs = new double[MAX_CHANELS + 1];
        /// <summary>
        /// The registers are 1-based in the same way; each Eval adds _counterIntervall[i] to
        /// _counter[i].
        /// </summary>
        private readonly double[] _counter = new double[MAX_REGISTER + 1];
        private readonly double[] _counterIntervall = new double[MAX_REGISTER + 1];
        /// <summary>
        /// One queue per shift register, trimmed by Schiebe to _shiftBufferSize entries.
        /// </summary>
        private readonly Queue<double>[] _shiftBuffer = new Queue<double>[MAX_REGISTER + 1];
        private readonly int[] _shiftBufferSize = new int[MAX_REGISTER + 1];
        /// <summary>
        /// Filled in ascending OutputNo order, and Eval runs it in that order, so a reference to an
        /// earlier output sees that output's value from the same cycle.
        /// </summary>
        private readonly List<KeyValuePair<IFAMathLogicOutputSettings, Func<double>>> _compiled =
            new List<KeyValuePair<IFAMathLogicOutputSettings, Func<double>>>();
        /// <summary>
        /// Cleared and refilled by every Eval; OutPut exposes this list directly, so it always
        /// holds the results of the latest cycle.
        /// </summary>
        private readonly List<QUAREBEXMathLogicChanelValuePair> _outPut = new List<QUAREBEXMathLogicChanelValuePair>();

        #endregion

        #region Constructors

        public QUAREBEXMathLogic(List<IFAMathLogicOutputSettings> outputSettings)
        {
            // Sorting here fixes both the compile order and the evaluation order used by the rest
            // of the class.
            _outputSettings = outputSettings.OrderBy(o => o.OutputNo).ToList();
            // InitRegister and Reset leave the counters at zero, the buffers empty and the inputs
            // NaN before the first compile; IsValid stays false until ValidateAndCompile runs.
            InitRegister();
            Reset();
        }

        #endregion

        #region Properties

        public bool IsValid { get; private set; }

        public string ValidationErrorText { get; private set; }

        public bool IsError { get; private set; }

        public SFAMeasReadAsyncResult ErrorResult { get; private set; }

        /// <summary>
        /// Ergebnisse des letzten Eval() für die Ausgänge mit Graphkanal.
        /// </summary>
        public IEnumerable<QUAREBEXMathLogicChanelValuePair> OutPut
        {
            get { return _outPut; }
        }

        #endregion

        #region Compile

        /// <summary>
        /// Prüft eine einzelne Formel (Formeleditor); liefert "Ok" oder den Fehlertext.
        /// </summary>
        public string Compile(string formula)
        {
            try
            {
                // Null lists disable the assignment checks, so only syntax, known names and number
                // ranges are checked; the built delegate is discarded.
                new Parser(this, formula, null, null).Parse();
                return OK;
            }
            catch (FormatException ex)
            {
                // Parse errors come as FormatException carrying the user-facing message, which is
                // returned in place of OK.
                return ex.Message;
            }
        }

        /// <summary>
        /// Übersetzt die Formeln aller aktiven Ausgänge; Ausgänge dürfen nur frühere aktive Ausgänge verwenden.
        /// </summary>
        public bool Compile()
        {
            // Passing null skips only the input-assignment check; outputs are still limited to
            // earlier active outputs.
            return ValidateAndCompile(null);
        }

        /// <summary>
        /// Wie Compile(), zusätzlich dürfen nur die belegten Eingänge (1-basiert) verwendet werden.
        /// </summary>
        public bool ValidateAndCompile(List<int> validInputs)
        {
            // Recompiling zeroes the counters, refills the shift buffers and drops the previous
            // delegates, so register state starts over.
            InitRegister();
            Reset();
            _compiled.Clear();
            var fehler = new StringBuilder();
            foreach (IFAMathLogicOutputSettings output in _outputSettings.Where(o => o.IsActiv))
            {
                // The allowed outputs are given in formula numbering (OutputNo+1). Example: with
                // active outputs OutputNo 0, 2 and 5, compiling OutputNo 5 allows O1 and O3, while
                // O6 (itself) and O2 (inactive) are rejected.
                var validOutputs = _outputSettings.Where(o => o.IsActiv && o.OutputNo < output.OutputNo).Select(o => o.OutputNo + 1).ToList();
                string hint = OK;
                try
                {
                    // An output whose formula fails is not added, so Eval skips it while the other
                    // outputs still compile and run.
                    _compiled.Add(new KeyValuePair<IFAMathLogicOutputSettings, Func<double>>(output,
                        new Parser(this, output.MathFormular, validInputs, validOutputs).Parse()));
                }
                catch (FormatException ex)
                {
                    hint = ex.Message;
                    // The error line names the output 1-based, e.g. "O3 (name): message", one line
                    // per failing output.
                    fehler.AppendLine(string.Format("O{0} ({1}): {2}", output.OutputNo + 1, output.Name, hint));
                }
                // Every active output gets its hint written back, either OK or the error text.
                SetzeErgebnis(output, hint);
            }
            ValidationErrorText = fehler.ToString();
            // True only if no active output failed, which is also the case when no output is
            // active.
            IsValid = fehler.Length == 0;
            return IsValid;
        }

        /// <summary>
        /// Prüft, ob die Formel nur belegte Eingänge, erlaubte Ausgänge (nicht den eigenen, aktOutput 0-basiert)
        /// und vorhandene Register verwendet. Liefert die Fehler, leer wenn alles passt.
        /// </summary>
        public List<string> CheckForValidInOutputs(string formula, List<int> validInputs, List<int> validOutputs, int aktOutput)
        {
            var fehler = new List<string>();
            var res = ZaldeRel.Resources.Properties.Resources.ResourceManager;
            var culture = ZaldeRel.Resources.Properties.Resources.Culture;
            // Scans the names without parsing, so a syntax error does not stop the check; function
            // names and PI or E fail IstKanal and are skipped.
            foreach (string name in Parser.Namen(formula ?? ""))
            {
                string art;
                int nr;
                if (!Parser.IstKanal(name, out art, out nr)) continue;
                string text = null;
                // validInputs, and validOutputs whenever an O name occurs, must be non-null here;
                // unlike in Parser, null is not treated as "no restriction".
                if (art == "I" && !validInputs.Contains(nr))
                    text = res.GetString("MATH_Editor_ErrorInputs", culture);
                else if (art == "O" && nr == aktOutput + 1)
                    text = res.GetString("MATH_Editor_ErrorOutputs_1", culture);
                else if (art == "O" && !validOutputs.Contains(nr))
                    text = res.GetString("MATH_Editor_ErrorOutputs", culture);
                else if ((art == "RC" || art == "RS") && (nr < 1 || nr > MAX_REGISTER))
                    text = res.GetString("MATH_Editor_ErrorRegister", culture);
                // Each message and upper-cased name pair is listed once, so "i5" and "I5" used
                // together give a single entry.
                if (text != null && !fehler.Contains(text + ": " + name.ToUpper()))
                    fehler.Add(text + ": " + name.ToUpper());
            }
            return fehler;
        }

        private static void SetzeErgebnis(IFAMathLogicOutputSettings output, string hint)
        {
            // Only the concrete settings class gets IsCompiled and IsFormularValid (internal
            // setters); other implementations receive only the hint.
            var settings = output as QUAREBEXMathLogicOutputSettings;
            if (settings != null)
            {
                settings.IsCompiled = true;
                settings.IsFormularValid = hint == OK;
            }
            output.FormularValidHint = hint;
        }

        /// <summary>
        /// Zählerintervalle und Schieberegistergrößen aus den MathLogic-Einstellungen der Geräteliste.
        /// </summary>
        private void InitRegister()
        {
            // Falls back to a freshly created settings object when there is no device list or it
            // has no math-logic settings.
            IFAMathLogicSettings settings = AppGlobal.DeviceList != null && AppGlobal.DeviceList.MathLogicSettings != null
                ? AppGlobal.DeviceList.MathLogicSettings
                : new QUAREBEXMathLogicSettings();
            for (int i = 1; i <= MAX_REGISTER; i++)
            {
                _counter[i] = 0;
                // The settings dictionaries are keyed 0-based, so register i reads entry i-1.
                _counterIntervall[i] = settings.RegisterCounterSettingsDict[i - 1].Value;
                // A stored size of zero or less becomes 1, so a register always holds at least the
                // latest value; the cast truncates, so 3.7 gives 3.
                _shiftBufferSize[i] = Math.Max(1, (int)settings.RegisterShiftBufferSettingsDict[i - 1].Value);
                _shiftBuffer[i] = new Queue<double>(_shiftBufferSize[i]);
            }
        }

        #endregion

        #region Messzyklus

        public void SetInputValue(int inputNo, float value)
        {
            _inputs[inputNo] = value;
        }

        /// <summary>
        /// Ein Eingangsgerät meldet einen Fehler: die Ausgänge dieses Zyklus werden als Fehler gemeldet.
        /// </summary>
        public void SetError(SFAMeasReadAsyncResult result)
        {
            IsError = true;
            ErrorResult = result;
        }

        /// <summary>
        /// Rechnet alle übersetzten Ausgänge der Reihe nach; danach zählen die Zähler weiter.
        /// </summary>
        public void Eval()
        {
            _outPut.Clear();
            foreach (KeyValuePair<IFAMathLogicOutputSettings, Func<double>> output in _compiled)
            {
                // Writing each result right after it is computed lets later outputs in this loop
                // read it through their O references.
                double wert = output.Value();
                _outputs[output.Key.OutputNo + 1] = wert;
                // Only outputs with a graph channel above 0 are reported, narrowed to float.
                if (output.Key.OutputGraph > 0)
                {
                    _outPut.Add(new QUAREBEXMathLogicChanelValuePair(output.Key.OutputGraph, (float)wert));
                }
            }
            // The counters advance after all outputs have run, so a cycle after a compile reads RC
            // values of n times the interval: with interval 0.5 the cycles see 0, 0.5, 1.0.
            for (int i = 1; i <= MAX_REGISTER; i++)
            {
                _counter[i] += _counterIntervall[i];
            }
        }

        /// <summary>
        /// Nach jedem Zyklus: Fehler zurücksetzen, Eingänge auf NaN.
        /// </summary>
        public void Reset()
        {
            IsError = false;
            ErrorResult = new SFAMeasReadAsyncResult { Error = EFAComEnumsError.NONE };
            // Inputs not set in the next cycle stay NaN and carry through the arithmetic into the
            // outputs that use them. Outputs, counters and shift buffers are left unchanged here.
            for (int i = 0; i < _inputs.Length; i++)
            {
                _inputs[i] = double.NaN;
            }
        }

        private double Schiebe(int register, double wert)
        {
            Queue<double> puffer = _shiftBuffer[register];
            puffer.Enqueue(wert);
            // Enqueues, then drops the oldest values until the size limit is met; Peek returns the
            // oldest value kept. With size 3, pushing 1, 2, 3 returns 1 each time, and pushing 4
            // leaves 2, 3, 4 and returns 2. With size 1 the value just pushed is returned.
            while (puffer.Count > _shiftBufferSize[register])
            {
                puffer.Dequeue();
            }
            return puffer.Peek();
        }

        #endregion

        #region Parser

        /// <summary>
        /// Rekursiver Abstieg: Ausdruck := Term {(+|-) Term}; Term := Vorzeichen {(*|/) Vorzeichen};
        /// Vorzeichen := (+|-) Vorzeichen | Potenz; Potenz := Wert [^ Vorzeichen]; Wert := Zahl | Name | Name(Argumente) | (Ausdruck).
        /// Ergebnis ist eine Rechenvorschrift, die beim Aufruf die aktuellen Werte liest.
        /// </summary>
        private class Parser
        {
            /// <summary>
            /// One parser per formula; every parsing method advances the shared cursor _pos. Null
            /// input or output lists switch the matching assignment check off.
            /// </summary>
            private readonly QUAREBEXMathLogic _logic;
            private readonly string _text;
            private readonly List<int> _validInputs;
            private readonly List<int> _validOutputs;
            private int _pos;

            public Parser(QUAREBEXMathLogic logic, string text, List<int> validInputs, List<int> validOutputs)
            {
                _logic = logic;
                _text = text ?? "";
                _validInputs = validInputs;
                _validOutputs = validOutputs;
            }

            public Func<double> Parse()
            {
                // A formula of only whitespace is rejected.
                if (_text.Trim().Length == 0) throw Fehler("Die Formel ist leer");
                Func<double> ergebnis = Ausdruck();
                LeerzeichenWeg();
                // Text left over after a complete expression is an error: for "I1 I2" it reports
                // 'I' at position 4 (1-based).
                if (_pos < _text.Length) throw Fehler(string.Format("Unerwartetes Zeichen '{0}' an Position {1}", _text[_pos], _pos + 1));
                return ergebnis;
            }

            /// <summary>
            /// Alle Namen (Eingänge, Ausgänge, Register, Funktionen) der Formel.
            /// </summary>
            public static IEnumerable<string> Namen(string text)
            {
                int i = 0;
                while (i < text.Length)
                {
                    // A token starting with a letter becomes a name. A token starting with a digit
                    // is consumed along with its letters, digits, dots and commas and yields
                    // nothing, so "I12+3.5" yields only "I12".
                    if (char.IsLetter(text[i]))
                    {
                        int start = i;
                        while (i < text.Length && char.IsLetterOrDigit(text[i])) i++;
                        yield return text.Substring(start, i - start);
                    }
                    else if (char.IsDigit(text[i]))
                    {
                        while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '.' || text[i] == ',')) i++;
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            /// <summary>
            /// Erkennt I1, O2, RC3, RS4 (Art und Nummer).
            /// </summary>
            public static bool IstKanal(string name, out string art, out int nr)
            {
                nr = 0;
                string upper = name.ToUpper();
                // The two-letter prefixes are tested first. The name must be non-empty for
                // Substring; the callers pass names that begin with a letter, or check the length
                // first.
                art = upper.StartsWith("RC") || upper.StartsWith("RS") ? upper.Substring(0, 2) : upper.Substring(0, 1);
                if (art != "I" && art != "O" && art != "RC" && art != "RS") return false;
                string zahl = upper.Substring(art.Length);
                // The rest must be digits only, so "I1A" and bare "I" are rejected and "I01" gives
                // 1; TryParse also rejects digit strings too large for int.
                return zahl.Length > 0 && zahl.All(char.IsDigit) && int.TryParse(zahl, out nr);
            }

            private Func<double> Ausdruck()
            {
                Func<double> links = Term();
                while (true)
                {
                    if (Nimm('+'))
                    {
                        // Fresh locals on each pass give every lambda its own operands; the loop
                        // makes the operators left-associative, so "8-3-2" evaluates to (8-3)-2 =
                        // 3.
                        Func<double> a = links, b = Term();
                        links = () => a() + b();
                    }
                    else if (Nimm('-'))
                    {
                        Func<double> a = links, b = Term();
                        links = () => a() - b();
                    }
                    else return links;
                }
            }

            private Func<double> Term()
            {
                Func<double> links = Vorzeichen();
                while (true)
                {
                    if (Nimm('*'))
                    {
                        Func<double> a = links, b = Vorzeichen();
                        links = () => a() * b();
                    }
                    else if (Nimm('/'))
                    {
                        Func<double> a = links, b = Vorzeichen();
                        // Division by zero is not checked; double arithmetic yields an infinity or
                        // NaN.
                        links = () => a() / b();
                    }
                    else return links;
                }
            }

            private Func<double> Vorzeichen()
            {
                // Unary minus sits above Potenz, so it binds more loosely than ^: "-2^2" gives
                // -(2^2) = -4.
                if (Nimm('-'))
                {
                    Func<double> a = Vorzeichen();
                    return () => -a();
                }
                if (Nimm('+')) return Vorzeichen();
                return Potenz();
            }

            private Func<double> Potenz()
            {
                Func<double> basis = Wert();
                if (Nimm('^'))
                {
                    // The exponent is parsed by Vorzeichen, which makes ^ right-associative and
                    // allows a signed exponent: "2^3^2" gives 2^9 = 512, and "2^-1" gives 0.5.
                    Func<double> exponent = Vorzeichen();
                    return () => Math.Pow(basis(), exponent());
                }
                return basis;
            }

            private Func<double> Wert()
            {
                LeerzeichenWeg();
                if (_pos >= _text.Length) throw Fehler("Die Formel endet unerwartet");
                char c = _text[_pos];
                // A leading point or comma also starts a number, so ".5" is accepted.
                if (char.IsDigit(c) || c == '.' || c == ',') return Zahl();
                if (char.IsLetter(c)) return NameOderFunktion();
                if (Nimm('('))
                {
                    Func<double> innen = Ausdruck();
                    Erwarte(')');
                    return innen;
                }
                throw Fehler(string.Format("Unerwartetes Zeichen '{0}' an Position {1}", c, _pos + 1));
            }

            private Func<double> Zahl()
            {
                int start = _pos;
                while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.' || _text[_pos] == ',')) _pos++;
                // Commas become points and the text is parsed with the invariant culture, so "1,5"
                // and "1.5" both give 1.5; "1,5.2" has two decimal points and fails. No sign or
                // exponent is allowed, and the value is parsed once and returned as a constant.
                string zahlText = _text.Substring(start, _pos - start).Replace(',', '.');
                double wert;
                if (!double.TryParse(zahlText, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out wert))
                    throw Fehler(string.Format("Ungültige Zahl '{0}' an Position {1}", _text.Substring(start, _pos - start), start + 1));
                return () => wert;
            }

            private Func<double> NameOderFunktion()
            {
                int start = _pos;
                while (_pos < _text.Length && char.IsLetterOrDigit(_text[_pos])) _pos++;
                string name = _text.Substring(start, _pos - start);
                string upper = name.ToUpper();
                QUAREBEXMathLogic logic = _logic;

                // PI and E are checked before channels and functions, so they take precedence over
                // a function with the same name.
                if (upper == "PI") return () => Math.PI;
                if (upper == "E") return () => Math.E;

                string art;
                int nr;
                if (IstKanal(name, out art, out nr))
                {
                    switch (art)
                    {
                        case "I":
                            // The range checks always apply; the assignment checks apply only when
                            // a list was given.
                            if (nr < 1 || nr > MAX_CHANELS) throw Fehler(string.Format("Eingang {0} gibt es nicht (I1..I{1})", upper, MAX_CHANELS));
                            if (_validInputs != null && !_validInputs.Contains(nr)) throw Fehler(string.Format("Eingang {0} ist keinem Gerät zugeordnet", upper));
                            // The delegate reads the array slot when it is evaluated, not the
                            // value present at compile time.
                            return () => logic._inputs[nr];
                        case "O":
                            if (nr < 1 || nr > MAX_CHANELS) throw Fehler(string.Format("Ausgang {0} gibt es nicht (O1..O{1})", upper, MAX_CHANELS));
                            if (_validOutputs != null && !_validOutputs.Contains(nr))
                                throw Fehler(string.Format("Ausgang {0} ist nicht aktiv oder kommt nicht vor diesem Ausgang", upper));
                            return () => logic._outputs[nr];
                        case "RC":
                            if (nr < 1 || nr > MAX_REGISTER) throw Fehler(string.Format("Zähler {0} gibt es nicht (RC1..RC{1})", upper, MAX_REGISTER));
                            return () => logic._counter[nr];
                        default:
                            if (nr < 1 || nr > MAX_REGISTER) throw Fehler(string.Format("Schieberegister {0} gibt es nicht (RS1..RS{1})", upper, MAX_REGISTER));
                            // RSn must be followed by exactly one argument in parentheses, so a
                            // bare "RS3" fails; each evaluation pushes the argument and returns
                            // the delayed value from Schiebe.
                            Func<double>[] wert = Argumente(upper, 1, 1);
                            return () => logic.Schiebe(nr, wert[0]());
                    }
                }

                // The general function list is searched before the special library, without regard
                // to case; on a duplicate name the first match wins.
                QUAREBEXMathSupportMethod methode = QUAREBEXMathSupportFunctionList.Methoden.Concat(QUAREBEXMathLogicSpecialLib.Methoden)
                    .FirstOrDefault(m => m.Name.ToUpper() == upper);
                if (methode == null) throw Fehler(string.Format("Unbekannter Name '{0}' an Position {1}", name, start + 1));

                Func<double[], double> rechne = methode.Rechne;
                // Special-library functions take a shift register instead of arguments. On each
                // evaluation the delegate first pushes a value if one was given, then passes the
                // whole buffer to the function, oldest value first.
                if (methode.Funktionstyp == EFAFunktionsTyp.eSpecialLib)
                {
                    Func<double> einschieben;
                    int register = SchieberegisterArgument(methode.Name, out einschieben);
                    return () =>
                    {
                        if (einschieben != null) einschieben();
                        return rechne(logic._shiftBuffer[register].ToArray());
                    };
                }
                Func<double>[] argumente = Argumente(methode.Name, methode.ArgumenteMin, methode.ArgumenteMax);
                return () =>
                {
                    // The arguments are evaluated left to right on every call, into a new array.
                    var werte = new double[argumente.Length];
                    for (int i = 0; i < werte.Length; i++) werte[i] = argumente[i]();
                    return rechne(werte);
                };
            }

            /// <summary>
            /// Filter-Argument: RSn (Inhalt des Registers) oder RSn(x) (x hineinschieben, dann der Inhalt).
            /// </summary>
            private int SchieberegisterArgument(string funktion, out Func<double> einschieben)
            {
                einschieben = null;
                Erwarte('(');
                LeerzeichenWeg();
                int start = _pos;
                while (_pos < _text.Length && char.IsLetterOrDigit(_text[_pos])) _pos++;
                string name = _text.Substring(start, _pos - start);
                string art;
                int nr;
                // Only a plain RS1..RS10 name is accepted here; RC1, I1 or an expression gives the
                // error.
                if (name.Length == 0 || !IstKanal(name, out art, out nr) || art != "RS" || nr < 1 || nr > MAX_REGISTER)
                    throw Fehler(string.Format("{0} erwartet ein Schieberegister RS1..RS{1} an Position {2}", funktion, MAX_REGISTER, start + 1));
                LeerzeichenWeg();
                // An optional "(x)" after the register pushes x before the buffer is read, so
                // "F(RS2(I1))" pushes I1 into RS2 on each evaluation, then passes RS2's contents
                // to F.
                if (_pos < _text.Length && _text[_pos] == '(')
                {
                    Func<double>[] wert = Argumente(name.ToUpper(), 1, 1);
                    QUAREBEXMathLogic logic = _logic;
                    einschieben = () => logic.Schiebe(nr, wert[0]());
                }
                Erwarte(')');
                return nr;
            }

            private Func<double>[] Argumente(string funktion, int min, int max)
            {
                var argumente = new List<Func<double>>();
                Erwarte('(');
                LeerzeichenWeg();
                // Empty parentheses give zero arguments, which is then checked against min;
                // arguments are separated by ';' because ',' is a decimal separator.
                if (!(_pos < _text.Length && _text[_pos] == ')'))
                {
                    do
                    {
                        argumente.Add(Ausdruck());
                    } while (Nimm(';'));
                }
                Erwarte(')');
                if (argumente.Count < min || argumente.Count > max)
                {
                    // Builds the expected count for the message; a max of int.MaxValue means no
                    // upper limit, e.g. "mindestens 1".
                    string anzahl = min == max ? min.ToString() : max == int.MaxValue ? "mindestens " + min : min + " bis " + max;
                    throw Fehler(string.Format("{0} erwartet {1} Argument(e), nicht {2}", funktion, anzahl, argumente.Count));
                }
                return argumente.ToArray();
            }

            private void LeerzeichenWeg()
            {
                while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos])) _pos++;
            }

            private bool Nimm(char c)
            {
                // Skips whitespace before matching, which lets every operator and bracket check
                // tolerate spaces.
                LeerzeichenWeg();
                if (_pos < _text.Length && _text[_pos] == c)
                {
                    _pos++;
                    return true;
                }
                return false;
            }

            private void Erwarte(char c)
            {
                if (!Nimm(c))
                {
                    // The message reports the character found, or that the formula has ended.
                    throw _pos < _text.Length
                        ? Fehler(string.Format("'{0}' erwartet an Position {1}, gefunden '{2}'", c, _pos + 1, _text[_pos]))
                        : Fehler(string.Format("'{0}' fehlt am Ende der Formel", c));
                }
            }

            private static FormatException Fehler(string text)
            {
                return new FormatException(text);
            }
        }

        #endregion
    }
}
