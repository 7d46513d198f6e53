/*
 * Exposes one DAQ accessory to the catalog through MEF. The class attributes give its hardware
 * identifier, Children detection, a one-item accessory description and a license identifier. The
 * catalog's call to Build creates the root accessory model, then passes that model to
 * CatalogItemUtilities to clear diagnostic support. No fields other than the constant names exist,
 * so each Build call does the same work.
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
    /// CatalogItemExport for the NI9985F_7818
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30744)]
    [WithHardwareDetectionMetadata(HardwareDetection.Children)]
	[WithAccessoryMetadata(new[] { "Front-mount Dsub 350 Ohm Quarter Bridge Completion" })]
    [ExportItemToCatalog(typeof(NI9985F_7818CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9985F_7818CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NI9985F_7818", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This is the same string as Name's local part. CreateRoot receives this copy, so a rename
        // has to change both to keep the created model matching Name.
        private const string LocalName = "NI9985F_7818";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The helper is fetched from the builder and creates the root model. That model has
            // the DAQ accessory kind, the localized accessory label and LocalName.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This operates on the model returned just above, so it cannot move before CreateRoot.
            // It clears diagnostic support for the accessory.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
