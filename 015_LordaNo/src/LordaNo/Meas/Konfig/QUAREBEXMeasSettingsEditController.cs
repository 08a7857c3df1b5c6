/*
 * Keeps an editable working copy of the measurement channel routing and math-logic settings,
 * filled from the global device lists when constructed and written back by TakeOverMathSettings.
 * The constructor builds dictionaries with one entry per measurement channel for graph slots, math
 * inputs and math outputs, plus ten counter and ten shift-buffer registers, then loads them from
 * the device lists. The Create steps must run before the Init steps, because the Init steps index
 * the dictionaries the Create steps built. Graph and math-input entries are keyed by output
 * channel and point at a device and one of its input channels. A math output shown on a graph is
 * held as a graph entry whose device is MathDevice.
 */
namespace LordaNo.Meas.Konfig
{
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ZaldeRel.Bases;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Events;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.Measurement.MathLogic;

public class QUAREBEXMeasSettingsEditController
  {
    #region Properties
    public QUAREBEXMathLogicDevice MathDevice { get; protected set; }

    public QUAREBEXMathLogic MathLogic { get; protected set; }

    public Dictionary<int, QUAREBEXMeasEditOutpuDeviceAssignment> GraphAssignment { get; set; }

    public Dictionary<int, QUAREBEXMeasEditOutpuDeviceAssignment> MathInputAssignment { get; set; }

    public Dictionary<int, IFAMathLogicOutputSettings> MathOutputSetting { get; set; }

    public Dictionary<int, IFAMathLogicRegisterSettings> RegisterCounterSettingsDict { get; set; }

    public Dictionary<int, IFAMathLogicRegisterSettings> RegisterShiftBufferSettingsDict { get; set; }

    public bool IsMeas3MinutsTest { get; set; }

    public bool IsStartTriggerSet { get; set; }

    /// <summary>
    /// Backing field for CurrentMaxOutPutChanels.
    /// </summary>
    private int _currentMaxOutPutChanels;
    #endregion

    #region Events
    public event EventHandler<QUAREBEXGenericEventArgs<int>> MaxOutPutChanelsChanged;

    public int CurrentMaxOutPutChanels
      {
      get
        {
        return _currentMaxOutPutChanels;
        }
      // Raises MaxOutPutChanelsChanged on every assignment, even when the value is unchanged.
      set
        {
        _currentMaxOutPutChanels = value;
        if(MaxOutPutChanelsChanged != null)
          MaxOutPutChanelsChanged(this, new QUAREBEXGenericEventArgs<int>(value));
        }
      }
    #endregion

    #region Constructor

    public QUAREBEXMeasSettingsEditController()
      {
      // Graph entries routed to a math output use this instance as their device, so the write-back
      // code can recognise them by type.
      MathDevice = new QUAREBEXMathLogicDevice();
      CreateGraphAssignmentDict();
      CreateMathInputAssignmentDict();
      CreateMathOutputSettingsDict();
      CreateRegisterSettingsDict();
      InitGraphAssignmentFromDeviceList();
      InitMathInputAssignmentFromDeviceList();
      // Runs after InitGraphAssignmentFromDeviceList, so a math output routed to a graph slot
      // overwrites any device entry already loaded into that slot.
      InitMathOutputSettingsFromDeviceList();
      InitRegisterFromDeviceList();
      // Assigns the same dictionary object, not a copy, so edits to MathOutputSetting are seen
      // through MathDevice.
      MathDevice.CurrentMathOutputSetting = MathOutputSetting;
      // ToList makes a new list, but it holds the same setting objects as MathOutputSetting at
      // this point.
      MathLogic = new QUAREBEXMathLogic(MathOutputSetting.Values.ToList());
      }
    #endregion

    #region RegisterSettings  --------------------------------------------------------------

    private void CreateRegisterSettingsDict()
      {
      RegisterCounterSettingsDict = new Dictionary<int, IFAMathLogicRegisterSettings>(10);
      RegisterShiftBufferSettingsDict = new Dictionary<int, IFAMathLogicRegisterSettings>(10);
      // Register numbers run from 0 to 9, and each number gets one counter entry and one
      // shift-buffer entry.
      for(int i = 0; i < 10; i++)
        {
        RegisterCounterSettingsDict.Add(i, new QUAREBEXMathLogicRegisterSettings(i, EFAMathLogicRegisterTyp.COUNTER));
        RegisterShiftBufferSettingsDict.Add(i, new QUAREBEXMathLogicRegisterSettings(i, EFAMathLogicRegisterTyp.SHIFTBUFFER));
        }
      }

    /// <summary>
    /// Copies only the register values. Every key in the global register dictionaries must lie in
    /// 0..9, or the indexer throws KeyNotFoundException.
    /// </summary>
    private void InitRegisterFromDeviceList()
      {
      IFAMathLogicSettings mathSettings = AppGlobal.DeviceList.MathLogicSettings;
      foreach(KeyValuePair<int, IFAMathLogicRegisterSettings> keyPair in mathSettings.RegisterCounterSettingsDict)
        RegisterCounterSettingsDict[keyPair.Key].Value = keyPair.Value.Value;

      foreach(KeyValuePair<int, IFAMathLogicRegisterSettings> keyPair in mathSettings.RegisterShiftBufferSettingsDict)
        RegisterShiftBufferSettingsDict[keyPair.Key].Value = keyPair.Value.Value;
      }

    /// <summary>
    /// Does the reverse of InitRegisterFromDeviceList. The global dictionaries must hold keys 0..9
    /// for this to succeed.
    /// </summary>
    private void TakeOverRegisterSettings()
      {
      IFAMathLogicSettings mathSettings = AppGlobal.DeviceList.MathLogicSettings;
      foreach(KeyValuePair<int, IFAMathLogicRegisterSettings> keyPair in RegisterCounterSettingsDict)
          mathSettings.RegisterCounterSettingsDict[keyPair.Key].Value = keyPair.Value.Value;

      foreach(KeyValuePair<int, IFAMathLogicRegisterSettings> keyPair in RegisterShiftBufferSettingsDict)
         mathSettings.RegisterShiftBufferSettingsDict[keyPair.Key].Value = keyPair.Value.Value;
      }
    #endregion

    #region GraphAssignment --------------------------------------------------------------

    private void InitGraphAssignmentFromDeviceList()
      {
      List<IFADevice> measConfigList = AppGlobal.PortDeviceListe.GetGlobalDeviceList().Where(d => d.HasDeviceMeasOutputConfigurations()).ToList();
      foreach(IFADevice dev in measConfigList)
        {
        List<QUAREBEXMeasDeviceInputOutputChanels> mappingList = dev.MeasGraphChanelsMapping;
        // A device with no graph mapping leaves every slot untouched.
        if(mappingList.Count == 0)
          continue;
        foreach(QUAREBEXMeasDeviceInputOutputChanels deviceMappingItem in mappingList)
          {
          // OutputChanel must be below MeasChanels or the lookup throws. If two mapping items
          // share an output channel, the later one wins.
          QUAREBEXMeasEditOutpuDeviceAssignment assignment = GraphAssignment[deviceMappingItem.OutputChanel];
          assignment.Device = dev;
          assignment.InPutNo = deviceMappingItem.InputChanel;          
          }
        }
      }

    private void CreateGraphAssignmentDict()
      {
      // 32 is only the starting capacity. The number of entries is MeasChanels, and each entry is
      // constructed with its own key.
      GraphAssignment = new Dictionary<int, QUAREBEXMeasEditOutpuDeviceAssignment>(32);
      for(int i = 0; i < AppGlobal.AppProgSettings.MeasChanels; i++)
        GraphAssignment.Add(i, new QUAREBEXMeasEditOutpuDeviceAssignment(i));
      }

    /// <summary>
    /// Overtake of List with DeviceChanel Assignment to Genera Device List
    /// </summary>
    private void TakeOverGraphAssignment()
      {
      //Clear all List
      List<IFADevice> measConfigList = AppGlobal.PortDeviceListe.GetGlobalDeviceList().Where(d => d.MeasGraphChanelsMapping.Count > 0).ToList();
      // Every device that had a mapping receives this same empty list instance. Devices that get
      // no new assignments below keep it.
      List<QUAREBEXMeasDeviceInputOutputChanels> emptyList = new List<QUAREBEXMeasDeviceInputOutputChanels>();
      foreach(IFADevice dev in measConfigList)
        dev.MeasGraphChanelsMapping = emptyList;

      //Set Maps with the values
      List<IGrouping<IFADevice, QUAREBEXMeasEditOutpuDeviceAssignment>> deviceSpecificAssignments = GraphAssignment.Values.Where(d => !(d.Device is QUAREBEXMathLogicDevice))
      .GroupBy(d => d.Device).ToList();

      // Unassigned slots group under a null key and are skipped. Math-device slots are already
      // filtered out above and are written through TakeOverMathOutputSettingsToDeviceList instead.
      foreach(IGrouping<IFADevice, QUAREBEXMeasEditOutpuDeviceAssignment> deviceAssignment in deviceSpecificAssignments)
        {
        if(deviceAssignment.Key == null)
          continue;
        if(deviceAssignment.Key is QUAREBEXMathLogicDevice)
          continue;
        List<QUAREBEXMeasDeviceInputOutputChanels> channelMapping = new List<QUAREBEXMeasDeviceInputOutputChanels>(5);
        // Example: slots 3 and 5 both assigned to device A, with inputs 1 and 0, give A two
        // entries built from (1, slot 3) and (0, slot 5), each with the flag false.
        foreach(QUAREBEXMeasEditOutpuDeviceAssignment s in deviceAssignment)
          {
          channelMapping.Add(new QUAREBEXMeasDeviceInputOutputChanels(s.InPutNo, s.OutPutNo, false));
          }
        deviceAssignment.Key.MeasGraphChanelsMapping = channelMapping;
        }
      }
    #endregion

    #region MathInputAssignment ------------------------------------------------------------
    private void CreateMathInputAssignmentDict()
      {
      // Same layout as GraphAssignment: one entry per measurement channel, keyed by math input
      // number.
      MathInputAssignment = new Dictionary<int, QUAREBEXMeasEditOutpuDeviceAssignment>(32);
      for(int i = 0; i < AppGlobal.AppProgSettings.MeasChanels; i++)
        MathInputAssignment.Add(i, new QUAREBEXMeasEditOutpuDeviceAssignment(i));
      }

    //-------------------------------------------------------------------------------
    private void InitMathInputAssignmentFromDeviceList()
      {
      // Same loading pattern as InitGraphAssignmentFromDeviceList, but it reads each device's math
      // mapping into MathInputAssignment. The output channel must be below MeasChanels.
      List<IFADevice> measConfigList = AppGlobal.PortDeviceListe.GetGlobalDeviceList().Where(d => d.HasDeviceMeasOutputConfigurations()).ToList();
      foreach(IFADevice dev in measConfigList)
        {
        List<QUAREBEXMeasDeviceInputOutputChanels> mappingList = dev.MeasMathChanelsMapping;
        if(mappingList.Count == 0)
          continue;
        foreach(QUAREBEXMeasDeviceInputOutputChanels deviceMappingItem in mappingList)
          {
          QUAREBEXMeasEditOutpuDeviceAssignment assignment = MathInputAssignment[deviceMappingItem.OutputChanel];
          assignment.Device = dev;
          assignment.InPutNo = deviceMappingItem.InputChanel;
          }
        }
      }

    //--------------------------------------------------------------------------------
    internal void TakeOverMathInputAssignmentToDeviceList()
      {
      //Clear all List
      List<IFADevice> measConfigList = AppGlobal.PortDeviceListe.GetGlobalDeviceList().Where(d => d.MeasMathChanelsMapping.Count > 0).ToList();
      // Clears the math mappings of every device that has one, in the same way
      // TakeOverGraphAssignment clears graph mappings.
      List<QUAREBEXMeasDeviceInputOutputChanels> emptyList = new List<QUAREBEXMeasDeviceInputOutputChanels>();
      foreach(IFADevice dev in measConfigList)
        dev.MeasMathChanelsMapping = emptyList;

      //Set Maps with the values
      List<IGrouping<IFADevice, QUAREBEXMeasEditOutpuDeviceAssignment>> deviceSpecificAssignments = MathInputAssignment.Values.GroupBy(d => d.Device).ToList();

      foreach(IGrouping<IFADevice, QUAREBEXMeasEditOutpuDeviceAssignment> deviceAssignment in deviceSpecificAssignments)
        {
        // A null key collects every math input with no device assigned, and those inputs produce
        // no mapping.
        if(deviceAssignment.Key == null)
          continue;
        List<QUAREBEXMeasDeviceInputOutputChanels> channelMapping = new List<QUAREBEXMeasDeviceInputOutputChanels>(5);
        foreach(QUAREBEXMeasEditOutpuDeviceAssignment s in deviceAssignment)
          channelMapping.Add(new QUAREBEXMeasDeviceInputOutputChanels(s.InPutNo, s.OutPutNo, true));

        deviceAssignment.Key.MeasMathChanelsMapping = channelMapping;
        }
      }

    //--------------------------------------------------------------------
    #endregion

    #region MathOutputSetting ------------------------------------------------------------

    private void CreateMathOutputSettingsDict()
      {
      MathOutputSetting = new Dictionary<int, IFAMathLogicOutputSettings>(32);
      for(int i = 0; i < AppGlobal.AppProgSettings.MeasChanels; i++)
        MathOutputSetting.Add(i, new QUAREBEXMathLogicOutputSettings(i));
      }

    /// <summary>
    /// First copies only Persistence from the global output settings. Each entry is looked up by
    /// its own OutputNo, and numbers at or above the local count are skipped. It then routes math
    /// outputs onto graph slots.
    /// </summary>
    private void InitMathOutputSettingsFromDeviceList()
      {
      Dictionary<int, IFAMathLogicOutputSettings> outPutSetttingsDeviceList = AppGlobal.DeviceList.MathLogicSettings.OutPutSettingsDict;
      foreach(IFAMathLogicOutputSettings deviceSettings in outPutSetttingsDeviceList.Values)
        {
       IFAMathLogicOutputSettings outPutSettingSource = outPutSetttingsDeviceList[deviceSettings.OutputNo];
       if(deviceSettings.OutputNo >= MathOutputSetting.Count)
         continue;
       IFAMathLogicOutputSettings outPutSettingTarget = MathOutputSetting[deviceSettings.OutputNo];
       outPutSettingTarget.Persistence = outPutSettingSource.Persistence;
        }
      foreach(IFAMathLogicOutputSettings setting in this.MathOutputSetting.Values)
        {
        // OutputGraph is 1-based, and 0 means the output is shown on no graph. Example: output 2
        // with OutputGraph 3 writes MathDevice and input 2 into GraphAssignment[2]. OutputGraph -
        // 1 must be below MeasChanels.
        if(setting.OutputGraph > 0)
          {
          this.GraphAssignment[(setting.OutputGraph - 1)].Device = MathDevice;
          this.GraphAssignment[(setting.OutputGraph - 1)].InPutNo = setting.OutputNo;
          }
        }
      }

    /// <summary>
    /// Derives each math output's OutputGraph from the graph slots that now hold MathDevice, then
    /// copies Persistence into the global settings. The global dictionary must contain every local
    /// OutputNo.
    /// </summary>
    internal void TakeOverMathOutputSettingsToDeviceList()
      {
      Dictionary<int, IFAMathLogicOutputSettings> outPutSetttingsDeviceList = AppGlobal.DeviceList.MathLogicSettings.OutPutSettingsDict;
      List<QUAREBEXMeasEditOutpuDeviceAssignment> graphChannelAssignments= GraphAssignment.Values.Where(d => d.Device is QUAREBEXMathLogicDevice).ToList();

      foreach(IFAMathLogicOutputSettings outPut in MathOutputSetting.Values)
        {
        IFAMathLogicOutputSettings targetSetting=outPutSetttingsDeviceList[outPut.OutputNo];
        // Takes only the first slot showing this output. Example: if slot 4 has InPutNo equal to
        // this output's number, OutputGraph becomes 5. With no such slot, it becomes 0.
        QUAREBEXMeasEditOutpuDeviceAssignment outputGraph = graphChannelAssignments.FirstOrDefault(d => d.InPutNo == outPut.OutputNo);
        if(outputGraph!=null)
          MathOutputSetting[outPut.OutputNo].OutputGraph = outputGraph.OutPutNo+1;
        else
          MathOutputSetting[outPut.OutputNo].OutputGraph = 0; 

        // Same object as outPut, fetched again by key, and OutputGraph has already been updated on
        // it.
        IFAMathLogicOutputSettings settingEditor = MathOutputSetting[outPut.OutputNo];

        //All units that are saved shall be in the global unit list
        AppGlobal.AppProgSettings.Einheiten.Add(settingEditor.Unit);
        targetSetting.Persistence = settingEditor.Persistence;
        }
      }
    #endregion

    #region Misc
    /// <summary>
    /// Writes back graph mappings, math-input mappings, math output settings and registers. Each
    /// step writes a different target, and the math-output step reads only the local
    /// GraphAssignment.
    /// </summary>
    internal void TakeOverMathSettings()
      {
      TakeOverGraphAssignment();
      TakeOverMathInputAssignmentToDeviceList();
      TakeOverMathOutputSettingsToDeviceList();
      TakeOverRegisterSettings();
      }

    /// <summary>
    /// Graph slots are checked before math inputs, so a channel used in both shows its graph label.
    /// Labels are 1-based: slot 0 gives "Graph: 1", and math input 2 gives "ML: I3". An unassigned
    /// channel returns an empty string.
    /// </summary>
    internal string GetCurrentDeviceAssignment(IFADevice dev, int devChanelNo)
      {
      QUAREBEXMeasEditOutpuDeviceAssignment graphAssignment = GraphAssignment.Values.FirstOrDefault(d => d.Device == dev && d.InPutNo == devChanelNo);
      if(graphAssignment != null)
        return "Graph: " + (graphAssignment.OutPutNo + 1);

      QUAREBEXMeasEditOutpuDeviceAssignment mlAssignment = MathInputAssignment.Values.FirstOrDefault(d => d.Device == dev && d.InPutNo == devChanelNo);
      if(mlAssignment != null)
        return "ML: I" + (mlAssignment.OutPutNo + 1);

      return "";
      }

    /// <summary>
    /// Resets the first matching entry in both the graph dictionary and the math-input dictionary,
    /// so the channel is freed from either kind of use.
    /// </summary>
    internal void RemoveGraphDeviceChanelAssignment(IFADevice dev, int devChanel)
      {
      QUAREBEXMeasEditOutpuDeviceAssignment graphAssignment = GraphAssignment.Values.FirstOrDefault(a => a.Device == dev && a.InPutNo == devChanel);
      if(graphAssignment != null)
        graphAssignment.Reset();

      QUAREBEXMeasEditOutpuDeviceAssignment matAssignment = MathInputAssignment.Values.FirstOrDefault(a => a.Device == dev && a.InPutNo == devChanel);
      if(matAssignment != null)
        matAssignment.Reset();
      }

    /// <summary>
    /// Math setting have changed. If input is Graphchannel, update label on graph
    /// </summary>
    /// <param name="mathOutputSettings"></param>
    internal void UpdateOutputNameSettings(IFAMathLogicOutputSettings mathOutputSettings)
      {
      // Fires the change event on every graph slot driven by MathDevice, whichever math output
      // actually changed.
      foreach(QUAREBEXMeasEditOutpuDeviceAssignment assi in GraphAssignment.Values)
        if(assi.Device!=null && assi.Device is QUAREBEXMathLogicDevice)
          assi.FireDeviceConfigurationChangedEvent();
      }

    #endregion

  }
}
