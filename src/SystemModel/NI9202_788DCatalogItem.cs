/*
 * Describes one CompactDAQ C Series voltage input module for the system model catalog. Build gets
 * the module helper from the builder and creates the root process. It then sets 16 analog input
 * channel names and one analog input soft front panel on that process, and adds diagnostic
 * support, a C Series slot connector and FPGA internals. Every step after CreateRoot edits the
 * process it returned, so CreateRoot has to run first.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Design;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// PartMetadata is MEF part metadata, and every catalog item in these files carries this same
    /// license identifier GUID.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9202_788DCatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(9, 4243, 30861)]
    [WithHardwareDetectionMetadata(HardwareDetection.Manual)] //788D = 30861
    public class NI9202_788DCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            IProcess module = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesVoltageInputModule, LocalName, (HardwareIdentifier)null, 1); 
            // The channel names are generated by the shared helper from the count 16 rather than
            // listed by hand.
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));

            var softfrontPanelItems = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };

            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softfrontPanelItems);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            highLevelHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());
            var cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            cSeriesFpgaSdHelper.TryAddFpgaInternals(module, "NI_9202", LocalizedStrings.CSeriesVoltageInputModule);
        }

        /// <summary>
        /// Name can read LocalName even though LocalName is declared below it, because a const is a
        /// compile-time value and is not a static field set in textual order.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        private const string LocalName = "NI9202_788D";
    }
}
