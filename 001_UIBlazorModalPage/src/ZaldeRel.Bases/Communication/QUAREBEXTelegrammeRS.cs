using System.Collections.Generic;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Communication
{
    public abstract class QUAREBEXTelegrammeRS : QUAREBEXTelegrammBase
    {

        /// <summary>
        /// Supporteten Baudraten des Geräte unter Berücksichtigung Zeichenlänge ( erstes Zeichen muss das höchste sein)
        /// </summary>
        public List<int> SupportetBaudRates;

        /// <summary>
        /// Supportete Datenformate des Geräts
        /// </summary>
        public List<EFAComEnumsDataFormat> SupportetDataFormat;

    }
}
