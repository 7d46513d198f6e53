/*
 * Registers a multifunction PXIe module of the X Series module kind with a larger channel set than
 * the 6376 item, and describes it when Build runs. Build creates the module, sets sixteen analog
 * inputs, four analog outputs and the counter channels, then reuses one line array and one port
 * array for digital input and output and for the power-up states. Six soft front panels and
 * diagnostics with true are added. Two accessory slots share one list of compatible accessories.
 * LocalName feeds both the module name and the public Name.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.VariableModel.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using static NationalInstruments.DAQmx.SystemDesign.SystemModel.CatalogItemUtilities;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Builds the NIPXIe6378_7883C4C4 catalog item.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe6378_7883C4C4CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(1, 4243, 2021901508, 30851)]
    [WithHardwareDetectionMetadata(HardwareDetection.Absent)]
    public class NIPXIe6378_7883C4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        /// <summary>
        /// Every call below works on the module from BuildPxieModule, so creating it must remain
        /// the first step.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            var module = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            builder.SetValue(module, DAQmxSymbols.AIChannels, GetAnalogInputNames(16));

            builder.SetValue(module, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });

            // Counter input has four channels while counter output below has five, the extra one
            // being freqout.
            builder.SetValue(module, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });

            builder.SetValue(module, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            // Port 0 has 32 lines and ports 1 and 2 have 8 each, so the array covers 48 lines.
            string[] lineNames = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var portNames = new[] { "port0", "port1", "port2" };

            // Digital input and output share these arrays, so both directions always expose the
            // same 48 lines and three ports.
            builder.SetValue(module, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DIPorts, portNames);

            builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DOPorts, portNames);

            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[]
                    {
                        "NationalInstruments.InstrumentFramework.AnalogInput",
                        "NationalInstruments.InstrumentFramework.AnalogOutput",
                        "NationalInstruments.InstrumentFramework.CounterInput",
                        "NationalInstruments.InstrumentFramework.CounterOutput",
                        "NationalInstruments.InstrumentFramework.DigitalInput",
                        "NationalInstruments.InstrumentFramework.DigitalOutput",
                    });

            // Add diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
            // The sum 32 + 8 + 8 equals the line counts given to GetLineNames, giving one Tristate
            // entry per line; changing a port's count means changing this sum too.
            builder.SetDigitalPowerUpStates(module, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 32 + 8 + 8));

            // One array shared by both slots, so editing it changes what both connectors accept;
            // unlike the 6376 list it has four entries.
            string[] connectorsCompatibleAccessories = new string[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };
            // The helper is fetched once and kept in a local because two slots are added through
            // it.
            var moduleHighLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // First slot: index 0 named Connector0.
            moduleHighLevelHelper
                .AddAccessorySlot(
                     module,
                     name: "Connector0",
                     index: 0,
                     compatibleAccessories: connectorsCompatibleAccessories,
                     LocalizedStrings.Connector0);
            // Second slot: index 1 named Connector1, with the same accessory list; each slot's
            // index and name must stay unique and paired.
            moduleHighLevelHelper
                .AddAccessorySlot(
                     module,
                     name: "Connector1",
                     index: 1,
                     compatibleAccessories: connectorsCompatibleAccessories,
                     LocalizedStrings.Connector1);

        }

        /// <summary>
        /// Local Item Name
        /// </summary>
        private const string LocalName = "NIPXIe6378_7883C4C4";

        /// <summary>
        /// Catalog item name
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
    }
}
