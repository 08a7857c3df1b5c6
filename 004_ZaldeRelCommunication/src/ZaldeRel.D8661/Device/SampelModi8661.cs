/*
 * Four named integer codes, numbered consecutively from zero.
 */
namespace ZaldeRel.D8661.Device
{
    public enum SampelModi8661
    {
        SPOM = 0,
        /// <summary>
        /// Members without an explicit value count up from SPOM, so Normal is 1, SPOMSH is 2 and
        /// FFT is 3.
        /// </summary>
        Normal,
        SPOMSH,
        FFT,
    }
}
