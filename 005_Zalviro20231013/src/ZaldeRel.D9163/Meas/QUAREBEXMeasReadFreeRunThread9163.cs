/*
 * Runs a free-running measurement loop for one device. It builds a single multi-channel
 * measurement telegram, then exchanges it over the port again and again until NeedThreadAbort is
 * set. Each reading from an active channel is stamped with the seconds since the loop started and
 * queued into the direct log buffer for that channel's graph number. A failed exchange increments
 * Errors and raises an error. After each pass the loop waits on PauseEvent for up to twice
 * SampleWait.
 */
using System.Collections.Generic;
using System.Diagnostics;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9163.Communication;
using ZaldeRel.D9163.Device;

namespace ZaldeRel.D9163.Meas
{
    public class QUAREBEXMeasReadFreeRunThread9163 : QUAREBEXMeasReadFreeRunThreadBase
    {
        public QUAREBEXMeasReadFreeRunThread9163(IFAComPort port, int measThreadNummer, List<QUAREBEXMeasDeviceChanelMapping> devMeasDevicesMappings)
            : base(port, measThreadNummer, devMeasDevicesMappings)
        {
        }

        protected override void DoWork()
        {
            // Only the first mapping's device is used, and the telegram is addressed to that
            // device alone.
            var device = DevMeasDevicesWithMappings[0].Device as QUAREBEXDevice9163;
            var telegramm = AppGlobal.DeviceFactory.GetNewTelegramm(device);
            ((QUAREBEXTelegramm9163)telegramm).CreateMeasMultiChanelCommand((byte)device.DeviceAdress);

            MeasGraphChanelNr = new int[device.DeviceChanelsCount];
            for (var i = 0; i < MeasGraphChanelNr.Length; i++)
            {
                MeasGraphChanelNr[i] = device.MeasGrafChanel_Nr[i];
            }
            var IsChanelActive = new bool[MeasGraphChanelNr.Length];
            for (var i = 0; i < MeasGraphChanelNr.Length; i++)
            {
                // A graph number of zero or below marks a channel that is not logged, and the loop
                // skips it.
                if (MeasGraphChanelNr[i] > 0)
                {
                    IsChanelActive[i] = true;
                }
            }
            var frequency = Stopwatch.Frequency;

            var allTime = Stopwatch.StartNew();
            while (!NeedThreadAbort)
            {
                // Reset before each exchange so the WaitOne at the end waits unless the event is
                // set again in between.
                PauseEvent.Reset();
                Port.ResetStatus();
                Port.ReadWrite(telegramm);
                if (Port.ErrorCode == EFAComEnumsError.ERR_NONE)
                {
                    // Converts raw ticks to seconds since the loop started. For example, 3,000,000
                    // ticks at a frequency of 10,000,000 gives 0.3.
                    var ticks = (float)allTime.ElapsedTicks / (float)frequency;
                    var ch = telegramm.MeasValues;
                    for (var i = 0; i < MeasGraphChanelNr.Length; i++)
                    {
                        if (IsChanelActive[i])
                        {
                            // Graph numbers start at 1 and buffers at 0, so a channel with graph
                            // number 3 goes into DirectLogBuffers[2].
                            DirectLogBuffers[MeasGraphChanelNr[i] - 1].Enqueue(new SFAMeasData(ticks, ch[i]));
                        }
                    }
                }
                else
                {
                    Errors++;
                    if (Port.ErrorCode != EFAComEnumsError.ERR_NONE)
                    {
                        // The error is always reported against the first channel's graph number,
                        // whichever channels are active.
                        FireError(Port.ErrorCode, telegramm.CurrentCommand.ToString(), MeasGraphChanelNr[0]);
                    }
                }
                PauseEvent.WaitOne(SampleWait * 2);
            }
        }
    }
}
