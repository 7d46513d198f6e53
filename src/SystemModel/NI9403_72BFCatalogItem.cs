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
    /// This class is the definition of item NI9403_72BF in the catalog.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9403_72BFCatalogItem))]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithHardwareIdentifierMetadata(9, 4243, 29375)] // HardwareProductType=9, VendorId=4243, ProductId=29375
    public class NI9403_72BFCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// LocalName is both the catalog element's local name and the name handed to CreateRoot, so
        /// renaming it changes the identity of saved items in the model namespace.
        /// </summary>
        const string LocalName = "NI9403_72BF";
        /// <summary>
        /// This is the identifying <see cref="XName"/> of this class.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CompactDaqConnectorCatalogItem.ModelNamespace.NamespaceName);

        /// <summary>
        /// Method to build the header information of the catalog item NI9403_72BF.
        /// </summary>
        /// <param name="builder">Catalog item builder object</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Create the root element
            var catalogHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The root element has to exist before any SetValue or connector call below, since
            // every later step attaches to it.
            var root = catalogHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName);

            // Add properties to Diagnostics/Validation
            var lines = CatalogItemUtilities.GetLineNames(
                new (int, int)[]
                {(0, 32)});
            // The same single port and the same line list are used for input and output because
            // this module's 32 lines are listed for both directions.
            string[] ports = new string[] { "port0" };
            // The line list comes from the range (0, 32), and that same list object is stored
            // under both the DI and DO keys below.
            builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DILines, lines);
            builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DIPorts, ports);
            builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DOLines, lines);
            builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DOPorts, ports);
            // Soft Front Panel Support
            var supportedSoftFrontPanels = new[] {CatalogItemUtilities.DigitalInputPanel, 
                CatalogItemUtilities.DigitalOutputPanel};
            // The panel list must match the line and port kinds set above: this module offers both
            // digital input and digital output panels.
            builder.SetValue<IEnumerable<string>>(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            //Add DAQmx diagnostic action for this module
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);
            // Connectors
            catalogHelper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());

            // Add FPGA IO, Deployment Actions, and Instrument References
            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA module name uses an underscore form and is not the LocalName; the category
            // string must stay the same as the one passed to CreateRoot.
            fpgaSdHelper.TryAddFpgaInternals(root, "NI_9403", LocalizedStrings.CSeriesDigitalModule);
        }
    }
}
