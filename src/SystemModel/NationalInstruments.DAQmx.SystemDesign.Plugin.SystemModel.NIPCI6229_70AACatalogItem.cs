/*
 * Describes one multifunction PCI device to the catalog builder. Build gets the module helper from
 * the builder and creates the root device node with it. It then records the device's capabilities
 * on that node: analog input and output channels, counter channels, digital lines and ports,
 * supported soft front panels, diagnostics, digital power-up states, two accessory slots and a
 * desktop slot connector. Every later call takes the device returned by CreateRoot, so that call
 * has to come first.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6229_70AACatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 28842)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.SystemScan)]
    public class NIPCI6229_70AACatalogItem
 : NationalInstruments.SourceModel.ICatalogItemExport<MSeriesPCIModuleKind>
    {
        private const string LocalName = "NIPCI6229_70AA";
        /// <summary>
        /// The literal repeats the LocalName text instead of using the constant, so the two must be
        /// changed together.
        /// </summary>
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get("NIPCI6229_70AA", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleBuilderHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var device = moduleBuilderHelper.CreateRoot(MSeriesPCIModuleKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName, null, 1);
            // One array serves as the input line list, the output line list and the key list for
            // power-up states, so all three stay the same length. The first element of each tuple
            // lines up with port0, port1 and port2, named on the next line.
            var digitalPortLineNames = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var digitalPortNames = new[] { "port0", "port1", "port2" };
            // Analog inputs are generated from a count of 32, while the internal channels below
            // are spelled out by name and stored under a separate symbol.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[] 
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
                "_calref_vs_calSrcHi"
           });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(device, DAQmxSymbols.DILines, digitalPortLineNames);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortNames);
            builder.SetValue(device, DAQmxSymbols.DOLines, digitalPortLineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPortNames);
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            // CreateArray is sized from digitalPortLineNames.Length, so each line name gets
            // exactly one Tristate entry. Adding a tuple above lengthens both arrays together.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, digitalPortLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, digitalPortLineNames.Length));
            //Accessories
            string[] accessories = new[]
              {
                 "68-Pin TB",
                 "68-Pin SC",
                 "Base 68-Pin BNC",
                 "Extended 68-Pin BNC"
              };
            // Both connectors offer the same accessory list, but each slot has its own string key,
            // numeric index and localized label, and these must stay paired.
            moduleBuilderHelper.AddAccessorySlot(device, "Connector0", 0, accessories, LocalizedStrings.Connector0);
            moduleBuilderHelper.AddAccessorySlot(device, "Connector1", 1, accessories, LocalizedStrings.Connector1);
            moduleBuilderHelper.AddModuleConnector(device, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
