/*
 * Describes a PXI multifunction I/O module as a catalog item. Build first gets a process from
 * BuildPxi1Module, then sets on it the analog input channels, the counter input and output
 * channels, the lines and port of one digital port, the supported soft front panels and
 * diagnostics with self-calibration. Last, it adds one accessory slot that lists its allowed
 * terminal accessories. Every later call needs that first process. The class attributes carry the
 * hardware identifier, detection and connector metadata.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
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
    /// The MIVETEC6123_27B0 Catalog Item.
    /// </summary>
    [WithHardwareIdentifierMetadata(0x001, 0x1093, 0x27B0)]
    [WithHardwareDetectionMetadata(HardwareDetection.Discover)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), (int) ModuleConnector.Connector0, (int) ModuleAttachMode.Default)]
    [ExportItemToCatalog(typeof(MIVETEC6123_27B0CatalogItem))]
    public class MIVETEC6123_27B0CatalogItem : ICatalogItemExport<SSeriesPXIModuleKind>
    {
        /// <summary>
        /// LocalName is both the local part of Name and the last argument to BuildPxi1Module, so
        /// renaming it changes both.
        /// </summary>
        private const string LocalName = "MIVETEC6123_27B0";

        /// <summary>
        /// The type name of the Catalog Item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DAQmxNamespace);

        /// <summary>
        /// Builds the process that represents this Catalog Item.
        /// </summary>
        /// <param name="builder">The builder responsible for constructing the SourceModel Process that will be added to a SystemModel.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The module kind passed here is the same kind as the ICatalogItemExport type
            // argument; the returned process is the target of every later call in this method.
            IProcess process = builder.BuildPxi1Module(SSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // Analog Input Channels
            string[] aiChannels = CatalogItemUtilities.GetAnalogInputNames(8);
            builder.SetValue(process, DAQmxSymbols.AIChannels, aiChannels);

            // Counter Input Channels
            string[] ciChannels = { "ctr0", "ctr1" };
            builder.SetValue(process, DAQmxSymbols.CIChannels, ciChannels);

            // Counter Output Channels
            string[] coChannels = { "ctr0", "ctr1", "freqout" };
            // The output counters reuse the two input counter names and add freqout, giving three
            // output channels against two input ones.
            builder.SetValue(process, DAQmxSymbols.COChannels, coChannels);

            // Digital Input/Output Channels - Port 0
            string[] lines = CatalogItemUtilities.GetLineNames((0, 8));
            string[] ports = { "port0" };
            // The same lines and ports arrays are set for both the input and the output symbols,
            // so port0 appears under both directions.
            builder.SetValue(process, DAQmxSymbols.DILines, lines);
            builder.SetValue(process, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(process, DAQmxSymbols.DOLines, lines);
            builder.SetValue(process, DAQmxSymbols.DOPorts, ports);

            // Supported soft front panels
            var supportedSoftFrontPanels = new[] {
                "NationalInstruments.InstrumentFramework.AnalogInput"
                , "NationalInstruments.InstrumentFramework.CounterInput"
                , "NationalInstruments.InstrumentFramework.CounterOutput"
                , "NationalInstruments.InstrumentFramework.DigitalInput"
                , "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // Each listed front panel matches a channel group set above: analog input, counter
            // input, counter output, digital input and digital output.
            builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // The diagnostics include self-calibration for this module.
            CatalogItemUtilities.AddDiagnosticSupport(builder, process, selfCalibration: true);

            // Add the cable accessory slot
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var moduleTerminals = new string[] {
                "68-Pin TB"
                , "68-Pin SC"
                , "Base 68-Pin BNC"
                , "Extended 68-Pin BNC"
                , "TB Requires PXI HD68"
                , "TB Requires SSeries PXI HD68 8AI"
            };
            // The slot name and index 0 line up with ModuleConnector.Connector0 in the
            // WithModuleMetadata attribute; all six terminal names go into this single slot.
            moduleHelper.AddAccessorySlot(process, "Connector0", 0, moduleTerminals, LocalizedStrings.Connector0);
        }
    }
}
