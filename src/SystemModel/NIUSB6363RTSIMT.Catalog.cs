/*
 * Registers an internally scoped catalog entry for a larger USB multifunction I/O device of the
 * XSeries USB device kind. Build fetches the device high-level helper and creates the device node.
 * It then sets 32 analog inputs, a fixed set of internal analog input channels, four analog
 * outputs and four counters, plus digital ports where port0 has 32 lines. Next it adds soft front
 * panels, diagnostic support and all-high power-up states. It ends by using the helper to add two
 * accessory slots that share one list of connector types.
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
    [ExportItemToCatalog(typeof(NIUSB6363RTSIMT_75E2CatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(ProductFamilies.Daqmx, 0x3923, 0x75E2)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    [WithPlatformSupportMetadata(PlatformSupportType.FullySupported)]
    public class NIUSB6363RTSIMT_75E2CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        /// <summary>
        /// The suffix repeats the second hex identifier in the hardware identifier attribute above.
        /// </summary>
        private const string LocalName = "NIUSB6363RTSIMT_75E2";

        public void Build(ICatalogItemBuilder builder)
        {
            // Taken from the same builder that creates the device, and used only at the end of
            // Build to add the accessory slots.
            var highLevelHelper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();

            var device = builder.BuildUsbDevice(
                 XSeriesUSBDeviceKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName);

            // port0 has 32 lines while port1 and port2 have 8 each, 48 lines in all, against 24 on
            // the smaller devices in this folder.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var digitalPortNames = new[] { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Only this item in the document sets internal analog input channels. The names are
            // literal strings, so a typo would not be caught at compile time.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[] { "_ai0_vs_calSrcHi",
                                                                              "_ai8_vs_calSrcHi",
                                                                              "_aignd_vs_aignd",
                                                                              "_aignd_vs_aisense",
                                                                              "_aignd_vs_aisense2",
                                                                              "_aignd_vs_calSrcHi",
                                                                              "_ao0_vs_aognd",
                                                                              "_ao1_vs_aognd",
                                                                              "_ao2_vs_aognd",
                                                                              "_ao3_vs_aognd",
                                                                              "_boardTempSensor_vs_aignd",
                                                                              "_calSrcHi_vs_aignd",
                                                                              "_calSrcHi_vs_calSrcHi",
                                                                              "_calSrcLo_vs_aignd",
                                                                              "_calSrcMid_vs_aignd",
                                                                              "_calref_vs_aignd",
                                                                              "_calref_vs_calSrcHi"});
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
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
            // 48 high states match the 32 + 8 + 8 lines, so this count must change with the port
            // widths in the line spec.
            builder.SetDigitalPowerUpStates(device, digitalLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 48));

            // One array of connector types serves both slots, so both connectors accept the same
            // four accessory types.
            var connectorTypes = new string[]
            {
                "68-Pin TB",
                "68-Pin SC",
                "Base 68-Pin BNC",
                "Extended 68-Pin BNC"
            };
            // Slot names and indexes run Connector0 with 0 and Connector1 with 1, each paired with
            // its own localized label.
            highLevelHelper.AddAccessorySlot(device, "Connector0", 0, connectorTypes, LocalizedStrings.Connector0);
            highLevelHelper.AddAccessorySlot(device, "Connector1", 1, connectorTypes, LocalizedStrings.Connector1);
        }
    }
}
