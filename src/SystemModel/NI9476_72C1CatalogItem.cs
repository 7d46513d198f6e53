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
    /// This class is the definition of item NI9476_72C1 in the catalog.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9476_72C1CatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithHardwareIdentifierMetadata(9, 4243, 29377)] // HardwareProductType=9, VendorId=4243, ProductId=29377
    public class NI9476_72C1CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// LocalName is the element's local name in the model namespace and is also passed to
        /// CreateRoot, so both must stay the same.
        /// </summary>
        const string LocalName = "NI9476_72C1";
        /// <summary>
        /// This is the identifying <see cref="XName"/> of this class.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CompactDaqConnectorCatalogItem.ModelNamespace.NamespaceName);

        /// <summary>
        /// Method to build the header information of the catalog item NI9476_72C1.
        /// </summary>
        /// <param name="builder">Catalog item builder object</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Create the root element
            var catalogHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The root must exist before the output lines, panels and connector are attached to
            // it.
            var root = catalogHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName);

            // Add properties to Diagnostics/Validation
            builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DOLines,
                CatalogItemUtilities.GetLineNames(new (int, int)[]{(0, 32)}));
            // Only output lines and ports are declared, so diagnostics treat this module as
            // output-only.
            builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DOPorts, new string[] { "port0" });
            // Soft Front Panel Support
            var supportedSoftFrontPanels = new[] {CatalogItemUtilities.DigitalOutputPanel};
            // The panel list is limited to digital output to match the output-only lines above.
            builder.SetValue<IEnumerable<string>>(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            //Add DAQmx diagnostic action for this module
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);
            // Connectors
            catalogHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            // Add FPGA IO, Deployment Actions, and Instrument References
            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA internals are keyed by the underscore name rather than LocalName; the
            // category matches the one used for CreateRoot.
            fpgaSdHelper.TryAddFpgaInternals(root, "NI_9476", LocalizedStrings.CSeriesDigitalModule);
        }
    }
}
