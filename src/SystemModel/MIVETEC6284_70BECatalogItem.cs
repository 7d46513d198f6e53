/*
 * Describes a PXI multifunction I/O module with two connectors for the system catalog, exported
 * through its attributes together with a license identifier. Build asks the builder for a module
 * process and hands that process to each later call, so the creation step comes first. The calls
 * attach analog input, internal and counter channel names, and 48 digital lines on three ports
 * used for both input and output. They also add soft front panels, diagnostic support, power-up
 * states and two accessory slots, the slots through the module high-level helper.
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
    [ExportItemToCatalog(typeof(MIVETEC6284_70BECatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70BE)]
    [WithHardwareDetectionMetadata(HardwareDetection.NonDetectable)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class MIVETEC6284_70BECatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
    {
        /// <summary>
        /// Holds the same text as LocalName, qualified by the plugin's system model namespace; keep
        /// both strings equal.
        /// </summary>
        public static readonly XName Name = XName.Get("MIVETEC6284_70BE", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        private const string LocalName = "MIVETEC6284_70BE";

        public void Build(ICatalogItemBuilder builder)
        {
            var process = builder.BuildPxi1Module(MSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);
            // Each pair is a port number with its line count, so ports 0, 1 and 2 give 32 + 8 + 8
            // = 48 line names.
            string[] downstreamLineNames = CatalogItemUtilities.GetLineNames((0,32),(1,8),(2,8));
            string[] portNames = { "port0", "port1", "port2"};
            // Asks for 32 analog input channel names.
            builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            builder.SetValue(process, DAQmxSymbols.AIInternalChannels, new[] { "_PXI_SCXIbackplane_vs_aignd", "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
            builder.SetValue(process, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // freqout is an output channel only; the input list above has just ctr0 and ctr1.
            builder.SetValue(process, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(process, DAQmxSymbols.DILines, downstreamLineNames);
            builder.SetValue(process, DAQmxSymbols.DIPorts, portNames);
            // Reusing the input array keeps digital output lines identical to the input lines.
            builder.SetValue(process, DAQmxSymbols.DOLines, downstreamLineNames);
            builder.SetValue(process, DAQmxSymbols.DOPorts, portNames);
            // One panel for each channel type configured above, with no analog output panel.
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
            // 48 Tristate states, one for each of the 48 line names, so every line powers up as
            // Tristate.
            builder.SetDigitalPowerUpStates(process, downstreamLineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));
            // The accessory slots are added through the module high-level helper rather than
            // directly on the builder.
            var moduleHighLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            moduleHighLevelHelper.AddAccessorySlot(process, "Connector0", 0, new List<string> { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI" }, LocalizedStrings.Connector0);
            // Connector1 at index 1 accepts four accessory types, the Connector0 list without "TB
            // Requires PXI VHDCI".
            moduleHighLevelHelper.AddAccessorySlot(process, "Connector1", 1, new List<string> { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC"}, LocalizedStrings.Connector1);
        }
    }
}
