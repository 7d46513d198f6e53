/*
 * Defines a catalog entry for a DAQ accessory listed under two descriptions, "68-Pin TB" and
 * "68-Pin TIO", usable with virtual or physical hardware. Build creates the root process, clears
 * its diagnostic support, and then writes two CJC sensor values onto it, which makes this the one
 * item here that sets values beyond the shared steps.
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
    /// Exports the NISCB68A_76B4 accessory catalog item.
    /// </summary>
    [ExportItemToCatalog(typeof(NISCB68A_76B4CatalogItem))]
    [WithHardwareIdentifierMetadata(13, 0x1093, 0x76B4)]
    [WithHardwareDetectionMetadata(HardwareDetection.VirtualOrPhysicalHardware)]
    [WithAccessoryMetadata(new[] { "68-Pin TB", "68-Pin TIO" })]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NISCB68A_76B4CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// Gets the name of the NISCB68A_76B4 catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        // Being const, it is fixed at compile time, so Name above resolves it correctly.
        private const string LocalName = "NISCB68A_76B4";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            // Root created from the accessory kind, localized string and local name.
            IProcess daqAccessory = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                .CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
            // Runs before the sensor values below are written.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, daqAccessory);
            // The sensor starts out not enabled, while the next line records that the accessory
            // does have one.
            builder.SetValue(daqAccessory, DAQmxSymbols.AccessoryCJCSensorEnabled, false);
            builder.SetValue(daqAccessory, DAQmxSymbols.AccessoryHasCJCSensor, true);
        }
    }
}
