/*
 * Describes one PXI multifunction I/O module to the system-designer catalog. Build asks the
 * builder for a PXI module item, then fills that item with its analog, counter and digital channel
 * names, its soft front panel types, diagnostic support, digital power-up states and one accessory
 * connector slot. Every later SetValue and helper call targets the item returned by
 * BuildPxi1Module, so that call must come first. One line-name array feeds both the digital output
 * lines and their power-up states.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Controls.Interfaces;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The PXI-6236 module variant with a custom connector.
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC6236_7282CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 29314)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    public class MIVETEC6236_7282CatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
    {
        /// <summary>
        /// Qualifies LocalName with the plugin's system-model XML namespace; LocalName is a const,
        /// so declaring it below does not leave it unset here.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "MIVETEC6236_7282";
        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            // define new catalog item
            var mivetec6236Process = builder.BuildPxi1Module(MSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);
            // Computed once because the same array sets the output lines and their power-up
            // states, which keeps the two lists in step.
            var digitalPortLines = CatalogItemUtilities.GetLineNames(new[] { (1, 4) });
            // Four user-visible analog input channels; the internal calibration and sense paths go
            // in a separate list below.
            builder.SetValue(mivetec6236Process, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3"});
            builder.SetValue(mivetec6236Process, DAQmxSymbols.AIInternalChannels,
                new[]
                {
                    "_ai0_vs_calSrcHi",
                    "_ai8_vs_calSrcHi",
                    "_aignd_vs_aignd",
                    "_aignd_vs_aisense",
                    "_aignd_vs_aisense2",
                    "_aignd_vs_calSrcHi",
                    "_ao0_vs_aognd",
                    "_ao1_vs_aognd",
                    "_ao2_vs_aognd",
                    "_ao3_vs_aognd",
                    "_boardTempSensor_vs_aignd",
                    "_calSrcHi_vs_aignd",
                    "_calSrcHi_vs_calSrcHi",
                    "_calSrcLo_vs_aignd",
                    "_calSrcMid_vs_aignd",
                    "_calref_vs_aignd",
                    "_calref_vs_calSrcHi",
                });

            builder.SetValue(mivetec6236Process, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });

            builder.SetValue(mivetec6236Process, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // Output counters add freqout to the two counters that are also listed as inputs.
            builder.SetValue(mivetec6236Process, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });

            // Input lines are built inline from their own port spec, since nothing else in Build
            // reuses them.
            builder.SetValue(mivetec6236Process, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames(new[] { (0, 6) }));
            builder.SetValue(mivetec6236Process, DAQmxSymbols.DIPorts, new[] { "port0" });

            builder.SetValue(mivetec6236Process, DAQmxSymbols.DOLines, digitalPortLines);
            builder.SetValue(mivetec6236Process, DAQmxSymbols.DOPorts, new[] { "port1" });

            // use the same instrument type IDs as the configuration explorer
            string[] instrumentTypeIds =
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            // Offers a soft front panel for each of the six instrument kinds that the channel
            // lists above cover.
            builder.SetValue(mivetec6236Process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, instrumentTypeIds);
            CatalogItemUtilities.AddDiagnosticSupport(builder, mivetec6236Process, true);
            // The four Tristate entries pair with digitalPortLines, so this array and the (1, 4)
            // line spec should change together.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, mivetec6236Process, digitalPortLines,
              new[] { DigitalPowerUpStatesEnum.Tristate, DigitalPowerUpStatesEnum.Tristate, DigitalPowerUpStatesEnum.Tristate, DigitalPowerUpStatesEnum.Tristate });

            // Adds a single accessory slot at index 0, named Connector0, that accepts only the
            // 37-Pin TB accessory and shows a localized label.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(mivetec6236Process, "Connector0", 0, new[] { "37-Pin TB" }, LocalizedStrings.Connector0);
        } 
    }
}
