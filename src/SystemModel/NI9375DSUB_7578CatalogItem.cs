/*
 * Describes a digital module with both input and output as a catalog entry. Build creates the root
 * node and sets digital input lines and port0 from the pair (0, 16), then digital output lines and
 * port1 from (1, 16). It lists the digital input and output soft front panels. Last, it adds
 * diagnostics, an accessory slot, the C Series slot connector and the FPGA internals.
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
    /// Class to capture catalog items for Compact DAQ DI module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9375DSUB_7578CatalogItem))]
    [WithHardwareIdentifierMetadata(0x9, 0x1093, 0x7578)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9375DSUB_7578CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Drives both Name and the identifier passed to CreateRoot.
        /// </summary>
        private const string LocalName = "NI9375DSUB_7578";
        /// <summary>
        /// Xml name for the <see cref="NI9375DSUB_7578CatalogItem"/>.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var module = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName);

            // Load the DAQmx engine with the module's channels.
            builder.SetValue(module, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 16)));
            // The input port name goes with the (0, 16) line pair above, and port1 goes with the
            // (1, 16) pair below, so change each pair together.
            builder.SetValue(module, DAQmxSymbols.DIPorts, new string[] { "port0" });
            builder.SetValue(module, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((1, 16)));
            builder.SetValue(module, DAQmxSymbols.DOPorts, new string[] { "port1" });
            // Two panels are listed, one for each direction set above.
            var softPanels = new string[] { "NationalInstruments.InstrumentFramework.DigitalInput"
                                          , "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, module);
            // Adds an accessory slot named "Connector0" at index 0 that accepts "37-Pin TB",
            // labelled with a localized string; it is added before the module connector.
            helper.AddAccessorySlot(module, "Connector0", 0, new string[] { "37-Pin TB" }, LocalizedStrings.Connector0);
            helper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Uses the key "NI_9375" and the digital display string given at root creation.
            fpgaSdHelper.TryAddFpgaInternals(module, "NI_9375", LocalizedStrings.CSeriesDigitalModule);
        }
    }
}
