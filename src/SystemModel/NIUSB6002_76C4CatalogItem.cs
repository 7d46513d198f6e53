/*
 * Registers a USB multifunction I/O device in the system model catalog with analog input and
 * output, counter and digital resources. The class attributes supply hardware identifier,
 * detection, platform and license metadata for the export. Build first creates the device node
 * that every later call writes to. It then sets channel names, digital lines over three ports and
 * the supported soft front panels, and adds diagnostic support last.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Catalog Item for NIUSB6002_76C4
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6002_76C4CatalogItem))]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x76C4)]
    [WithHardwareDetectionMetadata(HardwareDetection.PlatformRequired)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsRequired)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIUSB6002_76C4CatalogItem : ICatalogItemExport<LowCostUSBDeviceKind>
    {
        /// <summary>
        /// Qualified name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get("NIUSB6002_76C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <summary>
        /// Must equal the local part of Name; BuildUsbDevice is given this constant, so the two are
        /// renamed together.
        /// </summary>
        private const string LocalName = "NIUSB6002_76C4";

        /// <summary>
        /// Build the hardware
        /// </summary>
        /// <param name="builder">ICatalogItemBuilder instance</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Every SetValue call and the diagnostic step below act on this device, so it is built
            // before them.
            var device = builder.BuildUsbDevice(LowCostUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // The first elements 0, 1 and 2 of these pairs correspond to port0, port1 and port2 in
            // portNames. DILines and DOLines both receive this same array, so input and output
            // share line names.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 4), (2, 1));
            var portNames = new[] { "port0", "port1", "port2" };
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            // Two analog output channels are set here, and the panel list below carries a matching
            // AnalogOutput entry.
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0" });
            builder.SetValue(device, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(device, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(device, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, portNames);
            var softFrontPanelAssistants = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanelAssistants);
            // Diagnostic tasks
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, false);
        }
    }
}
