using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZaldeRel.Measurement.MathLogic
{
    /// <summary>
    /// Besondere Funktionen der MathLogic:
    /// Max(a; b; ...) und Min(a; b; ...) über beliebig viele Argumente,
    /// die Filter Mittelwert(RSn) und Median(RSn) über die Werte eines Schieberegisters
    /// (RSn(x) schiebt x hinein, z.B. Mittelwert(RS1(I1)) = gleitender Mittelwert von I1).
    /// </summary>
    public static class QUAREBEXMathLogicSpecialLib
    {
        #region Fields

        internal static readonly List<QUAREBEXMathSupportMethod> Methoden = new List<QUAREBEXMathSupportMethod>
        {
            new QUAREBEXMathSupportMethod("Max", EFAFunktionsTyp.eArith, "MATH_Func_Max", 1, int.MaxValue, a => a.Max()),
            new QUAREBEXMathSupportMethod("Min", EFAFunktionsTyp.eArith, "MATH_Func_Min", 1, int.MaxValue, a => a.Min()),
            new QUAREBEXMathSupportMethod("Mittelwert", EFAFunktionsTyp.eSpecialLib, "MATH_Func_Mittwelwert", 1, 1,
                a => a.Length == 0 ? double.NaN : a.Average()),
            new QUAREBEXMathSupportMethod("Median", EFAFunktionsTyp.eSpecialLib, "MATH_Func_Median", 1, 1, Median),
        };

        #endregion

        #region Methods

        /// <summary>
        /// Alle besonderen Funktionen mit ihrer Gruppe (der Formeleditor filtert nach Gruppe).
        /// </summary>
        public static List<QUAREBEXMathSupportMethod> GetSupportMathFilter()
        {
            return Methoden.Select(m => m.MitTexten()).ToList();
        }

        public static List<ToolStripItem> GetSupportMathMethodsAsToolsTripItem(EventHandler onClick)
        {
            return QUAREBEXMathSupportFunctionList.AlsMenue(GetSupportMathFilter().Where(m => m.Funktionstyp != EFAFunktionsTyp.eSpecialLib), onClick);
        }

        public static List<ToolStripItem> GetSupportMathFiltersAsToolsTripItem(EventHandler onClick)
        {
            return QUAREBEXMathSupportFunctionList.AlsMenue(GetSupportMathFilter().Where(m => m.Funktionstyp == EFAFunktionsTyp.eSpecialLib), onClick);
        }

        private static double Median(double[] werte)
        {
            if (werte.Length == 0) return double.NaN;
            double[] sortiert = werte.OrderBy(w => w).ToArray();
            int mitte = sortiert.Length / 2;
            return sortiert.Length % 2 == 1 ? sortiert[mitte] : (sortiert[mitte - 1] + sortiert[mitte]) / 2;
        }

        #endregion
    }
}
