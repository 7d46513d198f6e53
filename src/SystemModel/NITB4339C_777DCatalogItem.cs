/*
 * Declares the catalog item for an accessory with the description "PXIe SC 8-chan universal
 * bridge", also used by the 777B and 777C entries, and marked for physical hardware detection.
 * Build makes a root process of the accessory kind, then clears diagnostic support on it.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Exports the NITB4339C_777D accessory catalog item.
    /// </summary>
    [ExportItemToCatalog(typeof(NITB4339C_777DCatalogItem))]
    [WithHardwareIdentifierMetadata(13, 0x1093, 0x777D)]
    [WithHardwareDetectionMetadata(HardwareDetection.PhysicalHardware)]
    [WithAccessoryMetadata(new[] { "PXIe SC 8-chan universal bridge" })]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NITB4339C_777DCatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// Gets the name of the NITB4339C_777D catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        // As a const it is inlined, so Name above reads it despite the declaration order, and its
        // suffix equals the last identifier value.
        private const string LocalName = "NITB4339C_777D";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            // The helper creates the root from the accessory kind, localized label and local name.
            IProcess daqAccessory = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                .CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // Needs the root from the line above, so it must come after it.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, daqAccessory);
        }
    }
}
