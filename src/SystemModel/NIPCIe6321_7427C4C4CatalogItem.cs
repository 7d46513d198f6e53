/*
 * Build describes one PCIe multifunction device to a catalog builder. It gets a module helper from
 * the builder, creates a root module of the X Series PCIe kind, and then writes each capability
 * onto that module through builder.SetValue and the helper. The digital line names are derived
 * once from per-port line counts and reused for input lines, output lines and the power-up states.
 * The same port name array serves both directions. Every later step works on the module returned
 * by CreateRoot, so that call has to come first.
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
    /// Base catalog item for NI PCIe-6321 UniqueTag=7427,C4,C4
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCIe6321_7427C4C4CatalogItem)), WithHardwareIdentifierMetadata(0x1, 0x1093, 0x7427C4C4, 0x7427), WithHardwareDetectionMetadata(HardwareDetection.Unknown)]
    public class NIPCIe6321_7427C4C4CatalogItem : ICatalogItemExport<XSeriesPCIeModuleKind>
    {
        /// <summary>
        /// The qualified name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// LocalName is a constant, so the static Name field above can read it during
        /// initialization even though it is declared after Name.
        /// </summary>
        private const string LocalName = "NIPCIe6321_7427C4C4";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The returned root module is the target of every later SetValue, AddAccessorySlot and
            // AddModuleConnector call in this method.
            var module = moduleHelper.CreateRoot(XSeriesPCIeModuleKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName, null, 1);

            // Each pair gives a port number and how many lines it has, so three ports of 8 lines
            // give 24 lines in total.
            var linesWithRanges = new[]
            {
                (0, 8),
                (1, 8),
                (2, 8),
            };

            var lineNames = CatalogItemUtilities.GetLineNames(linesWithRanges);

            var portNames = new[]
            {
                "port0",
                "port1",
                "port2",
            };

            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new[]
            {
                    "_ai0_vs_calSrcHi",
                    "_ai8_vs_calSrcHi",
                    "_aignd_vs_aignd",
                    "_aignd_vs_aisense",
                    "_aignd_vs_calSrcHi",
                    "_ao0_vs_aognd",
                    "_ao1_vs_aognd",
                    "_boardTempSensor_vs_aignd",
                    "_calSrcHi_vs_aignd",
                    "_calSrcHi_vs_calSrcHi",
                    "_calSrcMid_vs_aignd",
                    "_calref_vs_aignd",
                    "_calref_vs_calSrcHi"
            });
            builder.SetValue(module, DAQmxSymbols.AOChannels, new[]
            {
                "ao0",
                "ao1"
            });
            builder.SetValue(module, DAQmxSymbols.CIChannels, new[]
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3"
            });
            // The output counters repeat the four input counter names and add freqout, so output
            // has one more counter channel than input.
            builder.SetValue(module, DAQmxSymbols.COChannels, new[]
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3",
                "freqout"
            });
            // Input and output share lineNames and portNames, so a change to the ranges or port
            // list above changes both directions together.
            builder.SetValue(module, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DOPorts, portNames);

            // Add SFP support.
            var sfpsSupported = new[]
            {
                CatalogItemUtilities.AnalogInputPanel,
                CatalogItemUtilities.AnalogOutputPanel,
                CatalogItemUtilities.CounterInputPanel,
                CatalogItemUtilities.CounterOutputPanel,
                CatalogItemUtilities.DigitalInputPanel,
                CatalogItemUtilities.DigitalOutputPanel
            };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, sfpsSupported);

            // add the diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
            // set digital power up state
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
            // Add accessory slots
            moduleHelper.AddAccessorySlot(module,
                    "Connector0",
                    0,
                    new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" },
                    LocalizedStrings.Connector0);
            // Add the vertical module.
            moduleHelper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
        }
    }
}
