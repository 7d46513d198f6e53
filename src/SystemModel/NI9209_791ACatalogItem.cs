/*
 * Supplies the catalog entry for a C Series voltage input module with 32 analog input channels.
 * Build gets the module helper and creates the root process. It then sets the channel names and
 * the analog input soft front panel on that process, and adds diagnostics, a C Series slot
 * connector and FPGA internals. The process returned by CreateRoot is the target of each later
 * call.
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
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9209_791ACatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(9, 4243, 31002)]
    [WithHardwareDetectionMetadata(HardwareDetection.Manual)] //791A = 31002
    public class NI9209_791ACatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            IProcess module = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesVoltageInputModule, LocalName, (HardwareIdentifier)null, 1); 
            // The count 32 is the only channel setting that differs from the 16-channel items
            // built the same way in these files.
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));

            var softfrontPanelItems = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };

            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softfrontPanelItems);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            highLevelHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());
            var cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The same localized label is reused here, and "NI_9209" is a literal kept apart from
            // LocalName.
            cSeriesFpgaSdHelper.TryAddFpgaInternals(module, "NI_9209", LocalizedStrings.CSeriesVoltageInputModule);
        }

        /// <summary>
        /// Because LocalName is a const, it is already set when this static initializer runs, even
        /// though it is declared after Name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        private const string LocalName = "NI9209_791A";
    }
}
