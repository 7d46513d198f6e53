/*
 * Registers a multifunction catalog item whose Build creates one module resource, then fills it
 * with analog, counter and digital channel names, a soft front panel list, diagnostic support and
 * one accessory slot. The digital line names and the single port name are built once and passed to
 * both the input and output setters, so input and output list the same lines and port. Each call
 * after BuildPxi1Module depends on the resource it returns.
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
    /// A catalog item for a NI-PXI-6115
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC6115_2EC0CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 11968)]
    [WithHardwareDetectionMetadata]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    public class MIVETEC6115_2EC0CatalogItem : ICatalogItemExport<SSeriesPXIModuleKind>
    {
        private const string LocalName = "MIVETEC6115_2EC0";

        /// <summary>
        /// The Name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleResource = builder.BuildPxi1Module(SSeriesPXIModuleKind.Name, Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);
            // The tuple (0, 8) goes to GetLineNames, and the same array serves as both DI and DO
            // lines, so changing it here changes both.
            var lines = CatalogItemUtilities.GetLineNames((0, 8));
            // One port name, shared by DIPorts and DOPorts below.
            string[] port = ["port0"];
            builder.SetValue(moduleResource, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1", "ai2", "ai3" });
            builder.SetValue(moduleResource, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            builder.SetValue(moduleResource, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            // Counter outputs add freqout to the two counters, so this list has three names where
            // the counter inputs have two.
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
            // The accessory slot is added last, through the module helper fetched from the
            // builder, with the name Connector0, the argument 0, six accessory names and a
            // localized label.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(moduleResource, "Connector0", 0, ["68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI HD68", "TB Requires SSeries PXI HD68 4AI/2AO" ], Resources.LocalizedStrings.Connector0);
        }
    }
}
