using System;
using System.Collections.Generic;
using System.Reflection;

namespace ZaldeRel.Bases.Reflection
{
    public interface IBCRPropertyInfoEx : IList<ABCRPropertyAttributeBase>
    {
        /// <summary>
        /// Holt: Das Propertyinfoobjekt
        /// </summary>
        PropertyInfo PropertyInfo { get; }
        /// <summary>
        /// Holt: Den Systemtyp vom Objekt nach PropertyInfo.GetValue(...)
        /// </summary>
        Type PropertyTyp { get; }
        /// <summary>
        /// Holt: Ob Obsolet Attribut gesetzt ist oder nicht.
        /// </summary>
        bool IsObsolet { get; }
        /// <summary>
        /// Holt: Ob null-Übergabe erlaubt ist in Interpretermode.
        /// </summary>
        bool NullAllowed { get; }
        /// <summary>
        /// Holt serialisierungsattribut. Bei allen Klassen vorhanden, weil Objekt gelöscht wird.
        /// </summary>
        ABCRPropertyAttributeSerialize AttributSerialize { get; }        
        /// <summary>
        /// Holt: TedsDataInformation-Attribut wenn vorhanden
        /// </summary>
        ABCRPropertyAttributeTedsDataInformation AttributTedsDataInformation { get; }
    }
}
