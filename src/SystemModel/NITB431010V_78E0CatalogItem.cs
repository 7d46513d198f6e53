/*
 * Adds one DAQ accessory to the catalog. MEF attributes attach a hardware identifier, the default
 * HardwareDetection value, a single accessory description and a license identifier. Build uses the
 * builder's accessory helper to create the root model of the DAQ accessory kind, then clears
 * diagnostic support on that model. The class stores only its constant names, so repeated calls do
 * identical work.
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
    /// CatalogItemExport for the NITB431010V_78E0
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30944)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithAccessoryMetadata(new[] { "PXIe SC 8-chan chan-to-chan isolation AI 600V" })]
    [ExportItemToCatalog(typeof(NITB431010V_78E0CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NITB431010V_78E0CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NITB431010V_78E0", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This has the same text as the local part of Name. CreateRoot gets this string, not the
        // XName, so the two must change together.
        private const string LocalName = "NITB431010V_78E0";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the root accessory model, typed by DAQAccessoryKind.Name, with the localized
            // accessory label and LocalName as its name.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This needs the model returned above, so the two calls cannot be swapped. It clears
            // diagnostic support.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
