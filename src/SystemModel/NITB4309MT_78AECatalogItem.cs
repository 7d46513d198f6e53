/*
 * Declares one DAQ accessory catalog entry. Attributes supply a hardware identifier, the default
 * HardwareDetection value, a one-item accessory description and a license identifier. When the
 * catalog calls Build, it first creates the root accessory model through the builder's helper,
 * then clears diagnostic support on that model. The class keeps no state other than its two
 * constant names.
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
    /// CatalogItemExport for the NITB4309MT_78AE
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30894)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithAccessoryMetadata(new[] { "PXIe SC 32-chan Filtered AI Chop" })]
    [ExportItemToCatalog(typeof(NITB4309MT_78AECatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NITB4309MT_78AECatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NITB4309MT_78AE", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This holds the same string as Name's local part. Build uses this constant with
        // CreateRoot, so both must stay in step.
        private const string LocalName = "NITB4309MT_78AE";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the root model of the DAQ accessory kind, labelled with the localized
            // accessory string and named LocalName.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This acts on the model returned by CreateRoot, so it must come after it. It clears
            // diagnostic support.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
