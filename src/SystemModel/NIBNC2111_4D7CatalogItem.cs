using System;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// ICatalogItemExport for a 2111-4D7 BNC Accessory. 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIBNC2111_4D7CatalogItem))]
    [
        WithHardwareIdentifierMetadata(13, //Vendor ID
            4243, //Device Family
            (UInt32) AccessoryType.BNC2111_4D7) //Device ID
    ]
    [WithHardwareDetectionMetadata(HardwareDetection.SupportsAutoDetection)]
    [WithAccessoryMetadata("Extended 68-Pin BNC")]
    public class NIBNC2111_4D7CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// Holds the resource string name of the 2111-4D7 BNC Accessory
        /// </summary>
        private const string LocalName = "NIBNC2111_4D7";

        /// <summary>
        /// The LabVIEW name of the 2111-4D7 BNC Accessory
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Builds the catalog for the accessory
        /// </summary>
        /// <param name="builder">the catalog item builder</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the catalog root for this BNC accessory. The rootId it returns is required
            // by the following call.
            var rootId = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                .CreateRoot(DAQAccessoryKind.Name,
                    LocalizedStrings.DAQAccessory, LocalName);

            // Clears diagnostic support on the root. No CJC sensor values are set for this
            // accessory.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, rootId);
        }
    }
}
