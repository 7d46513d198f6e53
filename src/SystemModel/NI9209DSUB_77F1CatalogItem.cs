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
    /// Initialization class for NI9209DSUB_77F1
    /// </summary>
    [ExportItemToCatalog(typeof(NI9209DSUB_77F1CatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(9, 4243, 30705)]
    [WithHardwareDetectionMetadata(HardwareDetection.InvariantNonDetectable)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9209DSUB_77F1CatalogItem :
        ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// The identifying XName of the module this initilization code is for.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Local name of the hardware.
        /// </summary>
        private const string LocalName = "NI9209DSUB_77F1";
        
        /// <summary>
        /// Called by the catalog to construct the catalog item.
        /// </summary>
        /// <param name="builder">The catalog builder object.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The module helper is needed for the root node and the slot connector.
            var moduleBuilder = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // This direct cast throws InvalidCastException if the helper does not also implement
            // IAccessoryConnectorHighLevelHelper, so the accessory slot below depends on that.
            var connectorbuilder = (IAccessoryConnectorHighLevelHelper)moduleBuilder;

        // Node definition
            var node = moduleBuilder.CreateRoot(CompactDAQModuleKind.Name,                         
                                LocalizedStrings.CSeriesVoltageInputModule,
                                LocalName);

            // The helper generates 32 channel names here instead of a literal list; edit the count
            // to change the channel set.
            builder.SetValue(node, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));

            var interfaces = new[] { "NationalInstruments.InstrumentFramework.AnalogInput" };

            // Only the analog input soft front panel interface is listed for this module.
            builder.SetValue(node, SoftFrontPanelSymbols.SupportedSoftFrontPanels, interfaces);

            CatalogItemUtilities.AddDiagnosticSupport(builder, node);

        // Add physical TB connectors
            connectorbuilder.AddAccessorySlot(node, "Connector0", 0, new[] { "37-Pin TB" }, LocalizedStrings.Connector0);

        // Add module connectors                     
            moduleBuilder.AddModuleConnector(node, new CSeriesSlotConnectorInfo());

        // FPGA targets and sd files addition
        CSeriesFpgaSdHelper cSeriesSdHelper  = new CSeriesFpgaSdHelper(builder);
        // "NI_9209" is the name passed to the FPGA step, which is separate from LocalName; keep
        // the category text the same as the one given to CreateRoot.
        cSeriesSdHelper.TryAddFpgaInternals(node, "NI_9209", LocalizedStrings.CSeriesVoltageInputModule);
        }      
    }
}
