/*
 * Builds the catalog entry for a counter/timer PCI module. Build creates a root of the TIO module
 * kind and writes four counters as both inputs and outputs, a single digital line group of (0, 32)
 * on port0 for both directions, four soft front panel kinds and diagnostic support. It then adds a
 * connector accessory slot that offers a single accessory type and a desktop slot connector. All
 * of these writes go to the root that CreateRoot returns.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SourceModel.Sockets;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Export attribute, default detection metadata and this item's hardware identifier numbers;
    /// together with LocalName, these are what set the item apart in the catalog.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6601_2C60CatalogItem))]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithHardwareIdentifierMetadata(1, 4243, 11360)] 
    public class NIPCI6601_2C60CatalogItem : ICatalogItemExport<TIOSeriesPCIModuleKind>
    {
        /// <summary>
        /// Combines LocalName with the plugin namespace; the later const is a compile-time value,
        /// so it is set before this initializer runs.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIPCI6601_2C60";
        #region ICatalogItemExport

        /// <summary>
        /// Returns nothing; its output is the values the builder records on the root.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // get helper
            IModuleHighLevelHelper helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // create root
            IProcess root = helper.CreateRoot(TIOSeriesPCIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CounterTimerDevice, LocalName);

            // prep values
            string[] lineNames = CatalogItemUtilities.GetLineNames((0, 32));
            // One port name for both directions, alongside the single line group (0, 32) passed to
            // GetLineNames.
            string[] ports = new string[]{"port0"};

            // decorate root
            builder.SetValue(root, DAQmxSymbols.CIChannels, new string[]{"ctr0", "ctr1", "ctr2", "ctr3"});
            // Counter outputs name the same four counters as the inputs and have no freqout entry,
            // unlike the multifunction items.
            builder.SetValue(root, DAQmxSymbols.COChannels, new string[]{"ctr0", "ctr1", "ctr2", "ctr3"});
            // A single lineNames array is reused for DI and DO lines, so both directions see the
            // same lines.
            builder.SetValue(root, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(root, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(root, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(root, DAQmxSymbols.DOPorts, ports);

            // soft front panel
            string[] supportedSoftFrontPanels = new string[]{"NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"};
            // Counter and digital panels only, matching the channel kinds written above; there are
            // no analog channels on this item.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            // accessory slot
            helper.AddAccessorySlot(root, "Connector0", 0, new[]{"68-Pin TIO"}, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);

            // add downlink connector
            helper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }

        #endregion ICatalogItemExport
    }
}
