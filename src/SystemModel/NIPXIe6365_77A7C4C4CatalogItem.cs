/*
 * Defines a catalog entry for one PXIe multifunction I/O module and, when Build is called,
 * describes that module to the builder. The attributes export the class, give it license and
 * hardware identifiers, declare no hardware detection, and link it to the PXIe peripheral
 * connector catalog item. Build creates the module node and then attaches everything else to it.
 * That includes 144 analog input names, internal channels, counters, digital lines and ports, soft
 * front panels, diagnostics, power-up states and three accessory connector slots.
 */
using System.ComponentModel.Composition;
using NationalInstruments.Core;
using NationalInstruments.Pxi.Design.Plugin;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.GenericHelpers;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// NIxSeriesPXIe module catalog item
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe6365_77A7C4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 2007483588, 30631)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe6365_77A7C4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        /// <summary>
        /// This value is used both for Name and as the module name given to BuildPxieModule, so the
        /// two change together.
        /// </summary>
        private const string LocalName = "NIPXIe6365_77A7C4C4";
        /// <summary>
        /// The name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Builds the catalog item
        /// </summary>
        /// <param name="builder">The catalog item builder</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The later SetValue and helper calls all need this node, so it is created first.
            var module = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // The same 24 line names (three ports of 8) are used for DI, DO and the power-up
            // states.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var portNames = new[] { "port0", "port1", "port2" };

            // The analog input names are generated from a count of 144.
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(144));
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels,
                new[]
                {
                    "_ai0_vs_calSrcHi",
                    "_ai8_vs_calSrcHi",
                    "_aignd_vs_aignd",
                    "_aignd_vs_aisense",
                    "_aignd_vs_aisense2",
                    "_aignd_vs_aisense3",
                    "_aignd_vs_calSrcHi",
                    "_ao0_vs_aognd",
                    "_ao1_vs_aognd",
                    "_boardTempSensor_vs_aignd",
                    "_calSrcHi_vs_aignd",
                    "_calSrcHi_vs_calSrcHi",
                    "_calSrcLo_vs_aignd",
                    "_calSrcMid_vs_aignd",
                    "_calref_vs_aignd",
                    "_calref_vs_calSrcHi"
                });
            builder.SetValue(module, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(module, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // The output counters are the four input counters plus freqout.
            builder.SetValue(module, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            builder.SetValue(module, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DOPorts, portNames);
            // Each panel entry pairs with a channel family set above, both input and output.
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            builder.AddDiagnosticSupport(module, true);

            // The 24 Tristate entries correspond one to one with the 24 line names, so the two
            // counts must stay equal.
            builder.SetDigitalPowerUpStates(module, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
            
            // All three accessory slots are added through this helper.
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            
            // Connector0 accepts four accessory types.
            helper.AddAccessorySlot(module, "Connector0", 0, new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" },
                LocalizedStrings.Connector0);

            helper.AddAccessorySlot(module, "Connector1", 1, new[] { "68-Pin TB", "68-Pin Extended AI" },
                LocalizedStrings.Connector1);

            // Connector2 uses index 2 and accepts the same two accessory types as Connector1.
            helper.AddAccessorySlot(module, "Connector2", 2, new[] { "68-Pin TB", "68-Pin Extended AI" },
                LocalizedStrings.Connector2);
        }
    }
}
