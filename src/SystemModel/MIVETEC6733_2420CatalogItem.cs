/*
 * Describes a PXI analog output module as a catalog item. Build gets an AO Series process from
 * BuildPxi1Module and sets on it the analog output channels, counter input and output channels,
 * the lines and port of port0, the soft front panel list and diagnostics with self-calibration. It
 * then adds one accessory slot on Connector0. All the values hang off the process from the first
 * call, so that call must come before the rest. The class attributes supply the hardware
 * identifier and connector metadata.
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
    /// The MIVETEC6733_2420 Catalog Item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(0x001, 0x1093, 0x2420)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), (int) ModuleConnector.Connector0, (int) ModuleAttachMode.Default)]
    [ExportItemToCatalog(typeof(MIVETEC6733_2420CatalogItem))]
    public class MIVETEC6733_2420CatalogItem : ICatalogItemExport<AOSeriesPXIModuleKind>
    {
        /// <summary>
        /// The same LocalName builds Name and labels the module in BuildPxi1Module, so the two stay
        /// in step.
        /// </summary>
        private const string LocalName = "MIVETEC6733_2420";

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
            // The ICatalogItemExport type argument and the kind name given here are both
            // AOSeriesPXIModuleKind; each later SetValue and helper call uses the returned
            // process.
            IProcess process = builder.BuildPxi1Module(AOSeriesPXIModuleKind.Name, LocalizedStrings.PXIAnalogOutputModule, LocalName);

            // Analog Output Channels
            string[] aoChannels = CatalogItemUtilities.GetAnalogOutputNames(8);
            builder.SetValue(process, DAQmxSymbols.AOChannels, aoChannels);

            // Counter Input Channels
            string[] ciChannels = { "ctr0", "ctr1" };
            builder.SetValue(process, DAQmxSymbols.CIChannels, ciChannels);

            // Counter Output Channels
            string[] coChannels = { "ctr0", "ctr1", "freqout" };
            // The output set is the two input counters plus freqout, which has no matching input
            // channel.
            builder.SetValue(process, DAQmxSymbols.COChannels, coChannels);

            // Digital Input/Output Channels - Port 0
            string[] lines = CatalogItemUtilities.GetLineNames((0, 8));
            string[] ports = { "port0" };
            // One shared lines array and ports array feed DI and DO, so port0 is listed under both
            // directions with the same names.
            builder.SetValue(process, DAQmxSymbols.DILines, lines);
            builder.SetValue(process, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(process, DAQmxSymbols.DOLines, lines);
            builder.SetValue(process, DAQmxSymbols.DOPorts, ports);

            // Supported soft front panels
            var supportedSoftFrontPanels = new[] {
                "NationalInstruments.InstrumentFramework.AnalogOutput"
                , "NationalInstruments.InstrumentFramework.CounterInput"
                , "NationalInstruments.InstrumentFramework.CounterOutput"
                , "NationalInstruments.InstrumentFramework.DigitalInput"
                , "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // The panels cover analog output, both counter directions and both digital directions,
            // matching the channel symbols set above; no analog input panel is listed.
            builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // The diagnostics include self-calibration for this module.
            CatalogItemUtilities.AddDiagnosticSupport(builder, process, selfCalibration: true);

            // Add the cable accessory slot
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var moduleTerminals = new string[] {
                "68-Pin TB"
                , "Base 68-Pin BNC"
                , "TB Requires PXI HD68"
            };
            // The slot takes index 0 and the name Connector0, the same connector given in
            // WithModuleMetadata, with only the three terminal names above.
            moduleHelper.AddAccessorySlot(process, "Connector0", 0, moduleTerminals, LocalizedStrings.Connector0);
        }
    }
}
