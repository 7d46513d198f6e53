/*
 * Registers a catalog item for a module of kind MSeriesPCIModuleKind and, in Build, describes that
 * module to the catalog builder it is handed. Build gets a module helper, creates the root node,
 * and stores channel, line and port name lists on it with SetValue. It then adds diagnostics,
 * digital power-up states, one accessory slot and a desktop slot connector. One computed line list
 * feeds the digital input lines, the output lines and the power-up states, so all three stay the
 * same length.
 */
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using System.Collections.Generic;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{    
    /// <summary>
    /// Among the catalog items in this document, the identifier metadata differs only in its last
    /// value, which is what separates this model from the others.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6220_70B0CatalogItem)),
    WithHardwareIdentifierMetadata(1,4243,28848),
    WithHardwareDetectionMetadata(HardwareDetection.Unknown)]
    public class NIPCI6220_70B0CatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
    {
        private const string LocalName = "NIPCI6220_70B0";
        
        public static readonly XName Name = XName.Get(LocalName, "http://www.daq-vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
		{
			var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var module = helper.CreateRoot(MSeriesPCIModuleKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName, null);       
            // The counts in these pairs total 8 + 8 + 8 = 24 names, the same 24 passed to
            // CreateArray for the power-up states below, so change both together.
            var dioLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));    
            var diPorts = new string[] { "port0", "port1", "port2" };

            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Unlike the other three items here, this list has no _ao entries, in step with this
            // item setting no AOChannels value.
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new string[] { "_ai0_vs_calSrcHi","_ai8_vs_calSrcHi","_aignd_vs_aignd","_aignd_vs_aisense","_aignd_vs_aisense2","_aignd_vs_calSrcHi","_boardTempSensor_vs_aignd","_calSrcHi_vs_aignd","_calSrcHi_vs_calSrcHi","_calSrcLo_vs_aignd","_calSrcMid_vs_aignd","_calref_vs_aignd","_calref_vs_calSrcHi" });                        
            builder.SetValue(module, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            builder.SetValue(module, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });

            builder.SetValue(module, DAQmxSymbols.DILines, dioLines);
            builder.SetValue(module, DAQmxSymbols.DIPorts, diPorts);
            builder.SetValue(module, DAQmxSymbols.DOLines, dioLines);
            builder.SetValue(module, DAQmxSymbols.DOPorts, diPorts);
            var commandCenterTypes = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
             };
             // The explicit IEnumerable<string> type argument stores the value under that type
             // instead of the string[] that inference would pick.
             builder.SetValue<IEnumerable<string>>(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, commandCenterTypes);
            
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);

            // There is one Tristate entry per digital line: 24 matches the 8 + 8 + 8 line names
            // built above.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, dioLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            helper.AddAccessorySlot(module, "Connector0", 0, new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" }, LocalizedStrings.Connector0);
            helper.AddModuleConnector(module, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
		}
    }
}
