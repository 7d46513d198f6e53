/*
 * Makes one DAQ accessory available in the catalog. MEF attributes give a hardware identifier, the
 * default HardwareDetection value, a single accessory description and a license identifier. Build
 * creates the root model through the builder's accessory helper and then clears diagnostic support
 * on it. The static Name and the LocalName constant are the class's only other members.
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
    /// CatalogItemExport for the NITB4302C_782E
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30766)]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
	[WithAccessoryMetadata(new[] { "PXIe SC 32-chan AI Current" })]
    [ExportItemToCatalog(typeof(NITB4302C_782ECatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NITB4302C_782ECatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NITB4302C_782E", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This repeats the local part of Name. CreateRoot is passed this value, so a mismatch
        // between the two would name the model differently from Name.
        private const string LocalName = "NITB4302C_782E";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the root accessory model. It has the DAQ accessory kind, the localized
            // DAQAccessory label and LocalName as its name.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This needs the model from CreateRoot, so it runs second. It clears diagnostic
            // support for the accessory.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
