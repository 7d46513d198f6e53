/*
 * Registers a PXIe multifunction I/O module in the system-design catalog, including its internal
 * analog input channels. The attributes export the item with its hardware identifier and module
 * metadata, and Build fills it in through the builder. Build creates the module item first and
 * attaches every later value to it: analog and internal channels, analog output, counter and
 * digital names, soft front panels, diagnostics and power-up states. It finishes with one
 * accessory connector slot.
 */
using System;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using Resources = NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The third identifier value is the hex suffix seen in the class name and LocalName, and the
    /// fourth is its upper 16 bits (0x7432C4C4 &gt;&gt; 16 = 0x7432).
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareDetectionMetadata(HardwareDetection.Disabled)]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7432C4C4, 0x7432)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NIPXIe6361_7432C4C4CatalogItem))]
    public class NIPXIe6361_7432C4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        /// <summary>
        /// Feeds both Name and BuildPxieModule, so the two names cannot differ.
        /// </summary>
        private const string LocalName = "NIPXIe6361_7432C4C4";
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        public void Build(ICatalogItemBuilder builder)
        {
            // Type name of catalog item must match the XName pattern {URI}SimpleName, where the URI is the Modules catalog namespace and the same simple name is used
            // to extend the respective hardware family.
            // To simplify this, pass the simple name to this method
            var moduleCatalogItem = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // Three ports of 8 each, 24 lines in total, reused below for DI, DO and the power-up
            // states.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var digitalPortNames = new[] {"port0", "port1", "port2"};

            builder.SetValue(moduleCatalogItem, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));

            // Fourteen internal channel names, each starting with an underscore and pairing two
            // signals with _vs_; the analog output entries cover only ao0 and ao1, matching the
            // AOChannels list below, so both lists need changing together if outputs are added.
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.AIInternalChannels, new[]
            {
                "_ai0_vs_calSrcHi",
                "_ai8_vs_calSrcHi",
                "_aignd_vs_aignd",
                "_aignd_vs_aisense",
                "_aignd_vs_calSrcHi",
                "_ao0_vs_aognd",
                "_ao1_vs_aognd",
                "_boardTempSensor_vs_aignd",
                "_calSrcHi_vs_aignd",
                "_calSrcHi_vs_calSrcHi",
                "_calSrcLo_vs_aignd",
                "_calSrcMid_vs_aignd",
                "_calref_vs_aignd",
                "_calref_vs_calSrcHi"
            });

            builder.SetValue(moduleCatalogItem, DAQmxSymbols.AOChannels, new[]
            {
                "ao0",
                "ao1"
            });

            builder.SetValue(moduleCatalogItem, DAQmxSymbols.CIChannels, new[]
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3"
            });

            // Output counters are ctr0 to ctr3 plus freqout, one more than the input counters.
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.COChannels, new[]
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3",
                "freqout"
            });

            // Input and output get the same arrays, so every line and port appears in both
            // directions.
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.DILines, digitalLineNames);
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.DIPorts, digitalPortNames);

            builder.SetValue(moduleCatalogItem, DAQmxSymbols.DOLines, digitalLineNames);
            builder.SetValue(moduleCatalogItem, DAQmxSymbols.DOPorts, digitalPortNames);

            var supportedSFPs = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(moduleCatalogItem, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSFPs);

            builder.AddDiagnosticSupport(moduleCatalogItem, true);

            // 24 is 8+8+8 from digitalLineNames, one Tristate entry per line; keep it equal to
            // that total.
            builder.SetDigitalPowerUpStates(moduleCatalogItem, digitalLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // One slot at index 0 that accepts any of the five accessory names listed.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(
               moduleCatalogItem,
               "Connector0",
               0,
               new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI" },
               Resources.LocalizedStrings.Connector0);
        }
    }
}
