/*
 * Registers a catalog entry for one USB multifunction I/O device of the XSeries USB device kind.
 * Attributes tag it with a license identifier, a hardware identifier pair, automatic detection and
 * full platform support. When the catalog calls Build, it creates the device node with the
 * builder. It then sets the analog, counter and digital channel lists, the soft front panels it
 * offers, diagnostic support and digital power-up states, all on that same node.
 */
using System.Xml.Linq;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [PartMetadata("LicenseIdentifier", NIDigitalDevicePluginSymbols.LicenseIdentifierValue)]
    [ExportItemToCatalog(typeof(NIUSB6346_7625CatalogItem))]
    [WithHardwareIdentifierMetadata(ProductFamilies.Daqmx, 0x3923, 0x7625)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    [WithPlatformSupportMetadata(PlatformSupportType.FullySupported)]
    public class NIUSB6346_7625CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Name is built from LocalName, which is a const, so it can be read here before its
        /// declaration. A static readonly field declared later would still be null at this point.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        private const string LocalName = "NIUSB6346_7625";

        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName);

            // Three ports of 8 lines each, 24 lines in all. The same list feeds digital input,
            // digital output and the power-up states below.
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
            // The 24 power-up states pair with the 8 + 8 + 8 lines above, so changing a port width
            // means changing this count.
            builder.SetDigitalPowerUpStates(device, digitalLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
        }
    }
}
