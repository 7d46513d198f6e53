/*
 * Registers an internally scoped catalog entry for a USB multifunction I/O device of the XSeries
 * USB device kind, with the same license, detection and platform metadata as the other device
 * items here. Build creates the device node first, since every later call attaches values to it.
 * It then sets eight analog inputs, two analog outputs, four counters with freqout added for
 * output, and three 8-line digital ports for both directions. Last come six soft front panels,
 * diagnostic support and all-high power-up states.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [PartMetadata("LicenseIdentifier", NIDigitalDevicePluginSymbols.LicenseIdentifierValue)]
    [ExportItemToCatalog(typeof(NIUSB635632MSRTSIOEM_75E1CatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(ProductFamilies.Daqmx, 0x3923, 0x75E1)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    [WithPlatformSupportMetadata(PlatformSupportType.FullySupported)]
    public class NIUSB635632MSRTSIOEM_75E1CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        /// <summary>
        /// The suffix repeats the second hex identifier in the hardware identifier attribute.
        /// </summary>
        private const string LocalName = "NIUSB635632MSRTSIOEM_75E1";

        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildUsbDevice(
                 XSeriesUSBDeviceKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName);

            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var digitalPortNames = new[] { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            builder.SetValue(device, DAQmxSymbols.DILines, digitalLineNames);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortNames);
            builder.SetValue(device, DAQmxSymbols.DOLines, digitalLineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPortNames);

            // Lists one soft front panel for each channel type set above: analog, counter and
            // digital, each for input and output.
            string[] supportedSoftFrontPanels = new[]
            {
                DAQmxSymbols.AnalogInputName,
                DAQmxSymbols.AnalogOutputName,
                DAQmxSymbols.CounterInputName,
                DAQmxSymbols.CounterOutputName,
                DAQmxSymbols.DigitalInputName,
                DAQmxSymbols.DigitalOutputName,
            };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            builder.AddDiagnosticSupport(device);
            // The 24 high power-up states pair with the 24 lines built from the three 8-line ports
            // above, so this count must track the port widths.
            builder.SetDigitalPowerUpStates(device, digitalLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
        }
    }
}
