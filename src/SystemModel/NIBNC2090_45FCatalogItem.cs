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
    /// ICatalogItemExport for an Extended BNC Accessory. 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof (NIBNC2090_45FCatalogItem))]
    [
        WithHardwareIdentifierMetadata(13, //Vendor ID
            4243, //Device Family
            (UInt32) AccessoryType.BNC2090_45F) //Device ID
        ]
    [WithHardwareDetectionMetadata(HardwareDetection.SupportsAutoDetection)]
    [WithAccessoryMetadata("Extended 68-Pin BNC")]
    public class NIBNC2090_45FCatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// Holds the resource string name of the Extended BNC Accessory
        /// </summary>
        private const string LocalName = "NIBNC2090_45F";

        /// <summary>
        /// The LabVIEW name of the Extended BNC Accessory
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Builds the catalog for the accessory
        /// </summary>
        /// <param name="builder">the catalog item builder</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the catalog root for this BNC accessory. LocalName is the resource key
            // shared with Name, so both must change together.
            var rootId = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                .CreateRoot(DAQAccessoryKind.Name,
                    LocalizedStrings.DAQAccessory, LocalName);

            // Diagnostic support is cleared on the new root. No CJC settings are written for this
            // accessory.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, rootId);
        }
    }
}
