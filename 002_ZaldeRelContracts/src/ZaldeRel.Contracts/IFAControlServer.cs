using System;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Events;

namespace ZaldeRel.Contracts
{
    public interface IFAControlServer
    {
        /// <summary>
        /// Fehlerstatus
        /// </summary>
        EFAComEnumsError Error { get; }

        /// <summary>
        /// Tritt auf, wenn ein String vom Client gesendet wurde
        /// </summary>
        event EventHandler<QUAREBEXControlServerDataRecieveEventArgs> OnServerDataRecieved;

        /// <summary>
        /// Tritt ein, wenn ein Servertechnischer Fehler auftritt
        /// </summary>
        event EventHandler<QUAREBEXControlServerErrorEventArgs> OnServerError;

        /// <summary>
        /// Stoppt den Server
        /// </summary>
        /// <returns>Erfolgsmeldung</returns>
        bool StopServer();

        /// <summary>
        /// Startet den Server
        /// </summary>
        /// <returns>Erfolgsmeldung</returns>
        bool StartServer();

        /// <summary>
        /// Liefert true, wenn der Server online ist, also eingehende Daten akzeptiert
        /// </summary>
        /// <returns></returns>
        bool IsOnline();

        /// <summary>
        /// Sendet ein Kommando an den Client - > Übergeben wird die Telegrammnutzlast welche dann an Stx und Etx ergänzt wird
        /// </summary>
        /// <param name="command">Instructionstring</param>
        /// <returns>Erfolgsmeldung</returns>
        bool ServerWrite(string command);
    }
}
