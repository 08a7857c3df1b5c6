/*
 * Keeps the table of standard formula functions. Each entry holds a name, a group, a resource key,
 * the allowed range of argument counts and a delegate over a double array. GetSupportMathMethods
 * hands out copies with texts read from the resources when it is called, and AlsMenue turns any
 * sequence of entries into menu items that share one click handler. Round, Truncat, Up and Down
 * take an optional second argument as the number of decimal places. Stellen reads and clamps it,
 * and Faktor turns it into a power of ten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZaldeRel.Measurement.MathLogic
{
    /// <summary>
    /// Die Standardfunktionen der MathLogic (Arithmetik, Winkel, Exponential, Logarithmus).
    /// Aufruf in der Formel: Name(Argument; Argument), Winkel im Bogenmaß.
    /// </summary>
    public static class QUAREBEXMathSupportFunctionList
    {
        #region Fields

        /// <summary>
        /// Each delegate reads a[0] and, for two-argument entries, a[1] directly, so it needs at
        /// least ArgumenteMin values; with fewer it throws IndexOutOfRangeException. Sign gives 1
        /// for zero and for NaN, because neither passes the test a[0] &lt; 0. Log takes a[1] as the
        /// base: Log(8; 2) gives 3.
        /// </summary>
        internal static readonly List<QUAREBEXMathSupportMethod> Methoden = new List<QUAREBEXMathSupportMethod>
        {
            // Arithmetisch
            new QUAREBEXMathSupportMethod("Abs", EFAFunktionsTyp.eArith, "MATH_Func_Abs", 1, 1, a => Math.Abs(a[0])),
            new QUAREBEXMathSupportMethod("Sign", EFAFunktionsTyp.eArith, "MATH_Func_Sign", 1, 1, a => a[0] < 0 ? -1 : 1),
            new QUAREBEXMathSupportMethod("Round", EFAFunktionsTyp.eArith, "MATH_Func_Round", 1, 2,
                a => Math.Round(a[0], Stellen(a), MidpointRounding.AwayFromZero)),
            new QUAREBEXMathSupportMethod("Truncat", EFAFunktionsTyp.eArith, "MATH_Func_Truncat", 1, 2,
                a => Math.Truncate(a[0] * Faktor(a)) / Faktor(a)),
            new QUAREBEXMathSupportMethod("Up", EFAFunktionsTyp.eArith, "MATH_Func_Up", 1, 2, a => Math.Ceiling(a[0] * Faktor(a)) / Faktor(a)),
            new QUAREBEXMathSupportMethod("Down", EFAFunktionsTyp.eArith, "MATH_Func_Down", 1, 2, a => Math.Floor(a[0] * Faktor(a)) / Faktor(a)),
            new QUAREBEXMathSupportMethod("Ceil", EFAFunktionsTyp.eArith, "MATH_Func_Ceil", 1, 1, a => Math.Ceiling(a[0])),
            new QUAREBEXMathSupportMethod("Floor", EFAFunktionsTyp.eArith, "MATH_Func_Floor", 1, 1, a => Math.Floor(a[0])),
            new QUAREBEXMathSupportMethod("Rest", EFAFunktionsTyp.eArith, "MATH_Func_Rest", 2, 2, a => a[0] % a[1]),
            // Winkel
            new QUAREBEXMathSupportMethod("Sin", EFAFunktionsTyp.eWinkel, "MATH_Func_Sin", 1, 1, a => Math.Sin(a[0])),
            new QUAREBEXMathSupportMethod("Cos", EFAFunktionsTyp.eWinkel, "MATH_Func_Cos", 1, 1, a => Math.Cos(a[0])),
            new QUAREBEXMathSupportMethod("Tan", EFAFunktionsTyp.eWinkel, "MATH_Func_Tan", 1, 1, a => Math.Tan(a[0])),
            new QUAREBEXMathSupportMethod("ASin", EFAFunktionsTyp.eWinkel, "MATH_Func_ASin", 1, 1, a => Math.Asin(a[0])),
            new QUAREBEXMathSupportMethod("ACos", EFAFunktionsTyp.eWinkel, "MATH_Func_ACos", 1, 1, a => Math.Acos(a[0])),
            new QUAREBEXMathSupportMethod("ATan", EFAFunktionsTyp.eWinkel, "MATH_Func_ATan", 1, 1, a => Math.Atan(a[0])),
            new QUAREBEXMathSupportMethod("Sinh", EFAFunktionsTyp.eWinkel, "MATH_Func_Sinh", 1, 1, a => Math.Sinh(a[0])),
            new QUAREBEXMathSupportMethod("Cosh", EFAFunktionsTyp.eWinkel, "MATH_Func_Cosh", 1, 1, a => Math.Cosh(a[0])),
            new QUAREBEXMathSupportMethod("Tanh", EFAFunktionsTyp.eWinkel, "MATH_Func_Tanh", 1, 1, a => Math.Tanh(a[0])),
            // Exponential
            new QUAREBEXMathSupportMethod("Exp", EFAFunktionsTyp.eExponential, "MATH_Func_Exp", 1, 1, a => Math.Exp(a[0])),
            new QUAREBEXMathSupportMethod("Pow", EFAFunktionsTyp.eExponential, "MATH_Func_Pow", 2, 2, a => Math.Pow(a[0], a[1])),
            new QUAREBEXMathSupportMethod("Sqrt", EFAFunktionsTyp.eExponential, "MATH_Func_Sqrt", 1, 1, a => Math.Sqrt(a[0])),
            // Logarithmisch
            new QUAREBEXMathSupportMethod("Log10", EFAFunktionsTyp.eLogarithmisch, "MATH_Func_Log_10", 1, 1, a => Math.Log10(a[0])),
            new QUAREBEXMathSupportMethod("Ln", EFAFunktionsTyp.eLogarithmisch, "MATH_Func_Log_e", 1, 1, a => Math.Log(a[0])),
            new QUAREBEXMathSupportMethod("Log", EFAFunktionsTyp.eLogarithmisch, "MATH_Func_Log_x_y", 2, 2, a => Math.Log(a[0], a[1])),
        };

        #endregion

        #region Methods

        /// <summary>
        /// Each call makes new copies through MitTexten, so a change to Resources.Culture shows up
        /// in the texts on the next call.
        /// </summary>
        public static List<QUAREBEXMathSupportMethod> GetSupportMathMethods()
        {
            return Methoden.Select(m => m.MitTexten()).ToList();
        }

        public static List<ToolStripItem> GetSupportMathMethodsAsToolsTripItem(EventHandler onClick)
        {
            return AlsMenue(GetSupportMathMethods(), onClick);
        }

        /// <summary>
        /// Every item gets the same onClick handler, so the handler can only tell them apart
        /// through the sender item, whose Text is the function name. The special library also uses
        /// this method for its filtered lists.
        /// </summary>
        internal static List<ToolStripItem> AlsMenue(IEnumerable<QUAREBEXMathSupportMethod> methoden, EventHandler onClick)
        {
            var items = new List<ToolStripItem>();
            foreach (QUAREBEXMathSupportMethod methode in methoden)
            {
                items.Add(new ToolStripMenuItem(methode.Name, null, onClick) { ToolTipText = methode.ToolTip });
            }
            return items;
        }

        /// <summary>
        /// Zweites Argument: Anzahl Nachkommastellen (ohne: 0).
        /// </summary>
        private static int Stellen(double[] a)
        {
            // The clamp keeps the value in the 0 to 15 digit range that Math.Round accepts, and
            // the cast then drops the fraction. For example, 2.7 gives 2, -3 gives 0 and 20 gives
            // 15. Without a second argument the result is 0 places.
            return a.Length > 1 ? (int)Math.Max(0, Math.Min(15, a[1])) : 0;
        }

        private static double Faktor(double[] a)
        {
            // Up(1.231; 2) uses factor 100: Ceiling(123.1) is 124, which gives 1.24. For -1.239
            // with 2 places, Truncat gives -1.23 (toward zero) while Down gives -1.24 (Floor).
            return Math.Pow(10, Stellen(a));
        }

        #endregion
    }
}
