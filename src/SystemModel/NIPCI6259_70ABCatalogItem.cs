/*
 * Registers a catalog item for a module of kind MSeriesPCIModuleKind with 32 analog inputs, four
 * analog outputs and two connectors, and builds its description in Build. Build creates the root
 * node through the module helper and sets channel, line and port lists on it. It then registers
 * soft front panels, diagnostics and digital power-up states, and finally adds two accessory slots
 * and a desktop slot connector. Unlike the 16-input items, port0 here carries 32 lines, so the
 * shared line list and the power-up array are both 48 long.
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
    /// Only the last identifier value separates this item from the others in this document, so a
    /// new model needs its own value there.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6259_70ABCatalogItem)),
    WithHardwareIdentifierMetadata(1,4243,28843),
    WithHardwareDetectionMetadata(HardwareDetection.Unknown)]
    public class NIPCI6259_70ABCatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
    {
        private const string LocalName = "NIPCI6259_70AB";
        
        public static readonly XName Name = XName.Get(LocalName, "http://www.daq-vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
		{
			var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var module = helper.CreateRoot(MSeriesPCIModuleKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName, null);       
            // The counts total 32 + 8 + 8 = 48 names, with port0 carrying 32 of them; 48 is also
            // the length given to CreateArray below.
            var dioLines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));    
            var diPorts = new string[] { "port0", "port1", "port2" };

            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // The four _aoN_vs_aognd entries here track the four analog outputs set on the next
            // line.
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new string[] { "_ai0_vs_calSrcHi","_ai8_vs_calSrcHi","_aignd_vs_aignd","_aignd_vs_aisense","_aignd_vs_aisense2","_aignd_vs_calSrcHi","_ao0_vs_aognd","_ao1_vs_aognd","_ao2_vs_aognd","_ao3_vs_aognd","_boardTempSensor_vs_aignd","_calSrcHi_vs_aignd","_calSrcHi_vs_calSrcHi","_calSrcLo_vs_aignd","_calSrcMid_vs_aignd","_calref_vs_aignd","_calref_vs_calSrcHi" });                        
            builder.SetValue(module, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(module, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            builder.SetValue(module, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });

            builder.SetValue(module, DAQmxSymbols.DILines, dioLines);
            builder.SetValue(module, DAQmxSymbols.DIPorts, diPorts);
            builder.SetValue(module, DAQmxSymbols.DOLines, dioLines);
            builder.SetValue(module, DAQmxSymbols.DOPorts, diPorts);
            var commandCenterTypes = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
             };
             builder.SetValue<IEnumerable<string>>(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, commandCenterTypes);
            
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);

            // There are 48 Tristate entries, one for each name in dioLines.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, dioLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // A single array is shared by both slots, so each connector accepts the same four
            // accessory types.
            var connectorTypes = new string[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };
            helper.AddAccessorySlot(module, "Connector0", 0, connectorTypes, LocalizedStrings.Connector0);
            // The second slot, at index 1, is what sets this item apart from the single-connector
            // items; its label comes from LocalizedStrings.Connector1.
            helper.AddAccessorySlot(module, "Connector1", 1, connectorTypes, LocalizedStrings.Connector1);
            helper.AddModuleConnector(module, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
		}
    }
}
