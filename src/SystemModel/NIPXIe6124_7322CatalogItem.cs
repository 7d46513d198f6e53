/*
 * Describes one PXIe multifunction module of the SSeries kind and lists it in the catalog under
 * the shown vendor and device identifiers, with no hardware detection. Build first creates the
 * module node and then adds properties to it: channel names for analog, counter and digital I/O,
 * supported soft front panels, diagnostics with self-calibration, tristate digital power-up
 * states, and one accessory slot. The digital line and port arrays are built once and shared by
 * the input, output and power-up settings.
 */
using System.Xml.Linq;
using NationalInstruments;
using NationalInstruments.DAQmx.SystemDesigner.Plugin;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// This is the NIPXIe6124_7322 catalog item implementation.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe6124_7322CatalogItem))]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), (ushort)1, (ushort)0)]
    [WithHardwareIdentifierMetadata((ushort)1, (ushort)0x1093, (ushort)0x7322)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NIPXIe6124_7322CatalogItem : ICatalogItemExport<SSeriesPXIeModuleKind>
    {
        /// <summary>
        /// The local name of the model that has been set for this catalog item
        /// </summary>
        private const string LocalName = "NIPXIe6124_7322";

        /// <summary>
        /// Name of catalog item.
        /// </summary>
        /// <remarks>
        /// This needs to be kept in sync with the @kind hardware detection pattern element item name.
        /// </remarks>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds this instance.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // The module must be created first, because every later call takes this node as its
            // target.
            var module = builder.BuildPxieModule(
                SSeriesPXIeModuleKind.Name,
                LocalizedStrings.PXIMultifunctionIOModule,
                LocalName);

            // Three (port, 8) pairs give 3 × 8 = 24 line entries, which is the count of power-up
            // states set further down; keep the two in step when changing the pairs.
            string[] diLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            string[] diPorts = new string[] { "port0", "port1", "port2" };
            // Each channel list is written as literal names, so the counts here (4 AI, 2 AO) are
            // the whole definition of the module's channels.
            builder.SetValue(module, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });
            builder.SetValue(module, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(module, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // The output counter list adds "freqout" after the two counters that input shares, so
            // CO has three entries and CI has two.
            builder.SetValue(module, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(module, DAQmxSymbols.DILines, diLines);
            builder.SetValue(module, DAQmxSymbols.DIPorts, diPorts);
            // Output reuses the input line and port arrays, so the DI and DO lists stay identical;
            // changing diLines or diPorts changes both.
            builder.SetValue(module, DAQmxSymbols.DOLines, diLines);
            builder.SetValue(module, DAQmxSymbols.DOPorts, diPorts);

            // Set SoftFrontPanel Support
            var supportedFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            // There is one front panel identifier for each of the six channel kinds given values
            // above.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedFrontPanels);

            // Add Diagnostics Support
            builder.AddDiagnosticSupport(module, selfCalibration: true);

            // Set Digital Power-Up States
            builder.SetDigitalPowerUpStates(
                    module,
                    diLines,
                    CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // Add Accessory Slots
            builder
                .GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(
                    module,
                    "Connector0",
                    0,
                    new[]
                    {
                        "68-Pin TB",
                        "68-Pin SC",
                        "Base 68-Pin BNC",
                        "Extended 68-Pin BNC",
                        "TB Requires PXI VHDCI",
                    },
                    LocalizedStrings.Connector0);
        }

    }
}
