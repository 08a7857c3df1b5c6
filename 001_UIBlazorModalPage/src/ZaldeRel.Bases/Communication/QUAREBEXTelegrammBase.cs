using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZaldeRel.Contracts;
using System.Diagnostics;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Communication
{
    /// <summary>
    /// Basisklasse für Telegramme
    /// </summary>
    public abstract class QUAREBEXTelegrammBase: IFADeviceComTelegramm
    {
        public int MeasGraphChanelNr;

        /// <summary>
        /// Stoppuhr für aktuelles Telegramm
        /// </summary>
        private Stopwatch _stwTimer;

        /// <summary>
        /// Liste mit empfangenen Zeichen
        /// </summary>
        public List<byte> BytesListRead { get; protected set; }

        /// <summary>
        /// Liste mit gesendeten Zeichen
        /// </summary>
        public List<byte> BytesListSend { get; protected set; }

        /// <summary>
        /// Aktueller Befehl, iniziert im create methode
        /// </summary>
        public object CurrentCommand { get; protected set; }

        /// <summary>
        /// Geräteadrese
        /// </summary>
        public byte DeviceAddress { get; set; }

        /// <summary>
        /// Fehlernumer des Telegramm
        /// </summary>
        public EFAComEnumsError ErrorCode { get; set; }

        public byte MaxDeviceAddress = 255;

        /// <summary>
        /// Anzahl Wiederholung des aktuellen Telegrammes
        /// </summary>
        int IFADeviceComTelegramm.RepeatCounter { get; set; }

        /// <summary>
        /// Mindestanzahl Bytes bis zum Vorkommawert
        /// </summary>
        public int MinResponseLen { get; protected set; }

        /// <summary>
        /// Pausenzeit des Telegramm
        /// </summary>
        public int Pause { get; set; }

        public abstract byte[] SendData { get; }
        /// <summary>
        /// Messwert des Telegramm
        /// </summary>
        public abstract float MeasValue { get; set; }

        public virtual float[] MeasValues
        {
            get
            {
                throw new NotImplementedException("MeasValues");
            }
        }

        /// <summary>
        /// Anzahl gesendeter Bytes
        /// </summary>
        public abstract int SendDataLen { get; }

        /// <summary>
        /// Timerstandanzeige String. Wird vom Kommunikationsthread eiingebettet in ein Logstring
        /// </summary>
        /// <returns>Stringrepresentation von _stwTimer</returns>
        /// <exception cref="NullReferenceException">_stwTimer ist null</exception>
        public string GetElapsedTimestring()
        {
            if (_stwTimer == null)
                throw new NullReferenceException();
            if (_stwTimer.ElapsedMilliseconds >= 1000)
                return (_stwTimer.ElapsedMilliseconds / 1000d).ToString("#0.00 s");
            else
                return _stwTimer.ElapsedMilliseconds.ToString("# ms");
        }


        /// <summary>
        /// Timen starten
        /// </summary>
        public void StartTimer()
        {
            this._stwTimer = new Stopwatch();
            this._stwTimer.Start();
        }

        /// <summary>
        /// Timer stoppen
        /// </summary>
        /// <exception cref="NullReferenceException">_stwTimer</exception>
        public void StopTimer()
        {
            if (_stwTimer == null)
                throw new NullReferenceException();

            this._stwTimer.Stop();
        }


        /// <summary>
        /// Generiert Telegramm zum Messwert lesen Live.
        /// </summary>
        /// <param name="deviceAdress"></param>
        /// <returns>true wenn erfolgreich</returns>
        public abstract bool CreateMeasSimpleCommand(byte deviceAdress);

        /// <summary>
        /// Generiert Telegramm zum lernen.         
        /// </summary>
        /// <param name="deviceAdress"></param>
        /// <param name="chanel">Messkanal 1, 2 oder 3</param>
        /// <returns>true wenn erfolgreich</returns>
        public virtual bool CreateMeasTeachCommand(byte deviceAdress, int chanel)
        {
            throw new NotImplementedException("CreateMeasTeachCommand");
        }

        /// <summary>
        /// Generiert Telegramm zum lesen extendet.
        /// </summary>
        /// <param name="deviceAdress"></param>
        /// <param name="specialMode"></param>
        /// <returns>true wenn erfolgreich</returns>
        public virtual bool CreateMeasAdvancedCommand(byte deviceAdress, int specialMode)
        {
            return true;
        }

        /// <summary>
        /// Erzeugt das Suchtelegramm
        /// </summary>
        /// <param name="deviceAdress"></param>
        public abstract bool CreateSearchCommand(byte deviceAdress);

        /// <summary>
        /// Debugstring mit den gesendeten Bytes
        /// </summary>
        public virtual string DebugStringSend
        {
            get
            {
                return (GetDebugString(this.BytesListSend));
            }
        }

        /// <summary>
        /// Empfangene Bytes 
        /// </summary>
        public virtual string DebugStringResponse
        {
            get
            {
                return (GetDebugString(this.BytesListRead));
            }
        }

        protected virtual string GetDebugString(List<byte> bytList)
        {
            if (bytList == null || bytList.Count == 0)
                return (String.Empty);

            StringBuilder readStrBldr = new StringBuilder();

            foreach (byte readByte in bytList)
            {
                readStrBldr.Append(String.Format("{0} ", readByte));
            }
            return (readStrBldr.ToString());
        }

        public abstract bool ReadData(byte[] readBytes);

    }
}
