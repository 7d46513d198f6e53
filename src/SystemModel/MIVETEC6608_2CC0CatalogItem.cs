/*
 * Registers a counter/timer catalog item whose Build creates one module resource and attaches
 * counter and digital channel names, four soft front panels, diagnostic support and a connector
 * accessory slot. The digital line array and single port are built once and reused for both input
 * and output. No analog channels are set, and diagnostic support receives false, while the other
 * items here pass true.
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
    /// A catalog item for a NI-PXI-6608
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC6608_2CC0CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 11456)]
    [WithHardwareDetectionMetadata]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    public class MIVETEC6608_2CC0CatalogItem : ICatalogItemExport<TIOSeriesPXIModuleKind>
    {
        private const string LocalName = "MIVETEC6608_2CC0";

        /// <summary>
        /// The Name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleResource = builder.BuildPxi1Module(TIOSeriesPXIModuleKind.Name, Resources.LocalizedStrings.PXICounterTimerModule, LocalName);
            // GetLineNames receives (0, 32) rather than the (0, 8) used by the other items here,
            // and the result feeds both DILines and DOLines.
            var lines = CatalogItemUtilities.GetLineNames((0, 32));
            string[] port = ["port0"];
            // Counter inputs are a literal of ten names: ctr0 through ctr7, followed by
            // gpsTimestampCtr0 and gpsTimestampCtr1.
            builder.SetValue(moduleResource, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3", "ctr4", "ctr5", "ctr6", "ctr7", "gpsTimestampCtr0", "gpsTimestampCtr1" });
            // Counter output names come from GetCounterNames(count: 8) rather than a
            // literal, so they cover only the eight plain counters.
            builder.SetValue(moduleResource, DAQmxSymbols.COChannels, CatalogItemUtilities.GetCounterNames(count: 8));
            builder.SetValue(moduleResource, DAQmxSymbols.DILines, lines);
            builder.SetValue(moduleResource, DAQmxSymbols.DIPorts, port);
            builder.SetValue(moduleResource, DAQmxSymbols.DOLines, lines);
            builder.SetValue(moduleResource, DAQmxSymbols.DOPorts, port);
            // The panel list has no analog entries, in line with no AI or AO channels being set on
            // this resource.
            string[] registeredSFP = {
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(moduleResource, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, registeredSFP);
            builder.AddDiagnosticSupport(moduleResource, false);
            // Connector0 accepts two accessory names, and the slot is added last, through the
            // module helper taken from the builder.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(moduleResource, "Connector0", 0, ["68-Pin TIO", "68-Pin PXI TIO" ], Resources.LocalizedStrings.Connector0);
        }
    }
}
