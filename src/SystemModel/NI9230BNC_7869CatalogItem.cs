using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.PlatformFramework;
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Initialization class for NI9230BNC_7869
    /// </summary>
    [ExportItemToCatalog(typeof(NI9230BNC_7869CatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(9, 4243, 30825)]
    [WithHardwareDetectionMetadata(HardwareDetection.InvariantNonDetectable)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9230BNC_7869CatalogItem :
        ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// The identifying XName of the module this initilization code is for.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Local name of the hardware.
        /// </summary>
        private const string LocalName = "NI9230BNC_7869";
        
        /// <summary>
        /// Called by the catalog to construct the catalog item.
        /// </summary>
        /// <param name="builder">The catalog builder object.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The module helper is needed for the root node and the slot connector.
            var moduleBuilder = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // Every later call takes this node, so it must be created first; the category text is
            // also passed to the FPGA step.
            var node = moduleBuilder.CreateRoot(CompactDAQModuleKind.Name,                         
                                LocalizedStrings.CSeriesSoundAndVibrationInputModule,
                                LocalName);

            // Three channels, listed literally as ai0 to ai2; changing this list changes the
            // channels the catalog offers for this module.
            builder.SetValue(node, DAQmxSymbols.AIChannels, new[] {"ai0", "ai1", "ai2"});

            var interfaces = new[] { "NationalInstruments.InstrumentFramework.AnalogInput" };

            // Only the analog input soft front panel interface is listed for this module.
            builder.SetValue(node, SoftFrontPanelSymbols.SupportedSoftFrontPanels, interfaces);
            CatalogItemUtilities.AddDiagnosticSupport(builder, node);

        // Add connectors                     
            moduleBuilder.AddModuleConnector(node, new CSeriesSlotConnectorInfo());

        // FPGA targets and sd files addition

        CSeriesFpgaSdHelper cSeriesSdHelper  = new CSeriesFpgaSdHelper(builder);
        // "NI_9230" is the name passed to the FPGA step, which is separate from LocalName; keep
        // the category text the same as the one given to CreateRoot.
        cSeriesSdHelper.TryAddFpgaInternals(node, "NI_9230", LocalizedStrings.CSeriesSoundAndVibrationInputModule);
        }      
    }
}
