/*
 * Catalog entry for a PXI multifunction I/O module whose digital input and output lines sit on
 * separate ports, with a single 37-pin accessory connector. The attributes export the class to the
 * catalog with its hardware identifier and hybrid connector metadata. Build creates the module
 * item and then sets each property on it in turn.
 */
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    using NationalInstruments.Pxi.SystemModel;
    using NationalInstruments.DAQmx;
    using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
    using NationalInstruments.SoftFrontPanel.SystemModel;
    using NationalInstruments.SourceModel;
    using NationalInstruments.SystemManagement;
    using NationalInstruments.SystemModel;
    using System.ComponentModel.Composition;
    using System.Xml.Linq;

    [ExportItemToCatalog(typeof(MIVETEC6230_7177CatalogItem)), WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0), WithHardwareDetectionMetadata(HardwareDetection.NotAvailable), WithHardwareIdentifierMetadata(SystemComponentKind.Pxi, 0x1093, 0x7177)]
    public class MIVETEC6230_7177CatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
    {
        /// <summary>
        /// The local part matches LocalName, so both strings must stay identical.
        /// </summary>
        public static readonly XName Name = XName.Get("MIVETEC6230_7177", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "MIVETEC6230_7177";

        public void Build(ICatalogItemBuilder builder)
        {
            // All later calls write to this item, so it is built first.
            IProcess item = builder.BuildPxi1Module(MSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);
            // Four lines on port 1. These are the output lines, and the same array is reused for
            // the power-up states so the two stay the same length.
            string[] lineNames = CatalogItemUtilities.GetLineNames(new (int port, int lineCount)[] { (1, 4) });
            builder.SetValue(item, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue(item, DAQmxSymbols.AIInternalChannels, new string[] {
                "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd",
                "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd",
                "_calref_vs_calSrcHi"
             });
            builder.SetValue(item, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(item, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            builder.SetValue(item, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
            // Input lines come from port 0 with 6 lines, kept apart from the output lines. Each
            // direction lists only its own port.
            builder.SetValue(item, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames(new (int port, int lineCount)[] { (0, 6) }));
            builder.SetValue(item, DAQmxSymbols.DIPorts, new string[] { "port0" });
            builder.SetValue(item, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(item, DAQmxSymbols.DOPorts, new string[] { "port1" });
            string[] values = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(item, SoftFrontPanelSymbols.SupportedSoftFrontPanels, values);
            builder.AddDiagnosticSupport(item, true);
            // Four Tristate entries, one for each of the four output lines from port 1. The input
            // lines on port 0 get no power-up state here. Adding output lines needs a matching
            // entry in this array.
            builder.SetDigitalPowerUpStates(item, lineNames, new DigitalPowerUpStatesEnum[] { DigitalPowerUpStatesEnum.Tristate, DigitalPowerUpStatesEnum.Tristate, DigitalPowerUpStatesEnum.Tristate, DigitalPowerUpStatesEnum.Tristate });
            // A single connector slot at index 0, accepting only the 37-pin terminal block entry.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(item, "Connector0", 0, new string[] { "37-Pin TB" }, LocalizedStrings.Connector0);
        }
    }
}
