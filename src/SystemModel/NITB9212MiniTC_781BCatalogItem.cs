/*
 * Declares one DAQ accessory as a MEF catalog export. The attributes provide a hardware
 * identifier, Children detection, a single accessory description and a license identifier. When
 * the catalog calls Build, it creates the root accessory model with the builder's accessory helper
 * and then clears diagnostic support on that model. The class keeps only its two constant names
 * and no other state.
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
    /// CatalogItemExport for the NITB9212MiniTC_781B
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30747)]
    [WithHardwareDetectionMetadata(HardwareDetection.Children)]
	[WithAccessoryMetadata(new[] { "48-Pin Din Isothermal Mini TC for NI 9212" })]
    [ExportItemToCatalog(typeof(NITB9212MiniTC_781BCatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NITB9212MiniTC_781BCatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NITB9212MiniTC_781B", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This is the same text as the local part of Name. Build gives this string to CreateRoot,
        // so changing only one of them would leave the created model named differently from Name.
        private const string LocalName = "NITB9212MiniTC_781B";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the root model of the DAQ accessory kind. It is labelled with the localized
            // DAQAccessory string and named LocalName.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This must come after CreateRoot because it acts on the model just returned. It
            // clears diagnostic support for this accessory.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
