/*
 * Holds search criteria for measurement files: a start and end date and five text criteria.
 */
using System;

namespace LordaNo.Meas.Archiv
{
    internal class QUAREBEXMeasFileSearcherOption
    {
        #region Declarations

        public DateTime DatumStart;
        public DateTime DatumEnde;

        public String Charge;
        public String TeileSn;
        public String GeraeteTyp;
        public String Bauteil;
        public String KanalNr;

        #endregion Declarations
    }
}
