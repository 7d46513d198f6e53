using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.PlatformFramework;
using NationalInstruments.ProjectExplorer;
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Initialization class for NI9216DSUB_77F9
    /// </summary>
    [ExportItemToCatalog(typeof(NI9216DSUB_77F9CatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(9, 4243, 30713)]
    [WithHardwareDetectionMetadata(HardwareDetection.InvariantNonDetectable)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9216DSUB_77F9CatalogItem :
        ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// The identifying XName of the module this initilization code is for.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Local name of the hardware.
        /// </summary>
        private const string LocalName = "NI9216DSUB_77F9";
        
        /// <summary>
        /// Called by the catalog to construct the catalog item.
        /// </summary>
        /// <param name="builder">The catalog builder object.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The module helper is needed for the root node and the slot connector.
            var moduleBuilder = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            
        // Node definition
            var node = moduleBuilder.CreateRoot(CompactDAQModuleKind.Name,                         
                                LocalizedStrings.CSeriesTemperatureInputModule,
                                LocalName);

            // The helper generates names for 8 channels; this module lists no accessory slot even
            // though its LocalName contains DSUB.
            builder.SetValue(node, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            var interfaces = new[] { "NationalInstruments.InstrumentFramework.AnalogInput" };

            // Only the analog input soft front panel interface is listed for this module.
            builder.SetValue(node, SoftFrontPanelSymbols.SupportedSoftFrontPanels, interfaces);
            CatalogItemUtilities.AddDiagnosticSupport(builder, node);

        // Add connectors                     
            moduleBuilder.AddModuleConnector(node, new CSeriesSlotConnectorInfo());

        // FPGA targets and sd files addition
        CSeriesFpgaSdHelper cSeriesSdHelper  = new CSeriesFpgaSdHelper(builder);
        // "NI_9216" is the name passed to the FPGA step, which is separate from LocalName; keep
        // the category text the same as the one given to CreateRoot.
        cSeriesSdHelper.TryAddFpgaInternals(node, "NI_9216", LocalizedStrings.CSeriesTemperatureInputModule);
        }      
    }
}
