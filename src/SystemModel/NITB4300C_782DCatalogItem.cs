/*
 * Exports one DAQ accessory to the catalog. Class attributes carry a hardware identifier, the
 * default HardwareDetection value, a one-entry accessory description and a license identifier as
 * MEF metadata. Build creates the accessory's root model under the DAQ accessory kind, then hands
 * it to CatalogItemUtilities to clear diagnostic support. Only the constant names are stored on
 * the class.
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
    /// CatalogItemExport for the NITB4300C_782D
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30765)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithAccessoryMetadata(new[] { "PXIe SC 8-chan isolated current" })]
    [ExportItemToCatalog(typeof(NITB4300C_782DCatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NITB4300C_782DCatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NITB4300C_782D", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This is the same text as the local part of Name. CreateRoot receives this string, so the
        // two must be edited together.
        private const string LocalName = "NITB4300C_782D";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Gets the accessory helper from the builder and creates the root model with the DAQ
            // accessory kind, the localized label and LocalName.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This requires the model just created, so it follows CreateRoot. It clears diagnostic
            // support on that model.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
