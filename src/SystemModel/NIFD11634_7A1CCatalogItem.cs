/*
 * Builds the catalog entry for one network device of the FieldDAQChassisKind kind, registered by
 * its attributes with a hardware identifier, auto-detection and platform support. Build creates
 * the chassis node first and passes it to each later step in turn: diagnostics with
 * self-calibration off, a NetworkController subprocess, a slot count of 2 and the field
 * subprocesses. The same description text is used for both the chassis and those subprocesses.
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
    ///   Catalog item for the FD-11634 FieldDAQ sound and vibration input device.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIFD11634_7A1CCatalogItem))]
    [WithHardwareIdentifierMetadata(6, 14627, 31260)]
    [WithHardwareDetectionMetadata(HardwareDetection.AutoDetectable)]
    [WithPlatformSupportMetadata(PlatformSupportType.DataNotPackaged)]
    public class NIFD11634_7A1CCatalogItem : ICatalogItemExport<FieldDAQChassisKind>
    {
        /// <summary>
        ///   The XML name of this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get("NIFD11634_7A1C", "http://www.daq-vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Must equal the local part of Name, since only this copy is handed to the chassis build.
        /// </summary>
        private const string LocalName = "NIFD11634_7A1C";

        #region ICatalogItemExport<FieldDAQChassisKind> Members

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            // Every call below works on the node returned here, so it has to stay first.
            var chassis = builder.BuildNetworkChassis(FieldDAQChassisKind.Name, LocalizedStrings.FieldDAQSoundAndVibrationInputDevice, LocalName, IsTransient: true);
            CatalogItemUtilities.AddDiagnosticSupport(builder, chassis, selfCalibration: false);
            builder.CreateSubprocess<NetworkControllerKind>(chassis, "NetworkController");
            
            CatalogItemUtilities.AddCompactDaqSlotConnectors(builder, chassis, 2);
            // Two item names follow, matching the slot count of 2. Both are
            // NIFD11634_7A1BCatalogItem.Name.
            CatalogItemUtilities.AddFieldDaqSubprocesses(builder, chassis, LocalizedStrings.FieldDAQSoundAndVibrationInputDevice, NIFD11634_7A1BCatalogItem.Name, NIFD11634_7A1BCatalogItem.Name);
        }

        #endregion
    }
}
