/*
 * Builds the catalog entry for a multifunction device with analog input and output, counters and
 * three digital ports, all stored as values on one root node. Build gets the module helper,
 * creates the root and writes each channel, line and port list with builder.SetValue. It then adds
 * diagnostics, power-up states for the digital lines, one accessory slot and the desktop slot
 * connector. The line list is built once and reused for digital input, digital output and power-up
 * states, so those three agree.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6281_70BDCatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70BD)]
    [WithHardwareDetectionMetadata(HardwareDetection.NoHardwareDetection)]
    public class NIPCI6281_70BDCatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
    {
        /// <summary>
        /// LocalName is a const, so this initializer sees its value even though it is declared
        /// after Name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIPCI6281_70BD";
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = moduleHelper.CreateRoot(MSeriesPCIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);

            // Three ports of 8 lines each give 24 names; portNames lists the same three ports in
            // the same order.
            var digitalLineNameArray = CatalogItemUtilities.GetLineNames(new[]
            {
            (0,8),
            (1,8),
            (2,8)
            });
            var portNames = new[] { "port0", "port1", "port2" };

            builder.SetValue(root, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Two entries here name ao0 and ao1, the same channels set as AOChannels just below.
            builder.SetValue(root, DAQmxSymbols.AIInternalChannels, new string[]
            {
                "_ai0_vs_calSrcHi",
                "_ai8_vs_calSrcHi",
                "_aignd_vs_aignd",
                "_aignd_vs_aisense",
                "_aignd_vs_aisense2",
                "_aignd_vs_calSrcHi",
                "_ao0_vs_aognd",
                "_ao1_vs_aognd",
                "_boardTempSensor_vs_aignd",
                "_calSrcHi_vs_aignd",
                "_calSrcHi_vs_calSrcHi",
                "_calSrcLo_vs_aignd",
                "_calSrcMid_vs_aignd",
                "_calref_vs_aignd",
                "_calref_vs_calSrcHi",
            });

            builder.SetValue(root, DAQmxSymbols.AOChannels, new[] {
                "ao0",
                "ao1"}
                );

            builder.SetValue(root, DAQmxSymbols.CIChannels, new[] {
                "ctr0",
                "ctr1"}
                );

            builder.SetValue(root, DAQmxSymbols.COChannels, new[] {
                "ctr0",
                "ctr1",
                "freqout"}
                );

            builder.SetValue(root, DAQmxSymbols.DILines, digitalLineNameArray);
            builder.SetValue(root, DAQmxSymbols.DIPorts, portNames);

            builder.SetValue(root, DAQmxSymbols.DOLines, digitalLineNameArray);
            builder.SetValue(root, DAQmxSymbols.DOPorts, portNames);

            // AnalogOutput is listed here alongside the AOChannels value set above.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                   new[]
                    {
                        "NationalInstruments.InstrumentFramework.AnalogInput",
                        "NationalInstruments.InstrumentFramework.AnalogOutput",
                        "NationalInstruments.InstrumentFramework.CounterInput",
                        "NationalInstruments.InstrumentFramework.CounterOutput",
                        "NationalInstruments.InstrumentFramework.DigitalInput",
                        "NationalInstruments.InstrumentFramework.DigitalOutput"
                    });

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, true);

            // The 24 Tristate states pair one to one with the 24 names from the (0,8), (1,8),
            // (2,8) widths, so widening a port means raising this count too.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, digitalLineNameArray, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // A single accessory slot, Connector0 at index 0, offers four accessory types with a
            // localized caption.
            moduleHelper.AddAccessorySlot(root, "Connector0", 0, new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" }, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);

            moduleHelper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
