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
    /// This class is the definition of item NI9265_72C4 in the catalog.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9265_72C4CatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithHardwareIdentifierMetadata(9, 4243, 29380)] // HardwareProductType=9, VendorId=4243, ProductId=29380
    public class NI9265_72C4CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// LocalName identifies this item's element in the model namespace and is also passed to
        /// CreateRoot.
        /// </summary>
        const string LocalName = "NI9265_72C4";
        /// <summary>
        /// This is the identifying <see cref="XName"/> of this class.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CompactDaqConnectorCatalogItem.ModelNamespace.NamespaceName);

        /// <summary>
        /// Method to build the header information of the catalog item NI9265_72C4.
        /// </summary>
        /// <param name="builder">Catalog item builder object</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Create the root element
            var catalogHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // This root uses the current output category; the FPGA step at the end must use the
            // same one.
            var root = catalogHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesCurrentOutputModule, LocalName);

            // Add properties to Diagnostics/Validation
            string[] aoChannels = new string[] { "ao0", "ao1", "ao2", "ao3" };
            // The four channel names are listed literally, ao0 through ao3, and are not produced
            // by GetAnalogOutputNames as in the 16-channel voltage output item.
            builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.AOChannels, aoChannels);
            // Soft Front Panel Support
            var supportedSoftFrontPanels = new[] {CatalogItemUtilities.AnalogOutputPanel};
            // The analog output panel matches the AO channel list above.
            builder.SetValue<IEnumerable<string>>(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            //Add DAQmx diagnostic action for this module
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);
            // Connectors
            catalogHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            // Add FPGA IO, Deployment Actions, and Instrument References
            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The category here has to agree with the one given to CreateRoot.
            fpgaSdHelper.TryAddFpgaInternals(root, "NI_9265", LocalizedStrings.CSeriesCurrentOutputModule);
        }
    }
}
