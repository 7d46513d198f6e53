/*
 * Adds an add-in-only catalog item for a USB multifunction I/O device with analog input and
 * output, counter and digital resources. The attributes carry the hardware identifier, detection,
 * platform and license metadata used when the item is exported. Build makes the device node first
 * and targets it with every later call. Those calls set channel names, digital lines over three
 * ports and supported soft front panels, and diagnostic support is added last.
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
    /// Catalog Item for NIUSB6002OEM_76C5
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6002OEM_76C5CatalogItem), AccessModifier = CatalogAccessModifier.AddInOnly)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x76C5)]
    [WithHardwareDetectionMetadata(HardwareDetection.PlatformRequired)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsRequired)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIUSB6002OEM_76C5CatalogItem : ICatalogItemExport<LowCostUSBDeviceKind>
    {
        /// <summary>
        /// Qualified name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get("NIUSB6002OEM_76C5", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <summary>
        /// Repeats the local part of Name; this constant is what BuildUsbDevice gets, so the two
        /// strings must stay equal.
        /// </summary>
        private const string LocalName = "NIUSB6002OEM_76C5";

        /// <summary>
        /// Build the hardware
        /// </summary>
        /// <param name="builder">ICatalogItemBuilder instance</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Has to precede all SetValue calls and the diagnostic step, which all write to this
            // device.
            var device = builder.BuildUsbDevice(LowCostUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Three (port, count) pairs whose first elements 0 to 2 match the indices of the names
            // in portNames. The one array is reused for DILines and DOLines, giving inputs and
            // outputs identical line names.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 4), (2, 1));
            var portNames = new[] { "port0", "port1", "port2" };
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            // Setting two analog output channels here is paired with the AnalogOutput entry in the
            // panel list below.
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
