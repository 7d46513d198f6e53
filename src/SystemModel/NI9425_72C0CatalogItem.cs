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
    /// This class is the definition of item NI9425_72C0 in the catalog.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9425_72C0CatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithHardwareIdentifierMetadata(9, 4243, 29376)] // HardwareProductType=9, VendorId=4243, ProductId=29376
    public class NI9425_72C0CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// LocalName doubles as the element's local name in the model namespace, so changing it
        /// breaks lookup of existing items.
        /// </summary>
        const string LocalName = "NI9425_72C0";
        /// <summary>
        /// This is the identifying <see cref="XName"/> of this class.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CompactDaqConnectorCatalogItem.ModelNamespace.NamespaceName);

        /// <summary>
        /// Method to build the header information of the catalog item NI9425_72C0.
        /// </summary>
        /// <param name="builder">Catalog item builder object</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Create the root element
            var catalogHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Every property and connector added below hangs off this root, so it must be created
            // first.
            var root = catalogHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName);

            // Add properties to Diagnostics/Validation
            builder.SetValue<IReadOnlyList<string>>(
                root, 
                DAQmxSymbols.DILines, 
                CatalogItemUtilities.GetLineNames(new (int, int)[]{(0, 32)}));
            // Only input lines and ports are set here; with no DO keys, validation sees this
            // module as input-only.
            builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DIPorts, new string[] { "port0" });
            // Soft Front Panel Support
            var supportedSoftFrontPanels = new[] {CatalogItemUtilities.DigitalInputPanel};
            // The single digital input panel matches the input-only line set above.
            builder.SetValue<IEnumerable<string>>(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            //Add DAQmx diagnostic action for this module
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);
            // Connectors
            catalogHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            // Add FPGA IO, Deployment Actions, and Instrument References
            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA name is written in underscore form; its category has to match the one given
            // to CreateRoot.
            fpgaSdHelper.TryAddFpgaInternals(root, "NI_9425", LocalizedStrings.CSeriesDigitalModule);
        }
    }
}
