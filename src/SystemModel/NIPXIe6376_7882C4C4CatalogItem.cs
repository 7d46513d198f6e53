/*
 * Registers a multifunction PXIe module of the X Series module kind in the catalog and describes
 * all its I/O when Build runs. After creating the module, Build sets analog input, analog output,
 * counter input and counter output channels, then builds one digital line array and one port array
 * and reuses each for both digital input and digital output. The same line array drives the
 * power-up states, whose length must equal the total line count. Six soft front panels,
 * diagnostics with true and one accessory slot complete the module.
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
    /// Builds the NIPXIe6376_7882C4C4 catalog item.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe6376_7882C4C4CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [WithHardwareIdentifierMetadata(1, 4243, 2021835972, 30850)]
    [WithHardwareDetectionMetadata(HardwareDetection.Absent)]
    public class NIPXIe6376_7882C4C4CatalogItem : ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        /// <summary>
        /// The module from BuildPxieModule is used by every later call, so it has to be created
        /// first.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            var module = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            builder.SetValue(module, DAQmxSymbols.AIChannels, GetAnalogInputNames(8));

            // Two analog output channels, listed by literal name.
            builder.SetValue(module, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });

            builder.SetValue(module, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });

            // The counter output list repeats the four counter names from the input list and adds
            // freqout, so it holds five entries against four for counter input.
            builder.SetValue(module, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            // Each tuple gives a port and its line count: 8 lines on each of ports 0, 1 and 2, 24
            // lines in all.
            string[] lineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // Port names are listed in the same order as the ports given to GetLineNames just
            // above.
            var portNames = new[] { "port0", "port1", "port2" };

            builder.SetValue(module, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DIPorts, portNames);

            // The very same line and port arrays serve both directions, so the module reports
            // identical digital input and output lines.
            builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DOPorts, portNames);

            // One panel per channel kind set above: analog and counter input and output, plus
            // digital input and output.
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
            // The count 8 + 8 + 8 is the sum of the per-port line counts given to GetLineNames, so
            // there is one Tristate state for each of the 24 lines; if a port's line count
            // changes, this sum must change with it or the two arrays will differ in length.
            builder.SetDigitalPowerUpStates(module, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 8 + 8 + 8));

            // A single slot at index 0 accepts any of the five listed accessory names.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>()
                .AddAccessorySlot(
                     module,
                     name: "Connector0",
                     index: 0,
                     compatibleAccessories: new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI" },
                     LocalizedStrings.Connector0);

        }

        /// <summary>
        /// Local Item Name
        /// </summary>
        private const string LocalName = "NIPXIe6376_7882C4C4";

        /// <summary>
        /// Catalog item name
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
    }
}
