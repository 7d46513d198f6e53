/*
 * Build describes a digital-only PCIe device. It creates a root module of the digital I/O PCIe
 * kind and attaches only digital lines and ports, the two digital soft front panels, diagnostics,
 * per-line power-up and pull-up/pull-down states, and a desktop slot connector. Twelve 8-line
 * ports produce the line names, which are reused for input, output and both per-line state arrays.
 * No analog or counter channels and no accessory slots are added.
 */
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Base catalog item for NI PCIe-6509 UniqueTag=7326,C4,C4
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCIe6509_7326C4C4CatalogItem)), WithHardwareIdentifierMetadata(0x1, 0x1093, 0x7326C4C4, 0x7326), WithHardwareDetectionMetadata(HardwareDetection.Unknown)]
    public class NIPCIe6509_7326C4C4CatalogItem : ICatalogItemExport<DigitalIOPCIeModuleKind>
    {
        /// <summary>
        /// The qualified name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// As a constant, LocalName is available to Name's initializer above.
        /// </summary>
        private const string LocalName = "NIPCIe6509_7326C4C4";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var module = moduleHelper.CreateRoot(DigitalIOPCIeModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName, null, 1);

            var linesWithRanges = new[]
            {
                (0, 8),
                (1, 8),
                (2, 8),
                (3, 8),
                (4, 8),
                (5, 8),
                (6, 8),
                (7, 8),
                (8, 8),
                (9, 8),
                (10, 8),
                (11, 8)
            };

            var lineNames = CatalogItemUtilities.GetLineNames(linesWithRanges);

            // The first 12 slots are handed to FillPortNames with a count of 12, and the last
            // three hold the wider port names set below, so the length 15 is 12 + 3.
            var portNames = new string[15];
            CatalogItemUtilities.FillPortNames(portNames, 12);
            portNames[12] = "port0_32";
            portNames[13] = "port4_32";
            portNames[14] = "port8_32";

            builder.SetValue(module, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DOPorts, portNames);

            // Add SFP support.
            var sfpsSupported = new[]
            {
                CatalogItemUtilities.DigitalInputPanel,
                CatalogItemUtilities.DigitalOutputPanel
            };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, sfpsSupported);

            // add the diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            // set digital power up state
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 96));
            // set digital pull up pull down states
            CatalogItemUtilities.SetDigitalPullUpPullDownStates(builder, module, lineNames, CatalogItemUtilities.CreateArray(DigitalPullUpPullDownEnum.PullDown, 96));
            // add the vertical module.
            moduleHelper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
        }
    }
}
