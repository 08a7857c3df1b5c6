/*
 * Builds, once per measurement, the links between measurement ports, devices, channels, reader
 * jobs, loggers and the math-logic engine, using global app settings and the device factory. Init
 * is the entry point. It groups channel mappings per port and initializes devices that have no
 * online data. It then creates one collector job per non-empty port, derives a sync sample rate,
 * and spreads the mappings into graph and math arrays indexed by output channel. Math outputs are
 * overlaid onto graph slots, a logger is made for each occupied graph slot, and the math logic is
 * compiled for the occupied math outputs. The static MaxChanels sizes the arrays the static
 * helpers build, so the constructor must run before Init.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.Meas;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Measurement.Logger;
using ZaldeRel.Measurement.MathLogic;
using ZaldeRel.Resources;

namespace ZaldeRel.Measurement
{
    /// <summary>
    /// Nur einma aufgerufen für die Ganze Messung!!
    /// </summary>
    public class QUAREBEXMeasInitController
    {
        /// <summary>
        /// Created at the end of Init from all math output settings; null until Init has run.
        /// </summary>
        public QUAREBEXMathLogic MathLogic { get; protected set; }
        
        /// <summary>
        /// Static, so it is shared by every instance, and each constructor call overwrites it; the
        /// static helpers read it as array size and initial capacity.
        /// </summary>
        static int MaxChanels { get; set; }

        public List<IFAComPort> MeasComPorts { get; protected set; }

        /// <summary>
        /// Indexed by zero-based output channel with MaxChanels entries; empty slots stay null, and
        /// math mappings can replace device mappings here.
        /// </summary>
        public QUAREBEXMeasDeviceChanelMapping[] MeasGraphChanelMapping { get; protected set; }
        public QUAREBEXMeasDeviceChanelMapping[] MeasMathChanelMapping { get; protected set; }

        /// <summary>
        /// Holds one job per port that has at least one mapping, in port enumeration order.
        /// </summary>
        public List<IFAMeasValuesCollector> MeasPortReaderJobs { get; protected set; }

        /// <summary>
        /// Parallel to MeasGraphChanelMapping: entry i logs graph slot i, and it is null where the
        /// slot is empty.
        /// </summary>
        public QUAREBEXMeasDataLogger[] MeasChanelLogger { get; set; }

        public IFAMathLogicSettings MathLogicSettings { get; protected set; }

        /// <summary>
        /// Minimum rate of all sync collector tasks; stays 0 on a fresh instance when there are
        /// none.
        /// </summary>
        public float SyncSampleRate { get; protected set; }

        #region Constructors and Init stuff
        public QUAREBEXMeasInitController()
        {
            // This must be set before Init, because every array built there has this length.
            MaxChanels = AppGlobal.AppProgSettings.MeasChanels;
            MathLogicSettings = AppGlobal.DeviceList.MathLogicSettings;
        }

        public void Init()
        {
            // Each port key gets the list of its device channel mappings; a port whose devices
            // accept no channel gets an empty list.
            Dictionary<IFAComPort, List<QUAREBEXMeasDeviceChanelMapping>> dictPortDevMaps = CreatePortDeviceMappingsDictonary(AppGlobal.DeviceFactory.GetMeasPortsDevicesAndMappings());
            foreach (List<QUAREBEXMeasDeviceChanelMapping> measDeviceChanelMappings in dictPortDevMaps.Values)
            {
                foreach (QUAREBEXMeasDeviceChanelMapping measDevMap in measDeviceChanelMappings)
                {
                    // Only devices without online data get their measurement data initialized, and
                    // this happens before any collector job exists.
                    if (!measDevMap.Device.IsMeasOnlineDataFromDevice)
                    {
                        measDevMap.Device.InitMeasData();
                    }
                    // die Abtastrate des Gerätes prüfen, eine nie gesetzte füllt das Plug-in (aus der Datenrate des Gerätes)
                    string sampleRate = measDevMap.Device.MeasDataRate.ToString();
                    AppGlobal.DeviceFactory.GetSampleRates(measDevMap.Device, ref sampleRate);
                }
            }


            // jeder port kennt seine jobs

            MeasComPorts = CreatePortList(dictPortDevMaps);
            MeasPortReaderJobs = CreateMeasCollectorJobs(dictPortDevMaps);
            // Example: sync tasks with rates 100 and 50 give SyncSampleRate 50; if there are no
            // sync tasks, the property keeps its previous value.
            var synTasks = MeasPortReaderJobs.Where(d => d is IFAMeasValuesCollectorSyncTask).ToList();
            if (synTasks.Count > 0)
            {
                SyncSampleRate = synTasks.Min(d => ((IFAMeasValuesCollectorSyncTask) d).SampleRate);
            }

            // welcher device auf welche KanalNummer
            QUAREBEXMeasDeviceChanelMapping[] graphMaps;
            QUAREBEXMeasDeviceChanelMapping[] mathMaps;
            CreateMeasDeviceGraphMathChanelMapping(dictPortDevMaps, out graphMaps, out mathMaps);
            MeasGraphChanelMapping = graphMaps;
            MeasMathChanelMapping = mathMaps;

            // The math device and its graph overlay are set up only when at least one math slot is
            // occupied.
            if (MeasMathChanelMapping.Count(d => d != null) > 0)
            {
                QUAREBEXMathLogicDevice mathLogicDevice = new QUAREBEXMathLogicDevice();
                mathLogicDevice.MathLogicSettings = MathLogicSettings;
                mathLogicDevice.MeasSampleRate = SyncSampleRate;

                // OutputGraph is a one-based graph number, so math output settings with
                // OutputGraph 5 put the mapping into slot 4, replacing any device mapping already
                // there.
                foreach (QUAREBEXMeasDeviceChanelMapping mathMap in mathLogicDevice.GraphDeviceChanelMappings)
                {
                    int graphKanal = MathLogicSettings.OutPutSettingsDict[mathMap.Mapping.OutputChanel].OutputGraph;
                    MeasGraphChanelMapping[graphKanal - 1] = mathMap;
                }
            }

            // Logger
            MeasChanelLogger = CreateMeasLoggers(MeasGraphChanelMapping);
            // Y2 - Axis (gilt sowohl für Logger als auch für den Chart)
            int[] y2Achsis = AppGlobal.DeviceList.MeasChanelY2AxisChanels;
            // Y2 flags are set only in SUMMENPRINT mode; otherwise each logger keeps its own
            // default.
            if (AppGlobal.DeviceList.MeasChanelMultiMode == EFAMeasMultiChanelMode.SUMMENPRINT)
            {
                for (int i = 0; i < MeasChanelLogger.Length; i++)
                {
                    if (MeasChanelLogger[i] != null)
                    {
                        // The Y2 list holds one-based channel numbers, so a list {3} flags the
                        // logger whose ChartChanelNummer is 2.
                        MeasChanelLogger[i].IsY2Axis = y2Achsis.Contains(MeasChanelLogger[i].ChartChanelNummer + 1);
                    }
                }
            }

            // Mathlogig Kanäle aktivieren
            List<int> mathOutputs = new List<int>();
            // Collects one-based numbers of occupied math slots: slots 0 and 2 give {1, 3}.
            for (int i = 0; i < MeasMathChanelMapping.Length; i++)
            {
                if (MeasMathChanelMapping[i] != null)
                {
                    mathOutputs.Add(i + 1);
                }
            }
            MathLogic = new QUAREBEXMathLogic(MathLogicSettings.OutPutSettingsDict.Values.ToList());
            // Only the collected outputs are validated and compiled, although all output settings
            // are passed to the constructor.
            MathLogic.ValidateAndCompile(mathOutputs);
        }

        /// <summary>
        /// Each mapping goes into the math or graph array at its OutputChanel. That value must be
        /// below MaxChanels, otherwise indexing throws. A later mapping with the same channel in
        /// iteration order replaces an earlier one.
        /// </summary>
        static void CreateMeasDeviceGraphMathChanelMapping(Dictionary<IFAComPort, List<QUAREBEXMeasDeviceChanelMapping>> dictionary, 
            out QUAREBEXMeasDeviceChanelMapping[] graphMaps, out QUAREBEXMeasDeviceChanelMapping[] mathMaps)
        {
            graphMaps = new QUAREBEXMeasDeviceChanelMapping[MaxChanels];
            mathMaps = new QUAREBEXMeasDeviceChanelMapping[MaxChanels];

            foreach (List<QUAREBEXMeasDeviceChanelMapping> devMaps in dictionary.Values)
            {
                foreach (QUAREBEXMeasDeviceChanelMapping devMap in devMaps)
                {
                    if (devMap.IsMathMap)
                    {
                        mathMaps[devMap.Mapping.OutputChanel] = devMap;
                    }
                    else
                    {
                        graphMaps[devMap.Mapping.OutputChanel] = devMap;
                    }
                }
            }
        }
        #endregion

        #region Init Jobs
        /// <summary>
        /// Ports with no mappings are skipped, so they get neither a job nor a port number.
        /// </summary>
        static List<IFAMeasValuesCollector> CreateMeasCollectorJobs(
            Dictionary<IFAComPort, List<QUAREBEXMeasDeviceChanelMapping>> dictPortDevMaps)
        {
            List<IFAMeasValuesCollector> jobs = new List<IFAMeasValuesCollector>(MaxChanels);
            int port = 0;
            float highestSampleRate = float.MinValue;

            foreach (KeyValuePair<IFAComPort, List<QUAREBEXMeasDeviceChanelMapping>> portDevMaps in dictPortDevMaps)
            {
                if (portDevMaps.Value.Count == 0)
                {
                    continue;
                }

                IFAComPort myPort = portDevMaps.Key;
                IFADevice firstDevice = portDevMaps.Value[0].Device;
                if (firstDevice.MeasSampleRate > highestSampleRate)
                {
                    highestSampleRate = firstDevice.MeasSampleRate;
                }

                // Port numbers start at 1 and count only non-empty ports, so with ports A (empty),
                // B and C, B gets 1 and C gets 2.
                port++;
                // The whole port is treated as math logic if any of its mappings is a math
                // mapping.
                bool isPortMathlogic = portDevMaps.Value.Count(d => d.IsMathMap) > 0;
                // The first device on the port stands for the job, and the job also receives every
                // mapping on that port.
                IFAMeasValuesCollector job = AppGlobal.DeviceFactory.GetNewMeasCollectorJob(firstDevice, myPort, isPortMathlogic, port, portDevMaps.Value);
                jobs.Add(job);
            }
            return jobs;
        }

        /// <summary>
        /// Keys come in the dictionary's enumeration order, which is the same order the job loop
        /// sees.
        /// </summary>
        static List<IFAComPort> CreatePortList(Dictionary<IFAComPort, List<QUAREBEXMeasDeviceChanelMapping>> dictionary)
        {
            return dictionary.Keys.ToList();
        }

        /// <summary>
        /// Builds the mapping list per port by checking each device on the port against the channel
        /// mappings of the port's first device.
        /// </summary>
        static Dictionary<IFAComPort, List<QUAREBEXMeasDeviceChanelMapping>> CreatePortDeviceMappingsDictonary(IEnumerable<QUAREBEXMeasPort> measPorts)
        {
            Dictionary<IFAComPort, List<QUAREBEXMeasDeviceChanelMapping>> dictPortDevMaps = new Dictionary<IFAComPort, List<QUAREBEXMeasDeviceChanelMapping>>(MaxChanels);

            foreach (QUAREBEXMeasPort measPort in measPorts)
            {
                List<QUAREBEXMeasDeviceChanelMapping> maps = new List<QUAREBEXMeasDeviceChanelMapping>(6);
                foreach (QUAREBEXDeviceBase measDevice in measPort.MeasDevices)
                {
                    // zur ChanelMap:
                    // der jeweitlige Wert den es liefern kann, kann auf diverse Kanäle geleitet werden
                    // zb Samba Flies 8 + 1 virt = 9, Samba: AC1->Flies Chanel 1-8, DC1->virt Chanel 9
                    //            Samba flies GV8+1 = 9, Samba: AC1 -> Flies Chanel 1-8, DC1 - > Flies Chanel 9 (gloablValue Chanel first)

            QUAREBEXDeviceBase realDevice = measPort.MeasDevices[0];

                    // The mappings come from the first device on the port. Every created mapping
                    // names that first device, even when another device on the port accepted the
                    // channel.
                    List<QUAREBEXMeasDeviceInputOutputChanels> mapChanels = realDevice.MeasGlobalChanelsMapping;
                    for (int i = 0; i < mapChanels.Count; i++)
                    {
                        QUAREBEXMeasDeviceInputOutputChanels mapChanel = mapChanels[i];
                        // IsChanelPossible is given the one-based number of the zero-based input
                        // channel. With two devices that both accept channel 0, the same mapping
                        // is added twice.
                        if (measDevice.IsChanelPossible(measPort.MeasDevices[0].MeasGlobalChanelsMapping[i].InputChanel + 1))
                        {
                            maps.Add(new QUAREBEXMeasDeviceChanelMapping(realDevice, mapChanel));
                        }
                    }
                }

                // A port with no devices gets an empty list; Dictionary.Add throws if two
                // measurement ports share the same Port key.
                dictPortDevMaps.Add(measPort.Port, maps);
            }

            return dictPortDevMaps;
        }

        /// <summary>
        /// Returns an array of the same length as the graph mapping, with null where a slot is
        /// empty; any exception from CreateLogger is rethrown unchanged.
        /// </summary>
        static QUAREBEXMeasDataLogger[] CreateMeasLoggers(QUAREBEXMeasDeviceChanelMapping[] measGraphChanelMapping)
        {
            QUAREBEXMeasDataLogger[] measLogger = new QUAREBEXMeasDataLogger[measGraphChanelMapping.Length];

            try
            {
                for (int i = 0; i < measGraphChanelMapping.Length; i++)
                {
                    if (measGraphChanelMapping[i] != null)
                    {
                        measLogger[i] = CreateLogger(measGraphChanelMapping[i]);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return measLogger;
        }

        /// <summary>
        /// Trigger start, stop and range use the global values when the trigger config is GLOBALS,
        /// and otherwise the per-channel entry. Documentation follows its own config switch in the
        /// same way.
        /// </summary>
        public static QUAREBEXMeasDataLogger CreateLogger(QUAREBEXMeasDeviceChanelMapping measDeviceChanelMapping)
        {
            try
            {
                int devCanel = measDeviceChanelMapping.Mapping.InputChanel;
                // The per-channel settings are read at the mapping's own OutputChanel, not at the
                // array slot the mapping occupies.
                int chartCanel = measDeviceChanelMapping.Mapping.OutputChanel;


                QUAREBEXMeasDataLogger newLogger = new QUAREBEXMeasDataLogger(measDeviceChanelMapping,
                    AppGlobal.AppProgSettings.MeasGraphHistoryPointsCount,
                    AppGlobal.AppProgSettings.MeasGraphXAxsisModi,
                    AppGlobal.AppProgSettings.DirectoriesData,
                    AppGlobal.DeviceList.MeasChanelTriggerConfig == EFAChanelTriggerConfigModi.GLOBALS
                        ? AppGlobal.DeviceList.MeasChanel_All_TriggerStart
                        : AppGlobal.DeviceList.MeasChanelTriggerStarts[chartCanel],
                    AppGlobal.DeviceList.MeasChanelTriggerConfig == EFAChanelTriggerConfigModi.GLOBALS
                        ? AppGlobal.DeviceList.MeasChanel_All_TriggerStop
                        : AppGlobal.DeviceList.MeasChanelTriggerStops[chartCanel],
                    AppGlobal.DeviceList.MeasChanelTriggerConfig == EFAChanelTriggerConfigModi.GLOBALS
                        ? AppGlobal.DeviceList.MeasChanel_All_Range
                        : AppGlobal.DeviceList.MeasChanelRange[chartCanel],
                    AppGlobal.DeviceList.MeasChanelDokuConfig == EFAChanelDokuConfigModi.GLOBALS
                        ? AppGlobal.DeviceList.MeasChanel_All_Doku
                        : AppGlobal.DeviceList.MeasChanelDoku[chartCanel],
                    AppGlobal.AppProgSettings.IsLoggerRawData,
                    AppGlobal.DeviceList.MeasModi,
                    AppGlobal.AppProgSettings.UserCurrent.Username,
                    AppGlobal.AppProgSettings.Company,
                    AppGlobal.AppProgSettings.ProgVersion);

                // Setpoints are always taken per channel, regardless of the trigger or
                // documentation config.
                newLogger.Chanel_SetPoints = AppGlobal.DeviceList.MeasChanelSetpoints[chartCanel];
                return newLogger;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }




}
