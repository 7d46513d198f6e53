/*
 * Makes one DAQ accessory available to the catalog. MEF attributes supply a hardware identifier,
 * Children detection, a single accessory description and a license identifier. Build first creates
 * the root accessory model through the builder's accessory helper, then clears diagnostic support
 * on it. The only members besides Build are the static Name and the LocalName constant, and
 * neither changes.
 */
using System;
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
    /// CatalogItemExport for the NI9986F_7819
    /// </summary>
	[WithHardwareIdentifierMetadata(13, 4243, 30745)]
    [WithHardwareDetectionMetadata(HardwareDetection.Children)]
	[WithAccessoryMetadata(new[] { "Front-mount Dsub Half Bridge" })]
    [ExportItemToCatalog(typeof(NI9986F_7819CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9986F_7819CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// The name of this Accessory.
        /// </summary>
        public static readonly XName Name = XName.Get("NI9986F_7819", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        // This holds the text of Name's local part. Build uses this constant, not Name, when
        // creating the model, so the two must be kept equal.
        private const string LocalName = "NI9986F_7819";

        /// <summary>
        /// Implements the build logic to add the Accessory to the catalog.
        /// </summary>
        /// <param name="builder"></param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the root model, keyed by DAQAccessoryKind.Name, shown with the localized
            // DAQAccessory string and named with LocalName.
            var accessoryModel = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // This is applied to the model just created, so the call order is fixed. It clears
            // diagnostic support for this accessory.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryModel);
        }
    }
}
