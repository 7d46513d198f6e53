/*
 * Adds a CompactDAQ C Series analog input module to the system model catalog. Build takes the
 * module helper from the builder and creates the root process. It sets 16 analog input channel
 * names and the analog input soft front panel on that process, then adds diagnostics, a slot
 * connector and FPGA internals. All of the later calls take the process that CreateRoot returns.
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
    [ExportItemToCatalog(typeof(NI9208_7919CatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(9, 4243, 31001)]
    [WithHardwareDetectionMetadata(HardwareDetection.Manual)] //7919 =31001
    public class NI9208_7919CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // The label passed here is the same resource that TryAddFpgaInternals gets at the end,
            // so using a different label means editing both calls.
            IProcess module = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesAnalogInputModule, LocalName, (HardwareIdentifier)null, 1); 
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));

            var softfrontPanelItems = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };

            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softfrontPanelItems);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            highLevelHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());
            var cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA name "NI_9208" is a separate literal from LocalName and has no hex suffix,
            // so renaming the item does not change it.
            cSeriesFpgaSdHelper.TryAddFpgaInternals(module, "NI_9208", LocalizedStrings.CSeriesAnalogInputModule);
        }

        /// <summary>
        /// Name is built from the LocalName const, so the catalog name and the local name given to
        /// CreateRoot cannot drift apart.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        private const string LocalName = "NI9208_7919";
    }
}
