/*
 * Holds one command string as a send-only telegram for the control server. The constructor encodes
 * the command once with Windows code page 1252. SendData and SendDataLen then return those stored
 * bytes to the base communication code.
 */
namespace ZaldeRel.Bases.ControlServer
{
    using ZaldeRel.Bases.Communication;
    using System.Text;
    using System;
    public class QUAREBEXControlServerTelegramm : QUAREBEXTelegrammBase
    {
        const Int32 ENG_CODE_PAGE = 1252; //Western European (Windows)
        private readonly string _command;
        private readonly Byte[] _commandBytes;
        private readonly Encoding _encoder = Encoding.GetEncoding(ENG_CODE_PAGE);


        public QUAREBEXControlServerTelegramm(string command)
        {
            this._command = command;
            // Bytes are computed once, so later reads never re-encode. Because 1252 is
            // single-byte, a five-character command gives SendDataLen 5.
            this._commandBytes = this._encoder.GetBytes(this._command);
        }


        #region Overrides of QUAREBEXTelegramm


        /// <summary>
        /// Returns the same stored array on every call, not a copy.
        /// </summary>
        public override byte[] SendData
        {
            get 
            {
                return this._commandBytes; 
            }
        }

        public override int SendDataLen
        {
            get { return this._commandBytes.Length; }
        }

        #endregion

        #region Overrides of QUAREBEXTelegrammBase

        public override float MeasValue
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public override bool CreateSearchCommand(byte deviceAdress)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool CreateMeasSimpleCommand(byte deviceAdress)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool ReadData(byte[] readBytes)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion


    }
}
