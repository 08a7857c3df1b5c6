/*
 * Holds a float Grenzwert and a SetPointMode; the empty constructor leaves both at their default
 * values.
 */
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.D8625.Device
{
    public class Grenzwertdaten
    {
        public float Grenzwert;
        public EFAChanelSetPointsModi SetPointMode;

        public Grenzwertdaten()
        { 
        
        }
    }
}
