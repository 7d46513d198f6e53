/*
 * Builds the catalog entry for a multifunction device with analog input, counters, three digital
 * ports and two connectors, as values on one root node. Build gets the module helper, creates the
 * root and sets the channel, line and port lists with builder.SetValue. It then adds diagnostics,
 * Tristate power-up states, one accessory slot per connector and the desktop slot connector. No
 * AOChannels value is set, and neither the internal channel list nor the panel list names analog
 * output.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6284_70BCCatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70BC)]
    [WithHardwareDetectionMetadata(HardwareDetection.NoHardwareDetection)]
    public class NIPCI6284_70BCCatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
    {
        /// <summary>
        /// LocalName is a const, so it already has its value when this static initializer runs,
        /// although it is declared afterwards.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIPCI6284_70BC";
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = moduleHelper.CreateRoot(MSeriesPCIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);

            // Port 0 carries 32 lines and ports 1 and 2 carry 8 each, 48 names in all; portNames
            // follows the same port order.
            var digitalLineNameArray = CatalogItemUtilities.GetLineNames(new[]
            {
            (0,32),
            (1,8),
            (2,8)
            });
            var portNames = new[] { "port0", "port1", "port2" };

            // Thirty-two analog input names are generated from the count alone.
            builder.SetValue(root, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            builder.SetValue(root, DAQmxSymbols.AIInternalChannels, new string[]
            {
                "_ai0_vs_calSrcHi",
                "_ai8_vs_calSrcHi",
                "_aignd_vs_aignd",
                "_aignd_vs_aisense",
                "_aignd_vs_aisense2",
                "_aignd_vs_calSrcHi",
                "_boardTempSensor_vs_aignd",
                "_calSrcHi_vs_aignd",
                "_calSrcHi_vs_calSrcHi",
                "_calSrcLo_vs_aignd",
                "_calSrcMid_vs_aignd",
                "_calref_vs_aignd",
                "_calref_vs_calSrcHi",
            });

            builder.SetValue(root, DAQmxSymbols.CIChannels, new[] {
                "ctr0",
                "ctr1"}
                );

            // Counter outputs are the two counters plus freqout, one more than the inputs.
            builder.SetValue(root, DAQmxSymbols.COChannels, new[] {
                "ctr0",
                "ctr1",
                "freqout"}
                );
            builder.SetValue(root, DAQmxSymbols.DILines, digitalLineNameArray);
            builder.SetValue(root, DAQmxSymbols.DIPorts, portNames);

            builder.SetValue(root, DAQmxSymbols.DOLines, digitalLineNameArray);
            builder.SetValue(root, DAQmxSymbols.DOPorts, portNames);

            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                   new[]
                    {
                        "NationalInstruments.InstrumentFramework.AnalogInput",
                        "NationalInstruments.InstrumentFramework.CounterInput",
                        "NationalInstruments.InstrumentFramework.CounterOutput",
                        "NationalInstruments.InstrumentFramework.DigitalInput",
                        "NationalInstruments.InstrumentFramework.DigitalOutput"
                    });

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, true);
            // The 48 Tristate entries pair one to one with digitalLineNameArray (32 + 8 + 8), so
            // changing a port width means changing this count too.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, digitalLineNameArray, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // Holding the choices in one array gives both connectors exactly the same four
            // accessory types.
            var accessoryTypes = new[] {"68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC"};

            moduleHelper.AddAccessorySlot(root, "Connector0", 0, accessoryTypes, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
            // Connector1 differs from Connector0 only in its name, its index 1 and its localized
            // caption.
            moduleHelper.AddAccessorySlot(root, "Connector1", 1, accessoryTypes, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector1);

            moduleHelper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
       }
   }
}
