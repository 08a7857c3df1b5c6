/*
 * Reads measurement values sent as carriage-return-terminated text lines over a serial port and
 * queues each parsed value, stamped with elapsed seconds, into the log buffer of the first mapped
 * graph channel. DoWork replaces the inherited event timer with one built on PauseEvent, then
 * drains all pending lines before waiting on that event, until NeedThreadAbort is set. On leaving
 * the loop, normally or by exception, it stops the timer, restores the port's NewLine and closes
 * the port.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Threading;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Timers;

namespace ZaldeRel.D9180.Meas
{
    public class QUAREBEXMeasReadFreeRunThread918XStreaming : QUAREBEXMeasReadFreeRunThreadBase
    {
        private readonly QUAREBEXPortRS _port918X;
        private ConcurrentQueue<SFAMeasData> _direct918XLogBuffer;

        public QUAREBEXMeasReadFreeRunThread918XStreaming(IFAComPort port, int measThreadNummer,
            List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings) : base(port, measThreadNummer,
            devMeasDevicesMappings)
        {
            // The port must be a QUAREBEXPortRS; otherwise this field is null and DoWork fails
            // when it reads CommPort.
            _port918X = port as QUAREBEXPortRS;
        }

        protected override void DoWork()
        {
            var sePo = _port918X.CommPort;
            var oldNewLine = sePo.NewLine;

            string s918XReadString = null;

            try
            {
                // Only the first mapped graph channel receives data.
                _direct918XLogBuffer = DirectLogBuffers[MeasGraphChanelNr[0]];

                //vorhandenen Timer stoppen und neu erzeugen
                ThreadEventTimer.Stop();
                ThreadEventTimer = new QUAREBEXTimerManualResetEventMMTimerFacade(PauseEvent);
                ThreadEventTimer.Start(4);
            }
            catch
            {
            }

            float dValue;
            bool isOk;
            long freg = Stopwatch.Frequency;
            var sw = Stopwatch.StartNew();

            try
            {
                // ReadLine now splits on "\r"; the previous value saved above is restored in the
                // finally block.
                sePo.NewLine = "\r";
                Startdt = DateTime.Now;

                float sTimeStamp;

                var culture = new NumberFormatInfo();
                int cutpos = 0;

                while (!NeedThreadAbort)
                {
                    PauseEvent.Reset();
                    while (sePo.BytesToRead > 1)
                    {
                        s918XReadString = sePo.ReadLine();

                        if (s918XReadString == null) continue;
                        // A fresh NumberFormatInfo uses '.' as decimal separator, so "12.5" parses
                        // directly.
                        isOk = float.TryParse(s918XReadString, NumberStyles.Currency, culture, out dValue);

                        if (!isOk)
                        {
                            // For a prefixed line such as "A:12.5", the text after the first colon
                            // is parsed; a colon at position 0 is not tried.
                            cutpos = s918XReadString.IndexOf(":");
                            if (cutpos > 0)
                                isOk = float.TryParse(s918XReadString.Substring(cutpos + 1), NumberStyles.Currency,
                                    culture, out dValue);
                        }

                        if (!isOk)
                            continue;

                        //Zeitstempel im DataLogger
                        sTimeStamp = (float) sw.ElapsedTicks / freg;
                        // The timestamp is ElapsedTicks divided by Frequency, e.g. 5,000,000 ticks
                        // at 10,000,000 per second gives 0.5.
                        _direct918XLogBuffer.Enqueue(new SFAMeasData(sTimeStamp, dValue));
                    }

                    // Blocks until the timer sets PauseEvent or 8 ms pass, then polls the port
                    // again.
                    PauseEvent.WaitOne(8);
                }
            }
            catch (IOException)
            {
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                //Timer stoppen, Port zuruecksetzen und schliessen
                ThreadEventTimer.Stop();
                PauseEvent = null;

                sePo.NewLine = oldNewLine;

                _port918X.Close();
            }
        }
    }
}
