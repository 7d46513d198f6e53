/*
 * Describes a C Series current output module for the catalog. It is the only item in these files
 * that sets output channels instead of input channels. Build creates the root process through the
 * module helper and sets eight analog output channel names and the analog output soft front panel
 * on it. It then adds diagnostics, a slot connector and FPGA internals, all on the process
 * returned by CreateRoot.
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
    [ExportItemToCatalog(typeof(NI9266_78B5CatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(9, 4243, 30901)]
    [WithHardwareDetectionMetadata(HardwareDetection.Manual)]
    public class NI9266_78B5CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
                
            IProcess module = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesCurrentOutputModule, LocalName, (HardwareIdentifier)null, 1);

            // Output channels use the AOChannels symbol and GetAnalogOutputNames, with a count of
            // 8.
            builder.SetValue(module, DAQmxSymbols.AOChannels, CatalogItemUtilities.GetAnalogOutputNames(8));

            // This array lists the analog output soft front panel, which matches the output
            // channels set above.
            var softfrontPanelItems = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogOutput",
            };

            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softfrontPanelItems);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            highLevelHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());
            var cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            cSeriesFpgaSdHelper.TryAddFpgaInternals(module, "NI_9266", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesCurrentOutputModule);

        }
        /// <summary>
        /// Name is built from the LocalName const, which is a compile-time value, so the
        /// declaration order does not matter.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        private const string LocalName = "NI9266_78B5";
    }
}
