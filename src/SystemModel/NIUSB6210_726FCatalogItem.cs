/*
 * Registers one M Series USB multifunction device in the system catalog and fills in its
 * properties. Build creates the device node first, since every later call writes onto it. It then
 * sets the channel, line and port lists, the soft front panel names, diagnostic support and
 * power-up states. The output line list is built once and shared by DOLines and the power-up call.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel {
 [ExportItemToCatalog(typeof(NIUSB6210_726FCatalogItem))]
 [WithHardwareIdentifierMetadata(2, 0x3923, 0x726F)]
 [WithHardwareDetectionMetadata(HardwareDetection.None)]
 [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
 public class NIUSB6210_726FCatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind> {
  private const string LocalName = "NIUSB6210_726F";
  public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
  public void Build(ICatalogItemBuilder builder) {
   // LocalName feeds both this device and the Name XName, so the two share one string.
   var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
   // Output lines sit on port1 and input lines on port0, matching the DOPorts and DIPorts values
   // set below.
   var doLines = CatalogItemUtilities.GetLineNames((1,4));
   builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
   builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new string[] {
    "_ai0_vs_calSrcHi",
    "_ai8_vs_calSrcHi",
    "_aignd_vs_aignd",
    "_aignd_vs_aisense",
    "_aignd_vs_calSrcHi",
    "_boardTempSensor_vs_aignd",
    "_calSrcHi_vs_aignd",
    "_calSrcHi_vs_calSrcHi",
    "_calSrcLo_vs_aignd",
    "_calSrcMid_vs_aignd",
    "_calref_vs_aignd",
    "_calref_vs_calSrcHi"});
   builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
   builder.SetValue(device, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
   builder.SetValue(device, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0,4)));
   builder.SetValue(device, DAQmxSymbols.DIPorts, new string[] { "port0" });
   builder.SetValue(device, DAQmxSymbols.DOLines, doLines);
   builder.SetValue(device, DAQmxSymbols.DOPorts, new string[] { "port1" });
   // No AnalogOutput panel is listed, in line with no AOChannels value being set above.
   var panels = new string[] {
    "NationalInstruments.InstrumentFramework.AnalogInput",
    "NationalInstruments.InstrumentFramework.CounterInput",
    "NationalInstruments.InstrumentFramework.CounterOutput",
    "NationalInstruments.InstrumentFramework.DigitalInput",
    "NationalInstruments.InstrumentFramework.DigitalOutput"
   };
   builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, panels);
   CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
   // One Low state for each of the 4 lines requested in GetLineNames((1,4)); keep the array length
   // equal to that count.
   CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, doLines, new DigitalPowerUpStatesEnum[] { DigitalPowerUpStatesEnum.Low, DigitalPowerUpStatesEnum.Low, DigitalPowerUpStatesEnum.Low, DigitalPowerUpStatesEnum.Low });
  }
 }
}
