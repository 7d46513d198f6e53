/*
 * Exposes one DAQ accessory to the catalog. Its attributes carry a hardware identifier, the
 * default HardwareDetection value, a one-entry accessory description and a license identifier as
 * MEF metadata. Build creates the accessory's root model through the builder's accessory helper,
 * then passes that model to CatalogItemUtilities to clear diagnostic support. Beyond the two
 * constant names, the class holds no fields.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemModel.Strings;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// CatalogItemExport for the NITB4310600V_78E1
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30945)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithAccessoryMetadata(new[] { "PXIe SC 8-chan chan-to-chan isolation AI 600V" })]
    [ExportItemToCatalog(typeof(NITB4310600V_78E1CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NITB4310600V_78E1CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NITB4310600V_78E1", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This duplicates the local part of Name. Build passes this copy to CreateRoot, so a
        // rename must update both, or the built model will not match Name.
        private const string LocalName = "NITB4310600V_78E1";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the root model with the DAQ accessory kind, the localized DAQAccessory
            // display string and LocalName.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This works on the model that CreateRoot just returned, so it must run after it. It
            // clears diagnostic support for the accessory.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
