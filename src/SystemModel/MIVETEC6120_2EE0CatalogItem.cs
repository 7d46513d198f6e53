/*
 * Registers a multifunction catalog item whose Build creates one module resource and sets analog,
 * counter and digital channel names, six soft front panels, diagnostic support and one accessory
 * slot on it. Its channel, port, panel and accessory values match those of
 * MIVETEC6115_2EC0CatalogItem; only the hardware identifier, the class and LocalName differ. The
 * line and port arrays are built once and reused for both digital input and output.
 */
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Resources = NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// A catalog item for a NI-PXI-6120
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC6120_2EE0CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 12000)]
    [WithHardwareDetectionMetadata]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    public class MIVETEC6120_2EE0CatalogItem : ICatalogItemExport<SSeriesPXIModuleKind>
    {
        private const string LocalName = "MIVETEC6120_2EE0";

        /// <summary>
        /// The Name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleResource = builder.BuildPxi1Module(SSeriesPXIModuleKind.Name, Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);
            // GetLineNames receives (0, 8); the result feeds both DILines and DOLines, so input
            // and output always list the same lines.
            var lines = CatalogItemUtilities.GetLineNames((0, 8));
            // A single port name, passed to both DIPorts and DOPorts.
            string[] port = ["port0"];
            builder.SetValue(moduleResource, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1", "ai2", "ai3" });
            builder.SetValue(moduleResource, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            builder.SetValue(moduleResource, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            // Three counter output names, one more than the counter inputs, because freqout is
            // listed after ctr0 and ctr1.
            builder.SetValue(moduleResource, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(moduleResource, DAQmxSymbols.DILines, lines);
            builder.SetValue(moduleResource, DAQmxSymbols.DIPorts, port);
            builder.SetValue(moduleResource, DAQmxSymbols.DOLines, lines);
            builder.SetValue(moduleResource, DAQmxSymbols.DOPorts, port);
            string[] registeredSFP = {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(moduleResource, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, registeredSFP);
            builder.AddDiagnosticSupport(moduleResource, true);
            // The module helper is fetched from the builder, and the Connector0 slot is added
            // after all channel values, with the argument 0, six accessory names and a localized
            // label.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>()
                .AddAccessorySlot(moduleResource, "Connector0", 0, ["68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI HD68", "TB Requires SSeries PXI HD68 4AI/2AO"], Resources.LocalizedStrings.Connector0);
        }
    }
}
