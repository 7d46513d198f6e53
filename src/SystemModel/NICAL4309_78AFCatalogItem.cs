/*
 * Registers one DAQ accessory with the catalog. Its attributes set a hardware identifier, the
 * default HardwareDetection value, a single accessory description and a license identifier. When
 * Build is called, it creates the accessory's root model through the builder's accessory helper
 * and then clears diagnostic support on that model. The class stores nothing but the two constant
 * names.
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
    /// CatalogItemExport for the NICAL4309_78AF
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30895)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithAccessoryMetadata(new[] { "PXIe SC 32-chan Filtered AI Chop" })]
    [ExportItemToCatalog(typeof(NICAL4309_78AFCatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NICAL4309_78AFCatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NICAL4309_78AF", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This has the same text as the local part of Name. Since CreateRoot gets this string
        // rather than the XName, both must change together.
        private const string LocalName = "NICAL4309_78AF";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the root model of the DAQ accessory kind, with the localized DAQAccessory
            // label and LocalName as its name.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This depends on the model returned above, so it comes second. It clears diagnostic
            // support for this accessory.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
