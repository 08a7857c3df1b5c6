/*
 * Defines the contract for one device telegram. The Create…Command methods take a target device
 * address and return a bool, and ReadData takes the raw received bytes and also returns a bool.
 * The result is exposed through the measured value or values, the error code, the repeat counter
 * and the send and response debug strings.
 */
using System.Collections.Generic;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Contracts
{
    public interface IFADeviceComTelegramm
    {
        List<byte> BytesListRead { get; }
        List<byte> BytesListSend { get; }
        int Pause { get; set; }
        int MinResponseLen { get; }
        /// <summary>
        /// Typed as object, so a caller must know the implementer's command type before it can cast
        /// the value.
        /// </summary>
        object CurrentCommand { get; }
        byte DeviceAddress { get; set; }
        byte[] SendData { get; }
        float MeasValue { get; set; }
        float[] MeasValues { get; }
        int SendDataLen { get; }
        int RepeatCounter { get; set; }
        string DebugStringSend { get; }
        string DebugStringResponse { get; }
        EFAComEnumsError ErrorCode { get; set; }
        /// <summary>
        /// Elapsed-Time ggfs. aufbereiten.
        /// </summary>
        string GetElapsedTimestring();
        bool CreateSearchCommand(byte deviceAdress);
        bool CreateMeasSimpleCommand(byte deviceAdress);
        bool CreateMeasTeachCommand(byte deviceAdress, int chanel);
        bool CreateMeasAdvancedCommand(byte deviceAdress, int specialMode);
        bool ReadData(byte[] readBytes);
        /// <summary>
        /// startet die Stoppuhr, zum berechnen der Verweilzeiten.
        /// </summary>
        void StartTimer();
        /// <summary>
        /// Stoppt die Stoppuhr.
        /// </summary>
        void StopTimer();
    }
}
