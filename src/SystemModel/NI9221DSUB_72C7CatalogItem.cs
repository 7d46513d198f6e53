using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemModel.ModuleTypes;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// This class is the definition of item NI9221DSUB_72C7 in the catalog.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9221DSUB_72C7CatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithHardwareIdentifierMetadata(9, 4243, 29383)] // HardwareProductType=9, VendorId=4243, ProductId=29383
    public class NI9221DSUB_72C7CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// LocalName identifies this DSUB item's element in the model namespace and is also the
        /// root's name.
        /// </summary>
        const string LocalName = "NI9221DSUB_72C7";
        /// <summary>
        /// This is the identifying <see cref="XName"/> of this class.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CompactDaqConnectorCatalogItem.ModelNamespace.NamespaceName);

        /// <summary>
        /// Method to build the header information of the catalog item NI9221DSUB_72C7.
        /// </summary>
        /// <param name="builder">Catalog item builder object</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Create the root element
            var catalogHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Every property set below attaches to this root, so it is created first.
            var root = catalogHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName);

            // Add properties to Diagnostics/Validation
            builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.AIChannels,
                CatalogItemUtilities.GetAnalogInputNames(8));
            // Soft Front Panel Support
            var supportedSoftFrontPanels = new[] {CatalogItemUtilities.AnalogInputPanel};
            // The analog input panel matches the 8 AI channels declared above.
            builder.SetValue<IEnumerable<string>>(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            //Add DAQmx diagnostic action for this module
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);
            // Connectors
            catalogHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            // Add FPGA IO, Deployment Actions, and Instrument References
            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA name drops the DSUB suffix, and the category must match the one given to
            // CreateRoot.
            fpgaSdHelper.TryAddFpgaInternals(root, "NI_9221", LocalizedStrings.CSeriesVoltageInputModule);
        }
    }
}
