/*
 * Describes one USB multifunction I/O device for the catalog. Build makes a USB device node of the
 * X Series USB device kind and sets its analog input, analog output, counter and digital channel
 * names, its six soft front panels, diagnostic support and high digital power-up states. No access
 * modifier is given on export, unlike the private RTSI variant that shares this layout. The
 * digital settings all reuse one 24-entry line list and one three-entry port list.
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
    using static DAQmxSymbols;

    /// <summary>
    /// Catalog item for the USB-635664MS
    /// </summary>
    [WithHardwareIdentifierMetadata((ushort)0x2, (ushort)0x3923, (ushort)0x7563)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    [ExportItemToCatalog(typeof(NIUSB635664MS_7563CatalogItem))]
    [PackageIdentifierString(PackageIdentifierString)]
    [WithPlatformSupportMetadata(PlatformSupportType.AnyPlatformTarget)]
    public class NIUSB635664MS_7563CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB635664MS_7563";
        /// <summary>
        /// Formed from the LocalName that also names the node built in Build, so both carry one
        /// local name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        public void Build(ICatalogItemBuilder builder)
        {
            // All SetValue calls below write to this node, so it is built before them.
            var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Three eight-line ports, 24 line names in total, shared by the input, output and
            // power-up settings.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var portNames = new[] {"port0", "port1", "port2"};

            builder.SetValue(device, AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue(device, AOChannels, new[] {"ao0", "ao1"});
            builder.SetValue(device, CIChannels, new[] {"ctr0", "ctr1", "ctr2", "ctr3"}); // ctrInternal is intentionally omitted
            builder.SetValue(device, COChannels, new[] {"ctr0", "ctr1", "ctr2", "ctr3", "freqout"});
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
            // The 24 states equal 8 + 8 + 8 lines from GetLineNames; update this count whenever a
            // port's line count changes.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, lineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
        }
    }
}
