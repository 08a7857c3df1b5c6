/*
 * Nested enum of integrated-option codes; note that Mehrkanal is 0 and Einkanal 1.
 */
namespace ZaldeRel.D8625.Communication
{
    public partial class QUAREBEXPort8625
    {
        #region Enums

        // 8625 Integrierte Optionen (wie 8661)
        public enum IntegrierteOptionen8625 : int
        {
            Einkanal = 1,
            Mehrkanal = 0,
            Leistung = 2
        }

        #endregion Enums
    }
}
