/*
 * Registers one DAQ accessory for the catalog. The class attributes give a hardware identifier,
 * default HardwareDetection, a single accessory description and a license identifier. Build
 * creates the accessory's root model with the builder's accessory helper, then clears diagnostic
 * support on that model. Apart from Build, the class has only the static Name and the LocalName
 * constant.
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
    /// CatalogItemExport for the NITB4309ST_78AD
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30893)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithAccessoryMetadata(new[] { "PXIe SC 32-chan Filtered AI Chop" })]
    [ExportItemToCatalog(typeof(NITB4309ST_78ADCatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NITB4309ST_78ADCatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NITB4309ST_78AD", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This is the local part of Name as a plain string. CreateRoot takes this value, so Name
        // and LocalName must be renamed together.
        private const string LocalName = "NITB4309ST_78AD";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The builder's accessory helper creates the root model. It uses
            // DAQAccessoryKind.Name, the localized DAQAccessory label and LocalName.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This operates on the model just created, so it depends on CreateRoot running first.
            // It clears diagnostic support.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
