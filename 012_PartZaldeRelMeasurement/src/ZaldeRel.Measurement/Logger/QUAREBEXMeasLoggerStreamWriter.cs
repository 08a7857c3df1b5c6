/*
 * Writes a text file in code page 1252 and, when enabled, keeps a 16-bit CRC over every character
 * passed through WriteLine. WriteLine queues the characters under a lock, and a 10 ms timer folds
 * them into the CRC on a pool thread. Finish stops the timer, writes the summary, processes the
 * rest of the queue, appends a section with the CRC value and closes the file. The closing CRC
 * section is written around WriteLine, so it is not part of its own checksum.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Timers;

namespace ZaldeRel.Measurement.Logger
{
    public class QUAREBEXMeasLoggerStreamWriter
    {
        /// <summary>
        /// Windows-1252, a single byte per character.
        /// </summary>
        private const int ENG_CODE_PAGE = 1252;
        private const string SECURITY_KEY = "SECURITY32";
        private const string SECURITY_VALUE_KEY = "SECVALUE";
        /// <summary>
        /// False when the constructor threw. The stream is then null, so WriteLine and Finish
        /// return false and Flush does nothing.
        /// </summary>
        public readonly bool IsValid;
        public string FileName;
        public Exception LastException;
        private readonly Queue<char> _queueForCrc;
        private readonly bool _withCrc;
        /// <summary>
        /// Bit masks 1, 2, 4 … 128, filled in the constructor, one per bit of a character.
        /// </summary>
        private readonly int[] _powersCrc = new int[8];
        private readonly Timer _timerCrc;
        private StreamWriter _writer;
        //long statt uint, weil Check-C#-Code in anderem Projekt nicht mit uint funktioniert
        private long _crc;
        private object _objLockerCrcQueue = new object();

        public QUAREBEXMeasLoggerStreamWriter(string path, string fileName, bool withCrc)
        {
            try
            {
                FileName = Path.Combine(path, fileName);
                _withCrc = withCrc;
                if (Directory.Exists(path) == false)
                {
                    Directory.CreateDirectory(path);
                }

                // An existing file is overwritten, not appended to.
                _writer = new StreamWriter(FileName, false, Encoding.GetEncoding(ENG_CODE_PAGE), 40480);

                if (_withCrc)
                {
                    _queueForCrc = new Queue<char>();
                    _timerCrc = new Timer(10);
                    _timerCrc.Elapsed +=
                        timerCRC_Elapsed;
                    _timerCrc.Start();

                    for (int i = 0; i < 8; i++)
                    {
                        _powersCrc[i] = (int)Math.Pow(2, i);
                    }
                }

                IsValid = true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                IsValid = false;
            }
        }

        public bool WriteLine(string text)
        {
            // Null or empty text is neither written nor checksummed. The line break that
            // StreamWriter adds is not queued.
            if (string.IsNullOrEmpty(text) || _writer == null)
                return false;

            if (_withCrc && _queueForCrc != null)
            {
                char[] chars = text.ToCharArray();
                lock (_objLockerCrcQueue)
                {
                    for (int i = 0; i < chars.Length; i++)
                    {
                        _queueForCrc.Enqueue(chars[i]);
                    }
                }
            }

            _writer.WriteLine(text);
            return true;
        }

        public bool Flush()
        {
            if (_writer != null)
                _writer.Flush();
            return true;
        }

        public bool Finish(string zusammenfassungsText)
        {
            if (_writer == null)
                return false;

            if (_withCrc)
            {
                if (_timerCrc != null)
                {
                    _timerCrc.Stop();
                }
                // The summary goes through WriteLine, so it is still covered by the CRC even
                // though the timer has stopped.
                WriteLine(zusammenfassungsText);
                lock (_objLockerCrcQueue)
                {
                    if (_queueForCrc != null
                        && _queueForCrc.Count > 0)
                    {
                        // The rest of the queue is processed here on the calling thread. Monitor
                        // is reentrant, so the TryEnter inside succeeds while this lock is held.
                        timerCRC_Elapsed(null, null);
                    }
                    _writer.WriteLine(string.Format("{0}{1}{2}", "[", SECURITY_KEY, "]"));
                    // The value line has no trailing line break, so it is the file's last line.
                    _writer.Write(string.Format("{0}{1}{2}", SECURITY_VALUE_KEY, "=", _crc));
                }
            }
            else
            {
                WriteLine(zusammenfassungsText);
            }

            _writer.Flush();
            _writer.Dispose();
            _writer = null;
            return true;
        }

        private void timerCRC_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_queueForCrc.Count == 0)
                return;

            // Waits at most 1 ms for the lock. If WriteLine holds it, this tick is skipped, and
            // the characters stay queued for the next one.
            if (System.Threading.Monitor.TryEnter(_objLockerCrcQueue, 1))
            {
                int cnt = _queueForCrc.Count;
                int item;
                for (int n = 0; n < cnt; n++)
                {
                    item = _queueForCrc.Dequeue();

                    // LF, CR and space are left out, so the CRC does not depend on line breaks or
                    // spacing.
                    switch (item)
                    {
                        case 10: //字符（10 == &#xa 对应的char）
                        case 13: //Zeichen（13 == &#xd 对应的char）
                        case 32: //SPACE
                            continue;
                    }

                    // Bits are fed from bit 7 down to bit 0, so only the low 8 bits of each
                    // character count. The register stays within 0 to 0xFFFF.
                    for (int i = 7; i > -1; i--)
                    {
                        //oldcrcbit ^ newdatabit
                        //short = 16Bit (0....15)
                        bool sw = ((_crc & 0x8000L) == 0x8000L) ^ ((item & _powersCrc[i]) == _powersCrc[i]);

                        // *2 statt Shift nach links
                        // & 0x7fff wegen überlauf 32767
                        _crc = (_crc & 0x7fff) * 2;

                        // The polynomial is folded in when the old top bit differs from the data
                        // bit. For example, starting from 0, a character with bit 7 clear and bit
                        // 6 set turns the CRC into 0x8005 at bit 6.
                        if (sw)
                        {
                            _crc ^= 0x8005;
                        }
                    }
                }

                System.Threading.Monitor.Exit(_objLockerCrcQueue);
            }
        }
    }
}
