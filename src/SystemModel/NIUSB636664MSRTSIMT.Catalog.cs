/*
 * Registers an internally scoped catalog entry for a USB multifunction I/O device of the XSeries
 * USB device kind. Build gets the device high-level helper and creates the device node. It sets
 * eight analog inputs, two analog outputs, four counters with freqout added for output, and three
 * 8-line digital ports for both directions. It then adds soft front panels, diagnostic support and
 * all-high power-up states. Last, it uses the helper to add a single accessory slot.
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
    [ExportItemToCatalog(typeof(NIUSB636664MSRTSIMT_75E3CatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(ProductFamilies.Daqmx, 0x3923, 0x75E3)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    [WithPlatformSupportMetadata(PlatformSupportType.FullySupported)]
    public class NIUSB636664MSRTSIMT_75E3CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        /// <summary>
        /// The suffix repeats the second hex identifier in the hardware identifier attribute above.
        /// </summary>
        private const string LocalName = "NIUSB636664MSRTSIMT_75E3";

        public void Build(ICatalogItemBuilder builder)
        {
            // Used only for the accessory slot added at the end of Build.
            var highLevelHelper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();

            var device = builder.BuildUsbDevice(
                 XSeriesUSBDeviceKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName);

            // The same line and port arrays are passed for input and output, so both directions
            // list identical names.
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
            // 24 high states match the 8 + 8 + 8 lines from the line spec above, so the count must
            // change if a port width does.
            builder.SetDigitalPowerUpStates(device, digitalLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));

            // Same four connector types as the two-connector item above, but this device gets only
            // Connector0 at index 0.
            var connectorTypes = new[]
            {
                "68-Pin TB",
                "68-Pin SC",
                "Base 68-Pin BNC",
                "Extended 68-Pin BNC"
            };
            highLevelHelper.AddAccessorySlot(device, "Connector0", 0, connectorTypes, LocalizedStrings.Connector0);
        }
    }
}
