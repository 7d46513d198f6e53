/*
 * Registers one DAQ accessory as a catalog export. Its attributes carry a hardware identifier,
 * Children detection, a single accessory description string and a license identifier as MEF
 * metadata. Build takes the builder's accessory helper, creates the root model under the DAQ
 * accessory kind, and then clears diagnostic support on that model. Only the two constant names
 * are stored.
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
    /// CatalogItemExport for the NI9984F_7817
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30743)]
    [WithHardwareDetectionMetadata(HardwareDetection.Children)]
	[WithAccessoryMetadata(new[] { "Front-mount Dsub 120 Ohm Quarter Bridge Completion" })]
    [ExportItemToCatalog(typeof(NI9984F_7817CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9984F_7817CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NI9984F_7817", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This repeats the local part of Name as a plain string for CreateRoot. Both must stay
        // identical, or the model built in Build is named differently from Name.
        private const string LocalName = "NI9984F_7817";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the accessory's root model. The model uses the DAQ accessory kind, the
            // localized DAQAccessory display text and LocalName as its name.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This runs second because it needs the model created above. It then removes
            // diagnostic support from that model.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
