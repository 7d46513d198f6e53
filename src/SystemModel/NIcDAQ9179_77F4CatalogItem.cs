/*
 * Registers a catalog item for a CompactDAQ USB chassis that is not detected from hardware and
 * carries a license identifier in its part metadata. Build creates the chassis node from
 * CompactDAQUSBChassisKind, the localized CompactDAQ chassis name and LocalName, then adds
 * diagnostic support and slot connectors to that node.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using static NationalInstruments.SourceModel.CatalogItemSymbol;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIcDAQ9179_77F4CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.NotDetected)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x77F4)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIcDAQ9179_77F4CatalogItem : ICatalogItemExport<CompactDAQUSBChassisKind>
    {
        private const string LocalName = "NIcDAQ9179_77F4";
        /// <inheritdoc/>
        public static readonly System.Xml.Linq.XName Name = GetSystemModelRes(LocalName);

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            var chassis = builder.BuildUsbChassis(
                    CompactDAQUSBChassisKind.Name,
                    LocalizedStrings.CompactDAQChassis,
                    LocalName);
            // Self-calibration stays off in this chassis's diagnostic support.
            CatalogItemUtilities.AddDiagnosticSupport(builder, chassis, false);
            // Adds fourteen CompactDAQ slot connectors to the chassis node.
            CatalogItemUtilities.AddCompactDaqSlotConnectors(builder, chassis, 14);
        }
    }
}
