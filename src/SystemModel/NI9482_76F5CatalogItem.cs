/*
 * Describes a relay output module as a catalog entry. Build creates the root, then sets four
 * counter output channels, ctr0 to ctr3, and digital output lines built from (0, 4) on port0. It
 * lists the counter output and digital output soft front panels. It then adds diagnostics, the C
 * Series slot connector and the FPGA internals. Every call after CreateRoot writes onto the node
 * it returns.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;

using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.SystemModelHelpers;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemManagement.Symbols;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Class to capture catalog items for Compact DAQ Relay Output module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9482_76F5CatalogItem))]
    [WithHardwareIdentifierMetadata(0x9, 0x1093, 0x76F5)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9482_76F5CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Shared by Name and by CreateRoot as the root identifier.
        /// </summary>
        private const string LocalName = "NI9482_76F5";
        /// <summary>
        /// Xml name for the <see cref="NI9482_76F5CatalogItem"/>.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var module = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesRelayOutputModule, LocalName);

            // Load the DAQmx engine with the module's channels.
            builder.SetValue(module, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // The pair (0, 4) goes with "port0", set on the next line.
            builder.SetValue(module, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((0, 4)));
            builder.SetValue(module, DAQmxSymbols.DOPorts, new string[] { "port0" });
            // One panel per output kind set above, counter and digital.
            var softPanels = new string[] { "NationalInstruments.InstrumentFramework.CounterOutput"
                                          , "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, module);
            helper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Uses the key "NI_9482" and the relay output display string given to CreateRoot.
            fpgaSdHelper.TryAddFpgaInternals(module, "NI_9482", LocalizedStrings.CSeriesRelayOutputModule);
        }
    }
}
