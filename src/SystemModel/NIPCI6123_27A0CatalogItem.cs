/*
 * Builds the catalog entry for an S-series PCI multifunction module that has analog inputs but no
 * analog outputs. Build gets the module helper, creates a root of the module kind and then writes
 * onto that root the analog input names generated for eight channels, counters, one digital port,
 * five soft front panel kinds, diagnostic support, a connector accessory slot and a desktop slot
 * connector. The root from CreateRoot is the target of every later call.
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
    /// Catalog export, default detection metadata and this item's hardware identifier numbers,
    /// which together with LocalName separate it from the other entries.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6123_27A0CatalogItem))]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithHardwareIdentifierMetadata(1, 4243, 10144)] 
    public class NIPCI6123_27A0CatalogItem : ICatalogItemExport<SSeriesPCIModuleKind>
    {
        /// <summary>
        /// Namespace-qualified name built from LocalName; referring to the later const is fine
        /// because its value is fixed at compile time.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIPCI6123_27A0";
        #region ICatalogItemExport

        /// <summary>
        /// Returns nothing; the result is the set of values the builder holds for the root.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // get helper
            IModuleHighLevelHelper helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // create root
            IProcess root = helper.CreateRoot(SSeriesPCIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);

            // prep values
            string[] lineNames = CatalogItemUtilities.GetLineNames((0, 8));
            // One port name, reused as the same array for both port settings.
            string[] ports = new string[]{"port0"};

            // decorate root
            builder.SetValue(root, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            // No AOChannels value is written before the counters, unlike the four-input items; the
            // panel list below leaves out AnalogOutput to match.
            builder.SetValue(root, DAQmxSymbols.CIChannels, new string[]{"ctr0", "ctr1"});
            // The extra freqout entry makes the counter output list one longer than the counter
            // input list.
            builder.SetValue(root, DAQmxSymbols.COChannels, new string[]{"ctr0", "ctr1", "freqout"});
            // DI and DO lines share one array, so both directions list the same lines.
            builder.SetValue(root, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(root, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(root, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(root, DAQmxSymbols.DOPorts, ports);

            // soft front panel
            string[] supportedSoftFrontPanels = new string[]{"NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"};
            // Five panel kinds, one for each channel kind set above (AI, CI, CO, DI, DO); keep
            // this array in step with those lists.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, true);

            // accessory slot
            helper.AddAccessorySlot(root, "Connector0", 0, new[]{"68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC"}, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);

            // add downlink connector
            helper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }

        #endregion ICatalogItemExport
    }
}
