/*
 * Builds the catalog entry for a PXIe module of the DSA module kind. Build creates the instance
 * with the sound and vibration display string. It then sets two hard-coded analog output channel
 * names and one analog output soft front panel, and finally turns on diagnostic support. Unlike
 * the signal-conditioning entries, it adds no accessory slot and sets no static output states.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.DataManagement;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe4463_7712C4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7712C4C4, new int[] { 0x7712 })]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4463_7712C4C4CatalogItem : ICatalogItemExport<DSAPXIeModuleKind>
    {
        private const string LocalName = "NIPXIe4463_7712C4C4";

        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var instance = builder.BuildPxieModule(DSAPXIeModuleKind.Name, LocalizedStrings.PXISoundAndVibrationModule, LocalName);
            // The channel list is written out here, not generated from a count, so changing the
            // number of channels means editing this array by hand.
            builder.SetValue(instance, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });

            var panels = new string[] { "NationalInstruments.InstrumentFramework.AnalogOutput" };

            builder.SetValue(instance, SoftFrontPanelSymbols.SupportedSoftFrontPanels, panels);
            // The last argument is true here, as it is for the other DSA entry with a soft front
            // panel, while the signal-conditioning and counter entries pass false.
            CatalogItemUtilities.AddDiagnosticSupport(builder, instance, true);
        }
    }
}
