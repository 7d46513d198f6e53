/*
 * Adds one DAQ accessory to the catalog. The class attributes attach MEF metadata: a hardware
 * identifier, HardwareDetection.Children, a one-entry accessory description and a license
 * identifier. When the catalog calls Build, it creates the accessory's root model and then clears
 * diagnostic support on that model. The class holds only constant names and keeps no state between
 * calls.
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
    /// CatalogItemExport for the NI9983F_7816
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30742)]
    [WithHardwareDetectionMetadata(HardwareDetection.Children)]
	[WithAccessoryMetadata(new[] { "Front-mount Dsub 20mA Current" })]
    [ExportItemToCatalog(typeof(NI9983F_7816CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9983F_7816CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NI9983F_7816", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This is the same text as the local part of Name. Build passes this string, not the
        // XName, to CreateRoot, so editing one without the other gives the built model a name that
        // differs from Name.
        private const string LocalName = "NI9983F_7816";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Gets the builder's accessory helper and creates the root model, typed by
            // DAQAccessoryKind.Name, labelled with the shared localized accessory string and named
            // LocalName.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This must follow CreateRoot because it acts on the model that call returns.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
