/*
 * Defines SampelModi9250, an enum with the single member Normal.
 */
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Contracts;

using ZaldeRel.D9250.Communication;

namespace ZaldeRel.D9250.Device
{
    public enum SampelModi9250
    {
        /// <summary>
        /// Being 0, Normal is also the default value of any uninitialized SampelModi9250.
        /// </summary>
        Normal = 0
    }
}
