/*
 * Registers one USB multifunction I/O device in the system model catalog and describes its
 * resources. The class attributes export it as an add-in-only item and attach hardware identifier,
 * detection, platform and license metadata. Build creates the device node first. It then hangs
 * name lists for analog input channels, one counter channel, and digital lines and ports on that
 * node, adds the soft front panels it supports, and finally adds diagnostic support.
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
    /// Catalog Item for NIUSB6000OEM_76B0
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6000OEM_76B0CatalogItem), AccessModifier = CatalogAccessModifier.AddInOnly)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x76B0)]
    [WithHardwareDetectionMetadata(HardwareDetection.PlatformRequired)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsRequired)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIUSB6000OEM_76B0CatalogItem : ICatalogItemExport<LowCostUSBDeviceKind>
    {
        /// <summary>
        /// Qualified name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get("NIUSB6000OEM_76B0", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <summary>
        /// Holds the same text as the local part of Name, but only this constant reaches
        /// BuildUsbDevice, so the two must be changed together or they will disagree.
        /// </summary>
        private const string LocalName = "NIUSB6000OEM_76B0";

        /// <summary>
        /// Build the hardware
        /// </summary>
        /// <param name="builder">ICatalogItemBuilder instance</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Every SetValue call below and the diagnostic step target the device returned here,
            // so this call has to come first.
            var device = builder.BuildUsbDevice(LowCostUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // A single (0, 4) pair, whose first element lines up with the one entry in portNames.
            // The same array is assigned to both digital input and digital output lines, so both
            // directions report identical line names.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 4));
            var portNames = new[] { "port0" };
            // Eight analog input names come from the shared helper. No analog output channels are
            // set for this device, which is why the panel list below has no analog output entry.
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
