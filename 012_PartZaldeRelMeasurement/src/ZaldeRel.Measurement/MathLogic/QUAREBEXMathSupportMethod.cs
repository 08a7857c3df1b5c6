/*
 * Describes one formula function in two parts: display data for the editor (name, tooltip, group,
 * example) and internal calculation data (resource key, argument-count bounds, delegate). The
 * public constructor fills only the display data, so the bounds stay 0 and Rechne stays null. The
 * internal constructor chains to it with null texts and adds the calculation data. MitTexten makes
 * a copy whose texts are looked up from the resources under the key and the key plus "_BSP".
 */
using System;

namespace ZaldeRel.Measurement.MathLogic
{
    /// <summary>
    /// Eine Funktion der MathLogic, wie der Formeleditor sie anbietet (Name, Beschreibung, Gruppe, Beispiel),
    /// mit der Rechenvorschrift, die QUAREBEXMathLogic beim Übersetzen verwendet.
    /// </summary>
    public class QUAREBEXMathSupportMethod
    {
        #region Properties

        public string Name { get; private set; }
        public string ToolTip { get; private set; }
        public EFAFunktionsTyp Funktionstyp { get; private set; }
        public string Beispiel { get; private set; }

        internal int ArgumenteMin { get; private set; }
        internal int ArgumenteMax { get; private set; }
        internal Func<double[], double> Rechne { get; private set; }

        #endregion

        #region Constructors

        public QUAREBEXMathSupportMethod(string name, string toolTip, EFAFunktionsTyp funktionstyp, string beispiel)
        {
            Name = name;
            ToolTip = toolTip;
            Funktionstyp = funktionstyp;
            Beispiel = beispiel;
        }

        /// <summary>
        /// Passes null for ToolTip and Beispiel, so entries taken straight from the Methoden tables
        /// have no texts until MitTexten fills them.
        /// </summary>
        internal QUAREBEXMathSupportMethod(string name, EFAFunktionsTyp funktionstyp, string resourceKey, int argumenteMin, int argumenteMax,
            Func<double[], double> rechne)
            : this(name, null, funktionstyp, null)
        {
            ResourceKey = resourceKey;
            ArgumenteMin = argumenteMin;
            ArgumenteMax = argumenteMax;
            Rechne = rechne;
        }

        #endregion

        #region Methods

        internal string ResourceKey { get; private set; }

        /// <summary>
        /// Kopie mit Beschreibung und Beispiel aus den Resourcen (MATH_Func_xx, MATH_Func_xx_BSP) für die Anzeige.
        /// </summary>
        internal QUAREBEXMathSupportMethod MitTexten()
        {
            var rm = ZaldeRel.Resources.Properties.Resources.ResourceManager;
            var culture = ZaldeRel.Resources.Properties.Resources.Culture;
            // The copy shares the same Rechne delegate. The object initializer can set the private
            // setters because it runs inside the class. If a key is missing,
            // ResourceManager.GetString returns null, and that field stays null.
            return new QUAREBEXMathSupportMethod(Name, Funktionstyp, ResourceKey, ArgumenteMin, ArgumenteMax, Rechne)
            {
                ToolTip = rm.GetString(ResourceKey, culture),
                Beispiel = rm.GetString(ResourceKey + "_BSP", culture)
            };
        }

        #endregion
    }
}
