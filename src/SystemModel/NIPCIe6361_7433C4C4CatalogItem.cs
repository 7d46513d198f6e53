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
    /// Defines a catalog item containing predefined module creation logic for the 'NIPCIe6361_7433C4C4' module.
    /// </summary>
    [WithHardwareIdentifierMetadata(1, 4243, 1949549764, 29747)]
    [WithHardwareDetectionMetadata(HardwareDetection.Required)]
    [ExportItemToCatalog(typeof(NIPCIe6361_7433C4C4CatalogItem))]
    public class NIPCIe6361_7433C4C4CatalogItem : ICatalogItemExport<XSeriesPCIeModuleKind>
    {
        /// <summary>
        /// Specifies the local name of the catalog item.
        /// </summary>
        private const string LocalName = "NIPCIe6361_7433C4C4";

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
            // The line counts are 8 + 8 + 8 = 24. That total must match the length passed to
            // CreateArray for the power-up states below, so change both together.
            var dioLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // This port list has one entry per group in dioLines. Keep it in step with those
            // groups.
            var ports = new[] { "port0", "port1", "port2" };

            // Sixteen analog input channels are set by count rather than as a literal list. The
            // internal calibration channels are set separately on the next call.
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // These internal channel names are passed through as written. A typo here is not
            // caught at build time, only where the name is later resolved.
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.AIInternalChannels, new[] 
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
                    "_calSrcLo_vs_aignd",
                    "_calSrcMid_vs_aignd",
                    "_calref_vs_aignd",
                    "_calref_vs_calSrcHi",
                });
            // Two analog output channels are listed. The internal names _ao0_vs_aognd and
            // _ao1_vs_aognd above cover each of them, so add an internal entry here when adding an
            // output.
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.AOChannels, new[] 
                {
                    "ao0",
                    "ao1",
                });
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.CIChannels, new[] 
                {
                    "ctr0",
                    "ctr1",
                    "ctr2",
                    "ctr3",
                });
            // Counter output has one more entry than counter input, freqout, which is listed only
            // as an output.
            builder.SetValue(multiFunctionIORoot, DAQmxSymbols.COChannels, new []
                {
                    "ctr0",
                    "ctr1",
                    "ctr2",
                    "ctr3",
                    "freqout",
                });
            // The same line and port arrays serve both input and output, so every digital line is
            // declared bidirectional.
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
            // The panel list covers analog in and out, counter in and out, and digital in and out,
            // matching the channel kinds set above.
            builder.SetValue(multiFunctionIORoot, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            // The final argument here is true, while the counter card passes false.
            CatalogItemUtilities.AddDiagnosticSupport(builder, multiFunctionIORoot, true);

            // Default all digital lines to be tri-state'd.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, multiFunctionIORoot, dioLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // These four accessory types are offered for the single connector slot, numbered 0.
            var connectors = new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };
            
            //Add a external module accessory to NIPCIe6361_7433C4C4 module usually this is done in the hardware creation UI
            moduleHighLevelHelper.AddAccessorySlot(multiFunctionIORoot, "Connector0", 0,
                connectors, LocalizedStrings.Connector0);

            //Add Desktop slot connectors to NIPCIe6361_7433C4C4 module.
            moduleHighLevelHelper.AddModuleConnector(multiFunctionIORoot, new DesktopSlotConnectorInfo());
        }
    }
}
