/*
 * Provides one DAQ accessory entry for the catalog. Class attributes set a hardware identifier,
 * the default HardwareDetection value, a single accessory description and a license identifier.
 * Build first creates the root accessory model through the builder's accessory helper, then clears
 * diagnostic support on it. The static Name and the LocalName constant are the only data the class
 * holds.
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
    /// CatalogItemExport for the NITB4340_782A
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30762)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithAccessoryMetadata(new[] { "PXIe SC 4-chan AC LVDT" })]
    [ExportItemToCatalog(typeof(NITB4340_782ACatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NITB4340_782ACatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NITB4340_782A", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This matches the local part of Name. CreateRoot uses this string, so both values must be
        // kept identical when either is edited.
        private const string LocalName = "NITB4340_782A";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Gets the accessory helper from the builder and creates the root model, using the DAQ
            // accessory kind, the localized label and LocalName.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This needs the model created above, so it follows CreateRoot. It clears that model's
            // diagnostic support.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
