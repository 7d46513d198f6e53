/*
 * Builds the catalog entry for a PXIe module of the DSA module kind, with the amplifier display
 * string. Build creates the instance, sets two output channel names and turns on diagnostic
 * support with false as the last argument. It sets no soft front panel list and adds no accessory
 * slot, so this file does not import the soft front panel namespace.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe4610_76DCC4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x76DCC4C4, new int[] { 0x76DC })]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4610_76DCC4C4CatalogItem : ICatalogItemExport<DSAPXIeModuleKind>
    {
        private const string LocalName = "NIPXIe4610_76DCC4C4";

        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var instance = builder.BuildPxieModule(DSAPXIeModuleKind.Name, LocalizedStrings.PXIAmplifierModule, LocalName);

            // The names ch0 and ch1 are stored under AOChannels even though they do not use the ao
            // prefix that the other analog output entries use.
            builder.SetValue(instance, DAQmxSymbols.AOChannels, new string[] { "ch0", "ch1" });

            CatalogItemUtilities.AddDiagnosticSupport(builder, instance, false);

        }
    }
}
