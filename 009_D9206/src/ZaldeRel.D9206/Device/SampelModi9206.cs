/*
 * Declares a three-member sample mode enum with explicit values 0, 1 and 2.
 */
using System.Windows.Forms;

using ZaldeRel.Bases;
using ZaldeRel.Contracts;
using ZaldeRel.D9206.Communication;


namespace ZaldeRel.D9206.Device
{
	public enum SampelModi9206
	{
		/// <summary>
		/// Being zero, Normal is the default for an unset value.
		/// </summary>
		Normal = 0,
		SPOM = 1,
		SPOMSH = 2
	}
}
