using System;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Liefert den Fehlertext zum Fehlercode eines Ports oder Telegramms für Meldungen und Fortschrittsdialoge
    /// </summary>
    public class QUAREBEXComErrorStringProvider
    {
        #region Methoden

        /// <summary>
        /// Fehlertext zum Fehlercode des Ports
        /// </summary>
        /// <param name="port">Port mit Fehler</param>
        /// <param name="function">Funktion, in der der Fehler auftrat</param>
        public static string GetErrorString(IFAComPort port, string function)
        {
            return GetErrorString(port == null ? EFAComEnumsError.UNKNOW_ERROR : port.ErrorCode, function, port == null ? "" : port.FriendlyName);
        }

        /// <summary>
        /// Fehlertext zum Telegramm (Port- und Telegrammfehler)
        /// </summary>
        public static string GetErrorString(IFAComPort port, IFADeviceComTelegramm telegramm)
        {
            EFAComEnumsError fehler = telegramm.ErrorCode;
            if (port != null)
                fehler |= port.ErrorCode;
            return GetErrorString(fehler, telegramm.CurrentCommand == null ? "" : telegramm.CurrentCommand.ToString(), port == null ? "" : port.FriendlyName);
        }

        /// <summary>
        /// Fehlertext zum Telegramm, dessen Antwort nicht dem erwarteten Wert entsprach
        /// </summary>
        public static string GetErrorString(IFAComPort port, IFADeviceComTelegramm telegramm, int expectedValue)
        {
            return GetErrorString(port, telegramm) + " (" + expectedValue + ")";
        }

        /// <summary>
        /// Fehlertext: "Funktion [Port]: Fehler"
        /// </summary>
        public static string GetErrorString(EFAComEnumsError error, string function, string portName)
        {
            string text = string.IsNullOrEmpty(function) ? "" : function;
            if (!string.IsNullOrEmpty(portName))
                text += (text.Length > 0 ? " " : "") + "[" + portName + "]";
            string name = Enum.GetName(typeof(EFAComEnumsError), error) ?? ((int)error).ToString();
            return (text.Length > 0 ? text + ": " : "") + name;
        }

        #endregion
    }
}
