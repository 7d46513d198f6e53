/*
 * Registers one USB digital I/O device of the DigitalIOUSBDeviceKind, not the M Series kind, in
 * the system catalog. Build creates the device node and sets one counter input channel plus
 * separate input and output ports. It then lists the three matching soft front panels, calls
 * AddDiagnosticSupport with false, and gives the output lines Low power-up states.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel {
 [ExportItemToCatalog(typeof(NIUSB6525_71DFCatalogItem))]
 [WithHardwareIdentifierMetadata(2, 0x3923, 0x71DF)]
 [WithHardwareDetectionMetadata(HardwareDetection.None)]
 [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
 public class NIUSB6525_71DFCatalogItem : ICatalogItemExport<DigitalIOUSBDeviceKind> {
  private const string LocalName = "NIUSB6525_71DF";
  public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
  public void Build(ICatalogItemBuilder builder) {
   var device = builder.BuildUsbDevice(DigitalIOUSBDeviceKind.Name, LocalizedStrings.DigitalIODevice, LocalName);
   builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0" });
   // Here input lines sit on port1 and output lines on port0, the reverse of the 6210 and 6211
   // entries.
   builder.SetValue(device, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((1, 8)));
   builder.SetValue(device, DAQmxSymbols.DIPorts, new string[] { "port1" });
   var doLines = CatalogItemUtilities.GetLineNames((0, 8));
   builder.SetValue(device, DAQmxSymbols.DOLines, doLines);
   builder.SetValue(device, DAQmxSymbols.DOPorts, new string[] { "port0" });
   var panels = new string[] {
    "NationalInstruments.InstrumentFramework.CounterInput",
    "NationalInstruments.InstrumentFramework.DigitalInput",
    "NationalInstruments.InstrumentFramework.DigitalOutput"
   };
   builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, panels);
   CatalogItemUtilities.AddDiagnosticSupport(builder, device, false);
   // 8 Low states, one for each line from GetLineNames((0, 8)); keep both counts equal.
   CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, doLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 8));
  }
 }
}
