/*
 * Exports the catalog item for an accessory described as "PXIe SC 32-chan thermocouple
 * calibration", which unlike several items here is marked for physical hardware detection only.
 * Build creates a root process of the accessory kind and then clears diagnostic support on it, and
 * there is no per-instance state.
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
    /// Exports the NICAL4353_75A8 accessory catalog item.
    /// </summary>
    [ExportItemToCatalog(typeof(NICAL4353_75A8CatalogItem))]
    [WithHardwareIdentifierMetadata(13, 0x1093, 0x75A8)]
    [WithHardwareDetectionMetadata(HardwareDetection.PhysicalHardware)]
    [WithAccessoryMetadata(new[] { "PXIe SC 32-chan thermocouple calibration" })]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NICAL4353_75A8CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// Gets the name of the NICAL4353_75A8 catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        // A const is resolved at compile time, so Name above reads it despite appearing first, and
        // its suffix matches the last identifier value.
        private const string LocalName = "NICAL4353_75A8";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the root with the accessory kind, its localized string and this local name.
            IProcess daqAccessory = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                .CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // Must follow CreateRoot since it acts on that root.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, daqAccessory);
        }
    }
}
