/*
 * Catalog entry for a PXI multifunction I/O module. The class attributes register it for export
 * with its PXI hardware identifier, a hybrid connector module and a detection setting. Build turns
 * a new module item into a full description with analog, counter and digital resources, soft front
 * panel types, diagnostics, line power-up states and two connector slots. Its channel, port and
 * accessory lists are the same as those of the 6225 item in this document.
 */
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    using NationalInstruments.DAQmx;
    using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
    using NationalInstruments.Pxi.SystemModel;
    using NationalInstruments.SoftFrontPanel.SystemModel;
    using NationalInstruments.SourceModel;
    using NationalInstruments.SystemManagement;
    using NationalInstruments.SystemModel;
    using System.ComponentModel.Composition;
    using System.Xml.Linq;

    [ExportItemToCatalog(typeof(MIVETEC6255_71E1CatalogItem)), WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0), WithHardwareDetectionMetadata(HardwareDetection.NotAvailable), WithHardwareIdentifierMetadata(SystemComponentKind.Pxi, 0x1093, 0x71e1)]
    public class MIVETEC6255_71E1CatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
    {
        /// <summary>
        /// Combines the same identifier as LocalName with the plugin's system model namespace. The
        /// two strings have to stay equal.
        /// </summary>
        public static readonly XName Name = XName.Get("MIVETEC6255_71E1", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "MIVETEC6255_71E1";

        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the item that every following call modifies, so it must run first.
            IProcess item = builder.BuildPxi1Module(MSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);
            // Three ports of 8 lines give 24 names. The array is shared by the input lines, the
            // output lines and the power-up states.
            string[] names = CatalogItemUtilities.GetLineNames(new (int port, int lineCount)[] { (0, 8), (1, 8), (2, 8) });
            // The same three ports serve both directions, so this list is set as both the input
            // ports and the output ports.
            string[] portNames = new string[] { "port0", "port1", "port2" };
            builder.SetValue(item, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(80));
            builder.SetValue(item, DAQmxSymbols.AIInternalChannels, new string[] {
                "_PXI_SCXIbackplane_vs_aignd", "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd",
                "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi"
             });
            builder.SetValue(item, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            builder.SetValue(item, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            builder.SetValue(item, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(item, DAQmxSymbols.DILines, names);
            builder.SetValue(item, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(item, DAQmxSymbols.DOLines, names);
            builder.SetValue(item, DAQmxSymbols.DOPorts, portNames);
            string[] values = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(item, SoftFrontPanelSymbols.SupportedSoftFrontPanels, values);
            builder.AddDiagnosticSupport(item, true);
            // CreateArray gets 0x18, that is 24, matching the 3 × 8 line names. Changing the ports
            // means changing this count.
            builder.SetDigitalPowerUpStates(item, names, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 0x18));
            IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            highLevelHelper.AddAccessorySlot(item, "Connector0", 0, new string[] {
                "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI"
             }, LocalizedStrings.Connector0);
            // The second slot, index 1, accepts only these two accessory names.
            highLevelHelper.AddAccessorySlot(item, "Connector1", 1, new string[] { "68-Pin TB", "68-Pin Extended AI" }, LocalizedStrings.Connector1);
        }
    }
}
