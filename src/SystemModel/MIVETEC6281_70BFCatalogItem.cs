/*
 * Describes a PXI multifunction I/O module with analog output for the system catalog; its
 * attributes export it, give its hardware identifier and attach a license identifier. Build
 * creates the module process and then configures it with each later call. It sets 16 analog input
 * channels, internal channels including two analog output checks, two analog output channels,
 * counters, and 24 digital lines on three ports. It then adds six soft front panels, diagnostic
 * support, Tristate power-up states and one accessory connector.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(MIVETEC6281_70BFCatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70BF)]
    [WithHardwareDetectionMetadata(HardwareDetection.NonDetectable)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class MIVETEC6281_70BFCatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
    {
        /// <summary>
        /// Carries the same text as LocalName within the plugin's system model namespace, so both
        /// must change together.
        /// </summary>
        public static readonly XName Name = XName.Get("MIVETEC6281_70BF", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        private const string LocalName = "MIVETEC6281_70BF";

        public void Build(ICatalogItemBuilder builder)
        {
            var process = builder.BuildPxi1Module(MSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);
            // Three ports of eight lines each give 8 + 8 + 8 = 24 line names, the count the
            // power-up state array below has to match.
            string[] downstreamLineNames = CatalogItemUtilities.GetLineNames((0,8),(1,8),(2,8));
            string[] portNames = { "port0", "port1", "port2"};
            builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // The _ao0_vs_aognd and _ao1_vs_aognd entries pair with the two analog output channels
            // set on the next line.
            builder.SetValue(process, DAQmxSymbols.AIInternalChannels, new[] { "_PXI_SCXIbackplane_vs_aignd", "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
            // ao0 and ao1 are the analog output channels that the AnalogOutput soft front panel
            // below goes with.
            builder.SetValue(process, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(process, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(process, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(process, DAQmxSymbols.DILines, downstreamLineNames);
            builder.SetValue(process, DAQmxSymbols.DIPorts, portNames);
            // Digital output takes the same line and port arrays as digital input.
            builder.SetValue(process, DAQmxSymbols.DOLines, downstreamLineNames);
            builder.SetValue(process, DAQmxSymbols.DOPorts, portNames);
            // Six panels, one for each channel type configured above, including AnalogOutput.
            IEnumerable<string> supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            builder.AddDiagnosticSupport(process, true);
            // 24 Tristate entries, one per line name; a change to the line counts above has to be
            // matched here.
            builder.SetDigitalPowerUpStates(process, downstreamLineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
            var moduleHighLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // A single connector, index 0, with five accepted accessory types.
            moduleHighLevelHelper.AddAccessorySlot(process, "Connector0", 0, new List<string> { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI" }, LocalizedStrings.Connector0);
        }
    }
}
