/*
 * Registers a synchronization module, which uses CompactDAQSyncModuleKind both as the export's
 * type argument and as the kind given to CreateRoot, so the two must match. Unlike the input and
 * output modules, Build sets no channel, line or port values and lists no soft front panels. After
 * creating the root, it only adds diagnostics, the C Series slot connector and the FPGA internals.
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
    /// Class to capture catalog items for Compact DAQ synch cards.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9469_75EBCatalogItem))]
    [WithHardwareIdentifierMetadata(0x9, 0x1093, 0x75EB)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9469_75EBCatalogItem : ICatalogItemExport<CompactDAQSyncModuleKind>
    {
        /// <summary>
        /// Forms the XML local name and the root identifier.
        /// </summary>
        private const string LocalName = "NI9469_75EB";
        /// <summary>
        /// Xml name for the <see cref="NI9469_75EBCatalogItem"/>.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The kind here must stay CompactDAQSyncModuleKind to agree with the interface's type
            // argument.
            var module = helper.CreateRoot(CompactDAQSyncModuleKind.Name, LocalizedStrings.CSeriesSynchronizationModule, LocalName);

            CatalogItemUtilities.AddDiagnosticSupport(builder, module);
            helper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Keyed by "NI_9469", with the synchronization display string used at root creation.
            fpgaSdHelper.TryAddFpgaInternals(module, "NI_9469", LocalizedStrings.CSeriesSynchronizationModule);
        }
    }
}
