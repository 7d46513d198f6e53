/*
 * Builds the catalog entry for one network device of the FieldDAQChassisKind kind, registered by
 * its attributes with a hardware identifier, auto-detection and platform support. Build creates
 * the chassis node through the builder, then passes that node on for diagnostics with
 * self-calibration off, a NetworkController subprocess, a slot count of 2 and the field
 * subprocesses. The node must exist before any of those calls.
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
    ///   Catalog item for the FD-11614 FieldDAQ temperature input device.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIFD11614_79FFCatalogItem))]
    [WithHardwareIdentifierMetadata(6, 14627, 31231)]
    [WithHardwareDetectionMetadata(HardwareDetection.AutoDetectable)]
    [WithPlatformSupportMetadata(PlatformSupportType.DataNotPackaged)]
    public class NIFD11614_79FFCatalogItem : ICatalogItemExport<FieldDAQChassisKind>
    {
        /// <summary>
        ///   The XML name of this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get("NIFD11614_79FF", "http://www.daq-vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Same text as the local part of Name. This copy is the one the builder receives, so the
        /// two must be renamed together.
        /// </summary>
        private const string LocalName = "NIFD11614_79FF";

        #region ICatalogItemExport<FieldDAQChassisKind> Members

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            var chassis = builder.BuildNetworkChassis(FieldDAQChassisKind.Name, LocalizedStrings.FieldDAQTemperatureInputDevice, LocalName, IsTransient: true);
            CatalogItemUtilities.AddDiagnosticSupport(builder, chassis, selfCalibration: false);
            builder.CreateSubprocess<NetworkControllerKind>(chassis, "NetworkController");
            
            CatalogItemUtilities.AddCompactDaqSlotConnectors(builder, chassis, 2);
            // Two different item names are passed, matching the slot count of 2:
            // NIFD11614_79FECatalogItem.Name first, then NIFD11614_7A09CatalogItem.Name.
            CatalogItemUtilities.AddFieldDaqSubprocesses(builder, chassis, LocalizedStrings.FieldDAQTemperatureInputDevice, NIFD11614_79FECatalogItem.Name, NIFD11614_7A09CatalogItem.Name);
        }

        #endregion
    }
}
