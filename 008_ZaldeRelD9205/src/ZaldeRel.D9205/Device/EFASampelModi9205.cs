/*
 * Enumeration with three members, SOPM, SOSM and Normal, numbered 0 to 2.
 */
using ZaldeRel.Bases;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

using ZaldeRel.Timers;

using ZaldeRel.D9205.Communication;

namespace ZaldeRel.D9205.Device
{
	public enum EFASampelModi9205 : int
	{
		SOPM,
		SOSM,
		Normal
	}
}
