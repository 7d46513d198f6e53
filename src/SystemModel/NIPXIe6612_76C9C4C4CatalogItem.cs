/*
 * Builds the catalog entry for a PXIe counter/timer module of the TIO Series kind. Build creates
 * the instance, sets eight counter input names and nine counter output names, sets 40 digital
 * lines across two ports for both input and output, then sets four soft front panels, diagnostic
 * support and one accessory slot. No digital power-up states are set.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.DataManagement;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// This entry has no LicenseIdentifier PartMetadata attribute, and the file does not import
    /// System.ComponentModel.Composition, unlike the entries that carry one.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe6612_76C9C4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x76C9C4C4, new int[] { 0x76C9 })]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe6612_76C9C4C4CatalogItem : ICatalogItemExport<TIOSeriesPXIeModuleKind>
    {
        private const string LocalName = "NIPXIe6612_76C9C4C4";

        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var instance = builder.BuildPxieModule(TIOSeriesPXIeModuleKind.Name, LocalizedStrings.PXICounterTimerModule, LocalName);

            // Port 0 is given 32 lines and port 1 is given 8, which makes 40 names that are shared
            // by reference between the input and output line values below.
            var digitalLines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8));
            var digitalPorts = new string[] { "port0", "port1" };

            // Counter input names come from GetCounterNames(8), while counter output spells out
            // ctr0 to ctr7 plus freqout by hand, so the output list has nine entries.
            builder.SetValue(instance, DAQmxSymbols.CIChannels, CatalogItemUtilities.GetCounterNames(8));
            builder.SetValue(instance, DAQmxSymbols.COChannels,
                new string[] { "ctr0", "ctr1", "ctr2", "ctr3", "ctr4", "ctr5", "ctr6", "ctr7", "freqout" });
            builder.SetValue(instance, DAQmxSymbols.DILines, digitalLines);
            builder.SetValue(instance, DAQmxSymbols.DIPorts, digitalPorts);
            builder.SetValue(instance, DAQmxSymbols.DOLines, digitalLines);
            builder.SetValue(instance, DAQmxSymbols.DOPorts, digitalPorts);

            var panels = new string[] { "NationalInstruments.InstrumentFramework.CounterInput",
                                "NationalInstruments.InstrumentFramework.CounterOutput",
                                "NationalInstruments.InstrumentFramework.DigitalInput",
                                "NationalInstruments.InstrumentFramework.DigitalOutput" };

            builder.SetValue(instance, SoftFrontPanelSymbols.SupportedSoftFrontPanels, panels);
            // Passes false for the last argument, as the other counter/timer entry does, while the
            // multifunction and DSA entries that have soft front panels pass true.
            CatalogItemUtilities.AddDiagnosticSupport(builder, instance, false);

            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // The single slot at index 0 offers one accessory name.
            helper.AddAccessorySlot(instance, "Connector0", 0, new string[]{
                "68-Pin TIO"
            }, LocalizedStrings.Connector0);
        }
    }
}
