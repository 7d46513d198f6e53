/*
 * Registers one multifunction I/O PCI module type for the catalog and describes it to the builder
 * passed to Build. Build gets the module helper and creates the root node. It then stores analog,
 * internal, counter and digital channel lists on the root. Unlike the other multifunction items,
 * digital input and output use separate line sets and ports. Soft front panel names, diagnostic
 * support and tristate power-up states follow, then one accessory slot and a desktop slot
 * connector. Every step after CreateRoot uses the root handle it returns.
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
    /// NI 6230 CatalogItem class
    /// </summary>
	[ExportItemToCatalog(typeof(NIPCI6230_716BCatalogItem))]	
	[WithHardwareIdentifierMetadata(1, 4243, 29035)]
	[WithHardwareDetectionMetadata(HardwareDetection.NonDetectable)]	
	public class NIPCI6230_716BCatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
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
            // This array is built from the single tuple (1, 4) and serves only the output side and
            // the power-up states. The input lines come from a separate (0, 6) call below. The
            // power-up array below lists four Tristate entries by hand to match the 4 here, so
            // change both together.
            var lineNames = CatalogItemUtilities.GetLineNames(new ValueTuple<int,int>[] {(1,4)});

            // set the properties of the module

            builder.SetValue(moduleRoot, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            // Seventeen internal channel names; the _ao0 to _ao3 entries line up with the four AO
            // channels set on the next line.
            builder.SetValue(moduleRoot, DAQmxSymbols.AIInternalChannels, new string[]{
                    "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd",
                    "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi",
                    "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd",
                    "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi",
                    "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd",
                    "_calref_vs_calSrcHi"});
            builder.SetValue(moduleRoot, DAQmxSymbols.AOChannels, new string[] {"ao0", "ao1", "ao2", "ao3"});
            builder.SetValue(moduleRoot, DAQmxSymbols.CIChannels, new string[] {"ctr0", "ctr1"});
            // The output counter list adds freqout, which the input counter list lacks.
            builder.SetValue(moduleRoot, DAQmxSymbols.COChannels, new string[] {"ctr0", "ctr1", "freqout"});
            // The input lines are built inline from (0, 6) and pair with port0, while the output
            // lines use lineNames from (1, 4) and pair with port1. The first tuple value lines up
            // with the port number in each case.
            builder.SetValue(moduleRoot, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames(new ValueTuple<int,int>[] {(0,6)}));
            builder.SetValue(moduleRoot, DAQmxSymbols.DIPorts, new string[]{"port0"});
            builder.SetValue(moduleRoot, DAQmxSymbols.DOLines, lineNames);
            // The output port differs from the input port, matching the different tuples used for
            // the two line sets.
            builder.SetValue(moduleRoot, DAQmxSymbols.DOPorts, new string[]{"port1"});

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
            // counter and digital panels.
            builder.SetValue(moduleRoot, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // set the Diagnostic Provider Symbols
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleRoot, true);

            // tristate all line pairs by default:
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, moduleRoot, lineNames, new DigitalPowerUpStatesEnum[]{
                DigitalPowerUpStatesEnum.Tristate,
                DigitalPowerUpStatesEnum.Tristate,
                DigitalPowerUpStatesEnum.Tristate,
                DigitalPowerUpStatesEnum.Tristate,
            });

            /* 
                Build the accessories and adapter modules. Since those children
                are not enough to automatically define parent as an accessory host,
                we need to add the accessory slots.
            */
            var accessorySupportedBlocks = new string[]{
                "37-Pin TB"
            };
            // Only one accessory slot is declared, at index 0 with the name Connector0, and it
            // accepts a single 37-pin block name.
            moduleView.AddAccessorySlot(moduleRoot, "Connector0", 0, accessorySupportedBlocks, LocalizedStrings.Connector0);

            // The desktop slot connector is attached last, after the accessory slot.
            moduleView.AddModuleConnector(moduleRoot, new DesktopSlotConnectorInfo());
        }

        private const string LocalName = "NIPCI6230_716B";

        /// <summary>
        /// Its local part repeats LocalName's text as a separate literal, so the two must be kept
        /// equal by hand.
        /// </summary>
        public static readonly XName Name = XName.Get("NIPCI6230_716B", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }
}
