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
    /// This class is the definition of item NI9264_72C3 in the catalog.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9264_72C3CatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithHardwareIdentifierMetadata(9, 4243, 29379)] // HardwareProductType=9, VendorId=4243, ProductId=29379
    public class NI9264_72C3CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// LocalName identifies this item's element in the model namespace and also names the root.
        /// </summary>
        const string LocalName = "NI9264_72C3";
        /// <summary>
        /// This is the identifying <see cref="XName"/> of this class.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CompactDaqConnectorCatalogItem.ModelNamespace.NamespaceName);

        /// <summary>
        /// Method to build the header information of the catalog item NI9264_72C3.
        /// </summary>
        /// <param name="builder">Catalog item builder object</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Create the root element
            var catalogHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // This root is created under the voltage output category; the FPGA call at the end
            // repeats that same category.
            var root = catalogHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageOutputModule, LocalName);

            // Add properties to Diagnostics/Validation
            builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.AOChannels,
                CatalogItemUtilities.GetAnalogOutputNames(16));
            // Soft Front Panel Support
            var supportedSoftFrontPanels = new[] {CatalogItemUtilities.AnalogOutputPanel};
            // The analog output panel matches the 16 AO channels generated just above.
            builder.SetValue<IEnumerable<string>>(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            //Add DAQmx diagnostic action for this module
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);
            // Connectors
            catalogHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            // Add FPGA IO, Deployment Actions, and Instrument References
            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The category argument must stay the same as the one passed to CreateRoot above.
            fpgaSdHelper.TryAddFpgaInternals(root, "NI_9264", LocalizedStrings.CSeriesVoltageOutputModule);
        }
    }
}
