/*
 * Registers a C Series analog input module with four hand-listed analog input channels. Unlike the
 * temperature item, it sets no internal channels. Build gets the module helper and creates the
 * root process. It then sets the channels and the analog input soft front panel on that process,
 * and adds diagnostics, a C Series slot connector and FPGA internals, each acting on the process
 * that CreateRoot returned.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Design;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9775_78A0CatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(9, 4243, 30880)]
    [WithHardwareDetectionMetadata(HardwareDetection.Manual)] //78A0 = 30880
    public class NI9775_78A0CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
                
            IProcess module = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesAnalogInputModule, LocalName, (HardwareIdentifier)null, 1);

            // The channel names are written out here instead of being produced by
            // GetAnalogInputNames.
            builder.SetValue(module, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });

            var softfrontPanelItems = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };

            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softfrontPanelItems);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            highLevelHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());
            var cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The label matches the one given to CreateRoot, and "NI_9775" is kept apart from
            // LocalName.
            cSeriesFpgaSdHelper.TryAddFpgaInternals(module, "NI_9775", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesAnalogInputModule);

        }
        /// <summary>
        /// Name and CreateRoot both take LocalName, so the catalog name and the root's local name
        /// stay the same.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        private const string LocalName = "NI9775_78A0";
    }
}
