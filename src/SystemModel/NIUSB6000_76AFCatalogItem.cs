/*
 * Adds one USB multifunction I/O device to the system model catalog. The attributes export it with
 * its hardware identifier, detection, platform and license metadata, and Build fills in the
 * device's resources. Build creates the device node first, because every later step writes to it.
 * It then sets analog input, counter and digital line and port names, lists the supported soft
 * front panels, and ends with diagnostic support.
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
    /// Catalog Item for NIUSB6000_76AF
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6000_76AFCatalogItem))]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x76AF)]
    [WithHardwareDetectionMetadata(HardwareDetection.PlatformRequired)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsRequired)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIUSB6000_76AFCatalogItem : ICatalogItemExport<LowCostUSBDeviceKind>
    {
        /// <summary>
        /// Qualified name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get("NIUSB6000_76AF", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <summary>
        /// Matches the local part of Name; BuildUsbDevice receives this constant, so editing one
        /// without the other leaves the catalog name and the built device name out of step.
        /// </summary>
        private const string LocalName = "NIUSB6000_76AF";

        /// <summary>
        /// Build the hardware
        /// </summary>
        /// <param name="builder">ICatalogItemBuilder instance</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The returned device is the target of every property set below and of the diagnostic
            // step.
            var device = builder.BuildUsbDevice(LowCostUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // One (0, 4) pair, paired with the single "port0" entry. The same array feeds both
            // DILines and DOLines, so input and output share line names.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 4));
            var portNames = new[] { "port0" };
            // Eight analog input names are produced by the helper. No AOChannels value is set
            // here, consistent with the panel list omitting analog output.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0" });
            builder.SetValue(device, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(device, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(device, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, portNames);
            var softFrontPanelAssistants = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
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
