/*
 * Builds the catalog entry for one chassis of the CompactDAQNetworkChassisKind kind, registered by
 * its attributes with a hardware identifier, auto-detection and platform support. Build creates
 * the chassis node through the builder and passes it on for diagnostics with self-calibration off,
 * a NetworkController subprocess and slot connectors. Because every step needs that node, creating
 * it must stay first.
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
    ///   Catalog item for the cDAQ-9188XT eight-slot network CompactDAQ chassis.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIcDAQ9188XT_76E7CatalogItem))]
    [WithHardwareIdentifierMetadata(6, 14627, 30439)]
    [WithHardwareDetectionMetadata(HardwareDetection.AutoDetectable)]
    [WithPlatformSupportMetadata(PlatformSupportType.DataNotPackaged)]
    public class NIcDAQ9188XT_76E7CatalogItem : ICatalogItemExport<CompactDAQNetworkChassisKind>
    {
        /// <summary>
        ///   The XML name of this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get("NIcDAQ9188XT_76E7", "http://www.daq-vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Same text as the local part of Name. Only this copy reaches the builder, so the two must
        /// change together.
        /// </summary>
        private const string LocalName = "NIcDAQ9188XT_76E7";

        #region ICatalogItemExport<CompactDAQNetworkChassisKind> Members

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            var chassis = builder.BuildNetworkChassis(CompactDAQNetworkChassisKind.Name, LocalizedStrings.CompactDAQChassis, LocalName, IsTransient: true);
            CatalogItemUtilities.AddDiagnosticSupport(builder, chassis, selfCalibration: false);
            builder.CreateSubprocess<NetworkControllerKind>(chassis, "NetworkController");
            
            // The slot count is 8. Build passes the same count for the other eight-slot items.
            CatalogItemUtilities.AddCompactDaqSlotConnectors(builder, chassis, 8);
        }

        #endregion
    }
}
