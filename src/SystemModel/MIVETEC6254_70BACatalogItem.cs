/*
 * Describes one PXI multifunction I/O module for the system catalog, which finds the class through
 * its attributes and calls Build. Build first has the builder create a module process, and every
 * later call fills in that same process. It adds analog input, internal and counter channel names,
 * digital lines and ports, the supported soft front panels and diagnostic support. It then adds
 * the digital power-up states and two accessory connectors, so the creation step has to come
 * first.
 */
#nullable enable

using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(MIVETEC6254_70BACatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70BA)]
    [WithHardwareDetectionMetadata(HardwareDetection.NonDetectable)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    public class MIVETEC6254_70BACatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
    {
        /// <summary>
        /// Holds the same text as LocalName, qualified by the plugin's system model namespace, so
        /// the two strings have to stay identical.
        /// </summary>
        public static readonly XName Name = XName.Get("MIVETEC6254_70BA", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        private const string LocalName = "MIVETEC6254_70BA";

        public void Build(ICatalogItemBuilder builder)
        {
            var process = builder.BuildPxi1Module(MSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);
            // Each pair is a port number and its line count, so ports 0, 1 and 2 give 32 + 8 + 8 =
            // 48 line names; the three port names below match these three pairs.
            string[] downstreamLineNames = CatalogItemUtilities.GetLineNames((0,32),(1,8),(2,8));
            string[] portNames = { "port0", "port1", "port2"};
            builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            builder.SetValue(process, DAQmxSymbols.AIInternalChannels, new[] { "_PXI_SCXIbackplane_vs_aignd", "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
            builder.SetValue(process, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // The output list has the same two counters as the input list plus freqout.
            builder.SetValue(process, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // The one line array serves both digital input and digital output, so both directions
            // always list the same lines.
            builder.SetValue(process, DAQmxSymbols.DILines, downstreamLineNames);
            builder.SetValue(process, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(process, DAQmxSymbols.DOLines, downstreamLineNames);
            builder.SetValue(process, DAQmxSymbols.DOPorts, portNames);
            IEnumerable<string> supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            builder.AddDiagnosticSupport(process, true);
            // One power-up state per line: the length 48 equals the 32 + 8 + 8 lines built above,
            // and every line starts as Tristate.
            builder.SetDigitalPowerUpStates(process, downstreamLineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));
            var moduleHighLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Connector0 at index 0 accepts five accessory types, while Connector1 below accepts
            // the same list without the "TB Requires PXI VHDCI" entry.
            moduleHighLevelHelper.AddAccessorySlot(process, "Connector0", 0, new List<string> { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI" }, LocalizedStrings.Connector0);
            moduleHighLevelHelper.AddAccessorySlot(process, "Connector1", 1, new List<string> { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC"}, LocalizedStrings.Connector1);
        }
    }
}
