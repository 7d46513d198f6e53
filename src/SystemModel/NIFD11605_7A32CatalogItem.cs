/*
 * Describes a network chassis for the catalog. Build first creates the chassis process and then
 * passes it to every later call, so that call has to come first. The later calls add diagnostic
 * support, a network controller subprocess, two slot connectors and two field DAQ subprocesses to
 * the chassis.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

#pragma warning disable CA1031 // Do not catch general exception types
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// FD-11605 network chassis with two voltage input subdevices
    /// </summary>
    [ExportItemToCatalog(typeof(NIFD11605_7A32CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(6, 14627, 31282)]
    [WithHardwareDetectionMetadata(HardwareDetection.Supported)]
    [WithPlatformSupportMetadata(PlatformSupportType.PlatformFrameworkReconfigurable)]
    public class NIFD11605_7A32CatalogItem : ICatalogItemExport<FieldDAQChassisKind>
    {
        /// <summary>
        /// This one constant feeds both the public Name and the chassis build call, so the catalog
        /// item name and the chassis it builds cannot drift apart.
        /// </summary>
        private const string LocalName = "NIFD11605_7A32";

        /// <summary>
        /// The catalog item name
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.instrumentvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            IProcess chassis = builder.BuildNetworkChassis(FieldDAQChassisKind.Name, LocalizedStrings.FieldDAQVoltageInputDevice, LocalName, true);
            CatalogItemUtilities.AddDiagnosticSupport(builder, chassis);
            builder.CreateSubprocess<NetworkControllerKind>(chassis, "NetworkController");

            // The slot count of 2 matches the two entries in the subprocess name array below, and
            // both of those entries are the same NIFD11605_7A33 catalog name, so changing one of
            // these counts means changing the other.
            CatalogItemUtilities.AddCompactDaqSlotConnectors(builder, chassis, 2);
            CatalogItemUtilities.AddFieldDaqSubprocesses(builder, chassis, LocalizedStrings.FieldDAQVoltageInputDevice, new XName[] { NIFD11605_7A33CatalogItem.Name, NIFD11605_7A33CatalogItem.Name });
        }
    }
}
