/*
 * Builds the catalog entry for a PXIe module of the DSA module kind that has four analog input
 * channels. Build creates the instance with the sound and vibration display string, sets the
 * hard-coded channel names and one analog input soft front panel, and then turns on diagnostic
 * support with true as the last argument. It adds no accessory slot.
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
    /// <summary>
    /// The hardware identifier's second value 0x7711C4C4 matches the LocalName suffix, and its
    /// array holds the upper 16 bits 0x7711.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe4464_7711C4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7711C4C4, new int[] { 0x7711 })]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4464_7711C4C4CatalogItem : ICatalogItemExport<DSAPXIeModuleKind>
    {
        private const string LocalName = "NIPXIe4464_7711C4C4";

        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var instance = builder.BuildPxieModule(DSAPXIeModuleKind.Name, LocalizedStrings.PXISoundAndVibrationModule, LocalName);

            // The four names ai0 to ai3 are listed by hand rather than produced by
            // GetAnalogInputNames, so this array sets the channel count directly.
            builder.SetValue(instance, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1", "ai2", "ai3" });


            var panels = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };

            builder.SetValue(instance, SoftFrontPanelSymbols.SupportedSoftFrontPanels, panels);
            // Diagnostic support is added after the channel and panel values, which follows the
            // order the other entries use.
            CatalogItemUtilities.AddDiagnosticSupport(builder, instance, true);
        }
    }
}
