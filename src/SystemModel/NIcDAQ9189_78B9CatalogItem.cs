/*
 * Builds the catalog entry for one chassis of the CompactDAQNetworkChassisKind kind. Its export
 * attributes give only a hardware identifier and auto-detection. Build creates the chassis node
 * first and hands it to diagnostics with self-calibration off, a NetworkController subprocess and
 * slot connectors, in that order.
 */
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    using System.ComponentModel.Composition;
    using System.Xml.Linq;
    using NationalInstruments.Core;
    using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
    using NationalInstruments.SourceModel;
    using NationalInstruments.SystemManagement;
    using NationalInstruments.SystemModel;

    /// <summary>
    ///   Catalog item for the cDAQ-9189 eight-slot network CompactDAQ chassis.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIcDAQ9189_78B9CatalogItem))]
    [WithHardwareIdentifierMetadata(6, 14627, 30905)]
    [WithHardwareDetectionMetadata(HardwareDetection.AutoDetectable)]
    public class NIcDAQ9189_78B9CatalogItem : ICatalogItemExport<CompactDAQNetworkChassisKind>
    {
        /// <summary>
        ///   The XML name of this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get("NIcDAQ9189_78B9", "http://www.daq-vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Kept equal to the local part of Name. Only this copy reaches the builder, so both must
        /// be renamed together.
        /// </summary>
        private const string LocalName = "NIcDAQ9189_78B9";

        #region ICatalogItemExport<CompactDAQNetworkChassisKind> Members

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            // Every call below needs the node returned here, so this step has to stay first.
            var chassis = builder.BuildNetworkChassis(CompactDAQNetworkChassisKind.Name, LocalizedStrings.CompactDAQChassis, LocalName, IsTransient: true);
            CatalogItemUtilities.AddDiagnosticSupport(builder, chassis, selfCalibration: false);
            builder.CreateSubprocess<NetworkControllerKind>(chassis, "NetworkController");
            
            // A slot count of 8 is passed, the same as for the other eight-slot items.
            CatalogItemUtilities.AddCompactDaqSlotConnectors(builder, chassis, 8);
        }

        #endregion
    }
}
