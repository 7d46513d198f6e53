/*
 * Declares a catalog item for one DAQ accessory. Attributes provide MEF metadata: a hardware
 * identifier, Children detection, a one-entry accessory description and a license identifier.
 * Build asks the builder for the accessory helper, creates the root model of the DAQ accessory
 * kind, and then clears that model's diagnostic support. Nothing beyond the two constant names is
 * kept on the class.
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
    /// CatalogItemExport for the NI9987F_781A
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30746)]
    [WithHardwareDetectionMetadata(HardwareDetection.Children)]
	[WithAccessoryMetadata(new[] { "Front-mount Dsub 60V Attenuator" })]
    [ExportItemToCatalog(typeof(NI9987F_781ACatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9987F_781ACatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NI9987F_781A", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This duplicates the local part of Name. CreateRoot is given this string, so changing
        // only one of the two makes the built model's name differ from Name.
        private const string LocalName = "NI9987F_781A";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Builds the root accessory model. It uses DAQAccessoryKind.Name as the kind, the
            // localized accessory text as the label and LocalName as the name.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This needs the model from the previous step, so it must run after CreateRoot. It
            // clears diagnostic support.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
