using System.Xml.Linq;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Defines a catalog item containing predefined module creation logic for the 'NIPCIe6363_7435C4C4' module.
    /// </summary>
    [WithHardwareIdentifierMetadata(1, 4243, 1949680836, 29749)]
    [WithHardwareDetectionMetadata(HardwareDetection.Required)]
    [ExportItemToCatalog(typeof(NIPCIe6363_7435C4C4CatalogItem))]
    public class NIPCIe6363_7435C4C4CatalogItem : ICatalogItemExport<XSeriesPCIeModuleKind>
    {
        /// <summary>
        /// Specifies the local name of the catalog item.
        /// </summary>
        private const string LocalName = "NIPCIe6363_7435C4C4";

        /// <summary>
        /// The XML name for the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        
        /// <summary>
        /// Build is called when a new instance of the catalog item is asked for by the search engine.
        /// From this method, the instance is defined with the ICatalogItemBuilder API.
        /// All built instances are placed into the namespace in which the catalog was registered.
        /// </summary>
        /// <remarks>
        /// Catalog items are pre-defined objects that are exported to the Desktop Extensibility framework,
        /// To learn more about authoring your own catalog items, consult the SourceModel Framework Help.
        /// </remarks>
        /// <param name="builder">The ICatalogItemBuilder to construct the catalog item.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHighLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var multiFunctionIORoot = moduleHighLevelHelper.CreateRoot(XSeriesPCIeModuleKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
            // The line counts are 32 + 8 + 8 = 48. That total must match the length passed to
            // CreateArray for the power-up states, so change both together.
            var dioLines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            // Three ports are listed, one per group in dioLines. The first group is 32 lines wide,
            // not 8.
            var ports = new[] { "port0", "port1", "port2" };

            // This card has 32 analog input channels, twice the count of the sixteen-channel card.
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // This internal list adds _aignd_vs_aisense2 and outputs ao2 and ao3 beyond the
            // smaller card's list. Keep it aligned with the output and input channel counts.
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.AIInternalChannels, new[] 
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
            // Four analog output channels are listed. Each has a matching _aoN_vs_aognd internal
            // entry above.
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.AOChannels, new[] 
                {
                    "ao0",
                    "ao1",
                    "ao2",
                    "ao3",
                });
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.CIChannels, new[] 
                {
                    "ctr0",
                    "ctr1",
                    "ctr2",
                    "ctr3",
                });
            // freqout is listed only for counter output, not for counter input.
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.COChannels, new []
                {
                    "ctr0",
                    "ctr1",
                    "ctr2",
                    "ctr3",
                    "freqout",
                });
            // Input and output share the same line and port arrays, so all 48 lines are declared
            // bidirectional.
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.DILines, dioLines);
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.DOLines, dioLines);
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.DOPorts, ports);

            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // The panel set is identical to the sixteen-channel card's, since both expose all six
            // I/O kinds.
            builder.SetValue(multiFunctionIORoot, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            // Diagnostics are enabled with true here.
            CatalogItemUtilities.AddDiagnosticSupport(builder, multiFunctionIORoot, true);

            // Default all digital lines to be tri-state'd.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, multiFunctionIORoot, dioLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // One accessory list is shared by both connector slots, so any of the four types can
            // go on either.
            var connectors = new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };
            
            //Add a external module accessor to NIPCIe6363_7435C4C4 module usually this is done in the hardware creation UI
            moduleHighLevelHelper.AddAccessorySlot(multiFunctionIORoot, "Connector0", 0,
                connectors, LocalizedStrings.Connector0);
            // A second accessory slot at index 1 follows Connector0. The name, index and localized
            // label must stay paired, because 0 and 1 identify the slots.
            moduleHighLevelHelper.AddAccessorySlot(multiFunctionIORoot, "Connector1", 1,
                connectors, LocalizedStrings.Connector1);

            //Add Desktop slot connectors to NIPCIe6363_7435C4C4 module.
            moduleHighLevelHelper.AddModuleConnector(multiFunctionIORoot, new DesktopSlotConnectorInfo());
        }
    }
}
