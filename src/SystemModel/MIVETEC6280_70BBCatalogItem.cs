/*
 * Describes a PXI multifunction I/O module for the system catalog, exported through its class
 * attributes, with a license identifier attached as part metadata. Build creates the module
 * process first, and every call after it configures that process. It adds 16 analog input
 * channels, internal channels, two input counters, three output channels and 24 digital lines over
 * three ports. It then adds the soft front panels, diagnostic support, power-up states and a
 * single accessory connector.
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
    [ExportItemToCatalog(typeof(MIVETEC6280_70BBCatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70BB)]
    [WithHardwareDetectionMetadata(HardwareDetection.NonDetectable)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class MIVETEC6280_70BBCatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
    {
        /// <summary>
        /// Holds the same text as LocalName in the plugin's system model namespace; the two strings
        /// have to match.
        /// </summary>
        public static readonly XName Name = XName.Get("MIVETEC6280_70BB", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        private const string LocalName = "MIVETEC6280_70BB";

        public void Build(ICatalogItemBuilder builder)
        {
            var process = builder.BuildPxi1Module(MSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);
            // Ports 0, 1 and 2 each have eight lines, giving 8 + 8 + 8 = 24 line names, one for
            // each power-up state set below.
            string[] downstreamLineNames = CatalogItemUtilities.GetLineNames((0,8),(1,8),(2,8));
            string[] portNames = { "port0", "port1", "port2"};
            // The count passed here sets how many analog input channel names the module lists.
            builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            builder.SetValue(process, DAQmxSymbols.AIInternalChannels, new[] { "_PXI_SCXIbackplane_vs_aignd", "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
            builder.SetValue(process, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(process, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(process, DAQmxSymbols.DILines, downstreamLineNames);
            builder.SetValue(process, DAQmxSymbols.DIPorts, portNames);
            // Digital output reuses the input line and port arrays, so the two directions stay
            // identical.
            builder.SetValue(process, DAQmxSymbols.DOLines, downstreamLineNames);
            builder.SetValue(process, DAQmxSymbols.DOPorts, portNames);
            // One panel per channel type configured above; no analog output panel is listed, as no
            // analog output channels are set.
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
            // The count 24 has to equal the number of line names, so changing a port's line count
            // above means changing it here too.
            builder.SetDigitalPowerUpStates(process, downstreamLineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
            var moduleHighLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Only Connector0 is added, at index 0, with five accepted accessory types.
            moduleHighLevelHelper.AddAccessorySlot(process, "Connector0", 0, new List<string> { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI" }, LocalizedStrings.Connector0);
        }
    }
}
