/*
 * Defines an add-in-only catalog entry for a USB multifunction I/O device with analog input,
 * analog output, counter and digital resources. The attributes supply hardware identifier,
 * detection, platform and license metadata for the export. Build creates the device node first and
 * attaches every later value to it. Those values are channel names, digital lines grouped over
 * three ports, and the supported soft front panels, with diagnostic support added last.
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
    /// Catalog Item for NIUSB6001OEM_76C0
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6001OEM_76C0CatalogItem), AccessModifier = CatalogAccessModifier.AddInOnly)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x76C0)]
    [WithHardwareDetectionMetadata(HardwareDetection.PlatformRequired)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsRequired)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIUSB6001OEM_76C0CatalogItem : ICatalogItemExport<LowCostUSBDeviceKind>
    {
        /// <summary>
        /// Qualified name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get("NIUSB6001OEM_76C0", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <summary>
        /// Equal to the local part of Name and passed to BuildUsbDevice, so both strings must be
        /// kept identical when renamed.
        /// </summary>
        private const string LocalName = "NIUSB6001OEM_76C0";

        /// <summary>
        /// Build the hardware
        /// </summary>
        /// <param name="builder">ICatalogItemBuilder instance</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Must run before the SetValue calls, since each of them and the diagnostic step
            // operate on this device.
            var device = builder.BuildUsbDevice(LowCostUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Three (port, count) pairs whose first elements 0, 1 and 2 line up with the three
            // names in portNames. The resulting array is shared by DILines and DOLines, so input
            // and output expose the same lines.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 4), (2, 1));
            var portNames = new[] { "port0", "port1", "port2" };
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            // Two analog output channels are set here, and the panel list below includes an
            // AnalogOutput entry to match.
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
