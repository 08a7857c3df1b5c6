using System;
namespace ZaldeRel.D8661.Device
{
	/// <summary>
	/// Für das geändertete Average Ereignis
	/// </summary>
    public class AverageGeaendertEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gibt die/ob der WinkelMode angezeigt wird.
        /// true=WinkelMode,
        /// false=StandardMode
        /// </summary>
        public bool IsWinkelMode { get; set; }

        /// <summary>
        /// True, der USer hat die ganze Toleranzeinlesung abgebrochenn
        /// False, er hat noch nicht abgebrochen
        /// </summary>
        public bool IsUserCancle { get; set; }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="isWinkelMode">bool, gibt die/ob der WinkelMode angezeigt wird.
        /// true=WinkelMode,
        /// false=StandardMode</param>
        public AverageGeaendertEventArgs(bool isWinkelMode)
        {
            IsWinkelMode = isWinkelMode;
        }
    }//End class AverageGeaendertEventArgs
}//End namespace ZaldeRel.D8661.Device
