/*
 * Provides one DAQ accessory entry for the catalog. MEF metadata on the class gives a hardware
 * identifier, the default HardwareDetection value, a one-item accessory description and a license
 * identifier. Build creates the root accessory model first, then clears diagnostic support on it
 * through CatalogItemUtilities. The static Name and the LocalName constant are the only other
 * members.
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
    /// CatalogItemExport for the NIRM24999A_7992
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 31122)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithAccessoryMetadata(new[] { "PXIe SC 8-chan bridge" })]
    [ExportItemToCatalog(typeof(NIRM24999A_7992CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIRM24999A_7992CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NIRM24999A_7992", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This is the local part of Name, repeated as a string. CreateRoot uses this copy, so Name
        // and LocalName have to stay identical.
        private const string LocalName = "NIRM24999A_7992";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Uses the builder's accessory helper to create the root model. The model gets the DAQ
            // accessory kind, the localized accessory label and LocalName.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This acts on the newly created model, so it must follow CreateRoot. It clears
            // diagnostic support.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
