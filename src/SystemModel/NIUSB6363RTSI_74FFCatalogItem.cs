/*
 * Describes one USB multifunction I/O device for the catalog, exported with a private catalog
 * access modifier. Build creates a USB device node of the X Series USB device kind and then
 * attaches 32 analog input names, a fixed list of internal analog input channels, four analog
 * outputs, four input counters and those four plus freqout for output. Digital input and output
 * share one line list of 48 lines over three ports. The six soft front panels, diagnostic support
 * and a high power-up state for every line are attached last. Its port 0 is wider than on the
 * eight-line devices, so the line list and the power-up count differ from theirs.
 */
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
    using NationalInstruments.SourceModel;
    using NationalInstruments.SoftFrontPanel.SystemModel;
    using NationalInstruments.SystemManagement;
    using NationalInstruments.SystemModel;
    using System.ComponentModel.Composition;
    using System.Xml.Linq;
    using static NationalInstruments.DAQmx.SystemDesign.SystemModel.DAQmxSymbols;

    /// <summary>
    /// Catalog item for the USB-6363 RTSI
    /// </summary>
    [WithHardwareIdentifierMetadata((ushort)0x2, (ushort)0x3923, (ushort)0x74FF)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    [PackageIdentifierString(PackageIdentifierString)]
    [ExportItemToCatalog(typeof(NIUSB6363RTSI_74FFCatalogItem), AccessModifier = CatalogAccessModifier.Private)]
    [WithPlatformSupportMetadata(PlatformSupportType.AnyPlatformTarget)]
    public class NIUSB6363RTSI_74FFCatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB6363RTSI_74FF";
        /// <summary>
        /// Built from the LocalName passed to BuildUsbDevice, so the exported XName and the device
        /// node share a local name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        public void Build(ICatalogItemBuilder builder)
        {
            // Every following SetValue writes into this node, so it is created first.
            var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Port 0 has 32 lines and ports 1 and 2 have eight each, for 48 line names in total.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var portNames = new[] {"port0", "port1", "port2"};

            // Asks for 32 analog input names, four times the count used by the eight-input
            // devices.
            builder.SetValue(device, AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // The internal channel names are taken exactly as written; the four _aoN_vs_aognd
            // entries line up with the four analog outputs ao0 to ao3 set just below.
            builder.SetValue(device, AIInternalChannels, new []
            {
                "_ai0_vs_calSrcHi",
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
                "_calref_vs_calSrcHi",
            });
            // Four analog outputs here, where the eight-line devices list only ao0 and ao1.
            builder.SetValue(device, AOChannels, new []{"ao0", "ao1", "ao2", "ao3"});
            builder.SetValue(device, CIChannels, new[]{"ctr0", "ctr1", "ctr2", "ctr3"}); // ctrInternal is intentionally omitted
            builder.SetValue(device, COChannels, new[]{"ctr0", "ctr1", "ctr2", "ctr3", "freqout"});
            builder.SetValue(device, DILines, lineNames);
            builder.SetValue(device, DIPorts, portNames);
            builder.SetValue(device, DOLines, lineNames);
            builder.SetValue(device, DOPorts, portNames);

            string[] supportedSoftFrontPanels = new[]
            {
                CatalogItemUtilities.AnalogInputPanel, CatalogItemUtilities.AnalogOutputPanel, CatalogItemUtilities.CounterInputPanel, CatalogItemUtilities.CounterOutputPanel, CatalogItemUtilities.DigitalInputPanel, CatalogItemUtilities.DigitalOutputPanel,
            };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            // 48 equals 32 + 8 + 8 from the GetLineNames call; changing any port width means
            // changing this count as well.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, lineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 48));
        }
    }
}
