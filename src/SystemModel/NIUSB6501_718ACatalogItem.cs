/*
 * Describes a USB digital I/O device for the system catalog. Build first creates the device
 * process through BuildUsbDevice, and every later call targets that process. It then attaches a
 * counter input channel, digital line and port names, the supported soft front panel identifiers,
 * and diagnostic support.
 */
#pragma warning disable 1591

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    using System.Xml.Linq;
    using NationalInstruments.SourceModel;
    using NationalInstruments.SourceModel.Envoys;
    using NationalInstruments.SystemManagement;
    using NationalInstruments.SystemModel;
    using SM = NationalInstruments.SystemModel;
    
    
    /// <summary>
    /// Registers an export for the NIUSB6501_718ACatalogItem catalog item.
    /// </summary>
    [ExportItemToCatalogAttribute(typeof(NIUSB6501_718ACatalogItem))]
    [WithHardwareIdentifierMetadata(2, 14627, 29066)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsOnly)]
    public class NIUSB6501_718ACatalogItem : ICatalogItemExport<LowCostUSBDeviceKind>
    {
        /// <summary>
        /// Represents the name of this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get("NIUSB6501_718A", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        
        private const string LocalName = "NIUSB6501_718A";
        
        public void Build(ICatalogItemBuilder builder)
        {
            IProcess lowCostUsbDevice = SM.CatalogItemBuilderExtensions.BuildUsbDevice(builder, LowCostUSBDeviceKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.DigitalIODevice, "NIUSB6501_718A");
            // The three pairs begin with 0, 1 and 2, the same indices as port0 to port2 below. The
            // resulting array serves as both the input and the output line list.
            string[] lines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            string[] ports = new string[] {
                    "port0",
                    "port1",
                    "port2"};
            // The device exposes a single counter input channel, ctr0, which matches the counter
            // input soft front panel listed below.
            builder.SetValue<System.Collections.Generic.IReadOnlyList<string>>(lowCostUsbDevice, DAQmxSymbols.CIChannels, new string[] {
                        "ctr0"});
            builder.SetValue<System.Collections.Generic.IReadOnlyList<string>>(lowCostUsbDevice, DAQmxSymbols.DILines, lines);
            builder.SetValue<System.Collections.Generic.IReadOnlyList<string>>(lowCostUsbDevice, DAQmxSymbols.DIPorts, ports);
            // The input and output properties are given the same lines and ports arrays, so both
            // directions expose the same names.
            builder.SetValue<System.Collections.Generic.IReadOnlyList<string>>(lowCostUsbDevice, DAQmxSymbols.DOLines, lines);
            builder.SetValue<System.Collections.Generic.IReadOnlyList<string>>(lowCostUsbDevice, DAQmxSymbols.DOPorts, ports);
            string[] supportedSoftFrontPanels = new string[] {
                    "NationalInstruments.InstrumentFramework.CounterInput",
                    "NationalInstruments.InstrumentFramework.DigitalInput",
                    "NationalInstruments.InstrumentFramework.DigitalOutput"};
            // This symbol is set as IEnumerable rather than IReadOnlyList, so the generic argument
            // must stay IEnumerable for this property.
            builder.SetValue<System.Collections.Generic.IEnumerable<string>>(lowCostUsbDevice, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            // Adds diagnostic support to the same process after all its values are set.
            CatalogItemUtilities.AddDiagnosticSupport(builder, lowCostUsbDevice, false);
        }
    }
}
#pragma warning restore 1591
