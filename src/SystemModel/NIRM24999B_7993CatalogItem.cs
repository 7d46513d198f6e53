/*
 * Adds one DAQ accessory to the catalog as a MEF export. The attributes record a hardware
 * identifier, default HardwareDetection, a single accessory description and a license identifier.
 * Build creates the root accessory model with the builder's accessory helper and then clears
 * diagnostic support on it. No state is held apart from the two constant names.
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
    /// CatalogItemExport for the NIRM24999B_7993
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 31123)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithAccessoryMetadata(new[] { "PXIe SC 8-chan bridge" })]
    [ExportItemToCatalog(typeof(NIRM24999B_7993CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIRM24999B_7993CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NIRM24999B_7993", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This matches Name's local part. Build passes this string to CreateRoot, so renaming only
        // one makes the model disagree with Name.
        private const string LocalName = "NIRM24999B_7993";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the root model, typed by DAQAccessoryKind.Name, labelled with the localized
            // DAQAccessory string and named LocalName.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This runs on the model returned above, so the order of the two calls is fixed. It
            // clears diagnostic support.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
