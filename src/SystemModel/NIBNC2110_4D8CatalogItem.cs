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
    /// ICatalogItemExport for a 2110-4D8 BNC Accessory. 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIBNC2110_4D8CatalogItem))]
    [
        WithHardwareIdentifierMetadata(13, //Vendor ID
            4243, //Device Family
            (UInt32) AccessoryType.BNC2110_4D8) //Device ID
    ]
    [WithHardwareDetectionMetadata(HardwareDetection.SupportsAutoDetection)]
    [WithAccessoryMetadata("Base 68-Pin BNC")]
    public class NIBNC2110_4D8CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// Holds the resource string name of the 2110-4D8 BNC Accessory
        /// </summary>
        private const string LocalName = "NIBNC2110_4D8";

        /// <summary>
        /// The LabVIEW name of the 2110-4D8 BNC Accessory
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Builds the catalog for the accessory
        /// </summary>
        /// <param name="builder">the catalog item builder</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the catalog root for this BNC accessory, keyed by LocalName, which Name also
            // uses.
            var rootId = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                .CreateRoot(DAQAccessoryKind.Name,
                    LocalizedStrings.DAQAccessory, LocalName);

            // Clears diagnostic support on the root. No CJC sensor settings are written for this
            // item.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, rootId);
        }
    }
}
