/*
 * Registers a C Series temperature input module in the catalog. Unlike the other input items, it
 * lists its four analog input channels by hand and also sets three internal channel names. Build
 * gets the module helper and creates the root process. It then fills in the channels and the
 * analog input soft front panel on that process, and adds diagnostics, a slot connector and FPGA
 * internals in the same order as the other items.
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
    [ExportItemToCatalog(typeof(NI9210miniTC_78B2CatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(9, 4243, 30898)]
    [WithHardwareDetectionMetadata(HardwareDetection.Manual)]//78B2 = 30898
    public class NI9210miniTC_78B2CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
                
            IProcess module = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesTemperatureInputModule, LocalName, (HardwareIdentifier)null, 1);

            // The user-facing channels are given as a literal array rather than through
            // GetAnalogInputNames.
            builder.SetValue(module, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });
            // The internal channels go under a separate symbol, AIInternalChannels, so they stay
            // out of the AIChannels list set just above.
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new[] { "_aignd_vs_aignd", "_calref_vs_aignd", "_cjtemp" });

            var softfrontPanelItems = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };

            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softfrontPanelItems);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            highLevelHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());
            var cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // This call names LocalizedStrings through its full namespace, which is the same form
            // used for the root label above.
            cSeriesFpgaSdHelper.TryAddFpgaInternals(module, "NI_9210", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesTemperatureInputModule);

        }
        /// <summary>
        /// LocalName here includes "miniTC", which the FPGA name "NI_9210" does not.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        private const string LocalName = "NI9210miniTC_78B2";
    }
}
