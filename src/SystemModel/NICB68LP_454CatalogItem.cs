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
    /// ICatalogItemExport for a 68-Pin Low Profile Connector with BNC/Thermocouple accessory. 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NICB68LP_454CatalogItem))]
    [
        WithHardwareIdentifierMetadata(13, //Vendor ID
            4243, //Device Family
            (UInt32) AccessoryType.CB68LP_454) //Device ID
        ]
    [WithHardwareDetectionMetadata(HardwareDetection.SupportsAutoDetection)]
    [WithAccessoryMetadata("68-Pin TB", "68-Pin TIO")]
    public class NICB68LP_454CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// Holds the resource string name of the 68-Pin Low Profile Connector with BNC/Thermocouple accessory.
        /// </summary>
        private const string LocalName = "NICB68LP_454";

        /// <summary>
        /// The LabVIEW name of the 68-Pin Low Profile Connector with BNC/Thermocouple accessory.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Builds the catalog for the accessory
        /// </summary>
        /// <param name="builder">the catalog item builder</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the catalog root under the accessory kind, using LocalName as the resource
            // key, which must stay the same as the one in Name. The returned id is needed by the
            // call below.
            var rootId = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                .CreateRoot(DAQAccessoryKind.Name,
                    LocalizedStrings.DAQAccessory, LocalName);

            // Only diagnostic support is cleared here. Unlike the screw-terminal items, no CJC
            // values are set for this accessory.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, rootId);
        }
    }
}
