/*
 * Declares an enum of three named modes.
 */
namespace ZaldeRel.D8625.Device
{
    public enum SampelModi8625
    {
        SPOM = 0,
        /// <summary>
        /// Implicitly numbered 1, so SPOMSH takes 2.
        /// </summary>
        Normal,
        SPOMSH,
    }
}
