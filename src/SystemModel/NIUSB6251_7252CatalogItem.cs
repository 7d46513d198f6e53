/*
 * Registers one M Series USB multifunction device whose digital ports serve both input and output,
 * and fills in its properties. Build creates the device node first, then sets the analog, counter
 * and digital lists, the soft front panel names, diagnostic support and power-up states. One line
 * list and one port list are each passed to both the input and the output values, so both
 * directions name the same three ports.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel {
 [ExportItemToCatalog(typeof(NIUSB6251_7252CatalogItem))]
 [WithHardwareIdentifierMetadata(2, 0x3923, 0x7252)]
 [WithHardwareDetectionMetadata(HardwareDetection.None)]
 [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
 public class NIUSB6251_7252CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind> {
  private const string LocalName = "NIUSB6251_7252";
  public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
  public void Build(ICatalogItemBuilder builder) {
   var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
   // The three tuples line up with the three ports in dioPorts, and their counts total 8+8+8 = 24
   // lines.
   var dioLines = CatalogItemUtilities.GetLineNames((0,8),(1,8),(2,8));
   var dioPorts = new string[] { "port0", "port1", "port2" };
   builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
   // _aignd_vs_aisense2 appears here next to _aignd_vs_aisense, and the _ao0 and _ao1 entries
   // correspond to the two AO channels set next.
   builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new string[] {
    "_ai0_vs_calSrcHi",
    "_ai8_vs_calSrcHi",
    "_aignd_vs_aignd",
    "_aignd_vs_aisense",
    "_aignd_vs_aisense2",
    "_aignd_vs_calSrcHi",
    "_ao0_vs_aognd",
    "_ao1_vs_aognd",
    "_boardTempSensor_vs_aignd",
    "_calSrcHi_vs_aignd",
    "_calSrcHi_vs_calSrcHi",
    "_calSrcLo_vs_aignd",
    "_calSrcMid_vs_aignd",
    "_calref_vs_aignd",
    "_calref_vs_calSrcHi"});
   builder.SetValue(device, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
   builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
   builder.SetValue(device, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
   // The same arrays go to both the DI and DO values, so any edit to dioLines or dioPorts changes
   // both directions.
   builder.SetValue(device, DAQmxSymbols.DILines, dioLines);
   builder.SetValue(device, DAQmxSymbols.DIPorts, dioPorts);
   builder.SetValue(device, DAQmxSymbols.DOLines, dioLines);
   builder.SetValue(device, DAQmxSymbols.DOPorts, dioPorts);
   var panels = new string[] {
    "NationalInstruments.InstrumentFramework.AnalogInput",
    "NationalInstruments.InstrumentFramework.AnalogOutput",
    "NationalInstruments.InstrumentFramework.CounterInput",
    "NationalInstruments.InstrumentFramework.CounterOutput",
    "NationalInstruments.InstrumentFramework.DigitalInput",
    "NationalInstruments.InstrumentFramework.DigitalOutput"
   };
   builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, panels);
   CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
   // Every line starts Tristate; 24 equals the 8+8+8 total from dioLines, so it must change
   // whenever those counts change.
   CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, dioLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
  }
 }
}
