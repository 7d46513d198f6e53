/*
 * Two PCI device models are described as catalog items. Each class is exported through its
 * attributes. When Build is called with an ICatalogItemBuilder, it asks for an
 * IModuleHighLevelHelper and creates a root node under its module kind. It then writes channel,
 * line, port and soft front panel lists onto that root, and finally adds accessory slots and a
 * desktop slot connector. The helper and root must come first because every later call takes the
 * root. The using static import lets GetLineNames, GetAnalogOutputNames and CreateArray be called
 * without a class prefix.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemManagement;
using static NationalInstruments.DAQmx.SystemDesign.SystemModel.CatalogItemUtilities;


namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The attributes register this class for export by its own type, attach the identifier values
    /// given to WithHardwareIdentifierMetadata, and mark the item as Detected.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6722_70D4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70D4)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detected)]
    public class NIPCI6722_70D4CatalogItem : ICatalogItemExport<AOSeriesPCIModuleKind>
    {
        /// <summary>
        /// LocalName serves twice, as the local part of Name and as the identifier passed to
        /// CreateRoot, so editing it changes both.
        /// </summary>
        const string LocalName = "NIPCI6722_70D4";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(AOSeriesPCIModuleKind.Name, LocalizedStrings.AnalogOutputDevice, LocalName);

            // One array feeds both DILines and DOLines, so input and output share the line set
            // built from the single tuple (0, 8); the port array is shared the same way.
            string[] defaultBusLinesAll = GetLineNames((0, 8));
            string[] defaultBusPortsAll = { "port0" };

            builder.SetValue(root, DAQmxSymbols.AOChannels, GetAnalogOutputNames(8));
            builder.SetValue(root, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            // Counter output lists freqout in addition to the two counters that counter input
            // lists.
            builder.SetValue(root, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(root, DAQmxSymbols.DILines, defaultBusLinesAll);
            builder.SetValue(root, DAQmxSymbols.DIPorts, defaultBusPortsAll);
            builder.SetValue(root, DAQmxSymbols.DOLines, defaultBusLinesAll);
            builder.SetValue(root, DAQmxSymbols.DOPorts, defaultBusPortsAll);

            string[] softFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // The panels follow the channel kinds set above; there is no analog input panel
            // because no AI channels are set on this root.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            // The flag here is true, as for the item below; the digital-only items pass false.
            builder.AddDiagnosticSupport(root, true);

            // There is a single accessory slot at index 0 with two allowed lineups, and no digital
            // power-up states are set for this device.
            helper.AddAccessorySlot(root, "Connector0", 0, new string[] { "68-Pin TB", "Base 68-Pin BNC" }, LocalizedStrings.Connector0);
            helper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }

    [ExportItemToCatalog(typeof(NIPCI6224_70F2CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70F2)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detected)]
    public class NIPCI6224_70F2CatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
    {
        const string LocalName = "NIPCI6224_70F2";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(MSeriesPCIModuleKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // The tuples (0, 32), (1, 8) and (2, 8) build the line names for the three ports
            // listed next, and both arrays back input and output alike.
            string[] defaultBusLinesAll = GetLineNames((0, 32), (1, 8), (2, 8));
            string[] defaultBusPortsAll = { "port0", "port1", "port2" };

            builder.SetValue(root, DAQmxSymbols.AIChannels, GetAnalogInputNames(32));
            // The internal AI channels are a fixed literal list, set alongside the 32 analog input
            // names from GetAnalogInputNames.
            builder.SetValue(root, DAQmxSymbols.AIInternalChannels, new string[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });

            builder.SetValue(root, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            builder.SetValue(root, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });

            builder.SetValue(root, DAQmxSymbols.DILines, defaultBusLinesAll);
            builder.SetValue(root, DAQmxSymbols.DIPorts, defaultBusPortsAll);
            builder.SetValue(root, DAQmxSymbols.DOLines, defaultBusLinesAll);
            builder.SetValue(root, DAQmxSymbols.DOPorts, defaultBusPortsAll);

            string[] softFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            builder.AddDiagnosticSupport(root, true);
            // 48 is the sum of the tuple counts 32 + 8 + 8 passed to GetLineNames above, giving
            // one Tristate entry per counted line; if the tuples change, this count must change
            // with them.
            builder.SetDigitalPowerUpStates(root, defaultBusLinesAll, CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // Both connectors share this lineup array, so any accessory allowed on Connector0 is
            // also allowed on Connector1; the slots differ only in name, index 0 or 1, and
            // localized label.
            string[] connectorLineups = new string[]
            {
                "68-Pin TB",
                "68-Pin SC",
                "Base 68-Pin BNC",
                "Extended 68-Pin BNC"
            };
            helper.AddAccessorySlot(root, "Connector0", 0, connectorLineups, LocalizedStrings.Connector0);
            helper.AddAccessorySlot(root, "Connector1", 1, connectorLineups, LocalizedStrings.Connector1);
            helper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
