/*
 * Catalogs a C Series digital module that exposes counters as well as digital lines. Build creates
 * the root process through the module helper. It sets four counter input channels, digital input
 * lines from the helper, and one digital input port. It then lists two soft front panels, one for
 * counter input and one for digital input, and adds diagnostics, a slot connector and FPGA
 * internals to the process returned by CreateRoot.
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
    [ExportItemToCatalog(typeof(NI9436_786DCatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(9, 4243, 30829)]
    [WithHardwareDetectionMetadata(HardwareDetection.Manual)]
    public class NI9436_786DCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
                
            IProcess module = highLevelHelper.CreateRoot(CompactDAQModuleKind.Name, DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesDigitalModule, LocalName, (HardwareIdentifier)null, 1);

            // The counter input channels are listed as a literal array of four names.
            builder.SetValue(module, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // GetLineNames takes the tuple (0, 8) as its single argument, so the tuple needs the
            // extra parentheses.
            builder.SetValue(module, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8)));
            // The interpolated string has no holes, so its value is exactly "port0".
            builder.SetValue(module, DAQmxSymbols.DIPorts, new[] { $"port0" });


            // Two soft front panels are listed, one for each kind of channel set above.
            var softfrontPanelItems = new[]
            {
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.DigitalInput"
            };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softfrontPanelItems);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            highLevelHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());
            var cSeriesFpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            cSeriesFpgaSdHelper.TryAddFpgaInternals(module, "NI_9436", DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CSeriesDigitalModule);

        }
        /// <summary>
        /// This line repeats the literal "NI9436_786D" instead of using LocalName. CreateRoot gets
        /// LocalName, so if you edit one string, the other stays unchanged.
        /// </summary>
        public static readonly XName Name = XName.Get("NI9436_786D", DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        private const string LocalName = "NI9436_786D";
    }
}
