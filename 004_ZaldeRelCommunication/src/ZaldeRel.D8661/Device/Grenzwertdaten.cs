using System; 
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.D8661.Device
{
    /// <summary>
    /// Der 8661 gibt diese Daten zurück. Eigentlich müssten sie (wenn nicht sogar alle XD 2
    /// in einem Byte passen, so wie der 8661 die Antwort verschickt, was aber nciht geht
    /// weil der 8661 immer 16 Bit verschickt und nicht mehr oder etwa weniger).
    /// Aber hier so instanziieren, dass von aussen leicht auf die Daten zugegriffen werden kann.
    /// </summary>
    public class Grenzwertdaten
    {

        /// <summary>
        /// Der Grenzwert. Not in use.
        /// </summary>
        public float Grenzwert;

        /// <summary>
        /// Der Grenzwertmode als Enum. Not in use.
        /// </summary>
        public EFAChanelSetPointsModi SetPointMode;

        /// <summary>
        /// Default. Not in use.
        /// </summary>
        public Grenzwertdaten() { }
    }//End class Grenzwertdaten
}//End namespace ZaldeRel.D8661.Device
