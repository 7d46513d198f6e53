/*
 * Registers a USB multifunction I/O device in the system model catalog with analog input and
 * output, counter and digital resources. Hardware identifier, detection, platform and license
 * metadata come from the class attributes. Build creates the device node first and then writes
 * every other value onto it. It sets the channel names, digital lines over three ports and the
 * soft front panels the device supports, then adds diagnostic support at the end.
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
    /// Catalog Item for NIUSB6001_76BF
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6001_76BFCatalogItem))]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x76BF)]
    [WithHardwareDetectionMetadata(HardwareDetection.PlatformRequired)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsRequired)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIUSB6001_76BFCatalogItem : ICatalogItemExport<LowCostUSBDeviceKind>
    {
        /// <summary>
        /// Qualified name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get("NIUSB6001_76BF", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <summary>
        /// Same text as the local part of Name; because BuildUsbDevice receives this constant, a
        /// rename must update both.
        /// </summary>
        private const string LocalName = "NIUSB6001_76BF";

        /// <summary>
        /// Build the hardware
        /// </summary>
        /// <param name="builder">ICatalogItemBuilder instance</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Created first because every SetValue call and the diagnostic step below need this
            // device as their target.
            var device = builder.BuildUsbDevice(LowCostUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // The pairs start with 0, 1 and 2, lining up with port0, port1 and port2 in portNames.
            // One array serves both digital input and digital output lines, so their names are
            // identical.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 4), (2, 1));
            var portNames = new[] { "port0", "port1", "port2" };
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            // The two analog output channels set here are why the panel list further down includes
            // AnalogOutput.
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
