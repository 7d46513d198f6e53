/*
 * Builds the catalog entry for one network device of the FieldDAQChassisKind kind, registered by
 * its attributes with a hardware identifier, auto-detection and platform support. Build creates
 * the chassis node first and passes it to every later step: diagnostics with self-calibration off,
 * a NetworkController subprocess, slot connectors and field subprocesses. This item passes a slot
 * count of 1 rather than 2.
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
    ///   Catalog item for the FD-11613 FieldDAQ temperature input device.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIFD11613_7941CatalogItem))]
    [WithHardwareIdentifierMetadata(6, 14627, 31041)]
    [WithHardwareDetectionMetadata(HardwareDetection.AutoDetectable)]
    [WithPlatformSupportMetadata(PlatformSupportType.DataNotPackaged)]
    public class NIFD11613_7941CatalogItem : ICatalogItemExport<FieldDAQChassisKind>
    {
        /// <summary>
        ///   The XML name of this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get("NIFD11613_7941", "http://www.daq-vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Kept equal to the local part of Name. Only this copy reaches the builder, so both must
        /// change together.
        /// </summary>
        private const string LocalName = "NIFD11613_7941";

        #region ICatalogItemExport<FieldDAQChassisKind> Members

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            var chassis = builder.BuildNetworkChassis(FieldDAQChassisKind.Name, LocalizedStrings.FieldDAQTemperatureInputDevice, LocalName, IsTransient: true);
            CatalogItemUtilities.AddDiagnosticSupport(builder, chassis, selfCalibration: false);
            builder.CreateSubprocess<NetworkControllerKind>(chassis, "NetworkController");
            
            // A slot count of 1 here pairs with the single item name passed on the next line.
            CatalogItemUtilities.AddCompactDaqSlotConnectors(builder, chassis, 1);
            // Only one item name follows, NIFD11613_7940CatalogItem.Name, matching the count of 1
            // above.
            CatalogItemUtilities.AddFieldDaqSubprocesses(builder, chassis, LocalizedStrings.FieldDAQTemperatureInputDevice, NIFD11613_7940CatalogItem.Name);
        }

        #endregion
    }
}
