/*
 * Registers one multifunction I/O PCI module type for the catalog and describes it to the builder
 * passed to Build. Build gets the module helper and creates the root node. It then builds the
 * digital line names once and stores them, along with the analog, internal, counter and digital
 * channel lists, on that root. Soft front panel names, diagnostic support and tristate digital
 * power-up states follow. Build ends with two accessory slots and a desktop slot connector. Every
 * step after CreateRoot uses the root handle it returns.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.Core;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemApi.Core;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemDesigner.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemModel.Persistence;
using System;
using System.ComponentModel.Composition;
using System.Xml.Linq;


namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{	
    /// <summary>
    /// NI 6225 CatalogItem class
    /// </summary>
	[ExportItemToCatalog(typeof(NIPCI6225_716CCatalogItem))]	
	[WithHardwareIdentifierMetadata(1, 4243, 29036)]
	[WithHardwareDetectionMetadata(HardwareDetection.NonDetectable)]	
	public class NIPCI6225_716CCatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
    {
        /// <summary>
        /// Build the CatalogItem inside the builder
        /// </summary>
        /// <param name="builder">CatalogItemBuilder provided by the AssetManager</param>
        public void Build(ICatalogItemBuilder builder){
            var moduleView = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The root is tagged with the MSeriesPCIModuleKind name, the localized multifunction
            // category and LocalName.
            var moduleRoot = moduleView.CreateRoot(
                MSeriesPCIModuleKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName
                );
            // Three tuples whose first values 0, 1 and 2 line up with port0 to port2 on the next
            // line, each with a second value of 8. The power-up call below passes a literal count
            // of 24 states, which equals 8 + 8 + 8. That count is not derived from these tuples,
            // so it has to be changed by hand if they change.
            var lineNames = CatalogItemUtilities.GetLineNames(new ValueTuple<int,int>[] {(0, 8), (1, 8), (2, 8)});
            // This one port array is stored for both DIPorts and DOPorts.
            var portNames = new string[]{"port0", "port1", "port2"};

            // set the properties of the module
            builder.SetValue(moduleRoot, DAQmxSymbols.AIChannels,
                CatalogItemUtilities.GetAnalogInputNames(80));
            // Fifteen internal channel names; the _ao0 and _ao1 entries line up with the two AO
            // channels set on the next line.
            builder.SetValue(moduleRoot, DAQmxSymbols.AIInternalChannels, new string[]{
                    "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd",
                    "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi",
                    "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd",
                    "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi",
                    "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd",
                    "_calref_vs_calSrcHi"});
            builder.SetValue(moduleRoot, DAQmxSymbols.AOChannels, new string[] {"ao0", "ao1"});
            builder.SetValue(moduleRoot, DAQmxSymbols.CIChannels, new string[] {"ctr0", "ctr1"});
            // The output counter list adds freqout, which the input counter list does not have.
            builder.SetValue(moduleRoot, DAQmxSymbols.COChannels, new string[] {"ctr0", "ctr1", "freqout"});
            // The same lineNames array goes to DILines, DOLines and the power-up states, so input,
            // output and power-up settings share one line list.
            builder.SetValue(moduleRoot, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(moduleRoot, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(moduleRoot, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(moduleRoot, DAQmxSymbols.DOPorts, portNames);

            // set the Soft Front Panels supported
            var supportedSoftFrontPanels = new string[]{
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
                };
            // AO channels are set above, so the list includes AnalogOutput alongside the input,
            // counter and digital panels; keep it in step with the channel symbols.
            builder.SetValue(moduleRoot, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // set the Diagnostic Provider Symbols
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleRoot, true);

            // tristate all line pairs by default:
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, moduleRoot, lineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            /* 
                Build the accessories and adapter modules. Since those children
                are not enough to automatically define parent as an accessory host,
                we need to add the accessory slots.
            */

            var connector0SupportedBlocks = new string[]{
                "68-Pin TB",
                "68-Pin SC",
                "Base 68-Pin BNC",
                "Extended 68-Pin BNC"
            };
            // Index 0 pairs with the name Connector0; this slot accepts four accessory block
            // names.
            moduleView.AddAccessorySlot(moduleRoot, "Connector0", 0, connector0SupportedBlocks, LocalizedStrings.Connector0);

            // The second connector accepts a shorter, different list of block names than the
            // first.
            var connector1SupportedBlocks = new string[]{
                "68-Pin TB",
                "68-Pin Extended AI"
            };
            // Index 1 pairs with Connector1 and its localized label; the slot names and indices
            // must stay distinct from Connector0's.
            moduleView.AddAccessorySlot(moduleRoot, "Connector1", 1, connector1SupportedBlocks, LocalizedStrings.Connector1);

            // The desktop slot connector is attached last, after both accessory slots.
            moduleView.AddModuleConnector(moduleRoot, new DesktopSlotConnectorInfo());
        }

        private const string LocalName = "NIPCI6225_716C";

        /// <summary>
        /// Its local part repeats LocalName's text as a separate literal; editing one does not
        /// update the other.
        /// </summary>
        public static readonly XName Name = XName.Get("NIPCI6225_716C", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }
}
